/*
 * Folds and opens the device-parameter, power, analogue-output and serial-link panels, and saves
 * the configuration to a .jmc text file. Each Pic_*_Click handler swaps its panel between the
 * height of its heading label and the bottom of its last label and switches the arrow image. It
 * then calls Mise_a_jour_affichage so the panels below are restacked before Mise_a_jour_scroll
 * runs. Enregistrer_configuration_2 removes the controls tagged 'linklabel' from Pnl_configure and
 * clears the mapping-box Tags. It then asks for a file and writes a header, one 'Tag=value' line
 * for each saved LinkLabel, and the 198 mapping words.
 */
#region USING DIRECTIVES
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;		// CultureInfo
using System.Resources;			// ResourceManager
// using TORNADO2; (namespace declared nowhere in the program; nothing in this file uses it)
#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {
        private void Pic_parametres0_Click(object sender, EventArgs e)
        {
            // A panel is folded when it is exactly as high as its heading label. Image 0 of
            // imageList1 marks the open state and image 1 the folded state.
            if (Pnl_parametres.Height == Lbl_parametres0.Height)
            {
                Pnl_parametres.Height = Lbl_acces.Top + Lbl_acces.Height;
                Pic_params_appareil.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_parametres.Height = Lbl_parametres0.Height;
                Pic_params_appareil.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        private void Pic_entree_P_Click(object sender, EventArgs e)
        {
            if (Pnl_entree_P.Height == Lbl_calcul_puissance.Height)
            {
                Pnl_entree_P.Height = Lbl_tps_integr.Top + Lbl_tps_integr.Height;
                Pic_entree_P.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_entree_P.Height = Lbl_calcul_puissance.Height;
                Pic_entree_P.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        private void Pic_SA1_Click(object sender, EventArgs e)
        {
            if (Pnl_SA1.Height == Lbl_SA1.Height)
            {
                Pnl_SA1.Height = Lbl_filtre_SA.Top + Lbl_filtre_SA.Height;
                Pic_SA1.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SA1.Height = Lbl_SA1.Height;
                Pic_SA1.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        private void Pic_SN_Click(object sender, EventArgs e)
        {
            if (Pnl_SN.Height == Lbl_SN.Height)
            {
                Pnl_SN.Height = Lbl_vitesse_modbus.Top + Lbl_vitesse_modbus.Height;
                Pic_SN.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SN.Height = Lbl_SN.Height;
                Pic_SN.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        private void Enregistrer_configuration_2()
        {
            bool found = false;
            Control ctrl = null;
            byte[] octets = new byte[1];
            int i;

            // With a null Tag, the 12 mapping boxes are skipped by the save loop, which only
            // handles controls whose Tag is set. The mapping is written from Mapping[] at the end
            // instead, and Mise_a_jour_infos sets these Tags again the next time it runs.
            for (i = 0; i < 12; i++)
            {
                Chx_adresse_modbus_mapping[i].Tag = null;
            }
            // Each pass removes one control tagged 'linklabel' and restarts the search, because
            // disposing a child removes it from Pnl_configure.Controls while the foreach runs over
            // that collection. The loop ends on the first pass that finds none.
            do
            {
                found = false;
                foreach (Control ctrl0 in Pnl_configure.Controls)
                {
                    if (ctrl0.Tag != null)
                    {
                        if (ctrl0.Tag.ToString() == "linklabel")
                        {
                            ctrl = ctrl0;
                            found = true;
                            break;
                        }
                    }
                }
                if (found == true)
                {
                    ctrl.Visible = false;
                    ctrl.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            while (found == true);
            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";

            {
                {
                    if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            StreamWriter w = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);
                            // Header lines: '2.0', the language from the GENERAL section of the
                            // ini file, '32', and the two sizes. Then come the serial number,
                            // designation and firmware under keys 0, 4 and 7.
                            w.WriteLine("2.0");
                            w.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));

                            w.WriteLine("32");
                            w.WriteLine("Taille_config=" + Taille_config.ToString() + "");
                            w.WriteLine("Taille_param=" + Taille_param.ToString() + "");
                            w.WriteLine("0=" + Chx_num_serie.Text);
                            w.WriteLine("4=" + Chx_designation.Text);
                            w.WriteLine("7=" + Chx_firmware.Text);
                            // The comment can hold line breaks, so '{@#' marks where it ends in
                            // the file.
                            w.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");
                            foreach (Control gpbox in this.Controls)
                            {
                                foreach (Control linklabel in gpbox.Controls)
                                {
                                    try
                                    {
                                        if (linklabel.Tag != null)
                                        {
                                            // Only LinkLabels with a non-empty Tag are written. A
                                            // control whose ToString is shorter than 30 characters
                                            // makes Substring throw, and the empty catch skips it.
                                            if (linklabel.Tag.ToString() != "" && 
                                                linklabel.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                            {
                                                octets = Mise_a_jour_comm(false, (LinkLabel)linklabel, linklabel.Text,
                                                                                    "", "", "");
                                                // When Mise_a_jour_comm returns no bytes, the text
                                                // is looked up in MAP_config_suppl. A match at
                                                // [2][5] is written as 'Tag=2;5', and the raw text
                                                // is written only when the search runs to the end (j
                                                // equal to the length).
                                                if (octets == null)
                                                {
                                                    int j = 0, k = 0;
                                                    for (j = 0; j < (MAP_config_suppl.Length); j++)
                                                    {
                                                        for (k = 0; k < (MAP_config_suppl[j].Length); k++)
                                                        {
                                                            if (linklabel.Text == MAP_config_suppl[j][k])
                                                            {
                                                                w.WriteLine(linklabel.Tag.ToString() + "=" + j + ";" + k);
                                                                j = MAP_config_suppl.Length + 1;
                                                            }
                                                        }
                                                    }
                                                    if (j == (MAP_config_suppl.Length))
                                                    {
                                                        w.WriteLine(linklabel.Tag.ToString() + "=" +
                                                                        linklabel.Text);
                                                    }
                                                }
                                                else
                                                {
                                                    string num_str = "";
                                                    // The bytes are written each followed by a
                                                    // semicolon, so bytes 1 and 44 give 'Tag=1;44;'.
                                                    for (int ii = 0; ii < octets.Length; ii++)
                                                    {
                                                        num_str += octets[ii] + ";";
                                                    }
                                                    w.WriteLine(linklabel.Tag.ToString() + "=" + num_str);
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }

                            // The 198 mapping words follow under keys 2300 to 2497, one key per
                            // word, unlike the 2300 + 2 × index Tags of the mapping boxes.
                            for (int i3 = 0; i3 < 198; i3++)
                            {
                                try
                                {
                                    w.WriteLine(Convert.ToString(2300 + i3) + "=" + Mapping[i3].ToString() + "");
                                }
                                catch { }
                            }
                            w.Flush();
                            w.Close();
                            w.Dispose();
                            Fichier_en_cours = SaveFileDialog.FileName;

                            Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length -
                                                        Fichier_en_cours.LastIndexOf("\\") - 1);
                        }
                        catch
                        {
                            // Any exception while opening or writing the file ends here, including
                            // one from a 'Lg_' value or a mapping line.
                            MessageBox.Show("impossible d'enregistrer ici...");
                        }
                    }
                    // The refresh runs whether the dialog was confirmed or cancelled.
                    Mise_a_jour_affichage();
                }
            }
        }

    }
}
