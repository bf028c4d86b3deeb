/*
 * Saves the form's configuration as a .jmc text file and handles the panel-toggle and link-label
 * clicks of the configuration screen. Both save routines first clear the Tag of the first ten
 * entries of Chx_pt_segment_entree and Chx_pt_segment_affich. They then dispose, one per pass,
 * every control in Pnl_configure tagged "linklabel", open a save dialog and write a header
 * followed by key=value lines. Enregistrer_configuration writes format "1.2" with link-label text
 * as it stands; Enregistrer_configuration_2 writes "2.0" and may replace that text with an index
 * pair or byte list. Each Pic_*_Click folds or unfolds a panel, and each *_LinkClicked handler
 * forwards its own control, caption and limits to Configurer.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SETLINE
{
    partial class AKP
    {
        /// <summary>
        /// Format "1.2" save: it writes each link label's Tag and text unchanged, then the Segments
        /// table, and always ends by calling Mise_a_jour_affichage, even when the dialog is
        /// cancelled.
        /// </summary>
        private void Enregistrer_configuration()
        {
            bool quitter = false;
            Control control = null;
            // Only indices 0 to 9 pass the i < 10 test. An index missing from either array, or a
            // null entry, throws and is swallowed, so that index is skipped.
            for (int i = 0; i < 12; i++)
            {
                if (i < 10)
                {
                    try
                    {
                        Chx_pt_segment_entree[i].Tag = null;
                        Chx_pt_segment_affich[i].Tag = null;
                    }
                    catch { }
                }
            }
            // Disposing a control removes it from Pnl_configure.Controls, and changing a
            // collection while a foreach walks it throws. So each pass stops at the first
            // "linklabel" match, disposes it, and rescans until a pass finds none.
            do
            {
                quitter = false;
                // Controls whose Tag is null are passed over by the null test before
                // Tag.ToString() is called.
                foreach (Control control_test in Pnl_configure.Controls)
                    if (null != control_test.Tag)
                        if (control_test.Tag.ToString() == "linklabel")
                        {
                            control = control_test;
                            quitter = true;
                            break;
                        }
                if (quitter)
                {
                    control.Visible = false;
                    control.Dispose();
                    // A full collection, followed by a wait for finalizers, runs after every
                    // single disposal, so removing N tagged controls costs N collections.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (quitter);
            // The filter restricts the dialog to *.jmc files. On Cancel nothing is written,
            // Fichier_en_cours keeps its old value, and only the display refresh at the end runs.
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is stored before the write is attempted, so it stays the current
                // file even if writing then fails.
                Fichier_en_cours = SaveFileDialog.FileName;
                try
                {
                    // Passing false truncates an existing file, and the text is written as UTF-8.
                    System.IO.StreamWriter StreamWriter_sortie = new System.IO.StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                    StreamWriter_sortie.WriteLine("1.2");	//Version du logiciel de configuration
                    StreamWriter_sortie.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue")); //Langue logiciel de configuration
                    StreamWriter_sortie.WriteLine("90");    //Code produit
                    // The header order is fixed: version, language, product code, the two sizes,
                    // then the 162, 166 and 169 fields, and finally the comment.
                    StreamWriter_sortie.WriteLine("Taille_config=" + Taille_config.ToString());
                    StreamWriter_sortie.WriteLine("Taille_param=" + Taille_param.ToString());
                    StreamWriter_sortie.WriteLine("162=" + Chx_num_serie.Text);
                    StreamWriter_sortie.WriteLine("166=" + Chx_designation.Text);
                    StreamWriter_sortie.WriteLine("169=" + Chx_firmware.Text);
                    // The comment is free text that may span lines; the "{@#" suffix marks where
                    // it stops.
                    StreamWriter_sortie.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");	//Caractere specifique de fin de commentaire
                    // Only direct children of the form's top-level controls are visited. Labels
                    // nested deeper than that are not written.
                    foreach (Control control_parent in Controls)
                        foreach (Control control_fils in control_parent.Controls)
                            try
                            {
                                // A null Tag throws here and the catch skips the control. The
                                // 30-character prefix "System.Windows.Forms.LinkLabel" matches
                                // LinkLabel.ToString(); a control whose ToString is shorter throws
                                // in Substring and is likewise skipped. A label with Tag "x" and
                                // text "5" gives the line "x=5".
                                if (control_fils.Tag.ToString() != "")
                                    if (control_fils.Tag != null)
                                        if (control_fils.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                            StreamWriter_sortie.WriteLine(control_fils.Tag.ToString() + "=" + control_fils.Text);
                            }
                            catch { }
                    // Rows 0 to 98 of Segments produce keys 312 + 8i and 316 + 8i. Row 0 gives 312
                    // and 316, row 1 gives 320 and 324, and row 98 gives 1096 and 1100.
                    for (int i = 0; i < 99; i++)
                        try
                        {
                            // If a row throws, the rest of that row is skipped but later rows are
                            // still tried. A failure on the second line of a row leaves only its
                            // first key written.
                            StreamWriter_sortie.WriteLine(Convert.ToString(312 + i * 8) + "=" + Segments[i, 0].ToString());
                            StreamWriter_sortie.WriteLine(Convert.ToString(316 + i * 8) + "=" + Segments[i, 1].ToString());
                        }
                        catch { }
                    // Flush, Close and Dispose run only when every earlier write has got through
                    // without escaping to the outer catch.
                    StreamWriter_sortie.Flush();
                    StreamWriter_sortie.Close();
                    StreamWriter_sortie.Dispose();
                    // Keeps the text after the last backslash. For "C:\cfg\a.jmc" LastIndexOf is 6
                    // and the length is 12, so Substring(7, 5) gives "a.jmc"; with no backslash,
                    // LastIndexOf is -1 and the whole path is kept.
                    Lbl_nom_fichier_clair.Text =
                        Fichier_en_cours.Substring(
                        Fichier_en_cours.LastIndexOf("\\") + 1,
                        Fichier_en_cours.Length -
                        Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch { }
            }
            // Runs whether the save succeeded, failed or was cancelled.
            Mise_a_jour_affichage();
        }
        /// <summary>
        /// Format "2.0" save. It differs from Enregistrer_configuration in three ways: the dialog
        /// is pre-filled with the current file name, each link label's value is encoded through
        /// Mise_a_jour_comm or MAP_config_suppl, and a write failure shows a message box instead of
        /// passing silently.
        /// </summary>
        private void Enregistrer_configuration_2()
        {
            #region Reset configuration avant sauvegarde configuration
            bool quitter = false;
            Control control = null;
            byte[] M = new byte[1];
            int z, j, i;
            System.IO.StreamWriter StreamWriter_sortie;
            Control control_test;
            int n, c;
            string L;

            // Same clearing as in Enregistrer_configuration: only indices 0 to 9 are reached, and
            // a failing index is skipped.
            for (i = 0; i < 12; i++)
            {
                if (i < 10)
                {
                    try
                    {
                        Chx_pt_segment_entree[i].Tag = null;
                        Chx_pt_segment_affich[i].Tag = null;
                    }
                    catch { }
                }
            }
            // One disposal per pass, then a rescan, because disposing a control changes
            // Pnl_configure.Controls during enumeration.
            do
            {
                quitter = false;
                foreach (Control control_test_2 in Pnl_configure.Controls)
                    if (null != control_test_2.Tag)
                        if (control_test_2.Tag.ToString() == "linklabel")
                        {
                            control = control_test_2;
                            quitter = true;
                            break;
                        }
                if (quitter)
                {
                    control.Visible = false;
                    control.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (quitter);
            #endregion

            // Pre-fills the dialog with the name shown on the label, which is the bare file name
            // kept at the end of the previous save.
            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Fichier_en_cours = SaveFileDialog.FileName;
                // Any exception that escapes the per-control and per-row catches ends the save and
                // shows "impossible d'enregistrer ici...".
                try
                {
                    StreamWriter_sortie = new System.IO.StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                    // The first line is "2.0" instead of "1.2"; the rest of the header matches
                    // Enregistrer_configuration line for line.
                    StreamWriter_sortie.WriteLine("2.0");   //Version du logiciel de configuration
                    StreamWriter_sortie.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue")); //Langue logiciel de configuration
                    StreamWriter_sortie.WriteLine("90");    //Code produit
                    StreamWriter_sortie.WriteLine("Taille_config=" + Taille_config.ToString());
                    StreamWriter_sortie.WriteLine("Taille_param=" + Taille_param.ToString());
                    StreamWriter_sortie.WriteLine("162=" + Chx_num_serie.Text);
                    StreamWriter_sortie.WriteLine("166=" + Chx_designation.Text);
                    StreamWriter_sortie.WriteLine("169=" + Chx_firmware.Text);
                    StreamWriter_sortie.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");   //Caractere specifique de fin de commentaire
                    foreach (Control control_test_2 in Controls)
                        foreach (Control control_fils in control_test_2.Controls)
                            try
                            {
                                // Tag is tested for null before ToString here, so untagged
                                // controls drop out without an exception. Controls with an empty
                                // Tag, or that are not LinkLabels, write nothing.
                                if (control_fils.Tag != null)
                                    if (control_fils.Tag.ToString() != "")
                                        if (control_fils.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
								        {
                                            // The first argument is false and the last three are
                                            // empty strings. When the result is non-null its bytes
                                            // are written; when it is null the text is looked up
                                            // in MAP_config_suppl.
                                            M = Mise_a_jour_comm(false, (LinkLabel)control_fils, control_fils.Text, "", "", "");
									        if (M == null)
									        {
								                z = 0;
					                            // Searches the jagged MAP_config_suppl for an entry
					                            // equal to the label's text, row by row and then
					                            // column by column.
					                            for (z = 0; z < MAP_config_suppl.Length; z++)
						                        {
									                c = 0;
										            for (c = 0; c < MAP_config_suppl[z].Length; c++)
											            if (control_fils.Text == MAP_config_suppl[z][c])
												        {
													        // A match at row 2, column 5 writes "Tag=2;5", with
													        // the label's Tag in front of the "=", instead of
													        // the displayed text.
													        StreamWriter_sortie.WriteLine(control_fils.Tag.ToString() + "=" + z + ";" + c);
									                        // Pushing z past the last row ends the search after
									                        // the first match, so the plain-text fallback below
									                        // is not written for this label.
									                        z = MAP_config_suppl.Length + 1;
												        }
								                }
												// z equals MAP_config_suppl.Length only when every
												// row was searched without a match; the label's text
												// is then written as in format 1.2.
												if (z == MAP_config_suppl.Length)
												    StreamWriter_sortie.WriteLine(control_fils.Tag.ToString() + "=" + control_fils.Text);
											}
											else
											{
											    // Each byte is written in decimal and followed by
											    // ";". The bytes {3, 0, 17} give "Tag=3;0;17;".
											    L = "";
											    for (n = 0; n < M.Length; n++)
											        L = L + M[n] + ";";
										        StreamWriter_sortie.WriteLine(control_fils.Tag.ToString() + "=" + L);
											}
										}
                            }
                            catch { }
                    // Same Segments table as in Enregistrer_configuration: rows 0 to 98 with keys
                    // 312 + 8j and 316 + 8j, and a failing row is skipped.
                    for (j = 0; j < 99; j++)
                        try
                        {
                            StreamWriter_sortie.WriteLine(Convert.ToString(312 + j * 8) + "=" + Segments[j, 0].ToString());
                            StreamWriter_sortie.WriteLine(Convert.ToString(316 + j * 8) + "=" + Segments[j, 1].ToString());
                        }
                        catch { }
                    StreamWriter_sortie.Flush();
                    StreamWriter_sortie.Close();
                    StreamWriter_sortie.Dispose();
                    // Shows only the part after the last backslash. "C:\cfg\a.jmc" becomes
                    // "a.jmc".
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch { MessageBox.Show("impossible d'enregistrer ici..."); }
            }
            // Runs on success, on failure and on cancel alike.
            Mise_a_jour_affichage();
        }
        /// <summary>
        /// The info panel counts as folded when its height equals its header label's. Each click
        /// switches it to the other state.
        /// </summary>
        private void Pic_infos_Click(object sender, EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                // Unfolding stretches the panel to the bottom of Chx_commentaire plus a 10-pixel
                // margin.
                Pnl_infos.Height = Chx_commentaire.Top + Chx_commentaire.Height + 10;
                // Image 0 of imageList1 is shown when the panel is open and image 1 when it is
                // folded; the same pairing holds for every Pic_*_Click handler.
                Pic_infos.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_infos.Height = Lbl_infos.Height;
                Pic_infos.Image = imageList1.Images[1];
            }
            // Both refreshes run after the height change, with the display update first and the
            // scroll update second.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// The last argument of Configurer depends on the input type. For the first two Type_entree
        /// entries it is 3 minus Recup_index of Chx_point.Text in Point; otherwise it is 1 minus
        /// Recup_index of Chx_resolution.Text in Resolution_t. A returned index of 1 gives 2 or 0
        /// respectively.
        /// </summary>
        private void Chx_fin_affichage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The numeric range -19999 to 99999 is the same for both input kinds; only the
            // computed value that follows it changes.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_fin_affichage, this.Lbl_affichage.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_fin_affichage, this.Lbl_affichage.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// The third argument 0 is passed with a list array and zero limits. Here the list is
        /// Resolution_p for the first two input types and Resolution_t for all others.
        /// </summary>
        private void Chx_resolution_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_resolution, this.Lbl_resolution.Text, 0, this.Resolution_p, 0, 0, 0, "");
            else
                Configurer(this.Chx_resolution, this.Lbl_resolution.Text, 0, this.Resolution_t, 0, 0, 0, "");
        }
        /// <summary>
        /// List-type call (0) with the Cutoff array and no numeric limits.
        /// </summary>
        private void Chx_cutoff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_cutoff, this.Lbl_cutoff.Text, 0, this.Cutoff, 0, 0, 0, "");
        }
        /// <summary>
        /// Unlike Chx_fin_affichage, this always uses the Chx_point computation, whatever the input
        /// type.
        /// </summary>
        private void Chx_valeur_cutoff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_valeur_cutoff, this.Lbl_cutoff.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
        }
        /// <summary>
        /// List-type call (0) with the Type_CSF array and no numeric limits.
        /// </summary>
        private void Chx_csf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_csf, this.Lbl_csf.Text, 0, this.Type_CSF, 0, 0, 0, "");
        }
        /// <summary>
        /// Same fold and unfold rule as Pic_infos_Click, but the panel opens to the bottom of
        /// Chx_filtre with no extra margin.
        /// </summary>
        private void Pic_entree_Click(object sender, EventArgs e)
        {
            if (Pnl_entree.Height == Lbl_entree.Height)
            {
                Pnl_entree.Height = Chx_filtre.Top + Chx_filtre.Height;
                Pic_entree.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_entree.Height = Lbl_entree.Height;
                Pic_entree.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// List-type call (0) with the Unite array and no numeric limits.
        /// </summary>
        private void Chx_unite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_unite, this.Lbl_unite.Text, 0, this.Unite, 0, 0, 0, "");
        }
		
        #region SA2 et RL1
        /// <summary>
        /// Folds or unfolds Pnl_SA2. The open height reaches the bottom of Lbl_securite_SA2, and
        /// the folded height equals Lbl_SA2's.
        /// </summary>
        private void Pic_SA2_Click(object sender, EventArgs e)
        {
            if (Pnl_SA2.Height == Lbl_SA2.Height)
            {
                Pnl_SA2.Height = Lbl_securite_SA2.Top + Lbl_securite_SA2.Height;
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
        /// <summary>
        /// Same toggle for Pnl_RL1. The open height reaches the bottom of Lbl_securite_RL1;
        /// Pic_RL2_Click, Pic_RL3_Click and Pic_RL4_Click repeat this with their own panel and
        /// labels.
        /// </summary>
        private void Pic_RL1_Click(object sender, EventArgs e)
        {
            if (Pnl_RL1.Height == Lbl_RL1.Height)
            {
                Pnl_RL1.Height = Lbl_securite_RL1.Top + Lbl_securite_RL1.Height;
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
        private void Pic_RL2_Click(object sender, EventArgs e)
        {
            if (Pnl_RL2.Height == Lbl_RL2.Height)
            {
                Pnl_RL2.Height = Lbl_securite_RL2.Top + Lbl_securite_RL2.Height;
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
        private void Pic_RL3_Click(object sender, EventArgs e)
        {
            if (Pnl_RL3.Height == Lbl_RL3.Height)
            {
                Pnl_RL3.Height = Lbl_securite_RL3.Top + Lbl_securite_RL3.Height;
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
        private void Pic_RL4_Click(object sender, EventArgs e)
        {
            if (Pnl_RL4.Height == Lbl_RL4.Height)
            {
                Pnl_RL4.Height = Lbl_securite_RL4.Top + Lbl_securite_RL4.Height;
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
        #region SA2
        /// <summary>
        /// List-type call (0) with the Calibre_SA array and no numeric limits.
        /// </summary>
        private void Chx_calibre_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_calibre_SA2, this.Lbl_calibre_SA2.Text, 0, this.Calibre_SA, 0, 0, 0, "");
        }
        /// <summary>
        /// Limits follow the selected calibre. Calibre_SA[6] gives 0 to 200 in "mA" and
        /// Calibre_SA[7] gives -100 to 100 in "V"; any other calibre makes no call, so the click
        /// does nothing.
        /// </summary>
        private void Chx_depart_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[6])
                Configurer(this.Chx_depart_SA2, this.Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[7])
                Configurer(this.Chx_depart_SA2, this.Lbl_sortie_SA2.Text, 1, null, -100, 100, 1, "V");
        }
        /// <summary>
        /// Same calibre rule as Chx_depart_SA2_LinkClicked, applied to the arrival value.
        /// </summary>
        private void Chx_arrivee_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[6])
                Configurer(this.Chx_arrivee_SA2, this.Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            else if (Chx_calibre_SA2.Text == Calibre_SA[7])
                Configurer(this.Chx_arrivee_SA2, this.Lbl_sortie_SA2.Text, 1, null, -100, 100, 1, "V");
        }
        /// <summary>
        /// Scale start uses the same input-type rule as Chx_fin_affichage_LinkClicked: the
        /// Chx_point computation for the first two Type_entree entries and the Chx_resolution
        /// computation for the rest.
        /// </summary>
        private void Chx_debut_echelle_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_debut_echelle_SA2, this.Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_debut_echelle_SA2, this.Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// Scale end follows the same rule as the scale start.
        /// </summary>
        private void Chx_fin_echelle_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_fin_echelle_SA2, this.Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_fin_echelle_SA2, this.Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// Calibre_SA[0], [1] or [6] gives 0 to 210 in "mA". Every other calibre, including [7],
        /// gives -110 to 110 in "V".
        /// </summary>
        private void Chx_securite_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[6])
                Configurer(this.Chx_securite_SA2, this.Lbl_securite_SA2.Text, 1, null, 0, 210, 1, "mA");
            else
                Configurer(this.Chx_securite_SA2, this.Lbl_securite_SA2.Text, 1, null, -110, 110, 1, "V");
        }
        #endregion
        #region RL1
        /// <summary>
        /// List-type call (0) with the Mode_RL array and no numeric limits; RL2 to RL4 repeat this
        /// on their own controls.
        /// </summary>
        private void Chx_mode_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_mode_RL1, this.Lbl_mode_RL1.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }
        /// <summary>
        /// Threshold range -19999 to 99999, with the last argument computed from the input type as
        /// in Chx_fin_affichage_LinkClicked. The second threshold and the RL2 to RL4 thresholds use
        /// the same pattern.
        /// </summary>
        private void Chx_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil1_RL1, this.Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil1_RL1, this.Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        private void Chx_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil2_RL1, this.Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil2_RL1, this.Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// The control and label passed here carry no relay number, unlike the other RL1 handlers.
        /// </summary>
        private void Chx_indication_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_indication_RL, this.Lbl_indication_RL.Text, 0, this.Visu_alarme, 0, 0, 0, "");
        }
        /// <summary>
        /// Also uses the unnumbered Chx_relais_RL and Lbl_relais_RL, with the Relais_alarme list.
        /// </summary>
        private void Chx_relais_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_relais_RL, this.Lbl_relais_RL.Text, 0, this.Relais_alarme, 0, 0, 0, "");
        }
        /// <summary>
        /// List-type call (0) with the Hysteresis array and no numeric limits.
        /// </summary>
        private void Chx_hysteresis_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_hysteresis_RL1, this.Lbl_hysteresis_RL1.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }
        /// <summary>
        /// The range starts at 0 rather than -19999, so the hysteresis value cannot go negative;
        /// the last argument follows the same input-type rule as the thresholds.
        /// </summary>
        private void Chx_valeur_hyst_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_valeur_hyst_RL1, this.Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_valeur_hyst_RL1, this.Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// Time delays range from 0 to 250 with a fixed last argument of 1 and no unit, whatever
        /// the input type.
        /// </summary>
        private void Chx_tempo1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo1_RL1, this.Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_tempo2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo2_RL1, this.Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }
        /// <summary>
        /// List-type call (0) with the Flag_OffOn array and no numeric limits.
        /// </summary>
        private void Chx_securite_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_securite_RL1, this.Lbl_securite_RL1.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }
        /// <summary>
        /// The two memo handlers both use the Flag_OffOn list, on the unnumbered Chx_memo_alarme_RL
        /// and Chx_memo_relais_RL controls.
        /// </summary>
        private void Chx_memo_alarme_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_memo_alarme_RL, this.Lbl_memo_alarme_RL.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_memo_relais_RL, this.Lbl_memo_relais_RL.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }
        #endregion
        #region RL2
        /// <summary>
        /// RL2 handlers repeat the RL1 arguments on the RL2 controls and labels.
        /// </summary>
        private void Chx_mode_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_mode_RL2, this.Lbl_mode_RL2.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }
        /// <summary>
        /// Same threshold range and input-type rule as Chx_seuil1_RL1_LinkClicked.
        /// </summary>
        private void Chx_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil1_RL2, this.Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil1_RL2, this.Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        private void Chx_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil2_RL2, this.Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil2_RL2, this.Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// List-type call (0) with the Hysteresis array and no numeric limits, for RL2.
        /// </summary>
        private void Chx_hysteresis_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_hysteresis_RL2, this.Lbl_hysteresis_RL2.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }
        /// <summary>
        /// Minimum 0, as for RL1, with the last argument chosen by input type.
        /// </summary>
        private void Chx_valeur_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_valeur_hyst_RL2, this.Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_valeur_hyst_RL2, this.Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// Delays range from 0 to 250 with a last argument of 1, the same for both RL2 delays.
        /// </summary>
        private void Chx_tempo1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo1_RL2, this.Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_tempo2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo2_RL2, this.Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_securite_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_securite_RL2, this.Lbl_securite_RL2.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }
        #endregion
        #region RL3
        /// <summary>
        /// RL3 handlers repeat the RL1 pattern on the RL3 controls and labels.
        /// </summary>
        private void Chx_mode_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_mode_RL3, this.Lbl_mode_RL3.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }
        private void Chx_seuil1_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil1_RL3, this.Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil1_RL3, this.Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        private void Chx_seuil2_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil2_RL3, this.Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil2_RL3, this.Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// List-type call (0) with the Hysteresis array and no numeric limits, for RL3.
        /// </summary>
        private void Chx_hysteresis_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_hysteresis_RL3, this.Lbl_hysteresis_RL3.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_valeur_hyst_RL3, this.Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_valeur_hyst_RL3, this.Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// The same 0 to 250 delay limits apply to both RL3 delays.
        /// </summary>
        private void Chx_tempo1_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo1_RL3, this.Lbl_tempos_RL3.Text, 1, null, 0, 250, 1, "");
        }
        private void Chx_tempo2_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_tempo2_RL3, this.Lbl_tempos_RL3.Text, 1, null, 0, 250, 1, "");
        }
        /// <summary>
        /// List-type call (0) with the Flag_OffOn array and no numeric limits, for RL3.
        /// </summary>
        private void Chx_securite_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_securite_RL3, this.Lbl_securite_RL3.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }
        #endregion
        #region RL4
        /// <summary>
        /// RL4 handlers repeat the same pattern on the RL4 controls and labels.
        /// </summary>
        private void Chx_mode_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_mode_RL4, this.Lbl_mode_RL4.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }
        /// <summary>
        /// Threshold range -19999 to 99999, with the last argument from Chx_point or Chx_resolution
        /// depending on Chx_type_entree.
        /// </summary>
        private void Chx_seuil1_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil1_RL4, this.Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil1_RL4, this.Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        private void Chx_seuil2_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_seuil2_RL4, this.Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_seuil2_RL4, this.Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        /// <summary>
        /// List-type call (0) with the Hysteresis array and no numeric limits, for RL4.
        /// </summary>
        private void Chx_hysteresis_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(this.Chx_hysteresis_RL4, this.Lbl_hysteresis_RL4.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }
        /// <summary>
        /// Minimum 0, so the RL4 hysteresis value, like those of RL1 to RL3, cannot be set
        /// negative.
        /// </summary>
        private void Chx_valeur_hyst_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                Configurer(this.Chx_valeur_hyst_RL4, this.Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 3 - Fcts.Recup_index(Chx_point.Text, this.Point), "");
            else
                Configurer(this.Chx_valeur_hyst_RL4, this.Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution.Text, this.Resolution_t), "");
        }
        #endregion
        #endregion
    }
}
