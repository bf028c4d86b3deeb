/*
 * Saves the form's configuration to a .jmc text file chosen by the user, and handles the clicks
 * that edit single settings or fold the panels of the form. Saving first clears some Tags and
 * removes generated link labels so they stay out of the file, then asks for a name. It writes a
 * header, one key=value line for each tagged LinkLabel found two levels deep in the form, and the
 * fixed-key tables Segments_v1, Segments_v2 and Mapping. Each Chx_ handler passes its control and
 * the caption of the matching Lbl_ label to Configurer, picking the list or numeric range from the
 * current text of other fields. Each Pic_ handler switches a panel between its header height and
 * its full height, then calls Mise_a_jour_affichage and Mise_a_jour_scroll so layout and scrolling
 * follow.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class EOLIS : System.Windows.Forms.Form
    {
        /*******************************************************************************
         * Enregistrement du fichier de configuration sous un nouveau nom              *
         *******************************************************************************/
        private void Enregistrer_configuration_2()
        {
            // ctrl_trouve and ctrl_a_suppr carry the result of each scan of Pnl_configure out of
            // the foreach, because the removal must happen after the enumeration has ended.
            // donnee_lue receives the bytes returned by Mise_a_jour_comm; its one-byte start value
            // is always replaced before it is read.
            bool ctrl_trouve = false;
            System.Windows.Forms.Control ctrl_a_suppr = null;
            byte[] donnee_lue = new byte[1];
            // Clears the Tag of the first 10 entries of Chx_pt_segment_entree and
            // Chx_pt_segment_affich and of the first 12 of Chx_adresse_modbus_mapping. The save
            // loop below writes only controls whose Tag is non-null and non-empty, so these
            // controls are left out of the file even if its walk reaches them.
            for (int cpt = 0; cpt < 12; cpt++)
            {
                if (cpt < 10)
                {
                    // The try lets an exception from the first two arrays (for example a null
                    // element) pass, so the mapping entry of the same pass is still cleared; if
                    // the entree element throws, the affich element of that index keeps its Tag.
                    // Chx_adresse_modbus_mapping has no such guard, so an exception there leaves
                    // the method before the dialog opens.
                    try
                    {
                        Chx_pt_segment_entree[cpt].Tag = null;
                        Chx_pt_segment_affich[cpt].Tag = null;
                    }
                    catch
                    {
                    }
                }
                Chx_adresse_modbus_mapping[cpt].Tag = null;
            }
            // Removes each control of Pnl_configure whose Tag text is "linklabel", one per pass.
            // Disposing a control takes it out of its parent's Controls collection, which would
            // break a running foreach, so each pass stops at the first match, disposes it after
            // the enumeration and scans again. The loop ends on the first pass that finds none,
            // and with no such control it runs once and does nothing.
            do
            {
                ctrl_trouve = false;
                foreach (System.Windows.Forms.Control ctrl in Pnl_configure.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString() == "linklabel")
                    {
                        ctrl_trouve = true;
                        ctrl_a_suppr = ctrl;
                        break;
                    }
                }
                if (ctrl_trouve == true)
                {
                    ctrl_a_suppr.Visible = false;
                    ctrl_a_suppr.Dispose();
                    // Forces a full collection and waits for finalizers after every single
                    // removal, so this cost is paid once per removed control.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }
            } while (ctrl_trouve == true);

            // Proposes the name currently shown in Lbl_nom_fichier_clair and limits the dialog to
            // .jmc files.
            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            {
                {
                    // On Cancel nothing is written and Fichier_en_cours keeps its value, but the
                    // link labels removed above stay removed and the display is still refreshed
                    // below.
                    if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Opens with append set to false, so an existing file is overwritten;
                            // Encoding.UTF8 also writes a byte-order mark before the first line.
                            StreamWriter sw = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);
                            // Header: the literal 2.0, then Lg_ followed by the i_Langue value of
                            // the GENERAL section of the ini file, the literal 95, then the two
                            // sizes. The first three lines carry no key, so they can only be told
                            // apart by their position.
                            sw.WriteLine("2.0");
                            sw.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                            sw.WriteLine("95");
                            sw.WriteLine("Taille_config=" + Taille_config.ToString());
                            sw.WriteLine("Taille_param=" + Taille_param.ToString());
                            // The serial number, designation and firmware texts are stored under
                            // the numeric keys 0, 4 and 7.
                            sw.WriteLine("0=" + Chx_num_serie.Text);
                            sw.WriteLine("4=" + Chx_designation.Text);
                            sw.WriteLine("7=" + Chx_firmware.Text);
                            // The comment text is written raw, so any line breaks it holds go into
                            // the file; the entry is closed by the literal {@# rather than by the
                            // end of the line.
                            sw.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");
                            // Visits only the form's direct children and their direct children; a
                            // LinkLabel nested deeper is not saved. The type test compares the
                            // first 30 characters of ToString() with the LinkLabel type name; a
                            // control whose ToString() is shorter makes Substring throw, and the
                            // empty catch turns that into a skip.
                            foreach (System.Windows.Forms.Control ctrl_a in Controls)
                            {
                                foreach (System.Windows.Forms.Control ctrl in ctrl_a.Controls)
                                {
                                    try
                                    {
                                        if (ctrl.Tag != null && ctrl.Tag.ToString() != "" && ctrl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                        {
                                            // Mise_a_jour_comm gets false, the label and its text;
                                            // a non-null byte array is written as bytes, while a
                                            // null result makes the code fall back to the label
                                            // text.
                                            donnee_lue = Mise_a_jour_comm(false, ((System.Windows.Forms.LinkLabel)ctrl), ctrl.Text, "", "", "");
                                            if (donnee_lue == null)
                                            {
                                                // Looks the label text up in the jagged table
                                                // MAP_config_suppl and writes a match as
                                                // Tag=row;col. Example: text found at row 1, column
                                                // 2 gives Tag=1;2. On a match cpt2 is pushed past
                                                // the end so the outer loop stops.
                                                int cpt2 = 0;
                                                int cpt3 = 0;
                                                for (cpt2 = 0; cpt2 < MAP_config_suppl.Length; cpt2++)
                                                {
                                                    for (cpt3 = 0; cpt3 < MAP_config_suppl[cpt2].Length; cpt3++)
                                                    {
                                                        if (ctrl.Text == MAP_config_suppl[cpt2][cpt3])
                                                        {
                                                            sw.WriteLine(ctrl.Tag.ToString() + "=" + cpt2 + ";" + cpt3);
                                                            cpt2 = MAP_config_suppl.Length + 1;
                                                        }
                                                    }
                                                }
                                                // cpt2 equals the table length here only when the
                                                // text matched no entry; the label text itself is
                                                // then written.
                                                if (cpt2 == MAP_config_suppl.Length)
                                                {
                                                    sw.WriteLine(ctrl.Tag.ToString() + "=" + ctrl.Text);
                                                }
                                            }
                                            else
                                            {
                                                // Each byte is written as its decimal value followed
                                                // by a semicolon, so {1, 200} gives Tag=1;200; and
                                                // an empty array gives Tag= with nothing after it.
                                                string valeur_tag = "";
                                                for (int cpt2 = 0; cpt2 < donnee_lue.Length; cpt2++)
                                                {
                                                    valeur_tag = valeur_tag + donnee_lue[cpt2] + ";";
                                                }
                                                sw.WriteLine(ctrl.Tag.ToString() + "=" + valeur_tag);
                                            }

                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // Writes 99 pairs from Segments_v1 under keys that step by 8, the
                            // second key of each pair 4 above the first: index 0 uses 312 and 316,
                            // index 98 uses 1096 and 1100. Each pass has its own try, so a failing
                            // element skips only that pass; if the second write fails, the first
                            // line of the pair is already in the file.
                            for (int cpt = 0; cpt < 99; cpt++)
                            {
                                try
                                {
                                    sw.WriteLine(Convert.ToString(312 + (8 * cpt)) + "=" + Segments_v1[cpt, 0].ToString());
                                    sw.WriteLine(Convert.ToString(316 + (8 * cpt)) + "=" + Segments_v1[cpt, 1].ToString());
                                }
                                catch
                                {
                                }
                            }
                            // Same layout for Segments_v2: index 0 uses 8002 and 8006, index 98
                            // uses 8786 and 8790.
                            for (int cpt = 0; cpt < 99; cpt++)
                            {
                                try
                                {
                                    sw.WriteLine(Convert.ToString(8002 + (8 * cpt)) + "=" + Segments_v2[cpt, 0].ToString());
                                    sw.WriteLine(Convert.ToString(8006 + (8 * cpt)) + "=" + Segments_v2[cpt, 1].ToString());
                                }
                                catch
                                {
                                }
                            }
                            // Writes 174 Mapping values under consecutive keys 11964 through
                            // 12137, each entry guarded on its own.
                            for (int cpt = 0; cpt < 174; cpt++)
                            {
                                try
                                {
                                    sw.WriteLine(Convert.ToString(11964 + cpt) + "=" + Mapping[cpt].ToString());

                                }
                                catch
                                {
                                }
                            }
                            // Flush, Close and Dispose release the file before its name is
                            // recorded.
                            sw.Flush();
                            sw.Close();
                            sw.Dispose();
                            // Fichier_en_cours changes only once every write above has run without
                            // an uncaught exception.
                            Fichier_en_cours = SaveFileDialog.FileName;
                            // The label shows the part after the last backslash: D:\x\a.jmc gives
                            // a.jmc; a path without a backslash gives LastIndexOf -1 and is shown
                            // whole.
                            Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring((Fichier_en_cours.LastIndexOf("\\") + 1),
                                                                                    (Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1));
                        }
                        catch
                        {
                            // Any uncaught exception while opening or writing ends in this one
                            // message, and neither Fichier_en_cours nor the name label is updated.
                            MessageBox.Show("impossible d'enregistrer ici...");
                        }
                    }
                    // Runs whether the dialog was confirmed, cancelled or the write failed, so the
                    // display reflects the removed link labels in every case.
                    Mise_a_jour_affichage();
                }
            }
        }

        /// <summary>
        /// Folds or unfolds the information panel. When its height equals the header label it opens
        /// to 10 pixels below the bottom of Chx_commentaire and shows Images[0]; otherwise it
        /// shrinks to the header and shows Images[1]. Any other height counts as open, so the next
        /// click folds it.
        /// </summary>
        private void Pic_infos_Click(object sender, System.EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                Pnl_infos.Height = Chx_commentaire.Top + Chx_commentaire.Height + 10;
                Pic_infos.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_infos.Height = Lbl_infos.Height;
                Pic_infos.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// List form: mode 0 with the Capteur_RTD list; the three numeric arguments are 0 and the
        /// unit is empty, as in every list handler here.
        /// </summary>
        private void Chx_capteur_RTD_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_capteur_RTD_v1, Lbl_capteur_RTD_v1.Text, 0, Capteur_RTD, 0, 0, 0, "");
        }

        /// <summary>
        /// Same list form with Calibre_tension_v1 for the voltage calibre of channel 1.
        /// </summary>
        private void Chx_calibre_tension_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_calibre_tension_v1, Lbl_calibre_tension_v1.Text, 0, Calibre_tension_v1, 0, 0, 0, "");
        }

        private void Chx_calibre_courant_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_calibre_courant_v1, Lbl_calibre_courant_v1.Text, 0, Calibre_courant, 0, 0, 0, "");
        }

        private void Chx_point_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_point_v1, Lbl_point_v1.Text, 0, Point, 0, 0, 0, "");
        }

        /// <summary>
        /// Numeric form: mode 1, no list, range -19999 to 99999. For Type_entree[0] or [1] the
        /// seventh argument is 4 minus the index of Chx_point_v1 in Point (index 1 gives 3); for
        /// any other type it is 1 minus the index of Chx_resolution_v1 in Resolution_pt_tc (index 0
        /// gives 1, index 1 gives 0). Changing the point or resolution therefore changes this
        /// argument at the next click.
        /// </summary>
        private void Chx_debut_affichage_v1_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
            {
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else
            {
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        /// <summary>
        /// Same rule as the start of the display range, applied to the end field.
        /// </summary>
        private void Chx_fin_affichage_v1_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
            {
                Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else
            {
                Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        /// <summary>
        /// The list depends on the input type: Resolution_pp for Type_entree[0] or [1],
        /// Resolution_pt_tc otherwise, the same table whose index sets the argument of the range
        /// fields.
        /// </summary>
        private void Chx_resolution_v1_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
            {
                Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, 0, Resolution_pp, 0, 0, 0, "");
            }
            else
            {
                Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, 0, Resolution_pt_tc, 0, 0, 0, "");
            }
        }

        private void Chx_cutoff_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_cutoff_v1, Lbl_cutoff_v1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        /// <summary>
        /// Unlike the display range, the cut-off value always takes its argument from Chx_point_v1,
        /// whatever the input type.
        /// </summary>
        private void Chx_valeur_cutoff_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_valeur_cutoff_v1, Lbl_cutoff_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
        }

        private void Chx_filtre_v1_Click(object sender, System.EventArgs e)
        {
            // Range 0 to 250 with Div_tempos as the seventh argument and the unit s.
            Configurer(Chx_filtre_v1, Lbl_filtre_v1.Text, 1, null, 0, 250, Div_tempos, "s");
        }

        /// <summary>
        /// Offset follows the same input-type rule as the display range.
        /// </summary>
        private void Chx_offset_v1_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
            {
                Configurer(Chx_offset_v1, Lbl_offset_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else
            {
                Configurer(Chx_offset_v1, Lbl_offset_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        /// <summary>
        /// Same fold rule for the channel 1 panel, which opens down to the bottom of Chx_offset_v1.
        /// </summary>
        private void Pic_voie1_Click(object sender, System.EventArgs e)
        {
            if (Pnl_reference_entree.Height == Lbl_voie1.Height)
            {
                Pnl_reference_entree.Height = Chx_offset_v1.Top + Chx_offset_v1.Height;
                Pic_voie1.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_reference_entree.Height = Lbl_voie1.Height;
                Pic_voie1.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Acts on Chx_unite_v1 and Lbl_unite_v1 with the Unite list.
        /// </summary>
        private void Chx_unite_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_unite_v1, Lbl_unite_v1.Text, 0, Unite, 0, 0, 0, "");
        }

        /// <summary>
        /// The channel 2 handlers mirror the channel 1 ones, reading Chx_type_entree_v2,
        /// Chx_point_v2 and Chx_resolution_v2 instead.
        /// </summary>
        private void Chx_point_v2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_point_v2, Lbl_point_v2.Text, 0, Point, 0, 0, 0, "");
        }

        private void Chx_debut_affichage_v2_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
            {
                Configurer(Chx_debut_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
            }
            else
            {
                Configurer(Chx_debut_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
            }
        }

        private void Chx_fin_affichage_v2_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
            {
                Configurer(Chx_fin_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
            }
            else
            {
                Configurer(Chx_fin_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
            }
        }

        private void Chx_resolution_v2_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
            {
                Configurer(Chx_resolution_v2, Lbl_resolution_v2.Text, 0, Resolution_pp, 0, 0, 0, "");
            }
            else
            {
                Configurer(Chx_resolution_v2, Lbl_resolution_v2.Text, 0, Resolution_pt_tc, 0, 0, 0, "");
            }
        }

        private void Chx_cutoff_v2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_cutoff_v2, Lbl_cutoff_v2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        private void Chx_valeur_cutoff_v2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_valeur_cutoff_v2, Lbl_cutoff_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
        }

        private void Chx_filtre_v2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_filtre_v2, Lbl_filtre_v2.Text, 1, null, 0, 250, Div_tempos, "s");
        }

        /// <summary>
        /// Offset of channel 2 follows the input-type rule of its display range.
        /// </summary>
        private void Chx_offset_v2_Click(object sender, System.EventArgs e)
        {
            if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
            {
                Configurer(Chx_offset_v2, Lbl_offset_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
            }
            else
            {
                Configurer(Chx_offset_v2, Lbl_offset_v2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
            }
        }

        /// <summary>
        /// The bounds become -10000 and 10000 before the call, with 2 as the seventh argument and
        /// no unit.
        /// </summary>
        private void Chx_coef_v1_Click(object sender, System.EventArgs e)
        {
            float f_min = -1;
            float f_max = 1;
            f_min = f_min * 10000;
            f_max = f_max * 10000;
            Configurer(Chx_coef_v1, Lbl_formule1.Text, 1, null, f_min, f_max, 2, "");
        }

        private void Chx_coef_v2_Click(object sender, System.EventArgs e)
        {
            float f_min = -1;
            float f_max = 1;
            f_min = f_min * 10000;
            f_max = f_max * 10000;
            Configurer(Chx_coef_v2, Lbl_formule2.Text, 1, null, f_min, f_max, 2, "");
        }

        /// <summary>
        /// SA1 assignment uses the Affectation list.
        /// </summary>
        private void Chx_affectation_SA1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_affectation_SA1, Lbl_affectation_SA1.Text, 0, Affectation, 0, 0, 0, "");
        }

        private void Chx_memo_SA1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_memo_SA1, Lbl_memo_SA1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        private void Chx_limite_SA1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_limite_SA1, Lbl_limite_SA1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        /// <summary>
        /// Range chosen from the SA1 calibre: Calibre_SA[0], [1] or [7] give 0 to 210 mA, [2] gives
        /// 0 to 110 mA, [3] or [4] give 0 to 55 V, [5] or [6] give 0 to 110 V.
        /// </summary>
        private void Chx_limite_basse_SA1_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[2])
            {
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[3] || Chx_calibre_SA1.Text == Calibre_SA[4])
            {
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[5] || Chx_calibre_SA1.Text == Calibre_SA[6])
            {
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
            else if (Chx_designation.Text.Length < 10 || (Chx_designation.Text.Substring(6, 4) != "9150"
            && Chx_designation.Text.Substring(6, 4) != "9300"))
            {
                // Any other calibre is settled by the designation. The Length test runs first, so
                // Substring(6, 4) is only taken on text of at least 10 characters. Shorter text,
                // or text whose characters 6 to 9 are neither 9150 nor 9300, gets -110 to 110 V.
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
            }
            else
            {
                // Reached only when the designation holds 9150 or 9300 at position 6, for example
                // 9300 there gives 0 to 110 V.
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
        }

        /// <summary>
        /// Same table as the low limit, so both SA1 limits share one range for a given calibre and
        /// designation.
        /// </summary>
        private void Chx_limite_haute_SA1_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[2])
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[3] || Chx_calibre_SA1.Text == Calibre_SA[4])
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[5] || Chx_calibre_SA1.Text == Calibre_SA[6])
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
            else if (Chx_designation.Text.Length < 10 || (Chx_designation.Text.Substring(6, 4) != "9150"
            && Chx_designation.Text.Substring(6, 4) != "9300"))
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
            }
            else
            {
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
        }

        /// <summary>
        /// Channel 2 panel opens down to the bottom of Chx_offset_v2.
        /// </summary>
        private void Pic_voie2_Click(object sender, System.EventArgs e)
        {
            if (Pnl_voie2.Height == Lbl_voie2.Height)
            {
                Pnl_voie2.Height = Chx_offset_v2.Top + Chx_offset_v2.Height;
                Pic_voie2.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_voie2.Height = Lbl_voie2.Height;
                Pic_voie2.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Channel 3 panel opens down to the bottom of Lbl_affichage_v3.
        /// </summary>
        private void Pic_voie3_Click(object sender, System.EventArgs e)
        {
            if (Pnl_voie3.Height == Lbl_voie3.Height)
            {
                Pnl_voie3.Height = Lbl_affichage_v3.Top + Lbl_affichage_v3.Height;
                Pic_voie3.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_voie3.Height = Lbl_voie3.Height;
                Pic_voie3.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// SA2 panel opens down to the bottom of Lbl_valeur_limite_SA2.
        /// </summary>
        private void Pic_SA2_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Each relay panel RL1 to RL4 opens down to the bottom of its own Lbl_memo_relais_ label,
        /// with the same toggle rule.
        /// </summary>
        private void Pic_RL1_Click(object sender, System.EventArgs e)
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

        private void Pic_RL2_Click(object sender, System.EventArgs e)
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

        private void Pic_RL3_Click(object sender, System.EventArgs e)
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

        private void Pic_RL4_Click(object sender, System.EventArgs e)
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

        private void Chx_affectation_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_affectation_SA2, Lbl_affectation_SA2.Text, 0, Affectation, 0, 0, 0, "");
        }

        /// <summary>
        /// SA2 calibre uses the Calibre_SA list, whose text drives the ranges of the SA2 fields
        /// below.
        /// </summary>
        private void Chx_calibre_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, Calibre_SA, 0, 0, 0, "");
        }

        /// <summary>
        /// Only Calibre_SA[7] (0 to 200 mA) and Calibre_SA[8] (0 to 100 V) are handled; with any
        /// other calibre the click does nothing. For [7] this bound is 200, while the limit fields
        /// allow 210.
        /// </summary>
        private void Chx_depart_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[7])
            {
                Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[8])
            {
                Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
            }
        }

        /// <summary>
        /// Same two cases as the start of the output range.
        /// </summary>
        private void Chx_arrivee_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[7])
            {
                Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[8])
            {
                Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
            }
        }

        /// <summary>
        /// The scale follows the source in Chx_affectation_SA2. Affectation[0] reads the channel 1
        /// settings and [1] those of channel 2, both with the input-type rule of the display range.
        /// [2] uses only Chx_point_v3, with no type test, and any other assignment leaves the click
        /// without effect.
        /// </summary>
        private void Chx_debut_echelle_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_affectation_SA2.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
                {
                    Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA2.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
                {
                    Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA2.Text == Affectation[2])
            {
                Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        /// <summary>
        /// Same choice of source for the end of the scale.
        /// </summary>
        private void Chx_fin_echelle_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_affectation_SA2.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
                {
                    Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA2.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
                {
                    Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA2.Text == Affectation[2])
            {
                Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        private void Chx_memo_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_memo_SA2, Lbl_memo_SA2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        /// <summary>
        /// The order differs from the limits: [2] is tested after [3] and [4], and every calibre
        /// not listed, including [5], [6] and [8], gets 0 to 110 V.
        /// </summary>
        private void Chx_securite_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
            {
                Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
            {
                Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 55, 1, "V");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[2])
            {
                Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 110, 1, "mA");
            }
            else
            {
                Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 110, 1, "V");
            }
        }

        private void Chx_limite_SA2_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_limite_SA2, Lbl_limite_SA2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        /// <summary>
        /// Same ranges as the SA1 low limit, but any calibre not listed gets -110 to 110 V, with no
        /// check of the designation.
        /// </summary>
        private void Chx_limite_basse_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
            {
                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[2])
            {
                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
            {
                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[5] || Chx_calibre_SA2.Text == Calibre_SA[6])
            {
                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
            }
            else
            {
                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
            }
        }

        /// <summary>
        /// Same table as the SA2 low limit, so both SA2 limits share one range per calibre.
        /// </summary>
        private void Chx_limite_haute_SA2_Click(object sender, System.EventArgs e)
        {
            if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
            {
                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[2])
            {
                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
            {
                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
            }
            else if (Chx_calibre_SA2.Text == Calibre_SA[5] || Chx_calibre_SA2.Text == Calibre_SA[6])
            {
                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
            }
            else
            {
                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
            }
        }
    }
}
