/*
 * Refreshes the RL1 and RL2 setting panels of the WKT form and, in the same pass, sends their
 * current values as text lines to Compil_print. For each block, a numeric code held in a hidden
 * text box is decoded into a Utilisation choice and two LC texts. That choice decides which
 * controls show: the full seuil/hyst/tempo set, the manual-state pair, or nothing. In the full
 * set, rows of Affectation_settings chosen by the Affectation entry are read as strings of '0'/'1'
 * flags; when the current Virgule or Exposant choice is flagged '0', Mise_a_jour_Online is called
 * to replace it. The RL2 block is processed only when Nbre_REL exceeds 1, and its panel is then
 * placed below the RL1 panel.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SETLINE
{
	public partial class WKT : System.Windows.Forms.Form
	{
		/// <summary>
		/// Works in a fixed order for each block: print the header and the Utilisation line, decode
		/// the code box, set visibility for the decoded choice, and print each remaining row. The
		/// RL2 block copies the RL1 logic control for control, except that its Compil_print calls
		/// pass 1 instead of 0.
		/// </summary>
		public void Mise_a_jour_RL()
		{
			// With Nbre_REL at 0 or below, the method returns at once and leaves every control and
			// the print output unchanged.
			if ( Nbre_REL > 0 )
			{
				Compil_print("",false,"false",0,0);
				Compil_print("",false,"ligne",0,0);
				// Ligne_print[0] is read right after the Compil_print call with "ligne". The byte
				// is kept so it can be passed as the last argument of the RL2 header call further
				// down.
				byte couleur = Ligne_print[0];
				// The RL1 header is the only RL1 call that passes "true" as the third argument.
				// Every other RL1 line passes "false".
				Compil_print(Lbl_RL1.Text,false,"true",0,0);
				Compil_print("",false,"false",0,0);
	
				// This prints the Utilisation text as it stands before the decode just below
				// rewrites it from the code box.
				Compil_print(Lbl_utilisation_RL1.Text + " : " + Chx_utilisation_RL1.Text,false,"false",0,0);
	
				// The code box holds a decimal byte whose bits are split apart. The low three bits
				// index Utilisation, bit 4 picks the LC text for seuil1 and bit 5 picks the one
				// for seuil2. Example: text "49" is 0x31, so 0x31&0x07 = 1 gives Utilisation[1],
				// and bits 4 and 5 are both set, giving LC[1] twice. Text that is not a number in
				// 0..255 makes Convert.ToByte throw.
				Chx_utilisation_RL1.Text = Utilisation[Convert.ToByte(Chx_utilisation_tt_RL1.Text)&0x07];
				Chx_LC_seuil1_RL1.Text = LC[(Convert.ToByte(Chx_utilisation_tt_RL1.Text)&0x10)>>4];
				Chx_LC_seuil2_RL1.Text = LC[(Convert.ToByte(Chx_utilisation_tt_RL1.Text)&0x20)>>5];

				// Utilisation[0] selects the full settings view. The manual-state pair is hidden
				// and the Affectation row is forced visible, whether or not it is enabled.
				if ( Chx_utilisation_RL1.Text == Utilisation[0])
				{
					Lbl_etat_manuel_RL1.Visible = false;
					Chx_etat_manuel_RL1.Visible = false;

					Lbl_affectation_RL1.Visible = true;
					Chx_affectation_RL1.Visible = true;

					Compil_print(Lbl_affectation_RL1.Text + " : " + Chx_affectation_RL1.Text,false,"false",0,0);

					// Any Affectation entry other than the first opens the detailed rows.
					// Affectation[0] falls to the branch that hides them all.
					if (Chx_affectation_RL1.Text != Affectation[0])
					{
						// Each of these controls takes Visible from its own Enabled flag. A
						// control disabled elsewhere therefore stays hidden even on this path.
						Lbl_mode_RL1.Visible = Lbl_mode_RL1.Enabled;
						Lbl_seuil1_RL1.Visible = Lbl_seuil1_RL1.Enabled;
						Lbl_hysteresis_RL1.Visible = Lbl_hysteresis_RL1.Enabled;
						Lbl_tempos_RL1.Visible = Lbl_tempos_RL1.Enabled;
						Lbl_unite_tempos_RL1.Visible = Lbl_unite_tempos_RL1.Enabled;
						Slash_tempos_RL1.Visible = Slash_tempos_RL1.Enabled;
		
						Chx_affectation_RL1.Visible = Chx_affectation_RL1.Enabled;
						Chx_mode_RL1.Visible = Chx_mode_RL1.Enabled;
						Chx_virgule_seuil1_RL1.Visible = Chx_virgule_seuil1_RL1.Enabled;
						Chx_valeur_seuil1_RL1.Visible = Chx_valeur_seuil1_RL1.Enabled;
						Chx_valeur_seuil1_RL1_pct.Visible = Chx_valeur_seuil1_RL1_pct.Enabled;
						Lbl_unit_seuil1_RL1_pct.Visible = Lbl_unit_seuil1_RL1_pct.Enabled;
						Chx_virgule_hyst_RL1.Visible = Chx_virgule_hyst_RL1.Enabled;
						Chx_valeur_hyst_RL1.Visible = Chx_valeur_hyst_RL1.Enabled;
						Chx_valeur_hyst_RL1_pct.Visible = Chx_valeur_hyst_RL1_pct.Enabled;
						Lbl_unit_hyst_RL1_pct.Visible = Lbl_unit_hyst_RL1_pct.Enabled;
						Chx_expo_hyst_RL1.Visible = Chx_expo_hyst_RL1.Enabled;
						Chx_hysteresis_RL1.Visible = Chx_hysteresis_RL1.Enabled;
						Chx_tempo1_RL1.Visible = Chx_tempo1_RL1.Enabled;
						Chx_tempo2_RL1.Visible = Chx_tempo2_RL1.Enabled;

						// The mode line is printed before any seuil line, so the output order is
						// header, Utilisation, Affectation, mode, seuil1, seuil2, hyst, tempos.
						Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text,false,"false",0,0);

						// Column 3 of the Affectation_settings row is a flag string indexed by
						// Virgule position. Here the character at the current seuil1 Virgule
						// choice is tested, and "0" means that choice is not allowed for this
						// Affectation.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text,Virgule),1) == "0")
						{
							// Only the first four flag characters are scanned. Every '1' found
							// triggers a call, in ascending order. Example: with column 3 "0110"
							// and the current choice at index 0, Mise_a_jour_Online runs with
							// Virgule[1] and then with Virgule[2].
							for (int i = 0;i<4;++i)
							{
								if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(i,1) == "1" )
								{
									Mise_a_jour_Online(Chx_virgule_seuil1_RL1,Virgule[i]);
								}
							}
						}
	
						// Keeps only the first character of the exponent text and appends column 5
						// of the selected row, so the suffix always matches the current
						// Affectation. An empty exponent text makes Substring throw here.
						Chx_expo_seuil1_RL1.Text = (Chx_expo_seuil1_RL1.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5];

						// Column 2 is a flag string indexed by the position of that first
						// character in Exposant. Example: if the character is Exposant[2] and
						// column 2 reads "1101", position 2 is '0', so the box is reset to
						// Exposant[0] followed by the column-5 suffix.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL1.Text.Substring(0,1),Exposant),1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_seuil1_RL1,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5]);
						}

						// The value text is rebuilt through Fcts.Replace_valeur_num from the index
						// of the Virgule choice. The call comes after the Virgule check so that it
						// reads the choice as left by that step.
						Chx_valeur_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL1.Text,Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text,Virgule),0);

						// seuil2 goes through the same Virgule, Exposant and value steps as
						// seuil1. It is processed even when the mode will later hide its row.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text,Virgule),1) == "0")
						{
							for (int i = 0;i<4;++i)
							{
								if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(i,1) == "1" )
								{
									Mise_a_jour_Online(Chx_virgule_seuil2_RL1,Virgule[i]);
								}
							}
						}
	
						Chx_expo_seuil2_RL1.Text = (Chx_expo_seuil2_RL1.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5];

						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL1.Text.Substring(0,1),Exposant),1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_seuil2_RL1,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5]);
						}

						Chx_valeur_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL1.Text,Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text,Virgule),0);

						// Affectation indices 17 to 20 inclusive take the LC path: the exponent
						// boxes are hidden and each seuil prints its value followed by the LC
						// text. Index 16 or 21 takes the exponent path below.
						if (Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation) > 16 && Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation)< 21)
						{
							Chx_expo_seuil1_RL1.Visible = false;
							Chx_expo_seuil2_RL1.Visible = false;
							Chx_LC_seuil1_RL1.Visible = Chx_LC_seuil1_RL1.Enabled;

							// On this path the seuil1 line uses the plain value box, even when
							// that box is hidden and only the _pct box shows.
							Compil_print(Lbl_seuil1_RL1.Text + " : " + Chx_valeur_seuil1_RL1.Text + " " + Chx_LC_seuil1_RL1.Text,false,"false",0,0);

							// Only modes Mode_RL[2] and Mode_RL[3] use seuil2. The same test
							// recurs below to print it and to show its row.
							if ( Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3] )
							{
								Chx_LC_seuil2_RL1.Visible = Chx_LC_seuil2_RL1.Enabled;

								Compil_print(Lbl_seuil2_RL1.Text + " : " + Chx_valeur_seuil2_RL1.Text + " " + Chx_LC_seuil2_RL1.Text,false,"false",0,0);
							}
						}
						else
						{
							// This is the exponent path, for every Affectation index outside
							// 17..20.
							Chx_expo_seuil1_RL1.Visible = Chx_expo_seuil1_RL1.Enabled;
							string a;
							// Which value box is visible was just set from Enabled. If the plain
							// box shows, the line uses value plus exponent; otherwise it uses the
							// _pct value and its unit label.
							if ( Chx_valeur_seuil1_RL1.Visible )
							{
								a = Chx_valeur_seuil1_RL1.Text + " " + Chx_expo_seuil1_RL1.Text ;
							}
							else
							{
								a = Chx_valeur_seuil1_RL1_pct.Text + " " + Lbl_unit_seuil1_RL1_pct.Text ;
							}

							Compil_print(Lbl_seuil1_RL1.Text + " : " + a,false,"false",0,0);

							// seuil2 is printed with the same rule as seuil1, but only for the two
							// modes that use it.
							if ( Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3] )
							{
								Chx_expo_seuil2_RL1.Visible = Chx_expo_seuil2_RL1.Enabled;

								if ( Chx_valeur_seuil2_RL1.Visible )
								{
									a = Chx_valeur_seuil2_RL1.Text + " " + Chx_expo_seuil2_RL1.Text ;
								}
								else
								{
									a = Chx_valeur_seuil2_RL1_pct.Text + " " + Lbl_unit_seuil2_RL1_pct.Text ;
								}

								Compil_print(Lbl_seuil2_RL1.Text + " : " + a,false,"false",0,0);
							}

							// Hiding both LC boxes here means each seuil shows either an LC box or
							// an exponent box, never both.
							Chx_LC_seuil1_RL1.Visible = false;
							Chx_LC_seuil2_RL1.Visible = false;
						}

						// seuil2's label, Virgule and value boxes follow the mode, taking Visible
						// from Enabled. In the other modes every seuil2 control is hidden,
						// including the exponent and LC boxes set in the branch above.
						if ( Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3] )
						{
							Lbl_seuil2_RL1.Visible = Lbl_seuil2_RL1.Enabled;
							Chx_virgule_seuil2_RL1.Visible = Chx_virgule_seuil2_RL1.Enabled;
							Chx_valeur_seuil2_RL1.Visible = Chx_valeur_seuil2_RL1.Enabled;
							Chx_valeur_seuil2_RL1_pct.Visible = Chx_valeur_seuil2_RL1_pct.Enabled;
							Lbl_unit_seuil2_RL1_pct.Visible = Lbl_unit_seuil2_RL1_pct.Enabled;
						}
						else
						{
							Lbl_seuil2_RL1.Visible = false;
							Chx_virgule_seuil2_RL1.Visible = false;
							Chx_valeur_seuil2_RL1.Visible = false;
							Chx_valeur_seuil2_RL1_pct.Visible = false;
							Chx_expo_seuil2_RL1.Visible = false;
							Chx_LC_seuil2_RL1.Visible = false;
							Lbl_unit_seuil2_RL1_pct.Visible = false;
						}

						// The hyst Virgule choice is checked against the same column-3 flags as
						// the seuils, with the same replacement loop over the first four
						// positions.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL1.Text,Virgule),1) == "0")
						{
							for (int i = 0;i<4;++i)
							{
								if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(i,1) == "1" )
								{
									Mise_a_jour_Online(Chx_virgule_hyst_RL1,Virgule[i]);
								}
							}
						}
	
						// The hyst exponent gets the same suffix rebuild and column-2 check as the
						// seuil exponents.
						Chx_expo_hyst_RL1.Text = (Chx_expo_hyst_RL1.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5];

						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL1.Text.Substring(0,1),Exposant),1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_hyst_RL1,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5]);
						}

						// The hyst value is rebuilt after its Virgule check, for the same reason
						// as the seuil values.
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text,Fcts.Recup_index(Chx_virgule_hyst_RL1.Text,Virgule),0);

						// Like the seuils, the hyst line prints value plus exponent when the plain
						// box is visible, and the _pct value with its unit label otherwise.
						string texte_hyst;
						if ( Chx_valeur_hyst_RL1.Visible )
						{
							texte_hyst = Chx_valeur_hyst_RL1.Text + " " + Chx_expo_hyst_RL1.Text ;
						}
						else
						{
							texte_hyst = Chx_valeur_hyst_RL1_pct.Text + " " + Lbl_unit_hyst_RL1_pct.Text ;
						}

						Compil_print(Lbl_hysteresis_RL1.Text + " : " + texte_hyst,false,"false",0,0);

						// Both tempo values go on one line, separated by " / ". The unit label is
						// not included.
						Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text,false,"false",0,0);
					}
					else
					{
						// With Affectation[0], only the Utilisation and Affectation rows stay on
						// screen and nothing further is printed for RL1.
						Lbl_mode_RL1.Visible = false;
						Lbl_seuil1_RL1.Visible = false;
						Lbl_seuil2_RL1.Visible = false;
						Lbl_hysteresis_RL1.Visible = false;
						Lbl_tempos_RL1.Visible = false;
						Lbl_unite_tempos_RL1.Visible = false;
						Slash_tempos_RL1.Visible = false;

						Chx_mode_RL1.Visible = false;
						Chx_virgule_seuil1_RL1.Visible = false;
						Chx_virgule_seuil2_RL1.Visible = false;
						Chx_virgule_hyst_RL1.Visible = false;
						Chx_valeur_seuil1_RL1.Visible = false;
						Chx_valeur_seuil1_RL1_pct.Visible = false;
						Lbl_unit_seuil1_RL1_pct.Visible = false;
						Chx_valeur_seuil2_RL1.Visible = false;
						Chx_valeur_seuil2_RL1_pct.Visible = false;
						Lbl_unit_seuil2_RL1_pct.Visible = false;
						Chx_valeur_hyst_RL1.Visible = false;
						Chx_valeur_hyst_RL1_pct.Visible = false;
						Lbl_unit_hyst_RL1_pct.Visible = false;
						Chx_expo_seuil1_RL1.Visible = false;
						Chx_expo_seuil2_RL1.Visible = false;
						Chx_expo_hyst_RL1.Visible = false;
						Chx_hysteresis_RL1.Visible = false;
						Chx_tempo1_RL1.Visible = false;
						Chx_tempo2_RL1.Visible = false;
						Chx_LC_seuil1_RL1.Visible = false;
						Chx_LC_seuil1_RL2.Visible = false;
						Chx_LC_seuil2_RL1.Visible = false;
						Chx_LC_seuil2_RL2.Visible = false;
					}
				}
				else if ( Chx_utilisation_RL1.Text == Utilisation[1])
				{
					// Utilisation[1] hides every Affectation and setting control and shows only
					// the manual-state pair. Its value is printed as the last RL1 line.
					Lbl_affectation_RL1.Visible = false;
					Lbl_mode_RL1.Visible = false;
					Lbl_seuil1_RL1.Visible = false;
					Lbl_seuil2_RL1.Visible = false;
					Lbl_hysteresis_RL1.Visible = false;
					Lbl_tempos_RL1.Visible = false;
					Lbl_unite_tempos_RL1.Visible = false;
					Slash_tempos_RL1.Visible = false;

					Chx_affectation_RL1.Visible = false;
					Chx_mode_RL1.Visible = false;
					Chx_virgule_seuil1_RL1.Visible = false;
					Chx_virgule_seuil2_RL1.Visible = false;
					Chx_virgule_hyst_RL1.Visible = false;
					Chx_valeur_seuil1_RL1.Visible = false;
					Chx_valeur_seuil1_RL1_pct.Visible = false;
					Lbl_unit_seuil1_RL1_pct.Visible = false;
					Chx_valeur_seuil2_RL1.Visible = false;
					Chx_valeur_seuil2_RL1_pct.Visible = false;
					Lbl_unit_seuil2_RL1_pct.Visible = false;
					Chx_valeur_hyst_RL1.Visible = false;
					Chx_valeur_hyst_RL1_pct.Visible = false;
					Lbl_unit_hyst_RL1_pct.Visible = false;
					Chx_expo_seuil1_RL1.Visible = false;
					Chx_expo_seuil2_RL1.Visible = false;
					Chx_expo_hyst_RL1.Visible = false;
					Chx_hysteresis_RL1.Visible = false;
					Chx_tempo1_RL1.Visible = false;
					Chx_tempo2_RL1.Visible = false;
					Chx_LC_seuil1_RL1.Visible = false;
					Chx_LC_seuil1_RL2.Visible = false;
					Chx_LC_seuil2_RL1.Visible = false;
					Chx_LC_seuil2_RL2.Visible = false;

					Lbl_etat_manuel_RL1.Visible = true;
					Chx_etat_manuel_RL1.Visible = true;

					Compil_print(Lbl_etat_manuel_RL1.Text + " : " + Chx_etat_manuel_RL1.Text,false,"false",0,0);
				}
				else
				{
					// Any decoded text matching neither of the first two entries hides the whole
					// block, the manual-state pair included. Example: a code whose low three bits
					// give 2 ends here, assuming the Utilisation entries differ. Only the header
					// and the Utilisation line get printed.
					Lbl_affectation_RL1.Visible = false;
					Lbl_mode_RL1.Visible = false;
					Lbl_seuil1_RL1.Visible = false;
					Lbl_seuil2_RL1.Visible = false;
					Lbl_hysteresis_RL1.Visible = false;
					Lbl_tempos_RL1.Visible = false;
					Lbl_unite_tempos_RL1.Visible = false;
					Slash_tempos_RL1.Visible = false;

					Chx_affectation_RL1.Visible = false;
					Chx_mode_RL1.Visible = false;
					Chx_virgule_seuil1_RL1.Visible = false;
					Chx_virgule_seuil2_RL1.Visible = false;
					Chx_virgule_hyst_RL1.Visible = false;
					Chx_valeur_seuil1_RL1.Visible = false;
					Chx_valeur_seuil1_RL1_pct.Visible = false;
					Lbl_unit_seuil1_RL1_pct.Visible = false;
					Chx_valeur_seuil2_RL1.Visible = false;
					Chx_valeur_seuil2_RL1_pct.Visible = false;
					Lbl_unit_seuil2_RL1_pct.Visible = false;
					Chx_valeur_hyst_RL1.Visible = false;
					Chx_valeur_hyst_RL1_pct.Visible = false;
					Lbl_unit_hyst_RL1_pct.Visible = false;
					Chx_expo_seuil1_RL1.Visible = false;
					Chx_expo_seuil2_RL1.Visible = false;
					Chx_expo_hyst_RL1.Visible = false;
					Chx_hysteresis_RL1.Visible = false;
					Chx_tempo1_RL1.Visible = false;
					Chx_tempo2_RL1.Visible = false;
					Chx_LC_seuil1_RL1.Visible = false;
					Chx_LC_seuil1_RL2.Visible = false;
					Chx_LC_seuil2_RL1.Visible = false;
					Chx_LC_seuil2_RL2.Visible = false;

					Lbl_etat_manuel_RL1.Visible = false;
					Chx_etat_manuel_RL1.Visible = false;
				}

				// RL2 is handled only when Nbre_REL is at least 2.
				if (Nbre_REL > 1)
				{
					// The RL2 header passes the couleur byte kept from the RL1 "ligne" step. All
					// RL2 lines pass 1 as the fourth argument, where RL1 lines pass 0.
					Compil_print(Lbl_RL2.Text,false,"true",1,couleur);
					Compil_print("",false,"false",1,0);
		
					// As for RL1, the printed Utilisation text comes before the decode that
					// refreshes it.
					Compil_print(Lbl_utilisation_RL2.Text + " : " + Chx_utilisation_RL2.Text,false,"false",1,0);

					// This uses the same bit layout as RL1. Example: text "18" is 0x12, which
					// gives Utilisation[2], LC[1] for seuil1 and LC[0] for seuil2.
					Chx_utilisation_RL2.Text = Utilisation[Convert.ToByte(Chx_utilisation_tt_RL2.Text)&0x07];
					Chx_LC_seuil1_RL2.Text = LC[(Convert.ToByte(Chx_utilisation_tt_RL2.Text)&0x10)>>4];
					Chx_LC_seuil2_RL2.Text = LC[(Convert.ToByte(Chx_utilisation_tt_RL2.Text)&0x20)>>5];
	
					if ( Chx_utilisation_RL2.Text == Utilisation[0])
					{
						Lbl_etat_manuel_RL2.Visible = false;
						Chx_etat_manuel_RL2.Visible = false;

						Lbl_affectation_RL2.Visible = true;
						Chx_affectation_RL2.Visible = true;

						Compil_print(Lbl_affectation_RL2.Text + " : " + Chx_affectation_RL2.Text,false,"false",1,0);

						if (Chx_affectation_RL2.Text != Affectation[0])
						{
							// Unlike RL1, this path also sets Lbl_affectation_RL2.Visible from
							// Enabled, replacing the true value set just above.
							Lbl_affectation_RL2.Visible = Lbl_affectation_RL2.Enabled;
							Lbl_mode_RL2.Visible = Lbl_mode_RL2.Enabled;
							Lbl_seuil1_RL2.Visible = Lbl_seuil1_RL2.Enabled;
							Lbl_hysteresis_RL2.Visible = Lbl_hysteresis_RL2.Enabled;
							Lbl_tempos_RL2.Visible = Lbl_tempos_RL2.Enabled;
							Lbl_unite_tempos_RL2.Visible = Lbl_unite_tempos_RL2.Enabled;
							Slash_tempos_RL2.Visible = Slash_tempos_RL2.Enabled;
			
							Chx_affectation_RL2.Visible = Chx_affectation_RL2.Enabled;
							Chx_mode_RL2.Visible = Chx_mode_RL2.Enabled;
							Chx_virgule_seuil1_RL2.Visible = Chx_virgule_seuil1_RL2.Enabled;
							Chx_valeur_seuil1_RL2.Visible = Chx_valeur_seuil1_RL2.Enabled;
							Chx_valeur_seuil1_RL2_pct.Visible = Chx_valeur_seuil1_RL2_pct.Enabled;
							Lbl_unit_seuil1_RL2_pct.Visible = Lbl_unit_seuil1_RL2_pct.Enabled;
							Chx_virgule_hyst_RL2.Visible = Chx_virgule_hyst_RL2.Enabled;
							Chx_valeur_hyst_RL2.Visible = Chx_valeur_hyst_RL2.Enabled;
							Chx_valeur_hyst_RL2_pct.Visible = Chx_valeur_hyst_RL2_pct.Enabled;
							Lbl_unit_hyst_RL2_pct.Visible = Lbl_unit_hyst_RL2_pct.Enabled;
							Chx_expo_hyst_RL2.Visible = Chx_expo_hyst_RL2.Enabled;
							Chx_hysteresis_RL2.Visible = Chx_hysteresis_RL2.Enabled;
							Chx_tempo1_RL2.Visible = Chx_tempo1_RL2.Enabled;
							Chx_tempo2_RL2.Visible = Chx_tempo2_RL2.Enabled;

							Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text,false,"false",1,0);

							// From here on, the Virgule, Exposant and value steps repeat the RL1
							// sequence on the RL2 controls, reading the row selected by
							// Chx_affectation_RL2.
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text,Virgule),1) == "0")
							{
								for (int i = 0;i<4;++i)
								{
									if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(i,1) == "1" )
									{
										Mise_a_jour_Online(Chx_virgule_seuil1_RL2,Virgule[i]);
									}
								}
							}
		
							// The same suffix rebuild is used, so an empty seuil1 exponent text
							// throws here too.
							Chx_expo_seuil1_RL2.Text = (Chx_expo_seuil1_RL2.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5];

							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL2.Text.Substring(0,1),Exposant),1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_seuil1_RL2,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5]);
							}

							Chx_valeur_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL2.Text,Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text,Virgule),0);

							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text,Virgule),1) == "0")
							{
								for (int i = 0;i<4;++i)
								{
									if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(i,1) == "1" )
									{
										Mise_a_jour_Online(Chx_virgule_seuil2_RL2,Virgule[i]);
									}
								}
							}
		
							Chx_expo_seuil2_RL2.Text = (Chx_expo_seuil2_RL2.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5];

							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL2.Text.Substring(0,1),Exposant),1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_seuil2_RL2,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5]);
							}

							Chx_valeur_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL2.Text,Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text,Virgule),0);

							// RL2 applies the same 17..20 index window as RL1 to choose between LC
							// and exponent display.
							if (Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation) > 16 && Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation)<21)
							{
								Chx_expo_seuil1_RL2.Visible = false;
								Chx_expo_seuil2_RL2.Visible = false;
								Chx_LC_seuil1_RL2.Visible = Chx_LC_seuil1_RL2.Enabled;

								Compil_print(Lbl_seuil1_RL2.Text + " : " + Chx_valeur_seuil1_RL2.Text + " " + Chx_LC_seuil1_RL2.Text,false,"false",1,0);

								if ( Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3] )
								{
									Chx_LC_seuil2_RL2.Visible = Chx_LC_seuil2_RL2.Enabled;

									Compil_print(Lbl_seuil2_RL2.Text + " : " + Chx_valeur_seuil2_RL2.Text + " " + Chx_LC_seuil2_RL2.Text,false,"false",1,0);
								}
							}
							else
							{
								Chx_expo_seuil1_RL2.Visible = Chx_expo_seuil1_RL2.Enabled;
								string a;
								if ( Chx_valeur_seuil1_RL2.Visible )
								{
									a = Chx_valeur_seuil1_RL2.Text + " " + Chx_expo_seuil1_RL2.Text ;
								}
								else
								{
									a = Chx_valeur_seuil1_RL2_pct.Text + " " + Lbl_unit_seuil1_RL2_pct.Text ;
								}

								Compil_print(Lbl_seuil1_RL2.Text + " : " + a,false,"false",1,0);

								if ( Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3] )
								{
									Chx_expo_seuil2_RL2.Visible = Chx_expo_seuil2_RL2.Enabled;

									if ( Chx_valeur_seuil2_RL2.Visible )
									{
										a = Chx_valeur_seuil2_RL2.Text + " " + Chx_expo_seuil2_RL2.Text ;
									}
									else
									{
										a = Chx_valeur_seuil2_RL2_pct.Text + " " + Lbl_unit_seuil2_RL2_pct.Text ;
									}

									Compil_print(Lbl_seuil2_RL2.Text + " : " + a,false,"false",1,0);
								}

								Chx_LC_seuil1_RL2.Visible = false;
								Chx_LC_seuil2_RL2.Visible = false;
							}

							// As for RL1, the seuil2 row follows the mode, and the other modes
							// hide every seuil2 control.
							if ( Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3] )
							{
								Lbl_seuil2_RL2.Visible = Lbl_seuil2_RL2.Enabled;
								Chx_virgule_seuil2_RL2.Visible = Chx_virgule_seuil2_RL2.Enabled;
								Chx_valeur_seuil2_RL2.Visible = Chx_valeur_seuil2_RL2.Enabled;
								Chx_valeur_seuil2_RL2_pct.Visible = Chx_valeur_seuil2_RL2_pct.Enabled;
								Lbl_unit_seuil2_RL2_pct.Visible = Lbl_unit_seuil2_RL2_pct.Enabled;
							}
							else
							{
								Lbl_seuil2_RL2.Visible = false;
								Chx_virgule_seuil2_RL2.Visible = false;
								Chx_valeur_seuil2_RL2.Visible = false;
								Chx_valeur_seuil2_RL2_pct.Visible = false;
								Lbl_unit_seuil2_RL2_pct.Visible = false;
								Chx_expo_seuil2_RL2.Visible = false;
								Chx_LC_seuil2_RL2.Visible = false;
							}

							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL2.Text,Virgule),1) == "0")
							{
								for (int i = 0;i<4;++i)
								{
									if ( Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),3].Substring(i,1) == "1" )
									{
										Mise_a_jour_Online(Chx_virgule_hyst_RL2,Virgule[i]);
									}
								}
							}
		
							Chx_expo_hyst_RL2.Text = (Chx_expo_hyst_RL2.Text.Substring(0,1)) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5];

							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL2.Text.Substring(0,1),Exposant),1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_hyst_RL2,Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text,Affectation),5]);
							}

							Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text,Fcts.Recup_index(Chx_virgule_hyst_RL2.Text,Virgule),0);

							// The hyst line is chosen from the visible value box, just as for RL1.
							string texte_hyst;
							if ( Chx_valeur_hyst_RL2.Visible )
							{
								texte_hyst = Chx_valeur_hyst_RL2.Text + " " + Chx_expo_hyst_RL2.Text ;
							}
							else
							{
								texte_hyst = Chx_valeur_hyst_RL2_pct.Text + " " + Lbl_unit_hyst_RL2_pct.Text ;
							}

							Compil_print(Lbl_hysteresis_RL2.Text + " : " + texte_hyst,false,"false",1,0);

							Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text,false,"false",1,0);
						}
						else
						{
							// With Affectation[0], RL2 keeps only its Utilisation and Affectation
							// rows and prints nothing further.
							Lbl_mode_RL2.Visible = false;
							Lbl_seuil1_RL2.Visible = false;
							Lbl_seuil2_RL2.Visible = false;
							Lbl_hysteresis_RL2.Visible = false;
							Lbl_tempos_RL2.Visible = false;
							Lbl_unite_tempos_RL2.Visible = false;
							Slash_tempos_RL2.Visible = false;

							Chx_mode_RL2.Visible = false;
							Chx_virgule_seuil1_RL2.Visible = false;
							Chx_virgule_seuil2_RL2.Visible = false;
							Chx_virgule_hyst_RL2.Visible = false;
							Chx_valeur_seuil1_RL2.Visible = false;
							Lbl_unit_seuil1_RL2_pct.Visible = false;
							Chx_valeur_seuil1_RL2_pct.Visible = false;
							Chx_valeur_seuil2_RL2.Visible = false;
							Chx_valeur_seuil2_RL2_pct.Visible = false;
							Lbl_unit_seuil2_RL2_pct.Visible = false;
							Chx_valeur_hyst_RL2.Visible = false;
							Chx_valeur_hyst_RL2_pct.Visible = false;
							Lbl_unit_hyst_RL2_pct.Visible = false;
							Chx_expo_seuil1_RL2.Visible = false;
							Chx_expo_seuil2_RL2.Visible = false;
							Chx_expo_hyst_RL2.Visible = false;
							Chx_hysteresis_RL2.Visible = false;
							Chx_tempo1_RL2.Visible = false;
							Chx_tempo2_RL2.Visible = false;
							Chx_LC_seuil1_RL2.Visible = false;
							Chx_LC_seuil1_RL2.Visible = false;
							Chx_LC_seuil2_RL2.Visible = false;
							Chx_LC_seuil2_RL2.Visible = false;
						}
					}
					else if ( Chx_utilisation_RL2.Text == Utilisation[1])
					{
						// The manual-state case for RL2 shows only its state pair and prints that
						// value.
						Lbl_affectation_RL2.Visible = false;
						Lbl_mode_RL2.Visible = false;
						Lbl_seuil1_RL2.Visible = false;
						Lbl_seuil2_RL2.Visible = false;
						Lbl_hysteresis_RL2.Visible = false;
						Lbl_tempos_RL2.Visible = false;
						Lbl_unite_tempos_RL2.Visible = false;
						Slash_tempos_RL2.Visible = false;

						Chx_affectation_RL2.Visible = false;
						Chx_mode_RL2.Visible = false;
						Chx_virgule_seuil1_RL2.Visible = false;
						Chx_virgule_seuil2_RL2.Visible = false;
						Chx_virgule_hyst_RL2.Visible = false;
						Chx_valeur_seuil1_RL2.Visible = false;
						Lbl_unit_seuil1_RL2_pct.Visible = false;
						Chx_valeur_seuil1_RL2_pct.Visible = false;
						Chx_valeur_seuil2_RL2.Visible = false;
						Chx_valeur_seuil2_RL2_pct.Visible = false;
						Lbl_unit_seuil2_RL2_pct.Visible = false;
						Chx_valeur_hyst_RL2.Visible = false;
						Chx_valeur_hyst_RL2_pct.Visible = false;
						Lbl_unit_hyst_RL2_pct.Visible = false;
						Chx_expo_seuil1_RL2.Visible = false;
						Chx_expo_seuil2_RL2.Visible = false;
						Chx_expo_hyst_RL2.Visible = false;
						Chx_hysteresis_RL2.Visible = false;
						Chx_tempo1_RL2.Visible = false;
						Chx_tempo2_RL2.Visible = false;
						Chx_LC_seuil1_RL2.Visible = false;
						Chx_LC_seuil1_RL2.Visible = false;
						Chx_LC_seuil2_RL2.Visible = false;
						Chx_LC_seuil2_RL2.Visible = false;

						Lbl_etat_manuel_RL2.Visible = true;
						Chx_etat_manuel_RL2.Visible = true;

						Compil_print(Lbl_etat_manuel_RL2.Text + " : " + Chx_etat_manuel_RL2.Text,false,"false",1,0);
					}
					else
					{
						// Any other decoded Utilisation text hides every RL2 control, including
						// the manual-state pair.
						Lbl_affectation_RL2.Visible = false;
						Lbl_mode_RL2.Visible = false;
						Lbl_seuil1_RL2.Visible = false;
						Lbl_seuil2_RL2.Visible = false;
						Lbl_hysteresis_RL2.Visible = false;
						Lbl_tempos_RL2.Visible = false;
						Lbl_unite_tempos_RL2.Visible = false;
						Slash_tempos_RL2.Visible = false;

						Chx_affectation_RL2.Visible = false;
						Chx_mode_RL2.Visible = false;
						Chx_virgule_seuil1_RL2.Visible = false;
						Chx_virgule_seuil2_RL2.Visible = false;
						Chx_virgule_hyst_RL2.Visible = false;
						Chx_valeur_seuil1_RL2.Visible = false;
						Chx_valeur_seuil1_RL2_pct.Visible = false;
						Lbl_unit_seuil1_RL2_pct.Visible = false;
						Chx_valeur_seuil2_RL2.Visible = false;
						Chx_valeur_seuil2_RL2_pct.Visible = false;
						Lbl_unit_seuil2_RL2_pct.Visible = false;
						Chx_valeur_hyst_RL2.Visible = false;
						Chx_valeur_hyst_RL2_pct.Visible = false;
						Lbl_unit_hyst_RL2_pct.Visible = false;
						Chx_expo_seuil1_RL2.Visible = false;
						Chx_expo_seuil2_RL2.Visible = false;
						Chx_expo_hyst_RL2.Visible = false;
						Chx_hysteresis_RL2.Visible = false;
						Chx_tempo1_RL2.Visible = false;
						Chx_tempo2_RL2.Visible = false;
						Chx_LC_seuil1_RL2.Visible = false;
						Chx_LC_seuil1_RL2.Visible = false;
						Chx_LC_seuil2_RL2.Visible = false;
						Chx_LC_seuil2_RL2.Visible = false;

						Lbl_etat_manuel_RL2.Visible = false;
						Chx_etat_manuel_RL2.Visible = false;
					}
					// This runs on each refresh so that RL2 tracks RL1's current height, leaving a
					// 10-pixel gap. Example: Pnl_RL1 at Top 12 with Height 200 puts Pnl_RL2 at
					// 222.
					Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 10;
				}
				else
				{
					// With exactly one RL block, the RL2 panel is hidden and none of its inner
					// controls are touched or printed.
					Pnl_RL2.Visible = false;
				}
			}
		}
	}
}
