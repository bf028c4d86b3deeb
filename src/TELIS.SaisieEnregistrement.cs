/*
 * Handles the clicks of a configuration form for a device with process input, analog output,
 * segment points and Modbus settings. Clicking a setting's LinkLabel calls Configurer with that
 * control, its caption and either a list of allowed texts or numeric bounds, a decimal count and a
 * unit. Btn_ok_Click then validates the typed value and sends it online or offline. It also copies
 * segment and mapping values into the Segments and Mapping arrays. The header pictures fold or
 * unfold their panels, and the two save methods write every tagged LinkLabel, Segments and Mapping
 * to a .jmc text file as tag=value lines.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SETLINE
{
    public partial class TELIS : System.Windows.Forms.Form
    {

        //#######################################################################################################
        private void Btn_ok_Click(object sender, System.EventArgs e)
        {
            //on desactive le bouton pour eviter d'enregistrer 
            //deux fois à la suite si il y a une erreur
            Btn_ok.Enabled = false;

            // ASCII is used only by the device-name branch below. Any non-ASCII character becomes
            // '?' (63), which lies in the rejected 58..64 range, so accented letters are refused.
            System.Text.Encoding Encodage_Caracteres = System.Text.Encoding.ASCII;


            // Tests_valeur receives the current text, the typed text, the decimal position and the
            // allowed bounds. Its result is the string that gets sent and stored in the numeric
            // branch.
            string str_valeur_decoupe = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);


            // A decimal position below 5 takes the numeric path. Any higher value takes the text
            // path in the else branch, which skips Tests_valeur's result.
            if (Position_virgule < 5)
            {
                // The entry is kept only when the processed value has the same number as what was
                // typed, so a value that Tests_valeur had to change is refused rather than
                // silently altered.
                if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(str_valeur_decoupe))
                {
                    //on ecrit aussi dans le label
                    if (Lbl_status.Text != "O f f l i n e")
                    {
                        //on envoit la commande en ligne
                        Mise_a_jour_Online(Retour_chx, str_valeur_decoupe);
                    }
                    else
                    {
                        //on envoit la commande hors ligne
                        Mise_a_jour_comm(false, Retour_chx, str_valeur_decoupe, "", "", "");
                        // Offline, the link label itself is set to the processed value here.
                        // Online, the label is left to Mise_a_jour_Online.
                        Retour_chx.Text = str_valeur_decoupe;
                    }



                    // Tags 312 to 1103 are segment addresses, laid out as in the save loops:
                    // 312+8n holds column 0 and 316+8n holds column 1 of row n.
                    if (Convert.ToInt16(Retour_chx.Tag) > 311 && Convert.ToInt16(Retour_chx.Tag) < 1104)
                    {
                        // The left side divides a floating value, the right side uses integer
                        // division, so the two agree only when the tag offset is a multiple of 8.
                        // Tag 320 gives 1 == 1, which is row 1 column 0; tag 324 gives 1.5 vs 1,
                        // which is row (324-316)/8 = 1, column 1.
                        if ((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 312) / 8 == (Convert.ToInt16(Retour_chx.Tag.ToString()) - 312) / 8)
                        {
                            // Row index (tag-312)/8, so tags 312..1096 map to rows 0..98, matching
                            // the 99 rows written when saving.
                            Segments[(Convert.ToInt16(Retour_chx.Tag) - 312) / 8, 0] = Retour_chx.Text;
                        }
                        else
                        {
                            // Subtracting 316 rather than 312 aligns the second slot of the block
                            // onto the same row as its first slot.
                            Segments[(Convert.ToInt16(Retour_chx.Tag) - 316) / 8, 1] = Retour_chx.Text;
                        }
                    }
                    // Tags from 11964 upward are mapping entries. Tag 11970, for example, lands in
                    // Mapping[6]; the save methods write 174 such entries.
                    if (Convert.ToInt16(Retour_chx.Tag) > 11963)
                    {
                        // This index is not bounded by the shown code; only tags 11964..12137 are
                        // written back by the save methods.
                        Mapping[Convert.ToInt16(Retour_chx.Tag) - 11964] = Retour_chx.Text;
                    }


                }
                else
                {
                    // Re-enabling the button and returning leaves the editor open, so the user can
                    // correct the refused value without the display being refreshed.
                    Btn_ok.Enabled = true;
                    // Stop_Configurer is not reached on this path.
                    return;
                }
            }
            else
            {
                // Le noms des appareils en 9232/9233/9320/9321 est désormais indiqué en attribut 2 - 12200
                if (Retour_chx.Tag.ToString() == "12200" || Retour_chx.Tag.ToString() == "12205" || Retour_chx.Tag.ToString() == "12210" || Retour_chx.Tag.ToString() == "12215")
                {
                    // The four device-name tags hold exactly 5 characters. Longer text is cut, and
                    // shorter text is padded with spaces, so "AB" becomes "AB   ".
                    if (Valeur_num.Text.Length > 5)
                    {
                        Valeur_num.Text = Valeur_num.Text.Substring(0, 5);
                    }
                    // After the cut, this loop only pads, so the text is always 5 characters when
                    // it is encoded.
                    while (Valeur_num.Text.Length < 5)
                    {
                        Valeur_num.Text += " ";
                    }
                    // The buffer is sized to the fixed name length, and the 5-character text fills
                    // it exactly.
                    byte[] strbyte = new byte[5];
                    Encodage_Caracteres.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, strbyte, 0);
                    for (int n = 0; n < 5; n++)
                    {
                        // Allowed bytes are 45..57 except 47 ('-', '.', digits), 65..90
                        // (upper-case letters) and 97..122 (lower-case letters). Everything else
                        // is flagged here.
                        if (strbyte[n] < 45 || (strbyte[n] > 57 && strbyte[n] < 65) || (strbyte[n] > 90 && strbyte[n] < 97) || strbyte[n] > 122 || strbyte[n] == 47)
                        {
                            // The space, code 32, falls in the rejected range but is let through
                            // because it is the padding character.
                            if (strbyte[n] != 32)
                            {
                                // The message shows the offending character taken from the text at
                                // the same position as the byte.
                                MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(n, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // Replace swaps every occurrence of that character in the name for
                                // a space, not only the one at position n. The byte buffer is not
                                // re-encoded afterwards.
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(n, 1), " ");
                            }

                        }
                    }

                }


                //attention .text
                Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
                //en offline:
                if (Lbl_status.Text == "O f f l i n e") { Retour_chx.Text = Valeur_num.Text; }
            }
            // Runs after both the numeric and text paths once a value has been accepted, so the
            // rest of the form reflects the new setting.
            Mise_a_jour_affichage();

            // Ends the edit session opened by one of the Configurer calls below. It is reached
            // only when the value was accepted.
            Stop_Configurer();

        }//********************************************************************************

        #region ----------------------------------------- ENTREE PROCEDE -------------------------------------------------------------
        //###############################################################################################
        private void Chx_fin_entree_v1_Click(object sender, System.EventArgs e)
        {

            // The bounds, decimal count and unit depend on the selected input type. Type_entree[3]
            // and any other type open no editor at all.
            if (Chx_type_entree.Text == Type_entree[0])  // cycle
            {
                // Numeric editors pass 1, no list, a minimum, a maximum, a decimal count and a
                // unit. The bounds are raw integers whose scale follows the decimal count.
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -2200, 2200, 2, "mA");
            }
            else
            {

                // For this type the range also depends on the voltage calibre. Only entries 16, 17
                // and 18 of Calibre_tension open an editor.
                if (Chx_type_entree.Text == Type_entree[1])
                {
                    // The lower limit is symmetric with the upper one only for this first calibre;
                    // the next one stops at -200.
                    if (Chx_calibre_tension_v1.Text == Calibre_tension[16])
                    { Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -1100, 1100, 1, "mV"); }

                    if (Chx_calibre_tension_v1.Text == Calibre_tension[17])
                    { Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -200, 1100, 2, "V"); }

                    if (Chx_calibre_tension_v1.Text == Calibre_tension[18])
                    { Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 22000, 2, "V"); }
                }

                else if (Chx_type_entree.Text == Type_entree[2])  // Potentiometre
                {
                    // The potentiometer range starts at 0, with no negative values.
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 1, "%");
                }

                //on aurait pu mettre -19990  mais cela est retenu comme 0
                else if (Chx_type_entree.Text == Type_entree[4])  // RTD
                {
                    // The RTD and TC branches use the same bounds and one decimal.
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");
                }
                else if (Chx_type_entree.Text == Type_entree[5])   // TC
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");
                }
            }

        }

        //###############################################################################################
        private void Chx_fonction_Click(object sender, System.EventArgs e)
        {

            // List editors pass 0, a string array of choices, zero bounds and an empty unit.
            Configurer(Chx_fonction, Lbl_fonction.Text, 0, Fonction, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_affichage_Click(object sender, System.EventArgs e)
        {

            Configurer(Chx_affichage, Lbl_affichage.Text, 0, Affichage, 0, 0, 0, "");

        }
        //###############################################################################################

        #endregion

        //***********************************************************************************************


        //###############################################################################################
        private void Chx_acces_prog_Click(object sender, System.EventArgs e)
        {
            // Acces_prog and Type_prog (next handler) are edited under the same caption,
            // Lbl_acces.
            Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_type_prog_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0, 0, 0, "");
        }
        //###############################################################################################


        #region ---------------------------- Sortie Analogique 1 -------------------------------------------------------------
        //###############################################################################################
        private void Chx_calibre_SA1_Click(object sender, System.EventArgs e)
        {

            // A designation with 'S' at index 10, or ending in "-VW" or "-ZS", offers the
            // current-output calibres; all others get Calibre_SA. Substring throws if the
            // designation is shorter than 11 characters.
            if ((Chx_designation.Text.Substring(10, 1).ToString() == "S") || (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-VW") || (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-ZS"))
            {
                //il s'agit d'une version avec sortie mA
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA_courant, 0, 0, 0, "");
            }
            else
            {
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0, 0, "");
            }

        }//********************************************************************************
        //###############################################################################################
        private void Chx_depart_SA1_Click(object sender, System.EventArgs e)
        {
            // Only calibres 7 and 8 open an editor for the start value. Any other calibre leaves
            // the click without effect.
            if ((Chx_calibre_SA1.Text == Calibre_SA[7]))
            {
                Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                // Characters 6..9 of the designation give the model code. Models 9150 and 9300 get
                // a range starting at 0, the others a symmetric -100..100.
                if (Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300")
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
            }

        }//********************************************************************************
        //###############################################################################################
        private void Chx_arrivee_SA1_Click(object sender, System.EventArgs e)
        {
            // Mirrors the start-value handler above with the same calibre and model rules.
            if ((Chx_calibre_SA1.Text == Calibre_SA[7]))
            {
                Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                if (Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300")
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
            }

        }//********************************************************************************
        //###############################################################################################
        private void Chx_debut_echelle_SA1_Click(object sender, System.EventArgs e)
        {
            //->04/09/2019<--  prise en compte du bit 50
            if ((Chx_mode_entree.Text == Mode_entree[0]) || (Chx_mode_entree.Text == Mode_entree[2]) || (Chx_affectation_SA1.Text == Affectation[0]))
            {
                //10/04/2017 point radical de la valeur  
                //placé dans le tag de l'entrée

                if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                {
                    //c'est le point position comme en entrée
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else if (Chx_type_entree.Text == Type_entree[3])
                {
                    //RTD
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                }
                else
                {
                    //thermocouple
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }

            else if (Chx_affectation_SA1.Text == Affectation[1])
            {
                //10/04/2017 point radical de la valeur et est placé dans le tag de l'entrée v2
                //debut echelle de la sortie en fonction du point de l'entrée v2
                Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
            }


        }//********************************************************************************
        //###############################################################################################
        private void Chx_fin_echelle_SA1_Click(object sender, System.EventArgs e)
        {
            //->04/09/2019<--  prise en compte du bit 50
            if ((Chx_mode_entree.Text == Mode_entree[0]) || (Chx_mode_entree.Text == Mode_entree[2]) || (Chx_affectation_SA1.Text == Affectation[0]))
            {
                //10/04/2017 point radical de la valeur 
                //et est placé dans le tag de l'entrée v1
                if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                {
                    //c'est le point position comme en entrée
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else if (Chx_type_entree.Text == Type_entree[3])
                {
                    //RTD
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                }
                else
                {
                    //thermocouple
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA1.Text == Affectation[1])
            {
                //fin echelle de la sortie en fonction du point de l'entrée v2
                Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
            }

        }//********************************************************************************
        //###############################################################################################
        private void Chx_securite_SA1_Click(object sender, System.EventArgs e)
        {
            // Safety value ranges by calibre: entries 0, 1 and 7 give 0..210 mA, entry 2 gives
            // 0..110 mA, entries 3 and 4 give 0..55 V, and entries 5 and 6 give 0..110 V.
            if ((Chx_calibre_SA1.Text == Calibre_SA[0]) || (Chx_calibre_SA1.Text == Calibre_SA[1]) || (Chx_calibre_SA1.Text == Calibre_SA[7]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[2])
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "mA");
            }
            else if ((Chx_calibre_SA1.Text == Calibre_SA[3]) || (Chx_calibre_SA1.Text == Calibre_SA[4]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 55, 1, "V");
            }
            else if ((Chx_calibre_SA1.Text == Calibre_SA[5]) || (Chx_calibre_SA1.Text == Calibre_SA[6]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
            else
            {
                // Every remaining calibre, including 8, falls here. Models 9150 and 9300 get
                // 0..110, and others get the symmetric -110..110.
                if (Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300")
                {
                    Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, -110, 110, 1, "V");
                }
                else
                {
                    Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
                }
            }
        }//********************************************************************************

        #endregion

        #region ----------------------------------------- MODBUS -------------------------------------------------------------




        //################################################################################################
        private void Chx_vitesse_modbus_Click(object sender, System.EventArgs e)
        {
            // The speed is chosen from the Vitesse_modbus list.
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }

        //################################################################################################
        private void Chx_adresse_modbus_Click(object sender, System.EventArgs e)
        {
            // Edits Chx_esc_modbus with a numeric range of 1..254 and no decimals, under the
            // caption Lbl_esc_modbus.
            Configurer(Chx_esc_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
        }
        #endregion

        #region Segments
        //#######################################################################################
        private void Chx_segment_Click(object sender, System.EventArgs e)
        {
            // Shared by the creation loop below.
            int n;

            // The ten row controls and their Click handlers are created only on the first opening.
            // Later openings reuse them, so no handler is attached twice. The three arrays must
            // already hold at least 10 slots.
            if (First_open)
            {
                //on crée les linklabels pour voir les segments
                //c'est la seule page d'un formulaire
                for (n = 0; n < 10; n++)
                {
                    // 1er linklabel
                    Lbl_pt_segment[n] = new Label();
                    // Adding to Pnl_segment before setting geometry makes each row a child of the
                    // sliding panel, so the rows move with it.
                    Pnl_segment.Controls.Add(Lbl_pt_segment[n]);
                    // The row width runs from the left margin up to the input column, minus one
                    // more margin.
                    Lbl_pt_segment[n].Size = new Size(Lbl_pt_entree_segment.Left - 2 * Lbl_nbre_pts_segment.Left, Lbl_nbre_pts_segment.Height);
                    // Rows are stacked under Pic_prec_page_segment, one row height apart. Row 3,
                    // for example, has its top at Pic.Top + Pic.Height + 3 × row height.
                    Lbl_pt_segment[n].Location = new Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * n);
                    // Names end with the row index, which keeps each row's three controls
                    // identifiable.
                    Lbl_pt_segment[n].Name = "Lbl_pt_segment_" + n;
                    Lbl_pt_segment[n].TextAlign = ContentAlignment.TopLeft;
                    Lbl_pt_segment[n].Visible = true;
                    //*******************************************************
                    //Entree
                    Chx_pt_segment_entree[n] = new LinkLabel();
                    // The input-value column is aligned under Lbl_pt_entree_segment and uses its
                    // width.
                    Pnl_segment.Controls.Add(Chx_pt_segment_entree[n]);
                    Chx_pt_segment_entree[n].Size = new Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_entree[n].Location = new Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * n);
                    Chx_pt_segment_entree[n].Name = "Chx_pt_segment_entree_" + n;
                    Chx_pt_segment_entree[n].TextAlign = ContentAlignment.TopLeft;
                    // All ten input labels share one handler.
                    Chx_pt_segment_entree[n].Click += new System.EventHandler(this.Chx_pt_segment_entree_Click);
                    Chx_pt_segment_entree[n].Visible = true;
                    //*******************************************************
                    //Sortie
                    Chx_pt_segment_affich[n] = new LinkLabel();
                    // The display-value column is aligned under Lbl_pt_sortie_segment.
                    Pnl_segment.Controls.Add(Chx_pt_segment_affich[n]);
                    Chx_pt_segment_affich[n].Size = new Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_affich[n].Location = new Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * n);
                    Chx_pt_segment_affich[n].Name = "Chx_pt_segment_affich_" + n;
                    Chx_pt_segment_affich[n].TextAlign = ContentAlignment.TopLeft;
                    // All ten display labels share one handler.
                    Chx_pt_segment_affich[n].Click += new System.EventHandler(this.Chx_pt_segment_affich_Click);
                    Chx_pt_segment_affich[n].Visible = true;
                }
                // Cleared only after all ten rows exist.
                First_open = false;
            }
            // Every opening starts on the first page of segment points.
            Page_segment = 0;
            //on affiche le bouton de retour
            Pnl_segment.Top = -Pnl_segment.Height;
            // The panel starts fully above the visible area, at -Height, and slides down from
            // there.
            Pnl_segment.Visible = true;
            //on l'amène au premier plan
            Pnl_segment.BringToFront();
            // Brought to front after the segment panel, so the return bar stays on top of it.
            Pnl_retour.BringToFront();
            // The return button is the way back out of this full-form view.
            Btn_retour.Visible = true;
            //on le fait descendre délicatement
            do
            {
                // Moves 3 pixels per pass. With a panel height of 201 and a return bar of 40, it
                // stops at 42 after 81 passes.
                Pnl_segment.Top = Pnl_segment.Top + 3;
            }
            while (Pnl_segment.Top < Pnl_retour.Height);
            // Snaps to the exact resting position, since the 3-pixel steps can overshoot it.
            Pnl_segment.Top = Pnl_retour.Height;

            //on cache toutes les autres parties du formulaire
            foreach (Control c1 in this.Controls)
            {
                // Only direct children of the form are hidden. Their own children stay as they are
                // and disappear with their parent.
                if (c1.Visible == true)
                {
                    // The return bar and the segment panel are the two controls kept visible.
                    if ((c1.Name != Pnl_retour.Name) && (c1.Name != Pnl_segment.Name))
                    {
                        // Hidden controls are not restored by this handler.
                        c1.Visible = false;
                    }
                }

            }


            //on fait les tests de validité

            Verif_continuite_segment();


            //on empeche de descendre en hauteur
            Btn_total_mini.Enabled = false;
            // The form is shrunk to the fixed low height while the segment view is shown.
            this.Height = Constantes.Basse_hauteur;

            // on met à jour les segments qui sont affichés(dans la boucle)
            Mise_a_jour_affichage();


        }
        #endregion
        #region Page principale
        //#######################################################################################
        private void Pic_parametres0_Click(object sender, System.EventArgs e)
        {
            // A panel whose height equals its header label counts as folded. Clicking unfolds it
            // down to the bottom of Lbl_acces, and clicking again folds it.
            if (Pnl_parametres.Height == Lbl_parametres0.Height)
            {
                Pnl_parametres.Height = Lbl_acces.Top + Lbl_acces.Height;
                // Image 0 marks an unfolded panel and image 1 a folded one; the other panel
                // toggles follow the same convention.
                Pic_params_appareil.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_parametres.Height = Lbl_parametres0.Height;
                Pic_params_appareil.Image = imageList1.Images[1];
            }
            // The display and scroll area are recomputed because the panel height changed.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //#######################################################################################
        private void Pic_entree_Click(object sender, System.EventArgs e)
        {
            if (Pnl_entree.Height == Lbl_entree.Height)
            {
                // Designations with '9' at index 6 unfold only down to Lbl_mode_entree. Others
                // unfold further, down to Lbl_resolution_v1.
                if (Chx_designation.Text.Substring(6, 1) == "9")
                {
                    //232/9233/9320/9321/9150/9300/9202
                    Pnl_entree.Height = Lbl_mode_entree.Top + Lbl_mode_entree.Height;
                }
                else
                {
                    // Unfolds the panel down to the bottom of the resolution label.
                    Pnl_entree.Height = Lbl_resolution_v1.Top + Lbl_resolution_v1.Height;
                }
                Pic_entree.Image = imageList1.Images[0];
            }
            else
            {
                // Folds the panel back to its header height.
                Pnl_entree.Height = Lbl_entree.Height;
                Pic_entree.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //#######################################################################################
        private void Pic_SA1_Click(object sender, System.EventArgs e)
        {
            if (Pnl_SA1.Height == Lbl_SA1.Height)
            {
                // The unfolded panel ends at the bottom of Lbl_valeur_limite_SA1.
                Pnl_SA1.Height = Lbl_valeur_limite_SA1.Top + Lbl_valeur_limite_SA1.Height;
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
        //#######################################################################################
        private void Pic_SN_Click(object sender, System.EventArgs e)
        {
            if (Pnl_SN.Height == Lbl_SN.Height)
            {
                // The unfolded panel ends at the bottom of Lbl_vitesse_modbus.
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
        #endregion
        #region clic Mode entree------
        /// <summary>
        /// The choice list depends on the control's own Tag.
        /// </summary>
        private void Chx_mode_entree_Click(object sender, System.EventArgs e)
        {
            // The Tag is converted to a number and used as an index into MAP_modbus_detail, so it
            // must be a numeric string within that array's bounds.
            Configurer(Chx_mode_entree, Lbl_mode_entree.Text, 0, MAP_modbus_detail[Convert.ToInt16(Chx_mode_entree.Tag)], 0, 0, 0, "");
        }
        #endregion

        #region fonctions d'enregistrement
        //#######################################################################################
        private void Enregistrer_configuration()
        {
            //fonction qui permet d'enregistrer un fichier en clair (.txt)
            bool Encore = false;
            // Holds the control found by the scan below until it is disposed.
            Control LinkLbl = null;
            // Reused by the tag-clearing, segment and mapping loops.
            int n;
            // Clears 12 mapping-address tags and the first 10 of each segment array. Because the
            // save loop writes only LinkLabels with a non-empty tag, these row controls are kept
            // out of the file.
            for (n = 0; n < 12; n++)
            {
                // The segment arrays have ten slots, matching the rows created in
                // Chx_segment_Click.
                if (n < 10)
                {
                    // Before the segment view has ever been opened the slots are still empty, and
                    // the resulting exception is swallowed.
                    try
                    {
                        //on efface les tags de ces linklabels pour pas qu'ils soient enregistrés
                        Chx_pt_segment_entree[n].Tag = null;
                        Chx_pt_segment_affich[n].Tag = null;
                    }
                    catch { }
                }

                //--------------------------
                Chx_adresse_modbus_mapping[n].Tag = null;
            }

            // Each pass finds at most one control tagged "linklabel" in Pnl_configure and stops
            // enumerating before disposing it. Disposing removes it from Controls, so the scan
            // restarts until none are left.
            do
            {
                Encore = false;
                foreach (Control c1 in Pnl_configure.Controls)
                {
                    if (c1.Tag != null)
                    {
                        if (c1.Tag.ToString() == "linklabel")
                        {
                            LinkLbl = c1;
                            Encore = true;
                            break;
                        }

                    }
                }
                if (Encore == true)
                {
                    // Hidden first so the user never sees it half-disposed.
                    LinkLbl.Visible = false;

                    // Dispose also detaches the control from Pnl_configure, which is why the
                    // foreach had to break out first.
                    LinkLbl.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

            }
            while (Encore == true);

            // Only the .jmc extension is offered in the dialog.
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            // Cancelling skips writing but still refreshes the display below.
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Remembered as the current file before the write, so it is set even if writing
                // then fails.
                Fichier_en_cours = SaveFileDialog.FileName;
                try
                {
                    // false overwrites any existing file, and the text is written as UTF-8.
                    StreamWriter objectWriter = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                    // Header: format "1.2", the language from the ini file, a constant line, then
                    // the two size lines.
                    objectWriter.WriteLine("1.2");
                    objectWriter.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                    objectWriter.WriteLine("94");
                    //ecrire les taille config 
                    objectWriter.WriteLine("Taille_config=" + Taille_config.ToString());
                    objectWriter.WriteLine("Taille_param=" + Taille_param.ToString());

                    //ecrire numero serie et designation
                    objectWriter.WriteLine("0=" + Chx_num_serie.Text);
                    // Keys 0, 4 and 7 hold serial number, designation and firmware. The comment
                    // line ends with the "{@#" marker.
                    objectWriter.WriteLine("4=" + Chx_designation.Text);
                    objectWriter.WriteLine("7=" + Chx_firmware.Text);
                    objectWriter.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");

                    // Scans two levels only: the form's children and their direct children.
                    foreach (Control c0 in this.Controls)
                    {
                        foreach (Control c1 in c0.Controls)
                        {
                            try
                            {
                                // A null Tag throws in ToString and lands in the catch, so such
                                // controls are skipped. The type test relies on ToString starting
                                // with the 30-character type name; shorter strings also throw and
                                // are skipped.
                                if ((c1.Tag.ToString() != "") && (c1.Tag != null) && (c1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel"))
                                {
                                    // Each line is tag=text, for example "1234=" followed by the
                                    // visible label text.
                                    objectWriter.WriteLine(c1.Tag.ToString() + "=" + c1.Text);
                                }
                            }
                            catch { }
                        }

                    }

                    //on enregistre les points segments
                    for (n = 0; n < 99; n++)
                    {
                        try
                        {
                            // Row n writes keys 312+8n and 316+8n, the same addressing
                            // Btn_ok_Click uses. An empty slot throws and ends that row's lines,
                            // so if column 0 is set and column 1 is empty, only the first line is
                            // written.
                            objectWriter.WriteLine(Convert.ToString(312 + 8 * n) + "=" + Segments[n, 0].ToString());
                            objectWriter.WriteLine(Convert.ToString(316 + 8 * n) + "=" + Segments[n, 1].ToString());
                        }
                        catch { }

                    }

                    //on enregistre le mapping
                    for (n = 0; n < 174; n++)
                    {
                        try
                        {
                            // Keys 11964..12137. Empty slots are skipped through the catch.
                            objectWriter.WriteLine(Convert.ToString(11964 + n) + "=" + Mapping[n].ToString());
                        }
                        catch { }

                    }

                    // Flushing and closing happen only when no exception was raised before this
                    // point.
                    objectWriter.Flush();
                    objectWriter.Close();
                    objectWriter.Dispose();

                    // Shows the name after the last backslash. With no backslash, LastIndexOf
                    // gives -1 and the whole path is kept.
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch
                {
                    // Every failure, from opening the file to a later write, ends here with this
                    // one message.
                    MessageBox.Show("impossible d'enregistrer ici...");
                }
            }
            // Runs whether the dialog was confirmed, cancelled or failed.
            Mise_a_jour_affichage();

        }//********************************************************************


        //#######################################################################################
        private void Enregistrer_configuration_2()
        {
            //fonction pour permettre d'enregistrer le fichier en encodé
            bool Encore = false;
            // Holds the control found by the scan below until it is disposed.
            Control LinkLbl = null;
            // Replaced by each Mise_a_jour_comm result in the save loop.
            byte[] retour = new byte[1];
            int n;
            // Same tag clearing as the plain save, so the row controls are not written.
            for (n = 0; n < 12; n++)
            {
                if (n < 10)
                {
                    try
                    {
                        //on efface les tags de ces linklabels pour pas qu'ils soient enregistrés
                        Chx_pt_segment_entree[n].Tag = null;
                        Chx_pt_segment_affich[n].Tag = null;
                    }
                    catch { }
                }

                //--------------------------
                Chx_adresse_modbus_mapping[n].Tag = null;
            }

            // Same one-at-a-time removal of "linklabel" controls as in the plain save.
            do
            {
                Encore = false;
                foreach (Control c1 in Pnl_configure.Controls)
                {
                    if (c1.Tag != null)
                    {
                        if (c1.Tag.ToString() == "linklabel")
                        {
                            LinkLbl = c1;
                            Encore = true;
                            break;
                        }

                    }
                }
                if (Encore == true)
                {
                    LinkLbl.Visible = false;

                    LinkLbl.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }

            }
            while (Encore == true);

            // Pre-fills the dialog with the last saved or shown file name.
            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Remembered as the current file before the write, so it is set even if writing
                // then fails.
                Fichier_en_cours = SaveFileDialog.FileName;
                try
                {
                    // false overwrites any existing file, and the text is written as UTF-8.
                    StreamWriter objectWriter = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                    // Format "2.0" marks the encoded layout. The header lines are otherwise the
                    // same as in the plain save.
                    objectWriter.WriteLine("2.0");
                    objectWriter.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                    objectWriter.WriteLine("94");
                    //ecrire les taille config
                    objectWriter.WriteLine("Taille_config=" + Taille_config.ToString());
                    objectWriter.WriteLine("Taille_param=" + Taille_param.ToString());

                    //ecrire numero serie et designation
                    objectWriter.WriteLine("0=" + Chx_num_serie.Text);
                    objectWriter.WriteLine("4=" + Chx_designation.Text);
                    objectWriter.WriteLine("7=" + Chx_firmware.Text);
                    objectWriter.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");


                    // Scans two levels only: the form's children and their direct children.
                    foreach (Control c0 in this.Controls)
                    {

                        foreach (Control c1 in c0.Controls)
                        {
                            try
                            {
                                // Unlike the plain save, the null check comes first, so controls
                                // without a tag are skipped before ToString is called.
                                if ((c1.Tag != null) && (c1.Tag.ToString() != "") && (c1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel"))
                                {
                                    //10/04/2017
                                    retour = Mise_a_jour_comm(false, (LinkLabel)c1, c1.Text, "", "", "");
                                    // A null result means no byte form was produced. The text is
                                    // then looked up in the MAP_config_suppl table instead.
                                    if (retour == null)
                                    {
                                        int i = 0;
                                        int j = 0;
                                        // Searches every row and column for an exact text match. A
                                        // hit at [2][5], for example, writes "tag=2;5".
                                        for (i = 0; i < MAP_config_suppl.Length; i++)
                                        {
                                            for (j = 0; j < MAP_config_suppl[i].Length; j++)
                                            {
                                                if (c1.Text == MAP_config_suppl[i][j])
                                                {
                                                    objectWriter.WriteLine(c1.Tag.ToString() + "=" + i + ";" + j);
                                                    // Forces the outer loop to end. After the break the
                                                    // outer i++ makes i Length+2, so the not-found test
                                                    // below stays false.
                                                    i = MAP_config_suppl.Length + 1;
                                                    break;
                                                }
                                            }
                                        }
                                        // i equals Length only when the search ran to the end
                                        // without a match. In that case the raw text is written.
                                        if (i == MAP_config_suppl.Length)
                                        {
                                            objectWriter.WriteLine(c1.Tag.ToString() + "=" + c1.Text);
                                        }
                                    }
                                    else
                                    {
                                        string Reponse = "";
                                        // The bytes are joined as decimals with a trailing
                                        // separator, so {1, 200} becomes "1;200;".
                                        for (int k = 0; k < retour.Length; k++)
                                        {
                                            Reponse += retour[k] + ";";
                                        }
                                        objectWriter.WriteLine(c1.Tag.ToString() + "=" + Reponse);
                                    }
                                }
                            }
                            catch { }
                        }

                    }

                    //on enregistre les points segments
                    for (n = 0; n < 99; n++)
                    {
                        try
                        {
                            // Segments use the same two keys per row as in the plain save.
                            objectWriter.WriteLine(Convert.ToString(312 + 8 * n) + "=" + Segments[n, 0].ToString());
                            objectWriter.WriteLine(Convert.ToString(316 + 8 * n) + "=" + Segments[n, 1].ToString());
                        }
                        catch { }

                    }

                    //on enregistre le mapping
                    for (n = 0; n < 174; n++)
                    {
                        try
                        {
                            // Mapping entries use keys 11964..12137, as in the plain save.
                            objectWriter.WriteLine(Convert.ToString(11964 + n) + "=" + Mapping[n].ToString());
                        }
                        catch { }

                    }

                    objectWriter.Flush();
                    objectWriter.Close();
                    objectWriter.Dispose();

                    // Shows the name after the last backslash. With no backslash, LastIndexOf
                    // gives -1 and the whole path is kept.
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch
                {
                    MessageBox.Show("impossible d'enregistrer ici...");
                }
            }
            // Runs whether the dialog was confirmed, cancelled or failed.
            Mise_a_jour_affichage();
        }
        #endregion

        //########################################################################
        private void Pic_infos_Click(object sender, System.EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                // Unfolds the panel to the bottom of the comment box plus a 10-pixel margin.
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
        #region -------------------- boutons point 1 -------------




        //###############################################################################################
        private void Chx_capteur_RTD_v1_Click(object sender, System.EventArgs e)
        {
            // The sensor choices come from Capteur_RTD.
            Configurer(Chx_capteur_RTD_v1, Lbl_capteur_RTD_v1.Text, 0, Capteur_RTD, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_capteur_TC_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_capteur_TC_v1, Lbl_capteur_TC_v1.Text, 0, Capteur_thermocouple, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_calibre_tension_v1_Click(object sender, System.EventArgs e)
        {
            // The same Calibre_tension list supplies the entries 16..18 tested in
            // Chx_fin_entree_v1_Click.
            Configurer(Chx_calibre_tension_v1, Lbl_calibre_tension_v1.Text, 0, Calibre_tension, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_calibre_courant_v1_Click(object sender, System.EventArgs e)
        {
            // Input mode 0 offers Calibre_courant. Every other mode offers Calibre_courant_v2.
            if (Chx_mode_entree.Text == Mode_entree[0])
            {
                Configurer(Chx_calibre_courant_v1, Lbl_calibre_courant_v1.Text, 0, Calibre_courant, 0, 0, 0, "");
            }
            else
            {
                Configurer(Chx_calibre_courant_v1, Lbl_calibre_courant_v1.Text, 0, Calibre_courant_v2, 0, 0, 0, "");
            }
        }
        //###############################################################################################
        private void Chx_capteur_resistance_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_capteur_resistance_v1, Lbl_capteur_resistance_v1.Text, 0, Capteur_resistance, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_point_v1_Click(object sender, System.EventArgs e)
        {
            // The choice made here is later looked up in Point to set the decimals of the display
            // and scale editors.
            Configurer(Chx_point_v1, Lbl_point_v1.Text, 0, Point, 0, 0, 0, "");
        }
        //###############################################################################################
        private void Chx_debut_affichage_v1_Click(object sender, System.EventArgs e)
        {

            // For the first three input types, the decimals are 4 minus the position of
            // Chx_point_v1 in Point: position 2 gives 2 decimals. Every other type uses 1 minus
            // its position in Resolution_pt_tc, so position 1 gives 0 decimals.
            if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
            {
                //c'est le point position comme en entrée
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else
            {
                //RTD
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }


        }
        #endregion
    }




}
