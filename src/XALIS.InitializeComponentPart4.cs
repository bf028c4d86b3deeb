using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SETLINE
{
    public partial class XALIS : System.Windows.Forms.Form
    {
        // ----- Les éléments associés au relais 3 -----
        
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XALIS));

            // 
            // Chx_securite_RL3
            // 
            Chx_securite_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_securite_RL3.TabIndex = 100;
            Chx_securite_RL3.Tag = "128";
            Chx_securite_RL3.Click += new System.EventHandler(Chx_securite_RL3_Click);
            // 
            // Chx_hysteresis_RL3
            // 
            Chx_hysteresis_RL3.Location = new System.Drawing.Point(108, 88);
            Chx_hysteresis_RL3.Name = "Chx_hysteresis_RL3";
            Chx_hysteresis_RL3.Size = new System.Drawing.Size(55, 18);
            Chx_hysteresis_RL3.TabIndex = 97;
            Chx_hysteresis_RL3.Tag = "125";
            Chx_hysteresis_RL3.Click += new System.EventHandler(Chx_hysteresis_RL3_Click);
            // 
            // Lbl_hysteresis_RL3
            // 
            Lbl_hysteresis_RL3.Location = new System.Drawing.Point(3, 88);
            Lbl_hysteresis_RL3.Name = "Lbl_hysteresis_RL3";
            Lbl_hysteresis_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_hysteresis_RL3.TabIndex = 135;
            Lbl_hysteresis_RL3.Text = "Hystérésis";
            // 
            // Pic_RL3
            // 
            Pic_RL3.Location = new System.Drawing.Point(0, 0);
            Pic_RL3.Name = "Pic_RL3";
            Pic_RL3.Size = new System.Drawing.Size(15, 15);
            Pic_RL3.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_RL3.TabIndex = 137;
            Pic_RL3.TabStop = false;
            Pic_RL3.Click += new System.EventHandler(Pic_RL3_Click);
            // 
            // Slash_seuils_RL3
            // 
            Slash_seuils_RL3.Location = new System.Drawing.Point(159, 34);
            Slash_seuils_RL3.Name = "Slash_seuils_RL3";
            Slash_seuils_RL3.Size = new System.Drawing.Size(8, 18);
            Slash_seuils_RL3.TabIndex = 138;
            Slash_seuils_RL3.Text = "/";
            // 
            // Chx_valeur_hyst_RL3
            // 

            Chx_valeur_hyst_RL3.Location = new System.Drawing.Point(168, 88);
            Chx_valeur_hyst_RL3.Name = "Chx_valeur_hyst_RL3";
            Chx_valeur_hyst_RL3.Size = new System.Drawing.Size(59, 18);
            Chx_valeur_hyst_RL3.TabIndex = 87;
            Chx_valeur_hyst_RL3.Tag = "140";
            Chx_valeur_hyst_RL3.Click += new System.EventHandler(Chx_valeur_hyst_RL3_Click);
            // 
            // Lbl_securite_RL3
            // 
            Lbl_securite_RL3.Location = new System.Drawing.Point(3, 124);
            Lbl_securite_RL3.Name = "Lbl_securite_RL3";
            Lbl_securite_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_securite_RL3.TabIndex = 139;
            Lbl_securite_RL3.Text = "Sécurité rupture";
            // 
            // Lbl_seuils_RL3
            // 
            Lbl_seuils_RL3.Location = new System.Drawing.Point(3, 34);
            Lbl_seuils_RL3.Name = "Lbl_seuils_RL3";
            Lbl_seuils_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_seuils_RL3.TabIndex = 140;
            Lbl_seuils_RL3.Text = "Seuils 1/2";
            // 
            // Chx_mode_RL3
            // 
            Chx_mode_RL3.Location = new System.Drawing.Point(108, 16);
            Chx_mode_RL3.Name = "Chx_mode_RL3";
            Chx_mode_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_mode_RL3.TabIndex = 72;
            Chx_mode_RL3.Tag = "124";
            Chx_mode_RL3.Click += new System.EventHandler(Chx_mode_RL3_Click);
            // 
            // Lbl_mode_RL3
            // 
            Lbl_mode_RL3.Location = new System.Drawing.Point(3, 16);
            Lbl_mode_RL3.Name = "Lbl_mode_RL3";
            Lbl_mode_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_mode_RL3.TabIndex = 141;
            Lbl_mode_RL3.Text = "Mode";
            // 
            // Lbl_RL3
            // 
            Lbl_RL3.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            Lbl_RL3.Location = new System.Drawing.Point(0, 0);
            Lbl_RL3.Name = "Lbl_RL3";
            Lbl_RL3.Size = new System.Drawing.Size(227, 18);
            Lbl_RL3.TabIndex = 142;
            Lbl_RL3.Text = "Relais 3";
            Lbl_RL3.TextAlign = ContentAlignment.TopCenter;
            // 
            // Chx_seuil2_RL3
            // 
            Chx_seuil2_RL3.Location = new System.Drawing.Point(168, 34);
            Chx_seuil2_RL3.Name = "Chx_seuil2_RL3";
            Chx_seuil2_RL3.Size = new System.Drawing.Size(59, 18);
            Chx_seuil2_RL3.TabIndex = 78;
            Chx_seuil2_RL3.Tag = "136";
            Chx_seuil2_RL3.Click += new System.EventHandler(Chx_seuil2_RL3_Click);
            // 
            // Chx_seuil1_RL3
            // 
            Chx_seuil1_RL3.Location = new System.Drawing.Point(108, 34);
            Chx_seuil1_RL3.Name = "Chx_seuil1_RL3";
            Chx_seuil1_RL3.Size = new System.Drawing.Size(59, 18);
            Chx_seuil1_RL3.TabIndex = 75;
            Chx_seuil1_RL3.Tag = "132";
            Chx_seuil1_RL3.Click += new System.EventHandler(Chx_seuil1_RL3_Click);
            // 
            // Pnl_RL4
            // 
            Pnl_RL4.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_RL4.Controls.Add(this.Slash_hysteresis_RL4);
            Pnl_RL4.Controls.Add(this.Chx_relais_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_relais_RL4);
            Pnl_RL4.Controls.Add(this.Chx_indication_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_indication_RL4);
            Pnl_RL4.Controls.Add(this.Chx_memo_relais_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_memo_relais_RL4);
            Pnl_RL4.Controls.Add(this.Chx_memo_alarme_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_memo_alarme_RL4);
            Pnl_RL4.Controls.Add(this.Slash_tempos_RL4);
            Pnl_RL4.Controls.Add(this.Chx_tempo2_RL4);
            Pnl_RL4.Controls.Add(this.Chx_tempo1_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_tempos_RL4);
            Pnl_RL4.Controls.Add(this.Chx_securite_RL4);
            Pnl_RL4.Controls.Add(this.Chx_hysteresis_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_hysteresis_RL4);
            Pnl_RL4.Controls.Add(this.Pic_RL4);
            Pnl_RL4.Controls.Add(this.Slash_seuils_RL4);
            Pnl_RL4.Controls.Add(this.Chx_valeur_hyst_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_securite_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_seuils_RL4);
            Pnl_RL4.Controls.Add(this.Chx_mode_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_mode_RL4);
            Pnl_RL4.Controls.Add(this.Lbl_RL4);
            Pnl_RL4.Controls.Add(this.Chx_seuil2_RL4);
            Pnl_RL4.Controls.Add(this.Chx_seuil1_RL4);
            Pnl_RL4.Location = new System.Drawing.Point(954, 711);
            Pnl_RL4.Name = "Pnl_RL4";
            Pnl_RL4.Size = new System.Drawing.Size(227, 179);
            Pnl_RL4.TabIndex = 3;
            Pnl_RL4.Visible = false;
            // 
            // Slash_hysteresis_RL4
            // 
            Slash_hysteresis_RL4.Location = new System.Drawing.Point(160, 88);
            Slash_hysteresis_RL4.Name = "Slash_hysteresis_RL4";
            Slash_hysteresis_RL4.Size = new System.Drawing.Size(8, 18);
            Slash_hysteresis_RL4.TabIndex = 0;
            Slash_hysteresis_RL4.Text = ":";
            // 
            // Chx_relais_RL4
            // 
            Chx_relais_RL4.Location = new System.Drawing.Point(108, 70);
            Chx_relais_RL4.Name = "Chx_relais_RL4";
            Chx_relais_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_relais_RL4.TabIndex = 128;
            Chx_relais_RL4.Tag = "147";
            Chx_relais_RL4.Click += new System.EventHandler(Chx_relais_RL4_Click);
            // 
            // Lbl_relais_RL4
            // 
            Lbl_relais_RL4.Location = new System.Drawing.Point(3, 70);
            Lbl_relais_RL4.Name = "Lbl_relais_RL4";
            Lbl_relais_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_relais_RL4.TabIndex = 129;
            Lbl_relais_RL4.Text = "Relais en alarme";
            // 
            // Chx_indication_RL4
            // 
            Chx_indication_RL4.Location = new System.Drawing.Point(108, 52);
            Chx_indication_RL4.Name = "Chx_indication_RL4";
            Chx_indication_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_indication_RL4.TabIndex = 125;
            Chx_indication_RL4.Tag = "146";
            Chx_indication_RL4.Click += new System.EventHandler(Chx_indication_RL4_Click);
            // 
            // Lbl_indication_RL4
            // 
            Lbl_indication_RL4.Location = new System.Drawing.Point(3, 52);
            Lbl_indication_RL4.Name = "Lbl_indication_RL4";
            Lbl_indication_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_indication_RL4.TabIndex = 130;
            Lbl_indication_RL4.Text = "Indication alarme";
            // 
            // Chx_memo_relais_RL4
            // 
            Chx_memo_relais_RL4.Location = new System.Drawing.Point(108, 160);
            Chx_memo_relais_RL4.Name = "Chx_memo_relais_RL4";
            Chx_memo_relais_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_memo_relais_RL4.TabIndex = 122;
            Chx_memo_relais_RL4.Tag = "145";
            Chx_memo_relais_RL4.Click += new System.EventHandler(Chx_memo_relais_RL4_Click);
            // 
            // Lbl_memo_relais_RL4
            // 
            Lbl_memo_relais_RL4.Location = new System.Drawing.Point(3, 160);
            Lbl_memo_relais_RL4.Name = "Lbl_memo_relais_RL4";
            Lbl_memo_relais_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_relais_RL4.TabIndex = 131;
            Lbl_memo_relais_RL4.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL4
            // 
            Chx_memo_alarme_RL4.Location = new System.Drawing.Point(108, 142);
            Chx_memo_alarme_RL4.Name = "Chx_memo_alarme_RL4";
            Chx_memo_alarme_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_memo_alarme_RL4.TabIndex = 119;
            Chx_memo_alarme_RL4.Tag = "144";
            Chx_memo_alarme_RL4.Click += new System.EventHandler(Chx_memo_alarme_RL4_Click);
            // 
            // Lbl_memo_alarme_RL4
            // 
            Lbl_memo_alarme_RL4.Location = new System.Drawing.Point(3, 142);
            Lbl_memo_alarme_RL4.Name = "Lbl_memo_alarme_RL4";
            Lbl_memo_alarme_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_alarme_RL4.TabIndex = 132;
            Lbl_memo_alarme_RL4.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL4
            // 
            Slash_tempos_RL4.Location = new System.Drawing.Point(159, 106);
            Slash_tempos_RL4.Name = "Slash_tempos_RL4";
            Slash_tempos_RL4.Size = new System.Drawing.Size(8, 18);
            Slash_tempos_RL4.TabIndex = 133;
            Slash_tempos_RL4.Text = "/";
            // 
            // Chx_tempo2_RL4
            // 
            Chx_tempo2_RL4.Location = new System.Drawing.Point(168, 106);
            Chx_tempo2_RL4.Name = "Chx_tempo2_RL4";
            Chx_tempo2_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_tempo2_RL4.TabIndex = 105;
            Chx_tempo2_RL4.Tag = "151";
            Chx_tempo2_RL4.Click += new System.EventHandler(Chx_tempo2_RL4_Click);
            // 
            // Chx_tempo1_RL4
            // 
            Chx_tempo1_RL4.Location = new System.Drawing.Point(108, 106);
            Chx_tempo1_RL4.Name = "Chx_tempo1_RL4";
            Chx_tempo1_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_tempo1_RL4.TabIndex = 104;
            Chx_tempo1_RL4.Tag = "150";
            Chx_tempo1_RL4.Click += new System.EventHandler(Chx_tempo1_RL4_Click);
            // 
            // Lbl_tempos_RL4
            // 
            Lbl_tempos_RL4.Location = new System.Drawing.Point(3, 106);
            Lbl_tempos_RL4.Name = "Lbl_tempos_RL4";
            Lbl_tempos_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_tempos_RL4.TabIndex = 134;
            Lbl_tempos_RL4.Text = "Tempo on/off";
            // 
            // Chx_securite_RL4
            // 
            Chx_securite_RL4.Location = new System.Drawing.Point(108, 124);
            Chx_securite_RL4.Name = "Chx_securite_RL4";
            Chx_securite_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_securite_RL4.TabIndex = 100;
            Chx_securite_RL4.Tag = "152";
            Chx_securite_RL4.Click += new System.EventHandler(Chx_securite_RL4_Click);
            // 
            // Chx_hysteresis_RL4
            // 
            Chx_hysteresis_RL4.Location = new System.Drawing.Point(108, 88);
            Chx_hysteresis_RL4.Name = "Chx_hysteresis_RL4";
            Chx_hysteresis_RL4.Size = new System.Drawing.Size(55, 18);
            Chx_hysteresis_RL4.TabIndex = 97;
            Chx_hysteresis_RL4.Tag = "149";
            Chx_hysteresis_RL4.Click += new System.EventHandler(Chx_hysteresis_RL4_Click);
            // 
            // Lbl_hysteresis_RL4
            // 
            Lbl_hysteresis_RL4.Location = new System.Drawing.Point(3, 88);
            Lbl_hysteresis_RL4.Name = "Lbl_hysteresis_RL4";
            Lbl_hysteresis_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_hysteresis_RL4.TabIndex = 135;
            Lbl_hysteresis_RL4.Text = "Hystérésis";
            // 
            // Pic_RL4
            // 
            Pic_RL4.Location = new System.Drawing.Point(0, 0);
            Pic_RL4.Name = "Pic_RL4";
            Pic_RL4.Size = new System.Drawing.Size(15, 15);
            Pic_RL4.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_RL4.TabIndex = 137;
            Pic_RL4.TabStop = false;
            Pic_RL4.Click += new System.EventHandler(Pic_RL4_Click);
            // 
            // Slash_seuils_RL4
            // 
            Slash_seuils_RL4.Location = new System.Drawing.Point(159, 34);
            Slash_seuils_RL4.Name = "Slash_seuils_RL4";
            Slash_seuils_RL4.Size = new System.Drawing.Size(8, 18);
            Slash_seuils_RL4.TabIndex = 138;
            Slash_seuils_RL4.Text = "/";
            // 
            // Chx_valeur_hyst_RL4
            // 

            Chx_valeur_hyst_RL4.Location = new System.Drawing.Point(168, 88);
            Chx_valeur_hyst_RL4.Name = "Chx_valeur_hyst_RL4";
            Chx_valeur_hyst_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_valeur_hyst_RL4.TabIndex = 87;
            Chx_valeur_hyst_RL4.Tag = "164";
            Chx_valeur_hyst_RL4.Click += new System.EventHandler(Chx_valeur_hyst_RL4_Click);
            // 
            // Lbl_securite_RL4
            // 
            Lbl_securite_RL4.Location = new System.Drawing.Point(3, 124);
            Lbl_securite_RL4.Name = "Lbl_securite_RL4";
            Lbl_securite_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_securite_RL4.TabIndex = 139;
            Lbl_securite_RL4.Text = "Sécurité rupture";
            // 
            // Lbl_seuils_RL4
            // 
            Lbl_seuils_RL4.Location = new System.Drawing.Point(3, 34);
            Lbl_seuils_RL4.Name = "Lbl_seuils_RL4";
            Lbl_seuils_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_seuils_RL4.TabIndex = 140;
            Lbl_seuils_RL4.Text = "Seuils 1/2";
            // 
            // Chx_mode_RL4
            // 
            Chx_mode_RL4.Location = new System.Drawing.Point(108, 16);
            Chx_mode_RL4.Name = "Chx_mode_RL4";
            Chx_mode_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_mode_RL4.TabIndex = 72;
            Chx_mode_RL4.Tag = "148";
            Chx_mode_RL4.Click += new System.EventHandler(Chx_mode_RL4_Click);
            // 
            // Lbl_mode_RL4
            // 
            Lbl_mode_RL4.Location = new System.Drawing.Point(3, 16);
            Lbl_mode_RL4.Name = "Lbl_mode_RL4";
            Lbl_mode_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_mode_RL4.TabIndex = 141;
            Lbl_mode_RL4.Text = "Mode";
            // 
            // Lbl_RL4
            // 
            Lbl_RL4.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            Lbl_RL4.Location = new System.Drawing.Point(0, 0);
            Lbl_RL4.Name = "Lbl_RL4";
            Lbl_RL4.Size = new System.Drawing.Size(227, 18);
            Lbl_RL4.TabIndex = 142;
            Lbl_RL4.Text = "Relais 4";
            Lbl_RL4.TextAlign = ContentAlignment.TopCenter;
            // 
            // Chx_seuil2_RL4
            // 
            Chx_seuil2_RL4.Location = new System.Drawing.Point(168, 34);
            Chx_seuil2_RL4.Name = "Chx_seuil2_RL4";
            Chx_seuil2_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_seuil2_RL4.TabIndex = 78;
            Chx_seuil2_RL4.Tag = "160";
            Chx_seuil2_RL4.Click += new System.EventHandler(Chx_seuil2_RL4_Click);
            // 
            // Chx_seuil1_RL4
            // 
            Chx_seuil1_RL4.Location = new System.Drawing.Point(108, 34);
            Chx_seuil1_RL4.Name = "Chx_seuil1_RL4";
            Chx_seuil1_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_seuil1_RL4.TabIndex = 75;
            Chx_seuil1_RL4.Tag = "156";
            Chx_seuil1_RL4.Click += new System.EventHandler(Chx_seuil1_RL4_Click);

            // ----- Les éléments associés au tracé de la courbe d'entrée -----
            
            // 
            // Pnl_segment
            // 
            Pnl_segment.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_segment.Controls.Add(this.Lbl_pt_sortie_segment);
            Pnl_segment.Controls.Add(this.Lbl_pt_entree_segment);
            Pnl_segment.Controls.Add(this.Pic_prec_page_segment);
            Pnl_segment.Controls.Add(this.Pic_suiv_page_segment);
            Pnl_segment.Controls.Add(this.Chx_nbre_pts_segment);
            Pnl_segment.Controls.Add(this.Lbl_nbre_pts_segment);
            Pnl_segment.Controls.Add(this.Lbl_segment);

            Pnl_segment.Location = new System.Drawing.Point(1, 902);
            Pnl_segment.Name = "Pnl_segment";
            Pnl_segment.Size = new System.Drawing.Size(239, 255);
            Pnl_segment.TabIndex = 2;
            Pnl_segment.Visible = false;
            // 
            // Lbl_pt_sortie_segment
            // 
            Lbl_pt_sortie_segment.Location = new System.Drawing.Point(154, 38);
            Lbl_pt_sortie_segment.Name = "Lbl_pt_sortie_segment";
            Lbl_pt_sortie_segment.Size = new System.Drawing.Size(57, 18);
            Lbl_pt_sortie_segment.TabIndex = 0;
            Lbl_pt_sortie_segment.Text = "Affichage";
            // 
            // Lbl_pt_entree_segment
            // 
            Lbl_pt_entree_segment.Location = new System.Drawing.Point(79, 38);
            Lbl_pt_entree_segment.Name = "Lbl_pt_entree_segment";
            Lbl_pt_entree_segment.Size = new System.Drawing.Size(67, 18);
            Lbl_pt_entree_segment.TabIndex = 1;
            Lbl_pt_entree_segment.Text = "Entrée (%)";
            // 
            // Pic_prec_page_segment
            // 
            Pic_prec_page_segment.Location = new System.Drawing.Point(3, 36);
            Pic_prec_page_segment.Name = "Pic_prec_page_segment";
            Pic_prec_page_segment.Size = new System.Drawing.Size(20, 20);
            Pic_prec_page_segment.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_prec_page_segment.TabIndex = 2;
            Pic_prec_page_segment.TabStop = false;
            Pic_prec_page_segment.Click += new System.EventHandler(Pic_prec_page_segment_Click);
            // 
            // Pic_suiv_page_segment
            // 
            Pic_suiv_page_segment.Location = new System.Drawing.Point(216, 36);
            Pic_suiv_page_segment.Name = "Pic_suiv_page_segment";
            Pic_suiv_page_segment.Size = new System.Drawing.Size(20, 20);
            Pic_suiv_page_segment.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_suiv_page_segment.TabIndex = 3;
            Pic_suiv_page_segment.TabStop = false;
            Pic_suiv_page_segment.Click += new System.EventHandler(Pic_suiv_page_segment_Click);
            // 
            // Chx_nbre_pts_segment
            // 
            Chx_nbre_pts_segment.Location = new System.Drawing.Point(121, 18);
            Chx_nbre_pts_segment.Name = "Chx_nbre_pts_segment";
            Chx_nbre_pts_segment.Size = new System.Drawing.Size(87, 18);
            Chx_nbre_pts_segment.TabIndex = 98;
            Chx_nbre_pts_segment.Tag = "300";
            Chx_nbre_pts_segment.Click += new System.EventHandler(Chx_nbre_pts_segment_Click);
            // 
            // Lbl_nbre_pts_segment
            // 
            Lbl_nbre_pts_segment.Location = new System.Drawing.Point(3, 18);
            Lbl_nbre_pts_segment.Name = "Lbl_nbre_pts_segment";
            Lbl_nbre_pts_segment.Size = new System.Drawing.Size(112, 18);
            Lbl_nbre_pts_segment.TabIndex = 99;
            Lbl_nbre_pts_segment.Text = "Nombre de point(s)";
            // 
            // Lbl_segment
            // 
            Lbl_segment.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            Lbl_segment.Location = new System.Drawing.Point(0, 0);
            Lbl_segment.Name = "Lbl_segment";
            Lbl_segment.Size = new System.Drawing.Size(237, 18);
            Lbl_segment.TabIndex = 100;
            Lbl_segment.Text = "Tracé de la courbe d'entrée";
            Lbl_segment.TextAlign = ContentAlignment.TopCenter;
            
            // 
            // Pnl_mapping
            // 
            Pnl_mapping.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_2);
            Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_1);
            Pnl_mapping.Controls.Add(this.Pic_mapping);
            Pnl_mapping.Controls.Add(this.Pic_prec_page_mapp);
            Pnl_mapping.Controls.Add(this.Pic_suiv_page_mapp);
            Pnl_mapping.Controls.Add(this.Lbl_mapping);
            Pnl_mapping.Location = new System.Drawing.Point(250, 902);
            Pnl_mapping.Name = "Pnl_mapping";
            Pnl_mapping.Size = new System.Drawing.Size(227, 255);
            Pnl_mapping.TabIndex = 1;
            Pnl_mapping.Visible = false;
            // 
            // Lbl_adr_mapping_2
            // 
            Lbl_adr_mapping_2.Location = new System.Drawing.Point(120, 41);
            Lbl_adr_mapping_2.Name = "Lbl_adr_mapping_2";
            Lbl_adr_mapping_2.Size = new System.Drawing.Size(106, 18);
            Lbl_adr_mapping_2.TabIndex = 9;
            Lbl_adr_mapping_2.Text = " @ map > @ donnée";
            // 
            // Lbl_adr_mapping_1
            // 
            Lbl_adr_mapping_1.Location = new System.Drawing.Point(2, 41);
            Lbl_adr_mapping_1.Name = "Lbl_adr_mapping_1";
            Lbl_adr_mapping_1.Size = new System.Drawing.Size(106, 18);
            Lbl_adr_mapping_1.TabIndex = 7;
            Lbl_adr_mapping_1.Text = " @ map > @ donnée";
            // 
            // Pic_mapping
            // 
            Pic_mapping.Location = new System.Drawing.Point(0, 0);
            Pic_mapping.Name = "Pic_mapping";
            Pic_mapping.Size = new System.Drawing.Size(15, 15);
            Pic_mapping.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_mapping.TabIndex = 0;
            Pic_mapping.TabStop = false;
            Pic_mapping.Click += new System.EventHandler(Pic_mapping_Click);
            // 
            // Pic_prec_page_mapp
            // 
            Pic_prec_page_mapp.Location = new System.Drawing.Point(3, 18);
            Pic_prec_page_mapp.Name = "Pic_prec_page_mapp";
            Pic_prec_page_mapp.Size = new System.Drawing.Size(20, 20);
            Pic_prec_page_mapp.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_prec_page_mapp.TabIndex = 3;
            Pic_prec_page_mapp.TabStop = false;
            Pic_prec_page_mapp.Click += new System.EventHandler(Pic_prec_page_mapp_Click);
            // 
            // Pic_suiv_page_mapp
            // 
            Pic_suiv_page_mapp.Location = new System.Drawing.Point(204, 18);
            Pic_suiv_page_mapp.Name = "Pic_suiv_page_mapp";
            Pic_suiv_page_mapp.Size = new System.Drawing.Size(20, 20);
            Pic_suiv_page_mapp.SizeMode = PictureBoxSizeMode.StretchImage;
            Pic_suiv_page_mapp.TabIndex = 4;
            Pic_suiv_page_mapp.TabStop = false;
            Pic_suiv_page_mapp.Click += new System.EventHandler(Pic_suiv_page_mapp_Click);
            // 
            // Lbl_mapping
            // 
            Lbl_mapping.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            Lbl_mapping.Location = new System.Drawing.Point(3, 0);
            Lbl_mapping.Name = "Lbl_mapping";
            Lbl_mapping.Size = new System.Drawing.Size(224, 18);
            Lbl_mapping.TabIndex = 5;
            Lbl_mapping.Text = "Mapping des adresses Modbus";
            Lbl_mapping.TextAlign = ContentAlignment.TopCenter;
            
            // 
            // Pnl_simulation
            // 
            Pnl_simulation.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_simulation.Controls.Add(this.Chx_valeur_simul1);
            Pnl_simulation.Controls.Add(this.Chx_retour_simul);
            Pnl_simulation.Controls.Add(this.Lbl_retour_simul);
            Pnl_simulation.Controls.Add(this.Chx_simulation_voie1);
            Pnl_simulation.Controls.Add(this.Lbl_simulation_voie1);
            Pnl_simulation.Controls.Add(this.Lbl_simulation0);
            Pnl_simulation.Location = new System.Drawing.Point(485, 902);
            Pnl_simulation.Name = "Pnl_simulation";
            Pnl_simulation.Size = new System.Drawing.Size(239, 56);
            Pnl_simulation.TabIndex = 0;
            Pnl_simulation.Visible = false;
            // 
            // Chx_valeur_simul1
            // 
            Chx_valeur_simul1.Location = new System.Drawing.Point(168, 36);
            Chx_valeur_simul1.Name = "Chx_valeur_simul1";
            Chx_valeur_simul1.Size = new System.Drawing.Size(61, 18);
            Chx_valeur_simul1.TabIndex = 135;
            Chx_valeur_simul1.Tag = "";
            Chx_valeur_simul1.Visible = false;
            Chx_valeur_simul1.Click += new System.EventHandler(Chx_valeur_simul1_Click);
            // 
            // Chx_retour_simul
            // 
            Chx_retour_simul.Location = new System.Drawing.Point(108, 18);
            Chx_retour_simul.Name = "Chx_retour_simul";
            Chx_retour_simul.Size = new System.Drawing.Size(74, 18);
            Chx_retour_simul.TabIndex = 130;
            Chx_retour_simul.Tag = "29";
            Chx_retour_simul.Click += new System.EventHandler(Chx_retour_simul_Click);
            // 
            // Lbl_retour_simul
            // 
            Lbl_retour_simul.Location = new System.Drawing.Point(3, 18);
            Lbl_retour_simul.Name = "Lbl_retour_simul";
            Lbl_retour_simul.Size = new System.Drawing.Size(99, 18);
            Lbl_retour_simul.TabIndex = 138;
            Lbl_retour_simul.Text = "Retour mesure";
            // 
            // Chx_simulation_voie1
            // 
            Chx_simulation_voie1.Location = new System.Drawing.Point(108, 36);
            Chx_simulation_voie1.Name = "Chx_simulation_voie1";
            Chx_simulation_voie1.Size = new System.Drawing.Size(55, 18);
            Chx_simulation_voie1.TabIndex = 121;
            Chx_simulation_voie1.Tag = "28";
            Chx_simulation_voie1.Click += new System.EventHandler(Chx_simulation_voie1_Click);
            // 
            // Lbl_simulation_voie1
            // 
            Lbl_simulation_voie1.Location = new System.Drawing.Point(3, 36);
            Lbl_simulation_voie1.Name = "Lbl_simulation_voie1";
            Lbl_simulation_voie1.Size = new System.Drawing.Size(100, 18);
            Lbl_simulation_voie1.TabIndex = 141;
            Lbl_simulation_voie1.Text = "Entrée";
            // 
            // Lbl_simulation0
            // 
            Lbl_simulation0.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            Lbl_simulation0.Location = new System.Drawing.Point(0, 0);
            Lbl_simulation0.Name = "Lbl_simulation0";
            Lbl_simulation0.Size = new System.Drawing.Size(227, 18);
            Lbl_simulation0.TabIndex = 142;
            Lbl_simulation0.Text = "Simulation de l'entrée";
            Lbl_simulation0.TextAlign = ContentAlignment.TopCenter;

            // ----- Les images pour le défilement des pages de la Liste des Paramètres       -----
            
            // 
            // ImageList2
            // 
            imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            imageList2.Images.SetKeyName(0, "prec.jpg");
            imageList2.Images.SetKeyName(1, "prec2.jpg");
            imageList2.Images.SetKeyName(2, "ret3.jpg");
            imageList2.Images.SetKeyName(3, "up.jpg");
            imageList2.Images.SetKeyName(4, "down.JPG");
            imageList2.Images.SetKeyName(5, "synchro.bmp");
            imageList2.Images.SetKeyName(6, "offline.bmp");

            // 
            // ScrollBar
            // 
            ScrollBar.Enabled = false;
            ScrollBar.Location = new System.Drawing.Point(223, 26);
            ScrollBar.Name = "ScrollBar";
            ScrollBar.Size = new System.Drawing.Size(17, 250);
            ScrollBar.SmallChange = 2;
            ScrollBar.TabIndex = 7;
            ScrollBar.Visible = false;
            ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(ScrollBar_MouseWheel);
            ScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(ScrollBar_Scroll);

            // 
            // Pnl_taille
            // 
            Pnl_taille.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_taille.Location = new System.Drawing.Point(253, 291);
            Pnl_taille.Name = "Pnl_taille";
            Pnl_taille.Size = new System.Drawing.Size(148, 18);
            Pnl_taille.TabIndex = 19;
            Pnl_taille.MouseLeave += new System.EventHandler(Pnl_taille_MouseLeave);
            Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(Pnl_taille_MouseMove);
            Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(Pnl_taille_MouseDown);
            Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(Pnl_taille_MouseUp);

            // ----- Les éléments associés à l'échange avec le matériel -----
            
            // 
            // Pnl_communication
            // 
            Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
            Pnl_communication.Controls.Add(this.Chx_branchement);
            Pnl_communication.Controls.Add(this.Lbl_branchement);
            Pnl_communication.Controls.Add(this.Btn_offline);
            Pnl_communication.Controls.Add(this.Chx_peripherique);
            Pnl_communication.Controls.Add(this.Lbl_peripherique);
            Pnl_communication.Controls.Add(this.Chx_connexion);
            Pnl_communication.Controls.Add(this.Lbl_connexion);
            Pnl_communication.Controls.Add(this.Chx_online);
            Pnl_communication.Controls.Add(this.Btn_lecture);
            Pnl_communication.Controls.Add(this.Btn_ecriture);
            Pnl_communication.Controls.Add(this.Lbl_titre_comm);
            Pnl_communication.Location = new System.Drawing.Point(324, 12);
            Pnl_communication.Name = "Pnl_communication";
            Pnl_communication.Size = new System.Drawing.Size(247, 205);
            Pnl_communication.TabIndex = 20;
            Pnl_communication.Visible = false;
            // 
            // Chx_branchement
            // 
            Chx_branchement.AutoSize = true;
            Chx_branchement.Location = new System.Drawing.Point(88, 33);
            Chx_branchement.Name = "Chx_branchement";
            Chx_branchement.Size = new System.Drawing.Size(13, 13);
            Chx_branchement.TabIndex = 14;
            Chx_branchement.TabStop = true;
            Chx_branchement.Tag = "branchement";
            Chx_branchement.Text = "?";
            Chx_branchement.LinkClicked += new LinkLabelLinkClickedEventHandler(Chx_branchement_LinkClicked);
            // 
            // Lbl_branchement
            // 
            Lbl_branchement.AutoSize = true;
            Lbl_branchement.Location = new System.Drawing.Point(15, 33);
            Lbl_branchement.Name = "Lbl_branchement";
            Lbl_branchement.Size = new System.Drawing.Size(37, 13);
            Lbl_branchement.TabIndex = 13;
            Lbl_branchement.Text = "Accès";
            // 
            // Btn_offline
            // 
            Btn_offline.Location = new System.Drawing.Point(54, 138);
            Btn_offline.Name = "Btn_offline";
            Btn_offline.Size = new System.Drawing.Size(139, 36);
            Btn_offline.TabIndex = 12;
            Btn_offline.Text = "Passer en mode Offline";
            Btn_offline.UseVisualStyleBackColor = true;
            Btn_offline.Visible = false;
            Btn_offline.Click += new System.EventHandler(Btn_offline_Click);
            // 
            // Chx_peripherique
            // 
            Chx_peripherique.AutoSize = true;
            Chx_peripherique.Location = new System.Drawing.Point(88, 69);
            Chx_peripherique.Name = "Chx_peripherique";
            Chx_peripherique.Size = new System.Drawing.Size(13, 13);
            Chx_peripherique.TabIndex = 11;
            Chx_peripherique.TabStop = true;
            Chx_peripherique.Tag = "peripherique";
            Chx_peripherique.Text = "?";
            Chx_peripherique.LinkClicked += new LinkLabelLinkClickedEventHandler(Chx_peripherique_LinkClicked);
            // 
            // Lbl_peripherique
            // 
            Lbl_peripherique.AutoSize = true;
            Lbl_peripherique.Location = new System.Drawing.Point(16, 69);
            Lbl_peripherique.Name = "Lbl_peripherique";
            Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
            Lbl_peripherique.TabIndex = 10;
            Lbl_peripherique.Text = "Périphérique";
            // 
            // Chx_connexion
            // 
            Chx_connexion.AutoSize = true;
            Chx_connexion.Location = new System.Drawing.Point(88, 51);
            Chx_connexion.Name = "Chx_connexion";
            Chx_connexion.Size = new System.Drawing.Size(29, 13);
            Chx_connexion.TabIndex = 9;
            Chx_connexion.TabStop = true;
            Chx_connexion.Tag = "connexion";
            Chx_connexion.Text = "USB";
            Chx_connexion.LinkClicked += new LinkLabelLinkClickedEventHandler(Chx_connexion_LinkClicked);
            // 
            // Lbl_connexion
            // 
            Lbl_connexion.AutoSize = true;
            Lbl_connexion.Location = new System.Drawing.Point(16, 51);
            Lbl_connexion.Name = "Lbl_connexion";
            Lbl_connexion.Size = new System.Drawing.Size(56, 13);
            Lbl_connexion.TabIndex = 8;
            Lbl_connexion.Text = "connexion";
            // 
            // Chx_online
            // 
            Chx_online.AutoSize = true;
            Chx_online.Checked = true;
            Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
            Chx_online.Location = new System.Drawing.Point(47, 94);
            Chx_online.Name = "Chx_online";
            Chx_online.Size = new System.Drawing.Size(161, 17);
            Chx_online.TabIndex = 7;
            Chx_online.Text = "Garder la page synchronisée";
            Chx_online.UseVisualStyleBackColor = true;
            // 
            // Btn_lecture
            // 
            Btn_lecture.Location = new System.Drawing.Point(39, 159);
            Btn_lecture.Name = "Btn_lecture";
            Btn_lecture.Size = new System.Drawing.Size(176, 35);
            Btn_lecture.TabIndex = 6;
            Btn_lecture.Text = "Produit --->>> Page";
            Btn_lecture.UseVisualStyleBackColor = true;
            Btn_lecture.Click += new System.EventHandler(Btn_lecture_Click);
            // 
            // Btn_ecriture
            // 
            Btn_ecriture.Location = new System.Drawing.Point(39, 118);
            Btn_ecriture.Name = "Btn_ecriture";
            Btn_ecriture.Size = new System.Drawing.Size(176, 35);
            Btn_ecriture.TabIndex = 5;
            Btn_ecriture.Text = "Page --->>> Produit";
            Btn_ecriture.UseVisualStyleBackColor = true;
            Btn_ecriture.Click += new System.EventHandler(Btn_ecriture_Click);
            // 
            // Lbl_titre_comm
            // 
            Lbl_titre_comm.AutoSize = true;
            Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Lbl_titre_comm.Location = new System.Drawing.Point(22, 11);
            Lbl_titre_comm.Name = "Lbl_titre_comm";
            Lbl_titre_comm.Size = new System.Drawing.Size(207, 13);
            Lbl_titre_comm.TabIndex = 0;
            Lbl_titre_comm.Text = "Synchronisation de la configuration";
            // 
            // Tmr_Online
            // 
            Tmr_Online.Interval = 250;
            Tmr_Online.Tick += new System.EventHandler(Tmr_Online_Tick);
            // 
            // imageList3
            // 
            imageList3.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList3.ImageStream");
            imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
            imageList3.Images.SetKeyName(0, "synchro.bmp");
            imageList3.Images.SetKeyName(1, "offline.bmp");
            // 
            // XALIS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Cornsilk;
            ClientSize = new System.Drawing.Size(1379, 1008);
            this.Controls.Add(this.Pnl_communication);
            this.Controls.Add(this.Pnl_taille);
            this.Controls.Add(this.Pnl_configure);
            this.Controls.Add(this.Pnl_simulation);
            this.Controls.Add(this.Pnl_mapping);
            this.Controls.Add(this.Pnl_segment);
            this.Controls.Add(this.Pnl_RL4);
            this.Controls.Add(this.Pnl_RL3);
            this.Controls.Add(this.Pnl_RL2);
            this.Controls.Add(this.Pnl_retour);
            this.Controls.Add(this.Pnl_RL1);
            this.Controls.Add(this.Pnl_start);
            this.Controls.Add(this.Pnl_SN);
            this.Controls.Add(this.Pnl_parametres);
            this.Controls.Add(this.Pnl_SA1);
            this.Controls.Add(this.Pnl_infos);
            this.Controls.Add(this.Pnl_voie1);
            this.Controls.Add(this.ScrollBar);
            this.Cursor = Cursors.Default;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "XALIS";
            this.Text = "XALIS";
            Load += new System.EventHandler(XALIS_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(ScrollBar_MouseWheel);
            Closing += new System.ComponentModel.CancelEventHandler(XALIS_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(XALIS_KeyUp);

            Pnl_configure.ResumeLayout(false);
            Pnl_configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_indicateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_retour_config)).EndInit();
            Pnl_SA1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_SA1)).EndInit();
            Pnl_parametres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_params_appareil)).EndInit();
            Pnl_SN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_SN)).EndInit();
            Pnl_start.ResumeLayout(false);
            Pnl_mesures.ResumeLayout(false);
            Pnl_mesures.PerformLayout();
            Pnl_mes_alarm.ResumeLayout(false);
            Pnl_mes_alarm.PerformLayout();
            Pnl_mes_AL4.ResumeLayout(false);
            Pnl_mes_AL4.PerformLayout();
            Pnl_mes_AL2.ResumeLayout(false);
            Pnl_mes_AL2.PerformLayout();
            Pnl_mes_AL1.ResumeLayout(false);
            Pnl_mes_AL1.PerformLayout();
            Pnl_mes_AL3.ResumeLayout(false);
            Pnl_mes_AL3.PerformLayout();
            Pnl_mes_SA.ResumeLayout(false);
            Pnl_mes_SA.PerformLayout();
            Pnl_simul_v.ResumeLayout(false);
            Pnl_simul_v.PerformLayout();
            Pnl_mes_voie1.ResumeLayout(false);
            Pnl_mes_voie1.PerformLayout();
            Pnl_retour.ResumeLayout(false);
            Tool_retour.ResumeLayout(false);
            Tool_retour.PerformLayout();
            Pnl_voie1.ResumeLayout(false);
            Pnl_voie1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_voie1)).EndInit();
            Pnl_infos.ResumeLayout(false);
            Pnl_infos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_infos)).EndInit();
            Pnl_RL1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL1)).EndInit();
            Pnl_RL2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL2)).EndInit();
            Pnl_RL3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL3)).EndInit();
            Pnl_RL4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL4)).EndInit();
            Pnl_segment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_prec_page_segment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_suiv_page_segment)).EndInit();
            Pnl_mapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_mapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_prec_page_mapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_suiv_page_mapp)).EndInit();
            Pnl_simulation.ResumeLayout(false);
            Pnl_communication.ResumeLayout(false);
            Pnl_communication.PerformLayout();
            this.ResumeLayout(false);

        }
    } 
}
