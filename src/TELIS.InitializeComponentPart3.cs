/*
 * Sets layout, fonts, resource images and click handlers for the form's measurement, simulation,
 * toolbar and channel panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

namespace SETLINE
{
public partial class TELIS : Form
{
	private void InitializeComponentPart3()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELIS));
		// 
		// Chx_mes_SA1
		// 
		this.Chx_mes_SA1.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_SA1.Location = new System.Drawing.Point(91, 40);
		this.Chx_mes_SA1.Name = "Chx_mes_SA1";
		this.Chx_mes_SA1.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_SA1.TabIndex = 123;
		this.Chx_mes_SA1.Text = "-1.9999";
		this.Chx_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Chx_mes_SA2
		// 
		this.Chx_mes_SA2.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_SA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_SA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_SA2.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_SA2.Location = new System.Drawing.Point(91, 105);
		this.Chx_mes_SA2.Name = "Chx_mes_SA2";
		this.Chx_mes_SA2.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_SA2.TabIndex = 124;
		this.Chx_mes_SA2.Text = "00000.";
		this.Chx_mes_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Pnl_simul_v
		// 
		this.Pnl_simul_v.BackColor = System.Drawing.Color.RoyalBlue;
		this.Pnl_simul_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_simul_v.Controls.Add(this.Btn_val_simul_v2);
		this.Pnl_simul_v.Controls.Add(this.Btn_val_simul_v1);
		this.Pnl_simul_v.Controls.Add(this.Chx_simul_v2);
		this.Pnl_simul_v.Controls.Add(this.Chx_simul_v1);
		this.Pnl_simul_v.Controls.Add(this.Lbl_simul_v2);
		this.Pnl_simul_v.Controls.Add(this.Lbl_simul_v1);
		this.Pnl_simul_v.Location = new System.Drawing.Point(-1, -1);
		this.Pnl_simul_v.Name = "Pnl_simul_v";
		this.Pnl_simul_v.Size = new System.Drawing.Size(190, 130);
		this.Pnl_simul_v.TabIndex = 23;
		// 
		// Btn_val_simul_v2
		// 
		this.Btn_val_simul_v2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_val_simul_v2.Image")));
		this.Btn_val_simul_v2.Location = new System.Drawing.Point(158, 90);
		this.Btn_val_simul_v2.Name = "Btn_val_simul_v2";
		this.Btn_val_simul_v2.Size = new System.Drawing.Size(25, 31);
		this.Btn_val_simul_v2.TabIndex = 125;
		this.Btn_val_simul_v2.UseVisualStyleBackColor = true;
		this.Btn_val_simul_v2.Click += new System.EventHandler(this.Btn_val_simul_v2_Click);
		// 
		// Btn_val_simul_v1
		// 
		this.Btn_val_simul_v1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_val_simul_v1.Image")));
		this.Btn_val_simul_v1.Location = new System.Drawing.Point(158, 23);
		this.Btn_val_simul_v1.Name = "Btn_val_simul_v1";
		this.Btn_val_simul_v1.Size = new System.Drawing.Size(25, 31);
		this.Btn_val_simul_v1.TabIndex = 124;
		this.Btn_val_simul_v1.UseVisualStyleBackColor = true;
		this.Btn_val_simul_v1.Click += new System.EventHandler(this.Btn_val_simul_v1_Click);
		// 
		// Chx_simul_v2
		// 
		this.Chx_simul_v2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_simul_v2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_simul_v2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.Chx_simul_v2.LinkColor = System.Drawing.Color.White;
		this.Chx_simul_v2.Location = new System.Drawing.Point(24, 88);
		this.Chx_simul_v2.Name = "Chx_simul_v2";
		this.Chx_simul_v2.Size = new System.Drawing.Size(133, 36);
		this.Chx_simul_v2.TabIndex = 123;
		this.Chx_simul_v2.TabStop = true;
		this.Chx_simul_v2.Tag = "150";
		this.Chx_simul_v2.Text = "00000.";
		this.Chx_simul_v2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Chx_simul_v2.VisitedLinkColor = System.Drawing.Color.White;
		this.Chx_simul_v2.Click += new System.EventHandler(this.Chx_simul_v2_Click);
		// 
		// Chx_simul_v1
		// 
		this.Chx_simul_v1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_simul_v1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_simul_v1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.Chx_simul_v1.LinkColor = System.Drawing.Color.White;
		this.Chx_simul_v1.Location = new System.Drawing.Point(24, 21);
		this.Chx_simul_v1.Name = "Chx_simul_v1";
		this.Chx_simul_v1.Size = new System.Drawing.Size(133, 37);
		this.Chx_simul_v1.TabIndex = 123;
		this.Chx_simul_v1.TabStop = true;
		this.Chx_simul_v1.Tag = "158";
		this.Chx_simul_v1.Text = "-1.9999";
		this.Chx_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.Chx_simul_v1.VisitedLinkColor = System.Drawing.Color.White;
		this.Chx_simul_v1.Click += new System.EventHandler(this.Chx_simul_v1_Click);
		// 
		// Lbl_simul_v2
		// 
		this.Lbl_simul_v2.AutoSize = true;
		this.Lbl_simul_v2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.Lbl_simul_v2.ForeColor = System.Drawing.Color.White;
		this.Lbl_simul_v2.Location = new System.Drawing.Point(40, 71);
		this.Lbl_simul_v2.Name = "Lbl_simul_v2";
		this.Lbl_simul_v2.Size = new System.Drawing.Size(114, 14);
		this.Lbl_simul_v2.TabIndex = 121;
		this.Lbl_simul_v2.Text = "Simulation Voie 2";
		this.Lbl_simul_v2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lbl_simul_v1
		// 
		this.Lbl_simul_v1.AutoSize = true;
		this.Lbl_simul_v1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.Lbl_simul_v1.ForeColor = System.Drawing.Color.White;
		this.Lbl_simul_v1.Location = new System.Drawing.Point(40, 4);
		this.Lbl_simul_v1.Name = "Lbl_simul_v1";
		this.Lbl_simul_v1.Size = new System.Drawing.Size(114, 14);
		this.Lbl_simul_v1.TabIndex = 121;
		this.Lbl_simul_v1.Text = "Simulation Voie 1";
		this.Lbl_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Pnl_mes_voie1
		// 
		this.Pnl_mes_voie1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_unite);
		this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_phy);
		this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_phy);
		this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_format);
		this.Pnl_mes_voie1.Controls.Add(this.Btn_v1_acquit);
		this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_format);
		this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_min);
		this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_max);
		this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_min);
		this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_max);
		this.Pnl_mes_voie1.Location = new System.Drawing.Point(-1, -1);
		this.Pnl_mes_voie1.Name = "Pnl_mes_voie1";
		this.Pnl_mes_voie1.Size = new System.Drawing.Size(190, 130);
		this.Pnl_mes_voie1.TabIndex = 22;
		// 
		// Chx_mes_v1_unite
		// 
		this.Chx_mes_v1_unite.AutoSize = true;
		this.Chx_mes_v1_unite.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v1_unite.Location = new System.Drawing.Point(159, 53);
		this.Chx_mes_v1_unite.Name = "Chx_mes_v1_unite";
		this.Chx_mes_v1_unite.Size = new System.Drawing.Size(32, 13);
		this.Chx_mes_v1_unite.TabIndex = 139;
		this.Chx_mes_v1_unite.Text = "ohms";
		this.Chx_mes_v1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Chx_mes_v1_phy
		// 
		this.Chx_mes_v1_phy.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v1_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v1_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v1_phy.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v1_phy.Location = new System.Drawing.Point(86, 48);
		this.Chx_mes_v1_phy.Name = "Chx_mes_v1_phy";
		this.Chx_mes_v1_phy.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v1_phy.TabIndex = 137;
		this.Chx_mes_v1_phy.Text = "00000.";
		this.Chx_mes_v1_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Lbl_mes_v1_phy
		// 
		this.Lbl_mes_v1_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Lbl_mes_v1_phy.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v1_phy.Location = new System.Drawing.Point(3, 53);
		this.Lbl_mes_v1_phy.Name = "Lbl_mes_v1_phy";
		this.Lbl_mes_v1_phy.Size = new System.Drawing.Size(96, 13);
		this.Lbl_mes_v1_phy.TabIndex = 138;
		this.Lbl_mes_v1_phy.Text = "Valeur physique";
		this.Lbl_mes_v1_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lbl_mes_v1_format
		// 
		this.Lbl_mes_v1_format.AutoSize = true;
		this.Lbl_mes_v1_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.Lbl_mes_v1_format.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v1_format.Location = new System.Drawing.Point(4, 7);
		this.Lbl_mes_v1_format.Name = "Lbl_mes_v1_format";
		this.Lbl_mes_v1_format.Size = new System.Drawing.Size(47, 28);
		this.Lbl_mes_v1_format.TabIndex = 121;
		this.Lbl_mes_v1_format.Text = "Entrée\r\nVoie 1";
		this.Lbl_mes_v1_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Btn_v1_acquit
		// 
		this.Btn_v1_acquit.BackColor = System.Drawing.Color.Red;
		this.Btn_v1_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_v1_acquit.BackgroundImage")));
		this.Btn_v1_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Btn_v1_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.Btn_v1_acquit.ForeColor = System.Drawing.Color.Black;
		this.Btn_v1_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
		this.Btn_v1_acquit.Location = new System.Drawing.Point(162, 91);
		this.Btn_v1_acquit.Name = "Btn_v1_acquit";
		this.Btn_v1_acquit.Size = new System.Drawing.Size(15, 15);
		this.Btn_v1_acquit.TabIndex = 136;
		this.Btn_v1_acquit.UseVisualStyleBackColor = false;
		this.Btn_v1_acquit.Click += new System.EventHandler(this.Btn_v1_acquit_Click);
		// 
		// Chx_mes_v1_format
		// 
		this.Chx_mes_v1_format.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v1_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v1_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v1_format.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v1_format.Location = new System.Drawing.Point(54, 3);
		this.Chx_mes_v1_format.Name = "Chx_mes_v1_format";
		this.Chx_mes_v1_format.Size = new System.Drawing.Size(133, 37);
		this.Chx_mes_v1_format.TabIndex = 122;
		this.Chx_mes_v1_format.Text = "-1.9999";
		this.Chx_mes_v1_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Chx_mes_v1_min
		// 
		this.Chx_mes_v1_min.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v1_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v1_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v1_min.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v1_min.Location = new System.Drawing.Point(86, 75);
		this.Chx_mes_v1_min.Name = "Chx_mes_v1_min";
		this.Chx_mes_v1_min.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v1_min.TabIndex = 123;
		this.Chx_mes_v1_min.Text = "-1.9999";
		this.Chx_mes_v1_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Chx_mes_v1_max
		// 
		this.Chx_mes_v1_max.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v1_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v1_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v1_max.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v1_max.Location = new System.Drawing.Point(86, 102);
		this.Chx_mes_v1_max.Name = "Chx_mes_v1_max";
		this.Chx_mes_v1_max.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v1_max.TabIndex = 124;
		this.Chx_mes_v1_max.Text = "00000.";
		this.Chx_mes_v1_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Lbl_mes_v1_min
		// 
		this.Lbl_mes_v1_min.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v1_min.Location = new System.Drawing.Point(5, 80);
		this.Lbl_mes_v1_min.Name = "Lbl_mes_v1_min";
		this.Lbl_mes_v1_min.Size = new System.Drawing.Size(63, 13);
		this.Lbl_mes_v1_min.TabIndex = 125;
		this.Lbl_mes_v1_min.Text = "Mini";
		this.Lbl_mes_v1_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lbl_mes_v1_max
		// 
		this.Lbl_mes_v1_max.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v1_max.Location = new System.Drawing.Point(5, 107);
		this.Lbl_mes_v1_max.Name = "Lbl_mes_v1_max";
		this.Lbl_mes_v1_max.Size = new System.Drawing.Size(30, 13);
		this.Lbl_mes_v1_max.TabIndex = 126;
		this.Lbl_mes_v1_max.Text = "Maxi";
		this.Lbl_mes_v1_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Pnl_mes_voie3
		// 
		this.Pnl_mes_voie3.BackColor = System.Drawing.Color.RoyalBlue;
		this.Pnl_mes_voie3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_unite);
		this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_phy);
		this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_phy);
		this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_format);
		this.Pnl_mes_voie3.Controls.Add(this.Btn_v3_acquit);
		this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_format);
		this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_min);
		this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_max);
		this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_min);
		this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_max);
		this.Pnl_mes_voie3.Location = new System.Drawing.Point(-1, -1);
		this.Pnl_mes_voie3.Name = "Pnl_mes_voie3";
		this.Pnl_mes_voie3.Size = new System.Drawing.Size(190, 130);
		this.Pnl_mes_voie3.TabIndex = 25;
		// 
		// Chx_mes_v3_unite
		// 
		this.Chx_mes_v3_unite.AutoSize = true;
		this.Chx_mes_v3_unite.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v3_unite.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v3_unite.Location = new System.Drawing.Point(159, 53);
		this.Chx_mes_v3_unite.Name = "Chx_mes_v3_unite";
		this.Chx_mes_v3_unite.Size = new System.Drawing.Size(20, 12);
		this.Chx_mes_v3_unite.TabIndex = 140;
		this.Chx_mes_v3_unite.Text = "mA";
		this.Chx_mes_v3_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Chx_mes_v3_phy
		// 
		this.Chx_mes_v3_phy.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v3_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v3_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v3_phy.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v3_phy.Location = new System.Drawing.Point(86, 48);
		this.Chx_mes_v3_phy.Name = "Chx_mes_v3_phy";
		this.Chx_mes_v3_phy.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v3_phy.TabIndex = 137;
		this.Chx_mes_v3_phy.Text = "00000.";
		this.Chx_mes_v3_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Lbl_mes_v3_phy
		// 
		this.Lbl_mes_v3_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Lbl_mes_v3_phy.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v3_phy.Location = new System.Drawing.Point(3, 53);
		this.Lbl_mes_v3_phy.Name = "Lbl_mes_v3_phy";
		this.Lbl_mes_v3_phy.Size = new System.Drawing.Size(96, 13);
		this.Lbl_mes_v3_phy.TabIndex = 138;
		this.Lbl_mes_v3_phy.Text = "Valeur physique";
		this.Lbl_mes_v3_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lbl_mes_v3_format
		// 
		this.Lbl_mes_v3_format.AutoSize = true;
		this.Lbl_mes_v3_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.Lbl_mes_v3_format.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v3_format.Location = new System.Drawing.Point(4, 7);
		this.Lbl_mes_v3_format.Name = "Lbl_mes_v3_format";
		this.Lbl_mes_v3_format.Size = new System.Drawing.Size(47, 28);
		this.Lbl_mes_v3_format.TabIndex = 121;
		this.Lbl_mes_v3_format.Text = "Entrée\r\nVoie 3";
		this.Lbl_mes_v3_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Btn_v3_acquit
		// 
		this.Btn_v3_acquit.BackColor = System.Drawing.Color.Red;
		this.Btn_v3_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_v3_acquit.BackgroundImage")));
		this.Btn_v3_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Btn_v3_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.Btn_v3_acquit.ForeColor = System.Drawing.Color.Black;
		this.Btn_v3_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
		this.Btn_v3_acquit.Location = new System.Drawing.Point(163, 91);
		this.Btn_v3_acquit.Name = "Btn_v3_acquit";
		this.Btn_v3_acquit.Size = new System.Drawing.Size(15, 15);
		this.Btn_v3_acquit.TabIndex = 136;
		this.Btn_v3_acquit.UseVisualStyleBackColor = false;
		this.Btn_v3_acquit.Click += new System.EventHandler(this.Btn_v3_acquit_Click);
		// 
		// Chx_mes_v3_format
		// 
		this.Chx_mes_v3_format.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v3_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v3_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v3_format.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v3_format.Location = new System.Drawing.Point(54, 3);
		this.Chx_mes_v3_format.Name = "Chx_mes_v3_format";
		this.Chx_mes_v3_format.Size = new System.Drawing.Size(133, 37);
		this.Chx_mes_v3_format.TabIndex = 122;
		this.Chx_mes_v3_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Chx_mes_v3_min
		// 
		this.Chx_mes_v3_min.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v3_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v3_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v3_min.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v3_min.Location = new System.Drawing.Point(86, 75);
		this.Chx_mes_v3_min.Name = "Chx_mes_v3_min";
		this.Chx_mes_v3_min.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v3_min.TabIndex = 123;
		this.Chx_mes_v3_min.Text = "00000.";
		this.Chx_mes_v3_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Chx_mes_v3_max
		// 
		this.Chx_mes_v3_max.BackColor = System.Drawing.Color.RoyalBlue;
		this.Chx_mes_v3_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Chx_mes_v3_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Chx_mes_v3_max.ForeColor = System.Drawing.Color.White;
		this.Chx_mes_v3_max.Location = new System.Drawing.Point(86, 102);
		this.Chx_mes_v3_max.Name = "Chx_mes_v3_max";
		this.Chx_mes_v3_max.Size = new System.Drawing.Size(73, 21);
		this.Chx_mes_v3_max.TabIndex = 124;
		this.Chx_mes_v3_max.Text = "00000.";
		this.Chx_mes_v3_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// Lbl_mes_v3_min
		// 
		this.Lbl_mes_v3_min.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v3_min.Location = new System.Drawing.Point(5, 80);
		this.Lbl_mes_v3_min.Name = "Lbl_mes_v3_min";
		this.Lbl_mes_v3_min.Size = new System.Drawing.Size(63, 13);
		this.Lbl_mes_v3_min.TabIndex = 125;
		this.Lbl_mes_v3_min.Text = "Mini";
		this.Lbl_mes_v3_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lbl_mes_v3_max
		// 
		this.Lbl_mes_v3_max.ForeColor = System.Drawing.Color.White;
		this.Lbl_mes_v3_max.Location = new System.Drawing.Point(5, 107);
		this.Lbl_mes_v3_max.Name = "Lbl_mes_v3_max";
		this.Lbl_mes_v3_max.Size = new System.Drawing.Size(30, 13);
		this.Lbl_mes_v3_max.TabIndex = 126;
		this.Lbl_mes_v3_max.Text = "Maxi";
		this.Lbl_mes_v3_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Pnl_retour
		// 
		this.Pnl_retour.BackColor = System.Drawing.SystemColors.Control;
		this.Pnl_retour.Controls.Add(this.Tool_retour);
		this.Pnl_retour.Location = new System.Drawing.Point(0, 0);
		this.Pnl_retour.Name = "Pnl_retour";
		this.Pnl_retour.Size = new System.Drawing.Size(287, 27);
		this.Pnl_retour.TabIndex = 10;
		// 
		// Tool_retour
		// 
		this.Tool_retour.AutoSize = false;
		this.Tool_retour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.Tool_retour.Dock = System.Windows.Forms.DockStyle.None;
		this.Tool_retour.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.Tool_retour.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_total_mini,
            this.Btn_retour,
            this.Btn_save,
            this.imprimerToolStripButton,
            this.toolStripSeparator1,
            this.Lbl_status,
            this.Bar_update});
		this.Tool_retour.Location = new System.Drawing.Point(0, 0);
		this.Tool_retour.Name = "Tool_retour";
		this.Tool_retour.Size = new System.Drawing.Size(270, 25);
		this.Tool_retour.TabIndex = 19;
		this.Tool_retour.Text = "toolStrip1";
		// 
		// Btn_total_mini
		// 
		this.Btn_total_mini.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.Btn_total_mini.Enabled = false;
		this.Btn_total_mini.Image = ((System.Drawing.Image)(resources.GetObject("Btn_total_mini.Image")));
		this.Btn_total_mini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Btn_total_mini.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Btn_total_mini.Name = "Btn_total_mini";
		this.Btn_total_mini.Size = new System.Drawing.Size(23, 22);
		this.Btn_total_mini.ToolTipText = "Tout reduire / agrandir";
		this.Btn_total_mini.Visible = false;
		// 
		// Btn_retour
		// 
		this.Btn_retour.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		this.Btn_retour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.Btn_retour.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Btn_retour.Name = "Btn_retour";
		this.Btn_retour.Size = new System.Drawing.Size(23, 22);
		this.Btn_retour.ToolTipText = "Retour";
		this.Btn_retour.Visible = false;
		this.Btn_retour.Click += new System.EventHandler(this.Btn_retour_Click);
		// 
		// Btn_save
		// 
		this.Btn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.Btn_save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_save.Image")));
		this.Btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.Btn_save.Name = "Btn_save";
		this.Btn_save.Size = new System.Drawing.Size(23, 22);
		this.Btn_save.Text = "&Enregistrer";
		this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
		// 
		// imprimerToolStripButton
		// 
		this.imprimerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.imprimerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripButton.Image")));
		this.imprimerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.imprimerToolStripButton.Name = "imprimerToolStripButton";
		this.imprimerToolStripButton.Size = new System.Drawing.Size(23, 22);
		this.imprimerToolStripButton.Text = "&Imprimer";
		this.imprimerToolStripButton.Click += new System.EventHandler(this.imprimerToolStripButton_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
		// 
		// Lbl_status
		// 
		this.Lbl_status.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.Lbl_status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Lbl_status.ForeColor = System.Drawing.Color.RoyalBlue;
		this.Lbl_status.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_status.Image")));
		this.Lbl_status.ImageTransparentColor = System.Drawing.Color.Fuchsia;
		this.Lbl_status.Name = "Lbl_status";
		this.Lbl_status.Size = new System.Drawing.Size(73, 22);
		this.Lbl_status.Text = "O f f l i n e";
		this.Lbl_status.Click += new System.EventHandler(this.Lbl_status_Click);
		// 
		// Bar_update
		// 
		this.Bar_update.Enabled = false;
		this.Bar_update.Maximum = 1000;
		this.Bar_update.Name = "Bar_update";
		this.Bar_update.Size = new System.Drawing.Size(75, 22);
		this.Bar_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
		this.Bar_update.Visible = false;
		// 
		// Pnl_voie1
		// 
		this.Pnl_voie1.BackColor = System.Drawing.Color.Cornsilk;
		this.Pnl_voie1.Controls.Add(this.Chx_capteur_TC_tt);
		this.Pnl_voie1.Controls.Add(this.Slash_entree_v1);
		this.Pnl_voie1.Controls.Add(this.Btn_offsetauto_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_offset_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_offset_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_filtre_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_filtre_v1);
		this.Pnl_voie1.Controls.Add(this.Slash_cutoff_v1);
		this.Pnl_voie1.Controls.Add(this.Slash_affichage_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_valeur_cutoff_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_fin_affichage_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_fin_entree_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_cutoff_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_resolution_v1);
		this.Pnl_voie1.Controls.Add(this.Pic_voie1);
		this.Pnl_voie1.Controls.Add(this.Lbl_voie1);
		this.Pnl_voie1.Controls.Add(this.Lbl_type_entree);
		this.Pnl_voie1.Controls.Add(this.Lbl_capteur_RTD_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_capteur_TC_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_calibre_tension_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_segment);
		this.Pnl_voie1.Controls.Add(this.Lbl_affichage_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_debut_affichage_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_point_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_fonction);
		this.Pnl_voie1.Controls.Add(this.Lbl_unite);
		this.Pnl_voie1.Controls.Add(this.Lbl_csf);
		this.Pnl_voie1.Controls.Add(this.Chx_fonction);
		this.Pnl_voie1.Controls.Add(this.Chx_cutoff_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_TC_SPEC_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_debut_entree_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_point_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_unite);
		this.Pnl_voie1.Controls.Add(this.Chx_csf);
		this.Pnl_voie1.Controls.Add(this.Chx_resolution_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_calibre_freq);
		this.Pnl_voie1.Controls.Add(this.Lbl_calibre_courant_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_capteur_resistance_v1);
		this.Pnl_voie1.Controls.Add(this.Lbl_entree_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_type_entree);
		this.Pnl_voie1.Controls.Add(this.Chx_calibre_courant_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_capteur_resistance_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_capteur_RTD_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_capteur_TC_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_calibre_tension_v1);
		this.Pnl_voie1.Controls.Add(this.Chx_calibre_freq);
		this.Pnl_voie1.Location = new System.Drawing.Point(8, 489);
		this.Pnl_voie1.Name = "Pnl_voie1";
		this.Pnl_voie1.Size = new System.Drawing.Size(227, 203);
		this.Pnl_voie1.TabIndex = 9;
		this.Pnl_voie1.Visible = false;
		// 
		// Chx_capteur_TC_tt
		// 
		this.Chx_capteur_TC_tt.AutoSize = true;
		this.Chx_capteur_TC_tt.Location = new System.Drawing.Point(210, 41);
		this.Chx_capteur_TC_tt.Name = "Chx_capteur_TC_tt";
		this.Chx_capteur_TC_tt.Size = new System.Drawing.Size(13, 13);
		this.Chx_capteur_TC_tt.TabIndex = 221;
		this.Chx_capteur_TC_tt.TabStop = true;
		this.Chx_capteur_TC_tt.Tag = "24";
		this.Chx_capteur_TC_tt.Text = "0";
		this.Chx_capteur_TC_tt.Visible = false;
		// 
		// Slash_entree_v1
		// 
		this.Slash_entree_v1.Location = new System.Drawing.Point(158, 54);
		this.Slash_entree_v1.Name = "Slash_entree_v1";
		this.Slash_entree_v1.Size = new System.Drawing.Size(8, 18);
		this.Slash_entree_v1.TabIndex = 0;
		this.Slash_entree_v1.Text = "/";
		// 
		// Btn_offsetauto_v1
		// 
		this.Btn_offsetauto_v1.AutoSize = true;
		this.Btn_offsetauto_v1.Location = new System.Drawing.Point(157, 175);
		this.Btn_offsetauto_v1.Name = "Btn_offsetauto_v1";
		this.Btn_offsetauto_v1.Size = new System.Drawing.Size(67, 23);
		this.Btn_offsetauto_v1.TabIndex = 199;
		this.Btn_offsetauto_v1.Text = "Tarage";
		this.Btn_offsetauto_v1.UseVisualStyleBackColor = true;
		this.Btn_offsetauto_v1.Click += new System.EventHandler(this.Btn_offsetauto_v1_Click);
		// 
		// Chx_offset_v1
		// 
		this.Chx_offset_v1.Location = new System.Drawing.Point(108, 180);
		this.Chx_offset_v1.Name = "Chx_offset_v1";
		this.Chx_offset_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_offset_v1.TabIndex = 157;
		this.Chx_offset_v1.Tag = "52";
		this.Chx_offset_v1.Click += new System.EventHandler(this.Chx_offset_v1_Click);
		// 
		// Lbl_offset_v1
		// 
		this.Lbl_offset_v1.Location = new System.Drawing.Point(3, 180);
		this.Lbl_offset_v1.Name = "Lbl_offset_v1";
		this.Lbl_offset_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_offset_v1.TabIndex = 200;
		this.Lbl_offset_v1.Text = "Offset";
		// 
		// Chx_filtre_v1
		// 
		this.Chx_filtre_v1.Location = new System.Drawing.Point(108, 162);
		this.Chx_filtre_v1.Name = "Chx_filtre_v1";
		this.Chx_filtre_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_filtre_v1.TabIndex = 154;
		this.Chx_filtre_v1.Tag = "31";
		this.Chx_filtre_v1.Click += new System.EventHandler(this.Chx_filtre_v1_Click);
		// 
		// Lbl_filtre_v1
		// 
		this.Lbl_filtre_v1.Location = new System.Drawing.Point(3, 162);
		this.Lbl_filtre_v1.Name = "Lbl_filtre_v1";
		this.Lbl_filtre_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_filtre_v1.TabIndex = 201;
		this.Lbl_filtre_v1.Text = "Filtre numérique";
		// 
		// Slash_cutoff_v1
		// 
		this.Slash_cutoff_v1.Location = new System.Drawing.Point(158, 144);
		this.Slash_cutoff_v1.Name = "Slash_cutoff_v1";
		this.Slash_cutoff_v1.Size = new System.Drawing.Size(8, 18);
		this.Slash_cutoff_v1.TabIndex = 202;
		this.Slash_cutoff_v1.Text = ":";
		// 
		// Slash_affichage_v1
		// 
		this.Slash_affichage_v1.Location = new System.Drawing.Point(158, 108);
		this.Slash_affichage_v1.Name = "Slash_affichage_v1";
		this.Slash_affichage_v1.Size = new System.Drawing.Size(8, 18);
		this.Slash_affichage_v1.TabIndex = 203;
		this.Slash_affichage_v1.Text = "/";
		// 
		// Chx_valeur_cutoff_v1
		// 
		this.Chx_valeur_cutoff_v1.Location = new System.Drawing.Point(168, 144);
		this.Chx_valeur_cutoff_v1.Name = "Chx_valeur_cutoff_v1";
		this.Chx_valeur_cutoff_v1.Size = new System.Drawing.Size(59, 18);
		this.Chx_valeur_cutoff_v1.TabIndex = 120;
		this.Chx_valeur_cutoff_v1.Tag = "48";
		this.Chx_valeur_cutoff_v1.Click += new System.EventHandler(this.Chx_valeur_cutoff_v1_Click);
		// 
		// Chx_fin_affichage_v1
		// 
		this.Chx_fin_affichage_v1.Location = new System.Drawing.Point(168, 108);
		this.Chx_fin_affichage_v1.Name = "Chx_fin_affichage_v1";
		this.Chx_fin_affichage_v1.Size = new System.Drawing.Size(57, 18);
		this.Chx_fin_affichage_v1.TabIndex = 116;
		this.Chx_fin_affichage_v1.Tag = "44";
		this.Chx_fin_affichage_v1.Click += new System.EventHandler(this.Chx_fin_affichage_v1_Click);
		// 
		// Chx_fin_entree_v1
		// 
		this.Chx_fin_entree_v1.Location = new System.Drawing.Point(168, 54);
		this.Chx_fin_entree_v1.Name = "Chx_fin_entree_v1";
		this.Chx_fin_entree_v1.Size = new System.Drawing.Size(59, 18);
		this.Chx_fin_entree_v1.TabIndex = 113;
		this.Chx_fin_entree_v1.Tag = "36";
		this.Chx_fin_entree_v1.Click += new System.EventHandler(this.Chx_fin_entree_v1_Click);
		// 
		// Lbl_cutoff_v1
		// 
		this.Lbl_cutoff_v1.Location = new System.Drawing.Point(3, 144);
		this.Lbl_cutoff_v1.Name = "Lbl_cutoff_v1";
		this.Lbl_cutoff_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_cutoff_v1.TabIndex = 204;
		this.Lbl_cutoff_v1.Text = "Cutoff";
		// 
		// Lbl_resolution_v1
		// 
		this.Lbl_resolution_v1.Location = new System.Drawing.Point(3, 126);
		this.Lbl_resolution_v1.Name = "Lbl_resolution_v1";
		this.Lbl_resolution_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_resolution_v1.TabIndex = 205;
		this.Lbl_resolution_v1.Text = "Résolution";
		// 
		// Pic_voie1
		// 
		this.Pic_voie1.Location = new System.Drawing.Point(0, 0);
		this.Pic_voie1.Name = "Pic_voie1";
		this.Pic_voie1.Size = new System.Drawing.Size(15, 15);
		this.Pic_voie1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.Pic_voie1.TabIndex = 207;
		this.Pic_voie1.TabStop = false;
		this.Pic_voie1.Click += new System.EventHandler(this.Pic_voie1_Click);
		// 
		// Lbl_voie1
		// 
		this.Lbl_voie1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.Lbl_voie1.Location = new System.Drawing.Point(0, 0);
		this.Lbl_voie1.Name = "Lbl_voie1";
		this.Lbl_voie1.Size = new System.Drawing.Size(227, 15);
		this.Lbl_voie1.TabIndex = 208;
		this.Lbl_voie1.Text = "Entrée voie 1";
		this.Lbl_voie1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// Lbl_type_entree
		// 
		this.Lbl_type_entree.Location = new System.Drawing.Point(3, 18);
		this.Lbl_type_entree.Name = "Lbl_type_entree";
		this.Lbl_type_entree.Size = new System.Drawing.Size(100, 18);
		this.Lbl_type_entree.TabIndex = 209;
		this.Lbl_type_entree.Text = "Type d\'entrée";
		// 
		// Lbl_capteur_RTD_v1
		// 
		this.Lbl_capteur_RTD_v1.Location = new System.Drawing.Point(3, 36);
		this.Lbl_capteur_RTD_v1.Name = "Lbl_capteur_RTD_v1";
		this.Lbl_capteur_RTD_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_capteur_RTD_v1.TabIndex = 212;
		this.Lbl_capteur_RTD_v1.Text = "Capteur";
		// 
		// Lbl_capteur_TC_v1
		// 
		this.Lbl_capteur_TC_v1.Location = new System.Drawing.Point(3, 36);
		this.Lbl_capteur_TC_v1.Name = "Lbl_capteur_TC_v1";
		this.Lbl_capteur_TC_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_capteur_TC_v1.TabIndex = 213;
		this.Lbl_capteur_TC_v1.Text = "Capteur";
		// 
		// Lbl_calibre_tension_v1
		// 
		this.Lbl_calibre_tension_v1.Location = new System.Drawing.Point(3, 36);
		this.Lbl_calibre_tension_v1.Name = "Lbl_calibre_tension_v1";
		this.Lbl_calibre_tension_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_calibre_tension_v1.TabIndex = 214;
		this.Lbl_calibre_tension_v1.Text = "Calibre";
		// 
		// Chx_segment
		// 
		this.Chx_segment.Location = new System.Drawing.Point(168, 72);
		this.Chx_segment.Name = "Chx_segment";
		this.Chx_segment.Size = new System.Drawing.Size(59, 18);
		this.Chx_segment.TabIndex = 121;
		this.Chx_segment.TabStop = true;
		this.Chx_segment.Text = ".....";
		this.Chx_segment.Click += new System.EventHandler(this.Chx_segment_Click);
		// 
		// Lbl_affichage_v1
		// 
		this.Lbl_affichage_v1.Location = new System.Drawing.Point(3, 108);
		this.Lbl_affichage_v1.Name = "Lbl_affichage_v1";
		this.Lbl_affichage_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_affichage_v1.TabIndex = 215;
		this.Lbl_affichage_v1.Text = "Affichage";
		// 
		// Chx_debut_affichage_v1
		// 
		this.Chx_debut_affichage_v1.Location = new System.Drawing.Point(108, 108);
		this.Chx_debut_affichage_v1.Name = "Chx_debut_affichage_v1";
		this.Chx_debut_affichage_v1.Size = new System.Drawing.Size(59, 18);
		this.Chx_debut_affichage_v1.TabIndex = 115;
		this.Chx_debut_affichage_v1.Tag = "40";
		this.Chx_debut_affichage_v1.Click += new System.EventHandler(this.Chx_debut_affichage_v1_Click);
		// 
		// Lbl_point_v1
		// 
		this.Lbl_point_v1.Location = new System.Drawing.Point(3, 90);
		this.Lbl_point_v1.Name = "Lbl_point_v1";
		this.Lbl_point_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_point_v1.TabIndex = 216;
		this.Lbl_point_v1.Text = "Point";
		// 
		// Lbl_fonction
		// 
		this.Lbl_fonction.Location = new System.Drawing.Point(3, 72);
		this.Lbl_fonction.Name = "Lbl_fonction";
		this.Lbl_fonction.Size = new System.Drawing.Size(100, 18);
		this.Lbl_fonction.TabIndex = 217;
		this.Lbl_fonction.Text = "Fonction";
		// 
		// Lbl_unite
		// 
		this.Lbl_unite.Location = new System.Drawing.Point(3, 90);
		this.Lbl_unite.Name = "Lbl_unite";
		this.Lbl_unite.Size = new System.Drawing.Size(100, 18);
		this.Lbl_unite.TabIndex = 218;
		this.Lbl_unite.Text = "Unité";
		// 
		// Lbl_csf
		// 
		this.Lbl_csf.Location = new System.Drawing.Point(3, 144);
		this.Lbl_csf.Name = "Lbl_csf";
		this.Lbl_csf.Size = new System.Drawing.Size(100, 18);
		this.Lbl_csf.TabIndex = 219;
		this.Lbl_csf.Text = "Type de C.S.F";
		// 
		// Chx_fonction
		// 
		this.Chx_fonction.Location = new System.Drawing.Point(108, 72);
		this.Chx_fonction.Name = "Chx_fonction";
		this.Chx_fonction.Size = new System.Drawing.Size(59, 18);
		this.Chx_fonction.TabIndex = 119;
		this.Chx_fonction.Tag = "25";
		this.Chx_fonction.Click += new System.EventHandler(this.Chx_fonction_Click);
		// 
		// Chx_cutoff_v1
		// 
		this.Chx_cutoff_v1.Location = new System.Drawing.Point(108, 144);
		this.Chx_cutoff_v1.Name = "Chx_cutoff_v1";
		this.Chx_cutoff_v1.Size = new System.Drawing.Size(30, 18);
		this.Chx_cutoff_v1.TabIndex = 118;
		this.Chx_cutoff_v1.Tag = "30";
		this.Chx_cutoff_v1.Click += new System.EventHandler(this.Chx_cutoff_v1_Click);
		// 
		// Chx_TC_SPEC_v1
		// 
		this.Chx_TC_SPEC_v1.AutoSize = true;
		this.Chx_TC_SPEC_v1.Location = new System.Drawing.Point(168, 36);
		this.Chx_TC_SPEC_v1.Name = "Chx_TC_SPEC_v1";
		this.Chx_TC_SPEC_v1.Size = new System.Drawing.Size(48, 13);
		this.Chx_TC_SPEC_v1.TabIndex = 220;
		this.Chx_TC_SPEC_v1.TabStop = true;
		this.Chx_TC_SPEC_v1.Tag = "24-2";
		this.Chx_TC_SPEC_v1.Text = "Couple J";
		this.Chx_TC_SPEC_v1.Visible = false;
		this.Chx_TC_SPEC_v1.Click += new System.EventHandler(this.Chx_TC_SPEC_v1_Click);
		// 
		// Chx_debut_entree_v1
		// 
		this.Chx_debut_entree_v1.Location = new System.Drawing.Point(108, 54);
		this.Chx_debut_entree_v1.Name = "Chx_debut_entree_v1";
		this.Chx_debut_entree_v1.Size = new System.Drawing.Size(59, 18);
		this.Chx_debut_entree_v1.TabIndex = 112;
		this.Chx_debut_entree_v1.Tag = "32";
		this.Chx_debut_entree_v1.Click += new System.EventHandler(this.Chx_debut_entree_v1_Click);
		// 
		// Chx_point_v1
		// 
		this.Chx_point_v1.Location = new System.Drawing.Point(108, 90);
		this.Chx_point_v1.Name = "Chx_point_v1";
		this.Chx_point_v1.Size = new System.Drawing.Size(111, 18);
		this.Chx_point_v1.TabIndex = 114;
		this.Chx_point_v1.Tag = "27";
		this.Chx_point_v1.Click += new System.EventHandler(this.Chx_point_v1_Click);
		// 
		// Chx_unite
		// 
		this.Chx_unite.Location = new System.Drawing.Point(108, 90);
		this.Chx_unite.Name = "Chx_unite";
		this.Chx_unite.Size = new System.Drawing.Size(111, 18);
		this.Chx_unite.TabIndex = 139;
		this.Chx_unite.Tag = "28";
		this.Chx_unite.Click += new System.EventHandler(this.Chx_unite_Click);
		// 
		// Chx_csf
		// 
		this.Chx_csf.Location = new System.Drawing.Point(108, 144);
		this.Chx_csf.Name = "Chx_csf";
		this.Chx_csf.Size = new System.Drawing.Size(117, 18);
		this.Chx_csf.TabIndex = 178;
		this.Chx_csf.Tag = "29";
		this.Chx_csf.Click += new System.EventHandler(this.Chx_csf_Click);
		// 
		// Chx_resolution_v1
		// 
		this.Chx_resolution_v1.Location = new System.Drawing.Point(108, 126);
		this.Chx_resolution_v1.Name = "Chx_resolution_v1";
		this.Chx_resolution_v1.Size = new System.Drawing.Size(111, 18);
		this.Chx_resolution_v1.TabIndex = 117;
		this.Chx_resolution_v1.Tag = "26";
		this.Chx_resolution_v1.Click += new System.EventHandler(this.Chx_resolution_v1_Click);
		// 
		// Lbl_calibre_freq
		// 
		this.Lbl_calibre_freq.Location = new System.Drawing.Point(3, 36);
		this.Lbl_calibre_freq.Name = "Lbl_calibre_freq";
		this.Lbl_calibre_freq.Size = new System.Drawing.Size(100, 18);
		this.Lbl_calibre_freq.TabIndex = 210;
		this.Lbl_calibre_freq.Text = "Calibre";
		// 
		// Lbl_calibre_courant_v1
		// 
		this.Lbl_calibre_courant_v1.Location = new System.Drawing.Point(3, 36);
		this.Lbl_calibre_courant_v1.Name = "Lbl_calibre_courant_v1";
		this.Lbl_calibre_courant_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_calibre_courant_v1.TabIndex = 210;
		this.Lbl_calibre_courant_v1.Text = "Calibre";
		// 
		// Lbl_capteur_resistance_v1
		// 
		this.Lbl_capteur_resistance_v1.Location = new System.Drawing.Point(3, 36);
		this.Lbl_capteur_resistance_v1.Name = "Lbl_capteur_resistance_v1";
		this.Lbl_capteur_resistance_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_capteur_resistance_v1.TabIndex = 211;
		this.Lbl_capteur_resistance_v1.Text = "Capteur";
		// 
		// Lbl_entree_v1
		// 
		this.Lbl_entree_v1.Location = new System.Drawing.Point(3, 54);
		this.Lbl_entree_v1.Name = "Lbl_entree_v1";
		this.Lbl_entree_v1.Size = new System.Drawing.Size(100, 18);
		this.Lbl_entree_v1.TabIndex = 206;
		this.Lbl_entree_v1.Text = "Valeurs d\'entrée";
		// 
		// Chx_type_entree
		// 
		this.Chx_type_entree.Location = new System.Drawing.Point(108, 18);
		this.Chx_type_entree.Name = "Chx_type_entree";
		this.Chx_type_entree.Size = new System.Drawing.Size(111, 18);
		this.Chx_type_entree.TabIndex = 110;
		this.Chx_type_entree.Tag = "19";
		this.Chx_type_entree.Click += new System.EventHandler(this.Chx_type_entree_Click);
		// 
		// Chx_calibre_courant_v1
		// 
		this.Chx_calibre_courant_v1.Location = new System.Drawing.Point(108, 36);
		this.Chx_calibre_courant_v1.Name = "Chx_calibre_courant_v1";
		this.Chx_calibre_courant_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_calibre_courant_v1.TabIndex = 111;
		this.Chx_calibre_courant_v1.Tag = "20";
		this.Chx_calibre_courant_v1.Click += new System.EventHandler(this.Chx_calibre_courant_v1_Click);
		// 
		// Chx_capteur_resistance_v1
		// 
		this.Chx_capteur_resistance_v1.Location = new System.Drawing.Point(108, 36);
		this.Chx_capteur_resistance_v1.Name = "Chx_capteur_resistance_v1";
		this.Chx_capteur_resistance_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_capteur_resistance_v1.TabIndex = 152;
		this.Chx_capteur_resistance_v1.Tag = "22";
		this.Chx_capteur_resistance_v1.Click += new System.EventHandler(this.Chx_capteur_resistance_v1_Click);
		// 
		// Chx_capteur_RTD_v1
		// 
		this.Chx_capteur_RTD_v1.Location = new System.Drawing.Point(108, 36);
		this.Chx_capteur_RTD_v1.Name = "Chx_capteur_RTD_v1";
		this.Chx_capteur_RTD_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_capteur_RTD_v1.TabIndex = 149;
		this.Chx_capteur_RTD_v1.Tag = "23";
		this.Chx_capteur_RTD_v1.Click += new System.EventHandler(this.Chx_capteur_RTD_v1_Click);
		// 
		// Chx_capteur_TC_v1
		// 
		this.Chx_capteur_TC_v1.AutoSize = true;
		this.Chx_capteur_TC_v1.Location = new System.Drawing.Point(108, 36);
		this.Chx_capteur_TC_v1.Name = "Chx_capteur_TC_v1";
		this.Chx_capteur_TC_v1.Size = new System.Drawing.Size(22, 13);
		this.Chx_capteur_TC_v1.TabIndex = 146;
		this.Chx_capteur_TC_v1.TabStop = true;
		this.Chx_capteur_TC_v1.Tag = "24-1";
		this.Chx_capteur_TC_v1.Text = "     ";
		this.Chx_capteur_TC_v1.Click += new System.EventHandler(this.Chx_capteur_TC_v1_Click);
		// 
		// Chx_calibre_tension_v1
		// 
		this.Chx_calibre_tension_v1.Location = new System.Drawing.Point(108, 36);
		this.Chx_calibre_tension_v1.Name = "Chx_calibre_tension_v1";
		this.Chx_calibre_tension_v1.Size = new System.Drawing.Size(116, 18);
		this.Chx_calibre_tension_v1.TabIndex = 143;
		this.Chx_calibre_tension_v1.Tag = "21";
		this.Chx_calibre_tension_v1.Click += new System.EventHandler(this.Chx_calibre_tension_v1_Click);
		// 
		// Chx_calibre_freq
		// 
		this.Chx_calibre_freq.AutoSize = true;
		this.Chx_calibre_freq.Location = new System.Drawing.Point(108, 36);
		this.Chx_calibre_freq.Name = "Chx_calibre_freq";
		this.Chx_calibre_freq.Size = new System.Drawing.Size(22, 13);
		this.Chx_calibre_freq.TabIndex = 146;
		this.Chx_calibre_freq.TabStop = true;
		this.Chx_calibre_freq.Tag = "";
		this.Chx_calibre_freq.Text = "     ";
		this.Chx_calibre_freq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_freq_LinkClicked);
		// 
		// Pnl_voie2
		// 
		this.Pnl_voie2.BackColor = System.Drawing.Color.Cornsilk;
		this.Pnl_voie2.Controls.Add(this.Slash_entree_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_fin_entree_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_debut_entree_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_entree_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_capteur_RTD_v2);
		this.Pnl_voie2.Controls.Add(this.Btn_offsetauto_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_offset_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_offset_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_filtre_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_filtre_v2);
		this.Pnl_voie2.Controls.Add(this.Slash_cutoff_v2);
		this.Pnl_voie2.Controls.Add(this.Slash_affichage_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_valeur_cutoff_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_cutoff_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_resolution_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_fin_affichage_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_debut_affichage_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_point_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_cutoff_v2);
		this.Pnl_voie2.Controls.Add(this.Pic_voie2);
		this.Pnl_voie2.Controls.Add(this.Lbl_voie2);
		this.Pnl_voie2.Controls.Add(this.Lbl_point_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_affichage_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_resolution_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_calibre_v2);
		this.Pnl_voie2.Controls.Add(this.Lbl_info_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_capteur_RTD_v2);
		this.Pnl_voie2.Controls.Add(this.Chx_calibre_v2);
		this.Pnl_voie2.Location = new System.Drawing.Point(243, 489);
		this.Pnl_voie2.Name = "Pnl_voie2";
		this.Pnl_voie2.Size = new System.Drawing.Size(227, 147);
		this.Pnl_voie2.TabIndex = 17;
		this.Pnl_voie2.Visible = false;
		// 
		// Slash_entree_v2
		// 
		this.Slash_entree_v2.Location = new System.Drawing.Point(158, 36);
		this.Slash_entree_v2.Name = "Slash_entree_v2";
		this.Slash_entree_v2.Size = new System.Drawing.Size(8, 18);
		this.Slash_entree_v2.TabIndex = 217;
		this.Slash_entree_v2.Text = "/";
		this.Slash_entree_v2.Visible = false;
		// 
		// Chx_fin_entree_v2
		// 
		this.Chx_fin_entree_v2.Location = new System.Drawing.Point(168, 36);
		this.Chx_fin_entree_v2.Name = "Chx_fin_entree_v2";
		this.Chx_fin_entree_v2.Size = new System.Drawing.Size(59, 18);
		this.Chx_fin_entree_v2.TabIndex = 219;
		this.Chx_fin_entree_v2.Tag = "70";
		this.Chx_fin_entree_v2.Visible = false;
		this.Chx_fin_entree_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_entree_v2_LinkClicked);
		// 
		// Chx_debut_entree_v2
		// 
		this.Chx_debut_entree_v2.Location = new System.Drawing.Point(108, 36);
		this.Chx_debut_entree_v2.Name = "Chx_debut_entree_v2";
		this.Chx_debut_entree_v2.Size = new System.Drawing.Size(59, 18);
		this.Chx_debut_entree_v2.TabIndex = 218;
		this.Chx_debut_entree_v2.Tag = "66";
		this.Chx_debut_entree_v2.Visible = false;
		this.Chx_debut_entree_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_entree_v2_LinkClicked);
		// 
		// Lbl_entree_v2
		// 
		this.Lbl_entree_v2.Location = new System.Drawing.Point(3, 36);
		this.Lbl_entree_v2.Name = "Lbl_entree_v2";
		this.Lbl_entree_v2.Size = new System.Drawing.Size(100, 18);
		this.Lbl_entree_v2.TabIndex = 220;
		this.Lbl_entree_v2.Text = "Valeurs d\'entrée";
		this.Lbl_entree_v2.Visible = false;
		// 
		// Lbl_capteur_RTD_v2
		// 
		this.Lbl_capteur_RTD_v2.Location = new System.Drawing.Point(3, 18);
		this.Lbl_capteur_RTD_v2.Name = "Lbl_capteur_RTD_v2";
		this.Lbl_capteur_RTD_v2.Size = new System.Drawing.Size(100, 18);
		this.Lbl_capteur_RTD_v2.TabIndex = 216;
		this.Lbl_capteur_RTD_v2.Text = "Capteur";
		this.Lbl_capteur_RTD_v2.Visible = false;
		// 
		// Btn_offsetauto_v2
		// 
		this.Btn_offsetauto_v2.AutoSize = true;
		this.Btn_offsetauto_v2.Location = new System.Drawing.Point(157, 121);
		this.Btn_offsetauto_v2.Name = "Btn_offsetauto_v2";
		this.Btn_offsetauto_v2.Size = new System.Drawing.Size(67, 23);
		this.Btn_offsetauto_v2.TabIndex = 202;
		this.Btn_offsetauto_v2.Text = "Tarage";
		this.Btn_offsetauto_v2.UseVisualStyleBackColor = true;
		this.Btn_offsetauto_v2.Click += new System.EventHandler(this.Btn_offsetauto_v2_Click);
		// 
		// Chx_offset_v2
		// 
		this.Chx_offset_v2.Location = new System.Drawing.Point(108, 126);
		this.Chx_offset_v2.Name = "Chx_offset_v2";
		this.Chx_offset_v2.Size = new System.Drawing.Size(116, 18);
		this.Chx_offset_v2.TabIndex = 201;
		this.Chx_offset_v2.Tag = "86";
		this.Chx_offset_v2.Click += new System.EventHandler(this.Chx_offset_v2_Click);
		// 
		// Lbl_offset_v2
		// 
		this.Lbl_offset_v2.Location = new System.Drawing.Point(3, 126);
		this.Lbl_offset_v2.Name = "Lbl_offset_v2";
		this.Lbl_offset_v2.Size = new System.Drawing.Size(100, 18);
		this.Lbl_offset_v2.TabIndex = 203;
		this.Lbl_offset_v2.Text = "Offset";
		// 
		// Chx_filtre_v2
		// 
		this.Chx_filtre_v2.Location = new System.Drawing.Point(108, 108);
		this.Chx_filtre_v2.Name = "Chx_filtre_v2";
		this.Chx_filtre_v2.Size = new System.Drawing.Size(116, 18);
		this.Chx_filtre_v2.TabIndex = 156;
		this.Chx_filtre_v2.Tag = "64";
		this.Chx_filtre_v2.Click += new System.EventHandler(this.Chx_filtre_v2_Click);
		// 
		// Lbl_filtre_v2
		// 
		this.Lbl_filtre_v2.Location = new System.Drawing.Point(3, 108);
		this.Lbl_filtre_v2.Name = "Lbl_filtre_v2";
		this.Lbl_filtre_v2.Size = new System.Drawing.Size(100, 18);
		this.Lbl_filtre_v2.TabIndex = 204;
		this.Lbl_filtre_v2.Text = "Filtre numérique";
		// 
		// Slash_cutoff_v2
		// 
		this.Slash_cutoff_v2.Location = new System.Drawing.Point(158, 90);
		this.Slash_cutoff_v2.Name = "Slash_cutoff_v2";
		this.Slash_cutoff_v2.Size = new System.Drawing.Size(8, 18);
		this.Slash_cutoff_v2.TabIndex = 205;
		this.Slash_cutoff_v2.Text = ":";
		// 
		// Slash_affichage_v2
		// 
		this.Slash_affichage_v2.Location = new System.Drawing.Point(158, 54);
		this.Slash_affichage_v2.Name = "Slash_affichage_v2";
		this.Slash_affichage_v2.Size = new System.Drawing.Size(8, 18);
		this.Slash_affichage_v2.TabIndex = 206;
		this.Slash_affichage_v2.Text = "/";
		// 
		// Chx_valeur_cutoff_v2
		// 
		this.Chx_valeur_cutoff_v2.Location = new System.Drawing.Point(168, 90);
		this.Chx_valeur_cutoff_v2.Name = "Chx_valeur_cutoff_v2";
		this.Chx_valeur_cutoff_v2.Size = new System.Drawing.Size(59, 18);
		this.Chx_valeur_cutoff_v2.TabIndex = 120;
		this.Chx_valeur_cutoff_v2.Tag = "82";
		this.Chx_valeur_cutoff_v2.Click += new System.EventHandler(this.Chx_valeur_cutoff_v2_Click);
		// 
		// Chx_cutoff_v2
		// 
		this.Chx_cutoff_v2.Location = new System.Drawing.Point(108, 90);
		this.Chx_cutoff_v2.Name = "Chx_cutoff_v2";
		this.Chx_cutoff_v2.Size = new System.Drawing.Size(30, 18);
		this.Chx_cutoff_v2.TabIndex = 118;
		this.Chx_cutoff_v2.Tag = "63";
		this.Chx_cutoff_v2.Click += new System.EventHandler(this.Chx_cutoff_v2_Click);
		// 
		// Chx_resolution_v2
		// 
		this.Chx_resolution_v2.Location = new System.Drawing.Point(108, 72);
		this.Chx_resolution_v2.Name = "Chx_resolution_v2";
		this.Chx_resolution_v2.Size = new System.Drawing.Size(111, 18);
		this.Chx_resolution_v2.TabIndex = 117;
		this.Chx_resolution_v2.Tag = "62";
		this.Chx_resolution_v2.Click += new System.EventHandler(this.Chx_resolution_v2_Click);
		// 
		// Chx_fin_affichage_v2
		// 
		this.Chx_fin_affichage_v2.Location = new System.Drawing.Point(168, 54);
		this.Chx_fin_affichage_v2.Name = "Chx_fin_affichage_v2";
		this.Chx_fin_affichage_v2.Size = new System.Drawing.Size(59, 18);
		this.Chx_fin_affichage_v2.TabIndex = 116;
		this.Chx_fin_affichage_v2.Tag = "78";
		this.Chx_fin_affichage_v2.Click += new System.EventHandler(this.Chx_fin_affichage_v2_Click);
		// 
		// Chx_debut_affichage_v2
		// 
		this.Chx_debut_affichage_v2.Location = new System.Drawing.Point(108, 54);
		this.Chx_debut_affichage_v2.Name = "Chx_debut_affichage_v2";
		this.Chx_debut_affichage_v2.Size = new System.Drawing.Size(59, 18);
		this.Chx_debut_affichage_v2.TabIndex = 115;
		this.Chx_debut_affichage_v2.Tag = "74";
		this.Chx_debut_affichage_v2.Click += new System.EventHandler(this.Chx_debut_affichage_v2_Click);
		// 
		// Chx_point_v2
		// 
		this.Chx_point_v2.Location = new System.Drawing.Point(108, 36);
		this.Chx_point_v2.Name = "Chx_point_v2";
		this.Chx_point_v2.Size = new System.Drawing.Size(111, 18);
		this.Chx_point_v2.TabIndex = 114;
		this.Chx_point_v2.Tag = "61";
		this.Chx_point_v2.Click += new System.EventHandler(this.Chx_point_v2_Click);
		// 
		// Lbl_cutoff_v2
		// 
		this.Lbl_cutoff_v2.Location = new System.Drawing.Point(3, 90);
		this.Lbl_cutoff_v2.Name = "Lbl_cutoff_v2";
		this.Lbl_cutoff_v2.Size = new System.Drawing.Size(100, 18);
		this.Lbl_cutoff_v2.TabIndex = 207;
		this.Lbl_cutoff_v2.Text = "Cutoff";
		// 
		// Pic_voie2
		// 
		this.Pic_voie2.Location = new System.Drawing.Point(0, 0);
		this.Pic_voie2.Name = "Pic_voie2";
		this.Pic_voie2.Size = new System.Drawing.Size(15, 15);
		this.Pic_voie2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.Pic_voie2.TabIndex = 208;
		this.Pic_voie2.TabStop = false;
	}
}
}
