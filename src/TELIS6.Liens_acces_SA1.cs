/*
 * Click handlers that open the entry for the display and access settings and for analogue output
 * 1. Each one calls Configurer with the field, the label text as title, and either 0 with a list
 * of values or 1 with null, a minimum, a maximum and a unit. The output range fields only open for
 * calibres Calibre_SA[7] (0 to 200 mA) and Calibre_SA[8] (volts, with a range that depends on the
 * model), and a click does nothing for any other calibre.
 */
#region USING DIRECTIVES
using System;
using System.Windows.Forms;
using System.Reflection;        // Assembly
using System.Resources;			// ResourceManager
using System.Globalization;		// CultureInfo

#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {

        private void Chx_affichage_Click(object sender, EventArgs e)
        {
            Configurer(Chx_affichage, Lbl_affichage.Text, 0, Affichage, 0, 0, 0, "");
        }

        private void Chx_acces_prog_Click(object sender, EventArgs e)
        {
            Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
        }
        private void Chx_type_prog_Click(object sender, EventArgs e)
        {
            // The programming type uses the same Lbl_acces title as the access mode, beside which
            // it is printed.
            Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0, 0, 0, "");
        }

        private void Chx_affectation_SA1_Click(object sender, EventArgs e)
        {
            Configurer(Chx_affectation_SA1, Lbl_affectation_SA1.Text, 0, Affectation, 0, 0, 0, "");
        }
        private void Chx_calibre_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0, 0, "");
        }
        private void Chx_depart_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                // Characters 6 to 9 of the designation pick the model. Models 9150 and 9300 get 0
                // to 100 V instead of -100 to 100. A designation shorter than 10 characters gets
                // -100 to 100.
                if (Chx_designation.Text.Length < 10 || (Chx_designation.Text.Substring(6, 4) != "9150" && Chx_designation.Text.Substring(6, 4) != "9300"))
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
            }
        }

        private void Chx_arrivee_SA1_Click(object sender, EventArgs e)
        {
            // The end of the output range follows the same calibre and model rules as its start.
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                if (Chx_designation.Text.Length < 10 || (Chx_designation.Text.Substring(6, 4) != "9150" && Chx_designation.Text.Substring(6, 4) != "9300"))
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
            }
        }

        private void Chx_debut_echelle_SA1_Click(object sender, EventArgs e)
        {
        }

        private void Chx_fin_echelle_SA1_Click(object sender, EventArgs e)
        {
        }

        private void Chx_securite_SA1_Click(object sender, EventArgs e)
        {
        }
    }
}
