///////////////////////////////////////////////////////////////////////////////////////// 
//                    Programme de paramčtrage pour produits de type:     EOLIS        // 
///////////////////////////////////////////////////////////////////////////////////////// 
using System; 
using System.Drawing; 
using System.Windows.Forms; 

using SETLINE;

namespace SETLINE 
{ 
    public partial class EOLIS: System.Windows.Forms.Form 
    { 
        /// <summary>
        /// Hands the channel 1 point-count field to Configurer with its label, the values 1 and 99,
        /// no decimals and the unit "points".
        /// </summary>
        private void Chx_nbre_pts_segment_Click(object sender, System.EventArgs e) 
        { 
            Configurer(Chx_nbre_pts_segment_v1, Lbl_nbre_pts_segment.Text, 1, null, 1, 99, 0, "points"); 
        } 

        /// <summary>
        /// Steps the segment page back by one. From page 0 it wraps to the last page of the channel
        /// chosen by Sgmt_voie. Pages hold ten points, so the last page is (count - 1) / 10 in
        /// integer division. 25 points give (25 - 1) / 10 = 2, so pages 0 to 2. 10 points give page
        /// 0 only.
        /// </summary>
        private void Pic_prec_page_segment_Click(object sender, System.EventArgs e) 
        { 
            if (Page_segment > 0) 
            { 
                Page_segment--; 
            } 
            else 
            { 
                // Sgmt_voie 1 takes the count from the channel 1 field and any other value takes
                // it from channel 2. The field text goes through Fcts.Decompose_en_float and
                // Convert.ToInt16 before the division.
                if (Sgmt_voie == 1)
                    Page_segment = (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - 1)) / 10); 
                else 
                    Page_segment = (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - 1)) / 10);  
            } 
            // Verif_continuite_segment runs on the new page before Mise_a_jour_affichage redraws
            // it; the next-page handler keeps the same order.
            Verif_continuite_segment(); 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Steps the segment page forward and wraps to page 0 after the last page, (count - 1) /
        /// 10, of the current channel. With 10 points the last page is 0, so the page stays at 0.
        /// With 11 points it alternates between 0 and 1.
        /// </summary>
        private void Pic_suiv_page_segment_Click(object sender, System.EventArgs e) 
        { 
            if (Sgmt_voie == 1)
            { 
                if (Page_segment < (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - 1)) / 10)) 
                { 
                    Page_segment++; 
                } 
                else 
                { 
                    Page_segment = 0; 
                }
            }
            else
            { 
                if (Page_segment < (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - 1)) / 10)) 
                { 
                    Page_segment++; 
                } 
                else 
                { 
                    Page_segment = 0; 
                }
            }
            Verif_continuite_segment(); 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Opens the input point of one segment. The clicked LinkLabel's Tag is its byte address.
        /// Segment n of channel 1 starts at byte 312 + 8n (register 174 + 4n) and segment n of
        /// channel 2 at 8002 + 8n (register 4019 + 4n). The first segment therefore has Tag 312 or
        /// 8002.
        /// </summary>
        private void Chx_pt_segment_entree_Click(object sender, System.EventArgs e) 
        { 
            LinkLabel Chx_temp = new LinkLabel(); 
            Chx_temp = (LinkLabel)sender; 

            if (Sgmt_voie == 1)
            {
                // The first segment of channel 1 has no previous point, so the lower value passed
                // to Configurer is 0.
                if (Chx_temp.Tag.ToString() == "312") 
                { 
                    Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, 0, 10000, 2, "%"); 
                    // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
                    return; 
                } 
                // Index of the previous segment. Tag 328 is the third segment and gives (328 -
                // 312) / 8 - 1 = 1, the segment before it. That segment's stored input point, in
                // percent with 2 decimals, is multiplied by 100 to match the scale of the upper
                // value 10000 and passed as the lower value. A previous point of 12.50 gives 1250.
                int index = ((Convert.ToInt16(Chx_temp.Tag) - 312) / 8) - 1; 
                Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, Fcts.Decompose_en_float(Segments_v1[index, 0]) * 100, 10000, 2, "%"); 
                // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
            } else {
                // Same rule for channel 2, whose first segment has Tag 8002 and whose earlier
                // points come from Segments_v2.
                if (Chx_temp.Tag.ToString() == "8002") 
                { 
                    Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, 0, 10000, 2, "%"); 
                    // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
                    return; 
                } 
                int index = ((Convert.ToInt16(Chx_temp.Tag) - 8002) / 8) - 1; 
                Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, Fcts.Decompose_en_float(Segments_v2[index, 0]) * 100, 10000, 2, "%"); 
                // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
            }
        } 

        /// <summary>
        /// Opens a segment's display point with the values -19999 and 99999. The decimal count is 4
        /// minus the position Fcts.Recup_index finds for the channel's point text in Point, so a
        /// position of 2 gives 2 decimals. Synchronisation_donnees and Regroupement_data use the
        /// same count when they convert these points.
        /// </summary>
        private void Chx_pt_segment_affich_Click(object sender, System.EventArgs e) 
        {
            if (Sgmt_voie == 1)
                Configurer((LinkLabel)sender, Lbl_pt_sortie_segment.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); 
            else
                Configurer((LinkLabel)sender, Lbl_pt_sortie_segment.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
        } 

        #region mapping 
        /// <summary>
        /// Opens a mapping entry with the values 0 and 172 and no decimals.
        /// </summary>
        private void Chx_adresse_modbus_mapping_Click(object sender, System.EventArgs e) 
        { 
            Configurer((LinkLabel)sender, "Adresse d'origine", 1, null, 0, 172, 0, ""); 
        } 

        /// <summary>
        /// Mapping pages run from 0 to 14; stepping back from page 0 wraps to page 14.
        /// </summary>
        private void Pic_prec_page_mapp_Click(object sender, System.EventArgs e) 
        { 
            if (Page_mapping > 0) 
            { 
                Page_mapping--; 
            } 
            else 
            { 
                Page_mapping = 14; 
            } 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Stepping forward from page 14 wraps to page 0, so the fifteen pages cycle in both
        /// directions.
        /// </summary>
        private void Pic_suiv_page_mapp_Click(object sender, System.EventArgs e) 
        { 
            if (Page_mapping < 14) 
            { 
                Page_mapping++; 
            } 
            else 
            { 
                Page_mapping = 0; 
            } 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Toggles the mapping panel between collapsed and open. Collapsed, its height equals its
        /// title label. Open, it reaches the bottom of the sixth Modbus address label. The image is
        /// swapped with it. Mise_a_jour_scroll runs afterwards because the info page is measured
        /// down to the bottom of Pnl_mapping, so the scroll range and form height follow the new
        /// size.
        /// </summary>
        private void Pic_mapping_Click(object sender, System.EventArgs e) 
        { 
            if (Pnl_mapping.Height == Lbl_mapping.Height) 
            { 
                Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height; 
                Pic_mapping.Image = imageList1.Images[0]; 
            } 
            else 
            { 
                Pnl_mapping.Height = Lbl_mapping.Height; 
                Pic_mapping.Image = imageList1.Images[1]; 
            } 
            Mise_a_jour_affichage(); 
            Mise_a_jour_scroll(); 
        } 
        #endregion 

        #region simulation 
        /// <summary>
        /// The three channel simulation switches pass their own LinkLabel and label text with the
        /// Flag_OffOn list and a type of 0. The value fields below pass type 1 and no list.
        /// </summary>
        private void Chx_simulation_voie1_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_simulation_voie1, Lbl_simulation_voie1.Text, 0, Flag_OffOn, 0, 0, 0, ""); 
        } 

        private void Chx_simulation_voie2_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_simulation_voie2, Lbl_simulation_voie2.Text, 0, Flag_OffOn, 0, 0, 0, ""); 
        } 

        private void Chx_simulation_voie3_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_simulation_voie3, Lbl_simulation_voie3.Text, 0, Flag_OffOn, 0, 0, 0, ""); 
        } 

        /// <summary>
        /// The return choice uses the Retour_mesure list instead of Flag_OffOn.
        /// </summary>
        private void Chx_retour_simul_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_retour_simul, Lbl_retour_simul.Text, 0, Retour_mesure, 0, 0, 0, ""); 
        } 

        private void Chx_valeur_simul1_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_valeur_simul1, Lbl_simulation_voie1.Text, 1, null, 0, 0, 0, ""); 
        } 

        private void Chx_valeur_simul2_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_valeur_simul2, Lbl_simulation_voie2.Text, 1, null, 0, 0, 0, ""); 
        } 

        private void Chx_valeur_simul3_Click(System.Object sender, System.EventArgs e) 
        { 
            Configurer(Chx_valeur_simul3, Lbl_simulation_voie3.Text, 1, null, 0, 0, 0, ""); 
        } 
        #endregion 

        /// <summary>
        /// Measures the open page like Mise_a_jour_scroll, but takes its offsets from
        /// Pnl_retour.Height and 31 px. When everything fits, content of at most 305 -
        /// Pnl_retour.Height - 31 px gives a form height of Constantes.Basse_hauteur. Larger
        /// content gives the content height plus Pnl_retour.Height + 31.
        /// </summary>
        private void Save_Mise_a_jour_scroll() 
        { 
            int Y = 0; 

            ScrollBar.Height = this.Height - Pnl_start.Bottom - 32; 
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 

            if (Pnl_reference_entree.Visible == true) 
            { 
                if (Pnl_RL4.Visible == true) 
                { Y = Pnl_RL4.Top + Pnl_RL4.Height; } 
                else if (Pnl_RL3.Visible == true) 
                { Y = Pnl_RL3.Top + Pnl_RL3.Height; } 
                else if (Pnl_RL2.Visible == true) 
                { Y = Pnl_RL2.Top + Pnl_RL2.Height; } 
                else if (Pnl_RL1.Visible == true) 
                { Y = Pnl_RL1.Top + Pnl_RL1.Height; } 
                else if (Pnl_SA2.Visible == true) 
                { Y = Pnl_SA2.Top + Pnl_SA2.Height; } 
                else if (Pnl_SA1.Visible == true) 
                { Y = Pnl_SA1.Top + Pnl_SA1.Height; } 
                else if (Pnl_voie3.Visible == true) 
                { Y = Pnl_voie3.Top + Pnl_voie3.Height; } 
                else if (Pnl_voie2.Visible == true) 
                { Y = Pnl_voie2.Top + Pnl_voie2.Height; } 
                else if (Pnl_reference_entree.Visible == true) 
                { Y = Pnl_reference_entree.Top + Pnl_reference_entree.Height; } 

                if (Y - Pnl_entree.Top > this.Height - Pnl_retour.Height - 31) 
                { 
                    ScrollBar.Enabled = true; 
                    ScrollBar.Maximum = Y - Pnl_entree.Top - ScrollBar.Height + 31; 
                } 
                else 
                { 
                    ScrollBar.Enabled = false; 
                    ScrollBar.Value = 0; 
                    Pnl_entree.Top = Pnl_retour.Height; 

                    if (Y - Pnl_entree.Top > 305 - Pnl_retour.Height - 31) 
                    { this.Height = Y - Pnl_entree.Top + Pnl_retour.Height + 31; } 
                    else 
                    { this.Height = Constantes.Basse_hauteur; } 
                    Mise_a_jour_affichage(); 
                } 
            } 
            else if (Pnl_infos.Visible == true) 
            { 
                Y = Pnl_mapping.Top + Pnl_mapping.Height; 
                if (Y - Pnl_infos.Top > this.Height - Pnl_retour.Height - 31) 
                { 
                    ScrollBar.Enabled = true; 
                    ScrollBar.Maximum = Y - Pnl_infos.Top - ScrollBar.Height + 31; 

                } 
                else 
                { 
                    ScrollBar.Enabled = false; 
                    ScrollBar.Value = 0; 
                    Pnl_infos.Top = Pnl_retour.Height; 
                    if (Y - Pnl_infos.Top > 305 - Pnl_retour.Height - 31) 
                    { this.Height = Y - Pnl_infos.Top + Pnl_retour.Height + 31; } 
                    else 
                    { this.Height = Constantes.Basse_hauteur; } 
                    Mise_a_jour_affichage(); 
                } 
            } 
        } 

        /// <summary>
        /// Sizes the scroll bar to the space below Pnl_start and decides whether the open page
        /// needs it. The page height runs from the page panel's top (Pnl_entree or Pnl_infos) to
        /// the bottom of its lowest visible sub-panel. When that is taller than the space, the bar
        /// is enabled. Otherwise the bar is reset and the form is resized to fit the page exactly.
        /// </summary>
        private void Mise_a_jour_scroll() 
        { 
            int Y = 0; 

            ScrollBar.Height = this.Height - Pnl_start.Bottom - 32; 
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
             
            if (Pnl_reference_entree.Visible == true) 
            { 
                // Sub-panels are tested from the last one upward, and the first visible one gives
                // the page bottom Y. Pnl_reference_entree is visible inside this branch, so Y is
                // always set.
                if (Pnl_RL4.Visible == true) 
                { Y = Pnl_RL4.Top + Pnl_RL4.Height; } 
                else if (Pnl_RL3.Visible == true) 
                { Y = Pnl_RL3.Top + Pnl_RL3.Height; } 
                else if (Pnl_RL2.Visible == true) 
                { Y = Pnl_RL2.Top + Pnl_RL2.Height; } 
                else if (Pnl_RL1.Visible == true) 
                { Y = Pnl_RL1.Top + Pnl_RL1.Height; } 
                else if (Pnl_SA2.Visible == true) 
                { Y = Pnl_SA2.Top + Pnl_SA2.Height; } 
                else if (Pnl_SA1.Visible == true) 
                { Y = Pnl_SA1.Top + Pnl_SA1.Height; } 
                else if (Pnl_voie3.Visible == true) 
                { Y = Pnl_voie3.Top + Pnl_voie3.Height; } 
                else if (Pnl_voie2.Visible == true) 
                { Y = Pnl_voie2.Top + Pnl_voie2.Height; } 
                else if (Pnl_reference_entree.Visible == true) 
                { Y = Pnl_reference_entree.Top + Pnl_reference_entree.Height; } 

                // The available space is the value just given to ScrollBar.Height: the form height
                // minus Pnl_start.Bottom minus 32.
                if (Y - Pnl_entree.Top > this.Height - Pnl_start.Bottom - 32) 
                { 
                    ScrollBar.Enabled = true; 
                    // Maximum is the page height minus the bar height plus 32. A form 600 high
                    // with Pnl_start.Bottom at 100 gives a bar 468 high. A page 800 high then
                    // gives a Maximum of 800 - 468 + 32 = 364.
                    ScrollBar.Maximum = Y - Pnl_entree.Top - ScrollBar.Height + 32; 
                } 
                else 
                { 
                    // Resetting Value and placing Pnl_entree at Pnl_start.Bottom + 5, the top
                    // ScrollBar_Scroll gives it at Value 0, brings a scrolled page back to its
                    // start.
                    ScrollBar.Enabled = false; 
                    ScrollBar.Value = 0; 
                    // The form takes the page height plus Pnl_start.Bottom + 32. A page 300 high
                    // below a Pnl_start ending at 100 gives a form 432 high. Pnl_taille then
                    // follows the new bottom edge.
                    this.Height = Y - Pnl_entree.Top + Pnl_start.Bottom + 32; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                    Pnl_entree.Top = Pnl_start.Bottom + 5; 
                    Mise_a_jour_affichage(); 
                } 
            } 
            else if (Pnl_infos.Visible == true) 
            { 
                // The info page ends at the bottom of Pnl_mapping, so its height depends on
                // whether the mapping panel is open or collapsed.
                Y = Pnl_mapping.Top + Pnl_mapping.Height; 
                if (Y - Pnl_infos.Top > this.Height - Pnl_start.Bottom - 32) 
                { 
                    ScrollBar.Enabled = true; 
                    ScrollBar.Maximum = Y - Pnl_infos.Top - ScrollBar.Height + 32; 
                } 
                else 
                { 
                    ScrollBar.Enabled = false; 
                    ScrollBar.Value = 0; 
                    this.Height = Y - Pnl_infos.Top + Pnl_start.Bottom + 32; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                    Pnl_infos.Top = Pnl_start.Bottom + 5; 
                    Mise_a_jour_affichage(); 
                } 
            } 
        } 

        #region btn 
        private void Btn_save_Click(object sender, System.EventArgs e) 
        { 
            Enregistrer_configuration_2(); 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Leaves the open page and brings Pnl_start back. With Pnl_communication hidden, each page
        /// check below is a separate if, so every page found visible is closed in turn. Otherwise
        /// only the communication panel is closed.
        /// </summary>
        private void Btn_retour_Click(object sender, System.EventArgs e) 
        { 
            if (Pnl_communication.Visible == false) 
            { 
                if (Pnl_reference_entree.Visible == true) 
                { 
                    Pnl_start.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    // Pnl_start is placed just above the form's top and moved down 3 px a step
                    // until its top reaches Pnl_retour.Height. The last step can pass that line by
                    // up to 2 px: with Pnl_start 101 high and Pnl_retour 20 high, -101 + 3 × 41
                    // ends at 22.
                    Pnl_start.Top = -Pnl_start.Height; 
                    Pnl_start.Visible = true; 
                    do 
                    { 
                        Pnl_start.Top = Pnl_start.Top + 3; 
                    } while (Pnl_start.Top < Pnl_retour.Height); 
                    // All configuration sub-panels are hidden with the page, and the form drops
                    // back to Constantes.Basse_hauteur with Pnl_taille at its new bottom.
                    Pnl_entree.Visible = false; 
                    Pnl_reference_entree.Visible = false; 
                    Pnl_voie2.Visible = false; 
                    Pnl_voie3.Visible = false; 
                    Pnl_SA1.Visible = false; 
                    Pnl_SA2.Visible = false; 
                    Pnl_RL1.Visible = false; 
                    Pnl_RL2.Visible = false; 
                    Pnl_RL3.Visible = false; 
                    Pnl_RL4.Visible = false; 
                    ScrollBar.Visible = false; 
                    Btn_total_mini.Enabled = false; 
                    Btn_retour.Visible = false; 
                    this.Height = Constantes.Basse_hauteur; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                    // The measure pages are rebuilt and Page_mesure is set to 5. Then, only while
                    // Lbl_start_infos is hidden, Btn_page_mesure_suiv_Click moves on from that
                    // page and Mise_a_jour_Pages_mesures refreshes them. Btn_ecriture_Click and
                    // Btn_lecture_Click use the same sequence.
                    Rangement_pages_mesures(); 
                    Page_mesure = 5; 
                    if (Lbl_start_infos.Visible == false) 
                    { 
                        Btn_page_mesure_suiv_Click(this, null); 
                        Mise_a_jour_Pages_mesures(); 
                    } 
                } 
                // The info page and its sub-panels close the same way, and the form drops to
                // Constantes.Basse_hauteur.
                if (Pnl_infos.Visible == true) 
                { 
                    Pnl_start.Visible = true; 
                    Pnl_start.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    Pnl_start.Top = -Pnl_start.Height; 
                    do 
                    { Pnl_start.Top = Pnl_start.Top + 3; } 
                    while (Pnl_start.Top < Pnl_retour.Height); 
                    Pnl_infos.Visible = false; 
                    Pnl_parametres.Visible = false; 
                    Pnl_SN.Visible = false; 
                    Pnl_mapping.Visible = false; 
                    ScrollBar.Visible = false; 
                    Btn_total_mini.Enabled = false; 
                    Btn_retour.Visible = false; 
                    Pnl_start.Visible = true; 
                    this.Height = Constantes.Basse_hauteur; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                } 
                // The simulation page slides Pnl_start back the same way and rebuilds the measure
                // pages, but leaves the form height and scroll bar as they are.
                if (Pnl_simulation.Visible == true) 
                { 
                    Pnl_start.Visible = true; 
                    Pnl_start.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    Pnl_start.Top = -Pnl_start.Height; 
                    do 
                    { Pnl_start.Top = Pnl_start.Top + 3; } 
                    while (Pnl_start.Top < Pnl_retour.Height); 
                    Pnl_simulation.Visible = false; 
                    Btn_retour.Visible = false; 
                    Rangement_pages_mesures(); 
                    Page_mesure = 5; 
                    if (Lbl_start_infos.Visible == false) 
                    { 
                        Btn_page_mesure_suiv_Click(this, null); 
                        Mise_a_jour_Pages_mesures(); 
                    } 
                } 
                // From the segment page, Btn_configuration_Click is called first. The segment
                // panel then moves up 3 px a step until it is fully above the form, and Pnl_start
                // slides back down.
                if (Pnl_segment.Visible == true) 
                { 
                    Btn_configuration_Click(sender, e); 
                    do 
                    { 
                        Pnl_segment.Top = Pnl_segment.Top - 3; 
                    } while (Pnl_segment.Top > -Pnl_segment.Height); 
                    ScrollBar.Visible = true; 
                    Pnl_segment.Visible = false; 
                    Btn_total_mini.Enabled = true; 
                    Pnl_start.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    Pnl_start.Top = -Pnl_start.Height; 
                    Pnl_start.Visible = true; 
                    do 
                    { 
                        Pnl_start.Top = Pnl_start.Top + 3; 
                    } while (Pnl_start.Top < Pnl_retour.Height); 
                    Btn_retour.Visible = false; 
                } 
            } 
            else 
            { 
                // With the communication panel open, only that panel closes, sliding up 3 px a
                // step. The return button stays visible unless Pnl_start is shown, so another open
                // page can still be left.
                do 
                { 
                    Pnl_communication.Top = Pnl_communication.Top - 3; 
                } while (Pnl_communication.Top > -Pnl_communication.Height); 
                Pnl_communication.Visible = false; 
                if (Pnl_start.Visible == true) 
                { 
                    Btn_retour.Visible = false;
                } 
            } 
        } 
        #endregion 

        #region scroll 
        /// <summary>
        /// Scrolls by a tenth of the wheel delta, 12 for a standard notch of 120. A positive delta
        /// (wheel up) lowers Value, and a result at or below 0 becomes 0. A value above Maximum
        /// makes the Value setter throw; the catch swallows it, so Value and the page stay as they
        /// were.
        /// </summary>
        private void ScrollBar_MouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs MouseEvent) 
        { 
            try 
            {
                if (ScrollBar.Value - MouseEvent.Delta / 10 > 0) 
                    ScrollBar.Value -= MouseEvent.Delta / 10; 
                else 
                    ScrollBar.Value = 0; 
                // ScrollBar_Scroll is called directly so the page follows the new Value; its event
                // argument is passed as null and is not read there.
                ScrollBar_Scroll(sender, null); 
            } catch 
            { } 
        } 

        /// <summary>
        /// Places the visible page at Pnl_start.Bottom + 5 - Value. Value 40 with Pnl_start.Bottom
        /// at 100 puts it at 65. A Value of 1 is snapped to 0 so the page returns to its start. The
        /// page moves only while the bar is enabled, but the display is refreshed in every case.
        /// </summary>
        private void ScrollBar_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e) 
        { 
            if (ScrollBar.Value <= 1) 
            {
                ScrollBar.Value = 0; 
            } 
            if (ScrollBar.Enabled == true) 
            {
                try 
                { 
                    if (Pnl_reference_entree.Visible == true) 
                    { 
                        Pnl_entree.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom; 
                    } 
                    else if (Pnl_infos.Visible == true) 
                    { 
                        Pnl_infos.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom; 
                    } 
                } catch 
                { } 
            } 
            Mise_a_jour_affichage(); 
        } 
        #endregion 
        #region communication 
        /// <summary>
        /// Toggles the communication panel on a status click and ignores the click while the status
        /// reads "U p d a t i n g". Closing goes through Btn_retour_Click. Opening places the panel
        /// above the form, shows the return button and moves the panel down 2 px a step until its
        /// top reaches Pnl_retour.Height.
        /// </summary>
        private void Lbl_status_Click(object sender, System.EventArgs e) 
        { 
            if (Lbl_status.Text != "U p d a t i n g") 
            { 
                if (Pnl_communication.Visible == true) 
                { 
                    Btn_retour_Click(this, null); 
                } 
                else 
                { 
                    Pnl_communication.Top = -Pnl_communication.Height; 
                    Pnl_communication.Visible = true; 
                    Pnl_communication.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    Btn_retour.Visible = true; 
                    do 
                    { 
                        Pnl_communication.Top = Pnl_communication.Top + 2; 
                    } while (Pnl_communication.Top < Pnl_retour.Height); 
                } 
            } 
            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Waits on row ligne of Globale.CommView, an index returned by
        /// Globale.Ajouter_communication. A row whose column 0 equals this form's Tag gives true
        /// when column 2 is "R" and false when it is "I". Otherwise Application.DoEvents lets the
        /// form keep handling messages. The wait also ends with false, closing the form, when this
        /// form or its MDI parent is disposed or Globale.Running is below 2. The loop ends only
        /// through these returns or an exception.
        /// </summary>
        private bool Attente_reponse(int ligne) 
        { 
            bool Attente = true; 
            do 
            { 
                try 
                { 
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString()) 
                    { 
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R") 
                        { 
                            return true; 
                        } 
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "I") 
                        { 
                            return false; 
                        } 
                        System.Windows.Forms.Application.DoEvents(); 
                    } 
                    if (this.IsDisposed == true) 
                    { 
                        Close(); 
                        return false; 
                    } 
                    if (MdiParent.IsDisposed == true) 
                    { 
                        Close(); 
                        return false; 
                    } 
                    if (Globale.Running < 2) 
                    { 
                        Close(); 
                        return false; 
                    } 
                } catch 
                { 
                    // Any exception, such as ligne out of range or no MDI parent, ends the loop
                    // and the wait returns false.
                    Attente = false; 
                } 
            } while (Attente == true); 
            return false; 
        } 

        /// <summary>
        /// Checks the unit's product code and loads its identity before any block is exchanged. It
        /// settles the speed and address, finds the unit on the bus on first use, and reads the
        /// code at register 5000 and the identity at register 288. It asks before replacing an
        /// identity that differs from the one shown. With lecture true it also reads the address
        /// and speed back. It returns false on any failed exchange, a refused code or a No answer.
        /// </summary>
        private bool Validation_produit(bool lecture) 
        { 
            bool Valide = false; 
            System.Text.ASCIIEncoding Encodage = new System.Text.ASCIIEncoding(); 
            byte[] Donnees = new byte[12]; 
            string Num_serie; 
            string Designation; 
            string Firmware; 
            byte[] Option; 
            int Centaines, Dizaines, Unites; 
            DialogResult Reponse; 

            // A Maximum of 2 covers the steps made here; Lecture_Totale and Ecriture_Totale then
            // extend it from the current Value.
            Bar_update.Maximum = 2; 
            Bar_update.Value = 0; 

            // Speed detection runs while the bus position is unknown ("") or was not found
            // ("false").
            if (Position_Bus == "" || Position_Bus == "false") 
            { 
                Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString(); 
            } 
            // Unless the address is 255, the address and speed come from the form's fields. A
            // device name whose characters 3 to 6 read "LINE" forces 38400 whatever the list
            // shows, unless the name starts with "USBLINE".
            if (Adresse_modbus_valide != "255") 
            { 
                Adresse_modbus_valide = Chx_esc_modbus.Text; 
                // The speed list shows "9600 baud": the link takes the number alone.
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text.Replace(" baud", ""); 
                if (Chx_peripherique.Text.Length > 6 && Chx_peripherique.Text.Substring(3, 4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE") 
                { 
                    Vitesse_modbus_valide = "38400"; 
                } 
            } 
            // A detected speed of "0" falls back to the speed list.
            if (Vitesse_modbus_valide == "0") 
            { 
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text.Replace(" baud", ""); 
            } 

            // recherche de la position du produit sur le bus
            if (Position_Bus == "") 
            { 
                Position_Bus = "true"; 
                // The first try uses Position_Bus "true" with the form's address. If it gets no
                // answer, Position_Bus becomes "false" and a second request uses "true" with
                // address 255. Validation stops only when that also fails. Position_Bus then holds
                // "true" or "false", so later calls skip this search.
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Donnees, 2, true); 
                if (Attente_reponse(Cle_comm_lecture) == false) 
                { 
                    Position_Bus = "false"; 
                    Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, Donnees, 2, true); 
                    if (Attente_reponse(Cle_comm_lecture) == false) 
                    { 
                        return false; 
                    } 
                } 
            } 

            // lecture du type de produit
            Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Donnees, 2, true); 
            // Each request passes the previous row key and stores the returned row index in
            // Cle_comm_lecture, which Attente_reponse waits on.
            if (Attente_reponse(Cle_comm_lecture) == true) 
            { 
                // Column 11 holds the first data byte of the answer; only product codes 95 and 97
                // are accepted.
                Donnees[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text); 
                if (Donnees[0] != 95 && Donnees[0] != 97) 
                { 
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    return false; 
                } 
                // The row is marked "S" once its data has been taken; each answer read here is
                // marked the same way.
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                Valide = true; 
                Bar_update.Value += 1; 

                // lecture du numéro de série, de la désignation et du firmware
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 288, 12, Donnees, 2, true); 
                // Twelve registers are read from 288, but only the first 12 data bytes of the
                // answer are used.
                if (Attente_reponse(Cle_comm_lecture) == true) 
                { 
                    for (int i = 0; i < 12; i++) 
                    { 
                        Donnees[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text); 
                    } 
                    // The serial number is two ASCII characters followed by bytes 2 and 3 as a
                    // 16-bit number, high byte first. Bytes 'A', 'B', 1 and 44 give "AB300".
                    Num_serie = Encodage.GetString(Donnees, 0, 1) + Encodage.GetString(Donnees, 1, 1) + Convert.ToString(Donnees[2] * 256 + Donnees[3]); 

                    // Bits 7 and 6 of byte 6 must read 00 or 01. Both give the same "EOLIS "
                    // prefix, and any other pattern is refused.
                    if ((Donnees[6] & 192) == 0) 
                    { 
                        Designation = "EOLIS "; 
                    } 
                    else if ((Donnees[6] & 192) == 64) 
                    { 
                        Designation = "EOLIS "; 
                    } 
                    else 
                    { 
                        MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                        return false; 
                    } 
                    // Then come bytes 4 and 5 as a four-digit number, bit 5 of byte 6 as "P"
                    // (clear) or "T" (set), and bits 1 and 0 as a digit. Bytes 4 and 5 of 13 and
                    // 72 (3400) with byte 6 at 34 give "EOLIS 3400T2".
                    Designation += (Donnees[4] * 256 + Donnees[5]).ToString("0000"); 
                    if ((Donnees[6] & 32) == 0) 
                    { 
                        Designation += "P"; 
                    } 
                    else 
                    { 
                        Designation += "T"; 
                    } 
                    Designation += (Donnees[6] & 3).ToString(); 

                    // Byte 8, when not 0, adds a suffix. Its top 3 bits plus 64 and its low 5 bits
                    // plus 65 each become an ASCII letter. A top part of 0 gives 64 and is
                    // dropped. So byte 21 gives "-V" and byte 53 gives "-AV".
                    if (Donnees[8] != 0) 
                    { 
                        Option = new byte[2]; 
                        Option[0] = Convert.ToByte(((Donnees[8] & 224) >> 5) + 64); 
                        Option[1] = Convert.ToByte((Donnees[8] & 31) + 65); 
                        if (Option[0] == 64) 
                        { 
                            Designation = Designation + "-" + Encodage.GetString(Option, 1, 1); 
                        } 
                        else 
                        { 
                            Designation = Designation + "-" + Encodage.GetString(Option, 0, 2); 
                        } 
                    } 
                    // Byte 9, when not 0, is appended as one ASCII character. Only the endings
                    // "-VW" and "-ZS" are known; others get a warning but are still accepted. Byte
                    // 8 at 21 with byte 9 'W' gives "-VW".
                    if (Donnees[9] != 0) 
                    { 
                        Designation += Encodage.GetString(Donnees, 9, 1); 
                        if (Designation.Substring(Designation.Length - 3, 3) != "-VW" && Designation.Substring(Designation.Length - 3, 3) != "-ZS") 
                        { 
                            MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                        } 
                    } 

                    // The firmware is byte 7 split into decimal digits as "hundreds.tensunits".
                    // 123 gives 1, (int)(12.3 - 10) = 2 and 3, so "1.23".
                    Centaines = (int)(Donnees[7] / 100f); 
                    Dizaines = (int)(Donnees[7] / 10f - Centaines * 10); 
                    Unites = Donnees[7] - Centaines * 100 - Dizaines * 10; 
                    Firmware = Centaines.ToString() + "." + Dizaines.ToString() + Unites.ToString(); 

                    // When any of the three differs from the form, an exchange made while
                    // premiere_comm is set takes the new identity without asking. Later ones ask,
                    // and a No answer marks the row and stops validation.
                    if (Num_serie != Chx_num_serie.Text || Designation != Chx_designation.Text || Firmware != Chx_firmware.Text) 
                    { 
                        if (Valide == true) 
                        { 
                            if (premiere_comm == true) 
                            { 
                                Reponse = DialogResult.Yes; 
                            } 
                            else 
                            { 
                                Reponse = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk); 
                            } 
                            if (Reponse == DialogResult.No) 
                            { 
                                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                                return false; 
                            } 
                            Chx_num_serie.Text = Num_serie; 
                            Chx_designation.Text = Designation; 
                            Chx_firmware.Text = Firmware; 
                            premiere_comm = false; 
                        } 
                    } 

                    // With lecture true, register 23 gives the address in its first byte and, in
                    // its second, an index into Vitesse_modbus for the speed list.
                    if (lecture == true) 
                    { 
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 23, 1, Donnees, 2, true); 
                        if (Attente_reponse(Cle_comm_lecture) == true) 
                        { 
                            Chx_esc_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text; 
                            Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text)]; 
                        } 
                    } 
                    // The outputs are worked out from the designation now in the form, whether or
                    // not it changed.
                    Aiguillage_reference(); 
                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                    Valide = true; 
                } 
            } 
            return Valide; 
        } 
        #endregion 

        #region online 
        /// <summary>
        /// Writes the form's configuration to the unit. The online timer is stopped and any open
        /// page closed first. After a valid product check the whole map is written and all controls
        /// are enabled again. The status then decides between online and offline mode.
        /// </summary>
        private void Btn_ecriture_Click(object sender, System.EventArgs e) 
        { 
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor; 
            Bar_update.Value = 0; 
            Bar_update.Maximum = 2; 
            Bar_update.Visible = true; 
            // Any status but "O f f l i n e" lets Synchronisation_donnees exchange.
            // Ecriture_Totale switches it to offline on the first failed block, and the test after
            // the transfer reads that.
            Lbl_status.Text = "U p d a t i n g"; 
            // Btn_retour_Click runs with the new status, so an open communication panel or page is
            // closed before the transfer.
            Btn_retour_Click(this, null); 
            Tmr_Online.Enabled = false; 

            if (Validation_produit(false) == true) 
            { 
                Ecriture_Totale(true);                 
                foreach (Control control in this.Controls) 
                { 
                    control.Enabled = true; 
                } 
                Bar_update.Visible = false; 

                // Online mode is entered only when the online box is checked and no block failed.
                // The write and read buttons are hidden, Tmr_Online restarts and the link fields
                // are locked.
                if (Chx_online.Checked == true && (Lbl_status.Text != "O f f l i n e")) 
                { 
                    Lbl_status.Text = "O n l i n e"; 
                    try 
                    { 
                        Lbl_status.Image = imageList3.Images[0]; 
                    } catch 
                    { }
                    Btn_ecriture.Visible = false; 
                    Btn_lecture.Visible = false; 
                    Chx_online.Visible = false; 
                    Btn_offline.Visible = true; 
                    Tmr_Online.Enabled = true; 

                    Chx_branchement.Enabled = false; 
                    Chx_connexion.Enabled = false; 
                    Chx_peripherique.Enabled = false; 

                    Mise_a_jour_affichage(); 
                    Rangement_pages_mesures(); 
                    Page_mesure = 5; 
                    if (Lbl_start_infos.Visible == false) 
                    { 
                        Btn_page_mesure_suiv_Click(this, null); 
                        Mise_a_jour_Pages_mesures(); 
                    } 
                } 
                else 
                { 
                    // After a complete write with the online box unchecked, the write and read
                    // buttons and the link fields come back and Tmr_Online stays disabled.
                    Lbl_status.Text = "O f f l i n e"; 
                    try 
                    { 
                        Lbl_status.Image = imageList3.Images[1]; 
                    } catch 
                    { }
                    Btn_ecriture.Visible = true; 
                    Btn_lecture.Visible = true; 
                    Chx_online.Visible = true; 
                    Btn_offline.Visible = false; 
                    Chx_branchement.Enabled = true; 
                    Chx_connexion.Enabled = true; 
                    Chx_peripherique.Enabled = true; 
                    // on ne détruit pas le Tmr_online au cas ou onlien appuis aprčs validation produit 
                } 
            } 
            else 
            { 
                Lbl_status.Text = "O f f l i n e"; 
                try 
                { 
                    Lbl_status.Image = imageList3.Images[1]; 
                } catch 
                { }
                Btn_ecriture.Visible = true; 
                Btn_lecture.Visible = true; 
                Chx_online.Visible = true; 
                Btn_offline.Visible = false; 
                Bar_update.Visible = false; 
                Chx_branchement.Enabled = true; 
                Chx_connexion.Enabled = true; 
                Chx_peripherique.Enabled = true; 
            } 
            this.Cursor = System.Windows.Forms.Cursors.Default; 
        }

        /// <summary>
        /// Reads the unit into the form the same way Btn_ecriture_Click writes it, but
        /// Lecture_Mesure runs before the whole map is read.
        /// </summary>
        private void Btn_lecture_Click(object sender, System.EventArgs e) 
        { 
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor; 
            Bar_update.Value = 0; 
            Bar_update.Maximum = 2; 
            Bar_update.Visible = true; 
            Lbl_status.Text = "U p d a t i n g"; 
            Btn_retour_Click(this, null); 

            // Passing true also reads the address and speed back from the unit before the
            // measures and the whole configuration are read.
            if (Validation_produit(true) == true) 
            { 
                Lecture_Mesure(); 
                Lecture_Totale(true); 
                foreach (Control control in this.Controls) 
                { 
                    control.Enabled = true; 
                } 
                Bar_update.Visible = false; 

                if (Chx_online.Checked == true && (Lbl_status.Text != "O f f l i n e")) 
                { 
                    Lbl_status.Text = "O n l i n e"; 
                    try 
                    { 
                        Lbl_status.Image = imageList3.Images[0]; 
                    } catch 
                    { }
                    Btn_ecriture.Visible = false; 
                    Btn_lecture.Visible = false; 
                    Chx_online.Visible = false; 
                    Btn_offline.Visible = true; 
                    // Unlike after a write, Mise_a_jour_mesures and Mise_a_jour_continue are set
                    // before the timer restarts.
                    Mise_a_jour_mesures = true; 
                    Mise_a_jour_continue = true; 
                    Tmr_Online.Enabled = true; 

                    Chx_branchement.Enabled = false; 
                    Chx_connexion.Enabled = false; 
                    Chx_peripherique.Enabled = false; 

                    Rangement_pages_mesures(); 
                    Page_mesure = 5; 
                    if (Lbl_start_infos.Visible == false) 
                    { 
                        Btn_page_mesure_suiv_Click(this, null); 
                        Mise_a_jour_Pages_mesures(); 
                    } 
                } 
                else 
                { 
                    Lbl_status.Text = "O f f l i n e"; 
                    try 
                    { 
                        Lbl_status.Image = imageList3.Images[1]; 
                    } catch 
                    { }
                    Btn_ecriture.Visible = true; 
                    Btn_lecture.Visible = true; 
                    Chx_online.Visible = true; 
                    Btn_offline.Visible = false; 
                    Chx_branchement.Enabled = true; 
                    Chx_connexion.Enabled = true; 
                    Chx_peripherique.Enabled = true; 
                } 
            } 
            else 
            { 
                Lbl_status.Text = "O f f l i n e"; 
                try 
                { 
                    Lbl_status.Image = imageList3.Images[1]; 
                } catch 
                { }
                Btn_ecriture.Visible = true; 
                Btn_lecture.Visible = true; 
                Chx_online.Visible = true; 
                Btn_offline.Visible = false; 
                Bar_update.Visible = false; 
                Chx_branchement.Enabled = true; 
                Chx_connexion.Enabled = true; 
                Chx_peripherique.Enabled = true; 
            } 
            this.Cursor = System.Windows.Forms.Cursors.Default; 
        }

        /// <summary>
        /// Reads every block of Constantes.Map_EOLIS from row 2 on (rows 0 and 1, identity and
        /// address/speed, are read by Validation_produit). The first block that fails shows the
        /// error and leaves the status offline. After a whole read the update request bit (bit
        /// address 1240) is cleared, then the display is refreshed.
        /// </summary>
        private void Lecture_Totale(bool visible) 
        { 
            byte[] p = new byte[] { 0 }; 

            try 
            { 
                // Length / 3 is used as the row count, with one bar step per row from row 2. After
                // Validation_produit the Value is 1, so 40 rows give a Maximum of 1 + 40 - 2 = 39,
                // reached after 38 blocks.
                Bar_update.Maximum = Bar_update.Value + Constantes.Map_EOLIS.Length / 3 - 2; 
            } catch 
            { } 

            // Column 0 of a row is the start register and column 1 the register count.
            for (int i = 2; i < Constantes.Map_EOLIS.Length / 3; i++) 
            { 
                if (!Synchronisation_donnees(visible, true, Constantes.Map_EOLIS[i, 0], (byte)Constantes.Map_EOLIS[i, 1])) 
                { 
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    Lbl_status.Text = "O f f l i n e"; 
                    try { Lbl_status.Image = imageList3.Images[1]; } 
                    catch { } 
                    return; 
                } 
            } 

            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 1240, 1, p, 3, true); 
            // The answer is waited for but the result is not checked; the display is refreshed
            // either way.
            Attente_reponse(Cle_comm_ecriture); 

            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Writes every block of Constantes.Map_EOLIS from row 2 on; the first block that fails
        /// shows the error and leaves the status offline. The address and speed are written by
        /// Mise_a_jour_Online (tags 10 and 11), not here.
        /// </summary>
        private void Ecriture_Totale(bool visible) 
        { 
            try 
            { 
                // Same bar sizing as Lecture_Totale: one step per row from row 2, added to the
                // current Value.
                Bar_update.Maximum = Bar_update.Value + Constantes.Map_EOLIS.Length / 3 - 2; 
            } catch 
            { } 

            for (int i = 2; i < Constantes.Map_EOLIS.Length / 3; i++) 
            { 
                if (!Synchronisation_donnees(visible, false, Constantes.Map_EOLIS[i, 0], (byte)Constantes.Map_EOLIS[i, 1])) 
                { 
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    Lbl_status.Text = "O f f l i n e"; 
                    try { Lbl_status.Image = imageList3.Images[1]; } 
                    catch { } 
                    return; 
                } 
            } 

            Mise_a_jour_affichage(); 
        } 

        /// <summary>
        /// Reads (lecture) or writes one block of registers. Byte n of a block starting at register
        /// adresse is the control Tag (adresse - 18) * 2 + n: parameters below register 174,
        /// channel 1 segments 174..569 (Segments_v1), the channel 2 point count at 4018 (Tag 8000),
        /// channel 2 segments 4019..4414 (Segments_v2), the mapping 6000..6086 (Mapping, one byte
        /// per entry) and the tags and comment from 6118. Nothing is exchanged, and true is
        /// returned, while the configure panel is open or the status is offline.
        /// </summary>
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur) 
        { 
            byte[] Mot = new byte[] { 0 }; 
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding(); 

            if (Pnl_configure.Visible == true || Lbl_status.Text == "O f f l i n e") 
            { 
                return true; 
            } 

            if (lecture == false) 
            { 
                // Registers 6000 to 6087 go out as "ecriture mapping" and all others as "ecriture
                // mot". Regroupement_data builds the bytes for both.
                if (adresse > 5999 && adresse < 6088) 
                    Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", adresse, longueur, Regroupement_data(adresse, longueur), 3, true); 
                else 
                    Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", adresse, longueur, Regroupement_data(adresse, longueur), 3, true); 
                // A failed write returns false without marking its row.
                if (Attente_reponse(Cle_comm_ecriture) == false) 
                { 
                    return false; 
                } 
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S"; 
                if (visible) Bar_update.Value += 1; 
                // The answer's function code (column 9) must be 16 or 56.
                return (Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16" || Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56"); 
            } 

            // Reads use the same split. The one-byte Mot is passed as request data and is reused
            // below for tag characters.
            if (adresse > 5999 && adresse < 6088) 
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", adresse, longueur, Mot, 3, true); 
            else 
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", adresse, longueur, Mot, 3, true); 
            if (Attente_reponse(Cle_comm_lecture) == false) 
            { 
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                return false; 
            } 

            ListViewItem Reponse = Globale.CommView.Items[Cle_comm_lecture]; 
            // Column 10 holds the byte count of the answer, its data bytes start at column 11.
            int Nb_octets = Convert.ToInt16(Reponse.SubItems[10].Text); 

            // In a parameter block, each byte goes to the control whose Tag is its byte address.
            if (adresse < 174) 
            { 
                for (int i = 0; i < Nb_octets; i++) 
                { 
                    // Register 20 at i 0 gives Tag (20 - 18) * 2 = 4. Four answer bytes from
                    // column 11 + i go to Mise_a_jour_comm, which fills the control from the bytes
                    // its value needs. A Tag with no control passes null.
                    int Adresse_tag = i + (adresse - 18) * 2; 
                    Mise_a_jour_comm(true, Recherche_control(Adresse_tag.ToString()), Reponse.SubItems[11 + i].Text, Reponse.SubItems[12 + i].Text, Reponse.SubItems[13 + i].Text, Reponse.SubItems[14 + i].Text); 
                    // A value takes MAP_modbus_type bytes; a byte the map leaves at 0 counts as one.
                    if (MAP_modbus_type[Adresse_tag] > 1) i += MAP_modbus_type[Adresse_tag] - 1; 
                } 
            } 
            else if (adresse == 4018) 
            { 
                // Channel 2 point count, written by Mise_a_jour_Online as value * 256.
                Chx_nbre_pts_segment_v2.Text = Reponse.SubItems[11].Text; 
            } 
            else if (adresse < 570 || (adresse > 4018 && adresse < 4415)) 
            { 
                // Each segment is 8 bytes: the input point (2 decimals) and the display point
                // (decimals of the channel's Point), both as floats, most significant byte first.
                for (int j = 0; j < Nb_octets / 8; j++) 
                { 
                    // k 0 is the input point in bytes 0 to 3 of the segment and k 1 the display
                    // point in bytes 4 to 7. For j 1 the display point starts at column 11 + 8 + 4
                    // = 23.
                    for (int k = 0; k < 2; k++) 
                    { 
                        string Valeur = Fcts.Recompose_le_float(Convert.ToByte(Reponse.SubItems[11 + j * 8 + k * 4].Text), Convert.ToByte(Reponse.SubItems[12 + j * 8 + k * 4].Text), Convert.ToByte(Reponse.SubItems[13 + j * 8 + k * 4].Text), Convert.ToByte(Reponse.SubItems[14 + j * 8 + k * 4].Text)); 
                        if (adresse < 570) 
                        { 
                            // A block starting at register 178 fills from segment (178 - 174) / 4
                            // = 1. The input point keeps 2 decimals and the display point the
                            // channel's decimal count.
                            if (k == 0) Segments_v1[j + (adresse - 174) / 4, k] = Fcts.Forcer_Formatage(Valeur, 2); 
                            else Segments_v1[j + (adresse - 174) / 4, k] = Fcts.Replace_valeur_num(Valeur, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), 0); 
                        } 
                        else 
                        { 
                            // Channel 2 counts its segments from register 4019.
                            if (k == 0) Segments_v2[j + (adresse - 4019) / 4, k] = Fcts.Forcer_Formatage(Valeur, 2); 
                            else Segments_v2[j + (adresse - 4019) / 4, k] = Fcts.Replace_valeur_num(Valeur, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0); 
                        } 
                    } 
                } 
            } 
            else if (adresse < 6118) 
            { 
                for (int l = 0; l < Nb_octets; l++) 
                { 
                    // Each byte is one mapping entry, kept as the answer text. Register 6010
                    // starts at entry (6010 - 6000) * 2 = 20.
                    Mapping[l + (adresse - 6000) * 2] = Reponse.SubItems[11 + l].Text; 
                } 
            } 
            else 
            { 
                // 20 bytes of tags (5 per tag, zeros dropped) then 80 bytes of comment.
                Chx_tag_1.Text = ""; 
                Chx_tag_2.Text = ""; 
                Chx_tag_3.Text = ""; 
                Chx_tag_4.Text = ""; 
                Chx_commentaire.Text = ""; 
                for (int m = 0; m < 20; m++) 
                { 
                    Mot[0] = Convert.ToByte(Reponse.SubItems[11 + m].Text); 
                    if (Mot[0] > 0) 
                    { 
                        if (m < 5) Chx_tag_1.Text += ASCII.GetString(Mot, 0, 1); 
                        else if (m < 10) Chx_tag_2.Text += ASCII.GetString(Mot, 0, 1); 
                        else if (m < 15) Chx_tag_3.Text += ASCII.GetString(Mot, 0, 1); 
                        else Chx_tag_4.Text += ASCII.GetString(Mot, 0, 1); 
                    } 
                } 
                // Comment bytes of 0 are not dropped; each becomes a character of the comment.
                for (int m = 0; m < 80; m++) 
                { 
                    Mot[0] = Convert.ToByte(Reponse.SubItems[31 + m].Text); 
                    Chx_commentaire.Text += ASCII.GetString(Mot, 0, 1); 
                } 
                Chx_commentaires.Text = Chx_commentaire.Text; 
                Nombre_Mise_a_jour_commentaire = 0; 
            } 

            if (visible) Bar_update.Value += 1; 
            // The row is marked "S" only after all its data is copied. A failed read marks it too,
            // but a failed write does not.
            Reponse.SubItems[2].Text = "S"; 
            return true; 
        } 

        /// <summary>
        /// Builds the bytes of longueur registers from register adresse_debut, from the same
        /// sources Synchronisation_donnees fills on a read.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur) 
        { 
            // Two bytes per register; bytes with no source stay 0.
            byte[] donnees = new byte[longueur * 2]; 
            byte[] donnees_int; 
            LinkLabel ctrl; 
            int j = 0; 

            // i walks byte addresses from (adresse_debut - 18) * 2, as Synchronisation_donnees
            // maps them, and j counts the bytes written. Each branch moves both past what it
            // fills, so register 174 starts at byte 312.
            for (int i = (adresse_debut - 18) * 2; j < longueur * 2; i++) 
            { 
                // Bytes below 1104 are registers below 570 (1104 / 2 + 18), which hold the
                // parameters and the channel 1 segments. Bytes 8002 to 8793 are the channel 2
                // segments, registers 4019 to 4414.
                if (i < 1104 || (i >= 8002 && i < 8794)) 
                { 
                    ctrl = null; 
                    if (i < 312) 
                    { 
                        ctrl = Recherche_control(i.ToString()); 
                        // Below byte 312 the bytes come from the control with that Tag through
                        // Mise_a_jour_comm in write mode; without a control they stay 0.
                        if (ctrl != null) donnees_int = Mise_a_jour_comm(false, ctrl, ctrl.Text, "", "", ""); 
                        else donnees_int = null; 
                    } 
                    else 
                    { 
                        // Segment points: first 4 bytes the input point, last 4 the display point.
                        bool Entree = ((i < 1104 ? i - 312 : i - 8002) % 8) == 0; 
                        // Segment bytes advance 4 at a time, so offset 0 in a segment is the input
                        // point and offset 4 the display point. Byte 320 reads Segments_v1[1, 0].
                        string Valeur = (i < 1104) ? Segments_v1[(i - 312) / 8, Entree ? 0 : 1] : Segments_v2[(i - 8002) / 8, Entree ? 0 : 1]; 
                        byte taille_virgule = 2; 
                        float multiplicateur = 1.0F; 
                        if (!Entree) 
                        { 
                            // The display point is scaled by 10 to the channel's decimal count
                            // before it is sent, but the input point is not. With 2 decimals,
                            // "12.34" goes out as 1234.0.
                            taille_virgule = (byte)(4 - Fcts.Recup_index((i < 1104) ? Chx_point_v1.Text : Chx_point_v2.Text, Point)); 
                            multiplicateur = (float)Math.Pow(10.0, taille_virgule); 
                        } 
                        // The float is rounded to 4 decimals. Its bytes are reversed from
                        // BitConverter's order so the most significant comes first, as a read
                        // expects.
                        donnees_int = BitConverter.GetBytes((float)Math.Round(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Valeur, taille_virgule, 0)) * multiplicateur, 4)); 
                        Array.Reverse(donnees_int); 
                    } 
                    // Parameters take MAP_modbus_type bytes, at least 1, and segment points take
                    // 4. Bytes are copied only while they fit in donnees, then i moves past the
                    // value.
                    int Largeur = (i < 312) ? MAP_modbus_type[i] : 4; 
                    if (Largeur < 1) Largeur = 1; 
                    for (int n = 0; n < Largeur && j + n < donnees.Length; n++) 
                    { 
                        if (donnees_int != null && n < donnees_int.Length) donnees[j + n] = donnees_int[n]; 
                    } 
                    j += Largeur; 
                    i += Largeur - 1; 
                } 
                else if (i == 8000) 
                { 
                    // Channel 2 point count, as Mise_a_jour_Online writes it: value * 256.
                    donnees_int = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) * 256, true); 
                    // Two bytes come from Fcts.Decompose_le_c2; a count of 25 is sent as 6400.
                    donnees[j] = donnees_int[0]; 
                    donnees[j + 1] = donnees_int[1]; 
                    j += 2; 
                    i++; 
                } 
                else if (i >= 11964 && i < 12138) 
                { 
                    try 
                    { 
                        // A mapping entry that does not parse leaves its byte at 0.
                        donnees[j] = (byte)Fcts.Decompose_en_float(Mapping[i - 11964]); 
                    } catch 
                    { } 
                    j++; 
                } 
                else 
                { 
                    // 20 bytes of the four tags joined, then 80 bytes of comment, zero padded.
                    System.Text.Encoding enc = System.Text.Encoding.ASCII; 
                    // The tag and comment block fills donnees from its first byte and ends the
                    // loop. Text beyond 20 or 80 characters is cut, and Encoding.ASCII turns
                    // characters outside ASCII into '?'.
                    byte[] db = new byte[100]; 
                    string t = Chx_tag_1.Text + Chx_tag_2.Text + Chx_tag_3.Text + Chx_tag_4.Text; 
                    enc.GetBytes(t, 0, Math.Min(t.Length, 20), db, 0); 
                    enc.GetBytes(Chx_commentaire.Text, 0, Math.Min(Chx_commentaire.Text.Length, 80), db, 20); 
                    for (int k = 0; k < donnees.Length && k < 100; k++) 
                    { 
                        donnees[k] = db[k]; 
                    } 
                    j = donnees.Length; 
                } 
            } 

            return donnees; 
        } 

        /// <summary>
        /// Returns the LinkLabel, in one of the form's panels, whose Tag is the given address; null
        /// when none is. Panels are searched in the same order as Ouvrir_configuration_2 does.
        /// </summary>
        private LinkLabel Recherche_control(string Tag) 
        { 
            foreach (Control control in this.Controls) 
            { 
                // Only direct children of top-level controls whose type is exactly Panel are
                // searched, and only LinkLabels of exactly that type. The first match in Controls
                // order wins.
                if (control.GetType() == typeof(System.Windows.Forms.Panel)) 
                { 
                    foreach (Control control2 in control.Controls) 
                    { 
                        if (control2.GetType() == typeof(System.Windows.Forms.LinkLabel) && control2.Tag != null && control2.Tag.ToString() == Tag) 
                        { 
                            return (LinkLabel)control2; 
                        } 
                    } 
                } 
            } 
            return null; 
        } 

        /// <summary>
        /// Reads the fitted outputs from the designation, as in "EOLIS 3400P2": character 7 is the
        /// relay count and character 11 the analog output count. A "T" or "R" at character 10
        /// (no display) hides the display and contrast settings. A designation that cannot be read
        /// gives no outputs.
        /// </summary>
        private void Aiguillage_reference() 
        { 
            try 
            { 
                // Convert.ToByte parses one character. A letter, or a designation shorter than 12
                // characters, throws, and the catch sets both counts to 0 and leaves the display
                // settings as they were. "EOLIS 3400T2" gives 2 analog outputs and 4 relays and
                // hides the display settings.
                Nbre_SA = Convert.ToByte(Chx_designation.Text.Substring(11, 1)); 
                Nbre_REL = Convert.ToByte(Chx_designation.Text.Substring(7, 1)); 

                if (Chx_designation.Text.Substring(10, 1) == "T" || Chx_designation.Text.Substring(10, 1) == "R") 
                { 
                    Lbl_affichage.Visible = false; 
                    Chx_affichage.Visible = false; 
                    Lbl_contraste.Visible = false; 
                    Chx_contraste.Visible = false; 
                    Slash_acces.Visible = false; 
                    Chx_type_prog.Visible = false; 
                } 
                else 
                { 
                    Lbl_affichage.Visible = true; 
                    Chx_affichage.Visible = true; 
                    Lbl_contraste.Visible = true; 
                    Chx_contraste.Visible = true; 
                    Slash_acces.Visible = true; 
                    Chx_type_prog.Visible = true; 
                } 
            } catch 
            { 
                Nbre_SA = 0; 
                Nbre_REL = 0; 
            } 
        } 

        #endregion 

        private void EOLIS_Closing(object sender, System.EventArgs e) 
        { 
        } 
    } 
} 
