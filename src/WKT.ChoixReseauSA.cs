using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class WKT : Form
	{
		private void Lancer_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) 
		{
			System.Drawing.Font lpfont = new System.Drawing.Font("Arial", 9);
			System.Drawing.Font lpfontgras = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold );
			System.Drawing.Font lpfontpetit = new System.Drawing.Font("Arial", 8);
			float x;
			float y;
			float x_max;
			float y_max;
			System.Drawing.Pen lpcrayon;
			int lpi;
			int lpj;

			// The frame is offset so that it sits 10 units from the paper's left edge, measured
			// from the printable-area origin. For example, Left = 4 gives x = 6. A left margin
			// already wider than 10 gives x = 0.
			x = ev.PageSettings.PrintableArea.Left;
			if (x < 10)
				x = 10 - x;
			if (x > 10)
				x = 0;
			// The top works the same way with 5 instead of 10, and 5 more is added below. For
			// example, Top = 2 gives y = 3 and then 8.
			y = ev.PageSettings.PrintableArea.Top;
			if (y < 5)
				y = 5 - y;
			if (y > 5)
				y = 0;
			x_max = ev.PageSettings.PrintableArea.Width;
			y_max = ev.PageSettings.PrintableArea.Height - 5;
			y = y + 5;
			int lpcount = (int)(ev.MarginBounds.Height / lpfont.GetHeight(ev.Graphics));
			lpcrayon = new System.Drawing.Pen(System.Drawing.Color.Black);
			ev.Graphics.DrawLine(lpcrayon, x - 0.5f , y, x + 10 , y);
			ev.Graphics.DrawString("DrareNo", lpfontpetit, System.Drawing.Brushes.Black, x + 10, y - 5);
			// Both ends of this rule are measured from the text widths, so the rule stops short of
			// the label on the left and of the timestamp on the right.
			ev.Graphics.DrawLine(lpcrayon, ev.Graphics.MeasureString("DrareNo",lpfontpetit).Width + x + 10 , y, x_max - ev.Graphics.MeasureString(DateTime.Now.ToString(),lpfontpetit).Width - 10, y);
			ev.Graphics.DrawString(DateTime.Now.ToString(), lpfontpetit, System.Drawing.Brushes.Black, x_max - ev.Graphics.MeasureString(DateTime.Now.ToString(),lpfontpetit).Width - 10, y - 5);
			ev.Graphics.DrawLine(lpcrayon, x_max - 10, y, x_max, y);
			ev.Graphics.DrawLine(lpcrayon, x_max - 0.5f , y , x_max - 0.5f , y_max);
			ev.Graphics.DrawLine(lpcrayon, x_max - 10, y_max, x_max, y_max);
			ev.Graphics.DrawString("SET LINE", lpfontpetit, System.Drawing.Brushes.Black, x_max - ev.Graphics.MeasureString("SET LINE",lpfontpetit).Width - 10, y_max - 5);
			ev.Graphics.DrawLine(lpcrayon, x - 0.5f , y_max, x_max - ev.Graphics.MeasureString("SET LINE",lpfontpetit).Width - 10, y_max);
			ev.Graphics.DrawLine(lpcrayon, x , y , x, y_max);
			// Only the first page gets the grid. Requete_print is raised just for the duration of
			// this refresh and lowered right after, so other refreshes run with it false.
			// Page_print is read only after this refresh has run.
			if (Page_count == 0) {
				Requete_print=true;
				Mise_a_jour_affichage();
				Requete_print=false;
				// The grid is 100 rows by 4 columns at a fixed pitch of 14 down and 204 across.
				// For example, row 2, column 1 is drawn at (x + 214, y + 48).
				for (lpi = 0; lpi < 100; lpi++) {
					for (lpj = 0; lpj < 4; lpj++) {
						// The third index picks the style. "false" draws plain text, "ligne" draws
						// a rule across the full width and ignores the text, and any other value,
						// null included, draws bold text.
						if(Page_print[lpi,lpj,1] == "false"){
							ev.Graphics.DrawString(Page_print[lpi,lpj,0], lpfont, System.Drawing.Brushes.Black, x + 10 + 204*lpj, 20 + 14*lpi + y);
						}
						else if(Page_print[lpi,lpj,1] == "ligne"){
							ev.Graphics.DrawLine(lpcrayon, x , 20 + 14*lpi + y, x_max , 20 + 14*lpi + y);						
						}
						else{
							ev.Graphics.DrawString(Page_print[lpi,lpj,0], lpfontgras, System.Drawing.Brushes.Black, x + 10 + 204*lpj, 20 + 14*lpi + y);
						}
					}
				}
			}
		}
		private void Chx_type_reseau_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// In these handlers the third argument of Configurer is 0 when a list of choices is
			// passed, and 1 when the list is null and a minimum, maximum, decimal count and unit
			// follow instead.
			Configurer(Chx_type_reseau, Lbl_type_reseau.Text, 0, Type_reseau, 0, 0.0F, 0, "");
		}

		private void Chx_2_3TI_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_2_3TI, Chx_type_reseau.Text, 0, TI2_3, 0, 0.0F, 0, "");
		}

		private void Chx_primaire_TI_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A seventh character of "F" in the designation caps the primary at 99 instead of
			// 9999. The minimum is the index of the selected current rating times 4, plus 1. For
			// example, index 2 gives 9.
			if (Chx_designation.Text.Substring(6, 1) == "F"){
				Configurer(Chx_primaire_TI, Lbl_primaire_TI.Text, 1, null, Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) * 4 + 1, 99, 0, "A");
			}
			else{
				Configurer(Chx_primaire_TI, Lbl_primaire_TI.Text, 1, null, Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) * 4 + 1, 9999, 0, "A");
			}
		}

		private void Chx_calibre_courant_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_courant, Lbl_primaire_TI.Text, 0, Calibre_courant, 0, 0.0F, 0, "");
		}

		private void Chx_cutoff_courant_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_cutoff_courant, Lbl_cutoff_courant.Text, 1, null, 0, 100, 2, "A");
		}

		private void Chx_TP_externes_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_TP_externes, Lbl_TP_externes.Text, 0, TP_externes, 0, 0.0F, 0, "");
		}

		private void Chx_calibre_tension_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_tension, Lbl_calibre_tension.Text, 0, Calibre_tension, 0, 0.0F, 0, "");
		}

		private void Chx_primaire_TP_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The primary's minimum is the current secondary value, so the primary can never be
			// set below it.
			Configurer(Chx_primaire_TP, Lbl_TP.Text, 1, null, Fcts.Decompose_en_float(Chx_secondaire_TP.Text), 100000, 0, "V");
		}

		private void Chx_secondaire_TP_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The secondary's maximum is the primary, capped at 700. For example, a primary of 400
			// allows up to 400, and a primary of 20000 allows up to 700.
			if (Fcts.Decompose_en_float(Chx_primaire_TP.Text) < 700) {
				Configurer(Chx_secondaire_TP, Lbl_TP.Text, 1, null, 1, Fcts.Decompose_en_float(Chx_primaire_TP.Text), 0, "V");
			}
			else {
				Configurer(Chx_secondaire_TP, Lbl_TP.Text, 1, null, 1, 700, 0, "V");
			}
		}

		private void Chx_cutoff_tension_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_cutoff_tension, Lbl_cutoff_tension.Text, 1, null, 0, 50, 0, "V");
		}

		private void Chx_tps_integration_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_tps_integration, Lbl_tps_integration.Text, 1, null, 0, 99, 0, "min");
		}

		private void Pic_reseau_elec_Click(System.Object sender, System.EventArgs e)
		{
			// A panel whose height equals its header label is collapsed. Expanding it reaches the
			// bottom of its last control plus 10. Images[0] marks the expanded state and Images[1]
			// the collapsed one. The layout is refreshed before the scroll range is recomputed.
			if (Pnl_reseau_elec.Height == Lbl_reseau_elec.Height) {
				Pnl_reseau_elec.Height = Chx_tps_integration.Top + Chx_tps_integration.Height + 10;
				Pic_reseau_elec.Image = imageList1.Images [0];
			}
			else {
				Pnl_reseau_elec.Height = Lbl_reseau_elec.Height;
				Pic_reseau_elec.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// The full list is copied in again on every call, so entries hidden for one output type do
		/// not carry over to the next. Setting an entry to null hides that choice.
		/// Famille_affectations_ajusté must be at least as long as Famille_affectations, or CopyTo
		/// throws. Any other value of sortie leaves the full list.
		/// </summary>
		private void Mise_a_jour_affectations(string sortie)
		{
			Famille_affectations.CopyTo (Famille_affectations_ajusté, 0);
			switch (sortie) {
				case "SA":
					// "SA" hides entry 6 only.
					Famille_affectations_ajusté [6] = null;
					break;
				case "SI":
					// "SI" hides entries 0 to 5 and keeps entry 6 onward.
					Famille_affectations_ajusté [0] = null;
					Famille_affectations_ajusté [1] = null;
					Famille_affectations_ajusté [2] = null;
					Famille_affectations_ajusté [3] = null;
					Famille_affectations_ajusté [4] = null;
					Famille_affectations_ajusté [5] = null;
					break;
				case "RL":
					// For "RL", a seventh character of "F" in the designation leaves entry 3 as
					// the only one of 0 to 5. Entry 6 is hidden in both cases. The designation
					// must be at least 7 characters long, or Substring throws.
					if(Chx_designation.Text.Substring(6, 1) == "F") {
						Famille_affectations_ajusté [0] = null;
						Famille_affectations_ajusté [1] = null;
						Famille_affectations_ajusté [2] = null;
						Famille_affectations_ajusté [4] = null;
						Famille_affectations_ajusté [5] = null;
					}
					Famille_affectations_ajusté [6] = null;
					break;
			}
		}

		private void Chx_affectation_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The adjusted list is passed to Configurer, so it has to be rebuilt first.
			Mise_a_jour_affectations("SA");
			Configurer(Chx_famille_affectations_SA1, Lbl_affectation_SA1.Text, 0, Famille_affectations_ajusté, 0, 0.0F, 0, "");
		}

		private void Chx_calibre_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0.0F, 0, "");
		}

		/// <summary>
		/// Column 3 of the selected assignment's settings row is a mask of at least 4 characters. A
		/// "0" at position i hides Virgule[i]. For example, "1100" keeps only the first two.
		/// Virgule may hold at most 4 entries, or CopyTo throws.
		/// </summary>
		private void Chx_virgule_deb_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, choix, 0, 0.0F, 0, "");
		}

		/// <summary>
		/// The range comes from columns 0 and 1 of the settings row. The decimal count is the
		/// position of the chosen separator in Virgule, and the unit is the exponent text, so both
		/// should be chosen before the value.
		/// </summary>
		private void Chx_valeur_deb_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA1, Lbl_debut_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), Chx_expo_deb_SA1.Text);
		}

		/// <summary>
		/// Column 2 of the settings row masks the exponent choices in the same way. Each kept
		/// choice gets the column 5 text appended, so the list shows the exponent and its suffix
		/// together.
		/// </summary>
		private void Chx_expo_deb_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_LC_deb_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, LC, 0, 0.0F, 0, "");
		}

		private void Chx_virgule_fin_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_valeur_fin_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA1, Lbl_fin_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), Chx_expo_fin_SA1.Text);
		}

		private void Chx_expo_fin_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_LC_fin_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, LC, 0, 0.0F, 0, "");
		}

		private void Chx_pente_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_pente_SA1, Lbl_pente_SA1.Text, 0, Pente_SA, 0, 0.0F, 0, "");
		}

		private void Chx_segment_entree_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The decimal count follows the start-of-scale separator. The unit is taken from the
			// label beside the field.
			Configurer(Chx_segment_entree_SA1, Lbl_segment_entree_SA1.Text, 1, null, 0, 100000, Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), Lbl_unité_segment_entree_SA1.Text);
		}

		private void Chx_segment_sortie_SA1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A designation ending in "-AAK" always gives a 0 to 100 V range with 1 decimal,
			// whatever the rating. Otherwise the range depends on the selected rating. A rating
			// that matches none of the first four entries opens nothing. The designation must be
			// at least 4 characters long.
			if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 4, 4) == "-AAK") {
				Configurer(Chx_segment_sortie_SA1, Lbl_segment_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
			} else if (Chx_calibre_SA1.Text == Calibre_SA [0]) {
				Configurer(Chx_segment_sortie_SA1, Lbl_segment_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
			} else if (Chx_calibre_SA1.Text == Calibre_SA [1]) {
				// This rating is the only one with a nonzero minimum, 40.
				Configurer(Chx_segment_sortie_SA1, Lbl_segment_sortie_SA1.Text, 1, null, 40, 200, 1, "mA");
			} else if (Chx_calibre_SA1.Text == Calibre_SA [2]) {
				Configurer(Chx_segment_sortie_SA1, Lbl_segment_sortie_SA1.Text, 1, null, 0, 100, 1, "mA");
			} else if (Chx_calibre_SA1.Text == Calibre_SA [3]) {
				Configurer(Chx_segment_sortie_SA1, Lbl_segment_sortie_SA1.Text, 1, null, 0, 50, 1, "mA");
			}
		}

		private void Pic_identif_sorties_Click(System.Object sender, System.EventArgs e)
		{
			if (Pnl_identif_sorties.Height == Lbl_identif_sorties.Height) {
				Pnl_identif_sorties.Height = Lbl_LED_alarme.Top + Lbl_LED_alarme.Height + 10;
				Pic_identif_sorties.Image = imageList1.Images [0];
			}
			else {
				Pnl_identif_sorties.Height = Lbl_identif_sorties.Height;
				Pic_identif_sorties.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Chx_nbre_SA_SI_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_nbre_SA_SI, Lbl_nbre_SA_SI.Text, 0, Nbre_SA_SI, 0, 0.0F, 0, "");
		}

		private void Pic_SA2_Click(System.Object sender, System.EventArgs e)
		{
			if (Pnl_SA2.Height == Lbl_SA2.Height) {
				// The expanded height ends exactly at the bottom of the last label, with no extra
				// 10-unit margin.
				Pnl_SA2.Height = Lbl_segment_sortie_SA2.Top + Lbl_segment_sortie_SA2.Height;
				Pic_SA2.Image = imageList1.Images [0];
			}
			else {
				Pnl_SA2.Height = Lbl_SA2.Height;
				Pic_SA2.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_SA3_Click(System.Object sender, System.EventArgs e)
		{
			if (Pnl_SA3.Height == Lbl_SA3.Height) {
				Pnl_SA3.Height = Lbl_segment_sortie_SA3.Top + Lbl_segment_sortie_SA3.Height;
				Pic_SA3.Image = imageList1.Images [0];
			}
			else {
				Pnl_SA3.Height = Lbl_SA3.Height;
				Pic_SA3.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Chx_affectation_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The list is rebuilt before use, as for SA1.
			Mise_a_jour_affectations("SA");
			Configurer(Chx_famille_affectations_SA2, Lbl_affectation_SA2.Text, 0, Famille_affectations_ajusté, 0, 0.0F, 0, "");
		}

		private void Chx_affectation_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("SA");
			Configurer(Chx_famille_affectations_SA3, Lbl_affectation_SA3.Text, 0, Famille_affectations_ajusté, 0, 0.0F, 0, "");
		}

		private void Chx_calibre_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, Calibre_SA, 0, 0.0F, 0, "");
		}

		private void Chx_calibre_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_SA3, Lbl_calibre_SA3.Text, 0, Calibre_SA, 0, 0.0F, 0, "");
		}

		/// <summary>
		/// This and the SA2 and SA3 handlers below apply the same settings-row masks as SA1, read
		/// from their own output's assignment.
		/// </summary>
		private void Chx_virgule_deb_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_virgule_deb_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_deb_SA3, Lbl_debut_echelle_SA3.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Pic_SI1_Click(System.Object sender, System.EventArgs e)
		{
			if (Pnl_SI1.Height == Lbl_SI1.Height) {
				Pnl_SI1.Height = Chx_valeur_poids_SI1.Top + Chx_valeur_poids_SI1.Height;
				Pic_SI1.Image = imageList1.Images [0];
			}
			else {
				Pnl_SI1.Height = Lbl_SI1.Height;
				Pic_SI1.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_SI2_Click(System.Object sender, System.EventArgs e)
		{
			if (Pnl_SI2.Height == Lbl_SI2.Height) {
				Pnl_SI2.Height = Chx_valeur_poids_SI2.Top + Chx_valeur_poids_SI2.Height;
				Pic_SI2.Image = imageList1.Images [0];
			}
			else {
				Pnl_SI2.Height = Lbl_SI2.Height;
				Pic_SI2.Image = imageList1.Images [1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Chx_valeur_deb_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA2, Lbl_debut_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), Chx_expo_deb_SA2.Text);
		}

		private void Chx_expo_deb_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_LC_deb_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, LC, 0, 0.0F, 0, "");
		}

		private void Chx_virgule_fin_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_valeur_fin_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA2, Lbl_fin_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), Chx_expo_fin_SA2.Text);
		}

		private void Chx_expo_fin_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_LC_fin_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, LC, 0, 0.0F, 0, "");
		}

		private void Chx_pente_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_pente_SA2, Lbl_pente_SA2.Text, 0, Pente_SA, 0, 0.0F, 0, "");
		}

		private void Chx_segment_entree_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_segment_entree_SA2, Lbl_segment_entree_SA2.Text, 1, null, 0, 100000, Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), Lbl_unité_segment_entree_SA2.Text);
		}

		private void Chx_segment_sortie_SA2_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 4, 4) == "-AAK") {
				Configurer(Chx_segment_sortie_SA2, Lbl_segment_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
			} else if (Chx_calibre_SA2.Text == Calibre_SA [0]) {
				Configurer(Chx_segment_sortie_SA2, Lbl_segment_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
			} else if (Chx_calibre_SA2.Text == Calibre_SA [1]) {
				Configurer(Chx_segment_sortie_SA2, Lbl_segment_sortie_SA2.Text, 1, null, 40, 200, 1, "mA");
			} else if (Chx_calibre_SA2.Text == Calibre_SA [2]) {
				Configurer(Chx_segment_sortie_SA2, Lbl_segment_sortie_SA2.Text, 1, null, 0, 100, 1, "mA");
			} else if (Chx_calibre_SA2.Text == Calibre_SA [3]) {
				Configurer(Chx_segment_sortie_SA2, Lbl_segment_sortie_SA2.Text, 1, null, 0, 50, 1, "mA");
			}
		}

		private void Chx_valeur_deb_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA3, Lbl_debut_echelle_SA3.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_deb_SA3.Text, Virgule), Chx_expo_deb_SA3.Text);
		}

		private void Chx_expo_deb_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_deb_SA3, Lbl_debut_echelle_SA3.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_LC_deb_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA3, Lbl_debut_echelle_SA3.Text, 0, LC, 0, 0.0F, 0, "");
		}

		private void Chx_virgule_fin_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Virgule.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),3].Substring(i, 1) == "0") {
					choix[i] = null;
				}
			}
			Configurer(Chx_virgule_fin_SA3, Lbl_fin_echelle_SA3.Text, 0, choix, 0, 0.0F, 0, "");
		}

		private void Chx_valeur_fin_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA3, Lbl_fin_echelle_SA3.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),0]), Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),1]), Fcts.Recup_index(Chx_virgule_fin_SA3.Text, Virgule), Chx_expo_fin_SA3.Text);
		}

		private void Chx_expo_fin_SA3_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string[] choix = new string[4];
			int i;

			Exposant.CopyTo(choix, 0);
			for (i = 0; i < 4; i++) {
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),2].Substring(i, 1) == "0") {
					choix[i] = null;
				}
				else{
					choix[i] = choix[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text, Affectation),5];
				}
			}
			Configurer(Chx_expo_fin_SA3, Lbl_fin_echelle_SA3.Text, 0, choix, 0, 0.0F, 0, "");
		}
	}
}
