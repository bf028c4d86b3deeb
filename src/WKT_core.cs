/*
 * Code for the WKT form that handles link-label clicks, makes a rotation indicator blink and
 * disposes the form. Each click handler passes its own link, the caption of a nearby label and a
 * fixed set of arguments to Configurer, which does the work. The handlers share no state beyond
 * the form's controls.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Collections.Concurrent;
using System.Resources;

namespace SETLINE
{
    public partial class WKT : Form
    {
        private void Chx_tag_3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Both tag links send the same arguments, with the name label's text as caption; only
            // the target link differs.
            Configurer(Chx_tag_3, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_tag_4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_4, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }
        private void Chx_valeur_seuil1_RL1_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // All six relay threshold and hysteresis links send 1, 0, 1000, 1 and "%" and differ
            // only in the link and caption label, so a change to these values must be made in each
            // of them.
            Configurer(Chx_valeur_seuil1_RL1_pct, Lbl_seuil1_RL1.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Chx_valeur_seuil2_RL1_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil2_RL1_pct, Lbl_seuil2_RL1.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Chx_valeur_hyst_RL1_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_hyst_RL1_pct, Lbl_hysteresis_RL1.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Chx_valeur_seuil1_RL2_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil1_RL2_pct, Lbl_seuil1_RL2.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Chx_valeur_seuil2_RL2_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil2_RL2_pct, Lbl_seuil2_RL2.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Chx_valeur_hyst_RL2_pct_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_hyst_RL2_pct, Lbl_hysteresis_RL2.Text, 1, null, 0, 1000, 1, "%");
        }

        private void Tmr_detect_rotation_Tick(object sender, EventArgs e)
        {
            // Flipping visibility on every tick makes the label blink at the timer's interval:
            // shown on one tick, hidden on the next.
            Lbl_detect_rotation.Visible = !Lbl_detect_rotation.Visible;
        }

        private void Chx_calcul_freq_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // This link passes Calcul_freq as the fourth argument where the others pass null, and
            // uses mode 0.
            Configurer(Chx_calcul_freq, Lbl_calcul_freq.Text, 0, Calcul_freq, 0, 0, 0, "");
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from finalization,
            // and only if designer components exist.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception from the base disposal is caught and discarded, so it never reaches
            // the caller.
            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }
    }
}
