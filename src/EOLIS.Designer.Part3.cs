/*
 * Sets layout, fonts and click handlers for the channel, alarm and toolbar controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class EOLIS : Form
    {
        /// <summary>
        /// Every control field must already exist, since none is created here.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EOLIS));
            this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_format);
            this.Pnl_mes_voie3.Controls.Add(this.Btn_v3_acquit);
            this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_format);
            this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_min);
            this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_max);
            this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_max);
            this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_min);
            this.Pnl_mes_voie3.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mes_voie3.Name = "Pnl_mes_voie3";
            this.Pnl_mes_voie3.Size = new System.Drawing.Size(190, 130);
            this.Pnl_mes_voie3.TabIndex = 25;
            // 
            // Chx_Pmoy_unite
            // 
            this.Chx_Pmoy_unite.AutoSize = true;
            this.Chx_Pmoy_unite.ForeColor = System.Drawing.Color.White;
            this.Chx_Pmoy_unite.Location = new System.Drawing.Point(159, 53);
            this.Chx_Pmoy_unite.Name = "Chx_Pmoy_unite";
            this.Chx_Pmoy_unite.Size = new System.Drawing.Size(18, 13);
            this.Chx_Pmoy_unite.TabIndex = 142;
            this.Chx_Pmoy_unite.Text = "W";
            this.Chx_Pmoy_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Chx_Pmoy_unite.Visible = false;
            // 
            // Chx_Pmoy
            // 
            this.Chx_Pmoy.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_Pmoy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_Pmoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_Pmoy.ForeColor = System.Drawing.Color.White;
            this.Chx_Pmoy.Location = new System.Drawing.Point(86, 48);
            this.Chx_Pmoy.Name = "Chx_Pmoy";
            this.Chx_Pmoy.Size = new System.Drawing.Size(73, 21);
            this.Chx_Pmoy.TabIndex = 140;
            this.Chx_Pmoy.Text = "00000.";
            this.Chx_Pmoy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Chx_Pmoy.Visible = false;
            // 
            // Lbl_Pmoy
            // 
            this.Lbl_Pmoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Pmoy.ForeColor = System.Drawing.Color.White;
            this.Lbl_Pmoy.Location = new System.Drawing.Point(5, 52);
            this.Lbl_Pmoy.Name = "Lbl_Pmoy";
            this.Lbl_Pmoy.Size = new System.Drawing.Size(73, 13);
            this.Lbl_Pmoy.TabIndex = 141;
            this.Lbl_Pmoy.Text = "P moy";
            this.Lbl_Pmoy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pmoy.Visible = false;
            // 
            // Lbl_mes_v3_format
            // 
            this.Lbl_mes_v3_format.AutoSize = true;
            this.Lbl_mes_v3_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mes_v3_format.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_v3_format.Location = new System.Drawing.Point(3, 7);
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
            this.Btn_v3_acquit.Location = new System.Drawing.Point(162, 91);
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
            this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_max);
            this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_min);
            this.Pnl_mes_voie2.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mes_voie2.Name = "Pnl_mes_voie2";
            this.Pnl_mes_voie2.Size = new System.Drawing.Size(190, 130);
            this.Pnl_mes_voie2.TabIndex = 23;
            // 
            // Chx_mes_v2_unite
            // 
            this.Chx_mes_v2_unite.AutoSize = true;
            this.Chx_mes_v2_unite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chx_mes_v2_unite.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_v2_unite.Location = new System.Drawing.Point(159, 53);
            this.Chx_mes_v2_unite.Name = "Chx_mes_v2_unite";
            this.Chx_mes_v2_unite.Size = new System.Drawing.Size(22, 13);
            this.Chx_mes_v2_unite.TabIndex = 140;
            this.Chx_mes_v2_unite.Text = "mA";
            this.Chx_mes_v2_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Chx_mes_v2_phy
            // 
            this.Chx_mes_v2_phy.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_mes_v2_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_mes_v2_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_v2_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_v2_format.Location = new System.Drawing.Point(3, 7);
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
            this.Btn_v2_acquit.Location = new System.Drawing.Point(162, 91);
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
            this.Chx_mes_v2_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Chx_mes_v2_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Chx_mes_v2_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_mes_v2_max.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_v2_max.Location = new System.Drawing.Point(86, 102);
            this.Chx_mes_v2_max.Name = "Chx_mes_v2_max";
            this.Chx_mes_v2_max.Size = new System.Drawing.Size(73, 21);
            this.Chx_mes_v2_max.TabIndex = 124;
            this.Chx_mes_v2_max.Text = "00000.";
            this.Chx_mes_v2_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // Pnl_mes_alarm
            // 
            this.Pnl_mes_alarm.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mes_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL4);
            this.Pnl_mes_alarm.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mes_alarm.Name = "Pnl_mes_alarm";
            this.Pnl_mes_alarm.Size = new System.Drawing.Size(190, 130);
            this.Pnl_mes_alarm.TabIndex = 24;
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
            this.Bar_under_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL3.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL3.Name = "Bar_under_AL3";
            this.Bar_under_AL3.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL3.TabIndex = 170;
            // 
            // Lbl_mes_seuil1_AL3
            // 
            this.Lbl_mes_seuil1_AL3.AutoSize = true;
            this.Lbl_mes_seuil1_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_seuil2_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Bar_under_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL2.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL2.Name = "Bar_under_AL2";
            this.Bar_under_AL2.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL2.TabIndex = 170;
            // 
            // Lbl_mes_seuil1_AL2
            // 
            this.Lbl_mes_seuil1_AL2.AutoSize = true;
            this.Lbl_mes_seuil1_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_seuil2_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_seuil1_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_seuil2_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Bar_under_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_etat_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_etat_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_etat_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_etat_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_etat_AL1.ForeColor = System.Drawing.Color.White;
            this.Lbl_etat_AL1.Location = new System.Drawing.Point(24, 20);
            this.Lbl_etat_AL1.Name = "Lbl_etat_AL1";
            this.Lbl_etat_AL1.Size = new System.Drawing.Size(16, 16);
            this.Lbl_etat_AL1.TabIndex = 132;
            this.Lbl_etat_AL1.Text = "1";
            this.Lbl_etat_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.Bar_under_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL4.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL4.Name = "Bar_under_AL4";
            this.Bar_under_AL4.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL4.TabIndex = 170;
            // 
            // Lbl_mes_seuil1_AL4
            // 
            this.Lbl_mes_seuil1_AL4.AutoSize = true;
            this.Lbl_mes_seuil1_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Lbl_mes_seuil2_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Pnl_voie1.Controls.Add(this.Chx_type_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_resolution_v1);
            this.Pnl_voie1.Controls.Add(this.Pic_voie1);
            this.Pnl_voie1.Controls.Add(this.Lbl_voie1);
            this.Pnl_voie1.Controls.Add(this.Lbl_type_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_segment_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_debut_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_fonction_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_unite_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_fonction_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_debut_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_resolution_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_calibre_courant_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_calibre_tension_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_capteur_RTD_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_calibre_tension_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_point_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_point_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_calibre_courant_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_capteur_RTD_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_unite_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_fin_entree_v1);
            this.Pnl_voie1.Location = new System.Drawing.Point(10, 481);
            this.Pnl_voie1.Name = "Pnl_voie1";
            this.Pnl_voie1.Size = new System.Drawing.Size(227, 203);
            this.Pnl_voie1.TabIndex = 5;
            this.Pnl_voie1.Visible = false;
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
            // Chx_type_entree_v1
            // 
            this.Chx_type_entree_v1.Location = new System.Drawing.Point(108, 18);
            this.Chx_type_entree_v1.Name = "Chx_type_entree_v1";
            this.Chx_type_entree_v1.Size = new System.Drawing.Size(111, 18);
            this.Chx_type_entree_v1.TabIndex = 110;
            this.Chx_type_entree_v1.Tag = "19";
            this.Chx_type_entree_v1.Click += new System.EventHandler(this.Chx_type_entree_v1_Click);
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
            // Lbl_type_entree_v1
            // 
            this.Lbl_type_entree_v1.Location = new System.Drawing.Point(3, 18);
            this.Lbl_type_entree_v1.Name = "Lbl_type_entree_v1";
            this.Lbl_type_entree_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_type_entree_v1.TabIndex = 209;
            this.Lbl_type_entree_v1.Text = "Type d\'entrée";
            // 
            // Chx_segment_v1
            // 
            this.Chx_segment_v1.Location = new System.Drawing.Point(168, 72);
            this.Chx_segment_v1.Name = "Chx_segment_v1";
            this.Chx_segment_v1.Size = new System.Drawing.Size(59, 18);
            this.Chx_segment_v1.TabIndex = 121;
            ((System.Windows.Forms.Label)(this.Chx_segment_v1)).TabStop = true;
            this.Chx_segment_v1.Text = ".....";
            this.Chx_segment_v1.Click += new System.EventHandler(this.Chx_segment_Click);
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
            // Lbl_fonction_v1
            // 
            this.Lbl_fonction_v1.Location = new System.Drawing.Point(3, 72);
            this.Lbl_fonction_v1.Name = "Lbl_fonction_v1";
            this.Lbl_fonction_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_fonction_v1.TabIndex = 217;
            this.Lbl_fonction_v1.Text = "Fonction";
            // 
            // Lbl_unite_v1
            // 
            this.Lbl_unite_v1.Location = new System.Drawing.Point(3, 90);
            this.Lbl_unite_v1.Name = "Lbl_unite_v1";
            this.Lbl_unite_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_unite_v1.TabIndex = 218;
            this.Lbl_unite_v1.Text = "Unité";
            // 
            // Chx_fonction_v1
            // 
            this.Chx_fonction_v1.Location = new System.Drawing.Point(108, 72);
            this.Chx_fonction_v1.Name = "Chx_fonction_v1";
            this.Chx_fonction_v1.Size = new System.Drawing.Size(59, 18);
            this.Chx_fonction_v1.TabIndex = 119;
            this.Chx_fonction_v1.Tag = "25";
            this.Chx_fonction_v1.Click += new System.EventHandler(this.Chx_fonction_Click);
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
            // Chx_debut_entree_v1
            // 
            this.Chx_debut_entree_v1.Location = new System.Drawing.Point(108, 54);
            this.Chx_debut_entree_v1.Name = "Chx_debut_entree_v1";
            this.Chx_debut_entree_v1.Size = new System.Drawing.Size(59, 18);
            this.Chx_debut_entree_v1.TabIndex = 112;
            this.Chx_debut_entree_v1.Tag = "32";
            this.Chx_debut_entree_v1.Click += new System.EventHandler(this.Chx_debut_entree_v1_Click);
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
            // Lbl_calibre_courant_v1
            // 
            this.Lbl_calibre_courant_v1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_courant_v1.Name = "Lbl_calibre_courant_v1";
            this.Lbl_calibre_courant_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_calibre_courant_v1.TabIndex = 210;
            this.Lbl_calibre_courant_v1.Text = "Calibre";
            // 
            // Lbl_entree_v1
            // 
            this.Lbl_entree_v1.Location = new System.Drawing.Point(3, 54);
            this.Lbl_entree_v1.Name = "Lbl_entree_v1";
            this.Lbl_entree_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_entree_v1.TabIndex = 206;
            this.Lbl_entree_v1.Text = "Valeurs d\'entrée";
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
            // Lbl_capteur_RTD_v1
            // 
            this.Lbl_capteur_RTD_v1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_capteur_RTD_v1.Name = "Lbl_capteur_RTD_v1";
            this.Lbl_capteur_RTD_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_capteur_RTD_v1.TabIndex = 212;
            this.Lbl_capteur_RTD_v1.Text = "Capteur";
            // 
            // Lbl_calibre_tension_v1
            // 
            this.Lbl_calibre_tension_v1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_tension_v1.Name = "Lbl_calibre_tension_v1";
            this.Lbl_calibre_tension_v1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_calibre_tension_v1.TabIndex = 214;
            this.Lbl_calibre_tension_v1.Text = "Calibre";
            // 
            // Lbl_point_v1
            // 
            this.Lbl_point_v1.Location = new System.Drawing.Point(3, 90);
            this.Lbl_point_v1.Name = "Lbl_point_v1";
            this.Lbl_point_v1.Size = new System.Drawing.Size(100, 18);
        }
    }
}
