/*
 * Lays out hidden relay 2–4 panels and the input-curve panel, wiring click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class EOLIS : Form
    {

        /// <summary>
        /// The three relay panels share one location, so only visibility tells them apart.
        /// </summary>
        private void InitializeComponentPart5() {
            this.Pnl_RL2.Controls.Add(this.Lbl_seuils_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_mode_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_mode_RL2);
            this.Pnl_RL2.Controls.Add(this.Lbl_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_seuil2_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_seuil1_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_hysteresis_RL2);
            this.Pnl_RL2.Controls.Add(this.Chx_valeur_hyst_RL2);
            this.Pnl_RL2.Location = new System.Drawing.Point(10, 1158);
            this.Pnl_RL2.Name = "Pnl_RL2";
            this.Pnl_RL2.Size = new System.Drawing.Size(227, 292);
            this.Pnl_RL2.TabIndex = 5;
            this.Pnl_RL2.Visible = false;
            // 
            // Lbl_seuil2_RL2
            // 
            this.Lbl_seuil2_RL2.Location = new System.Drawing.Point(3, 90);
            this.Lbl_seuil2_RL2.Name = "Lbl_seuil2_RL2";
            this.Lbl_seuil2_RL2.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil2_RL2.TabIndex = 164;
            this.Lbl_seuil2_RL2.Text = "Seuil 2";
            // 
            // Chx_expo_seuil2_RL2
            // 
            this.Chx_expo_seuil2_RL2.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_seuil2_RL2.Name = "Chx_expo_seuil2_RL2";
            this.Chx_expo_seuil2_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil2_RL2.TabIndex = 162;
            this.Chx_expo_seuil2_RL2.TabStop = true;
            this.Chx_expo_seuil2_RL2.Tag = "258";
            this.Chx_expo_seuil2_RL2.Text = "  ";
            this.Chx_expo_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL2_LinkClicked);
            // 
            // Chx_virgule_seuil2_RL2
            // 
            this.Chx_virgule_seuil2_RL2.Location = new System.Drawing.Point(108, 90);
            this.Chx_virgule_seuil2_RL2.Name = "Chx_virgule_seuil2_RL2";
            this.Chx_virgule_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil2_RL2.TabIndex = 163;
            this.Chx_virgule_seuil2_RL2.TabStop = true;
            this.Chx_virgule_seuil2_RL2.Tag = "259";
            this.Chx_virgule_seuil2_RL2.Text = "X . XXX";
            this.Chx_virgule_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL2_LinkClicked);
            // 
            // Chx_valeur_seuil2_RL2
            // 
            this.Chx_valeur_seuil2_RL2.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_seuil2_RL2.Name = "Chx_valeur_seuil2_RL2";
            this.Chx_valeur_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL2.TabIndex = 161;
            this.Chx_valeur_seuil2_RL2.TabStop = true;
            this.Chx_valeur_seuil2_RL2.Tag = "260";
            this.Chx_valeur_seuil2_RL2.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL2_LinkClicked);
            // 
            // Lbl_seuil1_RL2
            // 
            this.Lbl_seuil1_RL2.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuil1_RL2.Name = "Lbl_seuil1_RL2";
            this.Lbl_seuil1_RL2.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil1_RL2.TabIndex = 160;
            this.Lbl_seuil1_RL2.Text = "Seuil 1";
            // 
            // Chx_expo_seuil1_RL2
            // 
            this.Chx_expo_seuil1_RL2.Location = new System.Drawing.Point(154, 72);
            this.Chx_expo_seuil1_RL2.Name = "Chx_expo_seuil1_RL2";
            this.Chx_expo_seuil1_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL2.TabIndex = 158;
            this.Chx_expo_seuil1_RL2.TabStop = true;
            this.Chx_expo_seuil1_RL2.Tag = "254";
            this.Chx_expo_seuil1_RL2.Text = "  ";
            this.Chx_expo_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL2_LinkClicked);
            // 
            // Chx_virgule_seuil1_RL2
            // 
            this.Chx_virgule_seuil1_RL2.Location = new System.Drawing.Point(108, 54);
            this.Chx_virgule_seuil1_RL2.Name = "Chx_virgule_seuil1_RL2";
            this.Chx_virgule_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil1_RL2.TabIndex = 159;
            this.Chx_virgule_seuil1_RL2.TabStop = true;
            this.Chx_virgule_seuil1_RL2.Tag = "255";
            this.Chx_virgule_seuil1_RL2.Text = "X . XXX";
            this.Chx_virgule_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL2_LinkClicked);
            // 
            // Chx_valeur_seuil1_RL2
            // 
            this.Chx_valeur_seuil1_RL2.Location = new System.Drawing.Point(108, 72);
            this.Chx_valeur_seuil1_RL2.Name = "Chx_valeur_seuil1_RL2";
            this.Chx_valeur_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL2.TabIndex = 157;
            this.Chx_valeur_seuil1_RL2.TabStop = true;
            this.Chx_valeur_seuil1_RL2.Tag = "256";
            this.Chx_valeur_seuil1_RL2.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL2_LinkClicked);
            // 
            // Chx_expo_hyst_RL2
            // 
            this.Chx_expo_hyst_RL2.Location = new System.Drawing.Point(154, 198);
            this.Chx_expo_hyst_RL2.Name = "Chx_expo_hyst_RL2";
            this.Chx_expo_hyst_RL2.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_hyst_RL2.TabIndex = 155;
            this.Chx_expo_hyst_RL2.TabStop = true;
            this.Chx_expo_hyst_RL2.Tag = "262";
            this.Chx_expo_hyst_RL2.Text = "  ";
            this.Chx_expo_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL2_LinkClicked);
            // 
            // Chx_virgule_hyst_RL2
            // 
            this.Chx_virgule_hyst_RL2.Location = new System.Drawing.Point(108, 180);
            this.Chx_virgule_hyst_RL2.Name = "Chx_virgule_hyst_RL2";
            this.Chx_virgule_hyst_RL2.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_hyst_RL2.TabIndex = 156;
            this.Chx_virgule_hyst_RL2.TabStop = true;
            this.Chx_virgule_hyst_RL2.Tag = "263";
            this.Chx_virgule_hyst_RL2.Text = "X . XXX";
            this.Chx_virgule_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL2_LinkClicked);
            // 
            // Slash_hysteresis_RL2
            // 
            this.Slash_hysteresis_RL2.Location = new System.Drawing.Point(160, 162);
            this.Slash_hysteresis_RL2.Name = "Slash_hysteresis_RL2";
            this.Slash_hysteresis_RL2.Size = new System.Drawing.Size(8, 18);
            this.Slash_hysteresis_RL2.TabIndex = 0;
            this.Slash_hysteresis_RL2.Text = ":";
            // 
            // Chx_relais_RL2
            // 
            this.Chx_relais_RL2.Location = new System.Drawing.Point(108, 144);
            this.Chx_relais_RL2.Name = "Chx_relais_RL2";
            this.Chx_relais_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_relais_RL2.TabIndex = 128;
            this.Chx_relais_RL2.Tag = "247";
            this.Chx_relais_RL2.Click += new System.EventHandler(this.Chx_relais_RL2_Click);
            // 
            // Lbl_relais_RL2
            // 
            this.Lbl_relais_RL2.Location = new System.Drawing.Point(3, 144);
            this.Lbl_relais_RL2.Name = "Lbl_relais_RL2";
            this.Lbl_relais_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL2.TabIndex = 129;
            this.Lbl_relais_RL2.Text = "Relais en alarme";
            // 
            // Chx_indication_RL2
            // 
            this.Chx_indication_RL2.Location = new System.Drawing.Point(108, 126);
            this.Chx_indication_RL2.Name = "Chx_indication_RL2";
            this.Chx_indication_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_indication_RL2.TabIndex = 125;
            this.Chx_indication_RL2.Tag = "246";
            this.Chx_indication_RL2.Click += new System.EventHandler(this.Chx_indication_RL2_Click);
            // 
            // Lbl_indication_RL2
            // 
            this.Lbl_indication_RL2.Location = new System.Drawing.Point(3, 126);
            this.Lbl_indication_RL2.Name = "Lbl_indication_RL2";
            this.Lbl_indication_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_indication_RL2.TabIndex = 130;
            this.Lbl_indication_RL2.Text = "Indication alarme";
            // 
            // Chx_memo_relais_RL2
            // 
            this.Chx_memo_relais_RL2.Location = new System.Drawing.Point(108, 270);
            this.Chx_memo_relais_RL2.Name = "Chx_memo_relais_RL2";
            this.Chx_memo_relais_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL2.TabIndex = 122;
            this.Chx_memo_relais_RL2.Tag = "245";
            this.Chx_memo_relais_RL2.Click += new System.EventHandler(this.Chx_memo_relais_RL2_Click);
            // 
            // Lbl_memo_relais_RL2
            // 
            this.Lbl_memo_relais_RL2.Location = new System.Drawing.Point(3, 270);
            this.Lbl_memo_relais_RL2.Name = "Lbl_memo_relais_RL2";
            this.Lbl_memo_relais_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL2.TabIndex = 131;
            this.Lbl_memo_relais_RL2.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL2
            // 
            this.Chx_memo_alarme_RL2.Location = new System.Drawing.Point(108, 252);
            this.Chx_memo_alarme_RL2.Name = "Chx_memo_alarme_RL2";
            this.Chx_memo_alarme_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL2.TabIndex = 119;
            this.Chx_memo_alarme_RL2.Tag = "244";
            this.Chx_memo_alarme_RL2.Click += new System.EventHandler(this.Chx_memo_alarme_RL2_Click);
            // 
            // Lbl_memo_alarme_RL2
            // 
            this.Lbl_memo_alarme_RL2.Location = new System.Drawing.Point(3, 252);
            this.Lbl_memo_alarme_RL2.Name = "Lbl_memo_alarme_RL2";
            this.Lbl_memo_alarme_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL2.TabIndex = 132;
            this.Lbl_memo_alarme_RL2.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL2
            // 
            this.Slash_tempos_RL2.Location = new System.Drawing.Point(159, 216);
            this.Slash_tempos_RL2.Name = "Slash_tempos_RL2";
            this.Slash_tempos_RL2.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL2.TabIndex = 133;
            this.Slash_tempos_RL2.Text = "/";
            // 
            // Chx_tempo2_RL2
            // 
            this.Chx_tempo2_RL2.Location = new System.Drawing.Point(168, 216);
            this.Chx_tempo2_RL2.Name = "Chx_tempo2_RL2";
            this.Chx_tempo2_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL2.TabIndex = 105;
            this.Chx_tempo2_RL2.Tag = "251";
            this.Chx_tempo2_RL2.Click += new System.EventHandler(this.Chx_tempo2_RL2_Click);
            // 
            // Chx_tempo1_RL2
            // 
            this.Chx_tempo1_RL2.Location = new System.Drawing.Point(108, 216);
            this.Chx_tempo1_RL2.Name = "Chx_tempo1_RL2";
            this.Chx_tempo1_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL2.TabIndex = 104;
            this.Chx_tempo1_RL2.Tag = "250";
            this.Chx_tempo1_RL2.Click += new System.EventHandler(this.Chx_tempo1_RL2_Click);
            // 
            // Lbl_tempos_RL2
            // 
            this.Lbl_tempos_RL2.Location = new System.Drawing.Point(3, 216);
            this.Lbl_tempos_RL2.Name = "Lbl_tempos_RL2";
            this.Lbl_tempos_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL2.TabIndex = 134;
            this.Lbl_tempos_RL2.Text = "Tempo on/off";
            // 
            // Chx_securite_RL2
            // 
            this.Chx_securite_RL2.Location = new System.Drawing.Point(108, 234);
            this.Chx_securite_RL2.Name = "Chx_securite_RL2";
            this.Chx_securite_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_RL2.TabIndex = 100;
            this.Chx_securite_RL2.Tag = "252";
            this.Chx_securite_RL2.Click += new System.EventHandler(this.Chx_securite_RL2_Click);
            // 
            // Lbl_hysteresis_RL2
            // 
            this.Lbl_hysteresis_RL2.Location = new System.Drawing.Point(3, 162);
            this.Lbl_hysteresis_RL2.Name = "Lbl_hysteresis_RL2";
            this.Lbl_hysteresis_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL2.TabIndex = 135;
            this.Lbl_hysteresis_RL2.Text = "Hystérésis";
            // 
            // Chx_affectation_RL2
            // 
            this.Chx_affectation_RL2.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_RL2.Name = "Chx_affectation_RL2";
            this.Chx_affectation_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL2.TabIndex = 94;
            this.Chx_affectation_RL2.Tag = "253";
            this.Chx_affectation_RL2.Click += new System.EventHandler(this.Chx_affectation_RL2_Click);
            // 
            // Lbl_affectation_RL2
            // 
            this.Lbl_affectation_RL2.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_RL2.Name = "Lbl_affectation_RL2";
            this.Lbl_affectation_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL2.TabIndex = 136;
            this.Lbl_affectation_RL2.Text = "Affectation";
            // 
            // Pic_RL2
            // 
            this.Pic_RL2.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL2.Name = "Pic_RL2";
            this.Pic_RL2.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL2.TabIndex = 137;
            this.Pic_RL2.TabStop = false;
            this.Pic_RL2.Click += new System.EventHandler(this.Pic_RL2_Click);
            // 
            // Slash_seuils_RL2
            // 
            this.Slash_seuils_RL2.Location = new System.Drawing.Point(159, 54);
            this.Slash_seuils_RL2.Name = "Slash_seuils_RL2";
            this.Slash_seuils_RL2.Size = new System.Drawing.Size(8, 18);
            this.Slash_seuils_RL2.TabIndex = 138;
            this.Slash_seuils_RL2.Text = "/";
            // 
            // Lbl_securite_RL2
            // 
            this.Lbl_securite_RL2.Location = new System.Drawing.Point(3, 234);
            this.Lbl_securite_RL2.Name = "Lbl_securite_RL2";
            this.Lbl_securite_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_securite_RL2.TabIndex = 139;
            this.Lbl_securite_RL2.Text = "Sécurité rupture";
            // 
            // Lbl_seuils_RL2
            // 
            this.Lbl_seuils_RL2.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuils_RL2.Name = "Lbl_seuils_RL2";
            this.Lbl_seuils_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_seuils_RL2.TabIndex = 140;
            this.Lbl_seuils_RL2.Text = "Seuils 1/2";
            // 
            // Chx_mode_RL2
            // 
            this.Chx_mode_RL2.Location = new System.Drawing.Point(108, 36);
            this.Chx_mode_RL2.Name = "Chx_mode_RL2";
            this.Chx_mode_RL2.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL2.TabIndex = 72;
            this.Chx_mode_RL2.Tag = "248";
            this.Chx_mode_RL2.Click += new System.EventHandler(this.Chx_mode_RL2_Click);
            // 
            // Lbl_mode_RL2
            // 
            this.Lbl_mode_RL2.Location = new System.Drawing.Point(3, 36);
            this.Lbl_mode_RL2.Name = "Lbl_mode_RL2";
            this.Lbl_mode_RL2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL2.TabIndex = 141;
            this.Lbl_mode_RL2.Text = "Mode";
            // 
            // Lbl_RL2
            // 
            this.Lbl_RL2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL2.Name = "Lbl_RL2";
            this.Lbl_RL2.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL2.TabIndex = 142;
            this.Lbl_RL2.Text = "Relais 2";
            this.Lbl_RL2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_seuil2_RL2
            // 
            this.Chx_seuil2_RL2.Location = new System.Drawing.Point(168, 54);
            this.Chx_seuil2_RL2.Name = "Chx_seuil2_RL2";
            this.Chx_seuil2_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil2_RL2.TabIndex = 78;
            this.Chx_seuil2_RL2.Tag = "258";
            this.Chx_seuil2_RL2.Click += new System.EventHandler(this.Chx_seuil2_RL2_Click);
            // 
            // Chx_seuil1_RL2
            // 
            this.Chx_seuil1_RL2.Location = new System.Drawing.Point(108, 54);
            this.Chx_seuil1_RL2.Name = "Chx_seuil1_RL2";
            this.Chx_seuil1_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil1_RL2.TabIndex = 75;
            this.Chx_seuil1_RL2.Tag = "254";
            this.Chx_seuil1_RL2.Click += new System.EventHandler(this.Chx_seuil1_RL2_Click);
            // 
            // Chx_hysteresis_RL2
            // 
            this.Chx_hysteresis_RL2.Location = new System.Drawing.Point(108, 162);
            this.Chx_hysteresis_RL2.Name = "Chx_hysteresis_RL2";
            this.Chx_hysteresis_RL2.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL2.TabIndex = 97;
            this.Chx_hysteresis_RL2.Tag = "249";
            this.Chx_hysteresis_RL2.Click += new System.EventHandler(this.Chx_hysteresis_RL2_Click);
            // 
            // Chx_valeur_hyst_RL2
            // 
            this.Chx_valeur_hyst_RL2.Location = new System.Drawing.Point(168, 162);
            this.Chx_valeur_hyst_RL2.Name = "Chx_valeur_hyst_RL2";
            this.Chx_valeur_hyst_RL2.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_hyst_RL2.TabIndex = 87;
            this.Chx_valeur_hyst_RL2.Tag = "262";
            this.Chx_valeur_hyst_RL2.Click += new System.EventHandler(this.Chx_valeur_hyst_RL2_Click);
            // 
            // Pnl_RL3
            // 
            this.Pnl_RL3.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_RL3.Controls.Add(this.Lbl_seuil2_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_expo_seuil2_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_virgule_seuil2_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_valeur_seuil2_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_seuil1_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_expo_seuil1_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_virgule_seuil1_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_valeur_seuil1_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_expo_hyst_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_virgule_hyst_RL3);
            this.Pnl_RL3.Controls.Add(this.Slash_hysteresis_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_relais_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_relais_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_indication_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_indication_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_memo_relais_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_memo_relais_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_memo_alarme_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_memo_alarme_RL3);
            this.Pnl_RL3.Controls.Add(this.Slash_tempos_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_tempo2_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_tempo1_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_tempos_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_securite_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_hysteresis_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_hysteresis_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_affectation_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_affectation_RL3);
            this.Pnl_RL3.Controls.Add(this.Pic_RL3);
            this.Pnl_RL3.Controls.Add(this.Slash_seuils_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_valeur_hyst_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_securite_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_seuils_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_mode_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_mode_RL3);
            this.Pnl_RL3.Controls.Add(this.Lbl_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_seuil2_RL3);
            this.Pnl_RL3.Controls.Add(this.Chx_seuil1_RL3);
            this.Pnl_RL3.Location = new System.Drawing.Point(10, 1158);
            this.Pnl_RL3.Name = "Pnl_RL3";
            this.Pnl_RL3.Size = new System.Drawing.Size(227, 292);
            this.Pnl_RL3.TabIndex = 4;
            this.Pnl_RL3.Visible = false;
            // 
            // Lbl_seuil2_RL3
            // 
            this.Lbl_seuil2_RL3.Location = new System.Drawing.Point(3, 90);
            this.Lbl_seuil2_RL3.Name = "Lbl_seuil2_RL3";
            this.Lbl_seuil2_RL3.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil2_RL3.TabIndex = 164;
            this.Lbl_seuil2_RL3.Text = "Seuil 2";
            // 
            // Chx_expo_seuil2_RL3
            // 
            this.Chx_expo_seuil2_RL3.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_seuil2_RL3.Name = "Chx_expo_seuil2_RL3";
            this.Chx_expo_seuil2_RL3.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil2_RL3.TabIndex = 162;
            this.Chx_expo_seuil2_RL3.TabStop = true;
            this.Chx_expo_seuil2_RL3.Tag = "280";
            this.Chx_expo_seuil2_RL3.Text = "  ";
            this.Chx_expo_seuil2_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL3_LinkClicked);
            // 
            // Chx_virgule_seuil2_RL3
            // 
            this.Chx_virgule_seuil2_RL3.Location = new System.Drawing.Point(108, 90);
            this.Chx_virgule_seuil2_RL3.Name = "Chx_virgule_seuil2_RL3";
            this.Chx_virgule_seuil2_RL3.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil2_RL3.TabIndex = 163;
            this.Chx_virgule_seuil2_RL3.TabStop = true;
            this.Chx_virgule_seuil2_RL3.Tag = "281";
            this.Chx_virgule_seuil2_RL3.Text = "X . XXX";
            this.Chx_virgule_seuil2_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL3_LinkClicked);
            // 
            // Chx_valeur_seuil2_RL3
            // 
            this.Chx_valeur_seuil2_RL3.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_seuil2_RL3.Name = "Chx_valeur_seuil2_RL3";
            this.Chx_valeur_seuil2_RL3.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL3.TabIndex = 161;
            this.Chx_valeur_seuil2_RL3.TabStop = true;
            this.Chx_valeur_seuil2_RL3.Tag = "282";
            this.Chx_valeur_seuil2_RL3.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL3_LinkClicked);
            // 
            // Lbl_seuil1_RL3
            // 
            this.Lbl_seuil1_RL3.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuil1_RL3.Name = "Lbl_seuil1_RL3";
            this.Lbl_seuil1_RL3.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil1_RL3.TabIndex = 160;
            this.Lbl_seuil1_RL3.Text = "Seuil 1";
            // 
            // Chx_expo_seuil1_RL3
            // 
            this.Chx_expo_seuil1_RL3.Location = new System.Drawing.Point(154, 72);
            this.Chx_expo_seuil1_RL3.Name = "Chx_expo_seuil1_RL3";
            this.Chx_expo_seuil1_RL3.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL3.TabIndex = 158;
            this.Chx_expo_seuil1_RL3.TabStop = true;
            this.Chx_expo_seuil1_RL3.Tag = "276";
            this.Chx_expo_seuil1_RL3.Text = "  ";
            this.Chx_expo_seuil1_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL3_LinkClicked);
            // 
            // Chx_virgule_seuil1_RL3
            // 
            this.Chx_virgule_seuil1_RL3.Location = new System.Drawing.Point(108, 54);
            this.Chx_virgule_seuil1_RL3.Name = "Chx_virgule_seuil1_RL3";
            this.Chx_virgule_seuil1_RL3.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil1_RL3.TabIndex = 159;
            this.Chx_virgule_seuil1_RL3.TabStop = true;
            this.Chx_virgule_seuil1_RL3.Tag = "277";
            this.Chx_virgule_seuil1_RL3.Text = "X . XXX";
            this.Chx_virgule_seuil1_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL3_LinkClicked);
            // 
            // Chx_valeur_seuil1_RL3
            // 
            this.Chx_valeur_seuil1_RL3.Location = new System.Drawing.Point(108, 72);
            this.Chx_valeur_seuil1_RL3.Name = "Chx_valeur_seuil1_RL3";
            this.Chx_valeur_seuil1_RL3.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL3.TabIndex = 157;
            this.Chx_valeur_seuil1_RL3.TabStop = true;
            this.Chx_valeur_seuil1_RL3.Tag = "278";
            this.Chx_valeur_seuil1_RL3.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL3_LinkClicked);
            // 
            // Chx_expo_hyst_RL3
            // 
            this.Chx_expo_hyst_RL3.Location = new System.Drawing.Point(154, 198);
            this.Chx_expo_hyst_RL3.Name = "Chx_expo_hyst_RL3";
            this.Chx_expo_hyst_RL3.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_hyst_RL3.TabIndex = 155;
            this.Chx_expo_hyst_RL3.TabStop = true;
            this.Chx_expo_hyst_RL3.Tag = "284";
            this.Chx_expo_hyst_RL3.Text = "  ";
            this.Chx_expo_hyst_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL3_LinkClicked);
            // 
            // Chx_virgule_hyst_RL3
            // 
            this.Chx_virgule_hyst_RL3.Location = new System.Drawing.Point(108, 180);
            this.Chx_virgule_hyst_RL3.Name = "Chx_virgule_hyst_RL3";
            this.Chx_virgule_hyst_RL3.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_hyst_RL3.TabIndex = 156;
            this.Chx_virgule_hyst_RL3.TabStop = true;
            this.Chx_virgule_hyst_RL3.Tag = "285";
            this.Chx_virgule_hyst_RL3.Text = "X . XXX";
            this.Chx_virgule_hyst_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL3_LinkClicked);
            // 
            // Slash_hysteresis_RL3
            // 
            this.Slash_hysteresis_RL3.Location = new System.Drawing.Point(160, 162);
            this.Slash_hysteresis_RL3.Name = "Slash_hysteresis_RL3";
            this.Slash_hysteresis_RL3.Size = new System.Drawing.Size(8, 18);
            this.Slash_hysteresis_RL3.TabIndex = 0;
            this.Slash_hysteresis_RL3.Text = ":";
            // 
            // Chx_relais_RL3
            // 
            this.Chx_relais_RL3.Location = new System.Drawing.Point(108, 144);
            this.Chx_relais_RL3.Name = "Chx_relais_RL3";
            this.Chx_relais_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_relais_RL3.TabIndex = 128;
            this.Chx_relais_RL3.Tag = "269";
            this.Chx_relais_RL3.Click += new System.EventHandler(this.Chx_relais_RL3_Click);
            // 
            // Lbl_relais_RL3
            // 
            this.Lbl_relais_RL3.Location = new System.Drawing.Point(3, 144);
            this.Lbl_relais_RL3.Name = "Lbl_relais_RL3";
            this.Lbl_relais_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL3.TabIndex = 129;
            this.Lbl_relais_RL3.Text = "Relais en alarme";
            // 
            // Chx_indication_RL3
            // 
            this.Chx_indication_RL3.Location = new System.Drawing.Point(108, 126);
            this.Chx_indication_RL3.Name = "Chx_indication_RL3";
            this.Chx_indication_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_indication_RL3.TabIndex = 125;
            this.Chx_indication_RL3.Tag = "268";
            this.Chx_indication_RL3.Click += new System.EventHandler(this.Chx_indication_RL3_Click);
            // 
            // Lbl_indication_RL3
            // 
            this.Lbl_indication_RL3.Location = new System.Drawing.Point(3, 126);
            this.Lbl_indication_RL3.Name = "Lbl_indication_RL3";
            this.Lbl_indication_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_indication_RL3.TabIndex = 130;
            this.Lbl_indication_RL3.Text = "Indication alarme";
            // 
            // Chx_memo_relais_RL3
            // 
            this.Chx_memo_relais_RL3.Location = new System.Drawing.Point(108, 270);
            this.Chx_memo_relais_RL3.Name = "Chx_memo_relais_RL3";
            this.Chx_memo_relais_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL3.TabIndex = 122;
            this.Chx_memo_relais_RL3.Tag = "267";
            this.Chx_memo_relais_RL3.Click += new System.EventHandler(this.Chx_memo_relais_RL3_Click);
            // 
            // Lbl_memo_relais_RL3
            // 
            this.Lbl_memo_relais_RL3.Location = new System.Drawing.Point(3, 270);
            this.Lbl_memo_relais_RL3.Name = "Lbl_memo_relais_RL3";
            this.Lbl_memo_relais_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL3.TabIndex = 131;
            this.Lbl_memo_relais_RL3.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL3
            // 
            this.Chx_memo_alarme_RL3.Location = new System.Drawing.Point(108, 252);
            this.Chx_memo_alarme_RL3.Name = "Chx_memo_alarme_RL3";
            this.Chx_memo_alarme_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL3.TabIndex = 119;
            this.Chx_memo_alarme_RL3.Tag = "266";
            this.Chx_memo_alarme_RL3.Click += new System.EventHandler(this.Chx_memo_alarme_RL3_Click);
            // 
            // Lbl_memo_alarme_RL3
            // 
            this.Lbl_memo_alarme_RL3.Location = new System.Drawing.Point(3, 252);
            this.Lbl_memo_alarme_RL3.Name = "Lbl_memo_alarme_RL3";
            this.Lbl_memo_alarme_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL3.TabIndex = 132;
            this.Lbl_memo_alarme_RL3.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL3
            // 
            this.Slash_tempos_RL3.Location = new System.Drawing.Point(159, 216);
            this.Slash_tempos_RL3.Name = "Slash_tempos_RL3";
            this.Slash_tempos_RL3.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL3.TabIndex = 133;
            this.Slash_tempos_RL3.Text = "/";
            // 
            // Chx_tempo2_RL3
            // 
            this.Chx_tempo2_RL3.Location = new System.Drawing.Point(168, 216);
            this.Chx_tempo2_RL3.Name = "Chx_tempo2_RL3";
            this.Chx_tempo2_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL3.TabIndex = 105;
            this.Chx_tempo2_RL3.Tag = "273";
            this.Chx_tempo2_RL3.Click += new System.EventHandler(this.Chx_tempo2_RL3_Click);
            // 
            // Chx_tempo1_RL3
            // 
            this.Chx_tempo1_RL3.Location = new System.Drawing.Point(108, 216);
            this.Chx_tempo1_RL3.Name = "Chx_tempo1_RL3";
            this.Chx_tempo1_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL3.TabIndex = 104;
            this.Chx_tempo1_RL3.Tag = "272";
            this.Chx_tempo1_RL3.Click += new System.EventHandler(this.Chx_tempo1_RL3_Click);
            // 
            // Lbl_tempos_RL3
            // 
            this.Lbl_tempos_RL3.Location = new System.Drawing.Point(3, 216);
            this.Lbl_tempos_RL3.Name = "Lbl_tempos_RL3";
            this.Lbl_tempos_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL3.TabIndex = 134;
            this.Lbl_tempos_RL3.Text = "Tempo on/off";
            // 
            // Chx_securite_RL3
            // 
            this.Chx_securite_RL3.Location = new System.Drawing.Point(108, 234);
            this.Chx_securite_RL3.Name = "Chx_securite_RL3";
            this.Chx_securite_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_RL3.TabIndex = 100;
            this.Chx_securite_RL3.Tag = "274";
            this.Chx_securite_RL3.Click += new System.EventHandler(this.Chx_securite_RL3_Click);
            // 
            // Chx_hysteresis_RL3
            // 
            this.Chx_hysteresis_RL3.Location = new System.Drawing.Point(108, 162);
            this.Chx_hysteresis_RL3.Name = "Chx_hysteresis_RL3";
            this.Chx_hysteresis_RL3.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL3.TabIndex = 97;
            this.Chx_hysteresis_RL3.Tag = "271";
            this.Chx_hysteresis_RL3.Click += new System.EventHandler(this.Chx_hysteresis_RL3_Click);
            // 
            // Lbl_hysteresis_RL3
            // 
            this.Lbl_hysteresis_RL3.Location = new System.Drawing.Point(3, 162);
            this.Lbl_hysteresis_RL3.Name = "Lbl_hysteresis_RL3";
            this.Lbl_hysteresis_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL3.TabIndex = 135;
            this.Lbl_hysteresis_RL3.Text = "Hystérésis";
            // 
            // Chx_affectation_RL3
            // 
            this.Chx_affectation_RL3.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_RL3.Name = "Chx_affectation_RL3";
            this.Chx_affectation_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL3.TabIndex = 94;
            this.Chx_affectation_RL3.Tag = "275";
            this.Chx_affectation_RL3.Click += new System.EventHandler(this.Chx_affectation_RL3_Click);
            // 
            // Lbl_affectation_RL3
            // 
            this.Lbl_affectation_RL3.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_RL3.Name = "Lbl_affectation_RL3";
            this.Lbl_affectation_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL3.TabIndex = 136;
            this.Lbl_affectation_RL3.Text = "Affectation";
            // 
            // Pic_RL3
            // 
            this.Pic_RL3.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL3.Name = "Pic_RL3";
            this.Pic_RL3.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL3.TabIndex = 137;
            this.Pic_RL3.TabStop = false;
            this.Pic_RL3.Click += new System.EventHandler(this.Pic_RL3_Click);
            // 
            // Slash_seuils_RL3
            // 
            this.Slash_seuils_RL3.Location = new System.Drawing.Point(159, 54);
            this.Slash_seuils_RL3.Name = "Slash_seuils_RL3";
            this.Slash_seuils_RL3.Size = new System.Drawing.Size(8, 18);
            this.Slash_seuils_RL3.TabIndex = 138;
            this.Slash_seuils_RL3.Text = "/";
            // 
            // Chx_valeur_hyst_RL3
            // 
            this.Chx_valeur_hyst_RL3.Location = new System.Drawing.Point(168, 162);
            this.Chx_valeur_hyst_RL3.Name = "Chx_valeur_hyst_RL3";
            this.Chx_valeur_hyst_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_hyst_RL3.TabIndex = 87;
            this.Chx_valeur_hyst_RL3.Tag = "284";
            this.Chx_valeur_hyst_RL3.Click += new System.EventHandler(this.Chx_valeur_hyst_RL3_Click);
            // 
            // Lbl_securite_RL3
            // 
            this.Lbl_securite_RL3.Location = new System.Drawing.Point(3, 234);
            this.Lbl_securite_RL3.Name = "Lbl_securite_RL3";
            this.Lbl_securite_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_securite_RL3.TabIndex = 139;
            this.Lbl_securite_RL3.Text = "Sécurité rupture";
            // 
            // Lbl_seuils_RL3
            // 
            this.Lbl_seuils_RL3.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuils_RL3.Name = "Lbl_seuils_RL3";
            this.Lbl_seuils_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_seuils_RL3.TabIndex = 140;
            this.Lbl_seuils_RL3.Text = "Seuils 1/2";
            // 
            // Chx_mode_RL3
            // 
            this.Chx_mode_RL3.Location = new System.Drawing.Point(108, 36);
            this.Chx_mode_RL3.Name = "Chx_mode_RL3";
            this.Chx_mode_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL3.TabIndex = 72;
            this.Chx_mode_RL3.Tag = "270";
            this.Chx_mode_RL3.Click += new System.EventHandler(this.Chx_mode_RL3_Click);
            // 
            // Lbl_mode_RL3
            // 
            this.Lbl_mode_RL3.Location = new System.Drawing.Point(3, 36);
            this.Lbl_mode_RL3.Name = "Lbl_mode_RL3";
            this.Lbl_mode_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL3.TabIndex = 141;
            this.Lbl_mode_RL3.Text = "Mode";
            // 
            // Lbl_RL3
            // 
            this.Lbl_RL3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL3.Name = "Lbl_RL3";
            this.Lbl_RL3.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL3.TabIndex = 142;
            this.Lbl_RL3.Text = "Relais 3";
            this.Lbl_RL3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_seuil2_RL3
            // 
            this.Chx_seuil2_RL3.Location = new System.Drawing.Point(168, 54);
            this.Chx_seuil2_RL3.Name = "Chx_seuil2_RL3";
            this.Chx_seuil2_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil2_RL3.TabIndex = 78;
            this.Chx_seuil2_RL3.Tag = "280";
            this.Chx_seuil2_RL3.Click += new System.EventHandler(this.Chx_seuil2_RL3_Click);
            // 
            // Chx_seuil1_RL3
            // 
            this.Chx_seuil1_RL3.Location = new System.Drawing.Point(108, 54);
            this.Chx_seuil1_RL3.Name = "Chx_seuil1_RL3";
            this.Chx_seuil1_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil1_RL3.TabIndex = 75;
            this.Chx_seuil1_RL3.Tag = "276";
            this.Chx_seuil1_RL3.Click += new System.EventHandler(this.Chx_seuil1_RL3_Click);
            // 
            // Pnl_RL4
            // 
            this.Pnl_RL4.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_RL4.Controls.Add(this.Lbl_seuil2_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_expo_seuil2_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_virgule_seuil2_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_valeur_seuil2_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_seuil1_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_expo_seuil1_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_virgule_seuil1_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_valeur_seuil1_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_expo_hyst_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_virgule_hyst_RL4);
            this.Pnl_RL4.Controls.Add(this.Slash_hysteresis_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_relais_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_relais_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_indication_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_indication_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_memo_relais_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_memo_relais_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_memo_alarme_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_memo_alarme_RL4);
            this.Pnl_RL4.Controls.Add(this.Slash_tempos_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_tempo2_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_tempo1_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_tempos_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_securite_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_hysteresis_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_hysteresis_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_affectation_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_affectation_RL4);
            this.Pnl_RL4.Controls.Add(this.Pic_RL4);
            this.Pnl_RL4.Controls.Add(this.Slash_seuils_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_valeur_hyst_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_securite_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_seuils_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_mode_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_mode_RL4);
            this.Pnl_RL4.Controls.Add(this.Lbl_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_seuil2_RL4);
            this.Pnl_RL4.Controls.Add(this.Chx_seuil1_RL4);
            this.Pnl_RL4.Location = new System.Drawing.Point(10, 1158);
            this.Pnl_RL4.Name = "Pnl_RL4";
            this.Pnl_RL4.Size = new System.Drawing.Size(227, 292);
            this.Pnl_RL4.TabIndex = 3;
            this.Pnl_RL4.Visible = false;
            // 
            // Lbl_seuil2_RL4
            // 
            this.Lbl_seuil2_RL4.Location = new System.Drawing.Point(3, 90);
            this.Lbl_seuil2_RL4.Name = "Lbl_seuil2_RL4";
            this.Lbl_seuil2_RL4.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil2_RL4.TabIndex = 164;
            this.Lbl_seuil2_RL4.Text = "Seuil 2";
            // 
            // Chx_expo_seuil2_RL4
            // 
            this.Chx_expo_seuil2_RL4.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_seuil2_RL4.Name = "Chx_expo_seuil2_RL4";
            this.Chx_expo_seuil2_RL4.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil2_RL4.TabIndex = 162;
            this.Chx_expo_seuil2_RL4.TabStop = true;
            this.Chx_expo_seuil2_RL4.Tag = "302";
            this.Chx_expo_seuil2_RL4.Text = "  ";
            this.Chx_expo_seuil2_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL4_LinkClicked);
            // 
            // Chx_virgule_seuil2_RL4
            // 
            this.Chx_virgule_seuil2_RL4.Location = new System.Drawing.Point(108, 90);
            this.Chx_virgule_seuil2_RL4.Name = "Chx_virgule_seuil2_RL4";
            this.Chx_virgule_seuil2_RL4.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil2_RL4.TabIndex = 163;
            this.Chx_virgule_seuil2_RL4.TabStop = true;
            this.Chx_virgule_seuil2_RL4.Tag = "303";
            this.Chx_virgule_seuil2_RL4.Text = "X . XXX";
            this.Chx_virgule_seuil2_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL4_LinkClicked);
            // 
            // Chx_valeur_seuil2_RL4
            // 
            this.Chx_valeur_seuil2_RL4.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_seuil2_RL4.Name = "Chx_valeur_seuil2_RL4";
            this.Chx_valeur_seuil2_RL4.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL4.TabIndex = 161;
            this.Chx_valeur_seuil2_RL4.TabStop = true;
            this.Chx_valeur_seuil2_RL4.Tag = "304";
            this.Chx_valeur_seuil2_RL4.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL4_LinkClicked);
            // 
            // Lbl_seuil1_RL4
            // 
            this.Lbl_seuil1_RL4.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuil1_RL4.Name = "Lbl_seuil1_RL4";
            this.Lbl_seuil1_RL4.Size = new System.Drawing.Size(67, 18);
            this.Lbl_seuil1_RL4.TabIndex = 160;
            this.Lbl_seuil1_RL4.Text = "Seuil 1";
            // 
            // Chx_expo_seuil1_RL4
            // 
            this.Chx_expo_seuil1_RL4.Location = new System.Drawing.Point(154, 72);
            this.Chx_expo_seuil1_RL4.Name = "Chx_expo_seuil1_RL4";
            this.Chx_expo_seuil1_RL4.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL4.TabIndex = 158;
            this.Chx_expo_seuil1_RL4.TabStop = true;
            this.Chx_expo_seuil1_RL4.Tag = "298";
            this.Chx_expo_seuil1_RL4.Text = "  ";
            this.Chx_expo_seuil1_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL4_LinkClicked);
            // 
            // Chx_virgule_seuil1_RL4
            // 
            this.Chx_virgule_seuil1_RL4.Location = new System.Drawing.Point(108, 54);
            this.Chx_virgule_seuil1_RL4.Name = "Chx_virgule_seuil1_RL4";
            this.Chx_virgule_seuil1_RL4.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil1_RL4.TabIndex = 159;
            this.Chx_virgule_seuil1_RL4.TabStop = true;
            this.Chx_virgule_seuil1_RL4.Tag = "299";
            this.Chx_virgule_seuil1_RL4.Text = "X . XXX";
            this.Chx_virgule_seuil1_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL4_LinkClicked);
            // 
            // Chx_valeur_seuil1_RL4
            // 
            this.Chx_valeur_seuil1_RL4.Location = new System.Drawing.Point(108, 72);
            this.Chx_valeur_seuil1_RL4.Name = "Chx_valeur_seuil1_RL4";
            this.Chx_valeur_seuil1_RL4.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL4.TabIndex = 157;
            this.Chx_valeur_seuil1_RL4.TabStop = true;
            this.Chx_valeur_seuil1_RL4.Tag = "300";
            this.Chx_valeur_seuil1_RL4.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL4_LinkClicked);
            // 
            // Chx_expo_hyst_RL4
            // 
            this.Chx_expo_hyst_RL4.Location = new System.Drawing.Point(154, 198);
            this.Chx_expo_hyst_RL4.Name = "Chx_expo_hyst_RL4";
            this.Chx_expo_hyst_RL4.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_hyst_RL4.TabIndex = 155;
            this.Chx_expo_hyst_RL4.TabStop = true;
            this.Chx_expo_hyst_RL4.Tag = "306";
            this.Chx_expo_hyst_RL4.Text = "  ";
            this.Chx_expo_hyst_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL4_LinkClicked);
            // 
            // Chx_virgule_hyst_RL4
            // 
            this.Chx_virgule_hyst_RL4.Location = new System.Drawing.Point(108, 180);
            this.Chx_virgule_hyst_RL4.Name = "Chx_virgule_hyst_RL4";
            this.Chx_virgule_hyst_RL4.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_hyst_RL4.TabIndex = 156;
            this.Chx_virgule_hyst_RL4.TabStop = true;
            this.Chx_virgule_hyst_RL4.Tag = "307";
            this.Chx_virgule_hyst_RL4.Text = "X . XXX";
            this.Chx_virgule_hyst_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL4_LinkClicked);
            // 
            // Slash_hysteresis_RL4
            // 
            this.Slash_hysteresis_RL4.Location = new System.Drawing.Point(160, 162);
            this.Slash_hysteresis_RL4.Name = "Slash_hysteresis_RL4";
            this.Slash_hysteresis_RL4.Size = new System.Drawing.Size(8, 18);
            this.Slash_hysteresis_RL4.TabIndex = 0;
            this.Slash_hysteresis_RL4.Text = ":";
            // 
            // Chx_relais_RL4
            // 
            this.Chx_relais_RL4.Location = new System.Drawing.Point(108, 144);
            this.Chx_relais_RL4.Name = "Chx_relais_RL4";
            this.Chx_relais_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_relais_RL4.TabIndex = 128;
            this.Chx_relais_RL4.Tag = "291";
            this.Chx_relais_RL4.Click += new System.EventHandler(this.Chx_relais_RL4_Click);
            // 
            // Lbl_relais_RL4
            // 
            this.Lbl_relais_RL4.Location = new System.Drawing.Point(3, 144);
            this.Lbl_relais_RL4.Name = "Lbl_relais_RL4";
            this.Lbl_relais_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL4.TabIndex = 129;
            this.Lbl_relais_RL4.Text = "Relais en alarme";
            // 
            // Chx_indication_RL4
            // 
            this.Chx_indication_RL4.Location = new System.Drawing.Point(108, 126);
            this.Chx_indication_RL4.Name = "Chx_indication_RL4";
            this.Chx_indication_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_indication_RL4.TabIndex = 125;
            this.Chx_indication_RL4.Tag = "290";
            this.Chx_indication_RL4.Click += new System.EventHandler(this.Chx_indication_RL4_Click);
            // 
            // Lbl_indication_RL4
            // 
            this.Lbl_indication_RL4.Location = new System.Drawing.Point(3, 126);
            this.Lbl_indication_RL4.Name = "Lbl_indication_RL4";
            this.Lbl_indication_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_indication_RL4.TabIndex = 130;
            this.Lbl_indication_RL4.Text = "Indication alarme";
            // 
            // Chx_memo_relais_RL4
            // 
            this.Chx_memo_relais_RL4.Location = new System.Drawing.Point(108, 270);
            this.Chx_memo_relais_RL4.Name = "Chx_memo_relais_RL4";
            this.Chx_memo_relais_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL4.TabIndex = 122;
            this.Chx_memo_relais_RL4.Tag = "289";
            this.Chx_memo_relais_RL4.Click += new System.EventHandler(this.Chx_memo_relais_RL4_Click);
            // 
            // Lbl_memo_relais_RL4
            // 
            this.Lbl_memo_relais_RL4.Location = new System.Drawing.Point(3, 270);
            this.Lbl_memo_relais_RL4.Name = "Lbl_memo_relais_RL4";
            this.Lbl_memo_relais_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL4.TabIndex = 131;
            this.Lbl_memo_relais_RL4.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL4
            // 
            this.Chx_memo_alarme_RL4.Location = new System.Drawing.Point(108, 252);
            this.Chx_memo_alarme_RL4.Name = "Chx_memo_alarme_RL4";
            this.Chx_memo_alarme_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL4.TabIndex = 119;
            this.Chx_memo_alarme_RL4.Tag = "288";
            this.Chx_memo_alarme_RL4.Click += new System.EventHandler(this.Chx_memo_alarme_RL4_Click);
            // 
            // Lbl_memo_alarme_RL4
            // 
            this.Lbl_memo_alarme_RL4.Location = new System.Drawing.Point(3, 252);
            this.Lbl_memo_alarme_RL4.Name = "Lbl_memo_alarme_RL4";
            this.Lbl_memo_alarme_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL4.TabIndex = 132;
            this.Lbl_memo_alarme_RL4.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL4
            // 
            this.Slash_tempos_RL4.Location = new System.Drawing.Point(159, 216);
            this.Slash_tempos_RL4.Name = "Slash_tempos_RL4";
            this.Slash_tempos_RL4.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL4.TabIndex = 133;
            this.Slash_tempos_RL4.Text = "/";
            // 
            // Chx_tempo2_RL4
            // 
            this.Chx_tempo2_RL4.Location = new System.Drawing.Point(168, 216);
            this.Chx_tempo2_RL4.Name = "Chx_tempo2_RL4";
            this.Chx_tempo2_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL4.TabIndex = 105;
            this.Chx_tempo2_RL4.Tag = "295";
            this.Chx_tempo2_RL4.Click += new System.EventHandler(this.Chx_tempo2_RL4_Click);
            // 
            // Chx_tempo1_RL4
            // 
            this.Chx_tempo1_RL4.Location = new System.Drawing.Point(108, 216);
            this.Chx_tempo1_RL4.Name = "Chx_tempo1_RL4";
            this.Chx_tempo1_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL4.TabIndex = 104;
            this.Chx_tempo1_RL4.Tag = "294";
            this.Chx_tempo1_RL4.Click += new System.EventHandler(this.Chx_tempo1_RL4_Click);
            // 
            // Lbl_tempos_RL4
            // 
            this.Lbl_tempos_RL4.Location = new System.Drawing.Point(3, 216);
            this.Lbl_tempos_RL4.Name = "Lbl_tempos_RL4";
            this.Lbl_tempos_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL4.TabIndex = 134;
            this.Lbl_tempos_RL4.Text = "Tempo on/off";
            // 
            // Chx_securite_RL4
            // 
            this.Chx_securite_RL4.Location = new System.Drawing.Point(108, 234);
            this.Chx_securite_RL4.Name = "Chx_securite_RL4";
            this.Chx_securite_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_RL4.TabIndex = 100;
            this.Chx_securite_RL4.Tag = "296";
            this.Chx_securite_RL4.Click += new System.EventHandler(this.Chx_securite_RL4_Click);
            // 
            // Chx_hysteresis_RL4
            // 
            this.Chx_hysteresis_RL4.Location = new System.Drawing.Point(108, 162);
            this.Chx_hysteresis_RL4.Name = "Chx_hysteresis_RL4";
            this.Chx_hysteresis_RL4.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL4.TabIndex = 97;
            this.Chx_hysteresis_RL4.Tag = "293";
            this.Chx_hysteresis_RL4.Click += new System.EventHandler(this.Chx_hysteresis_RL4_Click);
            // 
            // Lbl_hysteresis_RL4
            // 
            this.Lbl_hysteresis_RL4.Location = new System.Drawing.Point(3, 162);
            this.Lbl_hysteresis_RL4.Name = "Lbl_hysteresis_RL4";
            this.Lbl_hysteresis_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL4.TabIndex = 135;
            this.Lbl_hysteresis_RL4.Text = "Hystérésis";
            // 
            // Chx_affectation_RL4
            // 
            this.Chx_affectation_RL4.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_RL4.Name = "Chx_affectation_RL4";
            this.Chx_affectation_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL4.TabIndex = 94;
            this.Chx_affectation_RL4.Tag = "297";
            this.Chx_affectation_RL4.Click += new System.EventHandler(this.Chx_affectation_RL4_Click);
            // 
            // Lbl_affectation_RL4
            // 
            this.Lbl_affectation_RL4.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_RL4.Name = "Lbl_affectation_RL4";
            this.Lbl_affectation_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL4.TabIndex = 136;
            this.Lbl_affectation_RL4.Text = "Affectation";
            // 
            // Pic_RL4
            // 
            this.Pic_RL4.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL4.Name = "Pic_RL4";
            this.Pic_RL4.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL4.TabIndex = 137;
            this.Pic_RL4.TabStop = false;
            this.Pic_RL4.Click += new System.EventHandler(this.Pic_RL4_Click);
            // 
            // Slash_seuils_RL4
            // 
            this.Slash_seuils_RL4.Location = new System.Drawing.Point(159, 54);
            this.Slash_seuils_RL4.Name = "Slash_seuils_RL4";
            this.Slash_seuils_RL4.Size = new System.Drawing.Size(8, 18);
            this.Slash_seuils_RL4.TabIndex = 138;
            this.Slash_seuils_RL4.Text = "/";
            // 
            // Chx_valeur_hyst_RL4
            // 
            this.Chx_valeur_hyst_RL4.Location = new System.Drawing.Point(168, 162);
            this.Chx_valeur_hyst_RL4.Name = "Chx_valeur_hyst_RL4";
            this.Chx_valeur_hyst_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_hyst_RL4.TabIndex = 87;
            this.Chx_valeur_hyst_RL4.Tag = "306";
            this.Chx_valeur_hyst_RL4.Click += new System.EventHandler(this.Chx_valeur_hyst_RL4_Click);
            // 
            // Lbl_securite_RL4
            // 
            this.Lbl_securite_RL4.Location = new System.Drawing.Point(3, 234);
            this.Lbl_securite_RL4.Name = "Lbl_securite_RL4";
            this.Lbl_securite_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_securite_RL4.TabIndex = 139;
            this.Lbl_securite_RL4.Text = "Sécurité rupture";
            // 
            // Lbl_seuils_RL4
            // 
            this.Lbl_seuils_RL4.Location = new System.Drawing.Point(3, 54);
            this.Lbl_seuils_RL4.Name = "Lbl_seuils_RL4";
            this.Lbl_seuils_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_seuils_RL4.TabIndex = 140;
            this.Lbl_seuils_RL4.Text = "Seuils 1/2";
            // 
            // Chx_mode_RL4
            // 
            this.Chx_mode_RL4.Location = new System.Drawing.Point(108, 36);
            this.Chx_mode_RL4.Name = "Chx_mode_RL4";
            this.Chx_mode_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL4.TabIndex = 72;
            this.Chx_mode_RL4.Tag = "292";
            this.Chx_mode_RL4.Click += new System.EventHandler(this.Chx_mode_RL4_Click);
            // 
            // Lbl_mode_RL4
            // 
            this.Lbl_mode_RL4.Location = new System.Drawing.Point(3, 36);
            this.Lbl_mode_RL4.Name = "Lbl_mode_RL4";
            this.Lbl_mode_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL4.TabIndex = 141;
            this.Lbl_mode_RL4.Text = "Mode";
            // 
            // Lbl_RL4
            // 
            this.Lbl_RL4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL4.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL4.Name = "Lbl_RL4";
            this.Lbl_RL4.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL4.TabIndex = 142;
            this.Lbl_RL4.Text = "Relais 4";
            this.Lbl_RL4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_seuil2_RL4
            // 
            this.Chx_seuil2_RL4.Location = new System.Drawing.Point(168, 54);
            this.Chx_seuil2_RL4.Name = "Chx_seuil2_RL4";
            this.Chx_seuil2_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil2_RL4.TabIndex = 78;
            this.Chx_seuil2_RL4.Tag = "302";
            this.Chx_seuil2_RL4.Click += new System.EventHandler(this.Chx_seuil2_RL4_Click);
            // 
            // Chx_seuil1_RL4
            // 
            this.Chx_seuil1_RL4.Location = new System.Drawing.Point(108, 54);
            this.Chx_seuil1_RL4.Name = "Chx_seuil1_RL4";
            this.Chx_seuil1_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil1_RL4.TabIndex = 75;
            this.Chx_seuil1_RL4.Tag = "298";
            this.Chx_seuil1_RL4.Click += new System.EventHandler(this.Chx_seuil1_RL4_Click);
            // 
            // Pnl_segment
            // 
            this.Pnl_segment.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_segment.Controls.Add(this.Lbl_pt_sortie_segment);
            this.Pnl_segment.Controls.Add(this.Lbl_pt_entree_segment);
            this.Pnl_segment.Controls.Add(this.Pic_prec_page_segment);
            this.Pnl_segment.Controls.Add(this.Pic_suiv_page_segment);
            this.Pnl_segment.Controls.Add(this.Lbl_nbre_pts_segment);
            this.Pnl_segment.Controls.Add(this.Lbl_segment);
            this.Pnl_segment.Controls.Add(this.Chx_nbre_pts_segment_v2);
            this.Pnl_segment.Controls.Add(this.Chx_nbre_pts_segment_v1);
            this.Pnl_segment.Location = new System.Drawing.Point(7, 1482);
            this.Pnl_segment.Name = "Pnl_segment";
            this.Pnl_segment.Size = new System.Drawing.Size(239, 268);
            this.Pnl_segment.TabIndex = 2;
            this.Pnl_segment.Visible = false;
            // 
            // Lbl_pt_sortie_segment
            // 
            this.Lbl_pt_sortie_segment.Location = new System.Drawing.Point(154, 38);
            this.Lbl_pt_sortie_segment.Name = "Lbl_pt_sortie_segment";
            this.Lbl_pt_sortie_segment.Size = new System.Drawing.Size(57, 18);
            this.Lbl_pt_sortie_segment.TabIndex = 0;
            this.Lbl_pt_sortie_segment.Text = "Affichage";
            // 
            // Lbl_pt_entree_segment
            // 
            this.Lbl_pt_entree_segment.Location = new System.Drawing.Point(79, 38);
            this.Lbl_pt_entree_segment.Name = "Lbl_pt_entree_segment";
            this.Lbl_pt_entree_segment.Size = new System.Drawing.Size(67, 18);
            this.Lbl_pt_entree_segment.TabIndex = 1;
            this.Lbl_pt_entree_segment.Text = "Entrée (%)";
            // 
            // Pic_prec_page_segment
            // 
            this.Pic_prec_page_segment.Location = new System.Drawing.Point(3, 36);
            this.Pic_prec_page_segment.Name = "Pic_prec_page_segment";
            this.Pic_prec_page_segment.Size = new System.Drawing.Size(20, 20);
            this.Pic_prec_page_segment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_prec_page_segment.TabIndex = 2;
            this.Pic_prec_page_segment.TabStop = false;
            this.Pic_prec_page_segment.Click += new System.EventHandler(this.Pic_prec_page_segment_Click);
            // 
            // Pic_suiv_page_segment
            // 
            this.Pic_suiv_page_segment.Location = new System.Drawing.Point(216, 36);
            this.Pic_suiv_page_segment.Name = "Pic_suiv_page_segment";
            this.Pic_suiv_page_segment.Size = new System.Drawing.Size(20, 20);
            this.Pic_suiv_page_segment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_suiv_page_segment.TabIndex = 3;
            this.Pic_suiv_page_segment.TabStop = false;
            this.Pic_suiv_page_segment.Click += new System.EventHandler(this.Pic_suiv_page_segment_Click);
            // 
            // Lbl_nbre_pts_segment
            // 
            this.Lbl_nbre_pts_segment.Location = new System.Drawing.Point(3, 18);
            this.Lbl_nbre_pts_segment.Name = "Lbl_nbre_pts_segment";
            this.Lbl_nbre_pts_segment.Size = new System.Drawing.Size(112, 18);
            this.Lbl_nbre_pts_segment.TabIndex = 99;
            this.Lbl_nbre_pts_segment.Text = "Nombre de point(s)";
            // 
            // Lbl_segment
            // 
            this.Lbl_segment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_segment.Location = new System.Drawing.Point(0, 0);
            this.Lbl_segment.Name = "Lbl_segment";
            this.Lbl_segment.Size = new System.Drawing.Size(237, 18);
            this.Lbl_segment.TabIndex = 100;
            this.Lbl_segment.Text = "Tracé de la courbe d\'entrée";
            this.Lbl_segment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_nbre_pts_segment_v2
            // 
            this.Chx_nbre_pts_segment_v2.Location = new System.Drawing.Point(121, 18);
            this.Chx_nbre_pts_segment_v2.Name = "Chx_nbre_pts_segment_v2";
            this.Chx_nbre_pts_segment_v2.Size = new System.Drawing.Size(87, 18);
            this.Chx_nbre_pts_segment_v2.TabIndex = 101;
            this.Chx_nbre_pts_segment_v2.Tag = "8000";
            this.Chx_nbre_pts_segment_v2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_nbre_pts_segment_v2_LinkClicked);
        }
    }
}
