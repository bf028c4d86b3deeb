/*
 * Places the relay 3, relay 4 and applications panels, adds every panel to the form, then resumes
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;

namespace SETLINE
{
    public partial class TELIS6 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control field must already be constructed, or the first Add throws.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Pnl_RL3.Controls.Add(Chx_virgule_seuil2_RL3);
            Pnl_RL3.Controls.Add(Chx_expo_seuil2_RL3);
            Pnl_RL3.Controls.Add(Chx_valeur_seuil2_RL3);
            Pnl_RL3.Controls.Add(Lbl_seuil2_RL3);
            Pnl_RL3.Controls.Add(Chx_virgule_seuil1_RL3);
            Pnl_RL3.Controls.Add(Chx_valeur_seuil1_RL3);
            Pnl_RL3.Controls.Add(Lbl_seuil1_RL3);
            Pnl_RL3.Controls.Add(Chx_relais_RL3);
            Pnl_RL3.Controls.Add(Chx_indication_RL3);
            Pnl_RL3.Controls.Add(Lbl_indication_RL3);
            Pnl_RL3.Controls.Add(Lbl_memo_relais_RL3);
            Pnl_RL3.Controls.Add(Chx_memo_relais_RL3);
            Pnl_RL3.Controls.Add(Chx_memo_alarme_RL3);
            Pnl_RL3.Controls.Add(Lbl_memo_alarme_RL3);
            Pnl_RL3.Controls.Add(Slash_tempos_RL3);
            Pnl_RL3.Controls.Add(Chx_tempo2_RL3);
            Pnl_RL3.Controls.Add(Chx_tempo1_RL3);
            Pnl_RL3.Controls.Add(Lbl_tempos_RL3);
            Pnl_RL3.Controls.Add(Chx_hysteresis_RL3);
            Pnl_RL3.Controls.Add(Lbl_hysteresis_RL3);
            Pnl_RL3.Controls.Add(Chx_affectation_RL3);
            Pnl_RL3.Controls.Add(Lbl_affectation_RL3);
            Pnl_RL3.Controls.Add(Pic_RL3);
            Pnl_RL3.Controls.Add(Chx_mode_RL3);
            Pnl_RL3.Controls.Add(Lbl_RL3);
            Pnl_RL3.Controls.Add(Lbl_relais_RL3);
            Pnl_RL3.Controls.Add(Lbl_mode_RL3);
            Pnl_RL3.Controls.Add(Chx_expo_seuil1_RL3);
            Pnl_RL3.Controls.Add(Chx_LC_seuil1_RL3);
            Pnl_RL3.Controls.Add(Chx_LC_seuil2_RL3);
            Pnl_RL3.Location = new System.Drawing.Point(480, 914);
            Pnl_RL3.Name = "Pnl_RL3";
            Pnl_RL3.Size = new System.Drawing.Size(227, 274);
            Pnl_RL3.TabIndex = 178;
            Pnl_RL3.Visible = false;
            // 
            // Chx_virgule_hyst_RL3
            // 
            Chx_virgule_hyst_RL3.Location = new System.Drawing.Point(108, 180);
            Chx_virgule_hyst_RL3.Name = "Chx_virgule_hyst_RL3";
            Chx_virgule_hyst_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_hyst_RL3.TabIndex = 167;
            Chx_virgule_hyst_RL3.TabStop = true;
            Chx_virgule_hyst_RL3.Tag = "123";
            Chx_virgule_hyst_RL3.Text = "X . XXX";
            // 
            // Chx_expo_hyst_RL3
            // 
            Chx_expo_hyst_RL3.Location = new System.Drawing.Point(154, 198);
            Chx_expo_hyst_RL3.Name = "Chx_expo_hyst_RL3";
            Chx_expo_hyst_RL3.Size = new System.Drawing.Size(39, 18);
            Chx_expo_hyst_RL3.TabIndex = 166;
            Chx_expo_hyst_RL3.TabStop = true;
            Chx_expo_hyst_RL3.Tag = "122";
            Chx_expo_hyst_RL3.Text = "  ";
            // 
            // Chx_valeur_hyst_RL3
            // 
            Chx_valeur_hyst_RL3.Location = new System.Drawing.Point(108, 198);
            Chx_valeur_hyst_RL3.Name = "Chx_valeur_hyst_RL3";
            Chx_valeur_hyst_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_hyst_RL3.TabIndex = 165;
            Chx_valeur_hyst_RL3.TabStop = true;
            Chx_valeur_hyst_RL3.Tag = "124";
            Chx_valeur_hyst_RL3.Text = "-19999. ";
            // 
            // Chx_virgule_seuil2_RL3
            // 
            Chx_virgule_seuil2_RL3.Location = new System.Drawing.Point(108, 126);
            Chx_virgule_seuil2_RL3.Name = "Chx_virgule_seuil2_RL3";
            Chx_virgule_seuil2_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_seuil2_RL3.TabIndex = 164;
            Chx_virgule_seuil2_RL3.TabStop = true;
            Chx_virgule_seuil2_RL3.Tag = "119";
            Chx_virgule_seuil2_RL3.Text = "X . XXX";
            // 
            // Chx_expo_seuil2_RL3
            // 
            Chx_expo_seuil2_RL3.Location = new System.Drawing.Point(154, 144);
            Chx_expo_seuil2_RL3.Name = "Chx_expo_seuil2_RL3";
            Chx_expo_seuil2_RL3.Size = new System.Drawing.Size(39, 18);
            Chx_expo_seuil2_RL3.TabIndex = 163;
            Chx_expo_seuil2_RL3.TabStop = true;
            Chx_expo_seuil2_RL3.Tag = "118";
            Chx_expo_seuil2_RL3.Text = "  ";
            // 
            // Chx_valeur_seuil2_RL3
            // 
            Chx_valeur_seuil2_RL3.Location = new System.Drawing.Point(108, 144);
            Chx_valeur_seuil2_RL3.Name = "Chx_valeur_seuil2_RL3";
            Chx_valeur_seuil2_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_seuil2_RL3.TabIndex = 161;
            Chx_valeur_seuil2_RL3.TabStop = true;
            Chx_valeur_seuil2_RL3.Tag = "120";
            Chx_valeur_seuil2_RL3.Text = "-19999. ";
            // 
            // Lbl_seuil2_RL3
            // 
            Lbl_seuil2_RL3.Location = new System.Drawing.Point(3, 126);
            Lbl_seuil2_RL3.Name = "Lbl_seuil2_RL3";
            Lbl_seuil2_RL3.Size = new System.Drawing.Size(82, 18);
            Lbl_seuil2_RL3.TabIndex = 162;
            Lbl_seuil2_RL3.Text = "Seuil 2";
            // 
            // Chx_virgule_seuil1_RL3
            // 
            Chx_virgule_seuil1_RL3.Location = new System.Drawing.Point(108, 90);
            Chx_virgule_seuil1_RL3.Name = "Chx_virgule_seuil1_RL3";
            Chx_virgule_seuil1_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_seuil1_RL3.TabIndex = 160;
            Chx_virgule_seuil1_RL3.TabStop = true;
            Chx_virgule_seuil1_RL3.Tag = "115";
            Chx_virgule_seuil1_RL3.Text = "X . XXX";
            // 
            // Chx_valeur_seuil1_RL3
            // 
            Chx_valeur_seuil1_RL3.Location = new System.Drawing.Point(108, 108);
            Chx_valeur_seuil1_RL3.Name = "Chx_valeur_seuil1_RL3";
            Chx_valeur_seuil1_RL3.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_seuil1_RL3.TabIndex = 157;
            Chx_valeur_seuil1_RL3.TabStop = true;
            Chx_valeur_seuil1_RL3.Tag = "116";
            Chx_valeur_seuil1_RL3.Text = "-19999. ";
            // 
            // Lbl_seuil1_RL3
            // 
            Lbl_seuil1_RL3.Location = new System.Drawing.Point(3, 90);
            Lbl_seuil1_RL3.Name = "Lbl_seuil1_RL3";
            Lbl_seuil1_RL3.Size = new System.Drawing.Size(82, 18);
            Lbl_seuil1_RL3.TabIndex = 158;
            Lbl_seuil1_RL3.Text = "Seuil 1";
            // 
            // Chx_relais_RL3
            // 
            Chx_relais_RL3.Location = new System.Drawing.Point(108, 54);
            Chx_relais_RL3.Name = "Chx_relais_RL3";
            Chx_relais_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_relais_RL3.TabIndex = 128;
            Chx_relais_RL3.Tag = "107";
            // 
            // Chx_indication_RL3
            // 
            Chx_indication_RL3.Location = new System.Drawing.Point(108, 36);
            Chx_indication_RL3.Name = "Chx_indication_RL3";
            Chx_indication_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_indication_RL3.TabIndex = 125;
            Chx_indication_RL3.Tag = "106";
            // 
            // Lbl_indication_RL3
            // 
            Lbl_indication_RL3.Location = new System.Drawing.Point(3, 36);
            Lbl_indication_RL3.Name = "Lbl_indication_RL3";
            Lbl_indication_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_indication_RL3.TabIndex = 130;
            Lbl_indication_RL3.Text = "Indication alarme";
            // 
            // Lbl_memo_relais_RL3
            // 
            Lbl_memo_relais_RL3.Location = new System.Drawing.Point(3, 252);
            Lbl_memo_relais_RL3.Name = "Lbl_memo_relais_RL3";
            Lbl_memo_relais_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_relais_RL3.TabIndex = 131;
            Lbl_memo_relais_RL3.Text = "Mémo relais";
            // 
            // Chx_memo_relais_RL3
            // 
            Chx_memo_relais_RL3.Location = new System.Drawing.Point(108, 252);
            Chx_memo_relais_RL3.Name = "Chx_memo_relais_RL3";
            Chx_memo_relais_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_memo_relais_RL3.TabIndex = 122;
            Chx_memo_relais_RL3.Tag = "105";
            // 
            // Chx_memo_alarme_RL3
            // 
            Chx_memo_alarme_RL3.Location = new System.Drawing.Point(108, 234);
            Chx_memo_alarme_RL3.Name = "Chx_memo_alarme_RL3";
            Chx_memo_alarme_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_memo_alarme_RL3.TabIndex = 119;
            Chx_memo_alarme_RL3.Tag = "104";
            // 
            // Lbl_memo_alarme_RL3
            // 
            Lbl_memo_alarme_RL3.Location = new System.Drawing.Point(3, 234);
            Lbl_memo_alarme_RL3.Name = "Lbl_memo_alarme_RL3";
            Lbl_memo_alarme_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_alarme_RL3.TabIndex = 132;
            Lbl_memo_alarme_RL3.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL3
            // 
            Slash_tempos_RL3.Location = new System.Drawing.Point(159, 216);
            Slash_tempos_RL3.Name = "Slash_tempos_RL3";
            Slash_tempos_RL3.Size = new System.Drawing.Size(8, 18);
            Slash_tempos_RL3.TabIndex = 133;
            Slash_tempos_RL3.Text = "/";
            // 
            // Chx_tempo2_RL3
            // 
            Chx_tempo2_RL3.Location = new System.Drawing.Point(168, 216);
            Chx_tempo2_RL3.Name = "Chx_tempo2_RL3";
            Chx_tempo2_RL3.Size = new System.Drawing.Size(59, 18);
            Chx_tempo2_RL3.TabIndex = 105;
            Chx_tempo2_RL3.Tag = "111";
            // 
            // Chx_tempo1_RL3
            // 
            Chx_tempo1_RL3.Location = new System.Drawing.Point(108, 216);
            Chx_tempo1_RL3.Name = "Chx_tempo1_RL3";
            Chx_tempo1_RL3.Size = new System.Drawing.Size(59, 18);
            Chx_tempo1_RL3.TabIndex = 104;
            Chx_tempo1_RL3.Tag = "110";
            // 
            // Lbl_tempos_RL3
            // 
            Lbl_tempos_RL3.Location = new System.Drawing.Point(3, 216);
            Lbl_tempos_RL3.Name = "Lbl_tempos_RL3";
            Lbl_tempos_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_tempos_RL3.TabIndex = 134;
            Lbl_tempos_RL3.Text = "Tempo on/off";
            // 
            // Chx_hysteresis_RL3
            // 
            Chx_hysteresis_RL3.Location = new System.Drawing.Point(108, 162);
            Chx_hysteresis_RL3.Name = "Chx_hysteresis_RL3";
            Chx_hysteresis_RL3.Size = new System.Drawing.Size(55, 18);
            Chx_hysteresis_RL3.TabIndex = 97;
            Chx_hysteresis_RL3.Tag = "109";
            // 
            // Lbl_hysteresis_RL3
            // 
            Lbl_hysteresis_RL3.Location = new System.Drawing.Point(3, 162);
            Lbl_hysteresis_RL3.Name = "Lbl_hysteresis_RL3";
            Lbl_hysteresis_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_hysteresis_RL3.TabIndex = 135;
            Lbl_hysteresis_RL3.Text = "Hystérésis";
            // 
            // Chx_affectation_RL3
            // 
            Chx_affectation_RL3.Location = new System.Drawing.Point(108, 18);
            Chx_affectation_RL3.Name = "Chx_affectation_RL3";
            Chx_affectation_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_affectation_RL3.TabIndex = 94;
            Chx_affectation_RL3.Tag = "112";
            // 
            // Lbl_affectation_RL3
            // 
            Lbl_affectation_RL3.Location = new System.Drawing.Point(3, 18);
            Lbl_affectation_RL3.Name = "Lbl_affectation_RL3";
            Lbl_affectation_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_affectation_RL3.TabIndex = 136;
            Lbl_affectation_RL3.Text = "Affectation";
            // 
            // Pic_RL3
            // 
            Pic_RL3.Location = new System.Drawing.Point(0, 0);
            Pic_RL3.Name = "Pic_RL3";
            Pic_RL3.Size = new System.Drawing.Size(15, 15);
            Pic_RL3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            Pic_RL3.TabIndex = 137;
            Pic_RL3.TabStop = false;
            // 
            // Chx_mode_RL3
            // 
            Chx_mode_RL3.Location = new System.Drawing.Point(108, 72);
            Chx_mode_RL3.Name = "Chx_mode_RL3";
            Chx_mode_RL3.Size = new System.Drawing.Size(111, 18);
            Chx_mode_RL3.TabIndex = 72;
            Chx_mode_RL3.Tag = "108";
            // 
            // Lbl_RL3
            // 
            Lbl_RL3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            Lbl_RL3.Location = new System.Drawing.Point(0, 0);
            Lbl_RL3.Name = "Lbl_RL3";
            Lbl_RL3.Size = new System.Drawing.Size(227, 18);
            Lbl_RL3.TabIndex = 142;
            Lbl_RL3.Text = "Relais 3";
            Lbl_RL3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_relais_RL3
            // 
            Lbl_relais_RL3.Location = new System.Drawing.Point(3, 54);
            Lbl_relais_RL3.Name = "Lbl_relais_RL3";
            Lbl_relais_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_relais_RL3.TabIndex = 129;
            Lbl_relais_RL3.Text = "Relais en alarme";
            // 
            // Lbl_mode_RL3
            // 
            Lbl_mode_RL3.Location = new System.Drawing.Point(3, 72);
            Lbl_mode_RL3.Name = "Lbl_mode_RL3";
            Lbl_mode_RL3.Size = new System.Drawing.Size(100, 18);
            Lbl_mode_RL3.TabIndex = 141;
            Lbl_mode_RL3.Text = "Mode";
            // 
            // Chx_expo_seuil1_RL3
            // 
            Chx_expo_seuil1_RL3.Location = new System.Drawing.Point(154, 108);
            Chx_expo_seuil1_RL3.Name = "Chx_expo_seuil1_RL3";
            Chx_expo_seuil1_RL3.Size = new System.Drawing.Size(39, 18);
            Chx_expo_seuil1_RL3.TabIndex = 159;
            Chx_expo_seuil1_RL3.TabStop = true;
            Chx_expo_seuil1_RL3.Tag = "114";
            Chx_expo_seuil1_RL3.Text = "  ";
            // 
            // Chx_LC_seuil1_RL3
            // 
            Chx_LC_seuil1_RL3.Location = new System.Drawing.Point(154, 108);
            Chx_LC_seuil1_RL3.Name = "Chx_LC_seuil1_RL3";
            Chx_LC_seuil1_RL3.Size = new System.Drawing.Size(65, 18);
            Chx_LC_seuil1_RL3.TabIndex = 175;
            Chx_LC_seuil1_RL3.TabStop = true;
            Chx_LC_seuil1_RL3.Tag = "464-2";
            Chx_LC_seuil1_RL3.Text = "xxx";
            Chx_LC_seuil1_RL3.Visible = false;
            // 
            // Chx_LC_seuil2_RL3
            // 
            Chx_LC_seuil2_RL3.Location = new System.Drawing.Point(154, 144);
            Chx_LC_seuil2_RL3.Name = "Chx_LC_seuil2_RL3";
            Chx_LC_seuil2_RL3.Size = new System.Drawing.Size(65, 18);
            Chx_LC_seuil2_RL3.TabIndex = 176;
            Chx_LC_seuil2_RL3.TabStop = true;
            Chx_LC_seuil2_RL3.Tag = "464-2";
            Chx_LC_seuil2_RL3.Text = "xxx";
            Chx_LC_seuil2_RL3.Visible = false;
            // 
            // Pnl_RL4
            // 
            Pnl_RL4.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_RL4.Controls.Add(Chx_virgule_hyst_RL4);
            Pnl_RL4.Controls.Add(Chx_expo_hyst_RL4);
            Pnl_RL4.Controls.Add(Chx_valeur_hyst_RL4);
            Pnl_RL4.Controls.Add(Chx_virgule_seuil2_RL4);
            Pnl_RL4.Controls.Add(Chx_expo_seuil2_RL4);
            Pnl_RL4.Controls.Add(Chx_valeur_seuil2_RL4);
            Pnl_RL4.Controls.Add(Lbl_seuil2_RL4);
            Pnl_RL4.Controls.Add(Chx_virgule_seuil1_RL4);
            Pnl_RL4.Controls.Add(Chx_valeur_seuil1_RL4);
            Pnl_RL4.Controls.Add(Lbl_seuil1_RL4);
            Pnl_RL4.Controls.Add(Chx_relais_RL4);
            Pnl_RL4.Controls.Add(Chx_indication_RL4);
            Pnl_RL4.Controls.Add(Lbl_indication_RL4);
            Pnl_RL4.Controls.Add(Lbl_memo_relais_RL4);
            Pnl_RL4.Controls.Add(Chx_memo_relais_RL4);
            Pnl_RL4.Controls.Add(Chx_memo_alarme_RL4);
            Pnl_RL4.Controls.Add(Lbl_memo_alarme_RL4);
            Pnl_RL4.Controls.Add(Slash_tempos_RL4);
            Pnl_RL4.Controls.Add(Chx_tempo2_RL4);
            Pnl_RL4.Controls.Add(Chx_tempo1_RL4);
            Pnl_RL4.Controls.Add(Lbl_tempos_RL4);
            Pnl_RL4.Controls.Add(Chx_hysteresis_RL4);
            Pnl_RL4.Controls.Add(Lbl_hysteresis_RL4);
            Pnl_RL4.Controls.Add(Chx_affectation_RL4);
            Pnl_RL4.Controls.Add(Lbl_affectation_RL4);
            Pnl_RL4.Controls.Add(Pic_RL4);
            Pnl_RL4.Controls.Add(Chx_mode_RL4);
            Pnl_RL4.Controls.Add(Lbl_RL4);
            Pnl_RL4.Controls.Add(Lbl_relais_RL4);
            Pnl_RL4.Controls.Add(Lbl_mode_RL4);
            Pnl_RL4.Controls.Add(Chx_expo_seuil1_RL4);
            Pnl_RL4.Controls.Add(Chx_LC_seuil1_RL4);
            Pnl_RL4.Controls.Add(Chx_LC_seuil2_RL4);
            Pnl_RL4.Location = new System.Drawing.Point(722, 914);
            Pnl_RL4.Name = "Pnl_RL4";
            Pnl_RL4.Size = new System.Drawing.Size(227, 274);
            Pnl_RL4.TabIndex = 179;
            Pnl_RL4.Visible = false;
            // 
            // Chx_virgule_hyst_RL4
            // 
            Chx_virgule_hyst_RL4.Location = new System.Drawing.Point(108, 180);
            Chx_virgule_hyst_RL4.Name = "Chx_virgule_hyst_RL4";
            Chx_virgule_hyst_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_hyst_RL4.TabIndex = 167;
            Chx_virgule_hyst_RL4.TabStop = true;
            Chx_virgule_hyst_RL4.Tag = "145";
            Chx_virgule_hyst_RL4.Text = "X . XXX";
            // 
            // Chx_expo_hyst_RL4
            // 
            Chx_expo_hyst_RL4.Location = new System.Drawing.Point(154, 198);
            Chx_expo_hyst_RL4.Name = "Chx_expo_hyst_RL4";
            Chx_expo_hyst_RL4.Size = new System.Drawing.Size(39, 18);
            Chx_expo_hyst_RL4.TabIndex = 166;
            Chx_expo_hyst_RL4.TabStop = true;
            Chx_expo_hyst_RL4.Tag = "144";
            Chx_expo_hyst_RL4.Text = "  ";
            // 
            // Chx_valeur_hyst_RL4
            // 
            Chx_valeur_hyst_RL4.Location = new System.Drawing.Point(108, 198);
            Chx_valeur_hyst_RL4.Name = "Chx_valeur_hyst_RL4";
            Chx_valeur_hyst_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_hyst_RL4.TabIndex = 165;
            Chx_valeur_hyst_RL4.TabStop = true;
            Chx_valeur_hyst_RL4.Tag = "146";
            Chx_valeur_hyst_RL4.Text = "-19999. ";
            // 
            // Chx_virgule_seuil2_RL4
            // 
            Chx_virgule_seuil2_RL4.Location = new System.Drawing.Point(108, 126);
            Chx_virgule_seuil2_RL4.Name = "Chx_virgule_seuil2_RL4";
            Chx_virgule_seuil2_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_seuil2_RL4.TabIndex = 164;
            Chx_virgule_seuil2_RL4.TabStop = true;
            Chx_virgule_seuil2_RL4.Tag = "141";
            Chx_virgule_seuil2_RL4.Text = "X . XXX";
            // 
            // Chx_expo_seuil2_RL4
            // 
            Chx_expo_seuil2_RL4.Location = new System.Drawing.Point(154, 144);
            Chx_expo_seuil2_RL4.Name = "Chx_expo_seuil2_RL4";
            Chx_expo_seuil2_RL4.Size = new System.Drawing.Size(39, 18);
            Chx_expo_seuil2_RL4.TabIndex = 163;
            Chx_expo_seuil2_RL4.TabStop = true;
            Chx_expo_seuil2_RL4.Tag = "140";
            Chx_expo_seuil2_RL4.Text = "  ";
            // 
            // Chx_valeur_seuil2_RL4
            // 
            Chx_valeur_seuil2_RL4.Location = new System.Drawing.Point(108, 144);
            Chx_valeur_seuil2_RL4.Name = "Chx_valeur_seuil2_RL4";
            Chx_valeur_seuil2_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_seuil2_RL4.TabIndex = 161;
            Chx_valeur_seuil2_RL4.TabStop = true;
            Chx_valeur_seuil2_RL4.Tag = "142";
            Chx_valeur_seuil2_RL4.Text = "-19999. ";
            // 
            // Lbl_seuil2_RL4
            // 
            Lbl_seuil2_RL4.Location = new System.Drawing.Point(3, 126);
            Lbl_seuil2_RL4.Name = "Lbl_seuil2_RL4";
            Lbl_seuil2_RL4.Size = new System.Drawing.Size(82, 18);
            Lbl_seuil2_RL4.TabIndex = 162;
            Lbl_seuil2_RL4.Text = "Seuil 2";
            // 
            // Chx_virgule_seuil1_RL4
            // 
            Chx_virgule_seuil1_RL4.Location = new System.Drawing.Point(108, 90);
            Chx_virgule_seuil1_RL4.Name = "Chx_virgule_seuil1_RL4";
            Chx_virgule_seuil1_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_virgule_seuil1_RL4.TabIndex = 160;
            Chx_virgule_seuil1_RL4.TabStop = true;
            Chx_virgule_seuil1_RL4.Tag = "137";
            Chx_virgule_seuil1_RL4.Text = "X . XXX";
            // 
            // Chx_valeur_seuil1_RL4
            // 
            Chx_valeur_seuil1_RL4.Location = new System.Drawing.Point(108, 108);
            Chx_valeur_seuil1_RL4.Name = "Chx_valeur_seuil1_RL4";
            Chx_valeur_seuil1_RL4.Size = new System.Drawing.Size(46, 18);
            Chx_valeur_seuil1_RL4.TabIndex = 157;
            Chx_valeur_seuil1_RL4.TabStop = true;
            Chx_valeur_seuil1_RL4.Tag = "138";
            Chx_valeur_seuil1_RL4.Text = "-19999. ";
            // 
            // Lbl_seuil1_RL4
            // 
            Lbl_seuil1_RL4.Location = new System.Drawing.Point(3, 90);
            Lbl_seuil1_RL4.Name = "Lbl_seuil1_RL4";
            Lbl_seuil1_RL4.Size = new System.Drawing.Size(82, 18);
            Lbl_seuil1_RL4.TabIndex = 158;
            Lbl_seuil1_RL4.Text = "Seuil 1";
            // 
            // Chx_relais_RL4
            // 
            Chx_relais_RL4.Location = new System.Drawing.Point(108, 54);
            Chx_relais_RL4.Name = "Chx_relais_RL4";
            Chx_relais_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_relais_RL4.TabIndex = 128;
            Chx_relais_RL4.Tag = "129";
            // 
            // Chx_indication_RL4
            // 
            Chx_indication_RL4.Location = new System.Drawing.Point(108, 36);
            Chx_indication_RL4.Name = "Chx_indication_RL4";
            Chx_indication_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_indication_RL4.TabIndex = 125;
            Chx_indication_RL4.Tag = "128";
            // 
            // Lbl_indication_RL4
            // 
            Lbl_indication_RL4.Location = new System.Drawing.Point(3, 36);
            Lbl_indication_RL4.Name = "Lbl_indication_RL4";
            Lbl_indication_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_indication_RL4.TabIndex = 130;
            Lbl_indication_RL4.Text = "Indication alarme";
            // 
            // Lbl_memo_relais_RL4
            // 
            Lbl_memo_relais_RL4.Location = new System.Drawing.Point(3, 252);
            Lbl_memo_relais_RL4.Name = "Lbl_memo_relais_RL4";
            Lbl_memo_relais_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_relais_RL4.TabIndex = 131;
            Lbl_memo_relais_RL4.Text = "Mémo relais";
            // 
            // Chx_memo_relais_RL4
            // 
            Chx_memo_relais_RL4.Location = new System.Drawing.Point(108, 252);
            Chx_memo_relais_RL4.Name = "Chx_memo_relais_RL4";
            Chx_memo_relais_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_memo_relais_RL4.TabIndex = 122;
            Chx_memo_relais_RL4.Tag = "127";
            // 
            // Chx_memo_alarme_RL4
            // 
            Chx_memo_alarme_RL4.Location = new System.Drawing.Point(108, 234);
            Chx_memo_alarme_RL4.Name = "Chx_memo_alarme_RL4";
            Chx_memo_alarme_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_memo_alarme_RL4.TabIndex = 119;
            Chx_memo_alarme_RL4.Tag = "126";
            // 
            // Lbl_memo_alarme_RL4
            // 
            Lbl_memo_alarme_RL4.Location = new System.Drawing.Point(3, 234);
            Lbl_memo_alarme_RL4.Name = "Lbl_memo_alarme_RL4";
            Lbl_memo_alarme_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_memo_alarme_RL4.TabIndex = 132;
            Lbl_memo_alarme_RL4.Text = "Mémo alarme";
            // 
            // Slash_tempos_RL4
            // 
            Slash_tempos_RL4.Location = new System.Drawing.Point(159, 216);
            Slash_tempos_RL4.Name = "Slash_tempos_RL4";
            Slash_tempos_RL4.Size = new System.Drawing.Size(8, 18);
            Slash_tempos_RL4.TabIndex = 133;
            Slash_tempos_RL4.Text = "/";
            // 
            // Chx_tempo2_RL4
            // 
            Chx_tempo2_RL4.Location = new System.Drawing.Point(168, 216);
            Chx_tempo2_RL4.Name = "Chx_tempo2_RL4";
            Chx_tempo2_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_tempo2_RL4.TabIndex = 105;
            Chx_tempo2_RL4.Tag = "133";
            // 
            // Chx_tempo1_RL4
            // 
            Chx_tempo1_RL4.Location = new System.Drawing.Point(108, 216);
            Chx_tempo1_RL4.Name = "Chx_tempo1_RL4";
            Chx_tempo1_RL4.Size = new System.Drawing.Size(59, 18);
            Chx_tempo1_RL4.TabIndex = 104;
            Chx_tempo1_RL4.Tag = "132";
            // 
            // Lbl_tempos_RL4
            // 
            Lbl_tempos_RL4.Location = new System.Drawing.Point(3, 216);
            Lbl_tempos_RL4.Name = "Lbl_tempos_RL4";
            Lbl_tempos_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_tempos_RL4.TabIndex = 134;
            Lbl_tempos_RL4.Text = "Tempo on/off";
            // 
            // Chx_hysteresis_RL4
            // 
            Chx_hysteresis_RL4.Location = new System.Drawing.Point(108, 162);
            Chx_hysteresis_RL4.Name = "Chx_hysteresis_RL4";
            Chx_hysteresis_RL4.Size = new System.Drawing.Size(55, 18);
            Chx_hysteresis_RL4.TabIndex = 97;
            Chx_hysteresis_RL4.Tag = "131";
            // 
            // Lbl_hysteresis_RL4
            // 
            Lbl_hysteresis_RL4.Location = new System.Drawing.Point(3, 162);
            Lbl_hysteresis_RL4.Name = "Lbl_hysteresis_RL4";
            Lbl_hysteresis_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_hysteresis_RL4.TabIndex = 135;
            Lbl_hysteresis_RL4.Text = "Hystérésis";
            // 
            // Chx_affectation_RL4
            // 
            Chx_affectation_RL4.Location = new System.Drawing.Point(108, 18);
            Chx_affectation_RL4.Name = "Chx_affectation_RL4";
            Chx_affectation_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_affectation_RL4.TabIndex = 94;
            Chx_affectation_RL4.Tag = "134";
            // 
            // Lbl_affectation_RL4
            // 
            Lbl_affectation_RL4.Location = new System.Drawing.Point(3, 18);
            Lbl_affectation_RL4.Name = "Lbl_affectation_RL4";
            Lbl_affectation_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_affectation_RL4.TabIndex = 136;
            Lbl_affectation_RL4.Text = "Affectation";
            // 
            // Pic_RL4
            // 
            Pic_RL4.Location = new System.Drawing.Point(0, 0);
            Pic_RL4.Name = "Pic_RL4";
            Pic_RL4.Size = new System.Drawing.Size(15, 15);
            Pic_RL4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            Pic_RL4.TabIndex = 137;
            Pic_RL4.TabStop = false;
            // 
            // Chx_mode_RL4
            // 
            Chx_mode_RL4.Location = new System.Drawing.Point(108, 72);
            Chx_mode_RL4.Name = "Chx_mode_RL4";
            Chx_mode_RL4.Size = new System.Drawing.Size(111, 18);
            Chx_mode_RL4.TabIndex = 72;
            Chx_mode_RL4.Tag = "130";
            // 
            // Lbl_RL4
            // 
            Lbl_RL4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            Lbl_RL4.Location = new System.Drawing.Point(0, 0);
            Lbl_RL4.Name = "Lbl_RL4";
            Lbl_RL4.Size = new System.Drawing.Size(227, 18);
            Lbl_RL4.TabIndex = 142;
            Lbl_RL4.Text = "Relais 4";
            Lbl_RL4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_relais_RL4
            // 
            Lbl_relais_RL4.Location = new System.Drawing.Point(3, 54);
            Lbl_relais_RL4.Name = "Lbl_relais_RL4";
            Lbl_relais_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_relais_RL4.TabIndex = 129;
            Lbl_relais_RL4.Text = "Relais en alarme";
            // 
            // Lbl_mode_RL4
            // 
            Lbl_mode_RL4.Location = new System.Drawing.Point(3, 72);
            Lbl_mode_RL4.Name = "Lbl_mode_RL4";
            Lbl_mode_RL4.Size = new System.Drawing.Size(100, 18);
            Lbl_mode_RL4.TabIndex = 141;
            Lbl_mode_RL4.Text = "Mode";
            // 
            // Chx_expo_seuil1_RL4
            // 
            Chx_expo_seuil1_RL4.Location = new System.Drawing.Point(154, 108);
            Chx_expo_seuil1_RL4.Name = "Chx_expo_seuil1_RL4";
            Chx_expo_seuil1_RL4.Size = new System.Drawing.Size(39, 18);
            Chx_expo_seuil1_RL4.TabIndex = 159;
            Chx_expo_seuil1_RL4.TabStop = true;
            Chx_expo_seuil1_RL4.Tag = "136";
            Chx_expo_seuil1_RL4.Text = "  ";
            // 
            // Chx_LC_seuil1_RL4
            // 
            Chx_LC_seuil1_RL4.Location = new System.Drawing.Point(154, 108);
            Chx_LC_seuil1_RL4.Name = "Chx_LC_seuil1_RL4";
            Chx_LC_seuil1_RL4.Size = new System.Drawing.Size(65, 18);
            Chx_LC_seuil1_RL4.TabIndex = 175;
            Chx_LC_seuil1_RL4.TabStop = true;
            Chx_LC_seuil1_RL4.Tag = "464-2";
            Chx_LC_seuil1_RL4.Text = "xxx";
            Chx_LC_seuil1_RL4.Visible = false;
            // 
            // Chx_LC_seuil2_RL4
            // 
            Chx_LC_seuil2_RL4.Location = new System.Drawing.Point(154, 144);
            Chx_LC_seuil2_RL4.Name = "Chx_LC_seuil2_RL4";
            Chx_LC_seuil2_RL4.Size = new System.Drawing.Size(65, 18);
            Chx_LC_seuil2_RL4.TabIndex = 176;
            Chx_LC_seuil2_RL4.TabStop = true;
            Chx_LC_seuil2_RL4.Tag = "464-2";
            Chx_LC_seuil2_RL4.Text = "xxx";
            Chx_LC_seuil2_RL4.Visible = false;
            // 
            // Pnl_applications
            // 
            Pnl_applications.BackColor = System.Drawing.Color.Cornsilk;
            Pnl_applications.Controls.Add(Chx_activer_top_synchro);
            Pnl_applications.Controls.Add(Lbl_top_synchro);
            Pnl_applications.Controls.Add(Chx_activer_RAZ);
            Pnl_applications.Controls.Add(Chx_type_RAZ);
            Pnl_applications.Controls.Add(Lbl_remise_zero);
            Pnl_applications.Controls.Add(Lbl_applications);
            Pnl_applications.Location = new System.Drawing.Point(611, 309);
            Pnl_applications.Name = "Pnl_applications";
            Pnl_applications.Size = new System.Drawing.Size(227, 110);
            Pnl_applications.TabIndex = 180;
            Pnl_applications.Visible = false;
            // 
            // Chx_activer_top_synchro
            // 
            Chx_activer_top_synchro.Location = new System.Drawing.Point(129, 72);
            Chx_activer_top_synchro.Name = "Chx_activer_top_synchro";
            Chx_activer_top_synchro.Size = new System.Drawing.Size(50, 18);
            Chx_activer_top_synchro.TabIndex = 82;
            Chx_activer_top_synchro.TabStop = true;
            Chx_activer_top_synchro.Tag = "";
            Chx_activer_top_synchro.Text = "Activer";
            Chx_activer_top_synchro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_activer_top_synchro_LinkClicked);
            // 
            // Lbl_top_synchro
            // 
            Lbl_top_synchro.Location = new System.Drawing.Point(3, 72);
            Lbl_top_synchro.Name = "Lbl_top_synchro";
            Lbl_top_synchro.Size = new System.Drawing.Size(120, 18);
            Lbl_top_synchro.TabIndex = 83;
            Lbl_top_synchro.Text = "Top de synchronisation";
            // 
            // Chx_activer_RAZ
            // 
            Chx_activer_RAZ.Location = new System.Drawing.Point(87, 36);
            Chx_activer_RAZ.Name = "Chx_activer_RAZ";
            Chx_activer_RAZ.Size = new System.Drawing.Size(72, 18);
            Chx_activer_RAZ.TabIndex = 80;
            Chx_activer_RAZ.TabStop = true;
            Chx_activer_RAZ.Tag = "";
            Chx_activer_RAZ.Text = "Activer";
            Chx_activer_RAZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_activer_RAZ_LinkClicked);
            // 
            // Chx_type_RAZ
            // 
            Chx_type_RAZ.Location = new System.Drawing.Point(87, 18);
            Chx_type_RAZ.Name = "Chx_type_RAZ";
            Chx_type_RAZ.Size = new System.Drawing.Size(132, 18);
            Chx_type_RAZ.TabIndex = 74;
            Chx_type_RAZ.TabStop = true;
            Chx_type_RAZ.Tag = "";
            Chx_type_RAZ.Text = "Globale";
            Chx_type_RAZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_type_RAZ_LinkClicked);
            // 
            // Lbl_remise_zero
            // 
            Lbl_remise_zero.Location = new System.Drawing.Point(3, 18);
            Lbl_remise_zero.Name = "Lbl_remise_zero";
            Lbl_remise_zero.Size = new System.Drawing.Size(78, 18);
            Lbl_remise_zero.TabIndex = 78;
            Lbl_remise_zero.Text = "Remise à zéro";
            // 
            // Lbl_applications
            // 
            Lbl_applications.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            Lbl_applications.Location = new System.Drawing.Point(0, 0);
            Lbl_applications.Name = "Lbl_applications";
            Lbl_applications.Size = new System.Drawing.Size(227, 15);
            Lbl_applications.TabIndex = 79;
            Lbl_applications.Text = "Applications";
            Lbl_applications.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TELIS6
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(1337, 858);
            this.Controls.Add(Pnl_applications);
            this.Controls.Add(Pnl_RL4);
            this.Controls.Add(Pnl_RL3);
            this.Controls.Add(Pnl_RL2);
            this.Controls.Add(Pnl_entree_V);
            this.Controls.Add(Pnl_entree_I);
            this.Controls.Add(Pnl_communication);
            this.Controls.Add(Pnl_taille);
            this.Controls.Add(Pnl_configure);
            this.Controls.Add(Pnl_simulation);
            this.Controls.Add(Pnl_mapping);
            this.Controls.Add(Pnl_retour);
            this.Controls.Add(Pnl_RL1);
            this.Controls.Add(Pnl_SA2);
            this.Controls.Add(Pnl_start);
            this.Controls.Add(Pnl_SN);
            this.Controls.Add(Pnl_parametres);
            this.Controls.Add(Pnl_SA1);
            this.Controls.Add(Pnl_entree_P);
            this.Controls.Add(Pnl_infos);
            this.Controls.Add(ScrollBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TELIS6";
            this.Text = "TELIS6";
            this.Load += new System.EventHandler(this.TELIS6_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TELIS6_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TELIS6_KeyUp);
            Pnl_configure.ResumeLayout(false);
            Pnl_configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_indicateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_retour_config)).EndInit();
            Pnl_entree_P.ResumeLayout(false);
            Pnl_entree_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_entree_P)).EndInit();
            Pnl_SA1.ResumeLayout(false);
            Pnl_SA1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_SA1)).EndInit();
            Pnl_parametres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_params_appareil)).EndInit();
            Pnl_SN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_SN)).EndInit();
            Pnl_start.ResumeLayout(false);
            Pnl_mesures.ResumeLayout(false);
            Pnl_mesures.PerformLayout();
            Pnl_mes.ResumeLayout(false);
            Pnl_mes.PerformLayout();
            Pnl_mes_alarm.ResumeLayout(false);
            Pnl_mes_alarm.PerformLayout();
            Pnl_mes_AL4.ResumeLayout(false);
            Pnl_mes_AL4.PerformLayout();
            Pnl_mes_AL3.ResumeLayout(false);
            Pnl_mes_AL3.PerformLayout();
            Pnl_mes_AL2.ResumeLayout(false);
            Pnl_mes_AL2.PerformLayout();
            Pnl_mes_AL1.ResumeLayout(false);
            Pnl_mes_AL1.PerformLayout();
            Pnl_retour.ResumeLayout(false);
            Tool_retour.ResumeLayout(false);
            Tool_retour.PerformLayout();
            Pnl_infos.ResumeLayout(false);
            Pnl_infos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_infos)).EndInit();
            Pnl_SA2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_SA2)).EndInit();
            Pnl_RL1.ResumeLayout(false);
            Pnl_RL1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_RL1)).EndInit();
            Pnl_mapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_mapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_prec_page_mapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Pic_suiv_page_mapp)).EndInit();
            Pnl_simulation.ResumeLayout(false);
            Pnl_simulation.PerformLayout();
            Pnl_communication.ResumeLayout(false);
            Pnl_communication.PerformLayout();
            Pnl_entree_I.ResumeLayout(false);
            Pnl_entree_I.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_entree_I)).EndInit();
            Pnl_entree_V.ResumeLayout(false);
            Pnl_entree_V.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_entree_V)).EndInit();
            Pnl_RL2.ResumeLayout(false);
            Pnl_RL2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Pic_RL2)).EndInit();
            Pnl_RL3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL3)).EndInit();
            Pnl_RL4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Pic_RL4)).EndInit();
            Pnl_applications.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
