/*
 * Handles clicks on the form's link labels that edit the decimal-point position, exponent and
 * numeric value of analogue-scale and relay settings, plus the pilot mode, and reads and shows a
 * word of discrete inputs. Each setting handler finds the row of Affectation_settings picked by
 * the current text of its channel's assignment link and hands Configurer one of two call shapes.
 * Mode 0 passes a list of choices. Mode 1 passes null, two float limits, a decimal index and
 * exponent text. Decimal and exponent handlers filter copies of the shared Virgule and Exposant
 * arrays with a four-character flag string from that row. Value handlers read the current texts of
 * the decimal and exponent links of the same setting. Lecture_0040T0 queues a one-byte read
 * through Globale, and Mise_a_jour_TOR_0040T0 turns the byte in Chx_TOR into indicator colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace SETLINE
{
		public partial class EOLIS : System.Windows.Forms.Form
		{
				#region "Evennements"

				#region relais 2
				#region seuils

				/// <summary>
				/// Offers the decimal-point choices for relay 2's first threshold, keeping only the
				/// positions that relay 2's current assignment allows.
				/// </summary>
				private void Chx_virgule_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						// A fresh four-slot array is filtered rather than Virgule itself. The
						// value handlers look up the chosen decimal text in the untouched Virgule
						// with Fcts.Recup_index, so changing the shared array would break those
						// lookups and later clicks.
						string[] Virgule_valide = new string[4];
						// CopyTo throws if Virgule has more than four elements. If it has fewer,
						// the remaining slots stay null, just like disabled ones.
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								// Column 3 of the assignment row is a flag string read one
								// character per decimal position, so it must be at least four
								// characters long or Substring throws. A "0" disables that
								// position. For example, a mask of "1100" keeps slots 0 and 1 and
								// nulls slots 2 and 3.
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										// A null entry marks the choice as unavailable. This is
										// the only change made to the copy; any other flag
										// character leaves the Virgule text as it is.
										Virgule_valide[i] = null;
								}
						}
						// Mode 0 with the filtered list; the three numeric arguments and the empty
						// exponent text are unused placeholders in this call shape.
						Configurer(Chx_virgule_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Same filtering as the first threshold, for relay 2's second threshold, again
				/// masked by column 3 of relay 2's assignment row.
				/// </summary>
				private void Chx_virgule_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Decimal choices for relay 2's hysteresis, masked by the same column 3 flags as
				/// relay 2's thresholds. All three relay 2 decimal links therefore offer the same
				/// positions.
				/// </summary>
				private void Chx_virgule_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, Virgule_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 3
				#region seuils
				/// <summary>
				/// Relay 3 variant: identical steps, but the row comes from Chx_affectation_RL3.
				/// Changing relay 3's assignment therefore changes which positions this link
				/// offers.
				/// </summary>
				private void Chx_virgule_seuil1_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_seuil1_RL3, Lbl_seuil1_RL3.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Decimal choices for relay 3's second threshold, masked by relay 3's column 3
				/// flags.
				/// </summary>
				private void Chx_virgule_seuil2_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_seuil2_RL3, Lbl_seuil2_RL3.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Decimal choices for relay 3's hysteresis, using the same mask as its thresholds.
				/// </summary>
				private void Chx_virgule_hyst_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_hyst_RL3, Lbl_hysteresis_RL3.Text, 0, Virgule_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 4
				#region seuils
				/// <summary>
				/// Relay 4 variant: the row is chosen from Chx_affectation_RL4's text, with column
				/// 3 flags applied to a copy of Virgule.
				/// </summary>
				private void Chx_virgule_seuil1_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_seuil1_RL4, Lbl_seuil1_RL4.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Decimal choices for relay 4's second threshold, masked by relay 4's column 3
				/// flags.
				/// </summary>
				private void Chx_virgule_seuil2_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_seuil2_RL4, Lbl_seuil2_RL4.Text, 0, Virgule_valide, 0, 0, 0, "");
				}

				/// <summary>
				/// Decimal choices for relay 4's hysteresis, masked like its thresholds.
				/// </summary>
				private void Chx_virgule_hyst_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Virgule_valide = new string[4];
						Virgule.CopyTo(Virgule_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 3].Substring(i, 1) == "0")
								{
										Virgule_valide[i] = null;
								}
						}
						Configurer(Chx_virgule_hyst_RL4, Lbl_hysteresis_RL4.Text, 0, Virgule_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion
				#endregion

				#region "Evennements"
				#region SA1
				#region box debut_echelle
				/// <summary>
				/// Offers exponent choices for the start of analogue scale 1. It uses column 2 of
				/// SA1's assignment row as the enable mask and column 5 as a suffix added to every
				/// enabled entry.
				/// </summary>
				private void Chx_expo_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						// Works on a copy so the shared Exposant array keeps its bare texts for
						// the next click. Exposant must have at most four elements for CopyTo to
						// succeed.
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								// Column 2 must hold at least four flag characters. A "0" disables
								// the matching exponent slot.
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										// String concatenation treats null as empty, so an enabled
										// slot that was null in Exposant becomes just the column 5
										// text. For example, with mask "0110", slots 0 and 3
										// become null and slots 1 and 2 become their Exposant text
										// followed by column 5.
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
								}
						}
						// Mode 0 again: the prepared exponent list is passed with placeholder
						// numeric arguments.
						Configurer(Chx_expo_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				/// <summary>
				/// Exponent choices for the end of scale 1, built from the same SA1 row as the
				/// start so both ends offer the same suffixed list.
				/// </summary>
				private void Chx_expo_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_fin_SA1, Lbl_fin_echelle_SA1.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region SA2
				#region box debut_echelle
				/// <summary>
				/// Exponent choices for the start of analogue scale 2, using the row chosen by
				/// Chx_affectation_SA2.
				/// </summary>
				private void Chx_expo_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box fin_echelle
				/// <summary>
				/// Exponent choices for the end of scale 2, masked by column 2 and suffixed with
				/// column 5 of SA2's row.
				/// </summary>
				private void Chx_expo_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_fin_SA2, Lbl_fin_echelle_SA2.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 1
				#region box seuil
				/// <summary>
				/// Exponent choices for relay 1's first threshold. Relay 1 has exponent and value
				/// handlers here but no decimal handler.
				/// </summary>
				private void Chx_expo_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box seuil fin
				/// <summary>
				/// Exponent choices for relay 1's second threshold, built from relay 1's assignment
				/// row.
				/// </summary>
				private void Chx_expo_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box hysteresis
				/// <summary>
				/// Exponent choices for relay 1's hysteresis, with the same mask and suffix as its
				/// thresholds.
				/// </summary>
				private void Chx_expo_hyst_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 2
				#region box seuil
				/// <summary>
				/// Exponent choices for relay 2's first threshold. The mask is column 2 of the row,
				/// not the column 3 used by relay 2's decimal handlers.
				/// </summary>
				private void Chx_expo_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box seuil fin
				/// <summary>
				/// Exponent choices for relay 2's second threshold.
				/// </summary>
				private void Chx_expo_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box hysteresis
				/// <summary>
				/// Exponent choices for relay 2's hysteresis.
				/// </summary>
				private void Chx_expo_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 3
				#region box seuil
				/// <summary>
				/// Exponent choices for relay 3's first threshold, taken from the row chosen by
				/// Chx_affectation_RL3.
				/// </summary>
				private void Chx_expo_seuil1_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil1_RL3, Lbl_seuil1_RL3.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box seuil fin
				/// <summary>
				/// Exponent choices for relay 3's second threshold.
				/// </summary>
				private void Chx_expo_seuil2_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil2_RL3, Lbl_seuil2_RL3.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box hysteresis
				/// <summary>
				/// Exponent choices for relay 3's hysteresis.
				/// </summary>
				private void Chx_expo_hyst_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_hyst_RL3, Lbl_hysteresis_RL3.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion

				#region relais 4
				#region box seuil
				/// <summary>
				/// Exponent choices for relay 4's first threshold, taken from the row chosen by
				/// Chx_affectation_RL4.
				/// </summary>
				private void Chx_expo_seuil1_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil1_RL4, Lbl_seuil1_RL4.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box seuil fin
				/// <summary>
				/// Exponent choices for relay 4's second threshold.
				/// </summary>
				private void Chx_expo_seuil2_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_seuil2_RL4, Lbl_seuil2_RL4.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#region box hysteresis
				/// <summary>
				/// Exponent choices for relay 4's hysteresis.
				/// </summary>
				private void Chx_expo_hyst_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						string[] Exposant_valide = new string[4];
						Exposant.CopyTo(Exposant_valide, 0);
						for (int i = 0; i < 4; i++)
						{
								if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 2].Substring(i, 1) == "0")
								{
										Exposant_valide[i] = null;
								}
								else
								{
										Exposant_valide[i] = Exposant_valide[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 5];
								}
						}
						Configurer(Chx_expo_hyst_RL4, Lbl_hysteresis_RL4.Text, 0, Exposant_valide, 0, 0, 0, "");
				}
				#endregion
				#endregion
				#endregion
				#region "Evenements"
				#region mesure analogique1
				/// <summary>
				/// Opens mode 1 editing for the start value of scale 1. Its limits and formatting
				/// come from the current assignment and from the decimal and exponent links beside
				/// it.
				/// </summary>
				private void Chx_valeur_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						// Columns 0 and 1 of the assignment row are turned into the two float
						// limits by Fcts.Decompose_en_float. The decimal position is passed as the
						// index of the decimal link's text within Virgule, and the exponent link's
						// text is passed as it stands.
						Configurer(Chx_valeur_deb_SA1, Lbl_debut_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), Chx_expo_deb_SA1.Text);
				}

				/// <summary>
				/// End value of scale 1. It uses the same SA1 limits but its own decimal and
				/// exponent links, so the two ends can be formatted differently.
				/// </summary>
				private void Chx_valeur_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_fin_SA1, Lbl_fin_echelle_SA1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), Chx_expo_fin_SA1.Text);
				}
				#endregion
				#region mesure analogique2
				/// <summary>
				/// Start value of scale 2, with limits from SA2's assignment row.
				/// </summary>
				private void Chx_valeur_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_deb_SA2, Lbl_debut_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), Chx_expo_deb_SA2.Text);
				}

				/// <summary>
				/// End value of scale 2, using SA2's limits and the end-of-scale decimal and
				/// exponent links.
				/// </summary>
				private void Chx_valeur_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_fin_SA2, Lbl_fin_echelle_SA2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), Chx_expo_fin_SA2.Text);
				}
				#endregion
				#region relais 1

				/// <summary>
				/// First threshold value of relay 1, with limits from relay 1's assignment row. No
				/// value handler for hysteresis appears among these.
				/// </summary>
				private void Chx_valeur_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil1_RL1, Lbl_seuil1_RL1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), Chx_expo_seuil1_RL1.Text);
				}

				/// <summary>
				/// Second threshold value of relay 1. It shares the limits of the first threshold
				/// but reads its own decimal and exponent links.
				/// </summary>
				private void Chx_valeur_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil2_RL1, Lbl_seuil2_RL1.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), Chx_expo_seuil2_RL1.Text);
				}
				#endregion
				#region relais 2
				/// <summary>
				/// First threshold value of relay 2, bounded by columns 0 and 1 of relay 2's row.
				/// </summary>
				private void Chx_valeur_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil1_RL2, Lbl_seuil1_RL2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0])
							, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
							Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), Chx_expo_seuil1_RL2.Text);
				}
				/// <summary>
				/// Second threshold value of relay 2.
				/// </summary>
				private void Chx_valeur_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil2_RL2, Lbl_seuil2_RL2.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), Chx_expo_seuil2_RL2.Text);
				}

				#endregion
				#region relais 3
				/// <summary>
				/// First threshold value of relay 3, bounded by relay 3's row.
				/// </summary>
				private void Chx_valeur_seuil1_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil1_RL3, Lbl_seuil1_RL3.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil1_RL3.Text, Virgule), Chx_expo_seuil1_RL3.Text);
				}

				/// <summary>
				/// Second threshold value of relay 3.
				/// </summary>
				private void Chx_valeur_seuil2_RL3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
					{
					Configurer(Chx_valeur_seuil2_RL3, Lbl_seuil2_RL3.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 0]),
					Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 1]),
					Fcts.Recup_index(Chx_virgule_seuil2_RL3.Text, Virgule), Chx_expo_seuil2_RL3.Text);
				}
				#endregion
				#region relais 4
				/// <summary>
				/// First threshold value of relay 4, bounded by relay 4's row.
				/// </summary>
				private void Chx_valeur_seuil1_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil1_RL4, Lbl_seuil1_RL4.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil1_RL4.Text, Virgule), Chx_expo_seuil1_RL4.Text);
				}
				/// <summary>
				/// Second threshold value of relay 4.
				/// </summary>
				private void Chx_valeur_seuil2_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_valeur_seuil2_RL4, Lbl_seuil2_RL4.Text, 1, null, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 0]),
						Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 1]),
						Fcts.Recup_index(Chx_virgule_seuil2_RL4.Text, Virgule), Chx_expo_seuil2_RL4.Text);
				}

				#endregion
				#endregion
				#region "Comunication"
				// lecture mot 0040T0
				private void Lecture_0040T0()
				{
						byte[] req;
							// The request payload is a single zero byte.
							req = new byte[] { 0 };
						// The key returned by Globale.Ajouter_communication replaces
						// Cle_comm_lecture and is then used as the index into
						// Globale.CommView.Items. The previous key is passed in as text before
						// being overwritten.
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 1, req, 3, true);
						// The reply is only processed when Attente_reponse reports a response for
						// this key; otherwise the method returns without touching the display.
						if (Attente_reponse(Cle_comm_lecture))
						{
								// Sub-item 7 goes through Int16 and back to text so that numeric
								// forms such as "007" become "7" before Recherche_control looks up
								// the target control. Non-numeric text throws here. Sub-items 11
								// and 12 of the same entry are passed on to Mise_a_jour_comm.
								Mise_a_jour_comm(true, Recherche_control(Convert.ToString(Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text))), Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text, null, null);
						}
				}
				#endregion
				#region "Mise a jour affichage TOR"
				/// <summary>
				/// Decodes one byte of discrete-input states from Chx_TOR. The low four bits drive
				/// four indicators, and bit 4 drives the internal 24 V status label.
				/// </summary>
				private void Mise_a_jour_TOR_0040T0()

				{
						// Chx_TOR.Text must parse as a whole number from 0 to 255, or
						// Convert.ToByte throws before any colour changes. For example, "21" is
						// 0x15: TOR1 and TOR3 turn red, TOR2 and TOR4 turn royal blue, and bit
						// 0x10 is set, so 24 V shows OK.
						if (((Convert.ToByte(Chx_TOR.Text)) & 0x01) != 0)
						{
								Chx_TOR1.BackColor = Color.Red;
						}
						else
						{
								Chx_TOR1.BackColor = Color.RoyalBlue;
						}
						// Bit 1 (0x02) drives the second indicator, with the same red-when-set
						// rule.
						if (((Convert.ToByte(Chx_TOR.Text)) & 0x02) != 0)
						{
								Chx_TOR2.BackColor = Color.Red;
						}
						else
						{
								Chx_TOR2.BackColor = Color.RoyalBlue;
						}
						// Bit 2 (0x04) drives the third indicator.
						if (((Convert.ToByte(Chx_TOR.Text)) & 0x04) != 0)
						{
								Chx_TOR3.BackColor = Color.Red;
						}
						else
						{
								Chx_TOR3.BackColor = Color.RoyalBlue;
						}
						// Bit 3 (0x08) drives the fourth indicator.
						if (((Convert.ToByte(Chx_TOR.Text)) & 0x08) != 0)
						{
								Chx_TOR4.BackColor = Color.Red;
						}
						else
						{
								Chx_TOR4.BackColor = Color.RoyalBlue;
						}
						// The sense is inverted for bit 4: a clear bit means the internal 24 V is
						// out of service, shown in red, while a set bit shows OK in royal blue.
						if (((Convert.ToByte(Chx_TOR.Text)) & 0x10) == 0)
						{
								Lbl_24V_HS.Text = "24V interne hors service";
								Lbl_24V_HS.BackColor = Color.Red;
						}
						else
						{
								Lbl_24V_HS.Text = "24V interne OK";
								Lbl_24V_HS.BackColor = Color.RoyalBlue;
						}
				}
				#endregion
				#region "Configuration couleurs"

				#region "Mode pilote"
				/// <summary>
				/// Offers the Mode_pilote list unfiltered, in the same mode 0 call shape as the
				/// decimal and exponent handlers.
				/// </summary>
				private void Chx_mode_pilote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
				{
						Configurer(Chx_mode_pilote, Lbl_mode_pilote.Text, 0, Mode_pilote, 0, 0, 0, "");
				}
				#endregion


				#endregion
				#region "Sortir"
				protected override void Dispose(bool disposing) {
						// Designer components are released only on an explicit dispose, not when
						// called from a finaliser.
						if (disposing && components != null) {
								components.Dispose ();
						}
						// Any exception thrown by the base disposal is caught and discarded, so
						// closing the form never propagates it.
						try {
								base.Dispose (disposing); // libère les ressources non managés et appelle peut-être des finaliseurs sur les composants désignés
						} catch {
						}
				}
				
				#endregion		
		}
}
