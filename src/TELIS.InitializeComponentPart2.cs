/*
 * Lays out the TELIS start panel, measure pages and alarm bars, and wires their click and hover
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using Microsoft.Win32 ;

namespace SETLINE
{
	public partial class TELIS : System.Windows.Forms.Form
	{
		#region "Run-Time Usercode"
		/// <summary>
		/// Images are looked up in the TELIS resources by key, so each key must match a stored
		/// entry.
		/// </summary>
		private void InitializeComponentPart2()
		{
        
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELIS));
			this.Lbl_esc_modbus.Location = new System.Drawing.Point(3, 18);
			this.Lbl_esc_modbus.Name = "Lbl_esc_modbus";
			this.Lbl_esc_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_esc_modbus.TabIndex = 78;
			this.Lbl_esc_modbus.Text = "Adresse Modbus";
			// 
			// Lbl_vitesse_modbus
			// 
			this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(3, 36);
			this.Lbl_vitesse_modbus.Name = "Lbl_vitesse_modbus";
			this.Lbl_vitesse_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_vitesse_modbus.TabIndex = 80;
			this.Lbl_vitesse_modbus.Text = "Vitesse";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "moins.jpg");
			this.imageList1.Images.SetKeyName(1, "plus.jpg");
			this.imageList1.Images.SetKeyName(2, "engren3.jpg");
			this.imageList1.Images.SetKeyName(3, "cle.jpg");
			this.imageList1.Images.SetKeyName(4, "simul2.jpg");
			this.imageList1.Images.SetKeyName(5, "ALmin2.bmp");
			this.imageList1.Images.SetKeyName(6, "AL_memmin.bmp");
			this.imageList1.Images.SetKeyName(7, "synchro.jpg");
			this.imageList1.Images.SetKeyName(8, "offline.jpg");
			// 
			// Lbl_simulation
			// 
			this.Lbl_simulation.Font = new System.Drawing.Font("Tahoma", 6F);
			this.Lbl_simulation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.Lbl_simulation.Location = new System.Drawing.Point(168, 228);
			this.Lbl_simulation.Name = "Lbl_simulation";
			this.Lbl_simulation.Size = new System.Drawing.Size(60, 15);
			this.Lbl_simulation.TabIndex = 2;
			this.Lbl_simulation.Text = "Simulation";
			this.Lbl_simulation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_parametres
			// 
			this.Lbl_parametres.Font = new System.Drawing.Font("Tahoma", 6F);
			this.Lbl_parametres.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.Lbl_parametres.Location = new System.Drawing.Point(95, 228);
			this.Lbl_parametres.Name = "Lbl_parametres";
			this.Lbl_parametres.Size = new System.Drawing.Size(60, 15);
			this.Lbl_parametres.TabIndex = 4;
			this.Lbl_parametres.Text = "Paramètres";
			this.Lbl_parametres.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_configuration
			// 
			this.Lbl_configuration.Font = new System.Drawing.Font("Tahoma", 6F);
			this.Lbl_configuration.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(128)));
			this.Lbl_configuration.Location = new System.Drawing.Point(16, 228);
			this.Lbl_configuration.Name = "Lbl_configuration";
			this.Lbl_configuration.Size = new System.Drawing.Size(67, 12);
			this.Lbl_configuration.TabIndex = 6;
			this.Lbl_configuration.Text = "Configuration";
			this.Lbl_configuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_start_infos
			// 
			this.Lbl_start_infos.BackColor = System.Drawing.Color.White;
			this.Lbl_start_infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Lbl_start_infos.Location = new System.Drawing.Point(0, -1);
			this.Lbl_start_infos.Name = "Lbl_start_infos";
			this.Lbl_start_infos.Size = new System.Drawing.Size(246, 161);
			this.Lbl_start_infos.TabIndex = 7;
			this.Lbl_start_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Pnl_start
			// 
			this.Pnl_start.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_start.Controls.Add(this.Lbl_simulation);
			this.Pnl_start.Controls.Add(this.Lbl_parametres);
			this.Pnl_start.Controls.Add(this.Lbl_configuration);
			this.Pnl_start.Controls.Add(this.Btn_configuration);
			this.Pnl_start.Controls.Add(this.Btn_parametres);
			this.Pnl_start.Controls.Add(this.Btn_simulation);
			this.Pnl_start.Controls.Add(this.Pnl_mesures);
			this.Pnl_start.Location = new System.Drawing.Point(-1, 27);
			this.Pnl_start.Name = "Pnl_start";
			this.Pnl_start.Size = new System.Drawing.Size(247, 246);
			this.Pnl_start.TabIndex = 11;
			// 
			// Btn_configuration
			// 
			this.Btn_configuration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_configuration.BackgroundImage")));
			this.Btn_configuration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_configuration.Location = new System.Drawing.Point(22, 165);
			this.Btn_configuration.Name = "Btn_configuration";
			this.Btn_configuration.Size = new System.Drawing.Size(54, 60);
			this.Btn_configuration.TabIndex = 8;
			this.Btn_configuration.UseVisualStyleBackColor = true;
			this.Btn_configuration.MouseLeave += new System.EventHandler(this.Btn_configuration_MouseLeave);
			this.Btn_configuration.Click += new System.EventHandler(this.Btn_configuration_Click);
			this.Btn_configuration.MouseEnter += new System.EventHandler(this.Btn_configuration_MouseEnter);
			// 
			// Btn_parametres
			// 
			this.Btn_parametres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_parametres.BackgroundImage")));
			this.Btn_parametres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_parametres.Location = new System.Drawing.Point(98, 165);
			this.Btn_parametres.Name = "Btn_parametres";
			this.Btn_parametres.Size = new System.Drawing.Size(54, 60);
			this.Btn_parametres.TabIndex = 9;
			this.Btn_parametres.UseVisualStyleBackColor = true;
			this.Btn_parametres.MouseLeave += new System.EventHandler(this.Btn_parametres_MouseLeave);
			this.Btn_parametres.Click += new System.EventHandler(this.Btn_parametres_Click);
			this.Btn_parametres.MouseEnter += new System.EventHandler(this.Btn_parametres_MouseEnter);
			// 
			// Btn_simulation
			// 
			this.Btn_simulation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_simulation.BackgroundImage")));
			this.Btn_simulation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_simulation.Location = new System.Drawing.Point(171, 165);
			this.Btn_simulation.Name = "Btn_simulation";
			this.Btn_simulation.Size = new System.Drawing.Size(54, 60);
			this.Btn_simulation.TabIndex = 10;
			this.Btn_simulation.UseVisualStyleBackColor = true;
			this.Btn_simulation.MouseLeave += new System.EventHandler(this.Btn_simulation_MouseLeave);
			this.Btn_simulation.Click += new System.EventHandler(this.Btn_simulation_Click);
			this.Btn_simulation.MouseEnter += new System.EventHandler(this.Btn_simulation_MouseEnter);
			// 
			// Pnl_mesures
			// 
			this.Pnl_mesures.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mesures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up1);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down1);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_1);
			this.Pnl_mesures.Controls.Add(this.Btn_AL_acquit);
			this.Pnl_mesures.Controls.Add(this.Chx_mes_mini_1);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_2);
			this.Pnl_mesures.Controls.Add(this.Chx_mes_mini_2);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_4);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_3);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
			this.Pnl_mesures.Controls.Add(this.Chx_AL4);
			this.Pnl_mesures.Controls.Add(this.Chx_AL3);
			this.Pnl_mesures.Controls.Add(this.Chx_AL2);
			this.Pnl_mesures.Controls.Add(this.Lbl_alarmes);
			this.Pnl_mesures.Controls.Add(this.Chx_AL1);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie2);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_alarm);
			this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_SA);
			this.Pnl_mesures.Controls.Add(this.Pnl_simul_v);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie1);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie3);
			this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mesures.Name = "Pnl_mesures";
			this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
			this.Pnl_mesures.TabIndex = 21;
			// 
			// Bar_mes_up2
			// 
			this.Bar_mes_up2.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up2.Location = new System.Drawing.Point(224, 87);
			this.Bar_mes_up2.Name = "Bar_mes_up2";
			this.Bar_mes_up2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up2.TabIndex = 169;
			// 
			// Bar_mes_up1
			// 
			this.Bar_mes_up1.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up1.Location = new System.Drawing.Point(196, 87);
			this.Bar_mes_up1.Name = "Bar_mes_up1";
			this.Bar_mes_up1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up1.TabIndex = 168;
			// 
			// Bar_mes_down2
			// 
			this.Bar_mes_down2.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down2.Location = new System.Drawing.Point(224, 115);
			this.Bar_mes_down2.Name = "Bar_mes_down2";
			this.Bar_mes_down2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down2.TabIndex = 167;
			// 
			// Bar_mes_down1
			// 
			this.Bar_mes_down1.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down1.Location = new System.Drawing.Point(196, 115);
			this.Bar_mes_down1.Name = "Bar_mes_down1";
			this.Bar_mes_down1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down1.TabIndex = 166;
			// 
			// Lbl_mes_mini_1
			// 
			this.Lbl_mes_mini_1.AutoSize = true;
			this.Lbl_mes_mini_1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_mini_1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_1.Location = new System.Drawing.Point(203, 25);
			this.Lbl_mes_mini_1.Name = "Lbl_mes_mini_1";
			this.Lbl_mes_mini_1.Size = new System.Drawing.Size(31, 12);
			this.Lbl_mes_mini_1.TabIndex = 136;
			this.Lbl_mes_mini_1.Text = "Voie 2";
			this.Lbl_mes_mini_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Btn_AL_acquit
			// 
			this.Btn_AL_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL_acquit.BackgroundImage")));
			this.Btn_AL_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL_acquit.Location = new System.Drawing.Point(6, 138);
			this.Btn_AL_acquit.Name = "Btn_AL_acquit";
			this.Btn_AL_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL_acquit.TabIndex = 165;
			this.Btn_AL_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL_acquit.Click += new System.EventHandler(this.Btn_AL_acquit_Click);
			// 
			// Chx_mes_mini_1
			// 
			this.Chx_mes_mini_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_mini_1.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_mini_1.Location = new System.Drawing.Point(193, 38);
			this.Chx_mes_mini_1.Name = "Chx_mes_mini_1";
			this.Chx_mes_mini_1.Size = new System.Drawing.Size(46, 14);
			this.Chx_mes_mini_1.TabIndex = 137;
			this.Chx_mes_mini_1.Text = "00000.";
			this.Chx_mes_mini_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_mes_mini_2
			// 
			this.Lbl_mes_mini_2.AutoSize = true;
			this.Lbl_mes_mini_2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_mini_2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_2.Location = new System.Drawing.Point(203, 55);
			this.Lbl_mes_mini_2.Name = "Lbl_mes_mini_2";
			this.Lbl_mes_mini_2.Size = new System.Drawing.Size(31, 12);
			this.Lbl_mes_mini_2.TabIndex = 135;
			this.Lbl_mes_mini_2.Text = "Voie 3";
			this.Lbl_mes_mini_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Lbl_mes_mini_2.Visible = false;
			// 
			// Chx_mes_mini_2
			// 
			this.Chx_mes_mini_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_mini_2.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_mini_2.Location = new System.Drawing.Point(193, 68);
			this.Chx_mes_mini_2.Name = "Chx_mes_mini_2";
			this.Chx_mes_mini_2.Size = new System.Drawing.Size(46, 14);
			this.Chx_mes_mini_2.TabIndex = 138;
			this.Chx_mes_mini_2.Text = "00000.";
			this.Chx_mes_mini_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_mini_2.Visible = false;
			// 
			// Lbl_mes_mini_4
			// 
			this.Lbl_mes_mini_4.AutoSize = true;
			this.Lbl_mes_mini_4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_mini_4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_4.Location = new System.Drawing.Point(215, 145);
			this.Lbl_mes_mini_4.Name = "Lbl_mes_mini_4";
			this.Lbl_mes_mini_4.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_4.TabIndex = 133;
			this.Lbl_mes_mini_4.Text = "SA 2";
			this.Lbl_mes_mini_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Lbl_mes_mini_3
			// 
			this.Lbl_mes_mini_3.AutoSize = true;
			this.Lbl_mes_mini_3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_mini_3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_3.Location = new System.Drawing.Point(187, 145);
			this.Lbl_mes_mini_3.Name = "Lbl_mes_mini_3";
			this.Lbl_mes_mini_3.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_3.TabIndex = 134;
			this.Lbl_mes_mini_3.Text = "SA 1";
			this.Lbl_mes_mini_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Btn_page_mesure_prec
			// 
			this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
			this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_page_mesure_prec.Location = new System.Drawing.Point(192, -1);
			this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
			this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_prec.TabIndex = 3;
			this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
			// 
			// Chx_AL4
			// 
			this.Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_AL4.ForeColor = System.Drawing.Color.White;
			this.Chx_AL4.Location = new System.Drawing.Point(155, 136);
			this.Chx_AL4.Name = "Chx_AL4";
			this.Chx_AL4.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL4.TabIndex = 131;
			this.Chx_AL4.Text = "4";
			this.Chx_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL4.Visible = false;
			// 
			// Chx_AL3
			// 
			this.Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_AL3.ForeColor = System.Drawing.Color.White;
			this.Chx_AL3.Location = new System.Drawing.Point(130, 136);
			this.Chx_AL3.Name = "Chx_AL3";
			this.Chx_AL3.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL3.TabIndex = 130;
			this.Chx_AL3.Text = "3";
			this.Chx_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL3.Visible = false;
			// 
			// Chx_AL2
			// 
			this.Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_AL2.ForeColor = System.Drawing.Color.White;
			this.Chx_AL2.Location = new System.Drawing.Point(105, 136);
			this.Chx_AL2.Name = "Chx_AL2";
			this.Chx_AL2.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL2.TabIndex = 129;
			this.Chx_AL2.Text = "2";
			this.Chx_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL2.Visible = false;
			// 
			// Lbl_alarmes
			// 
			this.Lbl_alarmes.AutoSize = true;
			this.Lbl_alarmes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_alarmes.ForeColor = System.Drawing.Color.White;
			this.Lbl_alarmes.Location = new System.Drawing.Point(24, 140);
			this.Lbl_alarmes.Name = "Lbl_alarmes";
			this.Lbl_alarmes.Size = new System.Drawing.Size(52, 12);
			this.Lbl_alarmes.TabIndex = 128;
			this.Lbl_alarmes.Text = "A l a r m e s";
			this.Lbl_alarmes.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Lbl_alarmes.Visible = false;
			// 
			// Chx_AL1
			// 
			this.Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_AL1.ForeColor = System.Drawing.Color.White;
			this.Chx_AL1.Location = new System.Drawing.Point(80, 136);
			this.Chx_AL1.Name = "Chx_AL1";
			this.Chx_AL1.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL1.TabIndex = 127;
			this.Chx_AL1.Text = "1";
			this.Chx_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL1.Visible = false;
			// 
			// Btn_page_mesure_suiv
			// 
			this.Btn_page_mesure_suiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_suiv.BackgroundImage")));
			this.Btn_page_mesure_suiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(218, -1);
			this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
			this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_suiv.TabIndex = 2;
			this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
			// 
			// Pnl_mes_voie2
			// 
			this.Pnl_mes_voie2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_voie2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_unite);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_phy);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_phy);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_format);
			this.Pnl_mes_voie2.Controls.Add(this.Btn_v2_acquit);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_format);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_min);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_max);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_min);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_max);
			this.Pnl_mes_voie2.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_voie2.Name = "Pnl_mes_voie2";
			this.Pnl_mes_voie2.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_voie2.TabIndex = 23;
			// 
			// Chx_mes_v2_unite
			// 
			this.Chx_mes_v2_unite.AutoSize = true;
			this.Chx_mes_v2_unite.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_mes_v2_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_unite.Location = new System.Drawing.Point(159, 53);
			this.Chx_mes_v2_unite.Name = "Chx_mes_v2_unite";
			this.Chx_mes_v2_unite.Size = new System.Drawing.Size(20, 12);
			this.Chx_mes_v2_unite.TabIndex = 140;
			this.Chx_mes_v2_unite.Text = "mA";
			this.Chx_mes_v2_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Chx_mes_v2_phy
			// 
			this.Chx_mes_v2_phy.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_mes_v2_phy.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_phy.Location = new System.Drawing.Point(86, 48);
			this.Chx_mes_v2_phy.Name = "Chx_mes_v2_phy";
			this.Chx_mes_v2_phy.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_phy.TabIndex = 137;
			this.Chx_mes_v2_phy.Text = "00000.";
			this.Chx_mes_v2_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_mes_v2_phy
			// 
			this.Lbl_mes_v2_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_v2_phy.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_phy.Location = new System.Drawing.Point(3, 53);
			this.Lbl_mes_v2_phy.Name = "Lbl_mes_v2_phy";
			this.Lbl_mes_v2_phy.Size = new System.Drawing.Size(96, 13);
			this.Lbl_mes_v2_phy.TabIndex = 138;
			this.Lbl_mes_v2_phy.Text = "Valeur physique";
			this.Lbl_mes_v2_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_mes_v2_format
			// 
			this.Lbl_mes_v2_format.AutoSize = true;
			this.Lbl_mes_v2_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_v2_format.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_format.Location = new System.Drawing.Point(4, 7);
			this.Lbl_mes_v2_format.Name = "Lbl_mes_v2_format";
			this.Lbl_mes_v2_format.Size = new System.Drawing.Size(47, 28);
			this.Lbl_mes_v2_format.TabIndex = 121;
			this.Lbl_mes_v2_format.Text = "Entrée\r\nVoie 2";
			this.Lbl_mes_v2_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Btn_v2_acquit
			// 
			this.Btn_v2_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_v2_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_v2_acquit.BackgroundImage")));
			this.Btn_v2_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_v2_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_v2_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_v2_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_v2_acquit.Location = new System.Drawing.Point(163, 91);
			this.Btn_v2_acquit.Name = "Btn_v2_acquit";
			this.Btn_v2_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_v2_acquit.TabIndex = 136;
			this.Btn_v2_acquit.UseVisualStyleBackColor = false;
			this.Btn_v2_acquit.Click += new System.EventHandler(this.Btn_v2_acquit_Click);
			// 
			// Chx_mes_v2_format
			// 
			this.Chx_mes_v2_format.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_mes_v2_format.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_format.Location = new System.Drawing.Point(54, 3);
			this.Chx_mes_v2_format.Name = "Chx_mes_v2_format";
			this.Chx_mes_v2_format.Size = new System.Drawing.Size(133, 37);
			this.Chx_mes_v2_format.TabIndex = 122;
			this.Chx_mes_v2_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Chx_mes_v2_min
			// 
			this.Chx_mes_v2_min.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_mes_v2_min.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_min.Location = new System.Drawing.Point(86, 75);
			this.Chx_mes_v2_min.Name = "Chx_mes_v2_min";
			this.Chx_mes_v2_min.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_min.TabIndex = 123;
			this.Chx_mes_v2_min.Text = "00000.";
			this.Chx_mes_v2_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Chx_mes_v2_max
			// 
			this.Chx_mes_v2_max.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_mes_v2_max.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_max.Location = new System.Drawing.Point(86, 102);
			this.Chx_mes_v2_max.Name = "Chx_mes_v2_max";
			this.Chx_mes_v2_max.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_max.TabIndex = 124;
			this.Chx_mes_v2_max.Text = "00000.";
			this.Chx_mes_v2_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_mes_v2_min
			// 
			this.Lbl_mes_v2_min.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_min.Location = new System.Drawing.Point(5, 80);
			this.Lbl_mes_v2_min.Name = "Lbl_mes_v2_min";
			this.Lbl_mes_v2_min.Size = new System.Drawing.Size(63, 13);
			this.Lbl_mes_v2_min.TabIndex = 125;
			this.Lbl_mes_v2_min.Text = "Mini";
			this.Lbl_mes_v2_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_mes_v2_max
			// 
			this.Lbl_mes_v2_max.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_max.Location = new System.Drawing.Point(5, 107);
			this.Lbl_mes_v2_max.Name = "Lbl_mes_v2_max";
			this.Lbl_mes_v2_max.Size = new System.Drawing.Size(30, 13);
			this.Lbl_mes_v2_max.TabIndex = 126;
			this.Lbl_mes_v2_max.Text = "Maxi";
			this.Lbl_mes_v2_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Pnl_mes_alarm
			// 
			this.Pnl_mes_alarm.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL1);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL4_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL3_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL2_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL1_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_mes_alarmes);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL1);
			this.Pnl_mes_alarm.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_alarm.Name = "Pnl_mes_alarm";
			this.Pnl_mes_alarm.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_alarm.TabIndex = 24;
			// 
			// Pnl_mes_AL4
			// 
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_affect_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_under_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil1_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil2_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_upper_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_AL4);
			this.Pnl_mes_AL4.Location = new System.Drawing.Point(41, 102);
			this.Pnl_mes_AL4.Name = "Pnl_mes_AL4";
			this.Pnl_mes_AL4.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL4.TabIndex = 178;
			// 
			// Lbl_affect_AL4
			// 
			this.Lbl_affect_AL4.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL4.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL4.Name = "Lbl_affect_AL4";
			this.Lbl_affect_AL4.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL4.TabIndex = 172;
			// 
			// Bar_under_AL4
			// 
			this.Bar_under_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Bar_under_AL4.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL4.Name = "Bar_under_AL4";
			this.Bar_under_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL4.TabIndex = 170;
			// 
			// Lbl_mes_seuil1_AL4
			// 
			this.Lbl_mes_seuil1_AL4.AutoSize = true;
			this.Lbl_mes_seuil1_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil1_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL4.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL4.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL4.Name = "Lbl_mes_seuil1_AL4";
			this.Lbl_mes_seuil1_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL4.TabIndex = 21;
			this.Lbl_mes_seuil1_AL4.Text = "99999.";
			// 
			// Lbl_mes_seuil2_AL4
			// 
			this.Lbl_mes_seuil2_AL4.AutoSize = true;
			this.Lbl_mes_seuil2_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil2_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL4.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL4.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL4.Name = "Lbl_mes_seuil2_AL4";
			this.Lbl_mes_seuil2_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL4.TabIndex = 173;
			this.Lbl_mes_seuil2_AL4.Text = "99999.";
			// 
			// Bar_upper_AL4
			// 
			this.Bar_upper_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL4.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL4.Name = "Bar_upper_AL4";
			this.Bar_upper_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL4.TabIndex = 171;
			// 
			// Bar_AL4
			// 
			this.Bar_AL4.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL4.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL4.Name = "Bar_AL4";
			this.Bar_AL4.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL4.TabIndex = 169;
			// 
			// Pnl_mes_AL3
			// 
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_affect_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_under_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil1_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil2_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_upper_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_AL3);
			this.Pnl_mes_AL3.Location = new System.Drawing.Point(41, 74);
			this.Pnl_mes_AL3.Name = "Pnl_mes_AL3";
			this.Pnl_mes_AL3.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL3.TabIndex = 177;
			// 
			// Lbl_affect_AL3
			// 
			this.Lbl_affect_AL3.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL3.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL3.Name = "Lbl_affect_AL3";
			this.Lbl_affect_AL3.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL3.TabIndex = 172;
			// 
			// Bar_under_AL3
			// 
			this.Bar_under_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Bar_under_AL3.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL3.Name = "Bar_under_AL3";
			this.Bar_under_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL3.TabIndex = 170;
			// 
			// Lbl_mes_seuil1_AL3
			// 
			this.Lbl_mes_seuil1_AL3.AutoSize = true;
			this.Lbl_mes_seuil1_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil1_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL3.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL3.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL3.Name = "Lbl_mes_seuil1_AL3";
			this.Lbl_mes_seuil1_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL3.TabIndex = 21;
			this.Lbl_mes_seuil1_AL3.Text = "99999.";
			// 
			// Lbl_mes_seuil2_AL3
			// 
			this.Lbl_mes_seuil2_AL3.AutoSize = true;
			this.Lbl_mes_seuil2_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil2_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL3.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL3.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL3.Name = "Lbl_mes_seuil2_AL3";
			this.Lbl_mes_seuil2_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL3.TabIndex = 173;
			this.Lbl_mes_seuil2_AL3.Text = "99999.";
			// 
			// Bar_upper_AL3
			// 
			this.Bar_upper_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL3.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL3.Name = "Bar_upper_AL3";
			this.Bar_upper_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL3.TabIndex = 171;
			// 
			// Bar_AL3
			// 
			this.Bar_AL3.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL3.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL3.Name = "Bar_AL3";
			this.Bar_AL3.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL3.TabIndex = 169;
			// 
			// Pnl_mes_AL2
			// 
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_affect_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_under_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil1_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil2_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_upper_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_AL2);
			this.Pnl_mes_AL2.Location = new System.Drawing.Point(41, 47);
			this.Pnl_mes_AL2.Name = "Pnl_mes_AL2";
			this.Pnl_mes_AL2.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL2.TabIndex = 176;
			// 
			// Lbl_affect_AL2
			// 
			this.Lbl_affect_AL2.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL2.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL2.Name = "Lbl_affect_AL2";
			this.Lbl_affect_AL2.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL2.TabIndex = 172;
			// 
			// Bar_under_AL2
			// 
			this.Bar_under_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Bar_under_AL2.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL2.Name = "Bar_under_AL2";
			this.Bar_under_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL2.TabIndex = 170;
			// 
			// Lbl_mes_seuil1_AL2
			// 
			this.Lbl_mes_seuil1_AL2.AutoSize = true;
			this.Lbl_mes_seuil1_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil1_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL2.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL2.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL2.Name = "Lbl_mes_seuil1_AL2";
			this.Lbl_mes_seuil1_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL2.TabIndex = 21;
			this.Lbl_mes_seuil1_AL2.Text = "99999.";
			// 
			// Lbl_mes_seuil2_AL2
			// 
			this.Lbl_mes_seuil2_AL2.AutoSize = true;
			this.Lbl_mes_seuil2_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil2_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL2.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL2.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL2.Name = "Lbl_mes_seuil2_AL2";
			this.Lbl_mes_seuil2_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL2.TabIndex = 173;
			this.Lbl_mes_seuil2_AL2.Text = "99999.";
			// 
			// Bar_upper_AL2
			// 
			this.Bar_upper_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL2.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL2.Name = "Bar_upper_AL2";
			this.Bar_upper_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL2.TabIndex = 171;
			// 
			// Bar_AL2
			// 
			this.Bar_AL2.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL2.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL2.Name = "Bar_AL2";
			this.Bar_AL2.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL2.TabIndex = 169;
			// 
			// Pnl_mes_AL1
			// 
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_affect_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil1_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil2_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_under_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_upper_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_AL1);
			this.Pnl_mes_AL1.Location = new System.Drawing.Point(41, 21);
			this.Pnl_mes_AL1.Name = "Pnl_mes_AL1";
			this.Pnl_mes_AL1.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL1.TabIndex = 175;
			// 
			// Lbl_affect_AL1
			// 
			this.Lbl_affect_AL1.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL1.Location = new System.Drawing.Point(145, 1);
			this.Lbl_affect_AL1.Name = "Lbl_affect_AL1";
			this.Lbl_affect_AL1.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL1.TabIndex = 172;
			// 
			// Lbl_mes_seuil1_AL1
			// 
			this.Lbl_mes_seuil1_AL1.AutoSize = true;
			this.Lbl_mes_seuil1_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil1_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL1.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL1.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL1.Name = "Lbl_mes_seuil1_AL1";
			this.Lbl_mes_seuil1_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL1.TabIndex = 21;
			this.Lbl_mes_seuil1_AL1.Text = "99999.";
			// 
			// Lbl_mes_seuil2_AL1
			// 
			this.Lbl_mes_seuil2_AL1.AutoSize = true;
			this.Lbl_mes_seuil2_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_mes_seuil2_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL1.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL1.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL1.Name = "Lbl_mes_seuil2_AL1";
			this.Lbl_mes_seuil2_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL1.TabIndex = 173;
			this.Lbl_mes_seuil2_AL1.Text = "99999.";
			// 
			// Bar_under_AL1
			// 
			this.Bar_under_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Bar_under_AL1.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL1.Name = "Bar_under_AL1";
			this.Bar_under_AL1.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL1.TabIndex = 170;
			// 
			// Bar_upper_AL1
			// 
			this.Bar_upper_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL1.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL1.Name = "Bar_upper_AL1";
			this.Bar_upper_AL1.Size = new System.Drawing.Size(77, 10);
			this.Bar_upper_AL1.TabIndex = 171;
			// 
			// Bar_AL1
			// 
			this.Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL1.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL1.Name = "Bar_AL1";
			this.Bar_AL1.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL1.TabIndex = 169;
			// 
			// Btn_AL4_acquit
			// 
			this.Btn_AL4_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL4_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL4_acquit.BackgroundImage")));
			this.Btn_AL4_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL4_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL4_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL4_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL4_acquit.Location = new System.Drawing.Point(6, 102);
			this.Btn_AL4_acquit.Name = "Btn_AL4_acquit";
			this.Btn_AL4_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL4_acquit.TabIndex = 152;
			this.Btn_AL4_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL4_acquit.Click += new System.EventHandler(this.Btn_AL4_acquit_Click);
			// 
			// Btn_AL3_acquit
			// 
			this.Btn_AL3_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL3_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL3_acquit.BackgroundImage")));
			this.Btn_AL3_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL3_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL3_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL3_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL3_acquit.Location = new System.Drawing.Point(6, 74);
			this.Btn_AL3_acquit.Name = "Btn_AL3_acquit";
			this.Btn_AL3_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL3_acquit.TabIndex = 151;
			this.Btn_AL3_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL3_acquit.Click += new System.EventHandler(this.Btn_AL3_acquit_Click);
			// 
			// Btn_AL2_acquit
			// 
			this.Btn_AL2_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL2_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL2_acquit.BackgroundImage")));
			this.Btn_AL2_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL2_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL2_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL2_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL2_acquit.Location = new System.Drawing.Point(6, 47);
			this.Btn_AL2_acquit.Name = "Btn_AL2_acquit";
			this.Btn_AL2_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL2_acquit.TabIndex = 150;
			this.Btn_AL2_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL2_acquit.Click += new System.EventHandler(this.Btn_AL2_acquit_Click);
			// 
			// Btn_AL1_acquit
			// 
			this.Btn_AL1_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL1_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL1_acquit.BackgroundImage")));
			this.Btn_AL1_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL1_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL1_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL1_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL1_acquit.Location = new System.Drawing.Point(6, 21);
			this.Btn_AL1_acquit.Name = "Btn_AL1_acquit";
			this.Btn_AL1_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL1_acquit.TabIndex = 149;
			this.Btn_AL1_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL1_acquit.Click += new System.EventHandler(this.Btn_AL1_acquit_Click);
			// 
			// Lbl_mes_alarmes
			// 
			this.Lbl_mes_alarmes.AutoSize = true;
			this.Lbl_mes_alarmes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_alarmes.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_alarmes.Location = new System.Drawing.Point(22, 3);
			this.Lbl_mes_alarmes.Name = "Lbl_mes_alarmes";
			this.Lbl_mes_alarmes.Size = new System.Drawing.Size(55, 14);
			this.Lbl_mes_alarmes.TabIndex = 148;
			this.Lbl_mes_alarmes.Text = "Alarmes";
			this.Lbl_mes_alarmes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lbl_etat_AL4
			// 
			this.Lbl_etat_AL4.AutoSize = true;
			this.Lbl_etat_AL4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_etat_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL4.Location = new System.Drawing.Point(24, 101);
			this.Lbl_etat_AL4.Name = "Lbl_etat_AL4";
			this.Lbl_etat_AL4.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL4.TabIndex = 136;
			this.Lbl_etat_AL4.Text = "4";
			this.Lbl_etat_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_etat_AL3
			// 
			this.Lbl_etat_AL3.AutoSize = true;
			this.Lbl_etat_AL3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_etat_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL3.Location = new System.Drawing.Point(24, 73);
			this.Lbl_etat_AL3.Name = "Lbl_etat_AL3";
			this.Lbl_etat_AL3.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL3.TabIndex = 135;
			this.Lbl_etat_AL3.Text = "3";
			this.Lbl_etat_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_etat_AL2
			// 
			this.Lbl_etat_AL2.AutoSize = true;
			this.Lbl_etat_AL2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_etat_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL2.Location = new System.Drawing.Point(24, 46);
			this.Lbl_etat_AL2.Name = "Lbl_etat_AL2";
			this.Lbl_etat_AL2.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL2.TabIndex = 134;
			this.Lbl_etat_AL2.Text = "2";
			this.Lbl_etat_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_etat_AL1
			// 
			this.Lbl_etat_AL1.AutoSize = true;
			this.Lbl_etat_AL1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lbl_etat_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL1.Location = new System.Drawing.Point(24, 20);
			this.Lbl_etat_AL1.Name = "Lbl_etat_AL1";
			this.Lbl_etat_AL1.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL1.TabIndex = 132;
			this.Lbl_etat_AL1.Text = "1";
			this.Lbl_etat_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pnl_mes_SA
			// 
			this.Pnl_mes_SA.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_SA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_etat_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_etat_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA2_unite);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1_unite);
			this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA2);
			this.Pnl_mes_SA.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_SA.Name = "Pnl_mes_SA";
			this.Pnl_mes_SA.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_SA.TabIndex = 26;
			// 
			// Lbl_mes_SA1
			// 
			this.Lbl_mes_SA1.AutoSize = true;
			this.Lbl_mes_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA1.Location = new System.Drawing.Point(3, 43);
			this.Lbl_mes_SA1.Name = "Lbl_mes_SA1";
			this.Lbl_mes_SA1.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA1.TabIndex = 148;
			this.Lbl_mes_SA1.Text = "Voie";
			this.Lbl_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_mes_SA2
			// 
			this.Lbl_mes_SA2.AutoSize = true;
			this.Lbl_mes_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA2.Location = new System.Drawing.Point(3, 110);
			this.Lbl_mes_SA2.Name = "Lbl_mes_SA2";
			this.Lbl_mes_SA2.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA2.TabIndex = 149;
			this.Lbl_mes_SA2.Text = "Voie";
			this.Lbl_mes_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_etat_SA1
			// 
			this.Lbl_etat_SA1.AutoSize = true;
			this.Lbl_etat_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_etat_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA1.Location = new System.Drawing.Point(3, 14);
			this.Lbl_etat_SA1.Name = "Lbl_etat_SA1";
			this.Lbl_etat_SA1.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA1.TabIndex = 147;
			this.Lbl_etat_SA1.Text = "S A 1";
			this.Lbl_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lbl_etat_SA2
			// 
			this.Lbl_etat_SA2.AutoSize = true;
			this.Lbl_etat_SA2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_etat_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA2.Location = new System.Drawing.Point(3, 80);
			this.Lbl_etat_SA2.Name = "Lbl_etat_SA2";
			this.Lbl_etat_SA2.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA2.TabIndex = 146;
			this.Lbl_etat_SA2.Text = "S A 2";
			this.Lbl_etat_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Chx_etat_SA1
			// 
			this.Chx_etat_SA1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_etat_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_etat_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_etat_SA1.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA1.Location = new System.Drawing.Point(49, 2);
			this.Chx_etat_SA1.Name = "Chx_etat_SA1";
			this.Chx_etat_SA1.Size = new System.Drawing.Size(115, 37);
			this.Chx_etat_SA1.TabIndex = 145;
			this.Chx_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Chx_etat_SA2
			// 
			this.Chx_etat_SA2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_etat_SA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_etat_SA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Chx_etat_SA2.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA2.Location = new System.Drawing.Point(49, 67);
			this.Chx_etat_SA2.Name = "Chx_etat_SA2";
			this.Chx_etat_SA2.Size = new System.Drawing.Size(115, 37);
			this.Chx_etat_SA2.TabIndex = 144;
			this.Chx_etat_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Chx_etat_SA2_unite
			// 
			this.Chx_etat_SA2_unite.AutoSize = true;
			this.Chx_etat_SA2_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA2_unite.Location = new System.Drawing.Point(165, 81);
			this.Chx_etat_SA2_unite.Name = "Chx_etat_SA2_unite";
			this.Chx_etat_SA2_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_etat_SA2_unite.TabIndex = 141;
			this.Chx_etat_SA2_unite.Text = "mA";
			this.Chx_etat_SA2_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Chx_etat_SA1_unite
			// 
			this.Chx_etat_SA1_unite.AutoSize = true;
			this.Chx_etat_SA1_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA1_unite.Location = new System.Drawing.Point(165, 15);
			this.Chx_etat_SA1_unite.Name = "Chx_etat_SA1_unite";
			this.Chx_etat_SA1_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_etat_SA1_unite.TabIndex = 140;
			this.Chx_etat_SA1_unite.Text = "mA";
			this.Chx_etat_SA1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Chx_mes_SA1
			// 
			this.Chx_mes_SA1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		}
		#endregion
	}
}
