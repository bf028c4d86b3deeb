/*
 * Saves the form's configuration to a .jmc text file, expands and collapses the SA and RL panels,
 * and sends clicks on the SA1, SA2 and RL1 to RL3 link fields to Configurer with the arguments
 * each field needs. Saving first removes the link labels tagged "linklabel" from Pnl_configure. It
 * then writes a fixed header, then one key=value line for each tagged LinkLabel, then the Mapping
 * array. For the relay thresholds and hysteresis, the row of Affectation_settings chosen by the
 * current affectation text does two things. It masks the decimal-point and exponent lists, and it
 * gives the bounds for the value entry. The value handlers read the virgule and exposant link
 * texts at click time, so the bounds they pass follow whatever those links show.
 */
namespace SETLINE
{
    #region Préambule
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Security.Principal;
    using System.Text;
    using System.Windows.Forms;
    #endregion

    public partial class TELIS6 : System.Windows.Forms.Form
    {
        #region FONCTIONS GESTION FICHIERS
        /// <summary>
        /// Writes the configuration chosen through the save dialog, then refreshes the display
        /// whether the dialog was accepted or cancelled. The file has a header block and then
        /// key=value lines.
        /// </summary>
        private void Enregistrer_configuration()
        {
            // Set again on each pass of the do loop, and true only when a tagged link label was
            // found on that pass.
            bool flag = false;
            System.Windows.Forms.Control lnklbl = null;
            // Clearing these Tags makes the twelve mapping-address controls fail the tag test in
            // the save loop. That test throws on a null Tag, the exception is swallowed, and none
            // of these controls is written as a key. The loop needs Chx_adresse_modbus_mapping to
            // hold at least 12 elements.
            for (int i = 0; i < 12; i++) Chx_adresse_modbus_mapping[i].Tag = null;
            do
            {
                // Each pass scans Pnl_configure from the start. Disposing a control removes it
                // from its parent's Controls collection, so the foreach cannot continue after a
                // removal and must stop at the first match.
                flag = false;
                foreach (Control c in Pnl_configure.Controls)
                {
                    // Only controls whose Tag reads exactly "linklabel" are removed. Controls with
                    // a null Tag are skipped by the null check before ToString is called.
                    if (c.Tag != null && c.Tag.ToString() == "linklabel")
                    {
                        lnklbl = c;
                        flag = true;
                        break;
                    }
                }

                // The loop ends on the first pass that finds no tagged control. With n such
                // controls it runs n + 1 passes.
                if (flag)
                {
                    lnklbl.Visible = false;
                    lnklbl.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (flag);

            // Only .jmc files are listed in the dialog, and the chosen file name is used as given.
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Opened with append set to false, so an existing file is overwritten, and
                    // written as UTF-8. Any exception after this point goes to the outer catch,
                    // which shows a message but leaves the writer unclosed and the file possibly
                    // partial.
                    StreamWriter sw = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                    // The first three lines are a fixed header. The literal "1.2" comes first,
                    // then the language value from the GENERAL section's i_Langue key prefixed
                    // with "Lg_", then the literal "32".
                    sw.WriteLine("1.2");
                    sw.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                    sw.WriteLine("32");
                    // The two size values go under named keys so they can be told apart from the
                    // numeric keys that follow.
                    sw.WriteLine("Taille_config" + "=" + Taille_config.ToString());
                    sw.WriteLine("Taille_param" + "=" + Taille_param.ToString());
                    // Serial number, designation and firmware text go under the keys "0", "4" and
                    // "7".
                    sw.WriteLine("0" + "=" + Chx_num_serie.Text);
                    sw.WriteLine("4" + "=" + Chx_designation.Text);
                    sw.WriteLine("7" + "=" + Chx_firmware.Text);
                    // The marker "{@#" is appended straight after the comment text on the same
                    // line.
                    sw.WriteLine("commentaire" + "=" + Chx_commentaire.Text + "{@#");
                    // Only two levels are walked: the form's direct children and their direct
                    // children. A LinkLabel nested any deeper is not written.
                    foreach (Control ctrl in Controls)
                    {
                        foreach (Control ctrl1 in ctrl.Controls)
                        {
                            try
                            {
                                // The first 30 characters of a LinkLabel's ToString are its full
                                // type name, "System.Windows.Forms.LinkLabel". A control whose
                                // ToString is shorter than 30 characters makes Substring throw,
                                // and the catch skips it. Each match is written as its Tag text,
                                // "=", and its displayed text.
                                if (ctrl1.Tag.ToString() != "" && ctrl1.Tag != null && ctrl1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    sw.WriteLine(ctrl1.Tag.ToString() + "=" + ctrl1.Text);
                            }
                            catch { }
                        }
                    }

                    // Writes Mapping[0] to Mapping[197] under keys 2300 to 2497. For example, i =
                    // 5 gives the line "2305=" followed by Mapping[5]. Any entry that throws, such
                    // as an index past the array's end or a null element, is skipped, which leaves
                    // a gap in the key sequence.
                    for (int i = 0; i < 198; i++)
                    {
                        try
                        {
                            sw.WriteLine(Convert.ToString(2300 + i) + "=" + Mapping[i].ToString());
                        }
                        catch { }
                    }
                    // The stream is flushed and closed only when every write before it succeeded.
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                    // The current file is recorded only after a successful save. A failure
                    // anywhere above jumps to the catch and keeps the previous name.
                    Fichier_en_cours = SaveFileDialog.FileName;
                    // Shows only the part after the last backslash. "C:\cfg\a.jmc" gives "a.jmc".
                    // With no backslash, LastIndexOf returns -1, so the whole name is kept.
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch
                {
                    MessageBox.Show("impossible d'enregistrer ici...");
                }

            }
            // Runs after success, failure and cancel alike, so the removed link labels are
            // followed by a display refresh in every case.
            Mise_a_jour_affichage();
        }
        #endregion
        #region FONCTIONS GESTION HIDE/SHOW PANELS
        /// <summary>
        /// Toggles the information panel. Its collapsed state is a height equal to its header
        /// label. Expanding makes it tall enough to show Chx_commentaire plus a 10-pixel margin.
        /// </summary>
        private void Pic_infos_Click(object sender, EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                Pnl_infos.Height = Chx_commentaire.Top + Chx_commentaire.Height + 10;
                // Images[0] is shown while the panel is expanded and Images[1] while it is
                // collapsed. The same pairing holds for every panel toggle in this class.
                Pic_infos.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_infos.Height = Lbl_infos.Height;
                Pic_infos.Image = imageList1.Images[1];
            }
            // Changing a panel's height moves the panels below it, so the display is refreshed
            // before the scroll state is updated.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion
        #region FONCTIONS CONFIGURATION : CANAL SA1
        /// <summary>
        /// Mode 0 with the Flag_OffOn array, leaving the numeric arguments at zero and the unit
        /// empty.
        /// </summary>
        private void Chx_limite_SA1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_limite_SA1, Lbl_limite_SA1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_limite_basse_SA1_Click(object sender, System.EventArgs e)
        {
            // The entry range depends on the SA1 calibre. Calibres 0, 1 and 7 allow 0 to 210 in
            // mA; 2 allows 0 to 110 mA; 3 and 4 allow 0 to 55 V; 5 and 6 allow 0 to 110 V. Any
            // other calibre allows -110 to 110 V, unless characters 6 to 9 of the designation read
            // "9150" or "9300", where the range is 0 to 110 V. The designation is only read in
            // that last case; one shorter than 10 characters gets -110 to 110 V.
            if ((Chx_calibre_SA1.Text == Calibre_SA[0]) | (Chx_calibre_SA1.Text == Calibre_SA[1]) | (Chx_calibre_SA1.Text == Calibre_SA[7])) Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
            else if (Chx_calibre_SA1.Text == Calibre_SA[2]) Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
            else if ((Chx_calibre_SA1.Text == Calibre_SA[3]) || (Chx_calibre_SA1.Text == Calibre_SA[4]))  Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
            else if ((Chx_calibre_SA1.Text == Calibre_SA[5]) || (Chx_calibre_SA1.Text == Calibre_SA[6])) Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            else if (Chx_designation.Text.Length < 10 || ((Chx_designation.Text.Substring(6, 4) != "9150") && (Chx_designation.Text.Substring(6, 4) != "9300"))) Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
            else Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
        }
        /// <summary>
        /// Uses the same calibre-to-range table as the SA1 low limit, including the designation
        /// check at characters 6 to 9 for the last case.
        /// </summary>
        private void Chx_limite_haute_SA1_Click(object sender, System.EventArgs e)
        {
            if ((Chx_calibre_SA1.Text == Calibre_SA[0]) | (Chx_calibre_SA1.Text == Calibre_SA[1]) | (Chx_calibre_SA1.Text == Calibre_SA[7])) Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
            else if (Chx_calibre_SA1.Text == Calibre_SA[2]) Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
            else if ((Chx_calibre_SA1.Text == Calibre_SA[3]) || (Chx_calibre_SA1.Text == Calibre_SA[4])) Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
            else if ((Chx_calibre_SA1.Text == Calibre_SA[5]) || (Chx_calibre_SA1.Text == Calibre_SA[6])) Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            else if (Chx_designation.Text.Length < 10 || ((Chx_designation.Text.Substring(6, 4) != "9150") && (Chx_designation.Text.Substring(6, 4) != "9300"))) Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
            else Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
        }
        /// <summary>
        /// Collapsed when its height equals the header label. Expanded, it ends at the bottom of
        /// Lbl_valeur_limite_SA2, with no extra margin.
        /// </summary>
        private void Pic_SA2_Click(object sender, EventArgs e)
        {
            if (Pnl_SA2.Height == Lbl_SA2.Height)
            {
                Pnl_SA2.Height = Lbl_valeur_limite_SA2.Top + Lbl_valeur_limite_SA2.Height;
                Pic_SA2.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SA2.Height = Lbl_SA2.Height;
                Pic_SA2.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion
        #region FONCTIONS GESTION HIDE/SHOW PANELS
        /// <summary>
        /// The four relay panels toggle the same way. Each expands down to the bottom of its
        /// Lbl_memo_relais label and collapses to the height of its header label.
        /// </summary>
        private void Pic_RL1_Click(object sender, EventArgs e)
        {
            if (Pnl_RL1.Height == Lbl_RL1.Height)
            {
                Pnl_RL1.Height = Lbl_memo_relais_RL1.Top + Lbl_memo_relais_RL1.Height;
                Pic_RL1.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_RL1.Height = Lbl_RL1.Height;
                Pic_RL1.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// Same toggle as RL1, for the RL2 panel.
        /// </summary>
        private void Pic_RL2_Click(object sender, EventArgs e)
        {
            if (Pnl_RL2.Height == Lbl_RL2.Height)
            {
                Pnl_RL2.Height = Lbl_memo_relais_RL2.Top + Lbl_memo_relais_RL2.Height;
                Pic_RL2.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_RL2.Height = Lbl_RL2.Height;
                Pic_RL2.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// Same toggle as RL1, for the RL3 panel.
        /// </summary>
        private void Pic_RL3_Click(object sender, EventArgs e)
        {
            if (Pnl_RL3.Height == Lbl_RL3.Height)
            {
                Pnl_RL3.Height = Lbl_memo_relais_RL3.Top + Lbl_memo_relais_RL3.Height;
                Pic_RL3.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_RL3.Height = Lbl_RL3.Height;
                Pic_RL3.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// Same toggle as RL1, for the RL4 panel.
        /// </summary>
        private void Pic_RL4_Click(object sender, EventArgs e)
        {
            if (Pnl_RL4.Height == Lbl_RL4.Height)
            {
                Pnl_RL4.Height = Lbl_memo_relais_RL4.Top + Lbl_memo_relais_RL4.Height;
                Pic_RL4.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_RL4.Height = Lbl_RL4.Height;
                Pic_RL4.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion
        #region FONCTIONS CONFIGURATION : CANAL SA2
        /// <summary>
        /// The affectation chosen here is the row key that the SA2 value handlers do not use. For
        /// RL1 to RL3, the same Affectation list selects the Affectation_settings row.
        /// </summary>
        private void Chx_affectation_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_affectation_SA2, Lbl_affectation_SA2.Text, 0, Affectation, 0, 0, 0, "");
        }
        /// <summary>
        /// Changing the calibre here decides which branch the SA2 start, end and limit handlers
        /// take on their next click.
        /// </summary>
        private void Chx_calibre_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, Calibre_SA, 0, 0, 0, "");
        }
        /// <summary>
        /// Only calibres 7 (0 to 200 mA) and 8 (0 to 100 V) open an entry. For any other calibre
        /// the click does nothing.
        /// </summary>
        private void Chx_depart_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[7]) Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[8]) Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
        }
        /// <summary>
        /// Same calibre test as the start value, so the start and end values share one range for a
        /// given calibre.
        /// </summary>
        private void Chx_arrivee_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[7]) Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[8]) Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
        }
        private void Chx_debut_echelle_SA2_Click(object sender, System.EventArgs e)
        {
        }
        private void Chx_fin_echelle_SA2_Click(object sender, System.EventArgs e)
        {
        }
        private void Chx_limite_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_limite_SA2, Lbl_limite_SA2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        /// <summary>
        /// Same calibre table as SA1, except the fallback. Any calibre outside indexes 0 to 7 gives
        /// -110 to 110 V here, with no check on the designation.
        /// </summary>
        private void Chx_limite_basse_SA2_Click(object sender, System.EventArgs e)
        {
            if ((Chx_calibre_SA2.Text == Calibre_SA[0]) | (Chx_calibre_SA2.Text == Calibre_SA[1]) | (Chx_calibre_SA2.Text == Calibre_SA[7])) Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[2]) Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
            else if ((Chx_calibre_SA2.Text == Calibre_SA[3]) || (Chx_calibre_SA2.Text == Calibre_SA[4])) Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
            else if ((Chx_calibre_SA2.Text == Calibre_SA[5]) || (Chx_calibre_SA2.Text == Calibre_SA[6])) Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
            else Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
        }
        /// <summary>
        /// Same table and fallback as the SA2 low limit.
        /// </summary>
        private void Chx_limite_haute_SA2_Click(object sender, System.EventArgs e)
        {
            if ((Chx_calibre_SA2.Text == Calibre_SA[0]) | (Chx_calibre_SA2.Text == Calibre_SA[1]) | (Chx_calibre_SA2.Text == Calibre_SA[7])) Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[2]) Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
            else if ((Chx_calibre_SA2.Text == Calibre_SA[3]) || (Chx_calibre_SA2.Text == Calibre_SA[4])) Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
            else if ((Chx_calibre_SA2.Text == Calibre_SA[5]) || (Chx_calibre_SA2.Text == Calibre_SA[6])) Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
            else Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
        }
        #endregion
        #region FONCTIONS CONFIGURATION : RELAIS RL1
        /// <summary>
        /// The affectation chosen here selects, through Fcts.Recup_index, the Affectation_settings
        /// row that all RL1 threshold and hysteresis handlers read.
        /// </summary>
        private void Chx_affectation_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_affectation_RL1, Lbl_affectation_RL1.Text, 0, Affectation, 0, 0, 0, "");
        }
        private void Chx_mode_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_mode_RL1, Lbl_mode_RL1.Text, 0, Mode_RL, 0, 0, 0, "");
        }
        private void Chx_indication_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_indication_RL1, Lbl_indication_RL1.Text, 0, Visu_alarme, 0, 0, 0, "");
        }
        private void Chx_relais_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_relais_RL1, Lbl_relais_RL1.Text, 0, Relais_alarme, 0, 0, 0, "");
        }
        private void Chx_hysteresis_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_hysteresis_RL1, Lbl_hysteresis_RL1.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        /// <summary>
        /// Both delays use mode 1 with bounds 0 to 250, a fifth-argument value of 1 and no unit.
        /// </summary>
        private void Chx_tempo1_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_tempo1_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_tempo2_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_tempo2_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_memo_alarme_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_memo_alarme_RL1, Lbl_memo_alarme_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_memo_relais_RL1, Lbl_memo_relais_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_virgule_seuil1_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Builds a copy of Virgule in which each entry is nulled where the affectation row's
            // column 3 has a "0" at the same position. For example, a mask "1100" nulls entries 2
            // and 3. The copy keeps Virgule itself unchanged. Virgule must hold at most 4 entries,
            // and the mask string at least 4 characters.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_seuil1_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Passes the lower and upper bounds from columns 0 and 1 of the affectation row,
            // converted by Fcts.Decompose_en_float. It also passes the index of the current
            // decimal-point text in Virgule and the current exponent link text.
            Configurer(Chx_valeur_seuil1_RL1, Lbl_seuil1_RL1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), Chx_expo_seuil1_RL1.Text);
        }
        private void Chx_expo_seuil1_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Masks a copy of Exposant with column 2 of the affectation row, positions holding "0"
            // being nulled. It appends the row's column 5 text to each entry that remains. With
            // mask "1010", entries 0 and 2 survive, each with that suffix added.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            Configurer(Chx_expo_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_virgule_seuil2_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-3 masking as the first threshold's decimal list, applied to the second
            // threshold.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_seuil2_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same bounds as the first threshold, since both come from the same affectation row.
            // Only the decimal index and the exponent text are this threshold's own.
            Configurer(Chx_valeur_seuil2_RL1, Lbl_seuil2_RL1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), Chx_expo_seuil2_RL1.Text);
        }
        private void Chx_expo_seuil2_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-2 mask and column-5 suffix as the first threshold's exponent list.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            Configurer(Chx_expo_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_virgule_hyst_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-3 masking, applied to the hysteresis decimal list.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The lower bound is fixed at 0. Only the upper bound comes from the affectation row's
            // column 1.
            Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL2.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), Chx_expo_hyst_RL1.Text);
        }
        private void Chx_expo_hyst_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-2 mask and column-5 suffix, applied to the hysteresis exponent list.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            Configurer(Chx_expo_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, tmp, 0, 0, 0, "");
        }
        #endregion
        #region FONCTIONS CONFIGURATION : RELAIS RL2
        /// <summary>
        /// RL2's handlers mirror RL1's. They take their Affectation_settings row from
        /// Chx_affectation_RL2, so the two relays are configured independently.
        /// </summary>
        private void Chx_affectation_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_RL2, Lbl_affectation_RL2.Text, 0, Affectation, 0, 0, 0, "");
        }
        private void Chx_indication_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_indication_RL2, Lbl_indication_RL2.Text, 0, Visu_alarme, 0, 0, 0, "");
        }
        private void Chx_relais_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_relais_RL2, Lbl_relais_RL2.Text, 0, Relais_alarme, 0, 0, 0, "");
        }
        private void Chx_mode_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_mode_RL2, Lbl_mode_RL2.Text, 0, Mode_RL, 0, 0, 0, "");
        }
        private void Chx_memo_alarme_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_memo_alarme_RL2, Lbl_memo_alarme_RL2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_memo_relais_RL2, Lbl_memo_relais_RL2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        /// <summary>
        /// Same 0 to 250 bounds as the RL1 delays.
        /// </summary>
        private void Chx_tempo1_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo1_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_tempo2_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo2_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_hysteresis_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_hysteresis_RL2, Lbl_hysteresis_RL2.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        private void Chx_virgule_seuil1_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Column-3 mask of the RL2 affectation row applied to a copy of Virgule. Positions
            // holding "0" become null.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_seuil1_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Bounds from columns 0 and 1 of the RL2 affectation row, with the decimal index and
            // exponent text read from the RL2 seuil 1 links.
            Configurer(Chx_valeur_seuil1_RL2, Lbl_seuil1_RL2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), Chx_expo_seuil1_RL2.Text);
        }
        private void Chx_expo_seuil1_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Column-2 mask of the RL2 row, with the row's column-5 text appended to each
            // surviving exponent entry.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            Configurer(Chx_expo_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_virgule_seuil2_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same masking as the RL2 seuil 1 decimal list.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_seuil2_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Bounds shared with the RL2 first threshold. The decimal index and exponent come from
            // the seuil 2 links.
            Configurer(Chx_valeur_seuil2_RL2, Lbl_seuil2_RL2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), Chx_expo_seuil2_RL2.Text);
        }
        private void Chx_expo_seuil2_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same mask and suffix as the RL2 seuil 1 exponent list.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            Configurer(Chx_expo_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_virgule_hyst_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-3 masking, for the RL2 hysteresis decimal list.
            string[] tmp = new string[4];
            Virgule.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0") tmp[i] = null;
            Configurer(Chx_virgule_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // As for RL1, the hysteresis lower bound is 0 and the upper bound comes from column 1
            // of the affectation row.
            Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), Chx_expo_hyst_RL2.Text);
        }
        private void Chx_expo_hyst_RL2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same column-2 mask and column-5 suffix, for the RL2 hysteresis exponent list.
            string[] tmp = new string[4];
            Exposant.CopyTo(tmp, 0);
            for (int i = 0; i < 4; i++) if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0") tmp[i] = null; else tmp[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            Configurer(Chx_expo_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, tmp, 0, 0, 0, "");
        }
        #endregion
        #region FONCTIONS CONFIGURATION : RELAIS RL3
        /// <summary>
        /// RL3 offers only affectation and mode here, each as a mode-0 call with its string array.
        /// </summary>
        private void Chx_affectation_RL3_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_affectation_RL3, Lbl_affectation_RL3.Text, 0, Affectation, 0, 0, 0, "");
        }
        private void Chx_mode_RL3_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_mode_RL3, Lbl_mode_RL3.Text, 0, Mode_RL, 0, 0, 0, "");
        }
        #endregion
    }
}
