/*
 * Refreshes the AKP form's measurement pages from the Mesures string array and the texts of the
 * configuration combo boxes. It first arranges the pages and buttons for the display type and
 * relay count. Unless the status label reads offline, it then formats the main, physical, minimum
 * and maximum values, using a decimal count taken from the point or resolution setting, and picks
 * a unit. For relays one to four, as far as Nbre_REL allows, it colours an alarm indicator from
 * Mesures flags and lays out a bar scaled between the display start and end values, with threshold
 * labels and a marker for the current value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class AKP : Form
	{
		/// <summary>
		/// Mesures is read by fixed index: 0 main value, 1 and 2 minimum and maximum, 3 physical
		/// value, 4 simulated value, 5 to 8 per-relay text-colour flags, 9 to 12 per-relay state
		/// values. With four relays the array needs at least 13 entries, or the indexing throws
		/// into the empty catch below.
		/// </summary>
		public void Mise_a_jour_Pages_mesures()
		{
			// nv_param is the decimal count used to scale and format the main, minimum and maximum
			// values. nv_math is set to 0 on both paths that assign it.
			byte nv_param;
			byte nv_math;
			// The previous and next page buttons appear only when Nbre_REL is non-zero.
			if (Nbre_REL == 0)
			{
				Btn_page_mesure_prec.Visible = false;
				Btn_page_mesure_suiv.Visible = false;
			}
			else
			{
				Btn_page_mesure_prec.Visible = true;
				Btn_page_mesure_suiv.Visible = true;
			}
			// For display types 1 and 2, when Pnl_mes_ent sits at Left 0, the pages are
			// re-arranged. The next-page handler is then invoked with Page_mesure preset to 5,
			// passing null event args, so the page it shows follows from that preset.
			if (Chx_type_affichage.Text == Type_affichage[1] || Chx_type_affichage.Text == Type_affichage[2])
			{
				if (Pnl_mes_ent.Left == 0)
				{
					Rangement_pages_mesures();
					Page_mesure = 5;
					Btn_page_mesure_suiv_Click(this, null);
				}
			}
			// The simulation button and field are disabled only for display type 1.
			if (Chx_type_affichage.Text == Type_affichage[1])
			{
				Btn_val_simul.Visible = false;
				Chx_simul.Enabled = false;
			}
			else
			{
				Btn_val_simul.Visible = true;
				Chx_simul.Enabled = true;
			}
			// Same reset for display type 0, triggered by the simulation panel at Left 0, with
			// Page_mesure preset to 3.
			if (Chx_type_affichage.Text == Type_affichage[0] && Pnl_simul_v.Left == 0)
			{
				Rangement_pages_mesures();
				Page_mesure = 3;
				Btn_page_mesure_suiv_Click(this, null);
			}
			// Everything below parses text and indexes Mesures. Any exception ends the update
			// silently, leaving the controls as far as they had been set.
			try
			{
				// Exact match on the spaced status text. The offline path writes a message, hides
				// both acknowledge buttons and returns before Mesures is touched, so the values
				// from the last update stay on screen.
				if (Lbl_status.Text == "O f f l i n e")
				{
					Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";
					Btn_AL_acquit.Visible = false;
					Btn_acquit.Visible = false;
					return;
				}
				Lbl_start_infos.Visible = false;
				Btn_AL_acquit.Visible = true;
				Btn_acquit.Visible = true;
				// Decimal count for input types 0 and 1 is 3 minus the index of the Chx_point text
				// in Point, so index 1 gives 2 decimals. The other types use 1 minus the index in
				// Resolution_t, so index 0 gives 1 decimal.
				if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
				{
					nv_param = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
					nv_math = 0;
				}
				else
				{
					nv_param = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
					nv_math = 0;
				}
				// Three exact sentinel strings replace the numeric display with fixed text in both
				// boxes. The comparison is on the raw text, so "100000.0" would be handled as an
				// ordinary number.
				if (Mesures[0] == "100000")
				{
					Chx_mes_format.Text = "-Rupt-";
					Chx_mes_phy.Text = ".rupt.";
				}
				else if (Mesures[0] == "150000")
				{
					Chx_mes_format.Text = "Maxi";
					Chx_mes_phy.Text = "max";
				}
				else if (Mesures[0] == "-150000")
				{
					Chx_mes_format.Text = "Mini";
					Chx_mes_phy.Text = "min";
				}
				else
				{
					// The value is multiplied by 10 to the power nv_param and rounded with
					// Math.Round's default to-even rule before formatting. Example: "12.5" with
					// nv_param 0 becomes 12, while "13.5" becomes 14.
					Chx_mes_format.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[0]) * Math.Pow(10.0, nv_param))), nv_param, nv_math);
					// The physical value Mesures[3] uses a fixed decimal count per input type: 1
					// for types 0, 2, 3 and 4, and 2 for types 1 and 5. If the type text matches
					// none of these, Chx_mes_phy keeps its previous text.
					if (Chx_type_entree.Text == Type_entree[0])
					{
						Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 1.0))), 1, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[1])
					{
						if (Chx_calibre_process.Text == Calibre_process[0] || Chx_calibre_process.Text == Calibre_process[6] || Chx_calibre_process.Text == Calibre_process[12])
						{
							Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 2.0))), 2, 0);
						}
						else
						{
							Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 2.0))), 2, 0);
						}
					}
					else if (Chx_type_entree.Text == Type_entree[2])
					{
						Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 1.0))), 1, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[3] || Chx_type_entree.Text == Type_entree[4])
					{
						Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 1.0))), 1, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[5])
					{
						Chx_mes_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3]) * Math.Pow(10.0, 2.0))), 2, 0);
					}
				}
				// For input type 0 the unit follows the Calibre_process index: 0 or 12 give mV, 1
				// to 9 or 13 give V, and any other index gives mA.
				if (Chx_type_entree.Text == Type_entree[0])
				{
					if (Chx_calibre_process.Text == Calibre_process[0] || Chx_calibre_process.Text == Calibre_process[12])
					{
						Chx_mes_unite.Text = "mV";
					}
					else if (Fcts.Recup_index(Chx_calibre_process.Text, Calibre_process) > 0 && Fcts.Recup_index(Chx_calibre_process.Text, Calibre_process) < 10 || Chx_calibre_process.Text == Calibre_process[13])
					{
						Chx_mes_unite.Text = "V";
					}
					else
					{
						Chx_mes_unite.Text = "mA";
					}
				}
				else if (Chx_type_entree.Text == Type_entree[1])
				{
					Chx_mes_unite.Text = "%";
				}
				else if (Chx_designation.Text == "AK3400P1" || Chx_calibre_temperature.Text == Calibre_temperature[0] || (Chx_calibre_temperature.Text == Calibre_temperature[11] && Chx_Temp_SPEC.Text == Calibre_temperature[0]))
				{
					Chx_mes_unite.Text = "ohms";
				}
				else
				{
					Chx_mes_unite.Text = "mV";
				}
				// In display types 1 and 2 the simulated value Mesures[4] overwrites the main
				// display, including any sentinel text set above. With nv_math at 0 the division
				// is by 1, and unlike the other values it is not scaled or rounded before
				// Replace_valeur_num.
				if (Chx_type_affichage.Text == Type_affichage[1] || Chx_type_affichage.Text == Type_affichage[2])
				{
					Chx_simul.Text = Fcts.Replace_valeur_num(Convert.ToString(Fcts.Decompose_en_float(Mesures[4]) / (float)Math.Pow(10.0, nv_math)), nv_param, nv_math);
					Chx_mes_format.Text = Chx_simul.Text;
				}
				// Minimum and maximum use the same scaling as the main value, but without the
				// sentinel check, so every string goes through Decompose_en_float.
				Chx_mes_min.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[1]) * Math.Pow(10.0, nv_param))), nv_param, nv_math);
				Chx_mes_max.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[2]) * Math.Pow(10.0, nv_param))), nv_param, nv_math);
				// With no relays the alarm area is hidden, including the alarm acknowledge button
				// that was made visible above.
				if (Nbre_REL == 0)
				{
					Lbl_alarmes.Visible = false;
					Chx_AL1.Visible = false;
					Btn_AL_acquit.Visible = false;
				}
				else
				{
					Lbl_alarmes.Visible = true;
					Chx_AL1.Visible = true;
					// A "1" in Mesures[5] gives white text; any other value gives RoyalBlue.
					if (Mesures[5] == "1")
					{
						Chx_AL1.ForeColor = Color.White;
					}
					else
					{
						Chx_AL1.ForeColor = Color.RoyalBlue;
					}
					// When the state value matches, Visu_alarme[0] gives RoyalBlue and any other
					// setting gives Red. When it does not match, Visu_alarme[1] gives RoyalBlue
					// and the others give Red, so the two settings show opposite colours for the
					// same state.
					if (Mesures[9] == "1")
					{
						if (Chx_indication_RL.Text == Visu_alarme[0])
						{
							Chx_AL1.BackColor = Color.RoyalBlue;
						}
						else
						{
							Chx_AL1.BackColor = Color.Red;
						}
					}
					else if (Chx_indication_RL.Text == Visu_alarme[1])
					{
						Chx_AL1.BackColor = Color.RoyalBlue;
					}
					else
					{
						Chx_AL1.BackColor = Color.Red;
					}
					// Mode indexes 0 and 3 paint the outer segments Firebrick and the middle one
					// white; every other mode inverts this.
					if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3)
					{
						Bar_under_AL1.BackColor = Color.Firebrick;
						Bar_upper_AL1.BackColor = Color.Firebrick;
						Bar_AL1.BackColor = Color.White;
					}
					else
					{
						Bar_under_AL1.BackColor = Color.White;
						Bar_upper_AL1.BackColor = Color.White;
						Bar_AL1.BackColor = Color.Firebrick;
					}
					// Mode indexes above 1 use two thresholds and three segments; indexes 0 and 1
					// use one threshold and two segments.
					if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) > 1)
					{
						Bar_upper_AL1.Visible = true;
						Lbl_mes_seuil2_AL1.Visible = true;
						// The display range is mapped onto 155 pixels. Example: start 0, end 100,
						// threshold 40 gives 155/100*40 = 62, plus 1, so the width is 63.
						Bar_under_AL1.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
						Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
						// The middle segment scales the gap between the two thresholds over the
						// pixels left up to x=158. Example: with Left 65, end 100 and thresholds
						// 40 and 70, 93/60*30 = 46.5 truncates to 46, minus 1 gives 45.
						Bar_AL1.Width = (int)((float)(158 - Bar_AL1.Left) / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL1.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) - 1;
						// Each segment overlaps the previous one by a pixel, and the upper segment
						// fills to x=158. Continuing the example, it gets Left 109 and Width 49.
						Bar_upper_AL1.Left = Bar_AL1.Left + Bar_AL1.Width - 1;
						Bar_upper_AL1.Width = 158 - Bar_upper_AL1.Left;
						Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
						Lbl_mes_seuil2_AL1.Text = Chx_seuil2_RL1.Text;
						// The threshold label's right edge is set at the under segment's width,
						// not its Left plus width. If the label is wider than that segment, it is
						// pinned at x=3.
						if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width)
						{
							Lbl_mes_seuil1_AL1.Left = 3;
						}
						else
						{
							Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width;
						}
						// The second label is left-aligned on the upper segment, or right-aligned
						// to the segment's end when the segment is narrower than the label.
						if (Bar_upper_AL1.Width < Lbl_mes_seuil2_AL1.Width)
						{
							Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Width + Bar_upper_AL1.Left - Lbl_mes_seuil2_AL1.Width;
						}
						else
						{
							Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Left;
						}
						// The marker sits at a fixed x for each sentinel. Otherwise its position
						// is proportional to the value parsed back from Chx_mes_format.Text, which
						// depends on Decompose_en_float reading what Replace_valeur_num wrote.
						// Example: start 0, end 100, value 50 gives 77.5, truncated to 77, plus 3,
						// so x is 80.
						if (Mesures[0] == "100000")
						{
							Lbl_affect_AL1.Left = 163;
						}
						else if (Mesures[0] == "150000")
						{
							Lbl_affect_AL1.Left = 158;
						}
						else if (Mesures[0] == "-150000")
						{
							Lbl_affect_AL1.Left = 3;
						}
						else
						{
							Lbl_affect_AL1.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
						}
					}
					else
					{
						// With a single threshold, the middle segment stretches from the threshold
						// to x=158.
						Bar_upper_AL1.Visible = false;
						Lbl_mes_seuil2_AL1.Visible = false;
						Bar_under_AL1.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
						Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
						Bar_AL1.Width = 158 - Bar_AL1.Left;
						Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
						// The label is centred on the threshold unless half of it would overflow a
						// segment. Example: label width 40 and under width 63, with the middle
						// segment at least 20 wide, gives 63 - 40 + 20 = 43.
						if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
						{
							Lbl_mes_seuil1_AL1.Left = 3;
						}
						else if (Bar_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
						{
							Lbl_mes_seuil1_AL1.Left = Bar_AL1.Width + Bar_AL1.Left - Lbl_mes_seuil1_AL1.Width;
						}
						else
						{
							Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width + Lbl_mes_seuil1_AL1.Width / 2;
						}
						// The marker is placed by the same rules as in the two-threshold case.
						if (Mesures[0] == "100000")
						{
							Lbl_affect_AL1.Left = 163;
						}
						else if (Mesures[0] == "150000")
						{
							Lbl_affect_AL1.Left = 158;
						}
						else if (Mesures[0] == "-150000")
						{
							Lbl_affect_AL1.Left = 3;
						}
						else
						{
							Lbl_affect_AL1.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
						}
					}
					// Relay 2 repeats the relay 1 logic with Mesures[6] for text colour,
					// Mesures[10] compared with "2", and the RL2 mode and thresholds.
					if (Nbre_REL > 1)
					{
						Chx_AL2.Visible = true;
						Lbl_etat_AL2.Visible = true;
						Pnl_mes_AL2.Visible = true;
						if (Mesures[6] == "1")
						{
							Chx_AL2.ForeColor = Color.White;
						}
						else
						{
							Chx_AL2.ForeColor = Color.RoyalBlue;
						}
						// Relay 2's state matches only on "2"; the colouring rule is otherwise
						// that of relay 1.
						if (Mesures[10] == "2")
						{
							if (Chx_indication_RL.Text == Visu_alarme[0])
							{
								Chx_AL2.BackColor = Color.RoyalBlue;
							}
							else
							{
								Chx_AL2.BackColor = Color.Red;
							}
						}
						else if (Chx_indication_RL.Text == Visu_alarme[1])
						{
							Chx_AL2.BackColor = Color.RoyalBlue;
						}
						else
						{
							Chx_AL2.BackColor = Color.Red;
						}
						// Mode index 0 or 3 again paints the outer segments Firebrick.
						if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 3)
						{
							Bar_under_AL2.BackColor = Color.Firebrick;
							Bar_upper_AL2.BackColor = Color.Firebrick;
							Bar_AL2.BackColor = Color.White;
						}
						else
						{
							Bar_under_AL2.BackColor = Color.White;
							Bar_upper_AL2.BackColor = Color.White;
							Bar_AL2.BackColor = Color.Firebrick;
						}
						if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) > 1)
						{
							Bar_upper_AL2.Visible = true;
							Lbl_mes_seuil2_AL2.Visible = true;
							// Same 155-pixel mapping as relay 1, using Chx_seuil1_RL2 and the
							// shared start and end values.
							Bar_under_AL2.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
							Bar_AL2.Width = (int)((float)(158 - Bar_AL2.Left) / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL2.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) - 1;
							Bar_upper_AL2.Left = Bar_AL2.Left + Bar_AL2.Width - 1;
							Bar_upper_AL2.Width = 158 - Bar_upper_AL2.Left;
							Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
							Lbl_mes_seuil2_AL2.Text = Chx_seuil2_RL2.Text;
							if (Bar_under_AL2.Width < Lbl_mes_seuil1_AL2.Width)
							{
								Lbl_mes_seuil1_AL2.Left = 3;
							}
							else
							{
								Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width;
							}
							if (Bar_upper_AL2.Width < Lbl_mes_seuil2_AL2.Width)
							{
								Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Width + Bar_upper_AL2.Left - Lbl_mes_seuil2_AL2.Width;
							}
							else
							{
								Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Left;
							}
							// The marker uses the same main value as relay 1, so all relay bars
							// mark one reading.
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL2.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL2.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL2.Left = 3;
							}
							else
							{
								Lbl_affect_AL2.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
						else
						{
							// The single-threshold layout for relay 2 stretches the middle segment
							// to x=158.
							Bar_upper_AL2.Visible = false;
							Lbl_mes_seuil2_AL2.Visible = false;
							Bar_under_AL2.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
							Bar_AL2.Width = 158 - Bar_AL2.Left;
							Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
							if (Bar_under_AL2.Width < Lbl_mes_seuil1_AL2.Width / 2)
							{
								Lbl_mes_seuil1_AL2.Left = 3;
							}
							else if (Bar_AL2.Width < Lbl_mes_seuil1_AL2.Width / 2)
							{
								Lbl_mes_seuil1_AL2.Left = Bar_AL2.Width + Bar_AL2.Left - Lbl_mes_seuil1_AL2.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width + Lbl_mes_seuil1_AL2.Width / 2;
							}
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL2.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL2.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL2.Left = 3;
							}
							else
							{
								Lbl_affect_AL2.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
					}
					else
					{
						// When Nbre_REL is 1 or less, relay 2's indicator, state label and bar
						// panel are hidden.
						Chx_AL2.Visible = false;
						Lbl_etat_AL2.Visible = false;
						Pnl_mes_AL2.Visible = false;
					}
					// Relay 3 uses Mesures[7] for text colour and Mesures[11] compared with "4".
					if (Nbre_REL > 2)
					{
						Chx_AL3.Visible = true;
						Lbl_etat_AL3.Visible = true;
						Pnl_mes_AL3.Visible = true;
						if (Mesures[7] == "1")
						{
							Chx_AL3.ForeColor = Color.White;
						}
						else
						{
							Chx_AL3.ForeColor = Color.RoyalBlue;
						}
						if (Mesures[11] == "4")
						{
							if (Chx_indication_RL.Text == Visu_alarme[0])
							{
								Chx_AL3.BackColor = Color.RoyalBlue;
							}
							else
							{
								Chx_AL3.BackColor = Color.Red;
							}
						}
						else if (Chx_indication_RL.Text == Visu_alarme[1])
						{
							Chx_AL3.BackColor = Color.RoyalBlue;
						}
						else
						{
							Chx_AL3.BackColor = Color.Red;
						}
						// Relay 3's mode picks the segment colours as for the other relays.
						if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 3)
						{
							Bar_under_AL3.BackColor = Color.Firebrick;
							Bar_upper_AL3.BackColor = Color.Firebrick;
							Bar_AL3.BackColor = Color.White;
						}
						else
						{
							Bar_under_AL3.BackColor = Color.White;
							Bar_upper_AL3.BackColor = Color.White;
							Bar_AL3.BackColor = Color.Firebrick;
						}
						if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) > 1)
						{
							Bar_upper_AL3.Visible = true;
							Lbl_mes_seuil2_AL3.Visible = true;
							// Threshold 1 of relay 3 sets the under segment width on the shared
							// scale.
							Bar_under_AL3.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
							Bar_AL3.Width = (int)((float)(158 - Bar_AL3.Left) / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL3.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) - 1;
							Bar_upper_AL3.Left = Bar_AL3.Left + Bar_AL3.Width - 1;
							Bar_upper_AL3.Width = 158 - Bar_upper_AL3.Left;
							Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
							Lbl_mes_seuil2_AL3.Text = Chx_seuil2_RL3.Text;
							if (Bar_under_AL3.Width < Lbl_mes_seuil1_AL3.Width)
							{
								Lbl_mes_seuil1_AL3.Left = 3;
							}
							else
							{
								Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width;
							}
							if (Bar_upper_AL3.Width < Lbl_mes_seuil2_AL3.Width)
							{
								Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Width + Bar_upper_AL3.Left - Lbl_mes_seuil2_AL3.Width;
							}
							else
							{
								Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Left;
							}
							// The marker is placed from the shared main value, with the same
							// sentinel positions.
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL3.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL3.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL3.Left = 3;
							}
							else
							{
								Lbl_affect_AL3.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
						else
						{
							// The single-threshold branch is used for mode indexes 0 and 1.
							Bar_upper_AL3.Visible = false;
							Lbl_mes_seuil2_AL3.Visible = false;
							Bar_under_AL3.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
							Bar_AL3.Width = 158 - Bar_AL3.Left;
							Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
							if (Bar_under_AL3.Width < Lbl_mes_seuil1_AL3.Width / 2)
							{
								Lbl_mes_seuil1_AL3.Left = 3;
							}
							else if (Bar_AL3.Width < Lbl_mes_seuil1_AL3.Width / 2)
							{
								Lbl_mes_seuil1_AL3.Left = Bar_AL3.Width + Bar_AL3.Left - Lbl_mes_seuil1_AL3.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width + Lbl_mes_seuil1_AL3.Width / 2;
							}
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL3.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL3.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL3.Left = 3;
							}
							else
							{
								Lbl_affect_AL3.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
					}
					else
					{
						// Relay 3's controls are hidden when Nbre_REL is 2 or less.
						Chx_AL3.Visible = false;
						Lbl_etat_AL3.Visible = false;
						Pnl_mes_AL3.Visible = false;
					}
					// Relay 4 uses Mesures[8] for text colour and Mesures[12] compared with "8".
					// It is the last relay handled, so any relays beyond four get no display.
					if (Nbre_REL > 3)
					{
						Chx_AL4.Visible = true;
						Lbl_etat_AL4.Visible = true;
						Pnl_mes_AL4.Visible = true;
						if (Mesures[8] == "1")
						{
							Chx_AL4.ForeColor = Color.White;
						}
						else
						{
							Chx_AL4.ForeColor = Color.RoyalBlue;
						}
						if (Mesures[12] == "8")
						{
							if (Chx_indication_RL.Text == Visu_alarme[0])
							{
								Chx_AL4.BackColor = Color.RoyalBlue;
							}
							else
							{
								Chx_AL4.BackColor = Color.Red;
							}
						}
						else if (Chx_indication_RL.Text == Visu_alarme[1])
						{
							Chx_AL4.BackColor = Color.RoyalBlue;
						}
						else
						{
							Chx_AL4.BackColor = Color.Red;
						}
						// Relay 4's segment colours follow its own mode text.
						if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 3)
						{
							Bar_under_AL4.BackColor = Color.Firebrick;
							Bar_upper_AL4.BackColor = Color.Firebrick;
							Bar_AL4.BackColor = Color.White;
						}
						else
						{
							Bar_under_AL4.BackColor = Color.White;
							Bar_upper_AL4.BackColor = Color.White;
							Bar_AL4.BackColor = Color.Firebrick;
						}
						if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) > 1)
						{
							Bar_upper_AL4.Visible = true;
							Lbl_mes_seuil2_AL4.Visible = true;
							// Same scale as the others; thresholds outside the start-to-end range
							// give widths outside 0 to 155.
							Bar_under_AL4.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
							Bar_AL4.Width = (int)((float)(158 - Bar_AL4.Left) / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL4.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) - 1;
							Bar_upper_AL4.Left = Bar_AL4.Left + Bar_AL4.Width - 1;
							Bar_upper_AL4.Width = 158 - Bar_upper_AL4.Left;
							Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
							Lbl_mes_seuil2_AL4.Text = Chx_seuil2_RL4.Text;
							if (Bar_under_AL4.Width < Lbl_mes_seuil1_AL4.Width)
							{
								Lbl_mes_seuil1_AL4.Left = 3;
							}
							else
							{
								Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width;
							}
							if (Bar_upper_AL4.Width < Lbl_mes_seuil2_AL4.Width)
							{
								Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Width + Bar_upper_AL4.Left - Lbl_mes_seuil2_AL4.Width;
							}
							else
							{
								Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Left;
							}
							// Marker placement for relay 4, same rules as above.
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL4.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL4.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL4.Left = 3;
							}
							else
							{
								Lbl_affect_AL4.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
						else
						{
							// Single-threshold layout for relay 4.
							Bar_upper_AL4.Visible = false;
							Lbl_mes_seuil2_AL4.Visible = false;
							Bar_under_AL4.Width = 1 + (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)));
							Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
							Bar_AL4.Width = 158 - Bar_AL4.Left;
							Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
							if (Bar_under_AL4.Width < Lbl_mes_seuil1_AL4.Width / 2)
							{
								Lbl_mes_seuil1_AL4.Left = 3;
							}
							else if (Bar_AL4.Width < Lbl_mes_seuil1_AL4.Width / 2)
							{
								Lbl_mes_seuil1_AL4.Left = Bar_AL4.Width + Bar_AL4.Left - Lbl_mes_seuil1_AL4.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width + Lbl_mes_seuil1_AL4.Width / 2;
							}
							if (Mesures[0] == "100000")
							{
								Lbl_affect_AL4.Left = 163;
							}
							else if (Mesures[0] == "150000")
							{
								Lbl_affect_AL4.Left = 158;
							}
							else if (Mesures[0] == "-150000")
							{
								Lbl_affect_AL4.Left = 3;
							}
							else
							{
								Lbl_affect_AL4.Left = (int)(155f / (Fcts.Decompose_en_float(Chx_fin_affichage.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text)) * (Fcts.Decompose_en_float(Chx_mes_format.Text) - Fcts.Decompose_en_float(Chx_debut_affichage.Text))) + 3;
							}
						}
					}
					else
					{
						// With three or fewer relays, relay 4's controls are hidden.
						Chx_AL4.Visible = false;
						Lbl_etat_AL4.Visible = false;
						Pnl_mes_AL4.Visible = false;
					}
				}
			}
			catch
			{
			}
		}
	}
}
