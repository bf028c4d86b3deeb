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
        private void Chx_nbre_pts_segment_Click(object sender, System.EventArgs e) 
        { 
            Configurer(Chx_nbre_pts_segment_v1, Lbl_nbre_pts_segment.Text, 1, null, 1, 99, 0, "points"); 
        } 

        private void Pic_prec_page_segment_Click(object sender, System.EventArgs e) 
        { 
            if (Page_segment > 0) 
            { 
                Page_segment--; 
            } 
            else 
            { 
                // Ten points per page, so the last page index is (n-1)/10. With 25 points the
                // pages are 0..2. Going back from page 0 wraps to the last page of the active
                // channel.
                if (Sgmt_voie == 1)
                    Page_segment = (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - 1)) / 10); 
                else 
                    Page_segment = (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - 1)) / 10);  
            } 
            // Continuity is checked again after every page change, before the display is redrawn.
            Verif_continuite_segment(); 
            Mise_a_jour_affichage(); 
        } 

        private void Pic_suiv_page_segment_Click(object sender, System.EventArgs e) 
        { 
            if (Sgmt_voie == 1)
            { 
                // Going forward past the last page wraps to 0. The bound uses the point count of
                // whichever channel Sgmt_voie selects.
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

        private void Chx_pt_segment_entree_Click(object sender, System.EventArgs e) 
        { 
            LinkLabel Chx_temp = new LinkLabel(); 
            Chx_temp = (LinkLabel)sender; 

            if (Sgmt_voie == 1)
            {
                // The first input point of each channel (tag 312 or 8002) may start at 0. Later
                // tags are 8 apart, and each point's minimum is the previous point's input.
                if (Chx_temp.Tag.ToString() == "312") 
                { 
                    Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, 0, 10000, 2, "%"); 
                    // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
                    return; 
                } 
                // Tag 320 gives index 0, the previous point. Inputs are stored in percent and
                // edited ×100 with 2 decimals, so 12.5 % gives a minimum of 1250 within 0..10000.
                int index = ((Convert.ToInt16(Chx_temp.Tag) - 312) / 8) - 1; 
                Configurer((LinkLabel)sender, Lbl_pt_entree_segment.Text, 1, null, Fcts.Decompose_en_float(Segments_v1[index, 0]) * 100, 10000, 2, "%"); 
                // en fait, il n'est pas nécessaire que le point soit différent de celui d'avant 
            } else {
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

        private void Chx_pt_segment_affich_Click(object sender, System.EventArgs e) 
        {
            // The number of decimals for the output follows the channel's chosen point position: 4
            // minus its index.
            if (Sgmt_voie == 1)
                Configurer((LinkLabel)sender, Lbl_pt_sortie_segment.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); 
            else
                Configurer((LinkLabel)sender, Lbl_pt_sortie_segment.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
        } 

        #region mapping 
        private void Chx_adresse_modbus_mapping_Click(object sender, System.EventArgs e) 
        { 
            // Origin addresses are limited to 0..172.
            Configurer((LinkLabel)sender, "Adresse d'origine", 1, null, 0, 172, 0, ""); 
        } 

        private void Pic_prec_page_mapp_Click(object sender, System.EventArgs e) 
        { 
            if (Page_mapping > 0) 
            { 
                Page_mapping--; 
            } 
            else 
            { 
                // Mapping has 15 pages, 0..14. Both directions wrap around.
                Page_mapping = 14; 
            } 
            Mise_a_jour_affichage(); 
        } 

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

        private void Pic_mapping_Click(object sender, System.EventArgs e) 
        { 
            // Collapsed means the panel is exactly as tall as its title label. Expanding shows the
            // panel down to the sixth address label. The scroll range is recomputed after either
            // change.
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
        /// Older layout variant that keeps a minimum form height of 305 and measures from
        /// Pnl_retour instead of Pnl_start.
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
                    { this.Height = 305; } 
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
                    { this.Height = 305; } 
                    Mise_a_jour_affichage(); 
                } 
            } 
        } 

        /// <summary>
        /// The content bottom is the lowest visible panel, checked from the last one upwards. If
        /// the content fits, the scrollbar is disabled and the form is resized to fit the content.
        /// If not, Maximum = content height - bar height + 32, so the last panel can scroll fully
        /// into view.
        /// </summary>
        private void Mise_a_jour_scroll() 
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

                if (Y - Pnl_entree.Top > this.Height - Pnl_start.Bottom - 32) 
                { 
                    ScrollBar.Enabled = true; 
                    ScrollBar.Maximum = Y - Pnl_entree.Top - ScrollBar.Height + 32; 
                } 
                else 
                { 
                    ScrollBar.Enabled = false; 
                    ScrollBar.Value = 0; 
                    // The panel is moved back under Pnl_start after resizing, because a scroll
                    // offset may have left it shifted up.
                    this.Height = Y - Pnl_entree.Top + Pnl_start.Bottom + 32; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                    Pnl_entree.Top = Pnl_start.Bottom + 5; 
                    Mise_a_jour_affichage(); 
                } 
            } 
            else if (Pnl_infos.Visible == true) 
            { 
                // The info view ends with the mapping panel, so its bottom sets the height.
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
        /// Only one view is closed per call. The communication panel takes priority over the
        /// others. Slide loops block the UI and move 3 px per step, so Top starts at -Height and
        /// stops at the Pnl_retour height.
        /// </summary>
        private void Btn_retour_Click(object sender, System.EventArgs e) 
        { 
            if (Pnl_communication.Visible == false) 
            { 
                if (Pnl_reference_entree.Visible == true) 
                { 
                    Pnl_start.BringToFront(); 
                    Pnl_retour.BringToFront(); 
                    Pnl_start.Top = -Pnl_start.Height; 
                    Pnl_start.Visible = true; 
                    do 
                    { 
                        Pnl_start.Top = Pnl_start.Top + 3; 
                    } while (Pnl_start.Top < Pnl_retour.Height); 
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
                    this.Height = 305; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                    Rangement_pages_mesures(); 
                    // Page 5 is set and then advanced once, so the measure pages restart from the
                    // next page.
                    Page_mesure = 5; 
                    if (Lbl_start_infos.Visible == false) 
                    { 
                        Btn_page_mesure_suiv_Click(this, null); 
                        Mise_a_jour_Pages_mesures(); 
                    } 
                } 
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
                    this.Height = 305; 
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 
                } 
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
                if (Pnl_segment.Visible == true) 
                { 
                    // The configuration view is rebuilt before the segment panel slides away.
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
        private void ScrollBar_MouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs MouseEvent) 
        { 
            try 
            {
                // The wheel moves the bar by one tenth of the delta: one 120 notch moves it 12.
                // The value is clamped at 0. Errors from going past Maximum are swallowed.
                if (ScrollBar.Value - MouseEvent.Delta / 10 > 0) 
                    ScrollBar.Value -= MouseEvent.Delta / 10; 
                else 
                    ScrollBar.Value = 0; 
                ScrollBar_Scroll(sender, null); 
            } catch 
            { } 
        } 

        private void ScrollBar_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e) 
        { 
            // Values of 0 and 1 are snapped to 0, so the panel sits exactly at its resting top.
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
                        // The panel is offset upwards by the scroll value, with a 5 px gap below
                        // Pnl_start.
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
        private void Lbl_status_Click(object sender, System.EventArgs e) 
        { 
            // While a write is running the status label cannot open or close the communication
            // panel.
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
        /// Loops until this form's line in CommView is answered ("R" gives true) or refused ("I"
        /// gives false). It returns false and closes the form if the form or its parent is
        /// disposed, or if Globale.Running drops below 2. Any exception, for example a missing
        /// line, ends the wait with false.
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
                        // DoEvents only runs while the line belongs to this form. It keeps the UI
                        // and the exchange queue moving during the wait.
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
                    Attente = false; 
                } 
            } while (Attente == true); 
            return false; 
        } 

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

            Bar_update.Maximum = 2; 
            // Two steps: one after the product type is accepted and one more after the identity
            // block is read.
            Bar_update.Value = 0; 

            // The speed is detected again only when the bus position is unknown ("") or when the
            // earlier search fell back to address 255 ("false").
            if (Position_Bus == "" || Position_Bus == "false") 
            { 
                Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString(); 
            } 
            // When the unit answered at its own address, the address and speed typed on the form
            // are used. A unit reached through address 255 keeps the detected speed.
            if (Adresse_modbus_valide != "255") 
            { 
                Adresse_modbus_valide = Chx_esc_modbus.Text; 
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text; 
                // The length test keeps both Substring calls inside the string: Substring(0, 7)
                // needs at least 7 characters.
                if (Chx_peripherique.Text.Length > 6 && Chx_peripherique.Text.Substring(3, 4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE") 
                { 
                    Vitesse_modbus_valide = "38400"; 
                } 
            } 
            // A detected speed of "0" means nothing was found, so the typed speed is used instead.
            if (Vitesse_modbus_valide == "0") 
            { 
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text; 
            } 

            // recherche de la position du produit sur le bus
            if (Position_Bus == "") 
            { 
                // Position search: first try the typed address with Position_Bus "true". If that
                // fails, try address 255 and record "false", so later calls skip this search. Any
                // other value leaves it untouched.
                Position_Bus = "true"; 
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
            // Every request goes through Globale.CommView. Attente_reponse returns true only once
            // this form's line is marked "R". The answer bytes start at sub-item 11.
            if (Attente_reponse(Cle_comm_lecture) == true) 
            { 
                Donnees[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text); 
                // Only the two type codes 95 and 97 are accepted on this page.
                if (Donnees[0] != 95 && Donnees[0] != 97) 
                { 
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                    return false; 
                } 
                // The line is marked "S" once its answer has been consumed, so the same entry is
                // not read again as a fresh reply.
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                Valide = true; 
                Bar_update.Value += 1; 

                // lecture du numéro de série, de la désignation et du firmware
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 288, 12, Donnees, 2, true); 
                if (Attente_reponse(Cle_comm_lecture) == true) 
                { 
                    for (int i = 0; i < 12; i++) 
                    { 
                        Donnees[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text); 
                    } 
                    // Serial = two ASCII letters plus a big-endian 16-bit number. Bytes 65,66,1,2
                    // give "AB" + (1*256+2) = "AB258".
                    Num_serie = Encodage.GetString(Donnees, 0, 1) + Encodage.GetString(Donnees, 1, 1) + Convert.ToString(Donnees[2] * 256 + Donnees[3]); 

                    // The two top bits of byte 6 must be 00 or 01. Both give the same prefix, and
                    // any other value is refused.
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
                    // Bytes 4-5 form a big-endian number padded to four digits: 0,42 gives "0042".
                    Designation += (Donnees[4] * 256 + Donnees[5]).ToString("0000"); 
                    // Bit 5 of byte 6 chooses the letter P or T. The two low bits add one digit,
                    // from 0 to 3.
                    if ((Donnees[6] & 32) == 0) 
                    { 
                        Designation += "P"; 
                    } 
                    else 
                    { 
                        Designation += "T"; 
                    } 
                    Designation += (Donnees[6] & 3).ToString(); 

                    // A zero in byte 8 means no option suffix.
                    if (Donnees[8] != 0) 
                    { 
                        Option = new byte[2]; 
                        // The top 3 bits plus 64 give the first letter and the low 5 bits plus 65
                        // give the second. Byte 33 gives 65,66, which is "-AB". A top field of 0
                        // gives 64, and then only the second letter is added.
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
                    // Byte 9 is added as one ASCII character, and the last three characters are
                    // then checked against the two known special versions. Any other suffix only
                    // gets a warning and is treated as standard.
                    if (Donnees[9] != 0) 
                    { 
                        Designation += Encodage.GetString(Donnees, 9, 1); 
                        if (Designation.Substring(Designation.Length - 3, 3) != "-VW" && Designation.Substring(Designation.Length - 3, 3) != "-ZS") 
                        { 
                            MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                        } 
                    } 

                    // Byte 7 is split into decimal digits: 123 gives "1.23" and 5 gives "0.05".
                    // The two digits after the point are never dropped.
                    Centaines = (int)(Donnees[7] / 100f); 
                    Dizaines = (int)(Donnees[7] / 10f - Centaines * 10); 
                    Unites = Donnees[7] - Centaines * 100 - Dizaines * 10; 
                    Firmware = Centaines.ToString() + "." + Dizaines.ToString() + Unites.ToString(); 

                    // The form's identity fields are overwritten only when they differ. The very
                    // first connection accepts this without asking. Answering No stops the write.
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

                    // Only a read request also fetches the bus address and the speed index from
                    // 23. The index is looked up in Vitesse_modbus.
                    if (lecture == true) 
                    { 
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 23, 1, Donnees, 2, true); 
                        if (Attente_reponse(Cle_comm_lecture) == true) 
                        { 
                            Chx_esc_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text; 
                            Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text)]; 
                        } 
                    } 
                    Aiguillage_reference(); 
                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
                    Valide = true; 
                } 
            } 
            return Valide; 
        } 
        #endregion 

        #region online 
        private void Btn_ecriture_Click(object sender, System.EventArgs e) 
        { 
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor; 
            Bar_update.Value = 0; 
            Bar_update.Maximum = 2; 
            Bar_update.Visible = true; 
            Lbl_status.Text = "U p d a t i n g"; 
            // Any open panel is closed and polling is stopped before the unit is checked, so the
            // write does not overlap with a timer exchange.
            Btn_retour_Click(this, null); 
            Tmr_Online.Enabled = false; 

            // Passing false skips reading the address and speed back from the unit. Only a unit
            // that passes validation is written.
            if (Validation_produit(false) == true) 
            { 
                Ecriture_Totale(true);                 
                foreach (Control aa in this.Controls) 
                { 
                    aa.Enabled = true; 
                } 
                Bar_update.Visible = false; 

                // Online mode is entered only when requested and when the write left the status
                // something other than "O f f l i n e".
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

        #endregion 

        private void EOLIS_Closing(object sender, System.EventArgs e) 
        { 
        } 
    } 
} 
