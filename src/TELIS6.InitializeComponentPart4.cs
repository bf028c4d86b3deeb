/*
 * Sets layout, tags and event handlers for the relay, input, simulation, mapping and communication
 * panels, most of which start hidden.
 */
namespace SETLINE
{
    partial class TELIS6
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(TELIS6));
            this.Lbl_memo_relais_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL1.TabIndex = 131;
            this.Lbl_memo_relais_RL1.Text = "Mémo relais";
            this.Chx_memo_relais_RL1.Location = new System.Drawing.Point(108, 252);
            this.Chx_memo_relais_RL1.Name = "Chx_memo_relais_RL1";
            this.Chx_memo_relais_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL1.TabIndex = 122;
            this.Chx_memo_relais_RL1.Tag = "61";
            this.Chx_memo_relais_RL1.Click += new System.EventHandler(this.Chx_memo_relais_RL1_Click);

            this.Chx_memo_alarme_RL1.Location = new System.Drawing.Point(108, 234);
            this.Chx_memo_alarme_RL1.Name = "Chx_memo_alarme_RL1";
            this.Chx_memo_alarme_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL1.TabIndex = 119;
            this.Chx_memo_alarme_RL1.Tag = "60";
            this.Chx_memo_alarme_RL1.Click += new System.EventHandler(this.Chx_memo_alarme_RL1_Click);

            this.Lbl_memo_alarme_RL1.Location = new System.Drawing.Point(3, 234);
            this.Lbl_memo_alarme_RL1.Name = "Lbl_memo_alarme_RL1";
            this.Lbl_memo_alarme_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL1.TabIndex = 132;
            this.Lbl_memo_alarme_RL1.Text = "Mémo alarme";

            this.Slash_tempos_RL1.Location = new System.Drawing.Point(159, 216);
            this.Slash_tempos_RL1.Name = "Slash_tempos_RL1";
            this.Slash_tempos_RL1.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL1.TabIndex = 133;
            this.Slash_tempos_RL1.Text = "/";

            this.Chx_tempo2_RL1.Location = new System.Drawing.Point(168, 216);
            this.Chx_tempo2_RL1.Name = "Chx_tempo2_RL1";
            this.Chx_tempo2_RL1.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL1.TabIndex = 105;
            this.Chx_tempo2_RL1.Tag = "67";
            this.Chx_tempo2_RL1.Click += new System.EventHandler(this.Chx_tempo2_RL1_Click);

            this.Chx_tempo1_RL1.Location = new System.Drawing.Point(108, 216);
            this.Chx_tempo1_RL1.Name = "Chx_tempo1_RL1";
            this.Chx_tempo1_RL1.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL1.TabIndex = 104;
            this.Chx_tempo1_RL1.Tag = "66";
            this.Chx_tempo1_RL1.Click += new System.EventHandler(this.Chx_tempo1_RL1_Click);

            this.Lbl_tempos_RL1.Location = new System.Drawing.Point(3, 216);
            this.Lbl_tempos_RL1.Name = "Lbl_tempos_RL1";
            this.Lbl_tempos_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL1.TabIndex = 134;
            this.Lbl_tempos_RL1.Text = "Tempo on/off";

            this.Chx_hysteresis_RL1.Location = new System.Drawing.Point(108, 162);
            this.Chx_hysteresis_RL1.Name = "Chx_hysteresis_RL1";
            this.Chx_hysteresis_RL1.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL1.TabIndex = 97;
            this.Chx_hysteresis_RL1.Tag = "65";
            this.Chx_hysteresis_RL1.Click += new System.EventHandler(this.Chx_hysteresis_RL1_Click);

            this.Lbl_hysteresis_RL1.Location = new System.Drawing.Point(3, 162);
            this.Lbl_hysteresis_RL1.Name = "Lbl_hysteresis_RL1";
            this.Lbl_hysteresis_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL1.TabIndex = 135;
            this.Lbl_hysteresis_RL1.Text = "Hystérésis";

            this.Chx_affectation_RL1.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_RL1.Name = "Chx_affectation_RL1";
            this.Chx_affectation_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL1.TabIndex = 94;
            this.Chx_affectation_RL1.Tag = "68";
            this.Chx_affectation_RL1.Click += new System.EventHandler(this.Chx_affectation_RL1_Click);

            this.Lbl_affectation_RL1.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_RL1.Name = "Lbl_affectation_RL1";
            this.Lbl_affectation_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL1.TabIndex = 136;
            this.Lbl_affectation_RL1.Text = "Affectation";

            this.Pic_RL1.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL1.Name = "Pic_RL1";
            this.Pic_RL1.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL1.TabIndex = 137;
            this.Pic_RL1.TabStop = false;
            this.Pic_RL1.Click += new System.EventHandler(this.Pic_RL1_Click);

            this.Chx_mode_RL1.Location = new System.Drawing.Point(108, 72);
            this.Chx_mode_RL1.Name = "Chx_mode_RL1";
            this.Chx_mode_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL1.TabIndex = 72;
            this.Chx_mode_RL1.Tag = "64";
            this.Chx_mode_RL1.Click += new System.EventHandler(this.Chx_mode_RL1_Click);

            this.Lbl_RL1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL1.Name = "Lbl_RL1";
            this.Lbl_RL1.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL1.TabIndex = 142;
            this.Lbl_RL1.Text = "Relais 1";
            this.Lbl_RL1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Lbl_relais_RL1.Location = new System.Drawing.Point(3, 54);
            this.Lbl_relais_RL1.Name = "Lbl_relais_RL1";
            this.Lbl_relais_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL1.TabIndex = 129;
            this.Lbl_relais_RL1.Text = "Relais en alarme";

            this.Lbl_mode_RL1.Location = new System.Drawing.Point(3, 72);
            this.Lbl_mode_RL1.Name = "Lbl_mode_RL1";
            this.Lbl_mode_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL1.TabIndex = 141;
            this.Lbl_mode_RL1.Text = "Mode";

            this.Chx_expo_seuil1_RL1.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_seuil1_RL1.Name = "Chx_expo_seuil1_RL1";
            this.Chx_expo_seuil1_RL1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL1.TabIndex = 159;
            this.Chx_expo_seuil1_RL1.TabStop = true;
            this.Chx_expo_seuil1_RL1.Tag = "70";
            this.Chx_expo_seuil1_RL1.Text = "  ";
            this.Chx_expo_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL1_LinkClicked);

            this.Chx_LC_seuil1_RL1.Location = new System.Drawing.Point(154, 108);
            this.Chx_LC_seuil1_RL1.Name = "Chx_LC_seuil1_RL1";
            this.Chx_LC_seuil1_RL1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil1_RL1.TabIndex = 175;
            this.Chx_LC_seuil1_RL1.TabStop = true;
            this.Chx_LC_seuil1_RL1.Tag = "464-2";
            this.Chx_LC_seuil1_RL1.Text = "xxx";
            this.Chx_LC_seuil1_RL1.Visible = false;

            this.Chx_LC_seuil2_RL1.Location = new System.Drawing.Point(154, 144);
            this.Chx_LC_seuil2_RL1.Name = "Chx_LC_seuil2_RL1";
            this.Chx_LC_seuil2_RL1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil2_RL1.TabIndex = 176;
            this.Chx_LC_seuil2_RL1.TabStop = true;
            this.Chx_LC_seuil2_RL1.Tag = "464-2";
            this.Chx_LC_seuil2_RL1.Text = "xxx";
            this.Chx_LC_seuil2_RL1.Visible = false;

            this.Pnl_mapping.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_2);
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_1);
            this.Pnl_mapping.Controls.Add(this.Pic_mapping);
            this.Pnl_mapping.Controls.Add(this.Pic_prec_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Pic_suiv_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Lbl_mapping);
            this.Pnl_mapping.Location = new System.Drawing.Point(3, 1194);
            this.Pnl_mapping.Name = "Pnl_mapping";
            this.Pnl_mapping.Size = new System.Drawing.Size(227, 255);
            this.Pnl_mapping.TabIndex = 1;
            this.Pnl_mapping.Visible = false;

            this.Lbl_adr_mapping_2.Location = new System.Drawing.Point(120, 41);
            this.Lbl_adr_mapping_2.Name = "Lbl_adr_mapping_2";
            this.Lbl_adr_mapping_2.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_2.TabIndex = 9;
            this.Lbl_adr_mapping_2.Text = " @ map > @ donnée";

            this.Lbl_adr_mapping_1.Location = new System.Drawing.Point(2, 41);
            this.Lbl_adr_mapping_1.Name = "Lbl_adr_mapping_1";
            this.Lbl_adr_mapping_1.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_1.TabIndex = 7;
            this.Lbl_adr_mapping_1.Text = " @ map > @ donnée";

            this.Pic_mapping.Location = new System.Drawing.Point(0, 0);
            this.Pic_mapping.Name = "Pic_mapping";
            this.Pic_mapping.Size = new System.Drawing.Size(15, 15);
            this.Pic_mapping.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_mapping.TabIndex = 0;
            this.Pic_mapping.TabStop = false;
            this.Pic_mapping.Click += new System.EventHandler(this.Pic_mapping_Click);

            this.Pic_prec_page_mapp.Location = new System.Drawing.Point(3, 18);
            this.Pic_prec_page_mapp.Name = "Pic_prec_page_mapp";
            this.Pic_prec_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_prec_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_prec_page_mapp.TabIndex = 3;
            this.Pic_prec_page_mapp.TabStop = false;
            this.Pic_prec_page_mapp.Click += new System.EventHandler(this.Pic_prec_page_mapp_Click);

            this.Pic_suiv_page_mapp.Location = new System.Drawing.Point(204, 18);
            this.Pic_suiv_page_mapp.Name = "Pic_suiv_page_mapp";
            this.Pic_suiv_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_suiv_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_suiv_page_mapp.TabIndex = 4;
            this.Pic_suiv_page_mapp.TabStop = false;
            this.Pic_suiv_page_mapp.Click += new System.EventHandler(this.Pic_suiv_page_mapp_Click);

            this.Lbl_mapping.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mapping.Location = new System.Drawing.Point(3, 0);
            this.Lbl_mapping.Name = "Lbl_mapping";
            this.Lbl_mapping.Size = new System.Drawing.Size(224, 18);
            this.Lbl_mapping.TabIndex = 5;
            this.Lbl_mapping.Text = "Mapping des adresses Modbus";
            this.Lbl_mapping.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Pnl_simulation.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_cos);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_cos);
            this.Pnl_simulation.Controls.Add(this.Chx_simul_ttv);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul3);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul2);
            this.Pnl_simulation.Controls.Add(this.Chx_valeur_simul1);
            this.Pnl_simulation.Controls.Add(this.Chx_retour_simul);
            this.Pnl_simulation.Controls.Add(this.Lbl_retour_simul);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_freq);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_freq);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_U);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_U);
            this.Pnl_simulation.Controls.Add(this.Chx_simulation_I);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation_I);
            this.Pnl_simulation.Controls.Add(this.Lbl_simulation0);
            this.Pnl_simulation.Location = new System.Drawing.Point(531, 774);
            this.Pnl_simulation.Name = "Pnl_simulation";
            this.Pnl_simulation.Size = new System.Drawing.Size(239, 112);
            this.Pnl_simulation.TabIndex = 0;
            this.Pnl_simulation.Visible = false;

            this.Chx_simulation_cos.Location = new System.Drawing.Point(108, 90);
            this.Chx_simulation_cos.Name = "Chx_simulation_cos";
            this.Chx_simulation_cos.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_cos.TabIndex = 145;
            this.Chx_simulation_cos.Tag = "20-4";
            this.Chx_simulation_cos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_simulation_cos_LinkClicked);

            this.Lbl_simulation_cos.Location = new System.Drawing.Point(3, 90);
            this.Lbl_simulation_cos.Name = "Lbl_simulation_cos";
            this.Lbl_simulation_cos.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_cos.TabIndex = 144;
            this.Lbl_simulation_cos.Text = "Cos phi";
            this.Lbl_simulation_cos.Visible = false;

            this.Chx_simul_ttv.AutoSize = true;
            this.Chx_simul_ttv.Location = new System.Drawing.Point(214, 18);
            this.Chx_simul_ttv.Name = "Chx_simul_ttv";
            this.Chx_simul_ttv.Size = new System.Drawing.Size(13, 13);
            this.Chx_simul_ttv.TabIndex = 143;
            this.Chx_simul_ttv.TabStop = true;
            this.Chx_simul_ttv.Tag = "20";
            this.Chx_simul_ttv.Text = "0";
            this.Chx_simul_ttv.Visible = false;

            this.Chx_valeur_simul3.Location = new System.Drawing.Point(168, 72);
            this.Chx_valeur_simul3.Name = "Chx_valeur_simul3";
            this.Chx_valeur_simul3.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul3.TabIndex = 137;
            this.Chx_valeur_simul3.Tag = "";
            this.Chx_valeur_simul3.Visible = false;

            this.Chx_valeur_simul2.Location = new System.Drawing.Point(168, 54);
            this.Chx_valeur_simul2.Name = "Chx_valeur_simul2";
            this.Chx_valeur_simul2.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul2.TabIndex = 136;
            this.Chx_valeur_simul2.Tag = "";
            this.Chx_valeur_simul2.Visible = false;

            this.Chx_valeur_simul1.Location = new System.Drawing.Point(168, 36);
            this.Chx_valeur_simul1.Name = "Chx_valeur_simul1";
            this.Chx_valeur_simul1.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul1.TabIndex = 135;
            this.Chx_valeur_simul1.Tag = "";
            this.Chx_valeur_simul1.Visible = false;

            this.Chx_retour_simul.Location = new System.Drawing.Point(108, 18);
            this.Chx_retour_simul.Name = "Chx_retour_simul";
            this.Chx_retour_simul.Size = new System.Drawing.Size(74, 18);
            this.Chx_retour_simul.TabIndex = 130;
            this.Chx_retour_simul.Tag = "21";
            this.Chx_retour_simul.Click += new System.EventHandler(this.Chx_retour_simul_Click);

            this.Lbl_retour_simul.Location = new System.Drawing.Point(3, 18);
            this.Lbl_retour_simul.Name = "Lbl_retour_simul";
            this.Lbl_retour_simul.Size = new System.Drawing.Size(99, 18);
            this.Lbl_retour_simul.TabIndex = 138;
            this.Lbl_retour_simul.Text = "Retour mesure";

            this.Chx_simulation_freq.Location = new System.Drawing.Point(108, 72);
            this.Chx_simulation_freq.Name = "Chx_simulation_freq";
            this.Chx_simulation_freq.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_freq.TabIndex = 127;
            this.Chx_simulation_freq.Tag = "20-3";
            this.Chx_simulation_freq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_simulation_freq_LinkClicked);

            this.Lbl_simulation_freq.Location = new System.Drawing.Point(3, 72);
            this.Lbl_simulation_freq.Name = "Lbl_simulation_freq";
            this.Lbl_simulation_freq.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_freq.TabIndex = 139;
            this.Lbl_simulation_freq.Text = "Fréquence";

            this.Chx_simulation_U.Location = new System.Drawing.Point(108, 54);
            this.Chx_simulation_U.Name = "Chx_simulation_U";
            this.Chx_simulation_U.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_U.TabIndex = 124;
            this.Chx_simulation_U.Tag = "20-2";
            this.Chx_simulation_U.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_simulation_U_LinkClicked);

            this.Lbl_simulation_U.Location = new System.Drawing.Point(3, 54);
            this.Lbl_simulation_U.Name = "Lbl_simulation_U";
            this.Lbl_simulation_U.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_U.TabIndex = 140;
            this.Lbl_simulation_U.Text = "Entrée tension";

            this.Chx_simulation_I.Location = new System.Drawing.Point(108, 36);
            this.Chx_simulation_I.Name = "Chx_simulation_I";
            this.Chx_simulation_I.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_I.TabIndex = 121;
            this.Chx_simulation_I.Tag = "20-1";
            this.Chx_simulation_I.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_simulation_I_LinkClicked);

            this.Lbl_simulation_I.Location = new System.Drawing.Point(3, 36);
            this.Lbl_simulation_I.Name = "Lbl_simulation_I";
            this.Lbl_simulation_I.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_I.TabIndex = 141;
            this.Lbl_simulation_I.Text = "Entrée courant";

            this.Lbl_simulation0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_simulation0.Location = new System.Drawing.Point(0, 0);
            this.Lbl_simulation0.Name = "Lbl_simulation0";
            this.Lbl_simulation0.Size = new System.Drawing.Size(227, 18);
            this.Lbl_simulation0.TabIndex = 142;
            this.Lbl_simulation0.Text = "Simulation de l'entrée";
            this.Lbl_simulation0.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "prec.jpg");
            this.imageList2.Images.SetKeyName(1, "prec2.jpg");
            this.imageList2.Images.SetKeyName(2, "ret3.jpg");
            this.imageList2.Images.SetKeyName(3, "up.jpg");
            this.imageList2.Images.SetKeyName(4, "down.JPG");
            this.imageList2.Images.SetKeyName(5, "synchro.bmp");
            this.imageList2.Images.SetKeyName(6, "offline.bmp");

            this.ScrollBar.Enabled = false;
            this.ScrollBar.Location = new System.Drawing.Point(223, 26);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(17, 250);
            this.ScrollBar.SmallChange = 2;
            this.ScrollBar.TabIndex = 7;
            this.ScrollBar.Visible = false;
            this.ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.ScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);

            this.Pnl_taille.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_taille.Location = new System.Drawing.Point(253, 291);
            this.Pnl_taille.Name = "Pnl_taille";
            this.Pnl_taille.Size = new System.Drawing.Size(148, 18);
            this.Pnl_taille.TabIndex = 19;
            this.Pnl_taille.MouseLeave += new System.EventHandler(this.Pnl_taille_MouseLeave);
            this.Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseMove);
            this.Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseDown);
            this.Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseUp);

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

            this.Chx_branchement.AutoSize = true;
            this.Chx_branchement.Location = new System.Drawing.Point(88, 33);
            this.Chx_branchement.Name = "Chx_branchement";
            this.Chx_branchement.Size = new System.Drawing.Size(13, 13);
            this.Chx_branchement.TabIndex = 14;
            this.Chx_branchement.TabStop = true;
            this.Chx_branchement.Tag = "branchement";
            this.Chx_branchement.Text = "?";
            this.Chx_branchement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_branchement_LinkClicked);

            this.Lbl_branchement.AutoSize = true;
            this.Lbl_branchement.Location = new System.Drawing.Point(15, 33);
            this.Lbl_branchement.Name = "Lbl_branchement";
            this.Lbl_branchement.Size = new System.Drawing.Size(37, 13);
            this.Lbl_branchement.TabIndex = 13;
            this.Lbl_branchement.Text = "Accès";

            this.Btn_offline.Location = new System.Drawing.Point(54, 138);
            this.Btn_offline.Name = "Btn_offline";
            this.Btn_offline.Size = new System.Drawing.Size(139, 36);
            this.Btn_offline.TabIndex = 12;
            this.Btn_offline.Text = "Passer en mode Offline";
            this.Btn_offline.UseVisualStyleBackColor = true;
            this.Btn_offline.Visible = false;
            this.Btn_offline.Click += new System.EventHandler(this.Btn_offline_Click);

            this.Chx_peripherique.AutoSize = true;
            this.Chx_peripherique.Location = new System.Drawing.Point(88, 69);
            this.Chx_peripherique.Name = "Chx_peripherique";
            this.Chx_peripherique.Size = new System.Drawing.Size(13, 13);
            this.Chx_peripherique.TabIndex = 11;
            this.Chx_peripherique.TabStop = true;
            this.Chx_peripherique.Tag = "peripherique";
            this.Chx_peripherique.Text = "?";
            this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_peripherique_LinkClicked);

            this.Lbl_peripherique.AutoSize = true;
            this.Lbl_peripherique.Location = new System.Drawing.Point(16, 69);
            this.Lbl_peripherique.Name = "Lbl_peripherique";
            this.Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
            this.Lbl_peripherique.TabIndex = 10;
            this.Lbl_peripherique.Text = "Périphérique";

            this.Chx_connexion.AutoSize = true;
            this.Chx_connexion.Location = new System.Drawing.Point(88, 51);
            this.Chx_connexion.Name = "Chx_connexion";
            this.Chx_connexion.Size = new System.Drawing.Size(29, 13);
            this.Chx_connexion.TabIndex = 9;
            this.Chx_connexion.TabStop = true;
            this.Chx_connexion.Tag = "connexion";
            this.Chx_connexion.Text = "USB";
            this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_connexion_LinkClicked);

            this.Lbl_connexion.AutoSize = true;
            this.Lbl_connexion.Location = new System.Drawing.Point(16, 51);
            this.Lbl_connexion.Name = "Lbl_connexion";
            this.Lbl_connexion.Size = new System.Drawing.Size(56, 13);
            this.Lbl_connexion.TabIndex = 8;
            this.Lbl_connexion.Text = "connexion";

            this.Chx_online.AutoSize = true;
            this.Chx_online.Checked = true;
            this.Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chx_online.Location = new System.Drawing.Point(47, 94);
            this.Chx_online.Name = "Chx_online";
            this.Chx_online.Size = new System.Drawing.Size(161, 17);
            this.Chx_online.TabIndex = 7;
            this.Chx_online.Text = "Garder la page synchronisée";
            this.Chx_online.UseVisualStyleBackColor = true;

            this.Btn_lecture.Location = new System.Drawing.Point(39, 159);
            this.Btn_lecture.Name = "Btn_lecture";
            this.Btn_lecture.Size = new System.Drawing.Size(176, 35);
            this.Btn_lecture.TabIndex = 6;
            this.Btn_lecture.Text = "Produit --->>> Page";
            this.Btn_lecture.UseVisualStyleBackColor = true;
            this.Btn_lecture.Click += new System.EventHandler(this.Btn_lecture_Click);

            this.Btn_ecriture.Location = new System.Drawing.Point(39, 118);
            this.Btn_ecriture.Name = "Btn_ecriture";
            this.Btn_ecriture.Size = new System.Drawing.Size(176, 35);
            this.Btn_ecriture.TabIndex = 5;
            this.Btn_ecriture.Text = "Page --->>> Produit";
            this.Btn_ecriture.UseVisualStyleBackColor = true;
            this.Btn_ecriture.Click += new System.EventHandler(this.Btn_ecriture_Click);

            this.Lbl_titre_comm.AutoSize = true;
            this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_titre_comm.Location = new System.Drawing.Point(22, 11);
            this.Lbl_titre_comm.Name = "Lbl_titre_comm";
            this.Lbl_titre_comm.Size = new System.Drawing.Size(207, 13);
            this.Lbl_titre_comm.TabIndex = 0;
            this.Lbl_titre_comm.Text = "Synchronisation de la configuration";

            this.Tmr_Online.Interval = 250;
            this.Tmr_Online.Tick += new System.EventHandler(this.Tmr_Online_Tick);

            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList3.Images.SetKeyName(0, "synchro.bmp");
            this.imageList3.Images.SetKeyName(1, "offline.bmp");

            this.Pnl_entree_I.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_entree_I.Controls.Add(this.Lbl_presence_TI);
            this.Pnl_entree_I.Controls.Add(this.Lbl_unite_cutoff_courant);
            this.Pnl_entree_I.Controls.Add(this.Slash_primaire_TI);
            this.Pnl_entree_I.Controls.Add(this.Pic_entree_I);
            this.Pnl_entree_I.Controls.Add(this.Lbl_entree_courant);
            this.Pnl_entree_I.Controls.Add(this.Chx_cutoff_courant);
            this.Pnl_entree_I.Controls.Add(this.Lbl_cutoff_courant);
            this.Pnl_entree_I.Controls.Add(this.Chx_calibre_courant);
            this.Pnl_entree_I.Controls.Add(this.Chx_presence_TI);
            this.Pnl_entree_I.Controls.Add(this.Lbl_calibre_I);
            this.Pnl_entree_I.Controls.Add(this.Lbl_primaire_TI);
            this.Pnl_entree_I.Controls.Add(this.Chx_primaire_TI);
            this.Pnl_entree_I.Location = new System.Drawing.Point(2, 515);
            this.Pnl_entree_I.Name = "Pnl_entree_I";
            this.Pnl_entree_I.Size = new System.Drawing.Size(227, 80);
            this.Pnl_entree_I.TabIndex = 23;
            this.Pnl_entree_I.Visible = false;

            this.Lbl_presence_TI.Location = new System.Drawing.Point(3, 18);
            this.Lbl_presence_TI.Name = "Lbl_presence_TI";
            this.Lbl_presence_TI.Size = new System.Drawing.Size(133, 18);
            this.Lbl_presence_TI.TabIndex = 227;
            this.Lbl_presence_TI.Text = "Présence de T.I. externes";

            this.Lbl_unite_cutoff_courant.AutoSize = true;
            this.Lbl_unite_cutoff_courant.Location = new System.Drawing.Point(174, 54);
            this.Lbl_unite_cutoff_courant.Name = "Lbl_unite_cutoff_courant";
            this.Lbl_unite_cutoff_courant.Size = new System.Drawing.Size(14, 13);
            this.Lbl_unite_cutoff_courant.TabIndex = 225;
            this.Lbl_unite_cutoff_courant.Text = "A";

            this.Slash_primaire_TI.Location = new System.Drawing.Point(178, 36);
            this.Slash_primaire_TI.Name = "Slash_primaire_TI";
            this.Slash_primaire_TI.Size = new System.Drawing.Size(8, 18);
            this.Slash_primaire_TI.TabIndex = 214;
            this.Slash_primaire_TI.Text = "/";

            this.Pic_entree_I.Location = new System.Drawing.Point(0, 0);
            this.Pic_entree_I.Name = "Pic_entree_I";
            this.Pic_entree_I.Size = new System.Drawing.Size(15, 15);
            this.Pic_entree_I.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_entree_I.TabIndex = 207;
            this.Pic_entree_I.TabStop = false;
            this.Pic_entree_I.Click += new System.EventHandler(this.Pic_entree_I_Click);

            this.Lbl_entree_courant.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_entree_courant.Location = new System.Drawing.Point(0, 0);
            this.Lbl_entree_courant.Name = "Lbl_entree_courant";
            this.Lbl_entree_courant.Size = new System.Drawing.Size(227, 15);
            this.Lbl_entree_courant.TabIndex = 208;
            this.Lbl_entree_courant.Text = "Entrée Courant";
            this.Lbl_entree_courant.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Chx_cutoff_courant.Location = new System.Drawing.Point(136, 54);
            this.Chx_cutoff_courant.Name = "Chx_cutoff_courant";
            this.Chx_cutoff_courant.Size = new System.Drawing.Size(42, 18);
            this.Chx_cutoff_courant.TabIndex = 118;
            this.Chx_cutoff_courant.Tag = "34";
            this.Chx_cutoff_courant.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_cutoff_courant_LinkClicked);

            this.Lbl_cutoff_courant.Location = new System.Drawing.Point(3, 54);
            this.Lbl_cutoff_courant.Name = "Lbl_cutoff_courant";
            this.Lbl_cutoff_courant.Size = new System.Drawing.Size(109, 18);
            this.Lbl_cutoff_courant.TabIndex = 204;
            this.Lbl_cutoff_courant.Text = "Cutoff entrée courant";

            this.Chx_calibre_courant.Location = new System.Drawing.Point(192, 36);
            this.Chx_calibre_courant.Name = "Chx_calibre_courant";
            this.Chx_calibre_courant.Size = new System.Drawing.Size(32, 18);
            this.Chx_calibre_courant.TabIndex = 213;
            this.Chx_calibre_courant.Tag = "30";
            this.Chx_calibre_courant.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_courant_LinkClicked);

            this.Chx_presence_TI.Location = new System.Drawing.Point(136, 18);
            this.Chx_presence_TI.Name = "Chx_presence_TI";
            this.Chx_presence_TI.Size = new System.Drawing.Size(83, 18);
            this.Chx_presence_TI.TabIndex = 226;
            this.Chx_presence_TI.Tag = "31";
            this.Chx_presence_TI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_presence_TI_LinkClicked);

            this.Lbl_calibre_I.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_I.Name = "Lbl_calibre_I";
            this.Lbl_calibre_I.Size = new System.Drawing.Size(127, 18);
            this.Lbl_calibre_I.TabIndex = 229;
            this.Lbl_calibre_I.Text = "Calibre mesure courant";

            this.Lbl_primaire_TI.Location = new System.Drawing.Point(3, 36);
            this.Lbl_primaire_TI.Name = "Lbl_primaire_TI";
            this.Lbl_primaire_TI.Size = new System.Drawing.Size(130, 18);
            this.Lbl_primaire_TI.TabIndex = 212;
            this.Lbl_primaire_TI.Text = "Primaire / Secondaire T.I.";

            this.Chx_primaire_TI.Location = new System.Drawing.Point(136, 36);
            this.Chx_primaire_TI.Name = "Chx_primaire_TI";
            this.Chx_primaire_TI.Size = new System.Drawing.Size(36, 18);
            this.Chx_primaire_TI.TabIndex = 211;
            this.Chx_primaire_TI.Tag = "32";
            this.Chx_primaire_TI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_primaire_TI_LinkClicked);

            this.Pnl_entree_V.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_entree_V.Controls.Add(this.Lbl_unit_cutoff_V);
            this.Pnl_entree_V.Controls.Add(this.Chx_cutoff_V);
            this.Pnl_entree_V.Controls.Add(this.Lbl_cutoff_V);
            this.Pnl_entree_V.Controls.Add(this.Lbl_presence_TP);
            this.Pnl_entree_V.Controls.Add(this.Slash_TP);
            this.Pnl_entree_V.Controls.Add(this.Pic_entree_V);
            this.Pnl_entree_V.Controls.Add(this.Lbl_entree_tension);
            this.Pnl_entree_V.Controls.Add(this.Chx_secondaire_TP);
            this.Pnl_entree_V.Controls.Add(this.Chx_presence_TP);
            this.Pnl_entree_V.Controls.Add(this.Chx_calibre_tension);
            this.Pnl_entree_V.Controls.Add(this.Chx_primaire_TP);
            this.Pnl_entree_V.Controls.Add(this.Lbl_calibre_V);
            this.Pnl_entree_V.Controls.Add(this.Lbl_rapport_TP);
            this.Pnl_entree_V.Location = new System.Drawing.Point(2, 429);
            this.Pnl_entree_V.Name = "Pnl_entree_V";
            this.Pnl_entree_V.Size = new System.Drawing.Size(227, 80);
            this.Pnl_entree_V.TabIndex = 24;
            this.Pnl_entree_V.Visible = false;

            this.Lbl_unit_cutoff_V.AutoSize = true;
            this.Lbl_unit_cutoff_V.Location = new System.Drawing.Point(174, 54);
            this.Lbl_unit_cutoff_V.Name = "Lbl_unit_cutoff_V";
            this.Lbl_unit_cutoff_V.Size = new System.Drawing.Size(14, 13);
            this.Lbl_unit_cutoff_V.TabIndex = 226;
            this.Lbl_unit_cutoff_V.Text = "V";

            this.Chx_cutoff_V.Location = new System.Drawing.Point(136, 54);
            this.Chx_cutoff_V.Name = "Chx_cutoff_V";
            this.Chx_cutoff_V.Size = new System.Drawing.Size(42, 18);
            this.Chx_cutoff_V.TabIndex = 221;
            this.Chx_cutoff_V.Tag = "46";
            this.Chx_cutoff_V.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_cutoff_V_LinkClicked);

            this.Lbl_cutoff_V.Location = new System.Drawing.Point(3, 54);
            this.Lbl_cutoff_V.Name = "Lbl_cutoff_V";
            this.Lbl_cutoff_V.Size = new System.Drawing.Size(109, 18);
            this.Lbl_cutoff_V.TabIndex = 222;
            this.Lbl_cutoff_V.Text = "Cutoff entrée tension";

            this.Lbl_presence_TP.Location = new System.Drawing.Point(3, 18);
            this.Lbl_presence_TP.Name = "Lbl_presence_TP";
            this.Lbl_presence_TP.Size = new System.Drawing.Size(133, 18);
            this.Lbl_presence_TP.TabIndex = 216;
            this.Lbl_presence_TP.Text = "Présence de T.P. externes";

            this.Slash_TP.Location = new System.Drawing.Point(178, 36);
            this.Slash_TP.Name = "Slash_TP";
            this.Slash_TP.Size = new System.Drawing.Size(8, 18);
            this.Slash_TP.TabIndex = 0;
            this.Slash_TP.Text = "/";

            this.Pic_entree_V.Location = new System.Drawing.Point(0, 0);
            this.Pic_entree_V.Name = "Pic_entree_V";
            this.Pic_entree_V.Size = new System.Drawing.Size(15, 15);
            this.Pic_entree_V.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_entree_V.TabIndex = 207;
            this.Pic_entree_V.TabStop = false;
            this.Pic_entree_V.Click += new System.EventHandler(this.Pic_entree_V_Click);

            this.Lbl_entree_tension.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_entree_tension.Location = new System.Drawing.Point(0, 0);
            this.Lbl_entree_tension.Name = "Lbl_entree_tension";
            this.Lbl_entree_tension.Size = new System.Drawing.Size(227, 15);
            this.Lbl_entree_tension.TabIndex = 208;
            this.Lbl_entree_tension.Text = "Entrée Tension";
            this.Lbl_entree_tension.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Chx_secondaire_TP.Location = new System.Drawing.Point(192, 36);
            this.Chx_secondaire_TP.Name = "Chx_secondaire_TP";
            this.Chx_secondaire_TP.Size = new System.Drawing.Size(32, 18);
            this.Chx_secondaire_TP.TabIndex = 113;
            this.Chx_secondaire_TP.Tag = "44";
            this.Chx_secondaire_TP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_secondaire_TP_LinkClicked);

            this.Chx_presence_TP.Location = new System.Drawing.Point(136, 18);
            this.Chx_presence_TP.Name = "Chx_presence_TP";
            this.Chx_presence_TP.Size = new System.Drawing.Size(83, 18);
            this.Chx_presence_TP.TabIndex = 215;
            this.Chx_presence_TP.Tag = "38";
            this.Chx_presence_TP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_presence_TP_LinkClicked);

            this.Chx_calibre_tension.Location = new System.Drawing.Point(136, 36);
            this.Chx_calibre_tension.Name = "Chx_calibre_tension";
            this.Chx_calibre_tension.Size = new System.Drawing.Size(85, 18);
            this.Chx_calibre_tension.TabIndex = 217;
            this.Chx_calibre_tension.Tag = "39";
            this.Chx_calibre_tension.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_tension_LinkClicked);

            this.Chx_primaire_TP.Location = new System.Drawing.Point(136, 36);
            this.Chx_primaire_TP.Name = "Chx_primaire_TP";
            this.Chx_primaire_TP.Size = new System.Drawing.Size(46, 18);
            this.Chx_primaire_TP.TabIndex = 112;
            this.Chx_primaire_TP.Tag = "40";
            this.Chx_primaire_TP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_primaire_TP_LinkClicked);

            this.Lbl_calibre_V.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_V.Name = "Lbl_calibre_V";
            this.Lbl_calibre_V.Size = new System.Drawing.Size(127, 18);
            this.Lbl_calibre_V.TabIndex = 218;
            this.Lbl_calibre_V.Text = "Calibre mesure tension";

            this.Lbl_rapport_TP.Location = new System.Drawing.Point(3, 36);
            this.Lbl_rapport_TP.Name = "Lbl_rapport_TP";
            this.Lbl_rapport_TP.Size = new System.Drawing.Size(133, 18);
            this.Lbl_rapport_TP.TabIndex = 219;
            this.Lbl_rapport_TP.Text = "Primaire / Secondaire T.P.";

            this.Pnl_RL2.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_RL2.Controls.Add(this.Lbl_unite_tempos_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_virgule_hyst_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_expo_hyst_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_valeur_hyst_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_virgule_seuil2_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_expo_seuil2_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil2_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_seuil2_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_virgule_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_relais_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_indication_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_indication_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_memo_relais_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_memo_relais_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_memo_alarme_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_memo_alarme_RL2);
            this.Pnl_RL2.Controls.Add(this.Slash_tempos_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_tempo2_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_tempo1_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_tempos_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_hysteresis_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_hysteresis_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_affectation_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_affectation_RL2);
            this.Pnl_RL2.Controls.Add(this.Pic_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_mode_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_relais_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_mode_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_expo_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_LC_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_LC_seuil2_RL2);
            this.Pnl_RL2.Location = new System.Drawing.Point(239, 914);
            this.Pnl_RL2.Name = "Pnl_RL2";
            this.Pnl_RL2.Size = new System.Drawing.Size(227, 274);
            this.Pnl_RL2.TabIndex = 177;
            this.Pnl_RL2.Visible = false;

            this.Lbl_unite_tempos_RL2.AutoSize = true;
            this.Lbl_unite_tempos_RL2.Location = new System.Drawing.Point(212, 216);
            this.Lbl_unite_tempos_RL2.Name = "Lbl_unite_tempos_RL2";
            this.Lbl_unite_tempos_RL2.Size = new System.Drawing.Size(12, 13);
            this.Lbl_unite_tempos_RL2.TabIndex = 231;
            this.Lbl_unite_tempos_RL2.Text = "s";

            this.Chx_virgule_hyst_RL2.Location = new System.Drawing.Point(108, 180);
            this.Chx_virgule_hyst_RL2.Name = "Chx_virgule_hyst_RL2";
            this.Chx_virgule_hyst_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_hyst_RL2.TabIndex = 167;
            this.Chx_virgule_hyst_RL2.TabStop = true;
            this.Chx_virgule_hyst_RL2.Tag = "101";
            this.Chx_virgule_hyst_RL2.Text = "X . XXX";
            this.Chx_virgule_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL2_LinkClicked);

            this.Chx_expo_hyst_RL2.Location = new System.Drawing.Point(154, 198);
            this.Chx_expo_hyst_RL2.Name = "Chx_expo_hyst_RL2";
            this.Chx_expo_hyst_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_hyst_RL2.TabIndex = 166;
            this.Chx_expo_hyst_RL2.TabStop = true;
            this.Chx_expo_hyst_RL2.Tag = "100";
            this.Chx_expo_hyst_RL2.Text = "  ";
            this.Chx_expo_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL2_LinkClicked);

            this.Chx_valeur_hyst_RL2.Location = new System.Drawing.Point(108, 198);
            this.Chx_valeur_hyst_RL2.Name = "Chx_valeur_hyst_RL2";
            this.Chx_valeur_hyst_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_hyst_RL2.TabIndex = 165;
            this.Chx_valeur_hyst_RL2.TabStop = true;
            this.Chx_valeur_hyst_RL2.Tag = "102";
            this.Chx_valeur_hyst_RL2.Text = "-19999. ";
            this.Chx_valeur_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL2_LinkClicked);

            this.Chx_virgule_seuil2_RL2.Location = new System.Drawing.Point(108, 126);
            this.Chx_virgule_seuil2_RL2.Name = "Chx_virgule_seuil2_RL2";
            this.Chx_virgule_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil2_RL2.TabIndex = 164;
            this.Chx_virgule_seuil2_RL2.TabStop = true;
            this.Chx_virgule_seuil2_RL2.Tag = "97";
            this.Chx_virgule_seuil2_RL2.Text = "X . XXX";
            this.Chx_virgule_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL2_LinkClicked);

            this.Chx_expo_seuil2_RL2.Location = new System.Drawing.Point(154, 144);
            this.Chx_expo_seuil2_RL2.Name = "Chx_expo_seuil2_RL2";
            this.Chx_expo_seuil2_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil2_RL2.TabIndex = 163;
            this.Chx_expo_seuil2_RL2.TabStop = true;
            this.Chx_expo_seuil2_RL2.Tag = "96";
            this.Chx_expo_seuil2_RL2.Text = "  ";
            this.Chx_expo_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL2_LinkClicked);

            this.Chx_valeur_seuil2_RL2.Location = new System.Drawing.Point(108, 144);
            this.Chx_valeur_seuil2_RL2.Name = "Chx_valeur_seuil2_RL2";
            this.Chx_valeur_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL2.TabIndex = 161;
            this.Chx_valeur_seuil2_RL2.TabStop = true;
            this.Chx_valeur_seuil2_RL2.Tag = "98";
            this.Chx_valeur_seuil2_RL2.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL2_LinkClicked);

            this.Lbl_seuil2_RL2.Location = new System.Drawing.Point(3, 126);
            this.Lbl_seuil2_RL2.Name = "Lbl_seuil2_RL2";
            this.Lbl_seuil2_RL2.Size = new System.Drawing.Size(82, 18);
            this.Lbl_seuil2_RL2.TabIndex = 162;
            this.Lbl_seuil2_RL2.Text = "Seuil 2";

            this.Chx_virgule_seuil1_RL2.Location = new System.Drawing.Point(108, 90);
            this.Chx_virgule_seuil1_RL2.Name = "Chx_virgule_seuil1_RL2";
            this.Chx_virgule_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil1_RL2.TabIndex = 160;
            this.Chx_virgule_seuil1_RL2.TabStop = true;
            this.Chx_virgule_seuil1_RL2.Tag = "93";
            this.Chx_virgule_seuil1_RL2.Text = "X . XXX";
            this.Chx_virgule_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL2_LinkClicked);

            this.Chx_valeur_seuil1_RL2.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_seuil1_RL2.Name = "Chx_valeur_seuil1_RL2";
            this.Chx_valeur_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL2.TabIndex = 157;
            this.Chx_valeur_seuil1_RL2.TabStop = true;
            this.Chx_valeur_seuil1_RL2.Tag = "94";
            this.Chx_valeur_seuil1_RL2.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL2_LinkClicked);

            this.Lbl_seuil1_RL2.Location = new System.Drawing.Point(3, 90);
            this.Lbl_seuil1_RL2.Name = "Lbl_seuil1_RL2";
            this.Lbl_seuil1_RL2.Size = new System.Drawing.Size(82, 18);
            this.Lbl_seuil1_RL2.TabIndex = 158;
            this.Lbl_seuil1_RL2.Text = "Seuil 1";

            this.Chx_relais_RL2.Location = new System.Drawing.Point(108, 54);
            this.Chx_relais_RL2.Name = "Chx_relais_RL2";
            this.Chx_relais_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_relais_RL2.TabIndex = 128;
            this.Chx_relais_RL2.Tag = "85";
            this.Chx_relais_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_relais_RL2_LinkClicked);

            this.Chx_indication_RL2.Location = new System.Drawing.Point(108, 36);
            this.Chx_indication_RL2.Name = "Chx_indication_RL2";
            this.Chx_indication_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_indication_RL2.TabIndex = 125;
            this.Chx_indication_RL2.Tag = "84";
            this.Chx_indication_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_indication_RL2_LinkClicked);

            this.Lbl_indication_RL2.Location = new System.Drawing.Point(3, 36);
            this.Lbl_indication_RL2.Name = "Lbl_indication_RL2";
            this.Lbl_indication_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_indication_RL2.TabIndex = 130;
            this.Lbl_indication_RL2.Text = "Indication alarme";

            this.Lbl_memo_relais_RL2.Location = new System.Drawing.Point(3, 252);
            this.Lbl_memo_relais_RL2.Name = "Lbl_memo_relais_RL2";
            this.Lbl_memo_relais_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL2.TabIndex = 131;
            this.Lbl_memo_relais_RL2.Text = "Mémo relais";

            this.Chx_memo_relais_RL2.Location = new System.Drawing.Point(108, 252);
            this.Chx_memo_relais_RL2.Name = "Chx_memo_relais_RL2";
            this.Chx_memo_relais_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL2.TabIndex = 122;
            this.Chx_memo_relais_RL2.Tag = "83";
            this.Chx_memo_relais_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_memo_relais_RL2_LinkClicked);

            this.Chx_memo_alarme_RL2.Location = new System.Drawing.Point(108, 234);
            this.Chx_memo_alarme_RL2.Name = "Chx_memo_alarme_RL2";
            this.Chx_memo_alarme_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL2.TabIndex = 119;
            this.Chx_memo_alarme_RL2.Tag = "82";
            this.Chx_memo_alarme_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_memo_alarme_RL2_LinkClicked);

            this.Lbl_memo_alarme_RL2.Location = new System.Drawing.Point(3, 234);
            this.Lbl_memo_alarme_RL2.Name = "Lbl_memo_alarme_RL2";
            this.Lbl_memo_alarme_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL2.TabIndex = 132;
            this.Lbl_memo_alarme_RL2.Text = "Mémo alarme";

            this.Slash_tempos_RL2.Location = new System.Drawing.Point(159, 216);
            this.Slash_tempos_RL2.Name = "Slash_tempos_RL2";
            this.Slash_tempos_RL2.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL2.TabIndex = 133;
            this.Slash_tempos_RL2.Text = "/";

            this.Chx_tempo2_RL2.Location = new System.Drawing.Point(168, 216);
            this.Chx_tempo2_RL2.Name = "Chx_tempo2_RL2";
            this.Chx_tempo2_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL2.TabIndex = 105;
            this.Chx_tempo2_RL2.Tag = "89";
            this.Chx_tempo2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL2_LinkClicked);

            this.Chx_tempo1_RL2.Location = new System.Drawing.Point(108, 216);
            this.Chx_tempo1_RL2.Name = "Chx_tempo1_RL2";
            this.Chx_tempo1_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL2.TabIndex = 104;
            this.Chx_tempo1_RL2.Tag = "88";
            this.Chx_tempo1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL2_LinkClicked);

            this.Lbl_tempos_RL2.Location = new System.Drawing.Point(3, 216);
            this.Lbl_tempos_RL2.Name = "Lbl_tempos_RL2";
            this.Lbl_tempos_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL2.TabIndex = 134;
            this.Lbl_tempos_RL2.Text = "Tempo on/off";

            this.Chx_hysteresis_RL2.Location = new System.Drawing.Point(108, 162);
            this.Chx_hysteresis_RL2.Name = "Chx_hysteresis_RL2";
            this.Chx_hysteresis_RL2.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL2.TabIndex = 97;
            this.Chx_hysteresis_RL2.Tag = "87";
            this.Chx_hysteresis_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL2_LinkClicked);

            this.Lbl_hysteresis_RL2.Location = new System.Drawing.Point(3, 162);
            this.Lbl_hysteresis_RL2.Name = "Lbl_hysteresis_RL2";
            this.Lbl_hysteresis_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL2.TabIndex = 135;
            this.Lbl_hysteresis_RL2.Text = "Hystérésis";

            this.Chx_affectation_RL2.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_RL2.Name = "Chx_affectation_RL2";
            this.Chx_affectation_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL2.TabIndex = 94;
            this.Chx_affectation_RL2.Tag = "90";
            this.Chx_affectation_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affectation_RL2_LinkClicked);

            this.Lbl_affectation_RL2.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_RL2.Name = "Lbl_affectation_RL2";
            this.Lbl_affectation_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL2.TabIndex = 136;
            this.Lbl_affectation_RL2.Text = "Affectation";

            this.Pic_RL2.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL2.Name = "Pic_RL2";
            this.Pic_RL2.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL2.TabIndex = 137;
            this.Pic_RL2.TabStop = false;
            this.Pic_RL2.Click += new System.EventHandler(this.Pic_RL2_Click);

            this.Chx_mode_RL2.Location = new System.Drawing.Point(108, 72);
            this.Chx_mode_RL2.Name = "Chx_mode_RL2";
            this.Chx_mode_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL2.TabIndex = 72;
            this.Chx_mode_RL2.Tag = "86";
            this.Chx_mode_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL2_LinkClicked);

            this.Lbl_RL2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL2.Name = "Lbl_RL2";
            this.Lbl_RL2.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL2.TabIndex = 142;
            this.Lbl_RL2.Text = "Relais 2";
            this.Lbl_RL2.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.Lbl_relais_RL2.Location = new System.Drawing.Point(3, 54);
            this.Lbl_relais_RL2.Name = "Lbl_relais_RL2";
            this.Lbl_relais_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL2.TabIndex = 129;
            this.Lbl_relais_RL2.Text = "Relais en alarme";

            this.Lbl_mode_RL2.Location = new System.Drawing.Point(3, 72);
            this.Lbl_mode_RL2.Name = "Lbl_mode_RL2";
            this.Lbl_mode_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL2.TabIndex = 141;
            this.Lbl_mode_RL2.Text = "Mode";

            this.Chx_expo_seuil1_RL2.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_seuil1_RL2.Name = "Chx_expo_seuil1_RL2";
            this.Chx_expo_seuil1_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL2.TabIndex = 159;
            this.Chx_expo_seuil1_RL2.TabStop = true;
            this.Chx_expo_seuil1_RL2.Tag = "92";
            this.Chx_expo_seuil1_RL2.Text = "  ";
            this.Chx_expo_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL2_LinkClicked);

            this.Chx_LC_seuil1_RL2.Location = new System.Drawing.Point(154, 108);
            this.Chx_LC_seuil1_RL2.Name = "Chx_LC_seuil1_RL2";
            this.Chx_LC_seuil1_RL2.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil1_RL2.TabIndex = 175;
            this.Chx_LC_seuil1_RL2.TabStop = true;
            this.Chx_LC_seuil1_RL2.Tag = "464-2";
            this.Chx_LC_seuil1_RL2.Text = "xxx";
            this.Chx_LC_seuil1_RL2.Visible = false;

            this.Chx_LC_seuil2_RL2.Location = new System.Drawing.Point(154, 144);
            this.Chx_LC_seuil2_RL2.Name = "Chx_LC_seuil2_RL2";
            this.Chx_LC_seuil2_RL2.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil2_RL2.TabIndex = 176;
            this.Chx_LC_seuil2_RL2.TabStop = true;
            this.Chx_LC_seuil2_RL2.Tag = "464-2";
            this.Chx_LC_seuil2_RL2.Text = "xxx";
            this.Chx_LC_seuil2_RL2.Visible = false;

            this.Pnl_RL3.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_RL3.Controls.Add(this.Chx_virgule_hyst_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_expo_hyst_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_valeur_hyst_RL3);
        }
    }
}
