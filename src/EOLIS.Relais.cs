/*
 * Builds the relay section of a printout from the form's relay controls, and at the same time
 * brings those controls into a consistent state. Mise_a_jour_relais handles relays 1 to 4 in
 * order, with each block nested inside the previous one, so Nbre_REL decides how many relays are
 * handled; a value above 4 still stops at the fourth. For each relay it sends text lines through
 * Compil_print, passing the relay's zero-based position as the fourth argument. It also rewrites
 * threshold and hysteresis texts, shows or hides the second-threshold and memo controls, and can
 * pass corrected choices to Mise_a_jour_Online. There are two formats. When the seventh character
 * of Chx_designation is "6", a value, decimal and exponent triple is checked against
 * Affectation_settings; otherwise values are reformatted from the linked input's point or
 * resolution setting. Finally, panels 2 to 4 are stacked below panel 1.
 */
namespace SETLINE
{
	public partial class EOLIS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Nothing happens when Nbre_REL is zero or less. The order of steps inside each relay
		/// matters: the decimal control is checked first, then the exponent, and only then is the
		/// value reformatted and printed, so each printed line is built from the texts as they
		/// stand after those steps. Visibility of several controls is changed as a side effect, so
		/// this method also updates what the relay panels show.
		/// </summary>
		public void Mise_a_jour_relais()
		{
			// Holds Ligne_print[0] as read right after the "ligne" call below. It is passed as the
			// last argument of the title lines for relays 2 to 4, while relay 1's title passes 0.
			byte index_section_rl;
			// Shift handed to Fcts.Replace_valeur_num in the point/resolution format. It is
			// computed per relay from the linked input's point or resolution index and cast to
			// byte, so the int result must lie in 0..255.
			byte decalage;
			// A zero or negative relay count skips everything, including the panel stacking at the
			// end of the method.
			if (Nbre_REL > 0)
			{
				// The relay section opens with a blank entry and then a "ligne" entry, both at
				// position 0, before relay 1's title.
				Compil_print("", false, "false", 0, 0);
				Compil_print("", false, "ligne", 0, 0);
				// Ligne_print[0] is read only after the "ligne" call, so that call must stay
				// before this read. The captured value is reused for the other relays' titles.
				index_section_rl = (byte)Ligne_print[0];
				// In each relay block, the title is the only call that passes "true" as the third
				// argument. Relay 1 uses position 0 and section value 0.
				Compil_print(Lbl_RL1.Text, false, "true", 0, 0);
				Compil_print("", false, "false", 0, 0);
				// The affectation line is printed only when the input mode's index is above 0. The
				// affectation itself is still used below to pick the Affectation_settings row,
				// whatever the mode.
				if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
				{
					Compil_print(Lbl_affectation_RL1.Text + " : " + Chx_affectation_RL1.Text, false, "false", 0, 0);
				}
				Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, false, "false", 0, 0);
				// Index 6 is the seventh character of Chx_designation, and Substring throws
				// ArgumentOutOfRangeException if the text is shorter than 7 characters. A "6"
				// selects the value/decimal/exponent format; any other character selects the
				// point/resolution format in the else branch.
				if (Chx_designation.Text.Substring(6, 1) == "6")
				{
					// Column 3 of the affectation's row in Affectation_settings is a flag string
					// indexed by decimal position. The character at the current decimal choice's
					// index in Virgule is tested, and "0" marks that choice as not accepted for
					// this affectation.
					if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), 1) == "0")
					{
						// When the current choice is rejected, each position 0..3 whose flag is
						// "1" is passed to Mise_a_jour_Online in ascending order, with no break.
						// For example, flags "0110" with current index 0 lead to calls with
						// Virgule[1] and then Virgule[2]. Because all four positions are read, the
						// flag string needs at least 4 characters.
						for (int bf = 0; bf < 4; bf++)
						{
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(bf, 1) == "1")
							{
								Mise_a_jour_Online(Chx_virgule_seuil1_RL1, Virgule[bf]);
							}
						}
					}
					// The exponent text keeps only its first character, and everything after it is
					// replaced by column 5 of the same affectation row. The text must be non-empty
					// for Substring(0, 1).
					Chx_expo_seuil1_RL1.Text = Chx_expo_seuil1_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
					// Column 2 is the exponent flag string. The first character of the exponent
					// text is looked up in Exposant, and the flag at that index decides; "0"
					// passes Exposant[0] followed by the same column 5 suffix to
					// Mise_a_jour_Online.
					if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
					{
						Mise_a_jour_Online(Chx_expo_seuil1_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
					}
					// The value is reformatted only after the decimal control has been checked.
					// The decimal choice's index in Virgule is passed as the second argument and 0
					// as the third.
					Chx_valeur_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL1.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), 0);
					// The printed line is the label, then the value and the exponent text
					// separated by a space.
					Compil_print(Lbl_seuil1_RL1.Text + " : " + Chx_valeur_seuil1_RL1.Text + " " + Chx_expo_seuil1_RL1.Text, false, "false", 0, 0);
					// Only Mode_RL[2] and Mode_RL[3] use a second threshold. For any other mode,
					// its four controls are hidden and it is neither checked, reformatted nor
					// printed.
					if (Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
					{
						// Visibility is set on every call, so a mode change shows up in the panel
						// the next time this method runs.
						Lbl_seuil2_RL1.Visible = true;
						Chx_expo_seuil2_RL1.Visible = true;
						Chx_virgule_seuil2_RL1.Visible = true;
						Chx_valeur_seuil2_RL1.Visible = true;
						// Same decimal check as threshold 1, against the same column 3 flags, but
						// applied to the second threshold's own decimal control.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), 1) == "0")
						{
							for (int bg = 0; bg < 4; bg++)
							{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(bg, 1) == "1")
								{
									Mise_a_jour_Online(Chx_virgule_seuil2_RL1, Virgule[bg]);
								}
							}
						}
						// The second threshold's exponent gets the same column 5 suffix as the
						// first, because both read the same affectation row.
						Chx_expo_seuil2_RL1.Text = Chx_expo_seuil2_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_seuil2_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
						}
						// Reformatted with its own decimal index, which can differ from threshold
						// 1's.
						Chx_valeur_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL1.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), 0);
						Compil_print(Lbl_seuil2_RL1.Text + " : " + Chx_valeur_seuil2_RL1.Text + " " + Chx_expo_seuil2_RL1.Text, false, "false", 0, 0);
					}
					else
					{
						// Hiding these controls leaves their texts as they were; they are not
						// touched again until a two-threshold mode is chosen.
						Lbl_seuil2_RL1.Visible = false;
						Chx_expo_seuil2_RL1.Visible = false;
						Chx_virgule_seuil2_RL1.Visible = false;
						Chx_valeur_seuil2_RL1.Visible = false;
					}
					// In this format hysteresis is always processed, whatever the mode, using the
					// same three steps as the thresholds: decimal check, exponent suffix, then
					// value reformat.
					if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), 1) == "0")
					{
						for (int bh = 0; bh < 4; bh++)
						{
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(bh, 1) == "1")
							{
								Mise_a_jour_Online(Chx_virgule_hyst_RL1, Virgule[bh]);
							}
						}
					}
					Chx_expo_hyst_RL1.Text = Chx_expo_hyst_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
					if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
					{
						Mise_a_jour_Online(Chx_expo_hyst_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
					}
					Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), 0);
					// The hysteresis line uses the same label, value and exponent layout as the
					// threshold lines.
					Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_valeur_hyst_RL1.Text + " " + Chx_expo_hyst_RL1.Text, false, "false", 0, 0);
				}
				else
				{
					// Point/resolution format: the affectation decides which input's settings
					// drive the shift. Affectation[0] uses input 1, Affectation[1] uses input 2
					// and Affectation[2] uses input 3; any other affectation leaves the three
					// texts unchanged.
					if (Chx_affectation_RL1.Text == Affectation[0])
					{
						// Input types Type_entree[0] and Type_entree[1] use the point position.
						// Any other type uses the resolution setting, with a different third
						// argument to Replace_valeur_num.
						if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
						{
							// The shift is 4 minus the point index: index 0 gives 4, index 2 gives
							// 2 and index 4 gives 0.
							decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
							// Both thresholds and the hysteresis value get the same shift.
							// Threshold 2 is reformatted here even when the mode hides it.
							Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, decalage, 0);
							Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, decalage, 0);
							Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, decalage, 0);
						}
						else
						{
							// The shift is 1 minus the resolution index, so index 0 gives 1 and
							// index 1 gives 0. The third argument is 1 here, whereas the
							// point-based calls pass 0.
							decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
							Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, decalage, 1);
							Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, decalage, 1);
							Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, decalage, 1);
						}
					}
					else if (Chx_affectation_RL1.Text == Affectation[1])
					{
						// Same rules as for input 1, applied to input 2's type, point and
						// resolution controls.
						if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
						{
							decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
							Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, decalage, 0);
							Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, decalage, 0);
							Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, decalage, 0);
						}
						else
						{
							decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
							Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, decalage, 1);
							Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, decalage, 1);
							Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, decalage, 1);
						}
					}
					else if (Chx_affectation_RL1.Text == Affectation[2])
					{
						// Input 3 is handled only through its point setting; no type or resolution
						// test is made for it.
						decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
						Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, decalage, 0);
						Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, decalage, 0);
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, decalage, 0);
					}
					// In this format the threshold label text itself is rewritten to match the
					// mode, and both thresholds share one printed line separated by " / ".
					if (Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
					{
						Lbl_seuils_RL1.Text = "Seuils 1/2";
						Slash_seuils_RL1.Visible = true;
						Chx_seuil2_RL1.Visible = true;
						Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text + " / " + Chx_seuil2_RL1.Text, false, "false", 0, 0);
					}
					else
					{
						// Single-threshold modes set the label to "Seuil 1", hide the slash and
						// second field, and print only threshold 1.
						Lbl_seuils_RL1.Text = "Seuil 1";
						Slash_seuils_RL1.Visible = false;
						Chx_seuil2_RL1.Visible = false;
						Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text, false, "false", 0, 0);
					}
					// Here the hysteresis line joins the hysteresis choice and its value with a
					// comma, unlike the value/exponent layout of the other format.
					Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + ", " + Chx_valeur_hyst_RL1.Text, false, "false", 0, 0);
				}
				// From here on, the lines are the same for both formats.
				Compil_print(Lbl_indication_RL1.Text + " : " + Chx_indication_RL1.Text, false, "false", 0, 0);
				// The relay label and its choice go on two separate lines, with the choice
				// indented by five spaces.
				Compil_print(Lbl_relais_RL1.Text + " : ", false, "false", 0, 0);
				Compil_print("     " + Chx_relais_RL1.Text, false, "false", 0, 0);
				// Both delays are printed on one line, separated by " / ".
				Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_securite_RL1.Text + " : " + Chx_securite_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_memo_alarme_RL1.Text + " : " + Chx_memo_alarme_RL1.Text, false, "false", 0, 0);
				// The memo-relay controls are shown and printed only when the memo alarm equals
				// Flag_OffOn[1]. Any other value hides them and prints nothing for them.
				if (Chx_memo_alarme_RL1.Text == Flag_OffOn[1])
				{
					Lbl_memo_relais_RL1.Visible = true;
					Chx_memo_relais_RL1.Visible = true;
					Compil_print(Lbl_memo_relais_RL1.Text + " : " + Chx_memo_relais_RL1.Text, false, "false", 0, 0);
				}
				else
				{
					Lbl_memo_relais_RL1.Visible = false;
					Chx_memo_relais_RL1.Visible = false;
				}
				// Relay 2 is reached only inside relay 1's block, so it needs Nbre_REL of at least
				// 2. All of its Compil_print calls pass 1 as the fourth argument.
				if (Nbre_REL > 1)
				{
					// Unlike relay 1, this title passes index_section_rl, and no blank or "ligne"
					// entry comes before it; only one blank entry follows.
					Compil_print(Lbl_RL2.Text, false, "true", 1, index_section_rl);
					Compil_print("", false, "false", 1, 0);
					if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
					{
						Compil_print(Lbl_affectation_RL2.Text + " : " + Chx_affectation_RL2.Text, false, "false", 1, 0);
					}
					Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, false, "false", 1, 0);
					// The designation character is read again for each relay; it comes from the
					// same control, so it gives the same answer.
					if (Chx_designation.Text.Substring(6, 1) == "6")
					{
						// Relay 2's row in Affectation_settings comes from its own affectation, so
						// relays on different affectations can accept different decimal positions.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), 1) == "0")
						{
							// The loop variable differs from block to block, but the rule is the
							// same: each allowed decimal position is passed on, in ascending
							// order.
							for (int bi = 0; bi < 4; bi++)
							{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(bi, 1) == "1")
								{
									Mise_a_jour_Online(Chx_virgule_seuil1_RL2, Virgule[bi]);
								}
							}
						}
						// Relay 2's exponent suffix comes from column 5 of relay 2's own
						// affectation row.
						Chx_expo_seuil1_RL2.Text = Chx_expo_seuil1_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_seuil1_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
						}
						Chx_valeur_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL2.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), 0);
						Compil_print(Lbl_seuil1_RL2.Text + " : " + Chx_valeur_seuil1_RL2.Text + " " + Chx_expo_seuil1_RL2.Text, false, "false", 1, 0);
						// Relay 2's mode alone decides whether its second threshold is used,
						// independent of relay 1.
						if (Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3])
						{
							Lbl_seuil2_RL2.Visible = true;
							Chx_expo_seuil2_RL2.Visible = true;
							Chx_virgule_seuil2_RL2.Visible = true;
							Chx_valeur_seuil2_RL2.Visible = true;
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), 1) == "0")
							{
								for (int bj = 0; bj < 4; bj++)
								{
									if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(bj, 1) == "1")
									{
										Mise_a_jour_Online(Chx_virgule_seuil2_RL2, Virgule[bj]);
									}
								}
							}
							Chx_expo_seuil2_RL2.Text = Chx_expo_seuil2_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_seuil2_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
							}
							Chx_valeur_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL2.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), 0);
							Compil_print(Lbl_seuil2_RL2.Text + " : " + Chx_valeur_seuil2_RL2.Text + " " + Chx_expo_seuil2_RL2.Text, false, "false", 1, 0);
						}
						else
						{
							Lbl_seuil2_RL2.Visible = false;
							Chx_expo_seuil2_RL2.Visible = false;
							Chx_virgule_seuil2_RL2.Visible = false;
							Chx_valeur_seuil2_RL2.Visible = false;
						}
						// Relay 2's hysteresis follows the same three steps and is processed
						// whatever its mode.
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), 1) == "0")
						{
							for (int bk = 0; bk < 4; bk++)
							{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(bk, 1) == "1")
								{
									Mise_a_jour_Online(Chx_virgule_hyst_RL2, Virgule[bk]);
								}
							}
						}
						Chx_expo_hyst_RL2.Text = Chx_expo_hyst_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
						if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
						{
							Mise_a_jour_Online(Chx_expo_hyst_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
						}
						Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), 0);
						Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_valeur_hyst_RL2.Text + " " + Chx_expo_hyst_RL2.Text, false, "false", 1, 0);
					}
					else
					{
						// The shift comes from the input selected by the affectation, not from the
						// relay number. A relay 2 assigned to Affectation[0] uses input 1's point
						// or resolution.
						if (Chx_affectation_RL2.Text == Affectation[0])
						{
							if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
							{
								decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
								Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, decalage, 0);
								Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, decalage, 0);
								Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, decalage, 0);
							}
							else
							{
								decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
								Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, decalage, 1);
								Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, decalage, 1);
								Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, decalage, 1);
							}
						}
						else if (Chx_affectation_RL2.Text == Affectation[1])
						{
							if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
							{
								decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, decalage, 0);
								Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, decalage, 0);
								Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, decalage, 0);
							}
							else
							{
								decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
								Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, decalage, 1);
								Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, decalage, 1);
								Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, decalage, 1);
							}
						}
						else if (Chx_affectation_RL2.Text == Affectation[2])
						{
							decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
							Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, decalage, 0);
							Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, decalage, 0);
							Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, decalage, 0);
						}
						// Label text, slash and second field are switched per relay, so each panel
						// reflects its own mode.
						if (Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3])
						{
							Lbl_seuils_RL2.Text = "Seuils 1/2";
							Slash_seuils_RL2.Visible = true;
							Chx_seuil2_RL2.Visible = true;
							Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text + " / " + Chx_seuil2_RL2.Text, false, "false", 1, 0);
						}
						else
						{
							Lbl_seuils_RL2.Text = "Seuil 1";
							Slash_seuils_RL2.Visible = false;
							Chx_seuil2_RL2.Visible = false;
							Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text, false, "false", 1, 0);
						}
						// Same comma layout as relay 1's hysteresis line, at position 1.
						Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + ", " + Chx_valeur_hyst_RL2.Text, false, "false", 1, 0);
					}
					Compil_print(Lbl_indication_RL2.Text + " : " + Chx_indication_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_relais_RL2.Text + " : ", false, "false", 1, 0);
					Compil_print("     " + Chx_relais_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_securite_RL2.Text + " : " + Chx_securite_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_memo_alarme_RL2.Text + " : " + Chx_memo_alarme_RL2.Text, false, "false", 1, 0);
					// Relay 2's memo-relay controls depend only on relay 2's memo alarm.
					if (Chx_memo_alarme_RL2.Text == Flag_OffOn[1])
					{
						Lbl_memo_relais_RL2.Visible = true;
						Chx_memo_relais_RL2.Visible = true;
						Compil_print(Lbl_memo_relais_RL2.Text + " : " + Chx_memo_relais_RL2.Text, false, "false", 1, 0);
					}
					else
					{
						Lbl_memo_relais_RL2.Visible = false;
						Chx_memo_relais_RL2.Visible = false;
					}
					// Relay 3 needs Nbre_REL above 2, and all of its calls use position 2.
					if (Nbre_REL > 2)
					{
						// The title again reuses the section value captured for relay 1.
						Compil_print(Lbl_RL3.Text, false, "true", 2, index_section_rl);
						Compil_print("", false, "false", 2, 0);
						if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
						{
							Compil_print(Lbl_affectation_RL3.Text + " : " + Chx_affectation_RL3.Text, false, "false", 2, 0);
						}
						Compil_print(Lbl_mode_RL3.Text + " : " + Chx_mode_RL3.Text, false, "false", 2, 0);
						// Relay 3 repeats relay 1's value/decimal/exponent steps on its own
						// controls and its own affectation row.
						if (Chx_designation.Text.Substring(6, 1) == "6")
						{
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL3.Text, Virgule), 1) == "0")
							{
								for (int bl = 0; bl < 4; bl++)
								{
									if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(bl, 1) == "1")
									{
										Mise_a_jour_Online(Chx_virgule_seuil1_RL3, Virgule[bl]);
									}
								}
							}
							Chx_expo_seuil1_RL3.Text = Chx_expo_seuil1_RL3.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL3.Text.Substring(0, 1), Exposant), 1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_seuil1_RL3, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5]);
							}
							Chx_valeur_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL3.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL3.Text, Virgule), 0);
							Compil_print(Lbl_seuil1_RL3.Text + " : " + Chx_valeur_seuil1_RL3.Text + " " + Chx_expo_seuil1_RL3.Text, false, "false", 2, 0);
							// Only modes Mode_RL[2] and Mode_RL[3] show and process relay 3's
							// second threshold.
							if (Chx_mode_RL3.Text == Mode_RL[2] || Chx_mode_RL3.Text == Mode_RL[3])
							{
								Lbl_seuil2_RL3.Visible = true;
								Chx_expo_seuil2_RL3.Visible = true;
								Chx_virgule_seuil2_RL3.Visible = true;
								Chx_valeur_seuil2_RL3.Visible = true;
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL3.Text, Virgule), 1) == "0")
								{
									for (int bm = 0; bm < 4; bm++)
									{
										if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(bm, 1) == "1")
										{
											Mise_a_jour_Online(Chx_virgule_seuil2_RL3, Virgule[bm]);
										}
									}
								}
								Chx_expo_seuil2_RL3.Text = Chx_expo_seuil2_RL3.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL3.Text.Substring(0, 1), Exposant), 1) == "0")
								{
									Mise_a_jour_Online(Chx_expo_seuil2_RL3, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5]);
								}
								Chx_valeur_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL3.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL3.Text, Virgule), 0);
								Compil_print(Lbl_seuil2_RL3.Text + " : " + Chx_valeur_seuil2_RL3.Text + " " + Chx_expo_seuil2_RL3.Text, false, "false", 2, 0);
							}
							else
							{
								Lbl_seuil2_RL3.Visible = false;
								Chx_expo_seuil2_RL3.Visible = false;
								Chx_virgule_seuil2_RL3.Visible = false;
								Chx_valeur_seuil2_RL3.Visible = false;
							}
							// Relay 3's hysteresis is processed whatever its mode.
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL3.Text, Virgule), 1) == "0")
							{
								for (int bn = 0; bn < 4; bn++)
								{
									if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(bn, 1) == "1")
									{
										Mise_a_jour_Online(Chx_virgule_hyst_RL3, Virgule[bn]);
									}
								}
							}
							Chx_expo_hyst_RL3.Text = Chx_expo_hyst_RL3.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
							if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL3.Text.Substring(0, 1), Exposant), 1) == "0")
							{
								Mise_a_jour_Online(Chx_expo_hyst_RL3, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5]);
							}
							Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, Fcts.Recup_index(Chx_virgule_hyst_RL3.Text, Virgule), 0);
							Compil_print(Lbl_hysteresis_RL3.Text + " : " + Chx_valeur_hyst_RL3.Text + " " + Chx_expo_hyst_RL3.Text, false, "false", 2, 0);
						}
						else
						{
							// Relay 3's shift is taken from input 1, 2 or 3 according to its
							// affectation; any other affectation leaves its texts unchanged.
							if (Chx_affectation_RL3.Text == Affectation[0])
							{
								if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
								{
									decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
									Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, decalage, 0);
									Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, decalage, 0);
									Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, decalage, 0);
								}
								else
								{
									decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
									Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, decalage, 1);
									Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, decalage, 1);
									Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, decalage, 1);
								}
							}
							else if (Chx_affectation_RL3.Text == Affectation[1])
							{
								if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
								{
									decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
									Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, decalage, 0);
									Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, decalage, 0);
									Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, decalage, 0);
								}
								else
								{
									decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
									Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, decalage, 1);
									Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, decalage, 1);
									Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, decalage, 1);
								}
							}
							else if (Chx_affectation_RL3.Text == Affectation[2])
							{
								decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
								Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, decalage, 0);
								Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, decalage, 0);
								Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, decalage, 0);
							}
							// The threshold label and second field follow relay 3's mode.
							if (Chx_mode_RL3.Text == Mode_RL[2] || Chx_mode_RL3.Text == Mode_RL[3])
							{
								Lbl_seuils_RL3.Text = "Seuils 1/2";
								Slash_seuils_RL3.Visible = true;
								Chx_seuil2_RL3.Visible = true;
								Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text + " / " + Chx_seuil2_RL3.Text, false, "false", 2, 0);
							}
							else
							{
								Lbl_seuils_RL3.Text = "Seuil 1";
								Slash_seuils_RL3.Visible = false;
								Chx_seuil2_RL3.Visible = false;
								Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text, false, "false", 2, 0);
							}
							Compil_print(Lbl_hysteresis_RL3.Text + " : " + Chx_hysteresis_RL3.Text + ", " + Chx_valeur_hyst_RL3.Text, false, "false", 2, 0);
						}
						Compil_print(Lbl_indication_RL3.Text + " : " + Chx_indication_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_relais_RL3.Text + " : ", false, "false", 2, 0);
						Compil_print("     " + Chx_relais_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_tempos_RL3.Text + " : " + Chx_tempo1_RL3.Text + " / " + Chx_tempo2_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_securite_RL3.Text + " : " + Chx_securite_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_memo_alarme_RL3.Text + " : " + Chx_memo_alarme_RL3.Text, false, "false", 2, 0);
						// Relay 3's memo-relay controls follow its own memo alarm.
						if (Chx_memo_alarme_RL3.Text == Flag_OffOn[1])
						{
							Lbl_memo_relais_RL3.Visible = true;
							Chx_memo_relais_RL3.Visible = true;
							Compil_print(Lbl_memo_relais_RL3.Text + " : " + Chx_memo_relais_RL3.Text, false, "false", 2, 0);
						}
						else
						{
							Lbl_memo_relais_RL3.Visible = false;
							Chx_memo_relais_RL3.Visible = false;
						}
						// Relay 4 is the last block, so a Nbre_REL above 4 produces no further
						// relays.
						if (Nbre_REL > 3)
						{
							// Position 3 and the shared section value mark relay 4's title.
							Compil_print(Lbl_RL4.Text, false, "true", 3, index_section_rl);
							Compil_print("", false, "false", 3, 0);
							if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
							{
								Compil_print(Lbl_affectation_RL4.Text + " : " + Chx_affectation_RL4.Text, false, "false", 3, 0);
							}
							Compil_print(Lbl_mode_RL4.Text + " : " + Chx_mode_RL4.Text, false, "false", 3, 0);
							// Relay 4 follows the same designation-based format choice as the
							// other relays.
							if (Chx_designation.Text.Substring(6, 1) == "6")
							{
								// Relay 4's decimal choice is checked against column 3 of its own
								// affectation row.
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL4.Text, Virgule), 1) == "0")
								{
									for (int bo = 0; bo < 4; bo++)
									{
										if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(bo, 1) == "1")
										{
											Mise_a_jour_Online(Chx_virgule_seuil1_RL4, Virgule[bo]);
										}
									}
								}
								// The first character is kept and the column 5 suffix of relay 4's
								// row is appended.
								Chx_expo_seuil1_RL4.Text = Chx_expo_seuil1_RL4.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL4.Text.Substring(0, 1), Exposant), 1) == "0")
								{
									Mise_a_jour_Online(Chx_expo_seuil1_RL4, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5]);
								}
								Chx_valeur_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL4.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL4.Text, Virgule), 0);
								Compil_print(Lbl_seuil1_RL4.Text + " : " + Chx_valeur_seuil1_RL4.Text + " " + Chx_expo_seuil1_RL4.Text, false, "false", 3, 0);
								// Relay 4's second threshold is used only in modes Mode_RL[2] and
								// Mode_RL[3].
								if (Chx_mode_RL4.Text == Mode_RL[2] || Chx_mode_RL4.Text == Mode_RL[3])
								{
									Lbl_seuil2_RL4.Visible = true;
									Chx_expo_seuil2_RL4.Visible = true;
									Chx_virgule_seuil2_RL4.Visible = true;
									Chx_valeur_seuil2_RL4.Visible = true;
									if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL4.Text, Virgule), 1) == "0")
									{
										for (int bp = 0; bp < 4; bp++)
										{
											if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(bp, 1) == "1")
											{
												Mise_a_jour_Online(Chx_virgule_seuil2_RL4, Virgule[bp]);
											}
										}
									}
									Chx_expo_seuil2_RL4.Text = Chx_expo_seuil2_RL4.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
									if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL4.Text.Substring(0, 1), Exposant), 1) == "0")
									{
										Mise_a_jour_Online(Chx_expo_seuil2_RL4, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5]);
									}
									Chx_valeur_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL4.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL4.Text, Virgule), 0);
									Compil_print(Lbl_seuil2_RL4.Text + " : " + Chx_valeur_seuil2_RL4.Text + " " + Chx_expo_seuil2_RL4.Text, false, "false", 3, 0);
								}
								else
								{
									Lbl_seuil2_RL4.Visible = false;
									Chx_expo_seuil2_RL4.Visible = false;
									Chx_virgule_seuil2_RL4.Visible = false;
									Chx_valeur_seuil2_RL4.Visible = false;
								}
								// Relay 4's hysteresis goes through the same decimal, exponent and
								// value steps.
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL4.Text, Virgule), 1) == "0")
								{
									for (int bq = 0; bq < 4; bq++)
									{
										if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(bq, 1) == "1")
										{
											Mise_a_jour_Online(Chx_virgule_hyst_RL4, Virgule[bq]);
										}
									}
								}
								Chx_expo_hyst_RL4.Text = Chx_expo_hyst_RL4.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL4.Text.Substring(0, 1), Exposant), 1) == "0")
								{
									Mise_a_jour_Online(Chx_expo_hyst_RL4, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5]);
								}
								Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, Fcts.Recup_index(Chx_virgule_hyst_RL4.Text, Virgule), 0);
								Compil_print(Lbl_hysteresis_RL4.Text + " : " + Chx_valeur_hyst_RL4.Text + " " + Chx_expo_hyst_RL4.Text, false, "false", 3, 0);
							}
							else
							{
								// Point or resolution shift for relay 4, chosen by its affectation
								// exactly as for the other relays.
								if (Chx_affectation_RL4.Text == Affectation[0])
								{
									if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
									{
										decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
										Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, decalage, 0);
										Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, decalage, 0);
										Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, decalage, 0);
									}
									else
									{
										decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, decalage, 1);
										Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, decalage, 1);
										Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, decalage, 1);
									}
								}
								else if (Chx_affectation_RL4.Text == Affectation[1])
								{
									if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
									{
										decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
										Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, decalage, 0);
										Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, decalage, 0);
										Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, decalage, 0);
									}
									else
									{
										decalage = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
										Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, decalage, 1);
										Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, decalage, 1);
										Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, decalage, 1);
									}
								}
								else if (Chx_affectation_RL4.Text == Affectation[2])
								{
									// Input 3 again uses only its point index: 4 minus that index.
									decalage = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
									Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, decalage, 0);
									Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, decalage, 0);
									Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, decalage, 0);
								}
								// Label text, slash and second field follow relay 4's mode.
								if (Chx_mode_RL4.Text == Mode_RL[2] || Chx_mode_RL4.Text == Mode_RL[3])
								{
									Lbl_seuils_RL4.Text = "Seuils 1/2";
									Slash_seuils_RL4.Visible = true;
									Chx_seuil2_RL4.Visible = true;
									Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text + " / " + Chx_seuil2_RL4.Text, false, "false", 3, 0);
								}
								else
								{
									Lbl_seuils_RL4.Text = "Seuil 1";
									Slash_seuils_RL4.Visible = false;
									Chx_seuil2_RL4.Visible = false;
									Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text, false, "false", 3, 0);
								}
								Compil_print(Lbl_hysteresis_RL4.Text + " : " + Chx_hysteresis_RL4.Text + ", " + Chx_valeur_hyst_RL4.Text, false, "false", 3, 0);
							}
							Compil_print(Lbl_indication_RL4.Text + " : " + Chx_indication_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_relais_RL4.Text + " : ", false, "false", 3, 0);
							Compil_print("     " + Chx_relais_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_tempos_RL4.Text + " : " + Chx_tempo1_RL4.Text + " / " + Chx_tempo2_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_securite_RL4.Text + " : " + Chx_securite_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_memo_alarme_RL4.Text + " : " + Chx_memo_alarme_RL4.Text, false, "false", 3, 0);
							// Relay 4's memo-relay controls are shown and printed only when its
							// memo alarm equals Flag_OffOn[1].
							if (Chx_memo_alarme_RL4.Text == Flag_OffOn[1])
							{
								Lbl_memo_relais_RL4.Visible = true;
								Chx_memo_relais_RL4.Visible = true;
								Compil_print(Lbl_memo_relais_RL4.Text + " : " + Chx_memo_relais_RL4.Text, false, "false", 3, 0);
							}
							else
							{
								Lbl_memo_relais_RL4.Visible = false;
								Chx_memo_relais_RL4.Visible = false;
							}
						}
					}
				}
				// Panels are stacked once all relays are done. Each panel's Top is the previous
				// panel's bottom plus a 5-pixel gap; for example, panel 1 at Top 10 with Height
				// 200 puts panel 2 at 215. All three lines run whenever Nbre_REL is above 0, even
				// for relays that were not handled.
				Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 5;
				// Uses panel 2's Top as set on the line above, so the three assignments must stay
				// in this order.
				Pnl_RL3.Top = Pnl_RL2.Top + Pnl_RL2.Height + 5;
				Pnl_RL4.Top = Pnl_RL3.Top + Pnl_RL3.Height + 5;
			}
		}
	}
}
