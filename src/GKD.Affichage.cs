/*
 * Refreshes the GKD form from its current field values and builds the print page as it goes.
 * Mise_a_jour_affichage clears the Page_print buffer and the four Ligne_print counters and sets
 * the window title from the tags. It then calls the section refreshers, and each one passes its
 * lines to Compil_print in print order and moves its panels. Segment points and Modbus mapping
 * cells are paged views over the Segments and Mapping arrays. Each editable cell carries a numeric
 * Tag, and Btn_ok_Click decodes that Tag to store an accepted value in the right array element.
 * Enregistrer_configuration saves the general fields, the tagged LinkLabels and then all Segments
 * and Mapping entries as key=value lines.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace SETLINE
{
    public partial class GKD: Form
    {
      

        #region Gestion des affichages

        /// <summary>
        /// Mise à jour des informations
        /// </summary>
        public void Mise_a_jour_infos()
        {
            byte tps;
            
            // When this runs from Mise_a_jour_affichage the print buffers have just been cleared,
            // so this heading and the blank line after it start the page.
            Compil_print(Lbl_infos.Text, false, "true", 2, 0);
            Compil_print("", false, "false", 0, 0);

            // If any tag has text, all four are printed, blanks included, so the print keeps four
            // tag lines. Otherwise "..." and three empty lines take their place.
            if ((Chx_tag_1.Text != "") || (Chx_tag_2.Text != "") || (Chx_tag_3.Text != "") || (Chx_tag_4.Text != ""))
            {
                Compil_print(Chx_tag_1.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_2.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_3.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_4.Text, false, "true", 0, 0);
            }
            else
            {
                Compil_print("...", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
            }
            Compil_print("(" + Lbl_nom.Text + ")", false, "false", 0, 0);
            Compil_print("", false, "false", 0, 0);
            Compil_print(Lbl_commentaire.Text + " : ", false, "false", 0, 0);

            // The comment is split on CRLF only. A line longer than 73 characters is split once,
            // so a 160-character line prints as one line of 73 and one of 87.
            string[] sep = { "\r\n" };

            string[] mots = Chx_commentaire.Text.Split(sep, StringSplitOptions.None);
            for (int k = 0; k < mots.Length; k++)
            {
                if (mots[k].Length > 73)
                {
                    Compil_print(mots[k].Substring(0, 73), false, "false", 0, 0);
                    mots[k] = mots[k].Substring(73, mots[k].Length - 73);
                }
                Compil_print(mots[k], false, "false", 0, 0);
            }
            Compil_print("", false, "true", 0, 0);
            Compil_print("", false, "ligne", 0, 0);

            // tps keeps Ligne_print[0] as it was before the parameters heading. It is passed later
            // with the contrast line (as tps + 2) and with the SN heading.
            tps = Ligne_print[0];
            Compil_print(Lbl_parametres0.Text, false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);

            // Character 9 of the designation ("U" in "GKD 9400U2") decides whether the display
            // and contrast lines apply. The designation must have at least 9 characters, or
            // Substring throws.
            if (Chx_designation.Text.Substring(8, 1) == "U")
            {
                Compil_print(Lbl_affichage.Text + " : " + Chx_affichage.Text, false, "false", 0, 0);
                Compil_print(Lbl_contraste.Text + " : " + Chx_contraste.Text, false, "false", 1, (byte)(tps + 2));
            }
            Compil_print(Lbl_acces.Text + " : " + Chx_acces_prog.Text, false, "false", 0, 0);
            Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 2, 0);
            Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 2, 0);
            Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 2, 0);


            Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 2, 0); 

            Compil_print(Lbl_SN.Text, false, "true", 2, tps);
            Compil_print("", false, "false", 2, 0);


            Compil_print(Lbl_esc_modbus.Text + " : " + Chx_esc_modbus.Text, false, "false", 2, 0);
            Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false", 2, 0);

           
            // When the access value equals the third Acces_prog entry, the type selector and its
            // slash are hidden and the type is not printed. Otherwise they are shown and printed
            // only for designations with "U" at character 9.
            if (Chx_acces_prog.Text == Acces_prog[2])
            {
                Slash_acces.Visible = false;
                Chx_type_prog.Visible = false;
            }
            else
            {
                if (Chx_designation.Text.Substring(8, 1) == "U")
                {
                    Slash_acces.Visible = true;
                    Chx_type_prog.Visible = true;
                    Compil_print(" - " + Chx_type_prog.Text, true, "false", 0, 1);
                }
            }

            // Shows the mapping page as two rows of six cells, taken from Mapping starting at
            // Page_mapping * 12.
            for (int k = 0; k < 2; k++)
                for (int i = 0; i < 6; i++)
                {
                    // Cells past entry 173 are hidden. For example, Page_mapping 14 leaves 174 -
                    // 168 = 6, so only the first row is shown.
                    if ((i + 6 * k) < 174 - Page_mapping * 12 )
                    {
                        // Each address covers two cells, which is why the index uses i / 2. For
                        // example, Page_mapping 2, k 1, i 4 is cell 34: its label is 6000 + 2 + 12
                        // + 3 = 6017 and its Tag is 11964 + 34 = 11998.
                        Lbl_adresse_modbus[i + 6 * k].Text = System.Convert.ToString(6000 + i / 2 + Page_mapping * 6 + 3 * k) + "  > ";
                        
                            Chx_adresse_modbus_mapping[i + 6 * k].Text = Mapping[i + Page_mapping * 12 + (6 * k) ];
                            Chx_adresse_modbus_mapping[i + 6 * k].Tag = 11964 + i + Page_mapping * 12 + (6 * k) ;

                            // Only even cells show their address label, so one label stands over
                            // each pair of cells.
                            if (i == ((i >> 1) << 1)) Lbl_adresse_modbus[i + 6 * k].Visible = true;
                            else Lbl_adresse_modbus[i + 6 * k].Visible = false;
                            Chx_adresse_modbus_mapping[i + 6 * k].Visible = true;
                        
                    }
                    else
                    {
                        Lbl_adresse_modbus[i + 6 * k].Visible = false;
                        Chx_adresse_modbus_mapping[i + 6 * k].Visible = false;
                    }
                }
           

            try
            {
            // The speed selector is disabled for devices with "LINE" at position 3 whose name does
            // not start with "USBLINE". A name shorter than seven characters makes Substring
            // throw, and the empty catch then leaves Enabled unchanged.
            if ((Chx_peripherique.Text.Substring(3, 4) == "LINE") && (Chx_peripherique.Text.Substring(0, 7) != "USBLINE") )
            {
                this.Chx_vitesse_modbus.Enabled = false;
            }
            else
            {
                this.Chx_vitesse_modbus.Enabled = true;
            }
            }
            catch { }
            Compil_print("", false, "false", 0, 0);
            Compil_print("Mapping des adresses modbus : ", false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);
            
            // Prints all 174 mapping entries as seven rows of 24 and one row of 6 (7 × 24 + 6 =
            // 174). Row i starts at address 6000 + 12i, so the last row starts at 6084.
            for (int i=0;i<8;i++)
            {
                if (i < 7)
                {
                    Compil_print(System.Convert.ToString(6000 + 12 * i ) + " : " +
                                Mapping[i * 24 + 0].ToString() + " " +
                                Mapping[i * 24 + 1].ToString() + " " +
                                Mapping[i * 24 + 2].ToString() + " " +
                                Mapping[i * 24 + 3].ToString() + " " +
                                Mapping[i * 24 + 4].ToString() + " " +
                                Mapping[i * 24 + 5].ToString() + " " +
                                Mapping[i * 24 + 6].ToString() + " " +
                                Mapping[i * 24 + 7].ToString() + " " +
                                Mapping[i * 24 + 8].ToString() + " " +
                                Mapping[i * 24 + 9].ToString() + " " +
                                Mapping[i * 24 + 10].ToString() + " " +
                                Mapping[i * 24 + 11].ToString() + " " +
                                Mapping[i * 24 + 12].ToString() + " " +
                                Mapping[i * 24 + 13].ToString() + " " +
                                Mapping[i * 24 + 14].ToString() + " " +
                                Mapping[i * 24 + 15].ToString() + " " +
                                Mapping[i * 24 + 16].ToString() + " " +
                                Mapping[i * 24 + 17].ToString() + " " +
                                Mapping[i * 24 + 18].ToString() + " " +
                                Mapping[i * 24 + 19].ToString() + " " +
                                Mapping[i * 24 + 20].ToString() + " " +
                                Mapping[i * 24 + 21].ToString() + " " +
                                Mapping[i * 24 + 22].ToString() + " " +
                                Mapping[i * 24 + 23].ToString(), false, "false", 0, 0);
                }
                else
                {
                    Compil_print(System.Convert.ToString(6000 + 12 * i ) + " : " +
                                Mapping[i * 24 + 0].ToString() + " " +
                                Mapping[i * 24 + 1].ToString() + " " +
                                Mapping[i * 24 + 2].ToString() + " " +
                                Mapping[i * 24 + 3].ToString() + " " +
                                Mapping[i * 24 + 4].ToString() + " " +
                                Mapping[i * 24 + 5].ToString(), false, "false", 0, 0);
                }
            }

            // Stacks the panels 5 pixels apart using their current heights. The Pic_*_Click
            // toggles change those heights and then call Mise_a_jour_affichage, which reaches this
            // step when this method runs.
            Pnl_parametres.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
            Pnl_SN.Top = Pnl_parametres.Top + Pnl_parametres.Height + 5;
            Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
        }


        /// <summary>
        /// Mise à jour des entrées
        /// </summary>
        public void Mise_a_jour_entree()
        {
            byte tps = Ligne_print[0];
        
            Compil_print(Lbl_GK.Text, false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0); 
            Compil_print(Lbl_filtre_basculement.Text + " : " + Chx_filtre_basculement.Text, false, "false", 0, 0);
            Compil_print(Lbl_limite_basse.Text + " : " + Chx_limite_basse.Text, false, "false", 0, 0);
            Compil_print(Lbl_limite_haute.Text + " : " + Chx_limite_haute.Text, false, "false", 0, 0);

            // Moves Pnl_SA1 directly below Pnl_GK so that the alarm panel follows the input panel
            // at its current height.
            Pnl_SA1.Top = Pnl_GK.Top + Pnl_GK.Height + 5;
        }


        /// <summary>
        /// Mise à jour des seuils d'alarme
        /// </summary>
        public void Mise_a_jour_SA()
        {
            // With no alarm thresholds, the SA1 panel is hidden and Pnl_RL1 takes its position, so
            // no gap is left.
            if (Nbre_SA > 0)
            {

                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);

                byte tps = Ligne_print[0];
                Compil_print(Lbl_SA1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);

                Compil_print(Lbl_report_defaut.Text + " : " + Chx_report_defaut.Text, false, "false", 0, 0);

   
            }
            else
            {
                Pnl_SA1.Visible = false;

                Pnl_RL1.Top = Pnl_SA1.Top;

              
            }
        }

        /// <summary>
        /// Mise à jour des relais
        /// </summary>
        public void Mise_a_jour_relais()
        {         
        }

        /// <summary>
        /// Mise à jour de la page des segments
        /// </summary>
        public void Mise_a_jour_Segments()
        {
            int i = 0;
            

          
            // Wraps the page back to 0 once it passes the point count / 10 + 1. For example, with
            // 25 points, 25 / 10 + 1 = 3, so page 4 becomes page 0.
            if (Page_segment > ((System.Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)) / 10) + 1)) Page_segment = 0;


            // Any exception in the row loop or in Verif_continuite_segment is swallowed, and the
            // rows stay as far as the loop got.
            try
            {

                // Row i is shown when i < point count - page × 10. For example, 25 points on page
                // 2 shows rows 0 to 4, labelled "Point n°21" to "Point n°25".
                for (i = 0; i < 10; i++)
                {
                    if (i < (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (Page_segment * 10)))
                    {
                        Lbl_pt_segment[i].Visible = true;
                        Chx_pt_segment_entree[i].Visible = true;
                        Chx_pt_segment_affich[i].Visible = true;

                        Lbl_pt_segment[i].Text = "Point n°" + System.Convert.ToString(i + 1 + (Page_segment * 10));
                    }
                    else
                    {
                        Lbl_pt_segment[i].Visible = false;
                        Chx_pt_segment_entree[i].Visible = false;
                        Chx_pt_segment_affich[i].Visible = false;
                    }
                }


            
                // Fills the text and Tag of each visible row from Segments.
                Verif_continuite_segment();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Mise à jour de l'affichage
        /// </summary>
        public void Mise_a_jour_affichage()
        {
        if (this. IsDisposed == false)
            {
                String text = "";

                #region mise à jour de l'affichage du Titre
                // Clears the whole print buffer (100 × 4 entries, two strings each) and the four
                // line counters, so each refresh rebuilds the print from the start.
                for (int i = 0; i < 100; i++)
                    for (int j = 0; j < 4; j++)
                    {
                        Page_print[i, j, 0] = "";
                        Page_print[i, j, 1] = "";
                    }

                Ligne_print[0] = 0;
                Ligne_print[1] = 0;
                Ligne_print[2] = 0;
                Ligne_print[3] = 0;

                // A tag that is "?", empty or five spaces is set to five spaces and left out of
                // the title. The others are joined with spaces, so tags "A", "?", "B", "" give "A
                // B". The title falls back to the file name and then to the designation.
                if ((Chx_tag_1.Text == "?") || (Chx_tag_1.Text == "") || (Chx_tag_1.Text == "     ")) Chx_tag_1.Text = "     ";
                else text = Chx_tag_1.Text;

                if ((Chx_tag_2.Text == "?") || (Chx_tag_2.Text == "") || (Chx_tag_2.Text == "     ")) Chx_tag_2.Text = "     ";
                else text = text + " " + Chx_tag_2.Text;

                if ((Chx_tag_3.Text == "?") || (Chx_tag_3.Text == "") || (Chx_tag_3.Text == "     ")) Chx_tag_3.Text = "     ";
                else text = text + " " + Chx_tag_3.Text;

                if ((Chx_tag_4.Text == "?") || (Chx_tag_4.Text == "") || (Chx_tag_4.Text == "     ")) Chx_tag_4.Text = "     ";
                else text = text + " " + Chx_tag_4.Text;

                if (text == "") if (Lbl_nom_fichier_clair.Text != "") text = Lbl_nom_fichier_clair.Text;
                if (text == "") text = Chx_designation.Text;

                // Assigns the title only when it has changed.
                if (text != this.Text) this.Text = text;
                #endregion

                // Each section is rebuilt when its panel is visible, when the status label differs
                // from the exact text "O f f l i n e", or when a print is requested. The call
                // order sets the order of the printed lines.
                if ((Pnl_infos.Visible) || (Lbl_status.Text != "O f f l i n e") || (Requete_print)) Mise_a_jour_infos();
         
                if (Pnl_communication.Visible) Mise_a_jour_Communication() ;
          
                if ((Pnl_simulation.Visible) || (Lbl_status.Text != "O f f l i n e") || (Requete_print)) Mise_a_jour_Simulation();
           
                if ((Pnl_GK.Visible) || (Lbl_status.Text != "O f f l i n e") || (Requete_print))
                {
                    Mise_a_jour_entree();
                    Mise_a_jour_SA();
                    Mise_a_jour_relais();
                }

                if (Pnl_start.Visible) Mise_a_jour_Pages_mesures();
            }
        }



        /// <summary>
        /// Verification de la continuite des segments
        /// </summary>
        private void Verif_continuite_segment()
        {
            bool reser_aff = false;
     
            for (int i = 0; i < 10; i++)
            {
                // Uses the same visibility test as Mise_a_jour_Segments. On page 1, row 3 is
                // Segments index 13 and gets the Tags "416" and "420", which Btn_ok_Click decodes
                // back to that index.
                if (i < (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (Page_segment * 10)))
                {
                    Chx_pt_segment_entree[i].Text = Segments[Page_segment * 10 + i, 0];
                    Chx_pt_segment_affich[i].Text = Segments[Page_segment * 10 + i, 1];

                    Chx_pt_segment_entree[i].Tag = (System.Convert.ToString(312 + (Page_segment * 80) + (i * 8)));
                    Chx_pt_segment_affich[i].Tag = (System.Convert.ToString(316 + (Page_segment * 80) + (i * 8)));
                }
            }

            if (reser_aff == true)
            {
                Mise_a_jour_affichage();
            }
        }

        #endregion

        #region Gestion des événements

        private void Chx_debut_entree_v1_Click(object sender, EventArgs e)
        {
            
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the value is handled. Only a rejected numeric value
            // enables it again here.
            Btn_ok.Enabled = false;

            System.Text.Encoding ascii = System.Text.Encoding.ASCII;

            // Tests_valeur checks the typed value against the decimal position and the minimum and
            // maximum. A Position_virgule below 5 takes the numeric path.
            String result = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);

            if (Position_virgule < 5)
            {
                
                    #region test des valeurs

                    // The value is accepted only when the checked result equals the typed value
                    // numerically. Otherwise the method returns with the button enabled so the
                    // value can be corrected.
                    if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(result))
                    {
                        /// Traitement des données pour les paramètres qui ne sont pas dépendants des fonctions
                        if (Lbl_status.Text != "O f f l i n e" ) Mise_a_jour_Online(Retour_chx, result);
                        else  {
                            // When offline, the value goes through Mise_a_jour_comm and the field
                            // then shows the checked result.
                            Mise_a_jour_comm(false, Retour_chx, result, "", "", "");


                            Retour_chx.Text = result;
                            }

                        // Tags 312 to 1103 are segment points. An exact multiple of 8 from 312 is
                        // an input value: 416 gives (416 - 312) / 8 = 13, so Segments[13, 0]. Tag
                        // 420 gives 13.5 ≠ 13, so it goes to Segments[(420 - 316) / 8 = 13, 1].
                        if ((System.Convert.ToInt16(Retour_chx.Tag) > 311) && (System.Convert.ToInt16(Retour_chx.Tag) < 1104))
                        {


                            if ((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 312f) / 8f == (System.Convert.ToInt16(Retour_chx.Tag.ToString()) - 312) / 8) Segments[(System.Convert.ToInt16(Retour_chx.Tag) - 312) / 8, 0] = Retour_chx.Text;
                            else Segments[(System.Convert.ToInt16(Retour_chx.Tag) - 316) / 8, 1] = Retour_chx.Text;


                        }

                        // Tags from 11964 up are mapping cells, so Tag 11998 stores into
                        // Mapping[34].
                        if (System.Convert.ToInt16(Retour_chx.Tag) > (11964 - 1))
                        {
                            Mapping[System.Convert.ToInt16(Retour_chx.Tag) - 11964] = Retour_chx.Text;
                        }
                    }
                    else
                    {
                        Btn_ok.Enabled = true;
                        return;
                    }

                    #endregion
            }
            else
            {
                // Text path. For these four Tags, compared as strings, the value is cut or padded
                // with spaces to exactly 5 characters before the check.
                if ((Retour_chx.Tag.ToString() == (12200).ToString()) || (Retour_chx.Tag.ToString() == (12205).ToString()) || (Retour_chx.Tag.ToString() == (12210).ToString()) || (Retour_chx.Tag.ToString() == (12215).ToString()))
                {
                    if (Valeur_num.Text.Length > 5  ) Valeur_num.Text = Valeur_num.Text.Substring(0, 5);
                    while (Valeur_num.Text.Length < 5) Valeur_num.Text = Valeur_num.Text + " ";

                    byte[] bytes = new byte[5];
                    ascii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, bytes, 0);

                    // Allowed bytes are space, '-', '.', digits, A–Z and a–z. '/' (47) is
                    // rejected. Encoding.ASCII turns non-ASCII characters into '?' (63), which is
                    // rejected. Replace swaps every occurrence of the rejected character for a
                    // space.
                    for (int k = 0; k < 5; k++)
                    {
                        if ((((bytes[k] < 45) || ((bytes[k] > 57) && (bytes[k] < 65))) || ((bytes[k] > 90) && (bytes[k] < 97))) || ((bytes[k] > 122) || (bytes[k] == 47)))
                        {
                            if (bytes[k] != 32)
                            {
                                System.Windows.Forms.MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(k, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(k, 1), " ");
                            }
                        }                       
                    }

                }

                // The text value is sent through Mise_a_jour_Online on this path whatever the
                // status label shows.
                Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
            }


            // Refreshes the form from the stored values before Stop_Configurer.
            Mise_a_jour_affichage();

            Stop_Configurer();
            
        }

        private void Chx_fin_entree_v1_Click(object sender, EventArgs e)
        {

        }


        private void Chx_fonction_Click(object sender, EventArgs e)
        {
 
        }

        #region A F F I C H A G E
        
        private void Chx_affichage_Click(object sender, EventArgs e)
        {
            // Opens the editor for the display field with the Affichage choices and the label text
            // as its title.
            Configurer(Chx_affichage, Lbl_affichage.Text, 0, Affichage, 0, 0, 0, "");
        }


        #endregion

        #region P A R A M E T R E S

        #region G E N E R A L


        private void Chx_acces_prog_Click(object sender, EventArgs e)
        {
            Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
        }

        private void Chx_type_prog_Click(object sender, EventArgs e)
        {
            // The type editor reuses the access label text as its title.
            Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0, 0, 0, "");
        }

        #endregion


        #endregion

        #region S E U I L  D ' A L A R M E


        private void Chx_calibre_SA1_Click(object sender, EventArgs e)
        {
            
        }

        private void Chx_depart_SA1_Click(object sender, EventArgs e)
        {
            
        }

        private void Chx_arrivee_SA1_Click(object sender, EventArgs e)
        {
            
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


        #endregion

        #region C O M M U N I C A T I O N

        private void Chx_vitesse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }

        private void Chx_adresse_modbus_Click(object sender, EventArgs e)
        {
            // Edits Chx_esc_modbus, shown next to Lbl_esc_modbus, with no choice list. It passes
            // the numbers 1 and 254 where the list-based calls pass 0.
            Configurer(Chx_esc_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
        }

        #endregion

        #region S E G M E N T S


        private void Chx_segment_Click(object sender, EventArgs e)
        {
            // The ten row controls and their Click handlers are created only on the first open, so
            // later clicks reuse them. Each row sits below Pic_prec_page_segment and is as tall as
            // Lbl_nbre_pts_segment.
            if (First_open == true)
            {
                for (int i = 0; i < 10; i++)
                {

                    Lbl_pt_segment[i] = new System.Windows.Forms.Label();
                    Pnl_segment.Controls.Add(Lbl_pt_segment[i]);
                    // The label width runs from the left margin to the input column, less one
                    // extra margin.
                    Lbl_pt_segment[i].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Left - (2 * Lbl_nbre_pts_segment.Left), Lbl_nbre_pts_segment.Height);
                    Lbl_pt_segment[i].Location = new System.Drawing.Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * i));
                    Lbl_pt_segment[i].Name = "Lbl_pt_segment_" + i;
                    Lbl_pt_segment[i].TextAlign = ContentAlignment.TopLeft;
                    Lbl_pt_segment[i].Visible = true;


                    Chx_pt_segment_entree[i] = new System.Windows.Forms.LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_entree[i]);
                    Chx_pt_segment_entree[i].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_entree[i].Location = new System.Drawing.Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * i));
                    Chx_pt_segment_entree[i].Name = "Chx_pt_segment_entree_" + i;
                    Chx_pt_segment_entree[i].TextAlign = ContentAlignment.TopLeft;
                    
                    Chx_pt_segment_entree[i].Click += new EventHandler(Chx_pt_segment_entree_Click);
                    Chx_pt_segment_entree[i].Visible = true;

                    Chx_pt_segment_affich[i] = new System.Windows.Forms.LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_affich[i]);
                    Chx_pt_segment_affich[i].Size = new System.Drawing.Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_affich[i].Location = new System.Drawing.Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * i));
                    Chx_pt_segment_affich[i].Name = "Chx_pt_segment_affich_" + i;
                    Chx_pt_segment_affich[i].TextAlign = ContentAlignment.TopLeft;
                    Chx_pt_segment_affich[i].Click += new EventHandler(Chx_pt_segment_affich_Click);
                    Chx_pt_segment_affich[i].Visible = true;
                }

                First_open = false;
            }


            // Each opening starts at the first page of points.
            Page_segment = 0;


            // Slides the panel down from above its final place in 3-pixel steps. The loop can
            // overshoot: a height of 100 and a Pnl_retour of 30 stop at 32, and the next line
            // snaps Top to 30.
            Pnl_segment.Top = -(Pnl_segment.Height);
            Pnl_segment.Visible = true;

            Pnl_segment.BringToFront();
            Pnl_retour.BringToFront();
            Btn_retour.Visible = true;

            do
            {
                Pnl_segment.Top = Pnl_segment.Top + 3;
            } while (Pnl_segment.Top < Pnl_retour.Height);

            Pnl_segment.Top = Pnl_retour.Height;

            // Hides every other visible top-level control, so only the return bar and the segment
            // panel stay on screen.
            foreach (Control c in this.Controls)
            {
                if ((c.Visible == true) && (c.Name != Pnl_retour.Name) && (c.Name != Pnl_segment.Name))
                {

                    c.Visible = false;
                }
            }


            Verif_continuite_segment();



            Btn_total_mini.Enabled = false;

            this.Height = Constantes.Basse_hauteur;
        
            Mise_a_jour_affichage();
        }

        #endregion

        private void Pic_parametres0_Click(object sender, EventArgs e)
        {
            // The panel counts as collapsed when it is exactly its header's height. The click
            // toggles it, with image 0 for open and image 1 for closed. The refresh restacks the
            // panels and then the scroll range is updated.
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

        private void Pic_entree_Click(object sender, EventArgs e)
        {
            // This header only refreshes and updates the scroll range and has no height toggle.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        private void Pic_SA1_Click(object sender, EventArgs e)
        {
            if (Pnl_SA1.Height == Lbl_SA1.Height)
            {
                // When expanded, the panel reaches 10 pixels past the fault-report label.
                Pnl_SA1.Height = Lbl_report_defaut.Top + Lbl_report_defaut.Height + 10;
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
                // When expanded, the panel reaches down to the Modbus speed label.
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

        private void Chx_mode_entree_Click(object sender, EventArgs e)
        {
            
        }

        #endregion



        #region Enregistrement du fichier



        private void Enregistrer_configuration()
        {
            bool par_ici = false;
            System.Windows.Forms.Control c = null;

            #region supprime tous les tag

            // Clears the Tags of the 12 mapping cells and the first 10 segment rows so the
            // LinkLabel loop below does not write them. Segments and Mapping are written in full
            // afterwards. A failure on the segment rows is swallowed, so the mapping cell on the
            // same pass is still cleared.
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
                Chx_adresse_modbus_mapping[i].Tag = null;
            }

            #endregion
            #region supprime tou les linklabel dynamique Pour évité un possible bogue résiduel

            // Removes the controls tagged "linklabel" one at a time, starting the search again
            // after each one. Dispose takes the control out of Pnl_configure.Controls, and that
            // collection cannot change during a foreach. The loop ends when no such control is
            // left.
            do
            {
                par_ici = false;
                foreach (Control controlcompi in Pnl_configure.Controls)
                {
                    if (controlcompi.Tag != null)
                    {
                        if (controlcompi.Tag.ToString() == "linklabel")
                        {
                            c = controlcompi;
                            par_ici = true;
                            break;
                        }
                    }
                }

                if (par_ici == true)
                {
                    c.Visible = false;
                    c.Dispose();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }
            } while (par_ici == true);
            #endregion

            SaveFileDialog.Filter = "(*.jmc)|*.jmc";

               
                if (SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    try
                    {

                        System.IO.StreamWriter fichier_conf = new System.IO.StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);


                        // Writes the header lines before any key=value line: "1.2", the language
                        // from the ini file, "93" and the two sizes.
                        fichier_conf.WriteLine("1.2");
                        fichier_conf.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                        fichier_conf.WriteLine("93");
                        fichier_conf.WriteLine("Taille_config=" + Taille_config.ToString());
                        fichier_conf.WriteLine("Taille_param=" + Taille_param.ToString());



                        fichier_conf.WriteLine("0=" + Chx_num_serie.Text); //section general
                        fichier_conf.WriteLine("4=" + Chx_designation.Text);
                        fichier_conf.WriteLine("7=" + Chx_firmware.Text);
                        // The comment may span several lines, and "{@#" is written right after it.
                        fichier_conf.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");



                        // Only controls one level below the form are checked. A null Tag throws on
                        // ToString, and a ToString under 30 characters throws in Substring. Both
                        // are skipped by the catch, as are controls that are not LinkLabels.
                        foreach (Control c3 in this.Controls)
                        {
                            foreach (Control c2 in c3.Controls)
                            {
                                try
                                {
                                    if (c2.Tag.ToString() != "" && c2.Tag != null && c2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    {
                                        fichier_conf.WriteLine(c2.Tag.ToString() + "=" + c2.Text);
                                    }
                                }
                                catch { }
                            }
                        }

                        // Writes 99 segment rows. Row j uses keys 312 + 8j and 316 + 8j, so row 2
                        // gives 328 and 332 and row 98 gives 1096 and 1100. These keys fall inside
                        // Btn_ok_Click's 312–1103 range. A null entry throws, so a null input
                        // value also drops its display line.
                        for (int j = 0; j < 99; j++)
                        {
                            try
                            {
                                fichier_conf.WriteLine(System.Convert.ToString(312 + (8 * j)) + "=" + Segments[j, 0].ToString());
                                fichier_conf.WriteLine(System.Convert.ToString(316 + (8 * j)) + "=" + Segments[j, 1].ToString());
                            }
                            catch { }
                        }

                        // Writes the 174 mapping entries with keys 11964 to 12137, the same keys
                        // the mapping cells use as Tags.
                        for (int j = 0; j < 174; j++)
                        {
                            try
                            {
                                fichier_conf.WriteLine(System.Convert.ToString(11964 + j) + "=" + Mapping[j].ToString());
                            }
                            catch { }
                        }

                        fichier_conf.Flush();
                        fichier_conf.Close();
                        fichier_conf.Dispose();
                        // The saved file becomes the current file, and the label shows only the
                        // part after the last backslash.
                        Fichier_en_cours = SaveFileDialog.FileName;
                        Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Erreur lors de l'enregistrement : " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The refresh runs whether the save succeeded, was cancelled or failed. When
                // Mise_a_jour_infos runs, it sets the mapping Tags that were cleared above again.
                Mise_a_jour_affichage();
            
        }
        #endregion
    }
}
