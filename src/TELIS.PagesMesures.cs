/*
 * Refreshes the measurement pages of the TELIS form from the shared Mesures table and from the
 * settings shown in the form's own controls. One method runs from top to bottom. It first sets the
 * page navigation buttons and may re-run the page selection through Rangement_pages_mesures and
 * the next-page click handler, then stops early while the status label reads offline. Otherwise it
 * formats each active channel's instantaneous, minimum, maximum and physical values, sizes the
 * analog-output gauges and the relay threshold bars, and fills the two reminder fields according
 * to Page_mesure. Later sections read the texts that earlier sections wrote, so the order of the
 * sections matters.
 */
using System;
using System.Windows.Forms;
using static System.Math;
namespace SETLINE
{
    
    public partial class TELIS: Form
    {
		/// <summary>
		/// Touches WinForms controls directly, so it has to run on the thread that owns the form.
		/// It reads rows 0 to 19 of Mesures, mostly column 0, plus column 1 of rows 11 to 14 for
		/// alarm states. Everything after the simulation redirects sits in one try whose catch is
		/// empty. Any exception therefore ends the refresh silently: controls already updated keep
		/// their new values and the rest keep their old ones.
		/// </summary>
		public void Mise_a_jour_Pages_mesures()
		{
			// Affiche les résultat des mesures

			byte index_formatage_v1, index_formatage_v2, index_etat;

			// -- Affichage du bouton de changement de page --
			if ((Chx_mode_entree.Text == Mode_entree[0]) && (Nbre_REL == 0) && (Nbre_SA == 0))
			{
				// Both buttons are hidden only in Mode_entree[0] with no relay and no analog
				// output. A relay, an output or any other input mode leaves more than one page, so
				// the buttons are shown.
				Btn_page_mesure_prec.Visible = false;
				Btn_page_mesure_suiv.Visible = false;
			}
			else
			{
				Btn_page_mesure_prec.Visible = true;
				Btn_page_mesure_suiv.Visible = true;
			}

			// -- Affichage de la mesure en cours de simulation --
			if (Chx_simulation_voie1.Text == Flag_OffOn[1] && Pnl_mes_voie1.Left == 0)
			{
				// Channel 1 simulation is on while the panel tested here sits at Left 0. The page
				// is re-chosen by tidying the panels and firing the next-page handler with
				// Page_mesure preset to 5. Which page ends up shown is decided by those two
				// members, not here.
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}

			if (Chx_simulation_voie2.Text == Flag_OffOn[1] && Pnl_mes_voie2.Left == 0)
			{
				// Same redirect as above, triggered by channel 2's simulation switch and channel
				// 2's panel.
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}

			if (Chx_simulation_voie1.Text == Flag_OffOn[0] && Chx_simulation_voie2.Text == Flag_OffOn[0] && Pnl_simul_v.Left == 0)
			{
				// With both simulation switches off while the simulation panel is still at Left 0,
				// the same redirect moves away from it. The three tests run in sequence, so more
				// than one redirect can fire in a single call.
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}

			// -- Affiche les résultats des mesures --
			try
			{
				// The test compares the exact spaced-out text, so any other spelling counts as
				// online. When offline, only the info message and the acknowledge buttons change.
				// All measurement fields keep their previous contents because of the return below.
				if (Lbl_status.Text == "O f f l i n e")
				{
					Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";
					Btn_AL1_acquit.Visible = false;
					Btn_AL2_acquit.Visible = false;
					Btn_AL3_acquit.Visible = false;
					Btn_AL4_acquit.Visible = false;
					Btn_AL_acquit.Visible = false;
					Btn_v1_acquit.Visible = false;
					Btn_v2_acquit.Visible = false;
					Btn_v3_acquit.Visible = false;

					return;
				}

				// Online path: the info message is hidden, and every acknowledge button is made
				// visible first. The relay sections further down hide each button whose alarm is
				// not waiting for acknowledgement.
				Lbl_start_infos.Visible = false;

				Btn_AL1_acquit.Visible = true;
				Btn_AL2_acquit.Visible = true;
				Btn_AL3_acquit.Visible = true;
				Btn_AL4_acquit.Visible = true;
				Btn_AL_acquit.Visible = true;
				Btn_v1_acquit.Visible = true;
				Btn_v2_acquit.Visible = true;
				Btn_v3_acquit.Visible = true;

				// -- détermination de la résolution d'affichage des mesures --
				if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
				{
					// For Type_entree[0] to [2] the decimal count is 4 minus the position of the
					// chosen decimal point in Point. Example: a choice at index 1 gives 3
					// decimals, so a measure of 12.345 is scaled by 10^3 and rounded to 12345
					// before formatting.
					index_formatage_v1 = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
					index_etat = 0;
				}
				else if (Chx_type_entree.Text == Type_entree[3])
				{
					// For Type_entree[3] the decimal count is 1 minus the resolution index, and
					// the same index is kept as index_etat. Index 0 gives 1 decimal with
					// index_etat 0. Index 1 gives 0 decimals with index_etat 1.
					index_formatage_v1 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
					index_etat = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
					if (index_etat == 2)
					{
						// An index_etat of 2 is folded back to 0, so only the values 0 and 1 reach
						// Replace_valeur_num from this branch.
						index_etat = 0;
					}
				}
				else
				{
					// Reached for Type_entree[4], Type_entree[5] and any text not matched above.
					// It uses the Resolution_pt_tc list, and index_etat is always 0 here.
					index_formatage_v1 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
					index_etat = 0;
				}

				if (Chx_mode_entree.Text == Mode_entree[2])
				{
					// In Mode_entree[2] channel 2 shares channel 1's decimal count. Its own
					// decimal-point setting is not read at all.
					index_formatage_v2 = index_formatage_v1;
				}
				else
				{
					index_formatage_v2 = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
					if (Chx_type_entree.Text == Type_entree[4])
					{
						// For Type_entree[4] the value just read from Chx_point_v2 is replaced, so
						// channel 2 again follows channel 1.
						index_formatage_v2 = index_formatage_v1;
					}
				}

				if (Chx_mode_entree.Text == Mode_entree[0])
				{
					// Single-channel layout: the two reminder fields are hidden, and only channel
					// 1's simulation entry is shown, placed at the one-row positions 20, 50 and
					// 52.
					Lbl_mes_v1_format.Text = "Entrée";

					Lbl_mes_mini_1.Visible = false;
					Chx_mes_mini_1.Visible = false;
					Lbl_mes_mini_2.Visible = false;
					Chx_mes_mini_2.Visible = false;

					Lbl_simul_v2.Visible = false;
					Chx_simul_v2.Visible = false;
					Btn_val_simul_v2.Visible = false;

					Lbl_simul_v1.Visible = true;
					Chx_simul_v1.Visible = true;
					Btn_val_simul_v1.Visible = true;

					Lbl_simul_v1.Top = 20;
					Chx_simul_v1.Top = 50;
					Btn_val_simul_v1.Top = 52;
				}
				else
				{
					// Multi-channel layout: the first reminder field is always shown. The second
					// one appears only in Mode_entree[2], which has a third channel to recall.
					Lbl_mes_v1_format.Text = "Entrée\r\nVoie 1";

					Lbl_mes_mini_1.Visible = true;
					Chx_mes_mini_1.Visible = true;
					if (Chx_mode_entree.Text == Mode_entree[2])
					{
						Lbl_mes_mini_2.Visible = true;
						Chx_mes_mini_2.Visible = true;
					}
					else
					{
						Lbl_mes_mini_2.Visible = false;
						Chx_mes_mini_2.Visible = false;
					}

					if (Chx_simul_ttv.Text == "1")
					{
						// A simulation selector of "1" shows only channel 1's entry, at the
						// one-row positions.
						Lbl_simul_v2.Visible = false;
						Chx_simul_v2.Visible = false;
						Btn_val_simul_v2.Visible = false;

						Lbl_simul_v1.Visible = true;
						Chx_simul_v1.Visible = true;
						Btn_val_simul_v1.Visible = true;

						Lbl_simul_v1.Top = 20;
						Chx_simul_v1.Top = 50;
						Btn_val_simul_v1.Top = 52;
					}
					else
					{
						Lbl_simul_v2.Visible = true;
						Chx_simul_v2.Visible = true;
						Btn_val_simul_v2.Visible = true;

						if (Chx_simul_ttv.Text == "2")
						{
							// A selector of "2" shows only channel 2's entry, moved up to the
							// one-row positions that channel 1 uses otherwise.
							Lbl_simul_v1.Visible = false;
							Chx_simul_v1.Visible = false;
							Btn_val_simul_v1.Visible = false;

							Lbl_simul_v2.Top = 20;
							Chx_simul_v2.Top = 50;
							Btn_val_simul_v2.Top = 52;
						}
						else
						{
							// Any other selector text, "3" included, shows both entries stacked.
							// Channel 1 takes the upper slot (4, 21, 23) and channel 2 the lower
							// one (71, 88, 90).
							Lbl_simul_v1.Visible = true;
							Chx_simul_v1.Visible = true;
							Btn_val_simul_v1.Visible = true;

							Lbl_simul_v1.Top = 4;
							Chx_simul_v1.Top = 21;
							Btn_val_simul_v1.Top = 23;

							Lbl_simul_v2.Top = 71;
							Chx_simul_v2.Top = 88;
							Btn_val_simul_v2.Top = 90;
						}
					}
				}

				// Voie 1 - Affichage de la mesure instantannée
				if (Mesures[0, 0] == "100000")
				{
					// The raw value is matched as an exact string against three markers that
					// replace the number with a text. A value written differently, such as
					// "100000.0", does not match and is formatted as a number. The same three
					// markers are tested for channels 2 and 3.
					Chx_mes_v1_format.Text = "-Rupt-";
					Chx_mes_v1_phy.Text = ".rupt.";
				}
				else if (Mesures[0, 0] == "150000")
				{
					Chx_mes_v1_format.Text = "Maxi";
					Chx_mes_v1_phy.Text = "max";
				}
				else if (Mesures[0, 0] == "-150000")
				{
					Chx_mes_v1_format.Text = "Mini";
					Chx_mes_v1_phy.Text = "min";
				}
				else
				{
					// The value is scaled to an integer before formatting. With 2 decimals,
					// "3.14159" becomes 314.159, which rounds to 314, and "314" is passed with the
					// decimal count and index_etat. The physical value below comes from row 15
					// instead of row 0.
					Chx_mes_v1_format.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[0, 0]) * Pow(10, index_formatage_v1))
									, 0)
								), index_formatage_v1, index_etat);

					if (Chx_type_entree.Text == Type_entree[0])
					{
						// Substring(6, 1) reads the seventh character of the designation. A
						// designation shorter than seven characters throws here, and the empty
						// catch then ends the whole refresh. A '8' combined with the first
						// frequency calibre selects the frequency rounding.
						if ((Chx_designation.Text.Substring(6, 1) == "8") && (Chx_calibre_freq.Text == Calibre_freq[0]))
						{
							// Frequency path: the physical value is divided by 10, rounded to one
							// decimal and multiplied back by 10. Example: 1234.56 gives 123.456,
							// then 123.5, then "1235". The plain path below instead multiplies by
							// 10 and rounds, giving "12346".
							Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										((Fcts.Decompose_en_float(Mesures[15, 0])) / 10)
										, 1) * 10
									), 1, 0);
						}
						else
						{
							Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										(Fcts.Decompose_en_float(Mesures[15, 0]) * Pow(10, 1))
										, 0)
									), 1, 0);
						}
					}
					else if (Chx_type_entree.Text == Type_entree[1])
					{
						if ((Chx_designation.Text.Substring(6, 1) == "8") && (Chx_calibre_freq.Text == Calibre_freq[0]))
						{
							Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										((Fcts.Decompose_en_float(Mesures[15, 0])) / 10)
										, 1) * 10
									), 1, 0);
						}
						else if ((Chx_calibre_tension_v1.Text == Calibre_tension[0]) || (Chx_calibre_tension_v1.Text == Calibre_tension[6]) || (Chx_calibre_tension_v1.Text == Calibre_tension[16]))
						{
							// Calibres 0, 6 and 16 are the millivolt ones (see the unit section
							// below). The physical value gets two decimals: 3.456 becomes 345.6,
							// which rounds to "346".
							Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										(Fcts.Decompose_en_float(Mesures[15, 0]) * Pow(10, 2))
										, 0)
									), 2, 0);
						}
						else
						{
							// For the other voltage calibres the physical value is only rounded to
							// a whole number, without scaling, before being passed with 2
							// decimals. Example: 3.456 becomes "3".
							Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(Fcts.Decompose_en_float(Mesures[15, 0]), 0)
									), 2, 0);
						}
					}
					else if (Chx_type_entree.Text == Type_entree[2])
					{
						// Type_entree[2], [3] and [4] all use one decimal on the physical value,
						// and Type_entree[5] uses two. Any other type text leaves the previous
						// physical text in place.
						Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[15, 0]) * Pow(10, 1))
									, 0)
								), 1, 0);
					}
					else if ((Chx_type_entree.Text == Type_entree[3]) || (Chx_type_entree.Text == Type_entree[4]))
					{
						Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[15, 0]) * Pow(10, 1))
									, 0)
								), 1, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[5])
					{
						Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[15, 0]) * Pow(10, 2))
									, 0)
								), 2, 0);
					}
				}

				// Voie 1 - Unité physique affichée
				if (Chx_designation.Text.Substring(6, 1) == "8")
				{
					// The '8' in the designation's seventh character is tested first, so frequency
					// inputs show Hz whatever the input type. The voltage split repeats the
					// calibre test used for the physical value above.
					Chx_mes_v1_unite.Text = "Hz";
				}
				else if (Chx_type_entree.Text == Type_entree[0])
				{
					Chx_mes_v1_unite.Text = "mA";
				}
				else if (Chx_type_entree.Text == Type_entree[1])
				{
					if ((Chx_calibre_tension_v1.Text == Calibre_tension[0]) || (Chx_calibre_tension_v1.Text == Calibre_tension[6]) || (Chx_calibre_tension_v1.Text == Calibre_tension[16]))
					{
						Chx_mes_v1_unite.Text = "mV";
					}
					else
					{
						Chx_mes_v1_unite.Text = "V";
					}
				}
				else if (Chx_type_entree.Text == Type_entree[2])
				{
					Chx_mes_v1_unite.Text = "%";
				}
				else if ((Chx_type_entree.Text == Type_entree[3]) || (Chx_type_entree.Text == Type_entree[4]))
				{
					Chx_mes_v1_unite.Text = "ohms";
				}
				else if (Chx_type_entree.Text == Type_entree[5])
				{
					Chx_mes_v1_unite.Text = "mV";
				}

				// Voie 1 - Affichage de la mesure instantannée en simulation
				if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3")
				{
					// In simulation the raw simulated value in row 18 is divided by 10^decimals
					// and rounded. Example: "12345" with 2 decimals gives 123.45. It then
					// overwrites the formatted instantaneous text, even when a marker text had
					// been set above. The output and alarm sections below read this overwritten
					// text.
					Chx_simul_v1.Text = Convert.ToString(Round((Fcts.Decompose_en_float(Mesures[18, 0])) / Pow(10, index_formatage_v1), index_formatage_v1));
					Chx_mes_v1_format.Text = Chx_simul_v1.Text;
				}

				// Voie 1 - Affichage du mini / maxi mesuré
				Chx_mes_v1_min.Text = Fcts.Replace_valeur_num(
					Convert.ToString(
						Round(
							(Fcts.Decompose_en_float(Mesures[1, 0]) * Pow(10, index_formatage_v1))
							, 0)
							), index_formatage_v1, index_etat);
				// Minimum and maximum come from rows 1 and 2 and are scaled like the instantaneous
				// value. They are not checked for the three marker values, so a marker such as
				// 100000 is formatted as a plain number.
				Chx_mes_v1_max.Text = Fcts.Replace_valeur_num(
					Convert.ToString(
						Round(
							(Fcts.Decompose_en_float(Mesures[2, 0]) * Pow(10, index_formatage_v1))
							, 0)
							)
						, index_formatage_v1, index_etat);


				// Channel 2 exists only in Mode_entree[1] and [2]. In the single-channel mode its
				// fields keep whatever they last held.
				if (Chx_mode_entree.Text == Mode_entree[1] || Chx_mode_entree.Text == Mode_entree[2])
				{
					// Voie 2 - Affichage de la mesure instantannée
					if (Mesures[3, 0] == "100000")
					{
						Chx_mes_v2_format.Text = "-Rupt-";
						Chx_mes_v2_phy.Text = ".rupt.";
					}
					else if (Mesures[3, 0] == "150000")
					{
						Chx_mes_v2_format.Text = "Maxi";
						Chx_mes_v2_phy.Text = "max";
					}
					else if (Mesures[3, 0] == "-150000")
					{
						Chx_mes_v2_format.Text = "Mini";
						Chx_mes_v2_phy.Text = "min";
					}
					else
					{
						// Channel 2 always passes 0 as the third formatting argument, whatever
						// index_etat is for channel 1.
						Chx_mes_v2_format.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										(Fcts.Decompose_en_float(Mesures[3, 0]) * Pow(10, index_formatage_v2))
										, 0)
									), index_formatage_v2, 0);
						// The physical value for channel 2 comes from row 16 and always uses one
						// decimal, regardless of type or calibre.
						Chx_mes_v2_phy.Text = Fcts.Replace_valeur_num(
								Convert.ToString(
									Round(
										(Fcts.Decompose_en_float(Mesures[16, 0]) * Pow(10, 1))
										, 0)
									), 1, 0);
					}

					// Voie 2 - Affichage du mini / maxi mesuré
					Chx_mes_v2_min.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[4, 0]) * Pow(10, index_formatage_v2))
									, 0)
								)
							, index_formatage_v2, 0);
					// Channel 2's maximum comes from row 5; its minimum above comes from row 4.
					Chx_mes_v2_max.Text = Fcts.Replace_valeur_num(
						Convert.ToString(
							Round(
								(Fcts.Decompose_en_float(Mesures[5, 0]) * Pow(10, index_formatage_v2))
								, 0)
							)
						, index_formatage_v2, 0);


					// Voie 2 - Affichage de la mesure instantannée en simulation
					if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3")
					{
						// Same simulation override as channel 1, using row 19 and channel 2's
						// decimal count. It runs for selector values "2" and "3".
						Chx_simul_v2.Text = Convert.ToString(Round((Fcts.Decompose_en_float(Mesures[19, 0])) / Pow(10, index_formatage_v2), index_formatage_v2));
						Chx_mes_v2_format.Text = Chx_simul_v2.Text;
					}
				}

				// Channel 3 is present only in Mode_entree[2]. It reads rows 6, 7, 8 and 17.
				if (Chx_mode_entree.Text == Mode_entree[2])
				{
					// Voie 3 - Affichage de la mesure instantannée
					if (Mesures[6, 0] == "100000")
					{
						Chx_mes_v3_format.Text = "-Rupt-";
						Chx_mes_v3_phy.Text = ".rupt.";
					}
					else if (Mesures[6, 0] == "150000")
					{
						Chx_mes_v3_format.Text = "Maxi";
						Chx_mes_v3_phy.Text = "max";
					}
					else if (Mesures[6, 0] == "-150000")
					{
						Chx_mes_v3_format.Text = "Mini";
						Chx_mes_v3_phy.Text = "min";
					}
					else
					{
						// Channel 3 is formatted with channel 1's decimal count and index_etat.
						// Its physical value from row 17 always has two decimals.
						Chx_mes_v3_format.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[6, 0]) * Pow(10, index_formatage_v1))
									, 0)
								), index_formatage_v1, index_etat);
						Chx_mes_v3_phy.Text = Fcts.Replace_valeur_num(
							Convert.ToString(
								Round(
									(Fcts.Decompose_en_float(Mesures[17, 0]) * Pow(10, 2))
									, 0)
								), 2, 0);

					}

					// Voie 3 - Affichage du mini / maxi mesuré
					Chx_mes_v3_min.Text = Fcts.Replace_valeur_num(
						Convert.ToString(
							Round(
								(Fcts.Decompose_en_float(Mesures[7, 0]) * Pow(10, index_formatage_v1))
								, 0)
							)
						, index_formatage_v1, 0);
					// Channel 3's min and max use channel 1's decimal count but pass 0 instead of
					// index_etat, unlike its instantaneous value.
					Chx_mes_v3_max.Text = Fcts.Replace_valeur_num(
						Convert.ToString(
							Round(
								(Fcts.Decompose_en_float(Mesures[8, 0]) * Pow(10, index_formatage_v1))
								, 0)
							)
						, index_formatage_v1, 0);
				}

				// Affichage des mesures des sorties analogiques
				if (Nbre_SA > 0)
				{
					// One output: a single gauge pair at Left 224 and status row at Top 50, with
					// every output-2 control hidden. Two outputs: the pairs sit at 196 and 224 and
					// output 1 moves up to Top 14. A count above 2 matches neither block, so the
					// previous layout stays.
					if (Nbre_SA == 1)
					{
						// ajustement de l'affichage
						Lbl_mes_mini_3.Left = 215;
						Lbl_mes_mini_3.Visible = true;
						Bar_mes_down1.Left = 224;
						Bar_mes_down1.Visible = true;
						Bar_mes_up1.Left = 224;
						Bar_mes_up1.Visible = true;

						Lbl_mes_mini_4.Visible = false;
						Bar_mes_down2.Visible = false;
						Bar_mes_up2.Visible = false;
						Lbl_etat_SA1.Top = 50;
						Lbl_etat_SA2.Visible = false;
						Chx_etat_SA2.Visible = false;
						Chx_etat_SA2_unite.Visible = false;
						Lbl_mes_SA2.Visible = false;
						Chx_mes_SA2.Visible = false;
					}
					else if (Nbre_SA == 2)
					{
						// ajustement de l'affichage
						Lbl_mes_mini_3.Left = 187;
						Lbl_mes_mini_3.Visible = true;
						Lbl_mes_mini_4.Left = 215;
						Lbl_mes_mini_4.Visible = true;

						Bar_mes_down1.Left = 196;
						Bar_mes_down1.Visible = true;
						Bar_mes_up1.Left = 196;
						Bar_mes_up1.Visible = true;

						Bar_mes_down2.Left = 224;
						Bar_mes_down2.Visible = true;
						Bar_mes_up2.Left = 224;
						Bar_mes_up2.Visible = true;

						Lbl_etat_SA1.Top = 14;

						Lbl_etat_SA2.Visible = true;
						Chx_etat_SA2.Visible = true;
						Chx_etat_SA2_unite.Visible = true;
						Lbl_mes_SA2.Visible = true;
						Chx_mes_SA2.Visible = true;
					}
					// Output 1's other controls are placed relative to its status label. With Top
					// 14 they land at 2, 43, 40 and 15; with Top 50 they land at 38, 79, 76 and
					// 51.
					Chx_etat_SA1.Top = Lbl_etat_SA1.Top - 12;
					Lbl_mes_SA1.Top = Lbl_etat_SA1.Top + 29;
					Chx_mes_SA1.Top = Lbl_etat_SA1.Top + 26;
					Chx_etat_SA1_unite.Top = Lbl_etat_SA1.Top + 1;

					// These lines run even with one output, so the hidden output-2 controls are
					// still repositioned around Lbl_etat_SA2.
					Chx_etat_SA2.Top = Lbl_etat_SA2.Top - 12;
					Lbl_mes_SA2.Top = Lbl_etat_SA2.Top + 29;
					Chx_mes_SA2.Top = Lbl_etat_SA2.Top + 26;
					Chx_etat_SA2_unite.Top = Lbl_etat_SA2.Top + 1;

					if (Chx_calibre_SA1.Text == Calibre_SA[0])
					{
						// Gauge heights run from 57 px down to 0 as the output value, stored in
						// tenths, rises across its calibre. Here 0 to 20 maps as follows: a raw
						// "0" gives 57, "100" gives 10 and a height of 28.5 truncated to 28, and
						// "200" gives 0.
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 20) + 57);
						Chx_etat_SA1_unite.Text = "mA";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[1])
					{
						// The offset of 71.25 shifts the range so that 4 maps to 57 (4 × 57 / 16 =
						// 14.25) and 20 maps to 0.
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 16) + 71.25);
						Chx_etat_SA1_unite.Text = "mA";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[2])
					{
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 10) + 57);
						Chx_etat_SA1_unite.Text = "mA";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[3])
					{
						// The slope -57/5 with offset 57 covers 0 to 5: a value of 5 gives height
						// 0. The 0 to 10 calibres above and below use -57/10.
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 5) + 57);
						Chx_etat_SA1_unite.Text = "V";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[4])
					{
						// The slope -57/4 with offset 71.25 covers 1 to 5: 1 gives 57 and 5 gives
						// 0. The same pattern with -57/8 covers 2 to 10.
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 4) + 71.25);
						Chx_etat_SA1_unite.Text = "V";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[5])
					{
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 10) + 57);
						Chx_etat_SA1_unite.Text = "V";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[6])
					{
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 8) + 71.25);
						Chx_etat_SA1_unite.Text = "V";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[7])
					{
						// The user-defined range works out, in exact arithmetic, to 57 × (arrivee
						// − value) / (arrivee − depart). So the start value gives 57 and the end
						// value gives 0. This branch and the next differ only in the unit shown.
						Bar_mes_up1.Height =
							(int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10
							* (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)))
							+ (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text)) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)));
						Chx_etat_SA1_unite.Text = "mA";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[8])
					{
						Bar_mes_up1.Height =
							(int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10
							* (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)))
							+ (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text)) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)));
						Chx_etat_SA1_unite.Text = "V";
					}
					else if (Chx_calibre_SA1.Text == Calibre_SA[9])
					{
						// The offset 28.5 places zero mid-gauge, giving a range of −10 to +10: −10
						// gives 57, 0 gives 28 after truncation, and +10 gives 0.
						Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[9, 0]) / 10 * (-57f / 20) + 28.5);
						Chx_etat_SA1_unite.Text = "V";
					}
					// Only the upper limit is enforced here. A value below the range start would
					// otherwise make the gauge taller than its 57 px area.
					if (Bar_mes_up1.Height > 57)
					{
						Bar_mes_up1.Height = 57;
					}
					// The lower bar starts one pixel above the end of the upper bar and extends
					// down to y = 144. Together the two bars always fill the space down to y =
					// 144.
					Bar_mes_down1.Top = Bar_mes_up1.Top + Bar_mes_up1.Height - 1;
					Bar_mes_down1.Height = 144 - Bar_mes_down1.Top;
					// The raw output value is shown divided by 10, through Convert.ToString, which
					// follows the current culture's number format.
					Chx_etat_SA1.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[9, 0]) / 10);
					// The output mirrors the formatted text of the channel it is assigned to. Any
					// affectation other than the first two is treated as channel 3. The label set
					// here is read later by page case 4.
					if (Chx_affectation_SA1.Text == Affectation[0])
					{
						Chx_mes_SA1.Text = Chx_mes_v1_format.Text;
						Lbl_mes_SA1.Text = "Voie 1";
					}
					else if (Chx_affectation_SA1.Text == Affectation[1])
					{
						Chx_mes_SA1.Text = Chx_mes_v2_format.Text;
						Lbl_mes_SA1.Text = "Voie 2";
					}
					else
					{
						Chx_mes_SA1.Text = Chx_mes_v3_format.Text;
						Lbl_mes_SA1.Text = "Voie 3";
					}
				}
				else
				{
					// No analog output: all gauge bars and their small labels are hidden. The
					// status and value fields keep their last state.
					Lbl_mes_mini_3.Visible = false;
					Lbl_mes_mini_4.Visible = false;
					Bar_mes_down1.Visible = false;
					Bar_mes_up1.Visible = false;
					Bar_mes_down2.Visible = false;
					Bar_mes_up2.Visible = false;
				}
				// This is output 2's gauge, using the same formulas as output 1 on Mesures[10, 0].
				// The last branch tests Calibre_SA[9].
				if (Nbre_SA > 1)
				{
					if (Chx_calibre_SA2.Text == Calibre_SA[0])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 20) + 57);
						Chx_etat_SA2_unite.Text = "mA";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[1])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 16) + 71.25);
						Chx_etat_SA2_unite.Text = "mA";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[2])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 10) + 57);
						Chx_etat_SA2_unite.Text = "mA";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[3])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 5) + 57);
						Chx_etat_SA2_unite.Text = "V";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[4])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 4) + 71.25);
						Chx_etat_SA2_unite.Text = "V";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[5])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 10) + 57);
						Chx_etat_SA2_unite.Text = "V";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[6])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 8) + 71.25);
						Chx_etat_SA2_unite.Text = "V";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[7])
					{
						Bar_mes_up2.Height =
							(int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10
							* (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))) +
							(Fcts.Decompose_en_float(Chx_arrivee_SA2.Text)) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text)));
						Chx_etat_SA2_unite.Text = "mA";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[8])
					{
						Bar_mes_up2.Height =
							(int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10
							* (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text)))
							+ (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text)) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text)));
						Chx_etat_SA2_unite.Text = "V";
					}
					else if (Chx_calibre_SA2.Text == Calibre_SA[9])
					{
						Bar_mes_up2.Height = (int)(Fcts.Decompose_en_float(Mesures[10, 0]) / 10 * (-57f / 20) + 28.5);
						Chx_etat_SA2_unite.Text = "V";
					}
					if (Bar_mes_up2.Height > 57)
					{
						Bar_mes_up2.Height = 57;
					}
					Bar_mes_down2.Top = Bar_mes_up2.Top + Bar_mes_up2.Height - 1;
					Bar_mes_down2.Height = 144 - Bar_mes_down2.Top;
					Chx_etat_SA2.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[10, 0]) / 10);
					if (Chx_affectation_SA2.Text == Affectation[0])
					{
						Chx_mes_SA2.Text = Chx_mes_v1_format.Text;
						Lbl_mes_SA2.Text = "Voie 1";
					}
					else if (Chx_affectation_SA2.Text == Affectation[1])
					{
						Chx_mes_SA2.Text = Chx_mes_v2_format.Text;
						Lbl_mes_SA2.Text = "Voie 2";
					}
					else
					{
						Chx_mes_SA2.Text = Chx_mes_v3_format.Text;
						Lbl_mes_SA2.Text = "Voie 3";
					}
				}

				// Affichage des alarmes
				if (Nbre_REL == 0)
				{
					// With no relay, only the alarm title, the first alarm box and the global
					// acknowledge button are hidden.
					Lbl_alarmes.Visible = false;
					Chx_AL1.Visible = false;
					Btn_AL_acquit.Visible = false;
				}
				else
				{
					// These three values are shared by all four relay sections. A relay whose
					// affectation matches none of the branches reuses the scale and measure of the
					// previous relay, or zeros for relay 1.
					float mini_affichage_echelle = 0, maxi_affichage_echelle = 0, mesure_instantannee = 0;

					Lbl_alarmes.Visible = true;
					Chx_AL1.Visible = true;

					if (Mesures[11, 0] == "128")
					{
						// Row 11 column 0 equal to "128" shows the alarm as active in red, with no
						// acknowledge button. Column 1 equal to "1" shows it in blue with its
						// button. Any other state shows a dot. Relays 2 to 4 use the pairs
						// "64"/"2", "32"/"4" and "16"/"8".
						Chx_AL1.Text = "1";
						Chx_AL1.BackColor = System.Drawing.Color.Red;
						Btn_AL1_acquit.Visible = false;
					}
					else if (Mesures[11, 1] == "1")
					{
						Chx_AL1.Text = "1";
						Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
						Btn_AL1_acquit.Visible = true;
					}
					else
					{
						Chx_AL1.Text = ".";
						Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
						Btn_AL1_acquit.Visible = false;
					}

					// Mode_RL indexes 0 and 3 colour the outer bars red and the middle bar white;
					// indexes 1 and 2 do the reverse. Combined with the single or double threshold
					// test below, each mode gets its own red region.
					if ((Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0) || (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3))
					{
						Bar_under_AL1.BackColor = System.Drawing.Color.Firebrick;
						Bar_upper_AL1.BackColor = System.Drawing.Color.Firebrick;
						Bar_AL1.BackColor = System.Drawing.Color.White;
					}
					else
					{
						Bar_under_AL1.BackColor = System.Drawing.Color.White;
						Bar_upper_AL1.BackColor = System.Drawing.Color.White;
						Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
					}



					// The scale ends come from the display start and end settings, and the measure
					// is read back from the channel's formatted text. The three marker texts are
					// turned into fixed positions on that scale.
					if (Chx_affectation_RL1.Text == Affectation[0])
					{
						mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
						maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
						if (Chx_mes_v1_format.Text == "-Rupt-")
						{
							// The rupture marker value is chosen so that the position formula
							// below lands at 142 + 3 = 145 px. That places it just past the 142 px
							// end of the scale, whatever the range is.
							mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
						}
						else if (Chx_mes_v1_format.Text == "Maxi")
						{
							// Maxi and Mini put the marker exactly at the scale ends, 142 px and 3
							// px.
							mesure_instantannee = maxi_affichage_echelle;
						}
						else if (Chx_mes_v1_format.Text == "Mini")
						{
							mesure_instantannee = mini_affichage_echelle;
						}
						else
						{
							mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
						}
					}
					else if (Chx_affectation_RL1.Text == Affectation[1] && Chx_mode_entree.Text == Mode_entree[2])
					{
						// With affectation 1 in Mode_entree[2], the scale bounds are channel 1's
						// display settings while the measure is channel 2's text. Outside that
						// mode, channel 2's own bounds are used.
						mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
						maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
						if (Chx_mes_v2_format.Text == "-Rupt-")
						{
							mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
						}
						else if (Chx_mes_v2_format.Text == "Maxi")
						{
							mesure_instantannee = maxi_affichage_echelle;
						}
						else if (Chx_mes_v2_format.Text == "Mini")
						{
							mesure_instantannee = mini_affichage_echelle;
						}
						else
						{
							mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
						}
					}
					else if (Chx_affectation_RL1.Text == Affectation[1])
					{
						mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
						maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);
						if (Chx_mes_v2_format.Text == "-Rupt-")
						{
							mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
						}
						else if (Chx_mes_v2_format.Text == "Maxi")
						{
							mesure_instantannee = maxi_affichage_echelle;
						}
						else if (Chx_mes_v2_format.Text == "Mini")
						{
							mesure_instantannee = mini_affichage_echelle;
						}
						else
						{
							mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
						}
					}
					else if (Chx_affectation_RL1.Text == Affectation[2])
					{
						// Channel 3 has no display bounds of its own read here; channel 1's are
						// used.
						mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
						maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
						if (Chx_mes_v3_format.Text == "-Rupt-")
						{
							mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
						}
						else if (Chx_mes_v3_format.Text == "Maxi")
						{
							mesure_instantannee = maxi_affichage_echelle;
						}
						else if (Chx_mes_v3_format.Text == "Mini")
						{
							mesure_instantannee = mini_affichage_echelle;
						}
						else
						{
							mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
						}
					}

					// Mode_RL indexes 2 and above draw two thresholds with an upper bar. Indexes 0
					// and 1 draw one threshold and hide the upper bar.
					if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) > 1)
					{
						Bar_upper_AL1.Visible = true;
						Lbl_mes_seuil2_AL1.Visible = true;
						// The scale is 139 px wide from min to max. Example: min 0, max 100,
						// seuil1 25 gives 1.39 × 25 = 34.75, truncated to 34, plus 1, so the bar
						// is 35 px wide.
						Bar_under_AL1.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - mini_affichage_echelle))) + 1;
						// Each following bar starts one pixel inside the previous one, so adjacent
						// bars overlap and leave no gap.
						Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
						// The pixels left between the middle bar's start and 142 are spread over
						// seuil1 to max, and the share for seuil2 − seuil1 becomes the middle
						// width, minus 1. Example: 100 px left over a span of 75 with a gap of 50
						// gives 66.6, truncated to 66, minus 1, so 65.
						Bar_AL1.Width = (int)(((142 - Bar_AL1.Left) / (maxi_affichage_echelle - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL1.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) - 1;
						Bar_upper_AL1.Left = Bar_AL1.Left + Bar_AL1.Width - 1;
						// The upper bar always ends at x = 142, so its right edge stays fixed
						// whatever the thresholds are.
						Bar_upper_AL1.Width = 142 - Bar_upper_AL1.Left;
						Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
						Lbl_mes_seuil2_AL1.Text = Chx_seuil2_RL1.Text;
						// Threshold 1's label is right-aligned to the end of the lower bar, or
						// pinned at x = 3 when the bar is narrower than the label.
						if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width)
						{
							Lbl_mes_seuil1_AL1.Left = 3;
						}
						else
						{
							Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width;
						}
						// Threshold 2's label starts at the upper bar, or is right-aligned to x =
						// 142 when the upper bar is too narrow. Example: with a 30 px label it
						// lands at 112.
						if (Bar_upper_AL1.Width < Lbl_mes_seuil2_AL1.Width)
						{
							Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Width + Bar_upper_AL1.Left - Lbl_mes_seuil2_AL1.Width;
						}
						else
						{
							Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Left;
						}
					}
					else
					{
						Bar_upper_AL1.Visible = false;
						Lbl_mes_seuil2_AL1.Visible = false;
						Bar_under_AL1.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - mini_affichage_echelle))) + 1;
						Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
						// With one threshold the middle bar runs from its start to x = 142.
						Bar_AL1.Width = 142 - Bar_AL1.Left;
						Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
						// The single threshold label is centred on the bar boundary. Example: a
						// lower bar 60 px wide and a label 30 px wide give 60 − 30 + 15 = 45. Near
						// either end it is pinned at 3 or right-aligned to the middle bar's end.
						if (Bar_under_AL1.Width < (Lbl_mes_seuil1_AL1.Width / 2))
						{
							Lbl_mes_seuil1_AL1.Left = 3;
						}
						else if (Bar_AL1.Width < (Lbl_mes_seuil1_AL1.Width / 2))
						{
							Lbl_mes_seuil1_AL1.Left = Bar_AL1.Width + Bar_AL1.Left - Lbl_mes_seuil1_AL1.Width;
						}
						else
						{
							Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width + Lbl_mes_seuil1_AL1.Width / 2;
						}
					}

					// The marker sits at 139 px per scale span plus a 3 px offset. Example: min 0,
					// max 100 and a measure of 50 give 69.5, truncated to 69, plus 3, so 72.
					Lbl_affect_AL1.Left = (int)(139 / (maxi_affichage_echelle - mini_affichage_echelle) * (mesure_instantannee - mini_affichage_echelle)) + 3;

					// Relay 2 repeats relay 1's steps with its own controls, status row 12 and
					// mode, affectation and threshold settings. Its panel is shown only when at
					// least two relays exist.
					if (Nbre_REL > 1)
					{
						Chx_AL2.Visible = true;
						Lbl_etat_AL2.Visible = true;
						Pnl_mes_AL2.Visible = true;

						if (Mesures[12, 0] == "64")
						{
							Chx_AL2.Text = "2";
							Chx_AL2.BackColor = System.Drawing.Color.Red;
							Btn_AL2_acquit.Visible = false;
						}
						else if (Mesures[12, 1] == "2")
						{
							Chx_AL2.Text = "2";
							Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL2_acquit.Visible = true;
						}
						else
						{
							Chx_AL2.Text = ".";
							Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL2_acquit.Visible = false;
						}

						if ((Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 0) || (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 3))
						{
							Bar_under_AL2.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL2.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL2.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL2.BackColor = System.Drawing.Color.White;
							Bar_upper_AL2.BackColor = System.Drawing.Color.White;
							Bar_AL2.BackColor = System.Drawing.Color.Firebrick;
						}


						// Relay 1's colours are set again from its own mode. The inputs are
						// unchanged, so the colours match what was set earlier.
						if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3)
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL1.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.White;
							Bar_upper_AL1.BackColor = System.Drawing.Color.White;
							Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
						}

						if (Chx_affectation_RL2.Text == Affectation[0])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v1_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
							}
						}
						else if (Chx_affectation_RL2.Text == Affectation[1] && Chx_mode_entree.Text == Mode_entree[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL2.Text == Affectation[1])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL2.Text == Affectation[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v3_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
							}
						}

						if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) > 1)
						{
							Bar_upper_AL2.Visible = true;
							Lbl_mes_seuil2_AL2.Visible = true;
							Bar_under_AL2.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - mini_affichage_echelle))) + 1;
							Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
							Bar_AL2.Width = (int)(((142 - Bar_AL2.Left) / (maxi_affichage_echelle - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL2.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) - 1;
							Bar_upper_AL2.Left = Bar_AL2.Left + Bar_AL2.Width - 1;
							Bar_upper_AL2.Width = 142 - Bar_upper_AL2.Left;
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
						}
						else
						{
							Bar_upper_AL2.Visible = false;
							Lbl_mes_seuil2_AL2.Visible = false;
							Bar_under_AL2.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - mini_affichage_echelle))) + 1;
							Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
							Bar_AL2.Width = 142 - Bar_AL2.Left;
							Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
							if (Bar_under_AL2.Width < (Lbl_mes_seuil1_AL2.Width / 2))
							{
								Lbl_mes_seuil1_AL2.Left = 3;
							}
							else if (Bar_AL2.Width < (Lbl_mes_seuil1_AL2.Width / 2))
							{
								Lbl_mes_seuil1_AL2.Left = Bar_AL2.Width + Bar_AL2.Left - Lbl_mes_seuil1_AL2.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width + Lbl_mes_seuil1_AL2.Width / 2;
							}
						}

						Lbl_affect_AL2.Left = (int)(139 / (maxi_affichage_echelle - mini_affichage_echelle) * (mesure_instantannee - mini_affichage_echelle)) + 3;
					}
					else
					{
						// With fewer relays, the relay's box, label, panel and acknowledge button
						// are hidden. The same happens for relays 3 and 4.
						Chx_AL2.Visible = false;
						Lbl_etat_AL2.Visible = false;
						Btn_AL2_acquit.Visible = false;
						Pnl_mes_AL2.Visible = false;
					}

					if (Nbre_REL > 2)
					{
						// Relay 3 follows the relay 2 pattern with row 13, where "32" marks the
						// red state and "4" a pending acknowledgement.
						Chx_AL3.Visible = true;
						Lbl_etat_AL3.Visible = true;
						Pnl_mes_AL3.Visible = true;

						if (Mesures[13, 0] == "32")
						{
							Chx_AL3.Text = "3";
							Chx_AL3.BackColor = System.Drawing.Color.Red;
							Btn_AL3_acquit.Visible = false;
						}
						else if (Mesures[13, 1] == "4")
						{
							Chx_AL3.Text = "3";
							Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL3_acquit.Visible = true;
						}
						else
						{
							Chx_AL3.Text = ".";
							Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL3_acquit.Visible = false;
						}

						if ((Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 0) || (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 3))
						{
							Bar_under_AL3.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL3.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL3.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL3.BackColor = System.Drawing.Color.White;
							Bar_upper_AL3.BackColor = System.Drawing.Color.White;
							Bar_AL3.BackColor = System.Drawing.Color.Firebrick;
						}

						if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3)
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL1.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.White;
							Bar_upper_AL1.BackColor = System.Drawing.Color.White;
							Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
						}

						if (Chx_affectation_RL3.Text == Affectation[0])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v1_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
							}
						}
						else if (Chx_affectation_RL3.Text == Affectation[1] && Chx_mode_entree.Text == Mode_entree[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL3.Text == Affectation[1])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL3.Text == Affectation[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v3_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
							}
						}

						if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) > 1)
						{
							Bar_upper_AL3.Visible = true;
							Lbl_mes_seuil2_AL3.Visible = true;
							Bar_under_AL3.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - mini_affichage_echelle))) + 1;
							Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
							Bar_AL3.Width = (int)(((142 - Bar_AL3.Left) / (maxi_affichage_echelle - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL3.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) - 1;
							Bar_upper_AL3.Left = Bar_AL3.Left + Bar_AL3.Width - 1;
							Bar_upper_AL3.Width = 142 - Bar_upper_AL3.Left;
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
						}
						else
						{
							Bar_upper_AL3.Visible = false;
							Lbl_mes_seuil2_AL3.Visible = false;
							Bar_under_AL3.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - mini_affichage_echelle))) + 1;
							Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
							Bar_AL3.Width = 142 - Bar_AL3.Left;
							Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
							if (Bar_under_AL3.Width < (Lbl_mes_seuil1_AL3.Width / 2))
							{
								Lbl_mes_seuil1_AL3.Left = 3;
							}
							else if (Bar_AL3.Width < (Lbl_mes_seuil1_AL3.Width / 2))
							{
								Lbl_mes_seuil1_AL3.Left = Bar_AL3.Width + Bar_AL3.Left - Lbl_mes_seuil1_AL3.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width + Lbl_mes_seuil1_AL3.Width / 2;
							}
						}

						Lbl_affect_AL3.Left = (int)(139 / (maxi_affichage_echelle - mini_affichage_echelle) * (mesure_instantannee - mini_affichage_echelle)) + 3;
					}
					else
					{
						Chx_AL3.Visible = false;
						Lbl_etat_AL3.Visible = false;
						Btn_AL3_acquit.Visible = false;
						Pnl_mes_AL3.Visible = false;
					}

					if (Nbre_REL > 3)
					{
						// Relay 4 follows the same pattern with row 14, where "16" marks the red
						// state and "8" a pending acknowledgement.
						Chx_AL4.Visible = true;
						Lbl_etat_AL4.Visible = true;
						Pnl_mes_AL4.Visible = true;

						if (Mesures[14, 0] == "16")
						{
							Chx_AL4.Text = "4";
							Chx_AL4.BackColor = System.Drawing.Color.Red;
							Btn_AL4_acquit.Visible = false;
						}
						else if (Mesures[14, 1] == "8")
						{
							Chx_AL4.Text = "4";
							Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL4_acquit.Visible = true;
						}
						else
						{
							Chx_AL4.Text = ".";
							Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
							Btn_AL4_acquit.Visible = false;
						}

						if ((Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 0) || (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 3))
						{
							Bar_under_AL4.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL4.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL4.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL4.BackColor = System.Drawing.Color.White;
							Bar_upper_AL4.BackColor = System.Drawing.Color.White;
							Bar_AL4.BackColor = System.Drawing.Color.Firebrick;
						}


						if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3)
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_upper_AL1.BackColor = System.Drawing.Color.Firebrick;
							Bar_AL1.BackColor = System.Drawing.Color.White;
						}
						else
						{
							Bar_under_AL1.BackColor = System.Drawing.Color.White;
							Bar_upper_AL1.BackColor = System.Drawing.Color.White;
							Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
						}


						if (Chx_affectation_RL4.Text == Affectation[0])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v1_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v1_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
							}
						}
						else if (Chx_affectation_RL4.Text == Affectation[1] && Chx_mode_entree.Text == Mode_entree[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL4.Text == Affectation[1])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);
							if (Chx_mes_v2_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v2_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
							}
						}
						else if (Chx_affectation_RL4.Text == Affectation[2])
						{
							mini_affichage_echelle = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							maxi_affichage_echelle = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
							if (Chx_mes_v3_format.Text == "-Rupt-")
							{
								mesure_instantannee = (142 * (maxi_affichage_echelle - mini_affichage_echelle) / 139) + mini_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Maxi")
							{
								mesure_instantannee = maxi_affichage_echelle;
							}
							else if (Chx_mes_v3_format.Text == "Mini")
							{
								mesure_instantannee = mini_affichage_echelle;
							}
							else
							{
								mesure_instantannee = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
							}
						}

						if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) > 1)
						{
							Bar_upper_AL4.Visible = true;
							Lbl_mes_seuil2_AL4.Visible = true;
							Bar_under_AL4.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - mini_affichage_echelle))) + 1;
							Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
							Bar_AL4.Width = (int)(((142 - Bar_AL4.Left) / (maxi_affichage_echelle - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL4.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) - 1;
							Bar_upper_AL4.Left = Bar_AL4.Left + Bar_AL4.Width - 1;
							Bar_upper_AL4.Width = 142 - Bar_upper_AL4.Left;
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
						}
						else
						{
							Bar_upper_AL4.Visible = false;
							Lbl_mes_seuil2_AL4.Visible = false;
							Bar_under_AL4.Width = (int)((139 / (maxi_affichage_echelle - mini_affichage_echelle) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - mini_affichage_echelle))) + 1;
							Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
							Bar_AL4.Width = 142 - Bar_AL4.Left;
							Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
							if (Bar_under_AL4.Width < (Lbl_mes_seuil1_AL4.Width / 2))
							{
								Lbl_mes_seuil1_AL4.Left = 3;
							}
							else if (Bar_AL4.Width < (Lbl_mes_seuil1_AL4.Width / 2))
							{
								Lbl_mes_seuil1_AL4.Left = Bar_AL4.Width + Bar_AL4.Left - Lbl_mes_seuil1_AL4.Width;
							}
							else
							{
								Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width + Lbl_mes_seuil1_AL4.Width / 2;
							}
						}

						Lbl_affect_AL4.Left = (int)(139 / (maxi_affichage_echelle - mini_affichage_echelle) * (mesure_instantannee - mini_affichage_echelle)) + 3;

					}
					else
					{
						Chx_AL4.Visible = false;
						Lbl_etat_AL4.Visible = false;
						Btn_AL4_acquit.Visible = false;
						Pnl_mes_AL4.Visible = false;
					}
				}
				// The global acknowledge button is hidden when no individual button is visible. It
				// is never re-shown here beyond the initial visibility set near the top.
				if ((!Btn_AL1_acquit.Visible) && (!Btn_AL2_acquit.Visible) && (!Btn_AL3_acquit.Visible) && (!Btn_AL4_acquit.Visible))
				{
					Btn_AL_acquit.Visible = false;
				}


				// Affichage du rappel des mesures des autres voies

				switch (Page_mesure)
				{
					// The two reminder fields show the channels not on the current page. Page 0
					// recalls channels 2 and 3, page 2 recalls 1 and 3, and page 3 recalls 1 and
					// 2. Values outside 0 to 5 leave both fields unchanged.
					case 0:
						Lbl_mes_mini_1.Text = "Voie 2";
						Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;

						Lbl_mes_mini_2.Text = "Voie 3";
						Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;

						break;

					case 1:
						// On page 1, when only channel 2 is simulated, the first reminder shows
						// channel 1 instead of channel 2.
						if (Chx_simul_ttv.Text == "2")
						{
							Lbl_mes_mini_1.Text = "Voie 1";
							Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
						}
						else
						{
							Lbl_mes_mini_1.Text = "Voie 2";
							Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;

						}

						Lbl_mes_mini_2.Text = "Voie 3";
						Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;

						break;

					case 2:
						Lbl_mes_mini_1.Text = "Voie 1";
						Lbl_mes_mini_2.Text = "Voie 3";

						Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
						Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;

						break;

					case 3:
						Lbl_mes_mini_1.Text = "Voie 1";
						Lbl_mes_mini_2.Text = "Voie 2";

						Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
						Chx_mes_mini_2.Text = Chx_mes_v2_format.Text;

						break;

					case 4:
						// Page 4 recalls the two channels not assigned to analog output 1, using
						// the label written in the output section. If that label holds none of the
						// three channel names, nothing changes.
						if (Lbl_mes_SA1.Text == "Voie 1")
						{
							Lbl_mes_mini_1.Text = "Voie 2";
							Lbl_mes_mini_2.Text = "Voie 3";

							Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;
							Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
						}
						else if (Lbl_mes_SA1.Text == "Voie 2")
						{
							Lbl_mes_mini_1.Text = "Voie 1";
							Lbl_mes_mini_2.Text = "Voie 3";

							Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
							Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
						}
						else if (Lbl_mes_SA1.Text == "Voie 3")
						{
							Lbl_mes_mini_1.Text = "Voie 1";
							Lbl_mes_mini_2.Text = "Voie 2";

							Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
							Chx_mes_mini_2.Text = Chx_mes_v2_format.Text;
						}
						break;

					case 5:

						// Page 5 keeps whatever channel names the labels already hold and only
						// refreshes their values. A label naming no channel keeps its old value
						// text.
						if (Lbl_mes_mini_1.Text == "Voie 1")
						{
							Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
						}
						if (Lbl_mes_mini_1.Text == "Voie 2")
						{
							Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;
						}
						if (Lbl_mes_mini_1.Text == "Voie 3")
						{
							Chx_mes_mini_1.Text = Chx_mes_v3_format.Text;
						}

						if (Lbl_mes_mini_2.Text == "Voie 1")
						{
							Chx_mes_mini_2.Text = Chx_mes_v1_format.Text;
						}
						if (Lbl_mes_mini_2.Text == "Voie 2")
						{
							Chx_mes_mini_2.Text = Chx_mes_v2_format.Text;
						}
						if (Lbl_mes_mini_2.Text == "Voie 3")
						{
							Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
						}
						break;
				}
			}
			catch
			{ }
		}
    }
}
