/*
 * Sets position, size, text, tag and click handlers for the relay 3 and 4, segment, mapping,
 * simulation and communication panels, then sets form properties and calls ResumeLayout and
 * EndInit on the panels and pictures.
 */
#region Using directives
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Sockets;

#endregion
namespace SETLINE
{
	public partial class TELIS : System.Windows.Forms.Form
	{
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELIS));
            // 
            // Lbl_memo_relais_RL3
            // 
            this.Lbl_memo_relais_RL3.Location = new System.Drawing.Point(3, 180);
            this.Lbl_memo_relais_RL3.Name = "Lbl_memo_relais_RL3";
            this.Lbl_memo_relais_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL3.TabIndex = 131;
            this.Lbl_memo_relais_RL3.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL3
            // 
            this.Chx_memo_alarme_RL3.Location = new System.Drawing.Point(108, 162);
            this.Chx_memo_alarme_RL3.Name = "Chx_memo_alarme_RL3";
            this.Chx_memo_alarme_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL3.TabIndex = 119;
            this.Chx_memo_alarme_RL3.Tag = "266";
            this.Chx_memo_alarme_RL3.Click += new System.EventHandler(this.Chx_memo_alarme_RL3_Click);
            // 
            // Lbl_memo_alarme_RL3
            // 
            this.Lbl_memo_alarme_RL3.Location = new System.Drawing.Point(3, 162);
            this.Lbl_memo_alarme_RL3.Name = "Lbl_memo_alarme_RL3";
            this.Lbl_memo_alarme_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL3.TabIndex = 132;
            this.Lbl_memo_alarme_RL3.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL3
            // 
            this.Slash_tempos_RL3.Location = new System.Drawing.Point(159, 126);
            this.Slash_tempos_RL3.Name = "Slash_tempos_RL3";
            this.Slash_tempos_RL3.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL3.TabIndex = 133;
            this.Slash_tempos_RL3.Text = "/";
            // 
            // Chx_tempo2_RL3
            // 
            this.Chx_tempo2_RL3.Location = new System.Drawing.Point(168, 126);
            this.Chx_tempo2_RL3.Name = "Chx_tempo2_RL3";
            this.Chx_tempo2_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL3.TabIndex = 105;
            this.Chx_tempo2_RL3.Tag = "273";
            this.Chx_tempo2_RL3.Click += new System.EventHandler(this.Chx_tempo2_RL3_Click);
            // 
            // Chx_tempo1_RL3
            // 
            this.Chx_tempo1_RL3.Location = new System.Drawing.Point(108, 126);
            this.Chx_tempo1_RL3.Name = "Chx_tempo1_RL3";
            this.Chx_tempo1_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL3.TabIndex = 104;
            this.Chx_tempo1_RL3.Tag = "272";
            this.Chx_tempo1_RL3.Click += new System.EventHandler(this.Chx_tempo1_RL3_Click);
            // 
            // Lbl_tempos_RL3
            // 
            this.Lbl_tempos_RL3.Location = new System.Drawing.Point(3, 126);
            this.Lbl_tempos_RL3.Name = "Lbl_tempos_RL3";
            this.Lbl_tempos_RL3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL3.TabIndex = 134;
            this.Lbl_tempos_RL3.Text = "Tempo on/off";
            // 
            // Chx_securite_RL3
            // 
            this.Chx_securite_RL3.Location = new System.Drawing.Point(108, 144);
            this.Chx_securite_RL3.Name = "Chx_securite_RL3";
            this.Chx_securite_RL3.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_RL3.TabIndex = 100;
            this.Chx_securite_RL3.Tag = "274";
            this.Chx_securite_RL3.Click += new System.EventHandler(this.Chx_securite_RL3_Click);
            // 
            // Chx_hysteresis_RL3
            // 
            this.Chx_hysteresis_RL3.Location = new System.Drawing.Point(108, 108);
            this.Chx_hysteresis_RL3.Name = "Chx_hysteresis_RL3";
            this.Chx_hysteresis_RL3.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL3.TabIndex = 97;
            this.Chx_hysteresis_RL3.Tag = "271";
            this.Chx_hysteresis_RL3.Click += new System.EventHandler(this.Chx_hysteresis_RL3_Click);
            // 
            // Lbl_hysteresis_RL3
            // 
            this.Lbl_hysteresis_RL3.Location = new System.Drawing.Point(3, 108);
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
            this.Chx_valeur_hyst_RL3.Location = new System.Drawing.Point(168, 108);
            this.Chx_valeur_hyst_RL3.Name = "Chx_valeur_hyst_RL3";
            this.Chx_valeur_hyst_RL3.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_hyst_RL3.TabIndex = 87;
            this.Chx_valeur_hyst_RL3.Tag = "284";
            this.Chx_valeur_hyst_RL3.Click += new System.EventHandler(this.Chx_valeur_hyst_RL3_Click);
            // 
            // Lbl_securite_RL3
            // 
            this.Lbl_securite_RL3.Location = new System.Drawing.Point(3, 144);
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
            this.Pnl_RL4.Location = new System.Drawing.Point(729, 903);
            this.Pnl_RL4.Name = "Pnl_RL4";
            this.Pnl_RL4.Size = new System.Drawing.Size(227, 202);
            this.Pnl_RL4.TabIndex = 3;
            this.Pnl_RL4.Visible = false;
            // 
            // Slash_hysteresis_RL4
            // 
            this.Slash_hysteresis_RL4.Location = new System.Drawing.Point(160, 108);
            this.Slash_hysteresis_RL4.Name = "Slash_hysteresis_RL4";
            this.Slash_hysteresis_RL4.Size = new System.Drawing.Size(8, 18);
            this.Slash_hysteresis_RL4.TabIndex = 0;
            this.Slash_hysteresis_RL4.Text = ":";
            // 
            // Chx_relais_RL4
            // 
            this.Chx_relais_RL4.Location = new System.Drawing.Point(108, 90);
            this.Chx_relais_RL4.Name = "Chx_relais_RL4";
            this.Chx_relais_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_relais_RL4.TabIndex = 128;
            this.Chx_relais_RL4.Tag = "291";
            this.Chx_relais_RL4.Click += new System.EventHandler(this.Chx_relais_RL4_Click);
            // 
            // Lbl_relais_RL4
            // 
            this.Lbl_relais_RL4.Location = new System.Drawing.Point(3, 90);
            this.Lbl_relais_RL4.Name = "Lbl_relais_RL4";
            this.Lbl_relais_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_relais_RL4.TabIndex = 129;
            this.Lbl_relais_RL4.Text = "Relais en alarme";
            // 
            // Chx_indication_RL4
            // 
            this.Chx_indication_RL4.Location = new System.Drawing.Point(108, 72);
            this.Chx_indication_RL4.Name = "Chx_indication_RL4";
            this.Chx_indication_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_indication_RL4.TabIndex = 125;
            this.Chx_indication_RL4.Tag = "290";
            this.Chx_indication_RL4.Click += new System.EventHandler(this.Chx_indication_RL4_Click);
            // 
            // Lbl_indication_RL4
            // 
            this.Lbl_indication_RL4.Location = new System.Drawing.Point(3, 72);
            this.Lbl_indication_RL4.Name = "Lbl_indication_RL4";
            this.Lbl_indication_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_indication_RL4.TabIndex = 130;
            this.Lbl_indication_RL4.Text = "Indication alarme";
            // 
            // Chx_memo_relais_RL4
            // 
            this.Chx_memo_relais_RL4.Location = new System.Drawing.Point(108, 180);
            this.Chx_memo_relais_RL4.Name = "Chx_memo_relais_RL4";
            this.Chx_memo_relais_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_relais_RL4.TabIndex = 122;
            this.Chx_memo_relais_RL4.Tag = "289";
            this.Chx_memo_relais_RL4.Click += new System.EventHandler(this.Chx_memo_relais_RL4_Click);
            // 
            // Lbl_memo_relais_RL4
            // 
            this.Lbl_memo_relais_RL4.Location = new System.Drawing.Point(3, 180);
            this.Lbl_memo_relais_RL4.Name = "Lbl_memo_relais_RL4";
            this.Lbl_memo_relais_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_relais_RL4.TabIndex = 131;
            this.Lbl_memo_relais_RL4.Text = "Mémo relais";
            // 
            // Chx_memo_alarme_RL4
            // 
            this.Chx_memo_alarme_RL4.Location = new System.Drawing.Point(108, 162);
            this.Chx_memo_alarme_RL4.Name = "Chx_memo_alarme_RL4";
            this.Chx_memo_alarme_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_alarme_RL4.TabIndex = 119;
            this.Chx_memo_alarme_RL4.Tag = "288";
            this.Chx_memo_alarme_RL4.Click += new System.EventHandler(this.Chx_memo_alarme_RL4_Click);
            // 
            // Lbl_memo_alarme_RL4
            // 
            this.Lbl_memo_alarme_RL4.Location = new System.Drawing.Point(3, 162);
            this.Lbl_memo_alarme_RL4.Name = "Lbl_memo_alarme_RL4";
            this.Lbl_memo_alarme_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_alarme_RL4.TabIndex = 132;
            this.Lbl_memo_alarme_RL4.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL4
            // 
            this.Slash_tempos_RL4.Location = new System.Drawing.Point(159, 126);
            this.Slash_tempos_RL4.Name = "Slash_tempos_RL4";
            this.Slash_tempos_RL4.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL4.TabIndex = 133;
            this.Slash_tempos_RL4.Text = "/";
            // 
            // Chx_tempo2_RL4
            // 
            this.Chx_tempo2_RL4.Location = new System.Drawing.Point(168, 126);
            this.Chx_tempo2_RL4.Name = "Chx_tempo2_RL4";
            this.Chx_tempo2_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL4.TabIndex = 105;
            this.Chx_tempo2_RL4.Tag = "295";
            this.Chx_tempo2_RL4.Click += new System.EventHandler(this.Chx_tempo2_RL4_Click);
            // 
            // Chx_tempo1_RL4
            // 
            this.Chx_tempo1_RL4.Location = new System.Drawing.Point(108, 126);
            this.Chx_tempo1_RL4.Name = "Chx_tempo1_RL4";
            this.Chx_tempo1_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL4.TabIndex = 104;
            this.Chx_tempo1_RL4.Tag = "294";
            this.Chx_tempo1_RL4.Click += new System.EventHandler(this.Chx_tempo1_RL4_Click);
            // 
            // Lbl_tempos_RL4
            // 
            this.Lbl_tempos_RL4.Location = new System.Drawing.Point(3, 126);
            this.Lbl_tempos_RL4.Name = "Lbl_tempos_RL4";
            this.Lbl_tempos_RL4.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL4.TabIndex = 134;
            this.Lbl_tempos_RL4.Text = "Tempo on/off";
            // 
            // Chx_securite_RL4
            // 
            this.Chx_securite_RL4.Location = new System.Drawing.Point(108, 144);
            this.Chx_securite_RL4.Name = "Chx_securite_RL4";
            this.Chx_securite_RL4.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_RL4.TabIndex = 100;
            this.Chx_securite_RL4.Tag = "296";
            this.Chx_securite_RL4.Click += new System.EventHandler(this.Chx_securite_RL4_Click);
            // 
            // Chx_hysteresis_RL4
            // 
            this.Chx_hysteresis_RL4.Location = new System.Drawing.Point(108, 108);
            this.Chx_hysteresis_RL4.Name = "Chx_hysteresis_RL4";
            this.Chx_hysteresis_RL4.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL4.TabIndex = 97;
            this.Chx_hysteresis_RL4.Tag = "293";
            this.Chx_hysteresis_RL4.Click += new System.EventHandler(this.Chx_hysteresis_RL4_Click);
            // 
            // Lbl_hysteresis_RL4
            // 
            this.Lbl_hysteresis_RL4.Location = new System.Drawing.Point(3, 108);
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
            this.Chx_valeur_hyst_RL4.Location = new System.Drawing.Point(168, 108);
            this.Chx_valeur_hyst_RL4.Name = "Chx_valeur_hyst_RL4";
            this.Chx_valeur_hyst_RL4.Size = new System.Drawing.Size(59, 18);
            this.Chx_valeur_hyst_RL4.TabIndex = 87;
            this.Chx_valeur_hyst_RL4.Tag = "306";
            this.Chx_valeur_hyst_RL4.Click += new System.EventHandler(this.Chx_valeur_hyst_RL4_Click);
            // 
            // Lbl_securite_RL4
            // 
            this.Lbl_securite_RL4.Location = new System.Drawing.Point(3, 144);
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
            this.Pnl_segment.Controls.Add(this.Chx_nbre_pts_segment);
            this.Pnl_segment.Controls.Add(this.Lbl_nbre_pts_segment);
            this.Pnl_segment.Controls.Add(this.Lbl_segment);
            this.Pnl_segment.Location = new System.Drawing.Point(10, 1119);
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
            // Chx_nbre_pts_segment
            // 
            this.Chx_nbre_pts_segment.Location = new System.Drawing.Point(121, 18);
            this.Chx_nbre_pts_segment.Name = "Chx_nbre_pts_segment";
            this.Chx_nbre_pts_segment.Size = new System.Drawing.Size(87, 18);
            this.Chx_nbre_pts_segment.TabIndex = 98;
            this.Chx_nbre_pts_segment.Tag = "310";
            this.Chx_nbre_pts_segment.Click += new System.EventHandler(this.Chx_nbre_pts_segment_Click);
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
            // Pnl_mapping
            // 
            this.Pnl_mapping.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_2);
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_1);
            this.Pnl_mapping.Controls.Add(this.Pic_mapping);
            this.Pnl_mapping.Controls.Add(this.Pic_prec_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Pic_suiv_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Lbl_mapping);
            this.Pnl_mapping.Location = new System.Drawing.Point(259, 1119);
            this.Pnl_mapping.Name = "Pnl_mapping";
            this.Pnl_mapping.Size = new System.Drawing.Size(227, 255);
            this.Pnl_mapping.TabIndex = 1;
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
            this.Pnl_simulation.Location = new System.Drawing.Point(494, 1119);
            this.Pnl_simulation.Name = "Pnl_simulation";
            this.Pnl_simulation.Size = new System.Drawing.Size(239, 75);
            this.Pnl_simulation.TabIndex = 0;
            this.Pnl_simulation.Visible = false;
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
            this.Chx_valeur_simul3.Location = new System.Drawing.Point(168, 72);
            this.Chx_valeur_simul3.Name = "Chx_valeur_simul3";
            this.Chx_valeur_simul3.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul3.TabIndex = 137;
            this.Chx_valeur_simul3.Tag = "";
            this.Chx_valeur_simul3.Visible = false;
            this.Chx_valeur_simul3.Click += new System.EventHandler(this.Chx_valeur_simul3_Click);
            // 
            // Chx_valeur_simul2
            // 
            this.Chx_valeur_simul2.Location = new System.Drawing.Point(168, 54);
            this.Chx_valeur_simul2.Name = "Chx_valeur_simul2";
            this.Chx_valeur_simul2.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul2.TabIndex = 136;
            this.Chx_valeur_simul2.Tag = "";
            this.Chx_valeur_simul2.Visible = false;
            this.Chx_valeur_simul2.Click += new System.EventHandler(this.Chx_valeur_simul2_Click);
            // 
            // Chx_valeur_simul1
            // 
            this.Chx_valeur_simul1.Location = new System.Drawing.Point(168, 36);
            this.Chx_valeur_simul1.Name = "Chx_valeur_simul1";
            this.Chx_valeur_simul1.Size = new System.Drawing.Size(61, 18);
            this.Chx_valeur_simul1.TabIndex = 135;
            this.Chx_valeur_simul1.Tag = "";
            this.Chx_valeur_simul1.Visible = false;
            this.Chx_valeur_simul1.Click += new System.EventHandler(this.Chx_valeur_simul1_Click);
            // 
            // Chx_retour_simul
            // 
            this.Chx_retour_simul.Location = new System.Drawing.Point(108, 18);
            this.Chx_retour_simul.Name = "Chx_retour_simul";
            this.Chx_retour_simul.Size = new System.Drawing.Size(74, 18);
            this.Chx_retour_simul.TabIndex = 130;
            this.Chx_retour_simul.Tag = "17";
            this.Chx_retour_simul.Click += new System.EventHandler(this.Chx_retour_simul_Click);
            // 
            // Lbl_retour_simul
            // 
            this.Lbl_retour_simul.Location = new System.Drawing.Point(3, 18);
            this.Lbl_retour_simul.Name = "Lbl_retour_simul";
            this.Lbl_retour_simul.Size = new System.Drawing.Size(99, 18);
            this.Lbl_retour_simul.TabIndex = 138;
            this.Lbl_retour_simul.Text = "Retour mesure";
            // 
            // Chx_simulation_voie3
            // 
            this.Chx_simulation_voie3.Location = new System.Drawing.Point(108, 72);
            this.Chx_simulation_voie3.Name = "Chx_simulation_voie3";
            this.Chx_simulation_voie3.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie3.TabIndex = 127;
            this.Chx_simulation_voie3.Tag = "16-3";
            this.Chx_simulation_voie3.Visible = false;
            this.Chx_simulation_voie3.Click += new System.EventHandler(this.Chx_simulation_voie3_Click);
            // 
            // Lbl_simulation_voie3
            // 
            this.Lbl_simulation_voie3.Location = new System.Drawing.Point(3, 72);
            this.Lbl_simulation_voie3.Name = "Lbl_simulation_voie3";
            this.Lbl_simulation_voie3.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_voie3.TabIndex = 139;
            this.Lbl_simulation_voie3.Text = "Voie 3";
            this.Lbl_simulation_voie3.Visible = false;
            // 
            // Chx_simulation_voie2
            // 
            this.Chx_simulation_voie2.Location = new System.Drawing.Point(108, 54);
            this.Chx_simulation_voie2.Name = "Chx_simulation_voie2";
            this.Chx_simulation_voie2.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie2.TabIndex = 124;
            this.Chx_simulation_voie2.Tag = "16-2";
            this.Chx_simulation_voie2.Click += new System.EventHandler(this.Chx_simulation_voie2_Click);
            // 
            // Lbl_simulation_voie2
            // 
            this.Lbl_simulation_voie2.Location = new System.Drawing.Point(3, 54);
            this.Lbl_simulation_voie2.Name = "Lbl_simulation_voie2";
            this.Lbl_simulation_voie2.Size = new System.Drawing.Size(100, 18);
            this.Lbl_simulation_voie2.TabIndex = 140;
            this.Lbl_simulation_voie2.Text = "Voie 2";
            // 
            // Chx_simulation_voie1
            // 
            this.Chx_simulation_voie1.Location = new System.Drawing.Point(108, 36);
            this.Chx_simulation_voie1.Name = "Chx_simulation_voie1";
            this.Chx_simulation_voie1.Size = new System.Drawing.Size(55, 18);
            this.Chx_simulation_voie1.TabIndex = 121;
            this.Chx_simulation_voie1.Tag = "16-1";
            this.Chx_simulation_voie1.Click += new System.EventHandler(this.Chx_simulation_voie1_Click);
            // 
            // Lbl_simulation_voie1
            // 
            this.Lbl_simulation_voie1.Location = new System.Drawing.Point(3, 36);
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
            this.Lbl_simulation0.Text = "Simulation de l\'entrée";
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
            // TELIS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(1185, 813);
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
            this.Controls.Add(this.Pnl_start);
            this.Controls.Add(this.Pnl_SN);
            this.Controls.Add(this.Pnl_parametres);
            this.Controls.Add(this.Pnl_SA1);
            this.Controls.Add(this.Pnl_entree);
            this.Controls.Add(this.Pnl_voie2);
            this.Controls.Add(this.Pnl_infos);
            this.Controls.Add(this.Pnl_voie1);
            this.Controls.Add(this.ScrollBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TELIS";
            this.Text = "TELIS";
            this.Load += new System.EventHandler(this.TELIS_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TELIS_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TELIS_KeyUp);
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
            this.Pnl_mes_voie2.ResumeLayout(false);
            this.Pnl_mes_voie2.PerformLayout();
            this.Pnl_mes_alarm.ResumeLayout(false);
            this.Pnl_mes_alarm.PerformLayout();
            this.Pnl_mes_AL4.ResumeLayout(false);
            this.Pnl_mes_AL4.PerformLayout();
            this.Pnl_mes_AL3.ResumeLayout(false);
            this.Pnl_mes_AL3.PerformLayout();
            this.Pnl_mes_AL2.ResumeLayout(false);
            this.Pnl_mes_AL2.PerformLayout();
            this.Pnl_mes_AL1.ResumeLayout(false);
            this.Pnl_mes_AL1.PerformLayout();
            this.Pnl_mes_SA.ResumeLayout(false);
            this.Pnl_mes_SA.PerformLayout();
            this.Pnl_simul_v.ResumeLayout(false);
            this.Pnl_simul_v.PerformLayout();
            this.Pnl_mes_voie1.ResumeLayout(false);
            this.Pnl_mes_voie1.PerformLayout();
            this.Pnl_mes_voie3.ResumeLayout(false);
            this.Pnl_mes_voie3.PerformLayout();
            this.Pnl_retour.ResumeLayout(false);
            this.Tool_retour.ResumeLayout(false);
            this.Tool_retour.PerformLayout();
            this.Pnl_voie1.ResumeLayout(false);
            this.Pnl_voie1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie1)).EndInit();
            this.Pnl_voie2.ResumeLayout(false);
            this.Pnl_voie2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie2)).EndInit();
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
            this.ResumeLayout(false);

        }
	}
}
