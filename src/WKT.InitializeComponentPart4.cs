/*
 * Sets layout, tags and link handlers for the pulse-output, relay, front-panel and application
 * panels, then resumes each panel's suspended layout.
 */
using System;
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
namespace SETLINE{
	#region GWK (Genie WKT)
	public partial class WKT : System.Windows.Forms.Form {
		private void InitializeComponentPart4() {
			///
			/// Chx_virgule_SI1
			///
			this.Chx_virgule_SI1.TabStop = true;
			this.Chx_virgule_SI1.Tag = "537";
			this.Chx_virgule_SI1.Text = "X . XXX";
			this.Chx_virgule_SI1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_virgule_SI1_LinkClicked);
			///
			/// Chx_expo_SI1
			///
			this.Chx_expo_SI1.Location = new System.Drawing.Point(154, 72);
			this.Chx_expo_SI1.Name = "Chx_expo_SI1";
			this.Chx_expo_SI1.Size = new System.Drawing.Size(39, 18);
			this.Chx_expo_SI1.TabIndex = 129;
			this.Chx_expo_SI1.TabStop = true;
			this.Chx_expo_SI1.Tag = "536";
			this.Chx_expo_SI1.Text = "  ";
			this.Chx_expo_SI1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_expo_SI1_LinkClicked);
			///
			/// Chx_valeur_poids_SI1
			///
			this.Chx_valeur_poids_SI1.Location = new System.Drawing.Point(108, 72);
			this.Chx_valeur_poids_SI1.Name = "Chx_valeur_poids_SI1";
			this.Chx_valeur_poids_SI1.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_poids_SI1.TabIndex = 127;
			this.Chx_valeur_poids_SI1.TabStop = true;
			this.Chx_valeur_poids_SI1.Tag = "538";
			this.Chx_valeur_poids_SI1.Text = "-19999. ";
			this.Chx_valeur_poids_SI1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_poids_SI1_LinkClicked);
			///
			/// Lbl_poids_SI1
			///
			this.Lbl_poids_SI1.Location = new System.Drawing.Point(3, 54);
			this.Lbl_poids_SI1.Name = "Lbl_poids_SI1";
			this.Lbl_poids_SI1.Size = new System.Drawing.Size(82, 18);
			this.Lbl_poids_SI1.TabIndex = 128;
			this.Lbl_poids_SI1.Text = "Poids";
			///
			/// Lbl_affectation_SI1
			///
			this.Lbl_affectation_SI1.Location = new System.Drawing.Point(3, 18);
			this.Lbl_affectation_SI1.Name = "Lbl_affectation_SI1";
			this.Lbl_affectation_SI1.Size = new System.Drawing.Size(82, 18);
			this.Lbl_affectation_SI1.TabIndex = 108;
			this.Lbl_affectation_SI1.Text = "Affectation";
			///
			/// Pic_SI1
			///
			this.Pic_SI1.Location = new System.Drawing.Point(0, 0);
			this.Pic_SI1.Name = "Pic_SI1";
			this.Pic_SI1.Size = new System.Drawing.Size(15, 15);
			this.Pic_SI1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Pic_SI1.TabIndex = 109;
			this.Pic_SI1.TabStop = false;
			this.Pic_SI1.Click += new System.EventHandler(this.Pic_SI1_Click);
			///
			/// Chx_duree_SI1
			///
			this.Chx_duree_SI1.Location = new System.Drawing.Point(108, 36);
			this.Chx_duree_SI1.Name = "Chx_duree_SI1";
			this.Chx_duree_SI1.Size = new System.Drawing.Size(111, 18);
			this.Chx_duree_SI1.TabIndex = 72;
			this.Chx_duree_SI1.TabStop = true;
			this.Chx_duree_SI1.Tag = "535";
			this.Chx_duree_SI1.Text = "4 / 20 mA";
			this.Chx_duree_SI1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_duree_SI1_LinkClicked);
			///
			/// Lbl_duree_SI1
			///
			this.Lbl_duree_SI1.Location = new System.Drawing.Point(3, 36);
			this.Lbl_duree_SI1.Name = "Lbl_duree_SI1";
			this.Lbl_duree_SI1.Size = new System.Drawing.Size(95, 18);
			this.Lbl_duree_SI1.TabIndex = 115;
			this.Lbl_duree_SI1.Text = "Durée";
			///
			/// Lbl_SI1
			///
			this.Lbl_SI1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.Lbl_SI1.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SI1.Name = "Lbl_SI1";
			this.Lbl_SI1.Size = new System.Drawing.Size(227, 18);
			this.Lbl_SI1.TabIndex = 116;
			this.Lbl_SI1.Text = "Sortie impulsions 1";
			this.Lbl_SI1.TextAlign= System.Drawing.ContentAlignment.TopCenter;
			///
			/// Chx_affectation_SI1
			///
			this.Chx_affectation_SI1.Location = new System.Drawing.Point(108, 18);
			this.Chx_affectation_SI1.Name = "Chx_affectation_SI1";
			this.Chx_affectation_SI1.Size = new System.Drawing.Size(116, 18);
			this.Chx_affectation_SI1.TabIndex = 94;
			this.Chx_affectation_SI1.TabStop = true;
			this.Chx_affectation_SI1.Tag = "534";
			this.Chx_affectation_SI1.Text = "Puissance réactive";
			this.Chx_affectation_SI1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_SI1_LinkClicked);
			///
			/// Chx_famille_affectations_SI1
			///
			this.Chx_famille_affectations_SI1.Location = new System.Drawing.Point(108, 18);
			this.Chx_famille_affectations_SI1.Name = "Chx_famille_affectations_SI1";
			this.Chx_famille_affectations_SI1.Size = new System.Drawing.Size(111, 18);
			this.Chx_famille_affectations_SI1.TabIndex = 145;
			this.Chx_famille_affectations_SI1.Tag = "534-1";
			this.Chx_famille_affectations_SI1.Visible = false;
			//
			//Pnl_SI2
			//
			this.Pnl_SI2.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_SI2.Controls.Add(this.Chx_virgule_SI2);
			this.Pnl_SI2.Controls.Add(this.Chx_expo_SI2);
			this.Pnl_SI2.Controls.Add(this.Chx_valeur_poids_SI2);
			this.Pnl_SI2.Controls.Add(this.Lbl_poids_SI2);
			this.Pnl_SI2.Controls.Add(this.Lbl_affectation_SI2);
			this.Pnl_SI2.Controls.Add(this.Pic_SI2);
			this.Pnl_SI2.Controls.Add(this.Chx_duree_SI2);
			this.Pnl_SI2.Controls.Add(this.Lbl_duree_SI2);
			this.Pnl_SI2.Controls.Add(this.Lbl_SI2);
			this.Pnl_SI2.Controls.Add(this.Chx_affectation_SI2);
			this.Pnl_SI2.Controls.Add(this.Chx_famille_affectations_SI2);
			this.Pnl_SI2.Location = new System.Drawing.Point(598, 49);
			this.Pnl_SI2.Name = "Pnl_SI2";
			this.Pnl_SI2.Size = new System.Drawing.Size(227, 93);
			this.Pnl_SI2.TabIndex = 27;
			this.Pnl_SI2.Visible = false;
			///
			/// Chx_virgule_SI2
			///
			this.Chx_virgule_SI2.Location = new System.Drawing.Point(108, 54);
			this.Chx_virgule_SI2.Name = "Chx_virgule_SI2";
			this.Chx_virgule_SI2.Size = new System.Drawing.Size(46, 18);
			this.Chx_virgule_SI2.TabIndex = 130;
			this.Chx_virgule_SI2.TabStop = true;
			this.Chx_virgule_SI2.Tag = "543";
			this.Chx_virgule_SI2.Text = "X . XXX";
			this.Chx_virgule_SI2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_virgule_SI2_LinkClicked);
			///
			/// Chx_expo_SI2
			///
			this.Chx_expo_SI2.Location = new System.Drawing.Point(154, 72);
			this.Chx_expo_SI2.Name = "Chx_expo_SI2";
			this.Chx_expo_SI2.Size = new System.Drawing.Size(39, 18);
			this.Chx_expo_SI2.TabIndex = 129;
			this.Chx_expo_SI2.TabStop = true;
			this.Chx_expo_SI2.Tag = "542";
			this.Chx_expo_SI2.Text = "  ";
			this.Chx_expo_SI2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_expo_SI2_LinkClicked);
			///
			/// Chx_valeur_poids_SI2
			///
			this.Chx_valeur_poids_SI2.Location = new System.Drawing.Point(108, 72);
			this.Chx_valeur_poids_SI2.Name = "Chx_valeur_poids_SI2";
			this.Chx_valeur_poids_SI2.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_poids_SI2.TabIndex = 127;
			this.Chx_valeur_poids_SI2.TabStop = true;
			this.Chx_valeur_poids_SI2.Tag = "544";
			this.Chx_valeur_poids_SI2.Text = "-19999. ";
			this.Chx_valeur_poids_SI2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_poids_SI2_LinkClicked);
			///
			/// Lbl_poids_SI2
			///
			this.Lbl_poids_SI2.Location = new System.Drawing.Point(3, 54);
			this.Lbl_poids_SI2.Name = "Lbl_poids_SI2";
			this.Lbl_poids_SI2.Size = new System.Drawing.Size(82, 18);
			this.Lbl_poids_SI2.TabIndex = 128;
			this.Lbl_poids_SI2.Text = "Poids";
			///
			/// Lbl_affectation_SI2
			///
			this.Lbl_affectation_SI2.Location = new System.Drawing.Point(3, 18);
			this.Lbl_affectation_SI2.Name = "Lbl_affectation_SI2";
			this.Lbl_affectation_SI2.Size = new System.Drawing.Size(82, 18);
			this.Lbl_affectation_SI2.TabIndex = 108;
			this.Lbl_affectation_SI2.Text = "Affectation";
			///
			/// Pic_SI2
			///
			this.Pic_SI2.Location = new System.Drawing.Point(0, 0);
			this.Pic_SI2.Name = "Pic_SI2";
			this.Pic_SI2.Size = new System.Drawing.Size(15, 15);
			this.Pic_SI2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Pic_SI2.TabIndex = 109;
			this.Pic_SI2.TabStop = false;
			this.Pic_SI2.Click += new System.EventHandler(this.Pic_SI2_Click);
			///
			/// Chx_duree_SI2
			///
			this.Chx_duree_SI2.Location = new System.Drawing.Point(108, 36);
			this.Chx_duree_SI2.Name = "Chx_duree_SI2";
			this.Chx_duree_SI2.Size = new System.Drawing.Size(111, 18);
			this.Chx_duree_SI2.TabIndex = 72;
			this.Chx_duree_SI2.TabStop = true;
			this.Chx_duree_SI2.Tag = "541";
			this.Chx_duree_SI2.Text = "4 / 20 mA";
			this.Chx_duree_SI2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_duree_SI2_LinkClicked);
			///
			/// Lbl_duree_SI2
			///
			this.Lbl_duree_SI2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_duree_SI2.Name = "Lbl_duree_SI2";
			this.Lbl_duree_SI2.Size = new System.Drawing.Size(82, 18);
			this.Lbl_duree_SI2.TabIndex = 115;
			this.Lbl_duree_SI2.Text = "Durée";
			///
			/// Lbl_SI2
			///
			this.Lbl_SI2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.Lbl_SI2.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SI2.Name = "Lbl_SI2";
			this.Lbl_SI2.Size = new System.Drawing.Size(227, 18);
			this.Lbl_SI2.TabIndex = 116;
			this.Lbl_SI2.Text = "Sortie impulsions 2";
			this.Lbl_SI2.TextAlign= System.Drawing.ContentAlignment.TopCenter;
			///
			/// Chx_affectation_SI2
			///
			this.Chx_affectation_SI2.Location = new System.Drawing.Point(108, 18);
			this.Chx_affectation_SI2.Name = "Chx_affectation_SI2";
			this.Chx_affectation_SI2.Size = new System.Drawing.Size(116, 18);
			this.Chx_affectation_SI2.TabIndex = 94;
			this.Chx_affectation_SI2.TabStop = true;
			this.Chx_affectation_SI2.Tag = "540";
			this.Chx_affectation_SI2.Text = "Puissance réactive";
			this.Chx_affectation_SI2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_SI2_LinkClicked);
			///
			/// Chx_famille_affectations_SI2
			///
			this.Chx_famille_affectations_SI2.Location = new System.Drawing.Point(108, 18);
			this.Chx_famille_affectations_SI2.Name = "Chx_famille_affectations_SI2";
			this.Chx_famille_affectations_SI2.Size = new System.Drawing.Size(111, 18);
			this.Chx_famille_affectations_SI2.TabIndex = 145;
			this.Chx_famille_affectations_SI2.Tag = "540-1";
			this.Chx_famille_affectations_SI2.Visible = false;
			//
			//Pnl_RL2
			//
			this.Pnl_RL2.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_RL2.Controls.Add(this.Lbl_unit_hyst_RL2_pct);
			this.Pnl_RL2.Controls.Add(this.Lbl_unit_seuil2_RL2_pct);
			this.Pnl_RL2.Controls.Add(this.Lbl_unit_seuil1_RL2_pct);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_hyst_RL2_pct);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil2_RL2_pct);
			this.Pnl_RL2.Controls.Add(this.Lbl_unite_tempos_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_etat_manuel_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_etat_manuel_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_virgule_hyst_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_expo_hyst_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_hyst_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_virgule_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_expo_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_LC_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_virgule_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_expo_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_LC_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_utilisation_RL2);
			this.Pnl_RL2.Controls.Add(this.Slash_tempos_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_tempo2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_tempo1_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_tempos_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_hysteresis_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_hysteresis_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_affectation_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_affectation_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_mode_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_mode_RL2);
			this.Pnl_RL2.Controls.Add(this.Pic_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_utilisation_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_famille_affectations_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_utilisation_tt_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_seuil1_RL2_pct);
			this.Pnl_RL2.Location = new System.Drawing.Point(599, 391);
			this.Pnl_RL2.Name = "Pnl_RL2";
			this.Pnl_RL2.Size = new System.Drawing.Size(227, 220);
			this.Pnl_RL2.TabIndex = 28;
			this.Pnl_RL2.Visible = false;
			///
			/// Lbl_unit_hyst_RL2_pct
			///
			this.Lbl_unit_hyst_RL2_pct.AutoSize = true;
			this.Lbl_unit_hyst_RL2_pct.Enabled = false;
			this.Lbl_unit_hyst_RL2_pct.Location = new System.Drawing.Point(167, 162);
			this.Lbl_unit_hyst_RL2_pct.Name = "Lbl_unit_hyst_RL2_pct";
			this.Lbl_unit_hyst_RL2_pct.Size = new System.Drawing.Size(15, 13);
			this.Lbl_unit_hyst_RL2_pct.TabIndex = 239;
			this.Lbl_unit_hyst_RL2_pct.Text = "%";
			this.Lbl_unit_hyst_RL2_pct.Visible = false;
			///
			/// Lbl_unit_seuil2_RL2_pct
			///
			this.Lbl_unit_seuil2_RL2_pct.AutoSize = true;
			this.Lbl_unit_seuil2_RL2_pct.Enabled = false;
			this.Lbl_unit_seuil2_RL2_pct.Location = new System.Drawing.Point(168, 113);
			this.Lbl_unit_seuil2_RL2_pct.Name = "Lbl_unit_seuil2_RL2_pct";
			this.Lbl_unit_seuil2_RL2_pct.Size = new System.Drawing.Size(15, 13);
			this.Lbl_unit_seuil2_RL2_pct.TabIndex = 238;
			this.Lbl_unit_seuil2_RL2_pct.Text = "%";
			this.Lbl_unit_seuil2_RL2_pct.Visible = false;
			///
			/// Lbl_unit_seuil1_RL2_pct
			///
			this.Lbl_unit_seuil1_RL2_pct.AutoSize = true;
			this.Lbl_unit_seuil1_RL2_pct.Enabled = false;
			this.Lbl_unit_seuil1_RL2_pct.Location = new System.Drawing.Point(168, 72);
			this.Lbl_unit_seuil1_RL2_pct.Name = "Lbl_unit_seuil1_RL2_pct";
			this.Lbl_unit_seuil1_RL2_pct.Size = new System.Drawing.Size(15, 13);
			this.Lbl_unit_seuil1_RL2_pct.TabIndex = 237;
			this.Lbl_unit_seuil1_RL2_pct.Text = "%";
			this.Lbl_unit_seuil1_RL2_pct.Visible = false;
			///
			/// Chx_valeur_hyst_RL2_pct
			///
			this.Chx_valeur_hyst_RL2_pct.Enabled = false;
			this.Chx_valeur_hyst_RL2_pct.Location = new System.Drawing.Point(108, 162);
			this.Chx_valeur_hyst_RL2_pct.Name = "Chx_valeur_hyst_RL2_pct";
			this.Chx_valeur_hyst_RL2_pct.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_hyst_RL2_pct.TabIndex = 234;
			this.Chx_valeur_hyst_RL2_pct.TabStop = true;
			this.Chx_valeur_hyst_RL2_pct.Tag = "";
			this.Chx_valeur_hyst_RL2_pct.Text = "-19999. ";
			this.Chx_valeur_hyst_RL2_pct.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL2_pct_LinkClicked);
			///
			/// Chx_valeur_seuil2_RL2_pct
			///
			this.Chx_valeur_seuil2_RL2_pct.Enabled = false;
			this.Chx_valeur_seuil2_RL2_pct.Location = new System.Drawing.Point(108, 108);
			this.Chx_valeur_seuil2_RL2_pct.Name = "Chx_valeur_seuil2_RL2_pct";
			this.Chx_valeur_seuil2_RL2_pct.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_seuil2_RL2_pct.TabIndex = 233;
			this.Chx_valeur_seuil2_RL2_pct.TabStop = true;
			this.Chx_valeur_seuil2_RL2_pct.Tag = "";
			this.Chx_valeur_seuil2_RL2_pct.Text = "-19999. ";
			this.Chx_valeur_seuil2_RL2_pct.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL2_pct_LinkClicked);
			///
			/// Lbl_unite_tempos_RL2
			///
			this.Lbl_unite_tempos_RL2.AutoSize = true;
			this.Lbl_unite_tempos_RL2.Location = new System.Drawing.Point(207, 198);
			this.Lbl_unite_tempos_RL2.Name = "Lbl_unite_tempos_RL2";
			this.Lbl_unite_tempos_RL2.Size = new System.Drawing.Size(12, 13);
			this.Lbl_unite_tempos_RL2.TabIndex = 230;
			this.Lbl_unite_tempos_RL2.Text = "s";
			///
			/// Lbl_etat_manuel_RL2
			///
			this.Lbl_etat_manuel_RL2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_etat_manuel_RL2.Name = "Lbl_etat_manuel_RL2";
			this.Lbl_etat_manuel_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_etat_manuel_RL2.TabIndex = 186;
			this.Lbl_etat_manuel_RL2.Text = "Etat";
			this.Lbl_etat_manuel_RL2.Visible = false;
			///
			/// Chx_etat_manuel_RL2
			///
			this.Chx_etat_manuel_RL2.Location = new System.Drawing.Point(108, 36);
			this.Chx_etat_manuel_RL2.Name = "Chx_etat_manuel_RL2";
			this.Chx_etat_manuel_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_etat_manuel_RL2.TabIndex = 185;
			this.Chx_etat_manuel_RL2.Tag = "465";
			this.Chx_etat_manuel_RL2.Visible = false;
			this.Chx_etat_manuel_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_etat_manuel_RL2_LinkClicked);
			///
			/// Chx_virgule_hyst_RL2
			///
			this.Chx_virgule_hyst_RL2.Location = new System.Drawing.Point(108, 162);
			this.Chx_virgule_hyst_RL2.Name = "Chx_virgule_hyst_RL2";
			this.Chx_virgule_hyst_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_virgule_hyst_RL2.TabIndex = 182;
			this.Chx_virgule_hyst_RL2.TabStop = true;
			this.Chx_virgule_hyst_RL2.Tag = "481";
			this.Chx_virgule_hyst_RL2.Text = "X . XXX";
			this.Chx_virgule_hyst_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL2_LinkClicked);
			///
			/// Chx_expo_hyst_RL2
			///
			this.Chx_expo_hyst_RL2.Location = new System.Drawing.Point(154, 180);
			this.Chx_expo_hyst_RL2.Name = "Chx_expo_hyst_RL2";
			this.Chx_expo_hyst_RL2.Size = new System.Drawing.Size(39, 18);
			this.Chx_expo_hyst_RL2.TabIndex = 181;
			this.Chx_expo_hyst_RL2.TabStop = true;
			this.Chx_expo_hyst_RL2.Tag = "480";
			this.Chx_expo_hyst_RL2.Text = "  ";
			this.Chx_expo_hyst_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL2_LinkClicked);
			///
			/// Chx_valeur_hyst_RL2
			///
			this.Chx_valeur_hyst_RL2.Location = new System.Drawing.Point(108, 180);
			this.Chx_valeur_hyst_RL2.Name = "Chx_valeur_hyst_RL2";
			this.Chx_valeur_hyst_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_hyst_RL2.TabIndex = 180;
			this.Chx_valeur_hyst_RL2.TabStop = true;
			this.Chx_valeur_hyst_RL2.Tag = "482";
			this.Chx_valeur_hyst_RL2.Text = "-19999. ";
			this.Chx_valeur_hyst_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL2_LinkClicked);
			///
			/// Chx_virgule_seuil2_RL2
			///
			this.Chx_virgule_seuil2_RL2.Location = new System.Drawing.Point(108, 108);
			this.Chx_virgule_seuil2_RL2.Name = "Chx_virgule_seuil2_RL2";
			this.Chx_virgule_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_virgule_seuil2_RL2.TabIndex = 178;
			this.Chx_virgule_seuil2_RL2.TabStop = true;
			this.Chx_virgule_seuil2_RL2.Tag = "477";
			this.Chx_virgule_seuil2_RL2.Text = "X . XXX";
			this.Chx_virgule_seuil2_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL2_LinkClicked);
			///
			/// Chx_expo_seuil2_RL2
			///
			this.Chx_expo_seuil2_RL2.Location = new System.Drawing.Point(154, 126);
			this.Chx_expo_seuil2_RL2.Name = "Chx_expo_seuil2_RL2";
			this.Chx_expo_seuil2_RL2.Size = new System.Drawing.Size(39, 18);
			this.Chx_expo_seuil2_RL2.TabIndex = 177;
			this.Chx_expo_seuil2_RL2.TabStop = true;
			this.Chx_expo_seuil2_RL2.Tag = "476";
			this.Chx_expo_seuil2_RL2.Text = "  ";
			this.Chx_expo_seuil2_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL2_LinkClicked);
			///
			/// Chx_valeur_seuil2_RL2
			///
			this.Chx_valeur_seuil2_RL2.Location = new System.Drawing.Point(108, 126);
			this.Chx_valeur_seuil2_RL2.Name = "Chx_valeur_seuil2_RL2";
			this.Chx_valeur_seuil2_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_seuil2_RL2.TabIndex = 175;
			this.Chx_valeur_seuil2_RL2.TabStop = true;
			this.Chx_valeur_seuil2_RL2.Tag = "478";
			this.Chx_valeur_seuil2_RL2.Text = "-19999. ";
			this.Chx_valeur_seuil2_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL2_LinkClicked);
			///
			/// Lbl_seuil2_RL2
			///
			this.Lbl_seuil2_RL2.Location = new System.Drawing.Point(3, 108);
			this.Lbl_seuil2_RL2.Name = "Lbl_seuil2_RL2";
			this.Lbl_seuil2_RL2.Size = new System.Drawing.Size(82, 18);
			this.Lbl_seuil2_RL2.TabIndex = 176;
			this.Lbl_seuil2_RL2.Text = "Seuil 2";
			///
			/// Chx_LC_seuil2_RL2
			///
			this.Chx_LC_seuil2_RL2.Location = new System.Drawing.Point(154, 126);
			this.Chx_LC_seuil2_RL2.Name = "Chx_LC_seuil2_RL2";
			this.Chx_LC_seuil2_RL2.Size = new System.Drawing.Size(65, 18);
			this.Chx_LC_seuil2_RL2.TabIndex = 179;
			this.Chx_LC_seuil2_RL2.TabStop = true;
			this.Chx_LC_seuil2_RL2.Tag = "464-3";
			this.Chx_LC_seuil2_RL2.Text = "xxx";
			this.Chx_LC_seuil2_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_LC_seuil2_RL2_LinkClicked);
			///
			/// Chx_virgule_seuil1_RL2
			///
			this.Chx_virgule_seuil1_RL2.Location = new System.Drawing.Point(108, 72);
			this.Chx_virgule_seuil1_RL2.Name = "Chx_virgule_seuil1_RL2";
			this.Chx_virgule_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_virgule_seuil1_RL2.TabIndex = 173;
			this.Chx_virgule_seuil1_RL2.TabStop = true;
			this.Chx_virgule_seuil1_RL2.Tag = "473";
			this.Chx_virgule_seuil1_RL2.Text = "X . XXX";
			this.Chx_virgule_seuil1_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL2_LinkClicked);
			///
			/// Chx_expo_seuil1_RL2
			///
			this.Chx_expo_seuil1_RL2.Location = new System.Drawing.Point(154, 90);
			this.Chx_expo_seuil1_RL2.Name = "Chx_expo_seuil1_RL2";
			this.Chx_expo_seuil1_RL2.Size = new System.Drawing.Size(39, 18);
			this.Chx_expo_seuil1_RL2.TabIndex = 172;
			this.Chx_expo_seuil1_RL2.TabStop = true;
			this.Chx_expo_seuil1_RL2.Tag = "472";
			this.Chx_expo_seuil1_RL2.Text = "  ";
			this.Chx_expo_seuil1_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL2_LinkClicked);
			///
			/// Chx_valeur_seuil1_RL2
			///
			this.Chx_valeur_seuil1_RL2.Location = new System.Drawing.Point(108, 90);
			this.Chx_valeur_seuil1_RL2.Name = "Chx_valeur_seuil1_RL2";
			this.Chx_valeur_seuil1_RL2.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_seuil1_RL2.TabIndex = 170;
			this.Chx_valeur_seuil1_RL2.TabStop = true;
			this.Chx_valeur_seuil1_RL2.Tag = "474";
			this.Chx_valeur_seuil1_RL2.Text = "-19999. ";
			this.Chx_valeur_seuil1_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL2_LinkClicked);
			///
			/// Lbl_seuil1_RL2
			///
			this.Lbl_seuil1_RL2.Location = new System.Drawing.Point(3, 72);
			this.Lbl_seuil1_RL2.Name = "Lbl_seuil1_RL2";
			this.Lbl_seuil1_RL2.Size = new System.Drawing.Size(82, 18);
			this.Lbl_seuil1_RL2.TabIndex = 171;
			this.Lbl_seuil1_RL2.Text = "Seuil 1";
			///
			/// Chx_LC_seuil1_RL2
			///
			this.Chx_LC_seuil1_RL2.Location = new System.Drawing.Point(154, 90);
			this.Chx_LC_seuil1_RL2.Name = "Chx_LC_seuil1_RL2";
			this.Chx_LC_seuil1_RL2.Size = new System.Drawing.Size(65, 18);
			this.Chx_LC_seuil1_RL2.TabIndex = 174;
			this.Chx_LC_seuil1_RL2.TabStop = true;
			this.Chx_LC_seuil1_RL2.Tag = "464-2";
			this.Chx_LC_seuil1_RL2.Text = "xxx";
			this.Chx_LC_seuil1_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_LC_seuil1_RL2_LinkClicked);
			///
			/// Lbl_utilisation_RL2
			///
			this.Lbl_utilisation_RL2.Location = new System.Drawing.Point(3, 18);
			this.Lbl_utilisation_RL2.Name = "Lbl_utilisation_RL2";
			this.Lbl_utilisation_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_utilisation_RL2.TabIndex = 164;
			this.Lbl_utilisation_RL2.Text = "Utilisation";
			///
			/// Slash_tempos_RL2
			///
			this.Slash_tempos_RL2.Location = new System.Drawing.Point(158, 198);
			this.Slash_tempos_RL2.Name = "Slash_tempos_RL2";
			this.Slash_tempos_RL2.Size = new System.Drawing.Size(8, 18);
			this.Slash_tempos_RL2.TabIndex = 165;
			this.Slash_tempos_RL2.Text = "/";
			///
			/// Chx_tempo2_RL2
			///
			this.Chx_tempo2_RL2.Location = new System.Drawing.Point(167, 198);
			this.Chx_tempo2_RL2.Name = "Chx_tempo2_RL2";
			this.Chx_tempo2_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo2_RL2.TabIndex = 162;
			this.Chx_tempo2_RL2.Tag = "470";
			this.Chx_tempo2_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL2_LinkClicked);
			///
			/// Chx_tempo1_RL2
			///
			this.Chx_tempo1_RL2.Location = new System.Drawing.Point(108, 198);
			this.Chx_tempo1_RL2.Name = "Chx_tempo1_RL2";
			this.Chx_tempo1_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo1_RL2.TabIndex = 161;
			this.Chx_tempo1_RL2.Tag = "469";
			this.Chx_tempo1_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL2_LinkClicked);
			///
			/// Lbl_tempos_RL2
			///
			this.Lbl_tempos_RL2.Location = new System.Drawing.Point(3, 198);
			this.Lbl_tempos_RL2.Name = "Lbl_tempos_RL2";
			this.Lbl_tempos_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_tempos_RL2.TabIndex = 166;
			this.Lbl_tempos_RL2.Text = "Tempo on/off";
			///
			/// Chx_hysteresis_RL2
			///
			this.Chx_hysteresis_RL2.Location = new System.Drawing.Point(108, 144);
			this.Chx_hysteresis_RL2.Name = "Chx_hysteresis_RL2";
			this.Chx_hysteresis_RL2.Size = new System.Drawing.Size(55, 18);
			this.Chx_hysteresis_RL2.TabIndex = 160;
			this.Chx_hysteresis_RL2.TabStop = true;
			this.Chx_hysteresis_RL2.Tag = "468";
			this.Chx_hysteresis_RL2.Text = "Bas";
			this.Chx_hysteresis_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL2_LinkClicked);
			///
			/// Lbl_hysteresis_RL2
			///
			this.Lbl_hysteresis_RL2.Location = new System.Drawing.Point(2, 144);
			this.Lbl_hysteresis_RL2.Name = "Lbl_hysteresis_RL2";
			this.Lbl_hysteresis_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_hysteresis_RL2.TabIndex = 167;
			this.Lbl_hysteresis_RL2.Text = "Hystérésis";
			///
			/// Chx_affectation_RL2
			///
			this.Chx_affectation_RL2.Location = new System.Drawing.Point(108, 36);
			this.Chx_affectation_RL2.Name = "Chx_affectation_RL2";
			this.Chx_affectation_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_affectation_RL2.TabIndex = 159;
			this.Chx_affectation_RL2.Tag = "466";
			this.Chx_affectation_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_RL2_LinkClicked);
			///
			/// Lbl_affectation_RL2
			///
			this.Lbl_affectation_RL2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_affectation_RL2.Name = "Lbl_affectation_RL2";
			this.Lbl_affectation_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affectation_RL2.TabIndex = 168;
			this.Lbl_affectation_RL2.Text = "Affectation";
			///
			/// Chx_mode_RL2
			///
			this.Chx_mode_RL2.Location = new System.Drawing.Point(108, 54);
			this.Chx_mode_RL2.Name = "Chx_mode_RL2";
			this.Chx_mode_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_mode_RL2.TabIndex = 158;
			this.Chx_mode_RL2.Tag = "467";
			this.Chx_mode_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_mode_RL2_LinkClicked);
			///
			/// Lbl_mode_RL2
			///
			this.Lbl_mode_RL2.Location = new System.Drawing.Point(3, 54);
			this.Lbl_mode_RL2.Name = "Lbl_mode_RL2";
			this.Lbl_mode_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_RL2.TabIndex = 169;
			this.Lbl_mode_RL2.Text = "Mode";
			///
			/// Pic_RL2
			///
			this.Pic_RL2.Location = new System.Drawing.Point(0, 0);
			this.Pic_RL2.Name = "Pic_RL2";
			this.Pic_RL2.Size = new System.Drawing.Size(15, 15);
			this.Pic_RL2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Pic_RL2.TabIndex = 137;
			this.Pic_RL2.TabStop = false;
			this.Pic_RL2.Click += new System.EventHandler(this.Pic_RL2_Click);
			///
			/// Lbl_RL2
			///
			this.Lbl_RL2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.Lbl_RL2.Location = new System.Drawing.Point(0, 0);
			this.Lbl_RL2.Name = "Lbl_RL2";
			this.Lbl_RL2.Size = new System.Drawing.Size(227, 18);
			this.Lbl_RL2.TabIndex = 142;
			this.Lbl_RL2.Text = "Relais 2";
			this.Lbl_RL2.TextAlign= System.Drawing.ContentAlignment.TopCenter;
			///
			/// Chx_utilisation_RL2
			///
			this.Chx_utilisation_RL2.Location = new System.Drawing.Point(108, 18);
			this.Chx_utilisation_RL2.Name = "Chx_utilisation_RL2";
			this.Chx_utilisation_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_utilisation_RL2.TabIndex = 163;
			this.Chx_utilisation_RL2.Tag = "464-1";
			this.Chx_utilisation_RL2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_utilisation_RL2_LinkClicked);
			///
			/// Chx_famille_affectations_RL2
			///
			this.Chx_famille_affectations_RL2.Location = new System.Drawing.Point(108, 18);
			this.Chx_famille_affectations_RL2.Name = "Chx_famille_affectations_RL2";
			this.Chx_famille_affectations_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_famille_affectations_RL2.TabIndex = 184;
			this.Chx_famille_affectations_RL2.Tag = "466-1";
			this.Chx_famille_affectations_RL2.Visible = false;
			///
			/// Chx_utilisation_tt_RL2
			///
			this.Chx_utilisation_tt_RL2.Location = new System.Drawing.Point(108, 18);
			this.Chx_utilisation_tt_RL2.Name = "Chx_utilisation_tt_RL2";
			this.Chx_utilisation_tt_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_utilisation_tt_RL2.TabIndex = 231;
			this.Chx_utilisation_tt_RL2.Tag = "464";
			this.Chx_utilisation_tt_RL2.Visible = false;
			//
			//Chx_valeur_seuil1_RL2_pct
			//
			this.Chx_valeur_seuil1_RL2_pct.Enabled = false;
			this.Chx_valeur_seuil1_RL2_pct.Location = new System.Drawing.Point(108, 72);
			this.Chx_valeur_seuil1_RL2_pct.Name = "Chx_valeur_seuil1_RL2_pct";
			this.Chx_valeur_seuil1_RL2_pct.Size = new System.Drawing.Size(46, 18);
			this.Chx_valeur_seuil1_RL2_pct.TabIndex = 232;
			this.Chx_valeur_seuil1_RL2_pct.TabStop = true;
			this.Chx_valeur_seuil1_RL2_pct.Tag = "";
			this.Chx_valeur_seuil1_RL2_pct.Text = "-19999. ";
			this.Chx_valeur_seuil1_RL2_pct.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL2_pct_LinkClicked);
			//
			//Pnl_face_avant
			//
			this.Pnl_face_avant.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_face_avant.Controls.Add(this.Chx_affectation_LED3);
			this.Pnl_face_avant.Controls.Add(this.Lbl_affectation_LED3);
			this.Pnl_face_avant.Controls.Add(this.Chx_affectation_LED2);
			this.Pnl_face_avant.Controls.Add(this.Lbl_affectation_LED2);
			this.Pnl_face_avant.Controls.Add(this.Pic_face_avant);
			this.Pnl_face_avant.Controls.Add(this.Chx_affectation_LED1);
			this.Pnl_face_avant.Controls.Add(this.Lbl_affectation_LED1);
			this.Pnl_face_avant.Controls.Add(this.Lbl_face_avant);
			this.Pnl_face_avant.Location = new System.Drawing.Point(363, 514);
			this.Pnl_face_avant.Name = "Pnl_face_avant";
			this.Pnl_face_avant.Size = new System.Drawing.Size(227, 75);
			this.Pnl_face_avant.TabIndex = 29;
			this.Pnl_face_avant.Visible = false;
			///
			/// Chx_affectation_LED3
			///
			this.Chx_affectation_LED3.Location = new System.Drawing.Point(108, 54);
			this.Chx_affectation_LED3.Name = "Chx_affectation_LED3";
			this.Chx_affectation_LED3.Size = new System.Drawing.Size(111, 18);
			this.Chx_affectation_LED3.TabIndex = 82;
			this.Chx_affectation_LED3.Tag = "42";
			this.Chx_affectation_LED3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_LED3_LinkClicked);
			///
			/// Lbl_affectation_LED3
			///
			this.Lbl_affectation_LED3.Location = new System.Drawing.Point(3, 54);
			this.Lbl_affectation_LED3.Name = "Lbl_affectation_LED3";
			this.Lbl_affectation_LED3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affectation_LED3.TabIndex = 83;
			this.Lbl_affectation_LED3.Text = "Affectation LED 3";
			///
			/// Chx_affectation_LED2
			///
			this.Chx_affectation_LED2.Location = new System.Drawing.Point(108, 36);
			this.Chx_affectation_LED2.Name = "Chx_affectation_LED2";
			this.Chx_affectation_LED2.Size = new System.Drawing.Size(111, 18);
			this.Chx_affectation_LED2.TabIndex = 80;
			this.Chx_affectation_LED2.Tag = "41";
			this.Chx_affectation_LED2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_LED2_LinkClicked);
			///
			/// Lbl_affectation_LED2
			///
			this.Lbl_affectation_LED2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_affectation_LED2.Name = "Lbl_affectation_LED2";
			this.Lbl_affectation_LED2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affectation_LED2.TabIndex = 81;
			this.Lbl_affectation_LED2.Text = "Affectation LED 2";
			///
			/// Pic_face_avant
			///
			this.Pic_face_avant.Location = new System.Drawing.Point(0, 0);
			this.Pic_face_avant.Name = "Pic_face_avant";
			this.Pic_face_avant.Size = new System.Drawing.Size(15, 15);
			this.Pic_face_avant.SizeMode = PictureBoxSizeMode.StretchImage;
			this.Pic_face_avant.TabIndex = 0;
			this.Pic_face_avant.TabStop = false;
			this.Pic_face_avant.Click += new System.EventHandler(this.Pic_face_avant_Click);
			///
			/// Chx_affectation_LED1
			///
			this.Chx_affectation_LED1.Location = new System.Drawing.Point(108, 18);
			this.Chx_affectation_LED1.Name = "Chx_affectation_LED1";
			this.Chx_affectation_LED1.Size = new System.Drawing.Size(111, 18);
			this.Chx_affectation_LED1.TabIndex = 74;
			this.Chx_affectation_LED1.Tag = "40";
			this.Chx_affectation_LED1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_affectation_LED1_LinkClicked);
			///
			/// Lbl_affectation_LED1
			///
			this.Lbl_affectation_LED1.Location = new System.Drawing.Point(3, 18);
			this.Lbl_affectation_LED1.Name = "Lbl_affectation_LED1";
			this.Lbl_affectation_LED1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affectation_LED1.TabIndex = 78;
			this.Lbl_affectation_LED1.Text = "Affectation LED 1";
			///
			/// Lbl_face_avant
			///
			this.Lbl_face_avant.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.Lbl_face_avant.Location = new System.Drawing.Point(0, 0);
			this.Lbl_face_avant.Name = "Lbl_face_avant";
			this.Lbl_face_avant.Size = new System.Drawing.Size(227, 15);
			this.Lbl_face_avant.TabIndex = 79;
			this.Lbl_face_avant.Text = "Affichage face avant";
			this.Lbl_face_avant.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_applications
			//
			this.Pnl_applications.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_applications.Controls.Add(this.Chx_activer_top_synchro);
			this.Pnl_applications.Controls.Add(this.Lbl_top_synchro);
			this.Pnl_applications.Controls.Add(this.Chx_activer_RAZ);
			this.Pnl_applications.Controls.Add(this.Chx_type_RAZ);
			this.Pnl_applications.Controls.Add(this.Lbl_remise_zero);
			this.Pnl_applications.Controls.Add(this.Lbl_applications);
			this.Pnl_applications.Location = new System.Drawing.Point(596, 891);
			this.Pnl_applications.Name = "Pnl_applications";
			this.Pnl_applications.Size = new System.Drawing.Size(227, 110);
			this.Pnl_applications.TabIndex = 30;
			this.Pnl_applications.Visible = false;
			///
			/// Chx_activer_top_synchro
			///
			this.Chx_activer_top_synchro.Location = new System.Drawing.Point(129, 72);
			this.Chx_activer_top_synchro.Name = "Chx_activer_top_synchro";
			this.Chx_activer_top_synchro.Size = new System.Drawing.Size(50, 18);
			this.Chx_activer_top_synchro.TabIndex = 82;
			this.Chx_activer_top_synchro.TabStop = true;
			this.Chx_activer_top_synchro.Tag = "-198";
			this.Chx_activer_top_synchro.Text = "Activer";
			this.Chx_activer_top_synchro.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_activer_top_synchro_LinkClicked);
			///
			/// Lbl_top_synchro
			///
			this.Lbl_top_synchro.Location = new System.Drawing.Point(3, 72);
			this.Lbl_top_synchro.Name = "Lbl_top_synchro";
			this.Lbl_top_synchro.Size = new System.Drawing.Size(120, 18);
			this.Lbl_top_synchro.TabIndex = 83;
			this.Lbl_top_synchro.Text = "Top de synchronisation";
			///
			/// Chx_activer_RAZ
			///
			this.Chx_activer_RAZ.Location = new System.Drawing.Point(87, 36);
			this.Chx_activer_RAZ.Name = "Chx_activer_RAZ";
			this.Chx_activer_RAZ.Size = new System.Drawing.Size(72, 18);
			this.Chx_activer_RAZ.TabIndex = 80;
			this.Chx_activer_RAZ.TabStop = true;
			this.Chx_activer_RAZ.Tag = "-197";
			this.Chx_activer_RAZ.Text = "Activer";
			this.Chx_activer_RAZ.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_activer_RAZ_LinkClicked);
			///
			/// Chx_type_RAZ
			///
			this.Chx_type_RAZ.Location = new System.Drawing.Point(87, 18);
			this.Chx_type_RAZ.Name = "Chx_type_RAZ";
			this.Chx_type_RAZ.Size = new System.Drawing.Size(132, 18);
			this.Chx_type_RAZ.TabIndex = 74;
			this.Chx_type_RAZ.TabStop = true;
			this.Chx_type_RAZ.Tag = "RAZ";
			this.Chx_type_RAZ.Text = "Globale";
			this.Chx_type_RAZ.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Chx_type_RAZ_LinkClicked);
			///
			/// Lbl_remise_zero
			///
			this.Lbl_remise_zero.Location = new System.Drawing.Point(3, 18);
			this.Lbl_remise_zero.Name = "Lbl_remise_zero";
			this.Lbl_remise_zero.Size = new System.Drawing.Size(78, 18);
			this.Lbl_remise_zero.TabIndex = 78;
			this.Lbl_remise_zero.Text = "Remise à zéro";
			///
			/// Lbl_applications
			///
			this.Lbl_applications.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.Lbl_applications.Location = new System.Drawing.Point(0, 0);
			this.Lbl_applications.Name = "Lbl_applications";
			this.Lbl_applications.Size = new System.Drawing.Size(227, 15);
			this.Lbl_applications.TabIndex = 79;
			this.Lbl_applications.Text = "Applications";
			this.Lbl_applications.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Tmr_detect_rotation.Interval = 1000;
			this.Tmr_detect_rotation.Tick += new EventHandler(this.Tmr_detect_rotation_Tick);
			//
			//WKT
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Cornsilk;
			this.ClientSize = new System.Drawing.Size(1187, 858);
			this.Controls.Add(this.Pnl_SI1);
			this.Controls.Add(this.Pnl_taille);
			this.Controls.Add(this.Pnl_applications);
			this.Controls.Add(this.Pnl_start);
			this.Controls.Add(this.Pnl_face_avant);
			this.Controls.Add(this.Pnl_RL2);
			this.Controls.Add(this.Pnl_SI2);
			this.Controls.Add(this.Pnl_SA3);
			this.Controls.Add(this.Pnl_SA2);
			this.Controls.Add(this.Pnl_identif_sorties);
			this.Controls.Add(this.Pnl_reseau_elec);
			this.Controls.Add(this.Pnl_communication);
			this.Controls.Add(this.Pnl_configure);
			this.Controls.Add(this.Pnl_mapping);
			this.Controls.Add(this.Pnl_retour);
			this.Controls.Add(this.Pnl_RL1);
			this.Controls.Add(this.Pnl_SN);
			this.Controls.Add(this.Pnl_SA1);
			this.Controls.Add(this.Pnl_infos);
			this.Controls.Add(this.ScrollBar);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WKT";
			this.ShowIcon = false;
			this.Text = "WKT";
			this.Load += new EventHandler(this.WKT_Load);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.WKT_Closing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WKT_KeyUp);
			this.Pnl_configure.ResumeLayout(false);
			this.Pnl_configure.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_indicateur)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.Pic_retour_config)).EndInit();
			this.Pnl_SA1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SA1)).EndInit();
			this.Pnl_SN.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SN)).EndInit();
			this.Pnl_start.ResumeLayout(false);
			this.Pnl_mesures.ResumeLayout(false);
			this.Pnl_mesures.PerformLayout();
			this.Pnl_mes.ResumeLayout(false);
			this.Pnl_retour.ResumeLayout(false);
			this.Tool_retour.ResumeLayout(false);
			this.Tool_retour.PerformLayout();
			this.Pnl_infos.ResumeLayout(false);
			this.Pnl_infos.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_infos)).EndInit();
			this.Pnl_RL1.ResumeLayout(false);
			this.Pnl_RL1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_RL1)).EndInit();
			this.Pnl_mapping.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_mapping)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.Pic_prec_page_mapp)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.Pic_suiv_page_mapp)).EndInit();
			this.Pnl_communication.ResumeLayout(false);
			this.Pnl_communication.PerformLayout();
			this.Pnl_reseau_elec.ResumeLayout(false);
			this.Pnl_reseau_elec.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_reseau_elec)).EndInit();
			this.Pnl_identif_sorties.ResumeLayout(false);
			this.Pnl_identif_sorties.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_identif_sorties)).EndInit();
			this.Pnl_SA2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SA2)).EndInit();
			this.Pnl_SA3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SA3)).EndInit();
			this.Pnl_SI1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SI1)).EndInit();
			this.Pnl_SI2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_SI2)).EndInit();
			this.Pnl_RL2.ResumeLayout(false);
			this.Pnl_RL2.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.Pic_RL2)).EndInit();
			this.Pnl_face_avant.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.Pic_face_avant)).EndInit();
			this.Pnl_applications.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
	#endregion
}
