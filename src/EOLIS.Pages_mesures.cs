/*
 * Refreshes the measurement pages of the EOLIS form from the Mesures table and the configuration
 * controls. Mise_a_jour_Pages_mesures first re-runs the page rotation when the panel at Left 0 no
 * longer matches the simulation switches. Unless the status reads offline, it then formats the
 * readings of channels 1 to 3, places the simulation fields, sizes the SA limit bars, draws up to
 * four alarm scales with their needle, and fills the two secondary readout slots according to
 * Page_mesure. Texts computed early, such as Chx_mes_v1_format, are read again by the SA, alarm
 * and readout steps, so that order matters. Any exception ends the pass silently, and controls
 * keep whatever was set up to that point.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class EOLIS : Form
    {
		/// <summary>
		/// Runs as one refresh pass over the controls and never writes back to Mesures. Mesures is
		/// read as text, and the row index selects the quantity: 0–8 are channel readings with
		/// their min and max, 9–10 the SA values, 11–14 the alarm states, 15–16 the physical
		/// values, 18–19 the simulation values and 20 the power. Column 0 holds the value, and
		/// column 1 is read only for the alarm rows.
		/// </summary>
		public void Mise_a_jour_Pages_mesures()
		{
			// j is the decimal count for channel 1 only. It scales the channel 1 reading, min, max
			// and simulation value, and channels 2 and 3 use their own counts.
			byte j = 0;
			byte index_resolution_v2 = 0;
			byte index_resolution_v3 = 0;
			// decimales_2bits is never assigned again in this method, so every
			// Fcts.Replace_valeur_num call that receives it gets 0.
			byte decimales_2bits = 0;
			
			// Each of these three checks looks for a mismatch between the simulation switches and
			// the panel sitting at Left 0: channel 1 simulation on while its measurement panel is
			// at 0, the same for channel 2, or both simulations off while the simulation panel is
			// at 0. A match calls Rangement_pages_mesures, sets Page_mesure to 5 and calls
			// Btn_page_mesure_suiv_Click directly with null event arguments. When more than one
			// check matches, the sequence runs again.
			if (Chx_simulation_voie1.Text == Flag_OffOn[1] && Pnl_mes_voie1.Left == 0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}
			
			if (Chx_simulation_voie2.Text == Flag_OffOn[1] && Pnl_mes_voie2.Left == 0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}
			
			if (Chx_simulation_voie1.Text == Flag_OffOn[0] && Chx_simulation_voie2.Text == Flag_OffOn[0] && Pnl_simul_v.Left == 0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null);
			}
			
			// Message si pas dans l'état ONLINE...
			try
			{
				// Test si OFFLINE
				if (Lbl_status.Text == "O f f l i n e")
				{
					// Offline: only the start message and the hidden acknowledge buttons change,
					// and the whole online branch is skipped, so readings, bars and alarms keep
					// what the previous pass displayed. The status is matched as exact spaced
					// text, so any other status, including the update status, takes the online
					// branch.
					Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n"
										 + "\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";

					Btn_AL1_acquit.Visible = false;
					Btn_AL2_acquit.Visible = false;
					Btn_AL3_acquit.Visible = false;
					Btn_AL4_acquit.Visible = false;
					Btn_AL_acquit.Visible = false;
					Btn_v1_acquit.Visible = false;
					Btn_v2_acquit.Visible = false;
					Btn_v3_acquit.Visible = false;
				}
				else
				{
					// Online: the start message is hidden and all eight acknowledge buttons are
					// shown first. The alarm blocks below may hide the per-alarm ones again, and
					// the last check hides Btn_AL_acquit when none of those four remains visible.
					Lbl_start_infos.Visible = false;
					Btn_AL1_acquit.Visible = true;
					Btn_AL2_acquit.Visible = true;
					Btn_AL3_acquit.Visible = true;
					Btn_AL4_acquit.Visible = true;
					Btn_AL_acquit.Visible = true;
					Btn_v1_acquit.Visible = true;
					Btn_v2_acquit.Visible = true;
					Btn_v3_acquit.Visible = true;
					
					// Ajout du format des mesures de V1 et V2 = 4 - (Resolution) en RTC ou RCNA
					if (Chx_type_entree_v1.Text == Type_entree[0]
						|| Chx_type_entree_v1.Text == Type_entree[1])
					{
						// For Type_entree[0] and [1], j is 4 minus what Fcts.Recup_index returns
						// for Chx_point_v1 in Point, so a return of 1 gives j = 3. Other types use
						// 1 minus the Resolution_pt_tc result, so 0 gives one decimal and 1 gives
						// none. The int result is cast to byte unchecked, so a negative value
						// wraps; for example, -1 becomes 255.
						j = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
					}
					else
					{
						j = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
					}
					
					if (Chx_type_entree_v2.Text == Type_entree[0]
						|| Chx_type_entree_v2.Text == Type_entree[1])
					{
						// Channel 2 uses the same rule as channel 1 with its own type, point and
						// resolution controls, and stores the count in index_resolution_v2.
						index_resolution_v2 = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
					}
					else
					{
						index_resolution_v2 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
					}
					
					// Ajout du format des mesures de V3 = 4 - (Resolution)
					index_resolution_v3 = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));

					// Mise en position Minimale et Maximale de ChAY
					Lbl_mes_mini_1.Visible = true;
					Chx_mes_mini_1.Visible = true;
					
					// The second readout slot is shown only in Mode_entree[2], the same mode in
					// which channel 3 readings are refreshed further down.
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
					
					// Mise en position Simulation de ChAY
					if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "5")
					{
						// Codes 1 and 5 show only the channel 1 simulation field, moved up to tops
						// 20, 50 and 52. Codes 2 and 6 do the same for channel 2. Any other code
						// shows both fields, stacked at 4, 21 and 23 for channel 1 and 71, 88 and
						// 90 for channel 2.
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

						if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "6")
						{
							Lbl_simul_v1.Visible = false;
							Chx_simul_v1.Visible = false;
							Btn_val_simul_v1.Visible = false;

							Lbl_simul_v2.Top = 20;
							Chx_simul_v2.Top = 50;
							Btn_val_simul_v2.Top = 52;
						}
						else
						{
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
					
					// V1 récupérée dans la page des mesures (A-Min)
					
					// Test si Rupt...
					if (Mesures[0, 0] == "100000")
					{
						// The reading is compared as an exact string with three sentinel texts:
						// first the open circuit, then overload maxi, then overload mini. Only
						// text that matches none of them is parsed as a number. A sentinel sets
						// both the formatted field and the physical field, but leaves the unit
						// text as the previous pass left it.
						Chx_mes_v1_format.Text = "-Rupt-";
						Chx_mes_v1_phy.Text = ".rupt.";
					}
					else
					{
						// Test si Overload Maxi...
						if (Mesures[0, 0] == "150000")
						{
							Chx_mes_v1_format.Text = "Maxi";
							Chx_mes_v1_phy.Text = "max";
						}
						else
						{
							// Test si Overload Mini...
							if (Mesures[0, 0] == "-150000")
							{
								Chx_mes_v1_format.Text = "Mini";
								Chx_mes_v1_phy.Text = "min";
							}
							// Sinon la mesure est affichée avec le bon format...
							else
							{
								// The seventh character of Chx_designation chooses the format. "6"
								// sends the reading to Fcts.Mise_expo with 2 and leaves the
								// physical value and unit untouched; any other character takes the
								// fixed-decimal path. A designation shorter than seven characters
								// makes Substring throw, and the empty catch at the end stops the
								// whole refresh there.
								if (Chx_designation.Text.Substring(6, 1) == "6")
									Chx_mes_v1_format.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[0, 0]), 2);
								else
								{
									// The reading is multiplied by 10 to the power j and rounded
									// to an integer, and that text goes to Fcts.Replace_valeur_num
									// together with j. For j = 2 and a reading of 0.125, the
									// product 12.5 rounds to the even neighbour 12, so "12" is
									// passed.
									Chx_mes_v1_format.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[0, 0]) 
										* Math.Pow(10, j), 0)), j, decimales_2bits);

									// The physical value comes from row 15 with a fixed decimal
									// count: 1 for Type_entree[0] (mA) and Type_entree[2] (ohms),
									// 2 for Type_entree[1]. For that voltage type, calibres 0 and
									// 2 label it mV and every other calibre V, with the same
									// scaling. Any other input type leaves the unit and physical
									// texts unchanged.
									if (Chx_type_entree_v1.Text == Type_entree[0])
									{
										Chx_mes_v1_unite.Text = "mA";
										Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[15, 0]) * Math.Pow(10, 1), 0)), 1, 0);
									}
									else
									{
										if(Chx_type_entree_v1.Text == Type_entree[1])
										{
											if(Chx_calibre_tension_v1.Text == Calibre_tension_v1[0]
												|| Chx_calibre_tension_v1.Text == Calibre_tension_v1[2])
											{
												Chx_mes_v1_unite.Text = "mV";
												Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[15, 0]) * Math.Pow(10, 2), 0)), 2, 0);
											}
											else
											{
												Chx_mes_v1_unite.Text = "V";
												Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[15, 0]) * Math.Pow(10, 2), 0)), 2, 0);
											}
										}
										else
										{
											if (Chx_type_entree_v1.Text == Type_entree[2])
											{
												Chx_mes_v1_unite.Text = "ohms";
												Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[15, 0]) * Math.Pow(10, 1), 0)), 1, 0);
											}
										}
									}
								}
							}
						}
					}

					// Test si V1 est en Simu (Value de A-Min dépend du format mesure...)
					if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3"
						|| Chx_simul_ttv.Text == "5" || Chx_simul_ttv.Text == "7")
					{
						// Codes 1, 3, 5 and 7 mark channel 1 as simulated. Row 18 is divided by 10
						// to the power j and rounded to j decimals, so with j = 2 a stored 1234
						// shows as 12.34. The "6" designation uses Fcts.Mise_expo instead.
						if (Chx_designation.Text.Substring(6, 1) == "6")
							Chx_simul_v1.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[18, 0]), 2);
						else
							Chx_simul_v1.Text = Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[18, 0]) / Math.Pow(10, j), j));

						// The simulated value replaces the formatted reading even when a sentinel
						// text was set above, so the SA copy, the needle and the readout slots all
						// use the simulated value.
						Chx_mes_v1_format.Text = Chx_simul_v1.Text;
					}
					// Min and max come from rows 1 and 2 and are formatted with the same j,
					// without the sentinel checks applied to the reading.
					Chx_mes_v1_min.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[1, 0]) * Math.Pow(10, j), 0)), j, decimales_2bits);
					Chx_mes_v1_max.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[2, 0]) * Math.Pow(10, j), 0)), j, decimales_2bits);
					
					// V2 récupérée dans la page des mesures (A-Min)
					
					// Test si Rupt...
					if (Mesures[3, 0] == "100000")
					{
						// Channel 2 repeats the channel 1 logic on its own rows: 3 for the
						// reading, 16 for the physical value, 19 for simulation, and 4 and 5 for
						// min and max. It uses index_resolution_v2 as its decimal count and its
						// own calibre list, Calibre_tension_v2.
						Chx_mes_v2_format.Text = "-Rupt-";
						Chx_mes_v2_phy.Text = ".rupt.";
					}
					else
					{
						// Test si Overload Maxi...
						if (Mesures[3, 0] == "150000")
						{
							Chx_mes_v2_format.Text = "Maxi";
							Chx_mes_v2_phy.Text = "max";
						}
						else
						{
							// Test si Overload Mini...
							if (Mesures[3, 0] == "-150000")
							{
								Chx_mes_v2_format.Text = "Mini";
								Chx_mes_v2_phy.Text = "min";
							}
							// Sinon la mesure est affichée avec le bon format...
							else
							{
								if (Chx_designation.Text.Substring(6, 1) == "6")
									Chx_mes_v2_format.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[3, 0]), 2);
								else
								{
									// Outside the "6" designation, the channel 2 reading is scaled
									// by index_resolution_v2, so with one decimal a reading of 2.5
									// becomes "25" before formatting.
									Chx_mes_v2_format.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, index_resolution_v2), 0)), index_resolution_v2, decimales_2bits);

									if (Chx_type_entree_v2.Text == Type_entree[0])
									{
										Chx_mes_v2_unite.Text = "mA";
										Chx_mes_v2_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[16, 0]) * Math.Pow(10, 1), 0)), 1, 0);
									}
									else
									{
										if (Chx_type_entree_v2.Text == Type_entree[1])
										{
											if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[0]
												|| Chx_calibre_tension_v2.Text == Calibre_tension_v2[2])
											{
												Chx_mes_v2_unite.Text = "mV";
												Chx_mes_v2_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[16, 0]) * Math.Pow(10, 2), 0)), 2, 0);
											}
											else
											{
												Chx_mes_v2_unite.Text = "V";
												Chx_mes_v2_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[16, 0]) * Math.Pow(10, 2), 0)), 2, 0);
											}
										}
										else
										{
											if (Chx_type_entree_v2.Text == Type_entree[2])
											{
												Chx_mes_v2_unite.Text = "ohms";
												Chx_mes_v2_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[16, 0]) * Math.Pow(10, 1), 0)), 1, 0);
											}
										}
									}
								}
							}
						}
					}

					// Test si V2 est en Simu (Value de A-Min dépend du format mesure...)
					if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3"
						|| Chx_simul_ttv.Text == "6" || Chx_simul_ttv.Text == "7")
					{
						// Codes 2, 3, 6 and 7 mark channel 2 as simulated, so codes 3 and 7
						// simulate both channels. Here Fcts.Mise_expo receives 3, where channel 1
						// passes 2.
						if (Chx_designation.Text.Substring(6, 1) == "6")
							Chx_simul_v2.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[19, 0]), 3);
						else
							Chx_simul_v2.Text = Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[19, 0]) / Math.Pow(10, index_resolution_v2), index_resolution_v2));

						// As for channel 1, the simulated value overwrites any sentinel text in
						// Chx_mes_v2_format.
						Chx_mes_v2_format.Text = Chx_simul_v2.Text;
					}
					Chx_mes_v2_min.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[4, 0]) * Math.Pow(10, index_resolution_v2), 0)), index_resolution_v2, decimales_2bits);
					Chx_mes_v2_max.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[5, 0]) * Math.Pow(10, index_resolution_v2), 0)), index_resolution_v2, decimales_2bits);
					
					// V3 récupérée dans la page des mesures (B-Min)
					if (Chx_mode_entree.Text == Mode_entree[2])
					{
						// Test si Rupt...
						if (Mesures[6, 0] == "100000")
							Chx_mes_v3_format.Text = "-Rupt-";
						else
						{
							// Test si Overload Maxi...
							if (Mesures[6, 0] == "150000")
								Chx_mes_v3_format.Text = "Maxi";
							else
							{
								// Test si Overload Mini...
								if (Mesures[6, 0] == "-150000")
									Chx_mes_v3_format.Text = "Mini";
								// Sinon la mesure est affichée avec le bon format...
								else
								{
									// Channel 3 is refreshed only in Mode_entree[2]. In other
									// modes its format, min and max texts keep their earlier
									// values, and the SA, alarm and readout code below still reads
									// Chx_mes_v3_format. Channel 3 has no physical value, unit or
									// simulation field.
									Chx_mes_v3_format.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[6, 0]) * Math.Pow(10, index_resolution_v3), 0)), index_resolution_v3, decimales_2bits);
								}
							}
						}
						// Channel 3 min and max come from rows 7 and 8, scaled by
						// index_resolution_v3. They pass a literal 0 where the other channels pass
						// decimales_2bits, which is also 0.
						Chx_mes_v3_min.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[7, 0]) * Math.Pow(10, index_resolution_v3), 0)), index_resolution_v3, 0);
						Chx_mes_v3_max.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[8, 0]) * Math.Pow(10, index_resolution_v3), 0)), index_resolution_v3, 0);
					}

					// Mppt avec format de mesure R-FAST ou R-SLOW (20 0000W)
					Chx_Pmoy.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[20, 0]), 0);

					// The last character of the Fcts.Mise_expo text becomes the unit prefix in
					// front of W, and the value text is cut to the rest. An empty text makes
					// Substring throw into the final catch.
					Chx_Pmoy_unite.Text = Chx_Pmoy.Text.Substring(Chx_Pmoy.Text.Length - 1, 1) + "W";
					Chx_Pmoy.Text = Chx_Pmoy.Text.Substring(0, (Chx_Pmoy.Text.Length - 1));
					
					// The value text is then replaced by row 20 scaled to one decimal, so only the
					// unit prefix survives from the Fcts.Mise_expo form. For example, 12.5 gives
					// Math.Round(125) = 125, passed with one decimal.
					Chx_Pmoy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[20, 0]) * Math.Pow(10, 1), 0)), 1, 0);
					
					// Récupération des valeurs limites des SA actives
					if (Nbre_SA > 0)
					{
						// Réajustement de la position de l'affichage des limites de seuils
						if (Nbre_SA == 1)
						{
							// With one SA, only the first marker and its bars are shown, at x 215
							// and 224, and the SA1 block moves down to Top 50. With two, the first
							// pair shifts left to 187 and 196, the second takes 215 and 224, and
							// SA1 sits at Top 14. A count above 2 matches neither branch, so the
							// layout stays as last set while the code below still runs.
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

						// SA1 controls are placed relative to Lbl_etat_SA1.Top: with Top 50, the
						// value field sits at 38, the unit at 51, the channel field at 76 and its
						// label at 79. SA2 controls follow Lbl_etat_SA2.Top, which this method
						// never moves, even when SA2 is hidden.
						Chx_etat_SA1.Top = Lbl_etat_SA1.Top - 12;
						Lbl_mes_SA1.Top = Lbl_etat_SA1.Top + 29;
						Chx_mes_SA1.Top = Lbl_etat_SA1.Top + 26;
						Chx_etat_SA1_unite.Top = Lbl_etat_SA1.Top + 1;

						Chx_etat_SA2.Top = Lbl_etat_SA2.Top - 12;
						Lbl_mes_SA2.Top = Lbl_etat_SA2.Top + 29;
						Chx_mes_SA2.Top = Lbl_etat_SA2.Top + 26;
						Chx_etat_SA2_unite.Top = Lbl_etat_SA2.Top + 1;

						// Réajustement de la hauteur & position des drapeaux de limites de seuils
						if (Chx_calibre_SA1.Text == Calibre_SA[0])
						{
							// The upper bar shrinks linearly as the SA value, stored in tenths in
							// row 9, rises across the calibre span: height = 57 × (end − value) /
							// (end − start). Calibre 0 spans 0 to 20, so a stored 100 gives 10,
							// and 57 − 28.5 = 28.5 truncates to 28.
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 20)) + 57);
							Chx_etat_SA1_unite.Text = "mA";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[1])
						{
							// The 71.25 offset sets this span to 4–20: 57 × 20 / 16 = 71.25, so 4
							// gives 57 and 20 gives 0. The same offset with divisors 4 and 8 gives
							// spans of 1–5 and 2–10 for calibres 4 and 6.
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 16)) + 71.25);
							Chx_etat_SA1_unite.Text = "mA";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[2])
						{
							// Calibres 2, 3 and 5 start at 0 and end at 10, 5 and 10 respectively.
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 10)) + 57);
							Chx_etat_SA1_unite.Text = "mA";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[3])
						{
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 05)) + 57);
							Chx_etat_SA1_unite.Text = "V";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[4])
						{
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 04)) + 71.25);
							Chx_etat_SA1_unite.Text = "V";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[5])
						{
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 10)) + 57);
							Chx_etat_SA1_unite.Text = "V";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[6])
						{
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 08)) + 71.25);
							Chx_etat_SA1_unite.Text = "V";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[7])
						{
							// Calibres 7 and 8 read start and end from Chx_depart_SA1 and
							// Chx_arrivee_SA1, giving 57 × (arrivee − value) / (arrivee − depart).
							// With depart 0, arrivee 50 and a value of 25, the height is 28.5,
							// truncated to 28. Start and end must differ for the division to give
							// a finite height.
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))))
									+ (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))));
							Chx_etat_SA1_unite.Text = "mA";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[8])
						{
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))))
									+ (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))));
							Chx_etat_SA1_unite.Text = "V";
						}
						else if (Chx_calibre_SA1.Text == Calibre_SA[9])
						{
							// Calibre 9 spans −10 to 10: −57/20 × value + 28.5 gives 57 at −10, 28
							// at 0 after truncation, and 0 at 10.
							Bar_mes_up1.Height = (int)(((Fcts.Decompose_en_float(Mesures[9, 0]) / 10) * (-57f / 20)) + 28.5);
							Chx_etat_SA1_unite.Text = "V";
						}

						// Values below the span start would give a height above the 57-pixel
						// track, so the height is capped at 57.
						if (Bar_mes_up1.Height > 57)
							Bar_mes_up1.Height = 57;

						// The lower bar starts one pixel above the end of the upper bar and fills
						// down to y 144. For example, an upper bar at Top 30 with height 28 gives
						// the lower bar Top 57 and height 87.
						Bar_mes_down1.Top = Bar_mes_up1.Top + Bar_mes_up1.Height - 1;
						Bar_mes_down1.Height = 144 - Bar_mes_down1.Top;
						
						// The displayed SA value is row 9 divided by 10, written with the current
						// culture's default formatting, so 125 shows as 12.5.
						Chx_etat_SA1.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[9, 0]) / 10);
						
						// Mise à jour nom & valeur SA1
						if (Chx_affectation_SA1.Text == Affectation[0])
						{
							// SA1 copies the formatted text of its assigned channel, sentinel text
							// included, and any assignment beyond the first two entries falls to
							// channel 3. Case 4 of the readout switch at the end reads the
							// Lbl_mes_SA1 label set here.
							Chx_mes_SA1.Text = Chx_mes_v1_format.Text;
							Lbl_mes_SA1.Text = "Voie 1";
						}
						else
						{
							if (Chx_affectation_SA1.Text == Affectation[1])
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
					}
					else
					{
						// Without SA, all limit markers and bars are hidden, but the SA value,
						// unit and channel fields keep their previous visibility.
						Lbl_mes_mini_3.Visible = false;
						Lbl_mes_mini_4.Visible = false;
						Bar_mes_down1.Visible = false;
						Bar_mes_up1.Visible = false;
						Bar_mes_down2.Visible = false;
						Bar_mes_up2.Visible = false;
					}

					// Mise à jour des valeurs SA2 uniquement si elle est active...
					if (Nbre_SA > 1)
					{
						// SA2 repeats the SA1 height formulas on row 10, using Chx_depart_SA2 and
						// Chx_arrivee_SA2 for calibres 7 and 8, on the same 57-pixel track with
						// its bottom at 144.
						if (Chx_calibre_SA2.Text == Calibre_SA[0])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 20)) + 57);
							Chx_etat_SA2_unite.Text = "mA";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[1])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 16)) + 71.25);
							Chx_etat_SA2_unite.Text = "mA";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[2])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 10)) + 57);
							Chx_etat_SA2_unite.Text = "mA";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[3])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 05)) + 57);
							Chx_etat_SA2_unite.Text = "V";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[4])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 04)) + 71.25);
							Chx_etat_SA2_unite.Text = "V";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[5])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 10)) + 57);
							Chx_etat_SA2_unite.Text = "V";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[6])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 08)) + 71.25);
							Chx_etat_SA2_unite.Text = "V";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[7])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))))
									+ (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))));
							Chx_etat_SA2_unite.Text = "mA";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[8])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))))
									+ (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) * 57 / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))));
							Chx_etat_SA2_unite.Text = "V";
						}
						else if (Chx_calibre_SA2.Text == Calibre_SA[9])
						{
							Bar_mes_up2.Height = (int)(((Fcts.Decompose_en_float(Mesures[10, 0]) / 10) * (-57f / 20)) + 28.5);
							Chx_etat_SA2_unite.Text = "V";
						}

						if (Bar_mes_up2.Height > 57)
							Bar_mes_up2.Height = 57;

						Bar_mes_down2.Top = Bar_mes_up2.Top + Bar_mes_up2.Height - 1;
						Bar_mes_down2.Height = 144 - Bar_mes_down2.Top;

						Chx_etat_SA2.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[10, 0]) / 10);

						// Mise à jour nom & valeur SA2
						if (Chx_affectation_SA2.Text == Affectation[0])
						{
							// As for SA1, SA2 copies the formatted text of its assigned channel
							// and defaults to channel 3.
							Chx_mes_SA2.Text = Chx_mes_v1_format.Text;
							Lbl_mes_SA2.Text = "Voie 1";
						}
						else
						{
							if (Chx_affectation_SA2.Text == Affectation[1])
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
					}

					// Test si Message UPDATE activé, décimales = 0
					if (Lbl_status.Text == "U p d a t e")
						j = 0;

					// Récupération des infos alarmes => 4 états
					if (Nbre_REL == 0)
					{
						// With no relay, the alarm label, the first alarm chip and the global
						// acknowledge button are hidden, and none of the four alarm scales is
						// updated.
						Lbl_alarmes.Visible = false;
						Chx_AL1.Visible = false;
						Btn_AL_acquit.Visible = false;
					}
					else
					{
						// The four alarm blocks share these three values. A block overwrites them
						// only when its assignment matches one of the three channels; otherwise
						// its scale and needle reuse what the previous block left. For alarm 1
						// they stay 0 in that case.
						float Debut_affichage = 0f;
						float Fin_affichage = 0f;
						float Valeur_aiguille = 0f;

						Lbl_alarmes.Visible = true;
						Chx_AL1.Visible = true;

						// Affichage position état alarme...
						if (Mesures[11, 0] == "128")
						{
							// The chip turns red and shows its number when column 0 of row 11
							// holds its own state text. Otherwise it is blue and shows the number
							// with its acknowledge button only when column 1 holds the cross text,
							// or a dot if not. Alarms 2 to 4 use rows 12 to 14, each with its own
							// pair of texts.
							Chx_AL1.Text = "1";
							Chx_AL1.BackColor = Color.Red;
							Btn_AL1_acquit.Visible = false;
						}
						else
						{
							// Test si alarme en état Cross...
							if (Mesures[11, 1] == "1")
							{
								Chx_AL1.Text = "1";
								Chx_AL1.BackColor = Color.RoyalBlue;
								Btn_AL1_acquit.Visible = true;
							}
							else
							{
								Chx_AL1.Text = ".";
								Chx_AL1.BackColor = Color.RoyalBlue;
								Btn_AL1_acquit.Visible = false;
							}
						}

						// Affichage position mode alarme...
						if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3)
						{
							// Mode_RL indexes 0 and 3 colour the outer bands red and the middle
							// band white, and any other index inverts this. Separately, an index
							// above 1 draws two thresholds, so 2 and 3 use the window layout and 0
							// and 1 the single-threshold layout.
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

						// Positionnement mesure actuelle & calcul ref...
						if (Chx_affectation_RL1.Text == Affectation[0])
						{
							// For a channel 1 assignment, the scale runs from
							// Chx_debut_affichage_v1 to Chx_fin_affichage_v1. The needle value
							// comes from the formatted channel text: Maxi puts it at the end, Mini
							// at the start, and any other non-sentinel text is parsed back into a
							// number.
							Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
							Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);

							// Test si Rupt...
							if (Chx_mes_v1_format.Text == "-Rupt-")
							{
								// Open circuit puts the needle past the scale end. Needle x =
								// 139/(Fin_affichage−Debut_affichage) × (Valeur_aiguille−Debut_affichage) + 3 = 142 + 3
								// = 145 px. Example: Debut_affichage = 0 and Fin_affichage = 100 give Valeur_aiguille ≈ 102.16.
								Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
							}
							else
							{
								// Test si Overload Maxi affiché dans le bon sens => fin
								if (Chx_mes_v1_format.Text == "Maxi")
								{
									Valeur_aiguille = Fin_affichage;
								}
								else
								{
									// Test si Overload Mini affiché dans le bon sens => début
									if (Chx_mes_v1_format.Text == "Mini")
									{
										Valeur_aiguille = Debut_affichage;
									}
									else
									{
										Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
									}
								}
							}
						}
						else
						{
							// Channels 2 and 3 follow the same pattern with their own display
							// limits.
							if (Chx_affectation_RL1.Text == Affectation[1])
							{
								Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
								Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);

								// Test si Rupt...
								if (Chx_mes_v2_format.Text == "-Rupt-")
								{
									Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
								}
								else
								{
									// Test si Overload Maxi affiché dans le bon sens => fin
									if (Chx_mes_v2_format.Text == "Maxi")
									{
										Valeur_aiguille = Fin_affichage;
									}
									else
									{
										// Test si Overload Mini affiché dans le bon sens => début
										if (Chx_mes_v2_format.Text == "Mini")
										{
											Valeur_aiguille = Debut_affichage;
										}
										else
										{
											Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
										}
									}
								}
							}
							else
							{
								if (Chx_affectation_RL1.Text == Affectation[2])
								{
									Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v3.Text);
									Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v3.Text);

									// Test si Rupt...
									if (Chx_mes_v3_format.Text == "-Rupt-")
									{
										Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
									}
									else
									{
										// Test si Overload Maxi affiché dans le bon sens => fin
										if (Chx_mes_v3_format.Text == "Maxi")
										{
											Valeur_aiguille = Fin_affichage;
										}
										else
										{
											// Test si Overload Mini affiché dans le bon sens => début
											if (Chx_mes_v3_format.Text == "Mini")
											{
												Valeur_aiguille = Debut_affichage;
											}
											else
											{
												Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
											}
										}
									}
								}
							}
						}

						// Test si fenêtre & 2 seuils, affichage des 2 seuils...
						if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) > 1)
						{
							// The window layout shows the second threshold bar and its label, so
							// the three bars cover the bands below threshold 1, between the
							// thresholds and above threshold 2.
							Bar_upper_AL1.Visible = true;
							Lbl_mes_seuil2_AL1.Visible = true;
							// The scale spans 139 px from Debut_affichage to Fin_affichage. Example: Debut_affichage = 0,
							// Fin_affichage = 100, threshold 25 gives 34.75, truncated to 34, plus 1 = 35 px. If Fin_affichage
							// equals Debut_affichage, the division has no finite result.
							Bar_under_AL1.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - Debut_affichage)) + 1;
							Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
							// The middle band maps the pixels left up to 142 over Fin_affichage − threshold 1,
							// then takes the share up to threshold 2. The bars overlap by one
							// pixel at each join.
							Bar_AL1.Width = (int)(((142 - Bar_AL1.Left) / (Fin_affichage - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL1.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) - 1;
							// Example with Bar_under_AL1.Left = 3, scale 0 to 80 and thresholds 16
							// and 48: the under bar is 28 wide, Bar_AL1.Left is 30, its width is
							// (112 / 64) × 32 − 1 = 55, and Bar_upper_AL1 starts at 84 with width
							// 58, ending at x 142.
							Bar_upper_AL1.Left = Bar_AL1.Left + Bar_AL1.Width - 1;
							Bar_upper_AL1.Width = 142 - Bar_upper_AL1.Left;

							Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
							Lbl_mes_seuil2_AL1.Text = Chx_seuil2_RL1.Text;
							
							// Modification position libellés seuils pour calage...
							if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width)
								Lbl_mes_seuil1_AL1.Left = 3;
							else
								Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width;

							// The first label sits at x 3 when the under bar is narrower than the
							// label, and otherwise is right-aligned to the under bar's width. The
							// second label is right-aligned to the track end when the upper bar is
							// narrower than it, and otherwise starts at the upper bar's left edge.
							if (Bar_upper_AL1.Width < Lbl_mes_seuil2_AL1.Width)
								Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Width + Bar_upper_AL1.Left - Lbl_mes_seuil2_AL1.Width;
							else
								Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Left;
						}
						else
						{
							// With a single threshold, the upper bar is hidden and the middle bar
							// runs from threshold 1 to x 142. In both layouts the needle is then
							// placed with the same 139-pixel mapping plus 3; scale 0 to 50 and a
							// value of 20 give 55.6, truncated to 55, plus 3 = 58.
							Bar_upper_AL1.Visible = false;
							Lbl_mes_seuil2_AL1.Visible = false;

							Bar_under_AL1.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - Debut_affichage)) + 1;
							Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
							Bar_AL1.Width = 142 - Bar_AL1.Left;

							Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
							
							// Modification position libellés seuils pour calage...
							if (Bar_under_AL1.Width < (Lbl_mes_seuil1_AL1.Width / 2))
								Lbl_mes_seuil1_AL1.Left = 3;
							else
							{
								// The single label is centred on the threshold. It moves to x 3
								// when the under bar is under half its width, and is right-aligned
								// to the track end when the middle bar is. Otherwise it sits at
								// the under width minus half its width, so an under bar of 35 and
								// a label of 20 give 25.
								if (Bar_AL1.Width < (Lbl_mes_seuil1_AL1.Width / 2))
									Lbl_mes_seuil1_AL1.Left = Bar_AL1.Width + Bar_AL1.Left - Lbl_mes_seuil1_AL1.Width;
								else
									Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width + (Lbl_mes_seuil1_AL1.Width / 2);
							}
						}

						// Positionnement de l'aiguille mesures...
						Lbl_affect_AL1.Left = (int)((139f / (Fin_affichage - Debut_affichage)) * (Valeur_aiguille - Debut_affichage)) + 3;

						// Mise à jour des alarmes 2, 3 & 4
						if (Nbre_REL > 1)
						{
							// Alarm 2 repeats the alarm 1 steps with the RL2 controls and row 12.
							// The scale and needle values still hold what alarm 1 left until its
							// assignment matches a channel.
							Chx_AL2.Visible = true;
							Lbl_etat_AL2.Visible = true;
							Pnl_mes_AL2.Visible = true;

							// Affichage position état alarme...
							if (Mesures[12, 0] == "64")
							{
								Chx_AL2.Text = "2";
								Chx_AL2.BackColor = Color.Red;
								Btn_AL2_acquit.Visible = false;
							}
							else
							{
								// Test si alarme en état Cross...
								if (Mesures[12, 1] == "2")
								{
									Chx_AL2.Text = "2";
									Chx_AL2.BackColor = Color.RoyalBlue;
									Btn_AL2_acquit.Visible = true;
								}
								else
								{
									Chx_AL2.Text = ".";
									Chx_AL2.BackColor = Color.RoyalBlue;
									Btn_AL2_acquit.Visible = false;
								}
							}

							// Affichage position mode alarme...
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

							// Positionnement mesure actuelle & calcul ref...
							if (Chx_affectation_RL2.Text == Affectation[0])
							{
								Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
								Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);

								// Test si Rupt...
								if (Chx_mes_v1_format.Text == "-Rupt-")
								{
									Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
								}
								else
								{
									// Test si Overload Maxi affiché dans le bon sens => fin
									if (Chx_mes_v1_format.Text == "Maxi")
									{
										Valeur_aiguille = Fin_affichage;
									}
									else
									{
										// Test si Overload Mini affiché dans le bon sens => début
										if (Chx_mes_v1_format.Text == "Mini")
										{
											Valeur_aiguille = Debut_affichage;
										}
										else
										{
											Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
										}
									}
								}
							}
							else
							{
								if (Chx_affectation_RL2.Text == Affectation[1])
								{
									Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
									Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);

									// Test si Rupt...
									if (Chx_mes_v2_format.Text == "-Rupt-")
									{
										Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
									}
									else
									{
										// Test si Overload Maxi affiché dans le bon sens => fin
										if (Chx_mes_v2_format.Text == "Maxi")
										{
											Valeur_aiguille = Fin_affichage;
										}
										else
										{
											// Test si Overload Mini affiché dans le bon sens => début
											if (Chx_mes_v2_format.Text == "Mini")
											{
												Valeur_aiguille = Debut_affichage;
											}
											else
											{
												Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
											}
										}
									}
								}
								else
								{
									if (Chx_affectation_RL2.Text == Affectation[2])
									{
										Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v3.Text);
										Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v3.Text);

										// Test si Rupt...
										if (Chx_mes_v3_format.Text == "-Rupt-")
										{
											Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
										}
										else
										{
											// Test si Overload Maxi affiché dans le bon sens => fin
											if (Chx_mes_v3_format.Text == "Maxi")
											{
												Valeur_aiguille = Fin_affichage;
											}
											else
											{
												// Test si Overload Mini affiché dans le bon sens => début
												if (Chx_mes_v3_format.Text == "Mini")
												{
													Valeur_aiguille = Debut_affichage;
												}
												else
												{
													Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
												}
											}
										}
									}
								}
							}

							// Test si fenêtre & 2 seuils, affichage des 2 seuils...
							if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) > 1)
							{
								Bar_upper_AL2.Visible = true;
								Lbl_mes_seuil2_AL2.Visible = true;
								// Same bar geometry as alarm 1, using the RL2 thresholds and the
								// scale chosen above.
								Bar_under_AL2.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - Debut_affichage)) + 1;
								Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
								Bar_AL2.Width = (int)(((142 - Bar_AL2.Left) / (Fin_affichage - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL2.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) - 1;
								Bar_upper_AL2.Left = Bar_AL2.Left + Bar_AL2.Width - 1;
								Bar_upper_AL2.Width = 142 - Bar_upper_AL2.Left;

								Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
								Lbl_mes_seuil2_AL2.Text = Chx_seuil2_RL2.Text;
								
								// Modification position libellés seuils pour calage...
								if (Bar_under_AL2.Width < Lbl_mes_seuil1_AL2.Width)
									Lbl_mes_seuil1_AL2.Left = 3;
								else
									Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width;

								if (Bar_upper_AL2.Width < Lbl_mes_seuil2_AL2.Width)
									Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Width + Bar_upper_AL2.Left - Lbl_mes_seuil2_AL2.Width;
								else
									Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Left;
							}
							else
							{
								Bar_upper_AL2.Visible = false;
								Lbl_mes_seuil2_AL2.Visible = false;

								Bar_under_AL2.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - Debut_affichage)) + 1;
								Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
								Bar_AL2.Width = 142 - Bar_AL2.Left;

								Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
								
								// Modification position libellés seuils pour calage...
								if (Bar_under_AL2.Width < (Lbl_mes_seuil1_AL2.Width / 2))
									Lbl_mes_seuil1_AL2.Left = 3;
								else
								{
									if (Bar_AL2.Width < (Lbl_mes_seuil1_AL2.Width / 2))
										Lbl_mes_seuil1_AL2.Left = Bar_AL2.Width + Bar_AL2.Left - Lbl_mes_seuil1_AL2.Width;
									else
										Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width + (Lbl_mes_seuil1_AL2.Width / 2);
								}
							}

							// Positionnement de l'aiguille mesures...
							Lbl_affect_AL2.Left = (int)((139f / (Fin_affichage - Debut_affichage)) * (Valeur_aiguille - Debut_affichage)) + 3;
						}
						else
						{
							// With fewer than two relays, the alarm 2 chip, label, panel and
							// acknowledge button are hidden. Alarms 3 and 4 follow the same
							// pattern for counts above 2 and above 3.
							Chx_AL2.Visible = false;
							Lbl_etat_AL2.Visible = false;
							Btn_AL2_acquit.Visible = false;
							Pnl_mes_AL2.Visible = false;
						}

						if (Nbre_REL > 2)
						{
							// Alarm 3 uses row 13 and the RL3 controls, inheriting the scale
							// values of the last block that set them.
							Chx_AL3.Visible = true;
							Lbl_etat_AL3.Visible = true;
							Pnl_mes_AL3.Visible = true;

							// Affichage position état alarme...
							if (Mesures[13, 0] == "32")
							{
								Chx_AL3.Text = "3";
								Chx_AL3.BackColor = Color.Red;
								Btn_AL3_acquit.Visible = false;
							}
							else
							{
								// Test si alarme en état Cross...
								if (Mesures[13, 1] == "4")
								{
									Chx_AL3.Text = "3";
									Chx_AL3.BackColor = Color.RoyalBlue;
									Btn_AL3_acquit.Visible = true;
								}
								else
								{
									Chx_AL3.Text = ".";
									Chx_AL3.BackColor = Color.RoyalBlue;
									Btn_AL3_acquit.Visible = false;
								}
							}

							// Affichage position mode alarme...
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

							// Positionnement mesure actuelle & calcul ref...
							if (Chx_affectation_RL3.Text == Affectation[0])
							{
								Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
								Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);

								// Test si Rupt...
								if (Chx_mes_v1_format.Text == "-Rupt-")
								{
									Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
								}
								else
								{
									// Test si Overload Maxi affiché dans le bon sens => fin
									if (Chx_mes_v1_format.Text == "Maxi")
									{
										Valeur_aiguille = Fin_affichage;
									}
									else
									{
										// Test si Overload Mini affiché dans le bon sens => début
										if (Chx_mes_v1_format.Text == "Mini")
										{
											Valeur_aiguille = Debut_affichage;
										}
										else
										{
											Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
										}
									}
								}
							}
							else
							{
								if (Chx_affectation_RL3.Text == Affectation[1])
								{
									Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
									Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);

									// Test si Rupt...
									if (Chx_mes_v2_format.Text == "-Rupt-")
									{
										Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
									}
									else
									{
										// Test si Overload Maxi affiché dans le bon sens => fin
										if (Chx_mes_v2_format.Text == "Maxi")
										{
											Valeur_aiguille = Fin_affichage;
										}
										else
										{
											// Test si Overload Mini affiché dans le bon sens => début
											if (Chx_mes_v2_format.Text == "Mini")
											{
												Valeur_aiguille = Debut_affichage;
											}
											else
											{
												Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
											}
										}
									}
								}
								else
								{
									if (Chx_affectation_RL3.Text == Affectation[2])
									{
										Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v3.Text);
										Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v3.Text);

										// Test si Rupt...
										if (Chx_mes_v3_format.Text == "-Rupt-")
										{
											Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
										}
										else
										{
											// Test si Overload Maxi affiché dans le bon sens => fin
											if (Chx_mes_v3_format.Text == "Maxi")
											{
												Valeur_aiguille = Fin_affichage;
											}
											else
											{
												// Test si Overload Mini affiché dans le bon sens => début
												if (Chx_mes_v3_format.Text == "Mini")
												{
													Valeur_aiguille = Debut_affichage;
												}
												else
												{
													Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
												}
											}
										}
									}
								}
							}

							// Test si fenêtre & 2 seuils, affichage des 2 seuils...
							if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) > 1)
							{
								Bar_upper_AL3.Visible = true;
								Lbl_mes_seuil2_AL3.Visible = true;
								Bar_under_AL3.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - Debut_affichage)) + 1;
								Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
								Bar_AL3.Width = (int)(((142 - Bar_AL3.Left) / (Fin_affichage - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL3.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) - 1;
								Bar_upper_AL3.Left = Bar_AL3.Left + Bar_AL3.Width - 1;
								Bar_upper_AL3.Width = 142 - Bar_upper_AL3.Left;

								Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
								Lbl_mes_seuil2_AL3.Text = Chx_seuil2_RL3.Text;
								
								// Modification position libellés seuils pour calage...
								if (Bar_under_AL3.Width < Lbl_mes_seuil1_AL3.Width)
									Lbl_mes_seuil1_AL3.Left = 3;
								else
									Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width;

								if (Bar_upper_AL3.Width < Lbl_mes_seuil2_AL3.Width)
									Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Width + Bar_upper_AL3.Left - Lbl_mes_seuil2_AL3.Width;
								else
									Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Left;
							}
							else
							{
								Bar_upper_AL3.Visible = false;
								Lbl_mes_seuil2_AL3.Visible = false;

								Bar_under_AL3.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - Debut_affichage)) + 1;
								Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
								Bar_AL3.Width = 142 - Bar_AL3.Left;

								Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
								
								// Modification position libellés seuils pour calage...
								if (Bar_under_AL3.Width < (Lbl_mes_seuil1_AL3.Width / 2))
									Lbl_mes_seuil1_AL3.Left = 3;
								else
								{
									if (Bar_AL3.Width < (Lbl_mes_seuil1_AL3.Width / 2))
										Lbl_mes_seuil1_AL3.Left = Bar_AL3.Width + Bar_AL3.Left - Lbl_mes_seuil1_AL3.Width;
									else
										Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width + (Lbl_mes_seuil1_AL3.Width / 2);
								}
							}

							// Positionnement de l'aiguille mesures...
							Lbl_affect_AL3.Left = (int)((139f / (Fin_affichage - Debut_affichage)) * (Valeur_aiguille - Debut_affichage)) + 3;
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
							// Alarm 4 uses row 14 and the RL4 controls in the same way.
							Chx_AL4.Visible = true;
							Lbl_etat_AL4.Visible = true;
							Pnl_mes_AL4.Visible = true;

							// Affichage position état alarme...
							if (Mesures[14, 0] == "16")
							{
								Chx_AL4.Text = "4";
								Chx_AL4.BackColor = Color.Red;
								Btn_AL4_acquit.Visible = false;
							}
							else
							{
								// Test si alarme en état Cross...
								if (Mesures[14, 1] == "8")
								{
									Chx_AL4.Text = "4";
									Chx_AL4.BackColor = Color.RoyalBlue;
									Btn_AL4_acquit.Visible = true;
								}
								else
								{
									Chx_AL4.Text = ".";
									Chx_AL4.BackColor = Color.RoyalBlue;
									Btn_AL4_acquit.Visible = false;
								}
							}

							// Affichage position mode alarme...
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

							// Positionnement mesure actuelle & calcul ref...
							if (Chx_affectation_RL4.Text == Affectation[0])
							{
								Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
								Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);

								// Test si Rupt...
								if (Chx_mes_v1_format.Text == "-Rupt-")
								{
									Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
								}
								else
								{
									// Test si Overload Maxi affiché dans le bon sens => fin
									if (Chx_mes_v1_format.Text == "Maxi")
									{
										Valeur_aiguille = Fin_affichage;
									}
									else
									{
										// Test si Overload Mini affiché dans le bon sens => début
										if (Chx_mes_v1_format.Text == "Mini")
										{
											Valeur_aiguille = Debut_affichage;
										}
										else
										{
											Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
										}
									}
								}
							}
							else
							{
								if (Chx_affectation_RL4.Text == Affectation[1])
								{
									Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text);
									Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text);

									// Test si Rupt...
									if (Chx_mes_v2_format.Text == "-Rupt-")
									{
										Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
									}
									else
									{
										// Test si Overload Maxi affiché dans le bon sens => fin
										if (Chx_mes_v2_format.Text == "Maxi")
										{
											Valeur_aiguille = Fin_affichage;
										}
										else
										{
											// Test si Overload Mini affiché dans le bon sens => début
											if (Chx_mes_v2_format.Text == "Mini")
											{
												Valeur_aiguille = Debut_affichage;
											}
											else
											{
												Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v2_format.Text);
											}
										}
									}
								}
								else
								{
									if (Chx_affectation_RL4.Text == Affectation[2])
									{
										Debut_affichage = Fcts.Decompose_en_float(Chx_debut_affichage_v3.Text);
										Fin_affichage = Fcts.Decompose_en_float(Chx_fin_affichage_v3.Text);

										// Test si Rupt...
										if (Chx_mes_v3_format.Text == "-Rupt-")
										{
											Valeur_aiguille = ((142f * (Fin_affichage - Debut_affichage)) / 139f) + Debut_affichage;
										}
										else
										{
											// Test si Overload Maxi affiché dans le bon sens => fin
											if (Chx_mes_v3_format.Text == "Maxi")
											{
												Valeur_aiguille = Fin_affichage;
											}
											else
											{
												// Test si Overload Mini affiché dans le bon sens => début
												if (Chx_mes_v3_format.Text == "Mini")
												{
													Valeur_aiguille = Debut_affichage;
												}
												else
												{
													Valeur_aiguille = Fcts.Decompose_en_float(Chx_mes_v3_format.Text);
												}
											}
										}
									}
								}
							}

							// Test si fenêtre & 2 seuils, affichage des 2 seuils...
							if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) > 1)
							{
								Bar_upper_AL4.Visible = true;
								Lbl_mes_seuil2_AL4.Visible = true;
								Bar_under_AL4.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - Debut_affichage)) + 1;
								Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
								Bar_AL4.Width = (int)(((142 - Bar_AL4.Left) / (Fin_affichage - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) * (Fcts.Decompose_en_float(Chx_seuil2_RL4.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) - 1;
								Bar_upper_AL4.Left = Bar_AL4.Left + Bar_AL4.Width - 1;
								Bar_upper_AL4.Width = 142 - Bar_upper_AL4.Left;

								Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
								Lbl_mes_seuil2_AL4.Text = Chx_seuil2_RL4.Text;

								// Modification position libellés seuils pour calage...
								if (Bar_under_AL4.Width < Lbl_mes_seuil1_AL4.Width)
									Lbl_mes_seuil1_AL4.Left = 3;
								else
									Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width;

								if (Bar_upper_AL4.Width < Lbl_mes_seuil2_AL4.Width)
									Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Width + Bar_upper_AL4.Left - Lbl_mes_seuil2_AL4.Width;
								else
									Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Left;
							}
							else
							{
								Bar_upper_AL4.Visible = false;
								Lbl_mes_seuil2_AL4.Visible = false;

								Bar_under_AL4.Width = (int)((139f / (Fin_affichage - Debut_affichage)) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - Debut_affichage)) + 1;
								Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
								Bar_AL4.Width = 142 - Bar_AL4.Left;

								Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
								
								// Modification position libellés seuils pour calage...
								if (Bar_under_AL4.Width < (Lbl_mes_seuil1_AL4.Width / 2))
									Lbl_mes_seuil1_AL4.Left = 3;
								else
								{
									if (Bar_AL4.Width < (Lbl_mes_seuil1_AL4.Width / 2))
										Lbl_mes_seuil1_AL4.Left = Bar_AL4.Width + Bar_AL4.Left - Lbl_mes_seuil1_AL4.Width;
									else
										Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width + (Lbl_mes_seuil1_AL4.Width / 2);
								}
							}

							// Positionnement de l'aiguille mesures...
							Lbl_affect_AL4.Left = (int)((139f / (Fin_affichage - Debut_affichage)) * (Valeur_aiguille - Debut_affichage)) + 3;
						}
						else
						{
							Chx_AL4.Visible = false;
							Lbl_etat_AL4.Visible = false;
							Btn_AL4_acquit.Visible = false;
							Pnl_mes_AL4.Visible = false;
						}
					}

					// Spécifique EOLIS 0040T0 => fait afficher ttes les alarmes !
					if (Chx_designation.Text == "EOLIS 0040T0")
					{
						// Coming after the relay checks, this shows all four alarm chips and the
						// label for this designation whatever Nbre_REL decided. Only the chips and
						// the label are forced, not the panels or buttons.
						Chx_AL1.Visible = true;
						Chx_AL2.Visible = true;
						Chx_AL3.Visible = true;
						Chx_AL4.Visible = true;
						Lbl_alarmes.Visible = true;
					}

					// Test si pas d'alarmes...
					if (!Btn_AL1_acquit.Visible && !Btn_AL2_acquit.Visible
						&& !Btn_AL3_acquit.Visible && !Btn_AL4_acquit.Visible)
					{
						// Btn_AL_acquit is hidden only when none of the four per-alarm acknowledge
						// buttons ended up visible.
						Btn_AL_acquit.Visible = false;
					}
					
					// Récupération des valeurs minimale & maximales min & max...
					switch (Page_mesure)
					{
						// Page_mesure selects which two channels fill the secondary readout slots,
						// and case 0 shows channels 2 and 3. A value outside 0 to 5 leaves both
						// slots as they were.
						case 0:
							Lbl_mes_mini_1.Text = "Voie 2";
							Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;

							Lbl_mes_mini_2.Text = "Voie 3";
							Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
							break;
						// Simulation codes 2 and 6 put channel 1 in the first slot instead of
						// channel 2.
						case 1:
							// Test si format voie = RMS => Voie 2 au lieu de 1
							if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "6")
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
							// Case 4 shows the two channels not assigned to SA1, read from the
							// label set in the SA block. A label matching none of the three leaves
							// both slots unchanged.
							if (Lbl_mes_SA1.Text == "Voie 1")
							{
								Lbl_mes_mini_1.Text = "Voie 2";
								Lbl_mes_mini_2.Text = "Voie 3";
								Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;
								Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
							}
							else
							{
								if (Lbl_mes_SA1.Text == "Voie 2")
								{
									Lbl_mes_mini_1.Text = "Voie 1";
									Lbl_mes_mini_2.Text = "Voie 3";
									Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
									Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
								}
								else
								{
									if (Lbl_mes_SA1.Text == "Voie 3")
									{
										Lbl_mes_mini_1.Text = "Voie 1";
										Lbl_mes_mini_2.Text = "Voie 2";
										Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
										Chx_mes_mini_2.Text = Chx_mes_v2_format.Text;
									}
								}
							}
							break;
						// Case 5 is the value set at the top of the method before calling
						// Btn_page_mesure_suiv_Click. It keeps the channels already named by the
						// slot labels and only refreshes their texts.
						case 5:
							// Mise à jour de la mesure affichée en 1
							if (Lbl_mes_mini_1.Text == "Voie 1")
								Chx_mes_mini_1.Text = Chx_mes_v1_format.Text;
							if (Lbl_mes_mini_1.Text == "Voie 2")
								Chx_mes_mini_1.Text = Chx_mes_v2_format.Text;
							if (Lbl_mes_mini_1.Text == "Voie 3")
								Chx_mes_mini_1.Text = Chx_mes_v3_format.Text;

							// Mise à jour de la mesure affichée en 2
							if (Lbl_mes_mini_2.Text == "Voie 1")
								Chx_mes_mini_2.Text = Chx_mes_v1_format.Text;
							if (Lbl_mes_mini_2.Text == "Voie 2")
								Chx_mes_mini_2.Text = Chx_mes_v2_format.Text;
							if (Lbl_mes_mini_2.Text == "Voie 3")
								Chx_mes_mini_2.Text = Chx_mes_v3_format.Text;
							break;
					}
				}
			}
			catch
			{
			}
		}
    }
}
