/*
 * Nests and styles the measurement, alarm, simulation and toolbar controls, and wires their click
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;

namespace SETLINE
{
    public partial class XALIS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assumes every referenced control was already constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SETLINE.XALIS));
            this.Pnl_mesures.Controls.Add(this.Lbl_alarmes);
            this.Pnl_mesures.Controls.Add(this.Chx_AL1);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
            this.Pnl_mesures.Controls.Add(this.Pnl_mes_alarm);
            this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
            this.Pnl_mesures.Controls.Add(this.Pnl_mes_SA);
            this.Pnl_mesures.Controls.Add(this.Pnl_simul_v);
            this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie1);
            this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mesures.Name = "Pnl_mesures";
            this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
            this.Pnl_mesures.TabIndex = 21;
            // Bar_mes_up1
            this.Bar_mes_up1.BackColor = System.Drawing.Color.White;
            this.Bar_mes_up1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_mes_up1.Location = new System.Drawing.Point(211, 31);
            this.Bar_mes_up1.Name = "Bar_mes_up1";
            this.Bar_mes_up1.Size = new System.Drawing.Size(13, 29);
            this.Bar_mes_up1.TabIndex = 168;
            // Bar_mes_down1
            this.Bar_mes_down1.BackColor = System.Drawing.Color.LightGreen;
            this.Bar_mes_down1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_mes_down1.Location = new System.Drawing.Point(211, 59);
            this.Bar_mes_down1.Name = "Bar_mes_down1";
            this.Bar_mes_down1.Size = new System.Drawing.Size(13, 29);
            this.Bar_mes_down1.TabIndex = 166;
            // Btn_AL_acquit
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
            // Lbl_mes_mini_3
            this.Lbl_mes_mini_3.AutoSize = true;
            this.Lbl_mes_mini_3.BackColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_mes_mini_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_mini_3.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_mini_3.Location = new System.Drawing.Point(210, 142);
            this.Lbl_mes_mini_3.Name = "Lbl_mes_mini_3";
            this.Lbl_mes_mini_3.Size = new System.Drawing.Size(18, 12);
            this.Lbl_mes_mini_3.TabIndex = 134;
            this.Lbl_mes_mini_3.Text = "SA";
            this.Lbl_mes_mini_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Btn_page_mesure_prec
            this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
            this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_prec.Location = new System.Drawing.Point(192, -1);
            this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
            this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_prec.TabIndex = 3;
            this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
            // Chx_AL4
            this.Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL4.ForeColor = System.Drawing.Color.White;
            this.Chx_AL4.Location = new System.Drawing.Point(155, 136);
            this.Chx_AL4.Name = "Chx_AL4";
            this.Chx_AL4.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL4.TabIndex = 131;
            this.Chx_AL4.Text = "4";
            this.Chx_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL4.Visible = false;
            // Chx_AL3
            this.Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL3.ForeColor = System.Drawing.Color.White;
            this.Chx_AL3.Location = new System.Drawing.Point(130, 136);
            this.Chx_AL3.Name = "Chx_AL3";
            this.Chx_AL3.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL3.TabIndex = 130;
            this.Chx_AL3.Text = "3";
            this.Chx_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL3.Visible = false;
            // Chx_AL2
            this.Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL2.ForeColor = System.Drawing.Color.White;
            this.Chx_AL2.Location = new System.Drawing.Point(105, 136);
            this.Chx_AL2.Name = "Chx_AL2";
            this.Chx_AL2.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL2.TabIndex = 129;
            this.Chx_AL2.Text = "2";
            this.Chx_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL2.Visible = false;
            // Lbl_alarmes
            this.Lbl_alarmes.AutoSize = true;
            this.Lbl_alarmes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_alarmes.ForeColor = System.Drawing.Color.White;
            this.Lbl_alarmes.Location = new System.Drawing.Point(24, 140);
            this.Lbl_alarmes.Name = "Lbl_alarmes";
            this.Lbl_alarmes.Size = new System.Drawing.Size(52, 12);
            this.Lbl_alarmes.TabIndex = 128;
            this.Lbl_alarmes.Text = "A l a r m e s";
            this.Lbl_alarmes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Lbl_alarmes.Visible = false;
            // Chx_AL1
            this.Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL1.ForeColor = System.Drawing.Color.White;
            this.Chx_AL1.Location = new System.Drawing.Point(80, 136);
            this.Chx_AL1.Name = "Chx_AL1";
            this.Chx_AL1.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL1.TabIndex = 127;
            this.Chx_AL1.Text = "1";
            this.Chx_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL1.Visible = false;
            // Btn_page_mesure_suiv
            this.Btn_page_mesure_suiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_suiv.BackgroundImage")));
            this.Btn_page_mesure_suiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(218, -1);
            this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
            this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_suiv.TabIndex = 2;
            this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
            // Pnl_mes_alarm
            this.Pnl_mes_alarm.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mes_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL4);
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
            this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL3);
            this.Pnl_mes_alarm.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mes_alarm.Name = "Pnl_mes_alarm";
            this.Pnl_mes_alarm.Size = new System.Drawing.Size(190, 130);
            this.Pnl_mes_alarm.TabIndex = 24;
            // Pnl_mes_AL4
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
            // Lbl_affect_AL4
            this.Lbl_affect_AL4.BackColor = System.Drawing.Color.Gainsboro;
            this.Lbl_affect_AL4.Location = new System.Drawing.Point(38, 1);
            this.Lbl_affect_AL4.Name = "Lbl_affect_AL4";
            this.Lbl_affect_AL4.Size = new System.Drawing.Size(1, 12);
            this.Lbl_affect_AL4.TabIndex = 172;
            // Bar_under_AL4
            this.Bar_under_AL4.BackColor = System.Drawing.Color.White;
            this.Bar_under_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_under_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL4.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL4.Name = "Bar_under_AL4";
            this.Bar_under_AL4.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL4.TabIndex = 170;
            // Lbl_mes_seuil1_AL4
            this.Lbl_mes_seuil1_AL4.AutoSize = true;
            this.Lbl_mes_seuil1_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil1_AL4.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil1_AL4.Location = new System.Drawing.Point(12, 12);
            this.Lbl_mes_seuil1_AL4.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil1_AL4.Name = "Lbl_mes_seuil1_AL4";
            this.Lbl_mes_seuil1_AL4.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil1_AL4.TabIndex = 21;
            this.Lbl_mes_seuil1_AL4.Text = "99999.";
            // Lbl_mes_seuil2_AL4
            this.Lbl_mes_seuil2_AL4.AutoSize = true;
            this.Lbl_mes_seuil2_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil2_AL4.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil2_AL4.Location = new System.Drawing.Point(63, 12);
            this.Lbl_mes_seuil2_AL4.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil2_AL4.Name = "Lbl_mes_seuil2_AL4";
            this.Lbl_mes_seuil2_AL4.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil2_AL4.TabIndex = 173;
            this.Lbl_mes_seuil2_AL4.Text = "99999.";
            // Bar_upper_AL4
            this.Bar_upper_AL4.BackColor = System.Drawing.Color.White;
            this.Bar_upper_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_upper_AL4.Location = new System.Drawing.Point(65, 2);
            this.Bar_upper_AL4.Name = "Bar_upper_AL4";
            this.Bar_upper_AL4.Size = new System.Drawing.Size(29, 10);
            this.Bar_upper_AL4.TabIndex = 171;
            // Bar_AL4
            this.Bar_AL4.BackColor = System.Drawing.Color.Firebrick;
            this.Bar_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_AL4.Location = new System.Drawing.Point(31, 2);
            this.Bar_AL4.Name = "Bar_AL4";
            this.Bar_AL4.Size = new System.Drawing.Size(35, 10);
            this.Bar_AL4.TabIndex = 169;
            // Pnl_mes_AL2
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
            // Lbl_affect_AL2
            this.Lbl_affect_AL2.BackColor = System.Drawing.Color.Gainsboro;
            this.Lbl_affect_AL2.Location = new System.Drawing.Point(38, 1);
            this.Lbl_affect_AL2.Name = "Lbl_affect_AL2";
            this.Lbl_affect_AL2.Size = new System.Drawing.Size(1, 12);
            this.Lbl_affect_AL2.TabIndex = 172;
            // Bar_under_AL2
            this.Bar_under_AL2.BackColor = System.Drawing.Color.White;
            this.Bar_under_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_under_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL2.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL2.Name = "Bar_under_AL2";
            this.Bar_under_AL2.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL2.TabIndex = 170;
            // Lbl_mes_seuil1_AL2
            this.Lbl_mes_seuil1_AL2.AutoSize = true;
            this.Lbl_mes_seuil1_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil1_AL2.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil1_AL2.Location = new System.Drawing.Point(12, 12);
            this.Lbl_mes_seuil1_AL2.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil1_AL2.Name = "Lbl_mes_seuil1_AL2";
            this.Lbl_mes_seuil1_AL2.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil1_AL2.TabIndex = 21;
            this.Lbl_mes_seuil1_AL2.Text = "99999.";
            // Lbl_mes_seuil2_AL2
            this.Lbl_mes_seuil2_AL2.AutoSize = true;
            this.Lbl_mes_seuil2_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil2_AL2.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil2_AL2.Location = new System.Drawing.Point(63, 12);
            this.Lbl_mes_seuil2_AL2.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil2_AL2.Name = "Lbl_mes_seuil2_AL2";
            this.Lbl_mes_seuil2_AL2.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil2_AL2.TabIndex = 173;
            this.Lbl_mes_seuil2_AL2.Text = "99999.";
            // Bar_upper_AL2
            this.Bar_upper_AL2.BackColor = System.Drawing.Color.White;
            this.Bar_upper_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_upper_AL2.Location = new System.Drawing.Point(65, 2);
            this.Bar_upper_AL2.Name = "Bar_upper_AL2";
            this.Bar_upper_AL2.Size = new System.Drawing.Size(29, 10);
            this.Bar_upper_AL2.TabIndex = 171;
            // Bar_AL2
            this.Bar_AL2.BackColor = System.Drawing.Color.Firebrick;
            this.Bar_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_AL2.Location = new System.Drawing.Point(31, 2);
            this.Bar_AL2.Name = "Bar_AL2";
            this.Bar_AL2.Size = new System.Drawing.Size(35, 10);
            this.Bar_AL2.TabIndex = 169;
            // Pnl_mes_AL1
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
            // Lbl_affect_AL1
            this.Lbl_affect_AL1.BackColor = System.Drawing.Color.Gainsboro;
            this.Lbl_affect_AL1.Location = new System.Drawing.Point(145, 1);
            this.Lbl_affect_AL1.Name = "Lbl_affect_AL1";
            this.Lbl_affect_AL1.Size = new System.Drawing.Size(1, 12);
            this.Lbl_affect_AL1.TabIndex = 172;
            // Lbl_mes_seuil1_AL1
            this.Lbl_mes_seuil1_AL1.AutoSize = true;
            this.Lbl_mes_seuil1_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil1_AL1.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil1_AL1.Location = new System.Drawing.Point(12, 12);
            this.Lbl_mes_seuil1_AL1.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil1_AL1.Name = "Lbl_mes_seuil1_AL1";
            this.Lbl_mes_seuil1_AL1.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil1_AL1.TabIndex = 21;
            this.Lbl_mes_seuil1_AL1.Text = "99999.";
            // Lbl_mes_seuil2_AL1
            this.Lbl_mes_seuil2_AL1.AutoSize = true;
            this.Lbl_mes_seuil2_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil2_AL1.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil2_AL1.Location = new System.Drawing.Point(63, 12);
            this.Lbl_mes_seuil2_AL1.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil2_AL1.Name = "Lbl_mes_seuil2_AL1";
            this.Lbl_mes_seuil2_AL1.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil2_AL1.TabIndex = 173;
            this.Lbl_mes_seuil2_AL1.Text = "99999.";
            // Bar_under_AL1
            this.Bar_under_AL1.BackColor = System.Drawing.Color.White;
            this.Bar_under_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_under_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL1.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL1.Name = "Bar_under_AL1";
            this.Bar_under_AL1.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL1.TabIndex = 170;
            // Bar_upper_AL1
            this.Bar_upper_AL1.BackColor = System.Drawing.Color.White;
            this.Bar_upper_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_upper_AL1.Location = new System.Drawing.Point(65, 2);
            this.Bar_upper_AL1.Name = "Bar_upper_AL1";
            this.Bar_upper_AL1.Size = new System.Drawing.Size(77, 10);
            this.Bar_upper_AL1.TabIndex = 171;
            // Bar_AL1
            this.Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
            this.Bar_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_AL1.Location = new System.Drawing.Point(31, 2);
            this.Bar_AL1.Name = "Bar_AL1";
            this.Bar_AL1.Size = new System.Drawing.Size(35, 10);
            this.Bar_AL1.TabIndex = 169;
            // Btn_AL4_acquit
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
            // Btn_AL3_acquit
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
            // Btn_AL2_acquit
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
            // Btn_AL1_acquit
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
            // Lbl_mes_alarmes
            this.Lbl_mes_alarmes.AutoSize = true;
            this.Lbl_mes_alarmes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mes_alarmes.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_alarmes.Location = new System.Drawing.Point(22, 3);
            this.Lbl_mes_alarmes.Name = "Lbl_mes_alarmes";
            this.Lbl_mes_alarmes.Size = new System.Drawing.Size(55, 14);
            this.Lbl_mes_alarmes.TabIndex = 148;
            this.Lbl_mes_alarmes.Text = "Alarmes";
            this.Lbl_mes_alarmes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Lbl_etat_AL4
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
            // Lbl_etat_AL3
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
            // Lbl_etat_AL2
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
            // Lbl_etat_AL1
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
            // Pnl_mes_AL3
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
            // Lbl_affect_AL3
            this.Lbl_affect_AL3.BackColor = System.Drawing.Color.Gainsboro;
            this.Lbl_affect_AL3.Location = new System.Drawing.Point(38, 1);
            this.Lbl_affect_AL3.Name = "Lbl_affect_AL3";
            this.Lbl_affect_AL3.Size = new System.Drawing.Size(1, 12);
            this.Lbl_affect_AL3.TabIndex = 172;
            // Bar_under_AL3
            this.Bar_under_AL3.BackColor = System.Drawing.Color.White;
            this.Bar_under_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_under_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bar_under_AL3.Location = new System.Drawing.Point(3, 2);
            this.Bar_under_AL3.Name = "Bar_under_AL3";
            this.Bar_under_AL3.Size = new System.Drawing.Size(29, 10);
            this.Bar_under_AL3.TabIndex = 170;
            // Lbl_mes_seuil1_AL3
            this.Lbl_mes_seuil1_AL3.AutoSize = true;
            this.Lbl_mes_seuil1_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil1_AL3.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil1_AL3.Location = new System.Drawing.Point(12, 12);
            this.Lbl_mes_seuil1_AL3.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil1_AL3.Name = "Lbl_mes_seuil1_AL3";
            this.Lbl_mes_seuil1_AL3.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil1_AL3.TabIndex = 21;
            this.Lbl_mes_seuil1_AL3.Text = "99999.";
            // Lbl_mes_seuil2_AL3
            this.Lbl_mes_seuil2_AL3.AutoSize = true;
            this.Lbl_mes_seuil2_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_seuil2_AL3.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_seuil2_AL3.Location = new System.Drawing.Point(63, 12);
            this.Lbl_mes_seuil2_AL3.Margin = new System.Windows.Forms.Padding(0);
            this.Lbl_mes_seuil2_AL3.Name = "Lbl_mes_seuil2_AL3";
            this.Lbl_mes_seuil2_AL3.Size = new System.Drawing.Size(33, 12);
            this.Lbl_mes_seuil2_AL3.TabIndex = 173;
            this.Lbl_mes_seuil2_AL3.Text = "99999.";
            // Bar_upper_AL3
            this.Bar_upper_AL3.BackColor = System.Drawing.Color.White;
            this.Bar_upper_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_upper_AL3.Location = new System.Drawing.Point(65, 2);
            this.Bar_upper_AL3.Name = "Bar_upper_AL3";
            this.Bar_upper_AL3.Size = new System.Drawing.Size(29, 10);
            this.Bar_upper_AL3.TabIndex = 171;
            // Bar_AL3
            this.Bar_AL3.BackColor = System.Drawing.Color.Firebrick;
            this.Bar_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_AL3.Location = new System.Drawing.Point(31, 2);
            this.Bar_AL3.Name = "Bar_AL3";
            this.Bar_AL3.Size = new System.Drawing.Size(35, 10);
            this.Bar_AL3.TabIndex = 169;
            // Pnl_mes_SA
            this.Pnl_mes_SA.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mes_SA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_mes_SA.Controls.Add(this.Btn_SA_acquit);
            this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA_min);
            this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA_max);
            this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA_min);
            this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA_max);
            this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA1);
            this.Pnl_mes_SA.Controls.Add(this.Lbl_etat_SA1);
            this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1);
            this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1_unite);
            this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA1);
            this.Pnl_mes_SA.Location = new System.Drawing.Point(-1, 0);
            this.Pnl_mes_SA.Name = "Pnl_mes_SA";
            this.Pnl_mes_SA.Size = new System.Drawing.Size(190, 130);
            this.Pnl_mes_SA.TabIndex = 26;
            // Btn_SA_acquit
            this.Btn_SA_acquit.BackColor = System.Drawing.Color.Red;
            this.Btn_SA_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_SA_acquit.BackgroundImage")));
            this.Btn_SA_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_SA_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_SA_acquit.ForeColor = System.Drawing.Color.Black;
            this.Btn_SA_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Btn_SA_acquit.Location = new System.Drawing.Point(167, 92);
            this.Btn_SA_acquit.Name = "Btn_SA_acquit";
            this.Btn_SA_acquit.Size = new System.Drawing.Size(15, 15);
            this.Btn_SA_acquit.TabIndex = 153;
            this.Btn_SA_acquit.UseVisualStyleBackColor = false;
            this.Btn_SA_acquit.Click += new System.EventHandler(this.Btn_SA_acquit_Click);
            // Chx_mes_SA_min
            this.Chx_mes_SA_min.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_mes_SA_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_mes_SA_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_mes_SA_min.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_SA_min.Location = new System.Drawing.Point(91, 76);
            this.Chx_mes_SA_min.Name = "Chx_mes_SA_min";
            this.Chx_mes_SA_min.Size = new System.Drawing.Size(73, 21);
            this.Chx_mes_SA_min.TabIndex = 149;
            this.Chx_mes_SA_min.Text = "-1.9999";
            this.Chx_mes_SA_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Chx_mes_SA_max
            this.Chx_mes_SA_max.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_mes_SA_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_mes_SA_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_mes_SA_max.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_SA_max.Location = new System.Drawing.Point(91, 103);
            this.Chx_mes_SA_max.Name = "Chx_mes_SA_max";
            this.Chx_mes_SA_max.Size = new System.Drawing.Size(73, 21);
            this.Chx_mes_SA_max.TabIndex = 150;
            this.Chx_mes_SA_max.Text = "00000.";
            this.Chx_mes_SA_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Lbl_mes_SA_min
            this.Lbl_mes_SA_min.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_SA_min.Location = new System.Drawing.Point(10, 81);
            this.Lbl_mes_SA_min.Name = "Lbl_mes_SA_min";
            this.Lbl_mes_SA_min.Size = new System.Drawing.Size(63, 13);
            this.Lbl_mes_SA_min.TabIndex = 151;
            this.Lbl_mes_SA_min.Text = "Mini";
            this.Lbl_mes_SA_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_mes_SA_max
            this.Lbl_mes_SA_max.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_SA_max.Location = new System.Drawing.Point(10, 108);
            this.Lbl_mes_SA_max.Name = "Lbl_mes_SA_max";
            this.Lbl_mes_SA_max.Size = new System.Drawing.Size(30, 13);
            this.Lbl_mes_SA_max.TabIndex = 152;
            this.Lbl_mes_SA_max.Text = "Maxi";
            this.Lbl_mes_SA_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_mes_SA1
            this.Lbl_mes_SA1.AutoSize = true;
            this.Lbl_mes_SA1.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_SA1.Location = new System.Drawing.Point(10, 51);
            this.Lbl_mes_SA1.Name = "Lbl_mes_SA1";
            this.Lbl_mes_SA1.Size = new System.Drawing.Size(38, 13);
            this.Lbl_mes_SA1.TabIndex = 148;
            this.Lbl_mes_SA1.Text = "Entrée";
            this.Lbl_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_etat_SA1
            this.Lbl_etat_SA1.AutoSize = true;
            this.Lbl_etat_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_etat_SA1.ForeColor = System.Drawing.Color.White;
            this.Lbl_etat_SA1.Location = new System.Drawing.Point(3, 15);
            this.Lbl_etat_SA1.Name = "Lbl_etat_SA1";
            this.Lbl_etat_SA1.Size = new System.Drawing.Size(32, 14);
            this.Lbl_etat_SA1.TabIndex = 147;
            this.Lbl_etat_SA1.Text = "S A ";
            this.Lbl_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Chx_etat_SA1
            this.Chx_etat_SA1.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_etat_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_etat_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_etat_SA1.ForeColor = System.Drawing.Color.White;
            this.Chx_etat_SA1.Location = new System.Drawing.Point(49, 3);
            this.Chx_etat_SA1.Name = "Chx_etat_SA1";
            this.Chx_etat_SA1.Size = new System.Drawing.Size(115, 37);
            this.Chx_etat_SA1.TabIndex = 145;
            this.Chx_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Chx_etat_SA1_unite
            this.Chx_etat_SA1_unite.AutoSize = true;
            this.Chx_etat_SA1_unite.ForeColor = System.Drawing.Color.White;
            this.Chx_etat_SA1_unite.Location = new System.Drawing.Point(165, 15);
            this.Chx_etat_SA1_unite.Name = "Chx_etat_SA1_unite";
            this.Chx_etat_SA1_unite.Size = new System.Drawing.Size(22, 13);
            this.Chx_etat_SA1_unite.TabIndex = 140;
            this.Chx_etat_SA1_unite.Text = "mA";
            this.Chx_etat_SA1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Chx_mes_SA1
            this.Chx_mes_SA1.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_mes_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_mes_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_mes_SA1.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_SA1.Location = new System.Drawing.Point(91, 48);
            this.Chx_mes_SA1.Name = "Chx_mes_SA1";
            this.Chx_mes_SA1.Size = new System.Drawing.Size(73, 21);
            this.Chx_mes_SA1.TabIndex = 123;
            this.Chx_mes_SA1.Text = "-1.9999";
            this.Chx_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Pnl_simul_v
            this.Pnl_simul_v.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_simul_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_simul_v.Controls.Add(this.Btn_val_simul_v1);
            this.Pnl_simul_v.Controls.Add(this.Chx_simul_v1);
            this.Pnl_simul_v.Controls.Add(this.Lbl_simul_v1);
            this.Pnl_simul_v.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_simul_v.Name = "Pnl_simul_v";
            this.Pnl_simul_v.Size = new System.Drawing.Size(190, 130);
            this.Pnl_simul_v.TabIndex = 23;
            // Btn_val_simul_v1
            this.Btn_val_simul_v1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_val_simul_v1.Image")));
            this.Btn_val_simul_v1.Location = new System.Drawing.Point(155, 45);
            this.Btn_val_simul_v1.Name = "Btn_val_simul_v1";
            this.Btn_val_simul_v1.Size = new System.Drawing.Size(25, 31);
            this.Btn_val_simul_v1.TabIndex = 124;
            this.Btn_val_simul_v1.UseVisualStyleBackColor = true;
            this.Btn_val_simul_v1.Click += new System.EventHandler(this.Btn_val_simul_v1_Click);
            // Chx_simul_v1
            this.Chx_simul_v1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_simul_v1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_simul_v1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Chx_simul_v1.LinkColor = System.Drawing.Color.White;
            this.Chx_simul_v1.Location = new System.Drawing.Point(21, 43);
            this.Chx_simul_v1.Name = "Chx_simul_v1";
            this.Chx_simul_v1.Size = new System.Drawing.Size(133, 37);
            this.Chx_simul_v1.TabIndex = 123;
            this.Chx_simul_v1.TabStop = true;
            this.Chx_simul_v1.Tag = "208";
            this.Chx_simul_v1.Text = "-1.9999";
            this.Chx_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Chx_simul_v1.VisitedLinkColor = System.Drawing.Color.White;
            this.Chx_simul_v1.Click += new System.EventHandler(this.Chx_simul_v1_Click);
            // Lbl_simul_v1
            this.Lbl_simul_v1.AutoSize = true;
            this.Lbl_simul_v1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_simul_v1.ForeColor = System.Drawing.Color.White;
            this.Lbl_simul_v1.Location = new System.Drawing.Point(54, 26);
            this.Lbl_simul_v1.Name = "Lbl_simul_v1";
            this.Lbl_simul_v1.Size = new System.Drawing.Size(72, 14);
            this.Lbl_simul_v1.TabIndex = 121;
            this.Lbl_simul_v1.Text = "Simulation";
            this.Lbl_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Pnl_mes_voie1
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
            // Chx_mes_v1_unite
            this.Chx_mes_v1_unite.AutoSize = true;
            this.Chx_mes_v1_unite.ForeColor = System.Drawing.Color.White;
            this.Chx_mes_v1_unite.Location = new System.Drawing.Point(159, 53);
            this.Chx_mes_v1_unite.Name = "Chx_mes_v1_unite";
            this.Chx_mes_v1_unite.Size = new System.Drawing.Size(32, 13);
            this.Chx_mes_v1_unite.TabIndex = 139;
            this.Chx_mes_v1_unite.Text = "ohms";
            this.Chx_mes_v1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Chx_mes_v1_phy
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
            // Lbl_mes_v1_phy
            this.Lbl_mes_v1_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_v1_phy.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_v1_phy.Location = new System.Drawing.Point(3, 53);
            this.Lbl_mes_v1_phy.Name = "Lbl_mes_v1_phy";
            this.Lbl_mes_v1_phy.Size = new System.Drawing.Size(96, 13);
            this.Lbl_mes_v1_phy.TabIndex = 138;
            this.Lbl_mes_v1_phy.Text = "Valeur physique";
            this.Lbl_mes_v1_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_mes_v1_format
            this.Lbl_mes_v1_format.AutoSize = true;
            this.Lbl_mes_v1_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mes_v1_format.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_v1_format.Location = new System.Drawing.Point(4, 13);
            this.Lbl_mes_v1_format.Name = "Lbl_mes_v1_format";
            this.Lbl_mes_v1_format.Size = new System.Drawing.Size(47, 14);
            this.Lbl_mes_v1_format.TabIndex = 121;
            this.Lbl_mes_v1_format.Text = "Entrée";
            this.Lbl_mes_v1_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Btn_v1_acquit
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
            // Chx_mes_v1_format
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
            // Chx_mes_v1_min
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
            // Chx_mes_v1_max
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
            // Lbl_mes_v1_min
            this.Lbl_mes_v1_min.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_v1_min.Location = new System.Drawing.Point(5, 80);
            this.Lbl_mes_v1_min.Name = "Lbl_mes_v1_min";
            this.Lbl_mes_v1_min.Size = new System.Drawing.Size(63, 13);
            this.Lbl_mes_v1_min.TabIndex = 125;
            this.Lbl_mes_v1_min.Text = "Mini";
            this.Lbl_mes_v1_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_mes_v1_max
            this.Lbl_mes_v1_max.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_v1_max.Location = new System.Drawing.Point(5, 107);
            this.Lbl_mes_v1_max.Name = "Lbl_mes_v1_max";
            this.Lbl_mes_v1_max.Size = new System.Drawing.Size(30, 13);
            this.Lbl_mes_v1_max.TabIndex = 126;
            this.Lbl_mes_v1_max.Text = "Maxi";
            this.Lbl_mes_v1_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Pnl_retour
            this.Pnl_retour.BackColor = System.Drawing.SystemColors.Control;
            this.Pnl_retour.Controls.Add(this.Tool_retour);
            this.Pnl_retour.Location = new System.Drawing.Point(0, 0);
            this.Pnl_retour.Name = "Pnl_retour";
            this.Pnl_retour.Size = new System.Drawing.Size(287, 27);
            this.Pnl_retour.TabIndex = 10;
            // Tool_retour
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
            // Btn_total_mini
            this.Btn_total_mini.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_total_mini.Enabled = false;
            this.Btn_total_mini.Image = ((System.Drawing.Image)(resources.GetObject("Btn_total_mini.Image")));
            this.Btn_total_mini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_total_mini.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_total_mini.Name = "Btn_total_mini";
            this.Btn_total_mini.Size = new System.Drawing.Size(23, 22);
            this.Btn_total_mini.ToolTipText = "Tout reduire / agrandir";
            this.Btn_total_mini.Visible = false;
            // Btn_retour
            this.Btn_retour.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_retour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_retour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_retour.Name = "Btn_retour";
            this.Btn_retour.Size = new System.Drawing.Size(23, 22);
            this.Btn_retour.ToolTipText = "Retour";
            this.Btn_retour.Visible = false;
            this.Btn_retour.Click += new System.EventHandler(this.Btn_retour_Click);
            // Btn_save
            this.Btn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_save.Image")));
            this.Btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(23, 22);
            this.Btn_save.Text = "&Enregistrer";
            this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
            // imprimerToolStripButton
            this.imprimerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imprimerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripButton.Image")));
            this.imprimerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprimerToolStripButton.Name = "imprimerToolStripButton";
            this.imprimerToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.imprimerToolStripButton.Text = "&Imprimer";
            this.imprimerToolStripButton.Click += new System.EventHandler(this.imprimerToolStripButton_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // Lbl_status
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
            // Bar_update
            this.Bar_update.Enabled = false;
            this.Bar_update.Maximum = 1000;
            this.Bar_update.Name = "Bar_update";
            this.Bar_update.Size = new System.Drawing.Size(75, 22);
            this.Bar_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Bar_update.Visible = false;
            // Pnl_voie1
            this.Pnl_voie1.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_voie1.Controls.Add(this.Chx_capteur_RTD_v1);
            this.Pnl_voie1.Controls.Add(this.slash_unit);
            this.Pnl_voie1.Controls.Add(this.Btn_offsetauto_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_famille_unite);
            this.Pnl_voie1.Controls.Add(this.Chx_capteur_RTD_tt);
            this.Pnl_voie1.Controls.Add(this.Slash_filtre);
            this.Pnl_voie1.Controls.Add(this.Chx_Offset);
            this.Pnl_voie1.Controls.Add(this.Chx_filtre);
            this.Pnl_voie1.Controls.Add(this.Lbl_filtre);
            this.Pnl_voie1.Controls.Add(this.Lbl_offset);
            this.Pnl_voie1.Controls.Add(this.Lbl_unit);
            this.Pnl_voie1.Controls.Add(this.Chx_capteur_TC_tt);
            this.Pnl_voie1.Controls.Add(this.Slash_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_offset_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_filtre_v1);
            this.Pnl_voie1.Controls.Add(this.Slash_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Slash_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_valeur_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_fin_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_fin_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_point_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_resolution_v1);
            this.Pnl_voie1.Controls.Add(this.Pic_voie1);
            this.Pnl_voie1.Controls.Add(this.Lbl_voie1);
            this.Pnl_voie1.Controls.Add(this.Lbl_type_entree);
            this.Pnl_voie1.Controls.Add(this.Chx_segment);
            this.Pnl_voie1.Controls.Add(this.Lbl_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_debut_affichage_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_point_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_fonction);
            this.Pnl_voie1.Controls.Add(this.Lbl_csf);
            this.Pnl_voie1.Controls.Add(this.Chx_fonction);
            this.Pnl_voie1.Controls.Add(this.Chx_cutoff_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_debut_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_csf);
            this.Pnl_voie1.Controls.Add(this.Chx_resolution_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_entree_v1);
            this.Pnl_voie1.Controls.Add(this.Chx_type_entree);
            this.Pnl_voie1.Controls.Add(this.Chx_capteur_TC_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_capteur_TC_v1);
            this.Pnl_voie1.Controls.Add(this.Lbl_calibre_tension_v1);
        }
    }
}
