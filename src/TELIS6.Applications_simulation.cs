/*
 * Partial form handlers for the applications and simulation panels. Link-label clicks open the
 * shared Configurer editor: calls with 1 pass a null list and fill the numeric arguments, while
 * calls with 0 pass a string array and zeros. The analog-output handlers build their choice lists
 * by masking Exposant or Virgule with the digit strings stored in Affectation_settings for the
 * selected assignment. Two action links queue a one-byte write through
 * Globale.Ajouter_communication and wait for it with Attente_reponse. Their key is kept in
 * Cle_comm_acquit, and on failure they write the offline text into Lbl_status, which the
 * simulation toggles later compare against.
 */
namespace SETLINE
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TELIS6 : Form
    {
        /// <summary>
        /// Sends the chosen reset type to the device. The byte is the position of Chx_type_RAZ's
        /// text in Type_RAZ plus one, so the first entry of that list is sent as 1.
        /// </summary>
        private void Chx_activer_RAZ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte[] buffer = new byte[1];
            bool flag;
            // The cast to byte keeps only the low eight bits of the sum, so the list position has
            // to stay small for the value to arrive intact.
            buffer[0] = (byte) (Fcts.Recup_index(Chx_type_RAZ.Text, this.Type_RAZ) + 1);
            flag = false;
            Cursor = Cursors.WaitCursor;
            // The previous key is passed in and the returned key overwrites Cle_comm_acquit, so
            // the wait and the row lookup below use the communication just queued.
            this.Cle_comm_acquit = Globale.Ajouter_communication(Tag.ToString(), this.Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture", 0xac8, 1, buffer, 3, true);
            // Attente_reponse decides success; only then is the third column of that key's row in
            // Globale.CommView set to "S".
            if (Attente_reponse(this.Cle_comm_acquit))
            {
                Globale.CommView.Items[this.Cle_comm_acquit].SubItems[2].Text = "S";
                flag = true;
            }
            // Any failed wait lands here, and the status label switches to the exact offline
            // string that the simulation toggles test before refreshing.
            if (!flag)
            {
                Lbl_status.Text = "O f f l i n e";
                // An empty catch swallows a failed image lookup, so the offline text set above
                // stays in place even if imageList3 has no second image.
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }
            // The wait cursor set before the exchange is put back after either outcome.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Follows the same queue, wait, mark-or-offline sequence as the reset handler, but the
        /// buffer holds the constant 1 and 0xac0 takes the place of 0xac8 in the call.
        /// </summary>
        private void Chx_activer_top_synchro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte[] buffer = new byte[1];
            bool flag;
            buffer[0] = 1;
            flag = false;
            Cursor = Cursors.WaitCursor;
            this.Cle_comm_acquit = Globale.Ajouter_communication(Tag.ToString(), this.Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture", 0xac0, 1, buffer, 3, true);
            if (Attente_reponse(this.Cle_comm_acquit))
            {
                Globale.CommView.Items[this.Cle_comm_acquit].SubItems[2].Text = "S";
                flag = true;
            }
            if (!flag)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles the applications panel. Each visible panel group is first collapsed with the
        /// shrinking animation and hidden, then the applications panel is either closed or opened
        /// depending on its own visibility.
        /// </summary>
        private void Btn_applications_Click(object sender, EventArgs e)
        {
            if (Pnl_reference_entree.Visible)
            {
                // Shrinking in 40-pixel steps with DoEvents between them draws the collapse as an
                // animation. The loop always runs at least once and stops at 345 or below.
                // Starting from 505, it takes four steps to reach 345.
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                }
                while (Height > Constantes.Hauteur_reduite);
                Pnl_entree_P.Visible = false;
                Pnl_entree_I.Visible = false;
                Pnl_entree_V.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                // The form then snaps to 305, whatever height the animation stopped at.
                this.Height = Constantes.Basse_hauteur;
            }
            // These blocks are independent ifs, so with several groups visible each one runs its
            // own collapse in turn before the applications check.
            if (Pnl_infos.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                }
                while (Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_simulation.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                }
                while (Height > Constantes.Hauteur_reduite);
                // Pnl_entree_P is hidden here as well as in the first group, so closing the
                // simulation group also clears that input panel.
                Pnl_entree_P.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            // A visible applications panel is collapsed and hidden. Otherwise it is opened, even
            // if another group was just collapsed above, so one click switches from another panel
            // straight to applications.
            if (Pnl_applications.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                }
                while (Height > Constantes.Hauteur_reduite);
                Pnl_applications.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                int num = 0;
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                // The panel sits 5 pixels below Pnl_start and the form grows to 60 pixels past the
                // panel's bottom. With Pnl_start at top 40 and height 100, the panel top is 145;
                // with a panel height of 200 its bottom is 345 and the form height becomes 405.
                Pnl_applications.Top = (Pnl_start.Top + Pnl_start.Height) + 5;
                Pnl_applications.Visible = true;
                num = (Pnl_applications.Top + Pnl_applications.Height) + 60;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                this.Height = num;
                // DoEvents lets the resize and the newly visible panel be processed before the
                // display and scroll bar are recalculated from the new layout.
                Application.DoEvents();
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            // Runs after both branches, so Pnl_taille follows the final form height. It uses
            // Pnl_retour's height, not its own: a form height of 405 and a Pnl_retour height of 30
            // give a top of 369.
            Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
        }

        /// <summary>
        /// Grows the label font by one point on hover by building a new Font from the old one's
        /// name, style and unit. The leave handler removes that point, so the size only returns to
        /// its start when each enter is followed by one leave.
        /// </summary>
        private void Btn_applications_MouseEnter(object sender, EventArgs e)
        {
            float size = Lbl_applis.Font.Size;
            size += 1f;
            Lbl_applis.Font = new Font(Lbl_applis.Font.Name, size, Lbl_applis.Font.Style, Lbl_applis.Font.Unit);
        }

        private void Btn_applications_MouseLeave(object sender, EventArgs e)
        {
            float size = Lbl_applis.Font.Size;
            size -= 1f;
            Lbl_applis.Font = new Font(Lbl_applis.Font.Name, size, Lbl_applis.Font.Style, Lbl_applis.Font.Unit);
            Lbl_applis.BringToFront();
        }

        /// <summary>
        /// Unlike the other hover pairs, this label is brought to the front on enter rather than on
        /// leave.
        /// </summary>
        private void Btn_configuration_MouseEnter(object sender, EventArgs e)
        {
            float size = Lbl_configuration.Font.Size;
            size += 1f;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, size, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
            Lbl_configuration.BringToFront();
        }

        private void Btn_configuration_MouseLeave(object sender, EventArgs e)
        {
            float size = Lbl_configuration.Font.Size;
            size -= 1f;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, size, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
        }

        private void Btn_parametres_MouseEnter(object sender, EventArgs e)
        {
            float size = Lbl_parametres.Font.Size;
            size += 1f;
            Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, size, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
        }

        private void Btn_parametres_MouseLeave(object sender, EventArgs e)
        {
            float size = Lbl_parametres.Font.Size;
            size -= 1f;
            Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, size, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
            Lbl_parametres.BringToFront();
        }

        private void Btn_simulation_MouseEnter(object sender, EventArgs e)
        {
            float size = Lbl_simulation.Font.Size;
            size += 1f;
            Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, size, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
        }

        private void Btn_simulation_MouseLeave(object sender, EventArgs e)
        {
            float size = Lbl_simulation.Font.Size;
            size -= 1f;
            Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, size, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
            Lbl_simulation.BringToFront();
        }

        private void Btn_total_mini_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts the displayed value into a plain number before editing. The index of the unit
        /// label's first character in Exposant is used as a power of 1000, and the product is
        /// rounded to three decimals.
        /// </summary>
        private void Btn_val_simul1_Click(object sender, EventArgs e)
        {
            // With a shown value of 1.5 and that character at index 2, the text becomes 1.5 ×
            // 1000² = 1500000.
            Chx_mes_1.Text = Convert.ToString(Math.Round((Fcts.Decompose_en_float(Chx_mes_1.Text) * ((float) Math.Pow(1000.0, Fcts.Recup_index(Lbl_unit_1.Text.Substring(0, 1), Exposant)))), 3));
            // The first measurement assignment is edited in V up to 1e8, and any other label in A
            // up to 1e7, both with 3 as the digits argument.
            if (Lbl_mes_1.Text == Affectation_mesures[0])
            {
                Configurer(Chx_mes_1, Lbl_mes_1.Text, 1, null, 0f, 1e+08f, 3, "V");
            }
            else
            {
                Configurer(Chx_mes_1, Lbl_mes_1.Text, 1, null, 0f, 1e+07f, 3, "A");
            }
        }

        private void Btn_val_simul2_Click(object sender, EventArgs e)
        {
            Chx_mes_2.Text = Convert.ToString(Math.Round((Fcts.Decompose_en_float(Chx_mes_2.Text) * ((float) Math.Pow(1000.0, Fcts.Recup_index(Lbl_unit_2.Text.Substring(0, 1), Exposant)))), 3));
            // Matching runs in order against assignments 0, 1 and 5, so the first matching entry
            // chooses the range.
            if (Lbl_mes_2.Text == Affectation_mesures[0])
            {
                Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1e+08f, 3, "V");
            }
            else if (Lbl_mes_2.Text == Affectation_mesures[1])
            {
                Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1e+07f, 3, "A");
            }
            else if (Lbl_mes_2.Text == Affectation_mesures[5])
            {
                // This branch opens the editor for measurement 2.
                Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1000f, 3, "");
            }
            else
            {
                // Every label that is not assignment 0, 1 or 5 is edited as Hz between 4500 and
                // 6500 with 2 as the digits argument.
                Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 4500f, 6500f, 2, "Hz");
            }
        }

        /// <summary>
        /// Unlike Chx_mes_3's link handler, this button opens the editor without checking whether
        /// Lbl_simul_mes3 is visible.
        /// </summary>
        private void Btn_val_simul3_Click(object sender, EventArgs e)
        {
            Configurer(Chx_mes_3, Lbl_mes_3.Text, 1, null, 0f, 1000f, 3, "");
        }

        private void Btn_val_simul4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The calibre is picked from the Calibre_SA list rather than typed as a number.
        /// </summary>
        private void Chx_calibre_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, this.Calibre_SA, 0f, 0f, 0, "");
        }

        /// <summary>
        /// Builds the scale-start exponent choices for the first analog output from the row of
        /// Affectation_settings that matches Chx_affectation_SA1's text in Affectation.
        /// </summary>
        private void Chx_expo_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] exposant = new string[4];
            // CopyTo needs Exposant to hold no more than the four slots of the target array, or it
            // throws.
            Exposant.CopyTo(exposant, 0);
            for (int i = 0; i < 4; i++)
            {
                // Column 2 of the row is a mask read one character per slot, so it must have at
                // least four characters. A "0" hides that choice by setting the slot to null.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(i, 1) == "0")
                {
                    exposant[i] = null;
                }
                else
                {
                    // Allowed slots get column 5 of the row appended as a suffix. With mask
                    // "0110", slots 0 and 3 become null and slots 1 and 2 keep their text plus the
                    // suffix.
                    exposant[i] = exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                }
            }
            // The resulting text of Chx_expo_deb_SA1 later becomes the unit argument for the
            // start-value editor.
            Configurer(Chx_expo_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, exposant, 0f, 0f, 0, "");
        }

        /// <summary>
        /// Same masking as the SA1 start-exponent handler, applied to the row selected by
        /// Chx_affectation_SA2.
        /// </summary>
        private void Chx_expo_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] exposant = new string[4];
            Exposant.CopyTo(exposant, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(i, 1) == "0")
                {
                    exposant[i] = null;
                }
                else
                {
                    exposant[i] = exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                }
            }
            Configurer(Chx_expo_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, exposant, 0f, 0f, 0, "");
        }

        /// <summary>
        /// Same masking, feeding the end-of-scale exponent link of the first output.
        /// </summary>
        private void Chx_expo_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] exposant = new string[4];
            Exposant.CopyTo(exposant, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(i, 1) == "0")
                {
                    exposant[i] = null;
                }
                else
                {
                    exposant[i] = exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                }
            }
            Configurer(Chx_expo_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, exposant, 0f, 0f, 0, "");
        }

        private void Chx_expo_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] exposant = new string[4];
            Exposant.CopyTo(exposant, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(i, 1) == "0")
                {
                    exposant[i] = null;
                }
                else
                {
                    exposant[i] = exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                }
            }
            Configurer(Chx_expo_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, exposant, 0f, 0f, 0, "");
        }

        /// <summary>
        /// The filter value is edited between 0 and 50 in seconds, with 1 as the digits argument.
        /// </summary>
        private void Chx_filtre_SA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_filtre_SA, Lbl_filtre_SA.Text, 1, null, 0f, 50f, 1, "s");
        }

        /// <summary>
        /// Does nothing unless Lbl_simul_mes1 is visible. Otherwise it repeats Btn_val_simul1's
        /// power-of-1000 rescaling and opens the same V or A editor.
        /// </summary>
        private void Chx_mes_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Lbl_simul_mes1.Visible)
            {
                Chx_mes_1.Text = Convert.ToString(Math.Round((Fcts.Decompose_en_float(Chx_mes_1.Text) * ((float) Math.Pow(1000.0, Fcts.Recup_index(Lbl_unit_1.Text.Substring(0, 1), Exposant)))), 3));
                if (Lbl_mes_1.Text == Affectation_mesures[0])
                {
                    Configurer(Chx_mes_1, Lbl_mes_1.Text, 1, null, 0f, 1e+08f, 3, "V");
                }
                else
                {
                    Configurer(Chx_mes_1, Lbl_mes_1.Text, 1, null, 0f, 1e+07f, 3, "A");
                }
            }
        }

        /// <summary>
        /// No rescaling happens here, unlike measurement 1. Assignment 2 gets a 0–10000 Hz range,
        /// and a label matching none of 0, 1, 2 or 5 opens no editor.
        /// </summary>
        private void Chx_mes_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Lbl_simul_mes2.Visible)
            {
                if (Lbl_mes_2.Text == Affectation_mesures[0])
                {
                    Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1e+08f, 3, "V");
                }
                else if (Lbl_mes_2.Text == Affectation_mesures[1])
                {
                    Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1e+07f, 3, "A");
                }
                else if (Lbl_mes_2.Text == Affectation_mesures[2])
                {
                    Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 10000f, 2, "Hz");
                }
                else if (Lbl_mes_2.Text == Affectation_mesures[5])
                {
                    Configurer(Chx_mes_2, Lbl_mes_2.Text, 1, null, 0f, 1000f, 3, "");
                }
            }
        }

        private void Chx_mes_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Lbl_simul_mes3.Visible)
            {
                Configurer(Chx_mes_3, Lbl_mes_3.Text, 1, null, 0f, 1000f, 3, "");
            }
        }

        /// <summary>
        /// Uses the same four-way range choice as the measurement 2 link, gated on Lbl_simul_mes4
        /// being visible.
        /// </summary>
        private void Chx_mes_4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Lbl_simul_mes4.Visible)
            {
                if (Lbl_mes_4.Text == Affectation_mesures[0])
                {
                    Configurer(Chx_mes_4, Lbl_mes_4.Text, 1, null, 0f, 1e+08f, 3, "V");
                }
                else if (Lbl_mes_4.Text == Affectation_mesures[1])
                {
                    Configurer(Chx_mes_4, Lbl_mes_4.Text, 1, null, 0f, 1e+07f, 3, "A");
                }
                else if (Lbl_mes_4.Text == Affectation_mesures[2])
                {
                    Configurer(Chx_mes_4, Lbl_mes_4.Text, 1, null, 0f, 10000f, 2, "Hz");
                }
                else if (Lbl_mes_4.Text == Affectation_mesures[5])
                {
                    Configurer(Chx_mes_4, Lbl_mes_4.Text, 1, null, 0f, 1000f, 3, "");
                }
            }
        }

        /// <summary>
        /// Switches cos simulation off or on through the Flag_OffOn list. When the link is not
        /// marked offline, Page_mesure is set to 7 before the next-page handler runs, so that
        /// handler works from that value.
        /// </summary>
        private void Chx_simulation_cos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_simulation_cos, Lbl_simulation_cos.Text, 0, this.Flag_OffOn, 0f, 0f, 0, "");
            // The test is an exact match on the spaced offline string written by the action-link
            // handlers.
            if (Lbl_status.Text != "O f f l i n e")
            {
                Page_mesure = 7;
                Btn_page_mesure_suiv_Click(this, null);
            }
        }

        private void Chx_simulation_freq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_simulation_freq, Lbl_simulation_freq.Text, 0, this.Flag_OffOn, 0f, 0f, 0, "");
            if (Lbl_status.Text != "O f f l i n e")
            {
                Page_mesure = 7;
                Btn_page_mesure_suiv_Click(this, null);
            }
        }

        private void Chx_simulation_I_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_simulation_I, Lbl_simulation_I.Text, 0, this.Flag_OffOn, 0f, 0f, 0, "");
            if (Lbl_status.Text != "O f f l i n e")
            {
                Page_mesure = 7;
                Btn_page_mesure_suiv_Click(this, null);
            }
        }

        private void Chx_simulation_U_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_simulation_U, Lbl_simulation_U.Text, 0, this.Flag_OffOn, 0f, 0f, 0, "");
            if (Lbl_status.Text != "O f f l i n e")
            {
                Page_mesure = 7;
                Btn_page_mesure_suiv_Click(this, null);
            }
        }

        /// <summary>
        /// The position of the chosen text in Type_RAZ is what Chx_activer_RAZ later sends to the
        /// device, plus one.
        /// </summary>
        private void Chx_type_RAZ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_type_RAZ, Lbl_remise_zero.Text, 0, this.Type_RAZ, 0f, 0f, 0, "");
        }

        /// <summary>
        /// The editor's bounds come from columns 0 and 1 of the selected SA1 assignment row. The
        /// digits argument is the chosen decimal-point entry's index in Virgule, and the unit is
        /// the start-exponent text, so those two should be set before the value.
        /// </summary>
        private void Chx_valeur_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_deb_SA1, Lbl_debut_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_deb_SA1.Text, this.Virgule), Chx_expo_deb_SA1.Text);
        }

        private void Chx_valeur_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_deb_SA2, Lbl_debut_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_deb_SA2.Text, this.Virgule), Chx_expo_deb_SA2.Text);
        }

        private void Chx_valeur_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_fin_SA1, Lbl_fin_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_fin_SA1.Text, this.Virgule), Chx_expo_fin_SA1.Text);
        }

        private void Chx_valeur_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_fin_SA2, Lbl_fin_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_fin_SA2.Text, this.Virgule), Chx_expo_fin_SA2.Text);
        }

        /// <summary>
        /// Filters the Virgule choices with the four-character mask in column 3 of the selected
        /// assignment row. A "0" hides a slot, and the other slots keep their text without any
        /// suffix.
        /// </summary>
        private void Chx_virgule_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] virgule = new string[4];
            Virgule.CopyTo(virgule, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "0")
                {
                    virgule[i] = null;
                }
            }
            Configurer(Chx_virgule_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, virgule, 0f, 0f, 0, "");
        }

        private void Chx_virgule_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] virgule = new string[4];
            Virgule.CopyTo(virgule, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "0")
                {
                    virgule[i] = null;
                }
            }
            Configurer(Chx_virgule_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, virgule, 0f, 0f, 0, "");
        }

        private void Chx_virgule_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] virgule = new string[4];
            Virgule.CopyTo(virgule, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "0")
                {
                    virgule[i] = null;
                }
            }
            Configurer(Chx_virgule_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, virgule, 0f, 0f, 0, "");
        }

        private void Chx_virgule_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] virgule = new string[4];
            Virgule.CopyTo(virgule, 0);
            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "0")
                {
                    virgule[i] = null;
                }
            }
            Configurer(Chx_virgule_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, virgule, 0f, 0f, 0, "");
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose. Any exception from the
        /// base dispose is caught and discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        private void Lbl_unit_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Lbl_unit_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Lbl_unit_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Lbl_unit_4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
