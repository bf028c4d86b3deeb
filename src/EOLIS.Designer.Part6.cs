/*
 * Lays out the mapping, simulation, communication and channel-2 panels, wires their handlers, adds
 * the panels to the form, then resumes layout.
 */
namespace SETLINE
{
    public partial class EOLIS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control used here must already exist before this method runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EOLIS));
            this.Chx_nbre_pts_segment_v1.Location = new System.Drawing.Point(121, 18);
            this.Chx_nbre_pts_segment_v1.Name = "Chx_nbre_pts_segment_v1";
            this.Chx_nbre_pts_segment_v1.Size = new System.Drawing.Size(87, 18);
            this.Chx_nbre_pts_segment_v1.TabIndex = 98;
            this.Chx_nbre_pts_segment_v1.Tag = "310";
            this.Chx_nbre_pts_segment_v1.Click += new System.EventHandler(this.Chx_nbre_pts_segment_Click);
            // 
            // Pnl_mapping
            // 
            this.Pnl_mapping.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_2);
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_1);
            this.Pnl_mapping.Controls.Add(this.Pic_mapping);
            this.Pnl_mapping.Controls.Add(this.Pic_prec_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Pic_suiv_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Lbl_mapping);
            this.Pnl_mapping.Location = new System.Drawing.Point(10, 1482);
            this.Pnl_mapping.Name = "Pnl_mapping";
            this.Pnl_mapping.Size = new System.Drawing.Size(227, 255);
            this.Pnl_mapping.TabIndex = 170;
            this.Pnl_mapping.Visible = false;
            // 
            // Lbl_adr_mapping_2
            // 
            this.Lbl_adr_mapping_2.Location = new System.Drawing.Point(120, 41);
            this.Lbl_adr_mapping_2.Name = "Lbl_adr_mapping_2";
            this.Lbl_adr_mapping_2.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_2.TabIndex = 9;
            this.Lbl_adr_mapping_2.Text = " @ map > @ donnée";
            // 
            // Lbl_adr_mapping_1
            // 
            this.Lbl_adr_mapping_1.Location = new System.Drawing.Point(2, 41);
            this.Lbl_adr_mapping_1.Name = "Lbl_adr_mapping_1";
            this.Lbl_adr_mapping_1.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_1.TabIndex = 7;
            this.Lbl_adr_mapping_1.Text = " @ map > @ donnée";
            // 
            // Pic_mapping
            // 
            this.Pic_mapping.Location = new System.Drawing.Point(0, 0);
            this.Pic_mapping.Name = "Pic_mapping";
            this.Pic_mapping.Size = new System.Drawing.Size(15, 15);
            this.Pic_mapping.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_mapping.TabIndex = 0;
            this.Pic_mapping.TabStop = false;
            this.Pic_mapping.Click += new System.EventHandler(this.Pic_mapping_Click);
            // 
            // Pic_prec_page_mapp
            // 
            this.Pic_prec_page_mapp.Location = new System.Drawing.Point(3, 18);
            this.Pic_prec_page_mapp.Name = "Pic_prec_page_mapp";
            this.Pic_prec_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_prec_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_prec_page_mapp.TabIndex = 3;
            this.Pic_prec_page_mapp.TabStop = false;
            this.Pic_prec_page_mapp.Click += new System.EventHandler(this.Pic_prec_page_mapp_Click);
            // 
            // Pic_suiv_page_mapp
            // 
            this.Pic_suiv_page_mapp.Location = new System.Drawing.Point(204, 18);
            this.Pic_suiv_page_mapp.Name = "Pic_suiv_page_mapp";
            this.Pic_suiv_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_suiv_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_suiv_page_mapp.TabIndex = 4;
            this.Pic_suiv_page_mapp.TabStop = false;
            this.Pic_suiv_page_mapp.Click += new System.EventHandler(this.Pic_suiv_page_mapp_Click);
            // 
            // Lbl_mapping
            // 
            this.Lbl_mapping.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mapping.Location = new System.Drawing.Point(3, 0);
            this.Lbl_mapping.Name = "Lbl_mapping";
            this.Lbl_mapping.Size = new System.Drawing.Size(224, 18);
            this.Lbl_mapping.TabIndex = 5;
            this.Lbl_mapping.Text = "Mapping des adresses Modbus";
            this.Lbl_mapping.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_simulation
            // 
            this.Pnl_simulation.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_simulation.Controls.Add(this.Chx_mode_pilote);
            this.Pnl_simulation.Controls.Add(this.Lbl_mode_pilote);
            this.Pnl_simulation.Controls.Add(this.Chx_simul_ttv);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul3);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul2);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul1);
            this.Pnl_simulation.Controls.Add(this.Chx_retour_simul);
            this.Pnl_simulation.Controls.Add(this.Lbl_retour_simul);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_voie3);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_voie3);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_voie2);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_voie2);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_voie1);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_voie1);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation0);
            this.Pnl_simulation.Location = new System.Drawing.Point(10, 1481);
            this.Pnl_simulation.Name = "Pnl_simulation";
            this.Pnl_simulation.Size = new System.Drawing.Size(239, 160);
            this.Pnl_simulation.TabIndex = 0;
            this.Pnl_simulation.Visible = false;
            // 
            // Chx_mode_pilote
            // 
            this.Chx_mode_pilote.Location = new System.Drawing.Point(108, 18);
            this.Chx_mode_pilote.Name = "Chx_mode_pilote";
            this.Chx_mode_pilote.Size = new System.Drawing.Size(74, 18);
            this.Chx_mode_pilote.TabIndex = 144;
            this.Chx_mode_pilote.Tag = "16-4";
            this.Chx_mode_pilote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_pilote_LinkClicked);
            // 
            // Lbl_mode_pilote
            // 
            this.Lbl_mode_pilote.Location = new System.Drawing.Point(4, 18);
            this.Lbl_mode_pilote.Name = "Lbl_mode_pilote";
            this.Lbl_mode_pilote.Size = new System.Drawing.Size(99, 18);
            this.Lbl_mode_pilote.TabIndex = 145;
            this.Lbl_mode_pilote.Text = "Mode";
            // 
            // Chx_simul_ttv
            // 
            this.Chx_simul_ttv.AutoSize = true;
            this.Chx_simul_ttv.Location = new System.Drawing.Point(211, 41);
            this.Chx_simul_ttv.Name = "Chx_simul_ttv";
            this.Chx_simul_ttv.Size = new System.Drawing.Size(13, 13);
            this.Chx_simul_ttv.TabIndex = 143;
            this.Chx_simul_ttv.TabStop = true;
            this.Chx_simul_ttv.Tag = "16";
            this.Chx_simul_ttv.Text = "0";
            this.Chx_simul_ttv.Visible = false;
            // 
            // Chx_valeur_simul3
            // 
            this.Chx_valeur_simul3.Location = new System.Drawing.Point(168, 90);
            this.Chx_valeur_simul3.Name = "Chx_valeur_simul3";
            this.Chx_valeur_simul3.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul3.TabIndex = 137;
            this.Chx_valeur_simul3.Tag = "";
            this.Chx_valeur_simul3.Visible = false;
            this.Chx_valeur_simul3.Click += new System.EventHandler(this.Chx_valeur_simul3_Click);
            // 
            // Chx_valeur_simul2
            // 
            this.Chx_valeur_simul2.Location = new System.Drawing.Point(168, 72);
            this.Chx_valeur_simul2.Name = "Chx_valeur_simul2";
            this.Chx_valeur_simul2.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul2.TabIndex = 136;
            this.Chx_valeur_simul2.Tag = "";
            this.Chx_valeur_simul2.Visible = false;
            this.Chx_valeur_simul2.Click += new System.EventHandler(this.Chx_valeur_simul2_Click);
            // 
            // Chx_valeur_simul1
            // 
            this.Chx_valeur_simul1.Location = new System.Drawing.Point(168, 54);
            this.Chx_valeur_simul1.Name = "Chx_valeur_simul1";
            this.Chx_valeur_simul1.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul1.TabIndex = 135;
            this.Chx_valeur_simul1.Tag = "";
            this.Chx_valeur_simul1.Visible = false;
            this.Chx_valeur_simul1.Click += new System.EventHandler(this.Chx_valeur_simul1_Click);
            // 
            // Chx_retour_simul
            // 
            this.Chx_retour_simul.Location = new System.Drawing.Point(108, 36);
            this.Chx_retour_simul.Name = "Chx_retour_simul";
            this.Chx_retour_simul.Size = new System.Drawing.Size(74, 18);
            this.Chx_retour_simul.TabIndex = 130;
            this.Chx_retour_simul.Tag = "17";
            this.Chx_retour_simul.Click += new System.EventHandler(this.Chx_retour_simul_Click);
            // 
            // Lbl_retour_simul
            // 
            this.Lbl_retour_simul.Location = new System.Drawing.Point(3, 36);
            this.Lbl_retour_simul.Name = "Lbl_retour_simul";
            this.Lbl_retour_simul.Size = new System.Drawing.Size(99, 18);
            this.Lbl_retour_simul.TabIndex = 138;
            this.Lbl_retour_simul.Text = "Retour mesure";
            // 
            // Chx_simulation_voie3
            // 
            this.Chx_simulation_voie3.Location = new System.Drawing.Point(108, 90);
            this.Chx_simulation_voie3.Name = "Chx_simulation_voie3";
            this.Chx_simulation_voie3.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie3.TabIndex = 127;
            this.Chx_simulation_voie3.Tag = "16-3";
            this.Chx_simulation_voie3.Visible = false;
            this.Chx_simulation_voie3.Click += new System.EventHandler(this.Chx_simulation_voie3_Click);
            // 
            // Lbl_simulation_voie3
            // 
            this.Lbl_simulation_voie3.Location = new System.Drawing.Point(3, 90);
            this.Lbl_simulation_voie3.Name = "Lbl_simulation_voie3";
            this.Lbl_simulation_voie3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_voie3.TabIndex = 139;
            this.Lbl_simulation_voie3.Text = "Voie 3";
            this.Lbl_simulation_voie3.Visible = false;
            // 
            // Chx_simulation_voie2
            // 
            this.Chx_simulation_voie2.Location = new System.Drawing.Point(108, 72);
            this.Chx_simulation_voie2.Name = "Chx_simulation_voie2";
            this.Chx_simulation_voie2.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie2.TabIndex = 124;
            this.Chx_simulation_voie2.Tag = "16-2";
            this.Chx_simulation_voie2.Click += new System.EventHandler(this.Chx_simulation_voie2_Click);
            // 
            // Lbl_simulation_voie2
            // 
            this.Lbl_simulation_voie2.Location = new System.Drawing.Point(3, 72);
            this.Lbl_simulation_voie2.Name = "Lbl_simulation_voie2";
            this.Lbl_simulation_voie2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_voie2.TabIndex = 140;
            this.Lbl_simulation_voie2.Text = "Voie 2";
            // 
            // Chx_simulation_voie1
            // 
            this.Chx_simulation_voie1.Location = new System.Drawing.Point(108, 54);
            this.Chx_simulation_voie1.Name = "Chx_simulation_voie1";
            this.Chx_simulation_voie1.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie1.TabIndex = 121;
            this.Chx_simulation_voie1.Tag = "16-1";
            this.Chx_simulation_voie1.Click += new System.EventHandler(this.Chx_simulation_voie1_Click);
            // 
            // Lbl_simulation_voie1
            // 
            this.Lbl_simulation_voie1.Location = new System.Drawing.Point(3, 54);
            this.Lbl_simulation_voie1.Name = "Lbl_simulation_voie1";
            this.Lbl_simulation_voie1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_voie1.TabIndex = 141;
            this.Lbl_simulation_voie1.Text = "Voie 1";
            // 
            // Lbl_simulation0
            // 
            this.Lbl_simulation0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_simulation0.Location = new System.Drawing.Point(0, 0);
            this.Lbl_simulation0.Name = "Lbl_simulation0";
            this.Lbl_simulation0.Size = new System.Drawing.Size(227, 18);
            this.Lbl_simulation0.TabIndex = 142;
            this.Lbl_simulation0.Text = "Pilotage de l\'entrée";
            this.Lbl_simulation0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "prec.jpg");
            this.imageList2.Images.SetKeyName(1, "prec2.jpg");
            this.imageList2.Images.SetKeyName(2, "ret3.jpg");
            this.imageList2.Images.SetKeyName(3, "up.jpg");
            this.imageList2.Images.SetKeyName(4, "down.JPG");
            this.imageList2.Images.SetKeyName(5, "synchro.bmp");
            this.imageList2.Images.SetKeyName(6, "offline.bmp");
            // 
            // ScrollBar
            // 
            this.ScrollBar.Enabled = false;
            this.ScrollBar.Location = new System.Drawing.Point(223, 26);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(17, 250);
            this.ScrollBar.SmallChange = 2;
            this.ScrollBar.TabIndex = 7;
            this.ScrollBar.Visible = false;
            this.ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.ScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            // 
            // Pnl_taille
            // 
            this.Pnl_taille.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_taille.Location = new System.Drawing.Point(253, 291);
            this.Pnl_taille.Name = "Pnl_taille";
            this.Pnl_taille.Size = new System.Drawing.Size(148, 18);
            this.Pnl_taille.TabIndex = 19;
            this.Pnl_taille.MouseLeave += new System.EventHandler(this.Pnl_taille_MouseLeave);
            this.Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseMove);
            this.Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseDown);
            this.Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseUp);
            // 
            // Pnl_communication
            // 
            this.Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
            this.Pnl_communication.Controls.Add(this.Chx_branchement);
            this.Pnl_communication.Controls.Add(this.Lbl_branchement);
            this.Pnl_communication.Controls.Add(this.Btn_offline);
            this.Pnl_communication.Controls.Add(this.Chx_peripherique);
            this.Pnl_communication.Controls.Add(this.Lbl_peripherique);
            this.Pnl_communication.Controls.Add(this.Chx_connexion);
            this.Pnl_communication.Controls.Add(this.Lbl_connexion);
            this.Pnl_communication.Controls.Add(this.Chx_online);
            this.Pnl_communication.Controls.Add(this.Btn_lecture);
            this.Pnl_communication.Controls.Add(this.Btn_ecriture);
            this.Pnl_communication.Controls.Add(this.Lbl_titre_comm);
            this.Pnl_communication.Location = new System.Drawing.Point(324, 12);
            this.Pnl_communication.Name = "Pnl_communication";
            this.Pnl_communication.Size = new System.Drawing.Size(247, 205);
            this.Pnl_communication.TabIndex = 20;
            this.Pnl_communication.Visible = false;
            // 
            // Chx_branchement
            // 
            this.Chx_branchement.AutoSize = true;
            this.Chx_branchement.Location = new System.Drawing.Point(88, 33);
            this.Chx_branchement.Name = "Chx_branchement";
            this.Chx_branchement.Size = new System.Drawing.Size(13, 13);
            this.Chx_branchement.TabIndex = 14;
            this.Chx_branchement.TabStop = true;
            this.Chx_branchement.Tag = "branchement";
            this.Chx_branchement.Text = "?";
            this.Chx_branchement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_branchement_LinkClicked);
            // 
            // Lbl_branchement
            // 
            this.Lbl_branchement.AutoSize = true;
            this.Lbl_branchement.Location = new System.Drawing.Point(15, 33);
            this.Lbl_branchement.Name = "Lbl_branchement";
            this.Lbl_branchement.Size = new System.Drawing.Size(37, 13);
            this.Lbl_branchement.TabIndex = 13;
            this.Lbl_branchement.Text = "Accès";
            // 
            // Btn_offline
            // 
            this.Btn_offline.Location = new System.Drawing.Point(54, 138);
            this.Btn_offline.Name = "Btn_offline";
            this.Btn_offline.Size = new System.Drawing.Size(139, 36);
            this.Btn_offline.TabIndex = 12;
            this.Btn_offline.Text = "Passer en mode Offline";
            this.Btn_offline.UseVisualStyleBackColor = true;
            this.Btn_offline.Visible = false;
            this.Btn_offline.Click += new System.EventHandler(this.Btn_offline_Click);
            // 
            // Chx_peripherique
            // 
            this.Chx_peripherique.AutoSize = true;
            this.Chx_peripherique.Location = new System.Drawing.Point(88, 69);
            this.Chx_peripherique.Name = "Chx_peripherique";
            this.Chx_peripherique.Size = new System.Drawing.Size(13, 13);
            this.Chx_peripherique.TabIndex = 11;
            this.Chx_peripherique.TabStop = true;
            this.Chx_peripherique.Tag = "peripherique";
            this.Chx_peripherique.Text = "?";
            this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_peripherique_LinkClicked);
            // 
            // Lbl_peripherique
            // 
            this.Lbl_peripherique.AutoSize = true;
            this.Lbl_peripherique.Location = new System.Drawing.Point(16, 69);
            this.Lbl_peripherique.Name = "Lbl_peripherique";
            this.Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
            this.Lbl_peripherique.TabIndex = 10;
            this.Lbl_peripherique.Text = "Périphérique";
            // 
            // Chx_connexion
            // 
            this.Chx_connexion.AutoSize = true;
            this.Chx_connexion.Location = new System.Drawing.Point(88, 51);
            this.Chx_connexion.Name = "Chx_connexion";
            this.Chx_connexion.Size = new System.Drawing.Size(29, 13);
            this.Chx_connexion.TabIndex = 9;
            this.Chx_connexion.TabStop = true;
            this.Chx_connexion.Tag = "connexion";
            this.Chx_connexion.Text = "USB";
            this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_connexion_LinkClicked);
            // 
            // Lbl_connexion
            // 
            this.Lbl_connexion.AutoSize = true;
            this.Lbl_connexion.Location = new System.Drawing.Point(16, 51);
            this.Lbl_connexion.Name = "Lbl_connexion";
            this.Lbl_connexion.Size = new System.Drawing.Size(56, 13);
            this.Lbl_connexion.TabIndex = 8;
            this.Lbl_connexion.Text = "connexion";
            // 
            // Chx_online
            // 
            this.Chx_online.AutoSize = true;
            this.Chx_online.Checked = true;
            this.Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chx_online.Location = new System.Drawing.Point(47, 94);
            this.Chx_online.Name = "Chx_online";
            this.Chx_online.Size = new System.Drawing.Size(161, 17);
            this.Chx_online.TabIndex = 7;
            this.Chx_online.Text = "Garder la page synchronisée";
            this.Chx_online.UseVisualStyleBackColor = true;
            // 
            // Btn_lecture
            // 
            this.Btn_lecture.Location = new System.Drawing.Point(39, 159);
            this.Btn_lecture.Name = "Btn_lecture";
            this.Btn_lecture.Size = new System.Drawing.Size(176, 35);
            this.Btn_lecture.TabIndex = 6;
            this.Btn_lecture.Text = "Produit --->>> Page";
            this.Btn_lecture.UseVisualStyleBackColor = true;
            this.Btn_lecture.Click += new System.EventHandler(this.Btn_lecture_Click);
            // 
            // Btn_ecriture
            // 
            this.Btn_ecriture.Location = new System.Drawing.Point(39, 118);
            this.Btn_ecriture.Name = "Btn_ecriture";
            this.Btn_ecriture.Size = new System.Drawing.Size(176, 35);
            this.Btn_ecriture.TabIndex = 5;
            this.Btn_ecriture.Text = "Page --->>> Produit";
            this.Btn_ecriture.UseVisualStyleBackColor = true;
            this.Btn_ecriture.Click += new System.EventHandler(this.Btn_ecriture_Click);
            // 
            // Lbl_titre_comm
            // 
            this.Lbl_titre_comm.AutoSize = true;
            this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_titre_comm.Location = new System.Drawing.Point(22, 11);
            this.Lbl_titre_comm.Name = "Lbl_titre_comm";
            this.Lbl_titre_comm.Size = new System.Drawing.Size(207, 13);
            this.Lbl_titre_comm.TabIndex = 0;
            this.Lbl_titre_comm.Text = "Synchronisation de la configuration";
            // 
            // Tmr_Online
            // 
            this.Tmr_Online.Interval = 250;
            this.Tmr_Online.Tick += new System.EventHandler(this.Tmr_Online_Tick);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList3.Images.SetKeyName(0, "synchro.bmp");
            this.imageList3.Images.SetKeyName(1, "offline.bmp");
            // 
            // Pnl_voie2
            // 
            this.Pnl_voie2.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_voie2.Controls.Add(this.Slash_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Btn_offsetauto_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_offset_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_offset_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_filtre_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_filtre_v2);
            this.Pnl_voie2.Controls.Add(this.Slash_cutoff_v2);
            this.Pnl_voie2.Controls.Add(this.Slash_affichage_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_valeur_cutoff_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_fin_affichage_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_fin_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_cutoff_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_resolution_v2);
            this.Pnl_voie2.Controls.Add(this.Pic_voie2);
            this.Pnl_voie2.Controls.Add(this.Lbl_voie2);
            this.Pnl_voie2.Controls.Add(this.Chx_segment_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_affichage_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_debut_affichage_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_fonction_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_fonction_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_cutoff_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_debut_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_resolution_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_unite_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_point_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_primaire_shunt);
            this.Pnl_voie2.Controls.Add(this.Lbl_calibre_tension_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_calibre_courant_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_capteur_RTD_v2);
            this.Pnl_voie2.Controls.Add(this.Lbl_type_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_primaire_shunt);
            this.Pnl_voie2.Controls.Add(this.Chx_type_entree_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_point_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_unite_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_calibre_tension_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_calibre_courant_v2);
            this.Pnl_voie2.Controls.Add(this.Chx_capteur_RTD_v2);
            this.Pnl_voie2.Location = new System.Drawing.Point(10, 690);
            this.Pnl_voie2.Name = "Pnl_voie2";
            this.Pnl_voie2.Size = new System.Drawing.Size(227, 203);
            this.Pnl_voie2.TabIndex = 21;
            this.Pnl_voie2.Visible = false;
            // 
            // Slash_entree_v2
            // 
            this.Slash_entree_v2.Location = new System.Drawing.Point(158, 54);
            this.Slash_entree_v2.Name = "Slash_entree_v2";
            this.Slash_entree_v2.Size = new System.Drawing.Size(8, 18);
            this.Slash_entree_v2.TabIndex = 0;
            this.Slash_entree_v2.Text = "/";
            // 
            // Btn_offsetauto_v2
            // 
            this.Btn_offsetauto_v2.AutoSize = true;
            this.Btn_offsetauto_v2.Location = new System.Drawing.Point(157, 175);
            this.Btn_offsetauto_v2.Name = "Btn_offsetauto_v2";
            this.Btn_offsetauto_v2.Size = new System.Drawing.Size(67, 23);
            this.Btn_offsetauto_v2.TabIndex = 199;
            this.Btn_offsetauto_v2.Text = "Tarage";
            this.Btn_offsetauto_v2.UseVisualStyleBackColor = true;
            this.Btn_offsetauto_v2.Click += new System.EventHandler(this.Btn_offsetauto_v2_Click);
            // 
            // Chx_offset_v2
            // 
            this.Chx_offset_v2.Location = new System.Drawing.Point(108, 180);
            this.Chx_offset_v2.Name = "Chx_offset_v2";
            this.Chx_offset_v2.Size = new System.Drawing.Size(116, 18);
            this.Chx_offset_v2.TabIndex = 157;
            this.Chx_offset_v2.Tag = "86";
            this.Chx_offset_v2.Click += new System.EventHandler(this.Chx_offset_v2_Click);
            // 
            // Lbl_offset_v2
            // 
            this.Lbl_offset_v2.Location = new System.Drawing.Point(3, 180);
            this.Lbl_offset_v2.Name = "Lbl_offset_v2";
            this.Lbl_offset_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_offset_v2.TabIndex = 200;
            this.Lbl_offset_v2.Text = "Offset";
            // 
            // Chx_filtre_v2
            // 
            this.Chx_filtre_v2.Location = new System.Drawing.Point(108, 162);
            this.Chx_filtre_v2.Name = "Chx_filtre_v2";
            this.Chx_filtre_v2.Size = new System.Drawing.Size(116, 18);
            this.Chx_filtre_v2.TabIndex = 154;
            this.Chx_filtre_v2.Tag = "64";
            this.Chx_filtre_v2.Click += new System.EventHandler(this.Chx_filtre_v2_Click);
            // 
            // Lbl_filtre_v2
            // 
            this.Lbl_filtre_v2.Location = new System.Drawing.Point(3, 162);
            this.Lbl_filtre_v2.Name = "Lbl_filtre_v2";
            this.Lbl_filtre_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_filtre_v2.TabIndex = 201;
            this.Lbl_filtre_v2.Text = "Filtre numérique";
            // 
            // Slash_cutoff_v2
            // 
            this.Slash_cutoff_v2.Location = new System.Drawing.Point(158, 144);
            this.Slash_cutoff_v2.Name = "Slash_cutoff_v2";
            this.Slash_cutoff_v2.Size = new System.Drawing.Size(8, 18);
            this.Slash_cutoff_v2.TabIndex = 202;
            this.Slash_cutoff_v2.Text = ":";
            // 
            // Slash_affichage_v2
            // 
            this.Slash_affichage_v2.Location = new System.Drawing.Point(158, 108);
            this.Slash_affichage_v2.Name = "Slash_affichage_v2";
            this.Slash_affichage_v2.Size = new System.Drawing.Size(8, 18);
            this.Slash_affichage_v2.TabIndex = 203;
            this.Slash_affichage_v2.Text = "/";
            // 
            // Chx_valeur_cutoff_v2
            // 
            this.Chx_valeur_cutoff_v2.Location = new System.Drawing.Point(168, 144);
            this.Chx_valeur_cutoff_v2.Name = "Chx_valeur_cutoff_v2";
            this.Chx_valeur_cutoff_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_cutoff_v2.TabIndex = 120;
            this.Chx_valeur_cutoff_v2.Tag = "82";
            this.Chx_valeur_cutoff_v2.Click += new System.EventHandler(this.Chx_valeur_cutoff_v2_Click);
            // 
            // Chx_fin_affichage_v2
            // 
            this.Chx_fin_affichage_v2.Location = new System.Drawing.Point(168, 108);
            this.Chx_fin_affichage_v2.Name = "Chx_fin_affichage_v2";
            this.Chx_fin_affichage_v2.Size = new System.Drawing.Size(57, 18);
            this.Chx_fin_affichage_v2.TabIndex = 116;
            this.Chx_fin_affichage_v2.Tag = "78";
            this.Chx_fin_affichage_v2.Click += new System.EventHandler(this.Chx_fin_affichage_v2_Click);
            // 
            // Chx_fin_entree_v2
            // 
            this.Chx_fin_entree_v2.Location = new System.Drawing.Point(168, 54);
            this.Chx_fin_entree_v2.Name = "Chx_fin_entree_v2";
            this.Chx_fin_entree_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_fin_entree_v2.TabIndex = 113;
            this.Chx_fin_entree_v2.Tag = "70";
            this.Chx_fin_entree_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_entree_v2_LinkClicked);
            // 
            // Lbl_cutoff_v2
            // 
            this.Lbl_cutoff_v2.Location = new System.Drawing.Point(3, 144);
            this.Lbl_cutoff_v2.Name = "Lbl_cutoff_v2";
            this.Lbl_cutoff_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_cutoff_v2.TabIndex = 204;
            this.Lbl_cutoff_v2.Text = "Cutoff";
            // 
            // Lbl_resolution_v2
            // 
            this.Lbl_resolution_v2.Location = new System.Drawing.Point(3, 126);
            this.Lbl_resolution_v2.Name = "Lbl_resolution_v2";
            this.Lbl_resolution_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_resolution_v2.TabIndex = 205;
            this.Lbl_resolution_v2.Text = "Résolution";
            // 
            // Pic_voie2
            // 
            this.Pic_voie2.Location = new System.Drawing.Point(0, 0);
            this.Pic_voie2.Name = "Pic_voie2";
            this.Pic_voie2.Size = new System.Drawing.Size(15, 15);
            this.Pic_voie2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_voie2.TabIndex = 207;
            this.Pic_voie2.TabStop = false;
            this.Pic_voie2.Click += new System.EventHandler(this.Pic_voie2_Click);
            // 
            // Lbl_voie2
            // 
            this.Lbl_voie2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_voie2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_voie2.Name = "Lbl_voie2";
            this.Lbl_voie2.Size = new System.Drawing.Size(227, 15);
            this.Lbl_voie2.TabIndex = 208;
            this.Lbl_voie2.Text = "Entrée voie 2";
            this.Lbl_voie2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_segment_v2
            // 
            this.Chx_segment_v2.Location = new System.Drawing.Point(168, 72);
            this.Chx_segment_v2.Name = "Chx_segment_v2";
            this.Chx_segment_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_segment_v2.TabIndex = 121;
            this.Chx_segment_v2.TabStop = true;
            this.Chx_segment_v2.Text = ".....";
            this.Chx_segment_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_segment_v2_LinkClicked);
            // 
            // Lbl_affichage_v2
            // 
            this.Lbl_affichage_v2.Location = new System.Drawing.Point(3, 108);
            this.Lbl_affichage_v2.Name = "Lbl_affichage_v2";
            this.Lbl_affichage_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affichage_v2.TabIndex = 215;
            this.Lbl_affichage_v2.Text = "Affichage";
            // 
            // Chx_debut_affichage_v2
            // 
            this.Chx_debut_affichage_v2.Location = new System.Drawing.Point(108, 108);
            this.Chx_debut_affichage_v2.Name = "Chx_debut_affichage_v2";
            this.Chx_debut_affichage_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_debut_affichage_v2.TabIndex = 115;
            this.Chx_debut_affichage_v2.Tag = "74";
            this.Chx_debut_affichage_v2.Click += new System.EventHandler(this.Chx_debut_affichage_v2_Click);
            // 
            // Lbl_fonction_v2
            // 
            this.Lbl_fonction_v2.Location = new System.Drawing.Point(3, 72);
            this.Lbl_fonction_v2.Name = "Lbl_fonction_v2";
            this.Lbl_fonction_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_fonction_v2.TabIndex = 217;
            this.Lbl_fonction_v2.Text = "Fonction";
            // 
            // Chx_fonction_v2
            // 
            this.Chx_fonction_v2.Location = new System.Drawing.Point(108, 72);
            this.Chx_fonction_v2.Name = "Chx_fonction_v2";
            this.Chx_fonction_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_fonction_v2.TabIndex = 119;
            this.Chx_fonction_v2.Tag = "90";
            this.Chx_fonction_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fonction_v2_LinkClicked);
            // 
            // Chx_cutoff_v2
            // 
            this.Chx_cutoff_v2.Location = new System.Drawing.Point(108, 144);
            this.Chx_cutoff_v2.Name = "Chx_cutoff_v2";
            this.Chx_cutoff_v2.Size = new System.Drawing.Size(30, 18);
            this.Chx_cutoff_v2.TabIndex = 118;
            this.Chx_cutoff_v2.Tag = "63";
            this.Chx_cutoff_v2.Click += new System.EventHandler(this.Chx_cutoff_v2_Click);
            // 
            // Chx_debut_entree_v2
            // 
            this.Chx_debut_entree_v2.Location = new System.Drawing.Point(108, 54);
            this.Chx_debut_entree_v2.Name = "Chx_debut_entree_v2";
            this.Chx_debut_entree_v2.Size = new System.Drawing.Size(59, 18);
            this.Chx_debut_entree_v2.TabIndex = 112;
            this.Chx_debut_entree_v2.Tag = "66";
            this.Chx_debut_entree_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_entree_v2_LinkClicked);
            // 
            // Lbl_entree_v2
            // 
            this.Lbl_entree_v2.Location = new System.Drawing.Point(3, 54);
            this.Lbl_entree_v2.Name = "Lbl_entree_v2";
            this.Lbl_entree_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_entree_v2.TabIndex = 206;
            this.Lbl_entree_v2.Text = "Valeurs d\'entrée";
            // 
            // Chx_resolution_v2
            // 
            this.Chx_resolution_v2.Location = new System.Drawing.Point(108, 126);
            this.Chx_resolution_v2.Name = "Chx_resolution_v2";
            this.Chx_resolution_v2.Size = new System.Drawing.Size(111, 18);
            this.Chx_resolution_v2.TabIndex = 117;
            this.Chx_resolution_v2.Tag = "62";
            this.Chx_resolution_v2.Click += new System.EventHandler(this.Chx_resolution_v2_Click);
            // 
            // Lbl_unite_v2
            // 
            this.Lbl_unite_v2.Location = new System.Drawing.Point(3, 90);
            this.Lbl_unite_v2.Name = "Lbl_unite_v2";
            this.Lbl_unite_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_unite_v2.TabIndex = 218;
            this.Lbl_unite_v2.Text = "Unité";
            // 
            // Lbl_point_v2
            // 
            this.Lbl_point_v2.Location = new System.Drawing.Point(3, 90);
            this.Lbl_point_v2.Name = "Lbl_point_v2";
            this.Lbl_point_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_point_v2.TabIndex = 216;
            this.Lbl_point_v2.Text = "Point";
            // 
            // Lbl_primaire_shunt
            // 
            this.Lbl_primaire_shunt.Location = new System.Drawing.Point(3, 18);
            this.Lbl_primaire_shunt.Name = "Lbl_primaire_shunt";
            this.Lbl_primaire_shunt.Size = new System.Drawing.Size(100, 18);
            this.Lbl_primaire_shunt.TabIndex = 220;
            this.Lbl_primaire_shunt.Text = "Primaire du shunt";
            this.Lbl_primaire_shunt.Visible = false;
            // 
            // Lbl_calibre_tension_v2
            // 
            this.Lbl_calibre_tension_v2.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_tension_v2.Name = "Lbl_calibre_tension_v2";
            this.Lbl_calibre_tension_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_calibre_tension_v2.TabIndex = 214;
            this.Lbl_calibre_tension_v2.Text = "Calibre";
            // 
            // Lbl_calibre_courant_v2
            // 
            this.Lbl_calibre_courant_v2.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_courant_v2.Name = "Lbl_calibre_courant_v2";
            this.Lbl_calibre_courant_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_calibre_courant_v2.TabIndex = 210;
            this.Lbl_calibre_courant_v2.Text = "Calibre";
            // 
            // Lbl_capteur_RTD_v2
            // 
            this.Lbl_capteur_RTD_v2.Location = new System.Drawing.Point(3, 36);
            this.Lbl_capteur_RTD_v2.Name = "Lbl_capteur_RTD_v2";
            this.Lbl_capteur_RTD_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_capteur_RTD_v2.TabIndex = 212;
            this.Lbl_capteur_RTD_v2.Text = "Capteur";
            // 
            // Lbl_type_entree_v2
            // 
            this.Lbl_type_entree_v2.Location = new System.Drawing.Point(3, 18);
            this.Lbl_type_entree_v2.Name = "Lbl_type_entree_v2";
            this.Lbl_type_entree_v2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_type_entree_v2.TabIndex = 209;
            this.Lbl_type_entree_v2.Text = "Type d\'entrée";
            // 
            // Chx_primaire_shunt
            // 
            this.Chx_primaire_shunt.Location = new System.Drawing.Point(108, 18);
            this.Chx_primaire_shunt.Name = "Chx_primaire_shunt";
            this.Chx_primaire_shunt.Size = new System.Drawing.Size(116, 18);
            this.Chx_primaire_shunt.TabIndex = 219;
            this.Chx_primaire_shunt.Tag = "60";
            this.Chx_primaire_shunt.Visible = false;
            this.Chx_primaire_shunt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_primaire_shunt_LinkClicked);
            // 
            // Chx_type_entree_v2
            // 
            this.Chx_type_entree_v2.Location = new System.Drawing.Point(108, 18);
            this.Chx_type_entree_v2.Name = "Chx_type_entree_v2";
            this.Chx_type_entree_v2.Size = new System.Drawing.Size(111, 18);
            this.Chx_type_entree_v2.TabIndex = 110;
            this.Chx_type_entree_v2.Tag = "56";
            this.Chx_type_entree_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_type_entree_v2_LinkClicked);
            // 
            // Chx_point_v2
            // 
            this.Chx_point_v2.Location = new System.Drawing.Point(108, 90);
            this.Chx_point_v2.Name = "Chx_point_v2";
            this.Chx_point_v2.Size = new System.Drawing.Size(111, 18);
            this.Chx_point_v2.TabIndex = 114;
            this.Chx_point_v2.Tag = "61";
            this.Chx_point_v2.Click += new System.EventHandler(this.Chx_point_v2_Click);
            // 
            // Chx_unite_v2
            // 
            this.Chx_unite_v2.Location = new System.Drawing.Point(108, 90);
            this.Chx_unite_v2.Name = "Chx_unite_v2";
            this.Chx_unite_v2.Size = new System.Drawing.Size(111, 18);
            this.Chx_unite_v2.TabIndex = 139;
            this.Chx_unite_v2.Tag = "58";
            this.Chx_unite_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_unite_v2_LinkClicked);
            // 
            // Chx_calibre_tension_v2
            // 
            this.Chx_calibre_tension_v2.Location = new System.Drawing.Point(108, 36);
            this.Chx_calibre_tension_v2.Name = "Chx_calibre_tension_v2";
            this.Chx_calibre_tension_v2.Size = new System.Drawing.Size(116, 18);
            this.Chx_calibre_tension_v2.TabIndex = 143;
            this.Chx_calibre_tension_v2.Tag = "57";
            this.Chx_calibre_tension_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_tension_v2_LinkClicked);
            // 
            // Chx_calibre_courant_v2
            // 
            this.Chx_calibre_courant_v2.Location = new System.Drawing.Point(108, 36);
            this.Chx_calibre_courant_v2.Name = "Chx_calibre_courant_v2";
            this.Chx_calibre_courant_v2.Size = new System.Drawing.Size(116, 18);
            this.Chx_calibre_courant_v2.TabIndex = 111;
            this.Chx_calibre_courant_v2.Tag = "60";
            this.Chx_calibre_courant_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_courant_v2_LinkClicked);
            // 
            // Chx_capteur_RTD_v2
            // 
            this.Chx_capteur_RTD_v2.Location = new System.Drawing.Point(108, 36);
            this.Chx_capteur_RTD_v2.Name = "Chx_capteur_RTD_v2";
            this.Chx_capteur_RTD_v2.Size = new System.Drawing.Size(116, 18);
            this.Chx_capteur_RTD_v2.TabIndex = 149;
            this.Chx_capteur_RTD_v2.Tag = "59";
            this.Chx_capteur_RTD_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_capteur_RTD_v2_LinkClicked);
            // 
            // EOLIS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(1071, 1192);
            this.Controls.Add(this.Pnl_start);
            this.Controls.Add(this.Pnl_voie2);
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
            this.Controls.Add(this.Pnl_SA2);
            this.Controls.Add(this.Pnl_voie3);
            this.Controls.Add(this.Pnl_SN);
            this.Controls.Add(this.Pnl_parametres);
            this.Controls.Add(this.Pnl_SA1);
            this.Controls.Add(this.Pnl_entree);
            this.Controls.Add(this.Pnl_infos);
            this.Controls.Add(this.Pnl_voie1);
            this.Controls.Add(this.ScrollBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EOLIS";
            this.Text = "EOLIS";
            this.Load += new System.EventHandler(this.EOLIS_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.EOLIS_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EOLIS_KeyUp);
            this.Pnl_configure.ResumeLayout(false);
            this.Pnl_configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).EndInit();
            this.Pnl_entree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_entree)).EndInit();
            this.Pnl_SA1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).EndInit();
            this.Pnl_parametres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_params_appareil)).EndInit();
            this.Pnl_SN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).EndInit();
            this.Pnl_start.ResumeLayout(false);
            this.Pnl_mesures.ResumeLayout(false);
            this.Pnl_mesures.PerformLayout();
            this.Pnl_tor.ResumeLayout(false);
            this.Pnl_tor.PerformLayout();
            this.Pnl_mes_SA.ResumeLayout(false);
            this.Pnl_mes_SA.PerformLayout();
            this.Pnl_simul_v.ResumeLayout(false);
            this.Pnl_simul_v.PerformLayout();
            this.Pnl_mes_voie1.ResumeLayout(false);
            this.Pnl_mes_voie1.PerformLayout();
            this.Pnl_mes_voie3.ResumeLayout(false);
            this.Pnl_mes_voie3.PerformLayout();
            this.Pnl_mes_voie2.ResumeLayout(false);
            this.Pnl_mes_voie2.PerformLayout();
            this.Pnl_mes_alarm.ResumeLayout(false);
            this.Pnl_mes_alarm.PerformLayout();
            this.Pnl_mes_AL3.ResumeLayout(false);
            this.Pnl_mes_AL3.PerformLayout();
            this.Pnl_mes_AL2.ResumeLayout(false);
            this.Pnl_mes_AL2.PerformLayout();
            this.Pnl_mes_AL1.ResumeLayout(false);
            this.Pnl_mes_AL1.PerformLayout();
            this.Pnl_mes_AL4.ResumeLayout(false);
            this.Pnl_mes_AL4.PerformLayout();
            this.Pnl_retour.ResumeLayout(false);
            this.Tool_retour.ResumeLayout(false);
            this.Tool_retour.PerformLayout();
            this.Pnl_voie1.ResumeLayout(false);
            this.Pnl_voie1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie1)).EndInit();
            this.Pnl_infos.ResumeLayout(false);
            this.Pnl_infos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).EndInit();
            this.Pnl_voie3.ResumeLayout(false);
            this.Pnl_voie3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie3)).EndInit();
            this.Pnl_SA2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA2)).EndInit();
            this.Pnl_RL1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL1)).EndInit();
            this.Pnl_RL2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL2)).EndInit();
            this.Pnl_RL3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL3)).EndInit();
            this.Pnl_RL4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL4)).EndInit();
            this.Pnl_segment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_segment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_segment)).EndInit();
            this.Pnl_mapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_mapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_mapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_mapp)).EndInit();
            this.Pnl_simulation.ResumeLayout(false);
            this.Pnl_simulation.PerformLayout();
            this.Pnl_communication.ResumeLayout(false);
            this.Pnl_communication.PerformLayout();
            this.Pnl_voie2.ResumeLayout(false);
            this.Pnl_voie2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
