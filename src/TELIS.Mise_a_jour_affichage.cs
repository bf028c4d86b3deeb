using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class TELIS : Form
	{
		/// <summary>
		/// Rebuilds the print lines and refreshes the fields of up to Nbre_REL relays, one print
		/// group per relay. It does nothing when Nbre_REL is 0 or less.
		/// </summary>
		public void Mise_a_jour_relais()
		{
			byte gr_actif = 0;
			byte calculs = 0;
			if (Nbre_REL > 0)
			{
				Compil_print("", false, "false", 0, 0);
				Compil_print("", false, "ligne", 0, 0);
				// The line reached after the separator is kept, so the headings of relays 2 to 4
				// start level with relay 1 in groups 1 to 3.
				gr_actif = Convert.ToByte(Ligne_print[0]);
				Compil_print(Lbl_RL1.Text, false, "true", 0, 0);
				Compil_print("", false, "false", 0, 0);
				if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
				{
					Compil_print(Lbl_affectation_RL1.Text + " : " + Chx_affectation_RL1.Text, false, "false", 0, 0);
				}
				Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, false, "false", 0, 0);
				// Modes 0 and 2, and relays on Affectation[0], take channel 1's format. A relay on
				// Affectation[1] takes channel 2's point position. Any other assignment leaves the
				// texts as typed.
				if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL1.Text == Affectation[0])
				{
					if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
					{
						// For types 0 to 2, the decimals are 4 minus the index of channel 1's
						// point position, so index 1 gives 3. The third argument 0 here, and 1 in
						// the branches below, match mul in Mise_a_jour_entree.
						calculs = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
						Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, calculs, 0);
						Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, calculs, 0);
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, calculs, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[3])
					{
						// Here the decimals are 1 minus the index of the resolution: index 0 gives
						// 1 decimal and index 1 gives none.
						calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
						Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, calculs, 1);
						Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, calculs, 1);
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, calculs, 1);
					}
					else
					{
						calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
						Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, calculs, 1);
						Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, calculs, 1);
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, calculs, 1);
					}
				}
				else if (Chx_affectation_RL1.Text == Affectation[1])
				{
					Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
					Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
					Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
				}
				// Mode_RL[2] and [3] use two thresholds. In other modes the second is hidden and
				// left out of the print, but it was still reformatted above.
				if (Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
				{
					Lbl_seuils_RL1.Text = "Seuils 1/2";
					Slash_seuils_RL1.Visible = true;
					Chx_seuil2_RL1.Visible = true;
					Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text + " / " + Chx_seuil2_RL1.Text, false, "false", 0, 0);
				}
				else
				{
					Lbl_seuils_RL1.Text = "Seuil 1";
					Slash_seuils_RL1.Visible = false;
					Chx_seuil2_RL1.Visible = false;
					Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text, false, "false", 0, 0);
				}
				Compil_print(Lbl_indication_RL1.Text + " : " + Chx_indication_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_relais_RL1.Text + " : ", false, "false", 0, 0);
				Compil_print("     " + Chx_relais_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + ", " + Chx_valeur_hyst_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_securite_RL1.Text + " : " + Chx_securite_RL1.Text, false, "false", 0, 0);
				Compil_print(Lbl_memo_alarme_RL1.Text + " : " + Chx_memo_alarme_RL1.Text, false, "false", 0, 0);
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
				// Each further relay is handled only inside the block of the previous one, so
				// Nbre_REL 3 prints relays 1 to 3.
				if (Nbre_REL > 1)
				{
					Compil_print(Lbl_RL2.Text, false, "true", 1, gr_actif);
					Compil_print("", false, "false", 1, 0);
					if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
					{
						Compil_print(Lbl_affectation_RL2.Text + " : " + Chx_affectation_RL2.Text, false, "false", 1, 0);
					}
					Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, false, "false", 1, 0);
					if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL2.Text == Affectation[0])
					{
						if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
						{
							calculs = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
							Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, calculs, 0);
							Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, calculs, 0);
							Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, calculs, 0);
						}
						else if (Chx_type_entree.Text == Type_entree[3])
						{
							calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
							Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, calculs, 1);
							Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, calculs, 1);
							Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, calculs, 1);
						}
						else
						{
							calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
							Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, calculs, 1);
							Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, calculs, 1);
							Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, calculs, 1);
						}
					}
					else if (Chx_affectation_RL2.Text == Affectation[1])
					{
						Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
						Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
						Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
					}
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
					Compil_print(Lbl_indication_RL2.Text + " : " + Chx_indication_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_relais_RL2.Text + " : ", false, "false", 1, 0);
					Compil_print("     " + Chx_relais_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + ", " + Chx_valeur_hyst_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_securite_RL2.Text + " : " + Chx_securite_RL2.Text, false, "false", 1, 0);
					Compil_print(Lbl_memo_alarme_RL2.Text + " : " + Chx_memo_alarme_RL2.Text, false, "false", 1, 0);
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
					if (Nbre_REL > 2)
					{
						Compil_print(Lbl_RL3.Text, false, "true", 2, gr_actif);
						Compil_print("", false, "false", 2, 0);
						if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
						{
							Compil_print(Lbl_affectation_RL3.Text + " : " + Chx_affectation_RL3.Text, false, "false", 2, 0);
						}
						Compil_print(Lbl_mode_RL3.Text + " : " + Chx_mode_RL3.Text, false, "false", 2, 0);
						if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL3.Text == Affectation[0])
						{
							if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
							{
								calculs = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
								Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, calculs, 0);
								Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, calculs, 0);
								Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, calculs, 0);
							}
							else if (Chx_type_entree.Text == Type_entree[3])
							{
								calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
								Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, calculs, 1);
								Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, calculs, 1);
								Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, calculs, 1);
							}
							else
							{
								calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
								Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, calculs, 1);
								Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, calculs, 1);
								Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, calculs, 1);
							}
						}
						else if (Chx_affectation_RL3.Text == Affectation[1])
						{
							Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
							Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
							Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
						}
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
						Compil_print(Lbl_indication_RL3.Text + " : " + Chx_indication_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_relais_RL3.Text + " : ", false, "false", 2, 0);
						Compil_print("     " + Chx_relais_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_hysteresis_RL3.Text + " : " + Chx_hysteresis_RL3.Text + ", " + Chx_valeur_hyst_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_tempos_RL3.Text + " : " + Chx_tempo1_RL3.Text + " / " + Chx_tempo2_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_securite_RL3.Text + " : " + Chx_securite_RL3.Text, false, "false", 2, 0);
						Compil_print(Lbl_memo_alarme_RL3.Text + " : " + Chx_memo_alarme_RL3.Text, false, "false", 2, 0);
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
						if (Nbre_REL > 3)
						{
							Compil_print(Lbl_RL4.Text, false, "true", 3, gr_actif);
							Compil_print("", false, "false", 3, 0);
							if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
							{
								Compil_print(Lbl_affectation_RL4.Text + " : " + Chx_affectation_RL4.Text, false, "false", 3, 0);
							}
							Compil_print(Lbl_mode_RL4.Text + " : " + Chx_mode_RL4.Text, false, "false", 3, 0);
							if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL4.Text == Affectation[0])
							{
								if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
								{
									calculs = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
									Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, calculs, 0);
									Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, calculs, 0);
									Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, calculs, 0);
								}
								else if (Chx_type_entree.Text == Type_entree[3])
								{
									calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
									Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, calculs, 1);
									Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, calculs, 1);
									Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, calculs, 1);
								}
								else
								{
									calculs = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
									Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, calculs, 1);
									Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, calculs, 1);
									Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, calculs, 1);
								}
							}
							else if (Chx_affectation_RL4.Text == Affectation[1])
							{
								Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
								Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
								Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
							}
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
							Compil_print(Lbl_indication_RL4.Text + " : " + Chx_indication_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_relais_RL4.Text + " : ", false, "false", 3, 0);
							Compil_print("     " + Chx_relais_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_hysteresis_RL4.Text + " : " + Chx_hysteresis_RL4.Text + ", " + Chx_valeur_hyst_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_tempos_RL4.Text + " : " + Chx_tempo1_RL4.Text + " / " + Chx_tempo2_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_securite_RL4.Text + " : " + Chx_securite_RL4.Text, false, "false", 3, 0);
							Compil_print(Lbl_memo_alarme_RL4.Text + " : " + Chx_memo_alarme_RL4.Text, false, "false", 3, 0);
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
				// Each Top needs the panel above it already placed, so this order must be kept,
				// with 5 pixels between panels. The panels are placed even when Nbre_REL is lower.
				Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 5;
				Pnl_RL3.Top = Pnl_RL2.Top + Pnl_RL2.Height + 5;
				Pnl_RL4.Top = Pnl_RL3.Top + Pnl_RL3.Height + 5;
			}
		}

		public void Mise_a_jour_Segments()
		{
			int i = 0;
			// ToInt16 rounds the point count, then the division by 10 is integer. With 25 points
			// the limit is 3, so a Page_segment of 4 or more falls back to page 0.
			if (Page_segment > Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)) / 10 + 1)
			{
				Page_segment = 0;
			}
			// Any exception here, from parsing the count or reading Segments, is dropped. Rows
			// handled before it keep their new state.
			try
			{
				for (i = 0; i < 10; i++)
				{
					// A page shows the points left after the earlier pages, at most 10. With 25
					// points, page 2 shows rows 0 to 4, labelled Point n°21 to n°25.
					if (i < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (double)(Page_segment * 10))
					{
						Lbl_pt_segment[i].Visible = true;
						Chx_pt_segment_entree[i].Visible = true;
						Chx_pt_segment_affich[i].Visible = true;
						Lbl_pt_segment[i].Text = "Point n°" + Convert.ToString(i + 1 + Page_segment * 10);
					}
					else
					{
						Lbl_pt_segment[i].Visible = false;
						Chx_pt_segment_entree[i].Visible = false;
						Chx_pt_segment_affich[i].Visible = false;
					}
				}
				Verif_continuite_segment();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Prints the information and parameters sections and the SN column in group 2, then fills
		/// the visible page of the Modbus mapping.
		/// </summary>
		public void Mise_a_jour_infos()
		{
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_infos.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 0, 0);
			Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 0, 0);
			Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 0, 0);
			Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 0, 0);
			Compil_print(Lbl_nom.Text + " : " + Chx_tag_1.Text + " " + Chx_tag_2.Text + " " + Chx_tag_3.Text + " " + Chx_tag_4.Text, false, "false", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_commentaire.Text + " : ", false, "false", 0, 0);
			string[] separateurs = { "\r\n" };
			// Lines are split on "\r\n" only, and empty entries are kept, so blank lines in the
			// comment print as empty lines.
			string[] lignes = Chx_commentaire.Text.Split(separateurs, StringSplitOptions.None);
			for (int index = 0; index < lignes.Length; index++)
			{
				// A line over 73 characters is split only once: the first 73 print, then the rest
				// prints whatever its length. A line of 160 characters prints as 73 and 87.
				if (lignes[index].Length > 73)
				{
					Compil_print(lignes[index].Substring(0, 73), false, "false", 0, 0);
					lignes[index] = lignes[index].Substring(73, lignes[index].Length - 73);
				}
				Compil_print(lignes[index], false, "false", 0, 0);
			}
			Compil_print("", false, "false", 0, 0);
			Compil_print("", false, "ligne", 0, 0);
			//ligne du titre des parametres, la communication se place en colonne 2 a cote
			byte ligne_param = Ligne_print[0];
			Compil_print(Lbl_parametres0.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			bool afficheur = false;
			// A designation shorter than 11 characters throws here and leaves afficheur false,
			// which hides the display settings.
			try
			{
				//pas d'afficheur sur les versions T et R
				afficheur = Chx_designation.Text.Substring(10, 1) != "T" && Chx_designation.Text.Substring(10, 1) != "R";
			}
			catch
			{
			}
			if (afficheur)
			{
				Compil_print(Lbl_affichage.Text + " : " + Chx_affichage.Text, false, "false", 0, 0);
				Compil_print(Lbl_contraste.Text + " : " + Chx_contraste.Text, false, "false", 0, 0);
			}
			Compil_print(Lbl_acces.Text + " : " + Chx_acces_prog.Text, false, "false", 0, 0);
			// With Acces_prog[2] the programming type is hidden. On models without a display it
			// keeps its previous visibility and is not printed.
			if (Chx_acces_prog.Text == Acces_prog[2])
			{
				Slash_acces.Visible = false;
				Chx_type_prog.Visible = false;
			}
			else if (afficheur)
			{
				Slash_acces.Visible = true;
				Chx_type_prog.Visible = true;
				Compil_print(" - " + Chx_type_prog.Text, true, "false", 0, 1);
			}
			Compil_print(Lbl_SN.Text, false, "true", 2, ligne_param);
			Compil_print("", false, "false", 2, 0);
			Compil_print(Lbl_esc_modbus.Text + " : " + Chx_esc_modbus.Text, false, "false", 2, 0);
			Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false", 2, 0);
			// A peripheral text shorter than 7 characters makes Substring throw, and the speed
			// field keeps its current Enabled state.
			try
			{
				//les interfaces ...LINE (sauf USBLINE) imposent leur vitesse
				if (Chx_peripherique.Text.Substring(3, 4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE")
				{
					Chx_vitesse_modbus.Enabled = false;
				}
				else
				{
					Chx_vitesse_modbus.Enabled = true;
				}
			}
			catch
			{
			}
			//tableau du mapping : 174 adresses, 12 par page, deux adresses par registre
			for (int j = 0; j < 2; j++)
			{
				for (int k = 0; k < 6; k++)
				{
					// Slots past the end of the 174 entries are hidden. Page 14 has 174 - 168 = 6
					// left, so only the j = 0 row shows.
					if (k + 6 * j < 174 - Page_mapping * 12)
					{
						// k / 2 is integer division, so each pair of slots shares one address, and
						// only even k show their label. On page 0 the slots read 6000, 6000, 6001,
						// 6001, 6002 and 6002, then 6003 to 6005 for j = 1. Each page moves 6
						// addresses on.
						Lbl_adresse_modbus[k + 6 * j].Text = Convert.ToString(6000 + k / 2 + Page_mapping * 6 + 3 * j) + "  > ";
						Chx_adresse_modbus_mapping[k + 6 * j].Text = Mapping[k + Page_mapping * 12 + 6 * j];
						// The Tag is 11964 plus the index read from Mapping, so it moves with the
						// page. Slot k = 1, j = 1 on page 2 reads Mapping[31] and gets Tag 11995.
						Chx_adresse_modbus_mapping[k + 6 * j].Tag = 11964 + k + Page_mapping * 12 + 6 * j;
						Lbl_adresse_modbus[k + 6 * j].Visible = (k % 2 == 0);
						Chx_adresse_modbus_mapping[k + 6 * j].Visible = true;
					}
					else
					{
						Lbl_adresse_modbus[k + 6 * j].Visible = false;
						Chx_adresse_modbus_mapping[k + 6 * j].Visible = false;
					}
				}
			}
			// These panels are chained like the relay panels: each Top needs the one above it,
			// with 5 pixels between.
			Pnl_parametres.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
			Pnl_SN.Top = Pnl_parametres.Top + Pnl_parametres.Height + 5;
			Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
		}

		public void Mise_a_jour_Simulation()
		{
			Pnl_simulation.Top = Pnl_entree.Top + Pnl_entree.Height + 5;
			//Chx_simul_ttv : bit 0 voie 1, bit 1 voie 2
			int simulation = (int)Fcts.Decompose_en_float(Chx_simul_ttv.Text);
			// A value of 2 gives channel 1 Flag_OffOn[0] and channel 2 Flag_OffOn[1]; 3 gives
			// Flag_OffOn[1] to both. Bits above bit 1 are ignored.
			Chx_simulation_voie1.Text = Flag_OffOn[simulation & 0x01];
			Chx_simulation_voie2.Text = Flag_OffOn[(simulation & 0x02) >> 1];
			Compil_print("", false, "false", 0, 0);
			Compil_print("", false, "ligne", 0, 0);
			Compil_print(Lbl_simulation0.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_retour_simul.Text + " : " + Chx_retour_simul.Text, false, "false", 0, 0);
			Compil_print(Lbl_simulation_voie1.Text + " : " + Chx_simulation_voie1.Text, false, "false", 0, 0);
			// In Mode_entree[0] there is no channel 2, so its simulation is hidden and not
			// printed.
			if (Chx_mode_entree.Text == Mode_entree[0])
			{
				Lbl_simulation_voie2.Visible = false;
				Chx_simulation_voie2.Visible = false;
			}
			else
			{
				Lbl_simulation_voie2.Visible = true;
				Chx_simulation_voie2.Visible = true;
				Compil_print(Lbl_simulation_voie2.Text + " : " + Chx_simulation_voie2.Text, false, "false", 0, 0);
			}
		}

		/// <summary>
		/// Refreshes the fields of channels 1 to 3 for the current input type and prints them.
		/// Channel 2 goes in group 1 and channel 3 in group 2.
		/// </summary>
		public void Mise_a_jour_entree()
		{
			byte decimales = 0;
			byte mul = 0;
			bool procede = Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2];
			bool frequence = false;
			bool bornes_entree = false;
			try
			{
				// A "8" as the seventh character of the designation selects the frequency calibre
				// in place of the voltage calibre. A shorter designation leaves this false.
				frequence = Chx_designation.Text.Substring(6, 1) == "8";
			}
			catch
			{
			}
			Compil_print("", false, "false", 0, 0);
			Compil_print("", false, "ligne", 0, 0);
			Compil_print(Lbl_entree.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_mode_entree.Text + " : " + Chx_mode_entree.Text, false, "false", 0, 0);
			Compil_print("", false, "false", 0, 0);
			//les voies 2 et 3 commencent sur la meme ligne que la voie 1
			byte ligne_voies = Ligne_print[0];
			//---------------------VOIE 1
			Compil_print(Lbl_voie1.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_type_entree.Text + " : " + Chx_type_entree.Text, false, "false", 0, 0);
			//thermocouple : Chx_capteur_TC_tt porte le code du capteur, les codes a partir de celui de "SPEC" sont les capteurs speciaux
			try
			{
				// Below the position of "SPEC" in Capteur_thermocouple, the code is used directly
				// as an index. From that position on, the sensor is "SPEC" and the special sensor
				// is the code minus that position: if "SPEC" sat at index 9, code 11 would give
				// entry 2. If parsing fails or an index is out of range, both fields stay as they
				// were.
				int code_TC = (int)Fcts.Decompose_en_float(Chx_capteur_TC_tt.Text);
				int index_SPEC = Fcts.Recup_index("SPEC", Capteur_thermocouple);
				if (code_TC < index_SPEC)
				{
					Chx_capteur_TC_v1.Text = Capteur_thermocouple[code_TC];
				}
				else
				{
					Chx_capteur_TC_v1.Text = "SPEC";
					Chx_TC_SPEC_v1.Text = Capteur_thermocouple[code_TC - index_SPEC];
				}
			}
			catch
			{
			}
			Lbl_calibre_courant_v1.Visible = Chx_calibre_courant_v1.Visible = Chx_type_entree.Text == Type_entree[0];
			Lbl_calibre_tension_v1.Visible = Chx_calibre_tension_v1.Visible = Chx_type_entree.Text == Type_entree[1] && !frequence;
			Lbl_calibre_freq.Visible = Chx_calibre_freq.Visible = Chx_type_entree.Text == Type_entree[1] && frequence;
			Lbl_capteur_resistance_v1.Visible = Chx_capteur_resistance_v1.Visible = Chx_type_entree.Text == Type_entree[3];
			Lbl_capteur_RTD_v1.Visible = Chx_capteur_RTD_v1.Visible = Chx_type_entree.Text == Type_entree[4];
			Lbl_capteur_TC_v1.Visible = Chx_capteur_TC_v1.Visible = Chx_type_entree.Text == Type_entree[5];
			Chx_TC_SPEC_v1.Visible = Chx_type_entree.Text == Type_entree[5] && Chx_capteur_TC_v1.Text == "SPEC";
			if (Chx_type_entree.Text == Type_entree[0])
			{
				Compil_print(Lbl_calibre_courant_v1.Text + " : " + Chx_calibre_courant_v1.Text, false, "false", 0, 0);
				// bornes_entree shows, prints and enables the input bounds. It is set only for
				// Calibre_courant[7], Calibre_tension 16 to 18 without frequency, Type_entree[2],
				// Capteur_RTD[4] and a "SPEC" thermocouple.
				bornes_entree = Chx_calibre_courant_v1.Text == Calibre_courant[7];
			}
			else if (Chx_type_entree.Text == Type_entree[1])
			{
				if (frequence)
				{
					Compil_print(Lbl_calibre_freq.Text + " : " + Chx_calibre_freq.Text, false, "false", 0, 0);
				}
				else
				{
					Compil_print(Lbl_calibre_tension_v1.Text + " : " + Chx_calibre_tension_v1.Text, false, "false", 0, 0);
					bornes_entree = Chx_calibre_tension_v1.Text == Calibre_tension[16] || Chx_calibre_tension_v1.Text == Calibre_tension[17] || Chx_calibre_tension_v1.Text == Calibre_tension[18];
				}
			}
			else if (Chx_type_entree.Text == Type_entree[2])
			{
				bornes_entree = true;
			}
			else if (Chx_type_entree.Text == Type_entree[3])
			{
				Compil_print(Lbl_capteur_resistance_v1.Text + " : " + Chx_capteur_resistance_v1.Text, false, "false", 0, 0);
			}
			else if (Chx_type_entree.Text == Type_entree[4])
			{
				Compil_print(Lbl_capteur_RTD_v1.Text + " : " + Chx_capteur_RTD_v1.Text, false, "false", 0, 0);
				bornes_entree = Chx_capteur_RTD_v1.Text == Capteur_RTD[4];
			}
			else if (Chx_type_entree.Text == Type_entree[5])
			{
				Compil_print(Lbl_capteur_TC_v1.Text + " : " + Chx_capteur_TC_v1.Text, false, "false", 0, 0);
				if (Chx_capteur_TC_v1.Text == "SPEC")
				{
					Compil_print(" " + Chx_TC_SPEC_v1.Text, true, "false", 0, 1);
					bornes_entree = true;
				}
			}
			Lbl_entree_v1.Visible = Slash_entree_v1.Visible = Chx_debut_entree_v1.Visible = Chx_fin_entree_v1.Visible = bornes_entree;
			if (bornes_entree)
			{
				Compil_print(Lbl_entree_v1.Text + " : " + Chx_debut_entree_v1.Text + " / " + Chx_fin_entree_v1.Text, false, "false", 0, 0);
			}
			if (procede)
			{
				Lbl_fonction.Visible = Chx_fonction.Visible = true;
				Chx_segment.Visible = Chx_fonction.Text == Fonction[2];
				Compil_print(Lbl_fonction.Text + " : " + Chx_fonction.Text, false, "false", 0, 0);
				Lbl_point_v1.Visible = Chx_point_v1.Visible = true;
				Lbl_unite.Visible = Chx_unite.Visible = false;
				Compil_print(Lbl_point_v1.Text + " : " + Chx_point_v1.Text, false, "false", 0, 0);
				//liste de resolution des entrees procede
				if (Chx_resolution_v1.Text == Resolution_r[0] || Chx_resolution_v1.Text == Resolution_pt_tc[0])
				{
					// The three resolution lists are parallel by index. The text is moved to the
					// same index in the list for the current type, so the Recup_index that
					// computes the decimals finds it.
					Chx_resolution_v1.Text = Resolution_pp[0];
				}
				else if (Chx_resolution_v1.Text == Resolution_r[1] || Chx_resolution_v1.Text == Resolution_pt_tc[1])
				{
					Chx_resolution_v1.Text = Resolution_pp[1];
				}
				Chx_debut_affichage_v1.Enabled = Chx_fin_affichage_v1.Enabled = true;
				decimales = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
				mul = 0;
			}
			else
			{
				Lbl_fonction.Visible = Chx_fonction.Visible = Chx_segment.Visible = false;
				Lbl_point_v1.Visible = Chx_point_v1.Visible = false;
				if (Chx_type_entree.Text == Type_entree[3])
				{
					Lbl_unite.Visible = Chx_unite.Visible = false;
					if (Chx_resolution_v1.Text == Resolution_pp[0] || Chx_resolution_v1.Text == Resolution_pt_tc[0])
					{
						Chx_resolution_v1.Text = Resolution_r[0];
					}
					else if (Chx_resolution_v1.Text == Resolution_pp[1] || Chx_resolution_v1.Text == Resolution_pt_tc[1])
					{
						Chx_resolution_v1.Text = Resolution_r[1];
					}
					decimales = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
				}
				else
				{
					Lbl_unite.Visible = Chx_unite.Visible = true;
					Compil_print(Lbl_unite.Text + " : " + Chx_unite.Text, false, "false", 0, 0);
					if (Chx_resolution_v1.Text == Resolution_pp[0] || Chx_resolution_v1.Text == Resolution_r[0])
					{
						Chx_resolution_v1.Text = Resolution_pt_tc[0];
					}
					else if (Chx_resolution_v1.Text == Resolution_pp[1] || Chx_resolution_v1.Text == Resolution_r[1])
					{
						Chx_resolution_v1.Text = Resolution_pt_tc[1];
					}
					decimales = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
				}
				mul = 1;
				//capteurs fixes : l'affichage prend les bornes du capteur
				try
				{
					// For resistance sensors, and for RTD and thermocouple sensors whose input
					// bounds are not editable, the display bounds are reloaded from the sensor
					// tables on every refresh and their fields are disabled.
					if (Chx_type_entree.Text == Type_entree[3])
					{
						Chx_debut_affichage_v1.Text = Bornes_Capteur_Resistance[Fcts.Recup_index(Chx_capteur_resistance_v1.Text, Capteur_resistance), 0];
						Chx_fin_affichage_v1.Text = Bornes_Capteur_Resistance[Fcts.Recup_index(Chx_capteur_resistance_v1.Text, Capteur_resistance), 1];
					}
					else if (Chx_type_entree.Text == Type_entree[4] && !bornes_entree)
					{
						Chx_debut_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text, Capteur_RTD), 0];
						Chx_fin_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text, Capteur_RTD), 1];
					}
					else if (Chx_type_entree.Text == Type_entree[5] && !bornes_entree)
					{
						Chx_debut_affichage_v1.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_capteur_TC_v1.Text, Capteur_thermocouple), 0];
						Chx_fin_affichage_v1.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_capteur_TC_v1.Text, Capteur_thermocouple), 1];
					}
					Chx_debut_affichage_v1.Enabled = Chx_fin_affichage_v1.Enabled = bornes_entree;
					//conversion en Farenheit des bornes des capteurs fixes
					if (!bornes_entree && Chx_type_entree.Text != Type_entree[3] && Chx_unite.Text == Unite[1])
					{
						// F = C × 1.8 + 32, so -200 gives -328 and 850 gives 1562. This runs
						// before the reformatting below, so the converted bounds get the current
						// decimals.
						Chx_debut_affichage_v1.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text) * 1.8 + 32);
						Chx_fin_affichage_v1.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) * 1.8 + 32);
					}
				}
				catch
				{
				}
			}
			Chx_debut_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, decimales, mul);
			Chx_fin_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, decimales, mul);
			Chx_offset_v1.Text = Fcts.Replace_valeur_num(Chx_offset_v1.Text, decimales, mul);
			Compil_print(Lbl_affichage_v1.Text + " : " + Chx_debut_affichage_v1.Text + " / " + Chx_fin_affichage_v1.Text, false, "false", 0, 0);
			Compil_print(Lbl_resolution_v1.Text + " : " + Chx_resolution_v1.Text, false, "false", 0, 0);
			//CSF pour le thermocouple, cutoff pour les entrees procede (meme ligne)
			Lbl_csf.Visible = Chx_csf.Visible = Chx_type_entree.Text == Type_entree[5];
			if (Chx_type_entree.Text == Type_entree[5])
			{
				Compil_print(Lbl_csf.Text + " : " + Chx_csf.Text, false, "false", 0, 0);
			}
			Lbl_cutoff_v1.Visible = Chx_cutoff_v1.Visible = procede;
			Slash_cutoff_v1.Visible = Chx_valeur_cutoff_v1.Visible = procede && Chx_cutoff_v1.Text == Flag_OffOn[1];
			if (procede)
			{
				Chx_valeur_cutoff_v1.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v1.Text, decimales, 0);
				Compil_print(Lbl_cutoff_v1.Text + " : " + Chx_cutoff_v1.Text, false, "false", 0, 0);
				if (Chx_cutoff_v1.Text == Flag_OffOn[1])
				{
					Compil_print(" : " + Chx_valeur_cutoff_v1.Text, true, "false", 0, 1);
				}
			}
			Compil_print(Lbl_filtre_v1.Text + " : " + Chx_filtre_v1.Text, false, "false", 0, 0);
			Compil_print(Lbl_offset_v1.Text + " : " + Chx_offset_v1.Text, false, "false", 0, 0);
			//tarage automatique uniquement en ligne
			Btn_offsetauto_v1.Visible = Btn_offsetauto_v2.Visible = Lbl_status.Text != "O f f l i n e";
			//---------------------VOIE 2
			if (Chx_mode_entree.Text != Mode_entree[0])
			{
				// The channel 2 panel follows the visibility of the reference panel; it is not
				// made visible on its own.
				Pnl_voie2.Visible = Pnl_reference_entree.Visible;
				Compil_print(Lbl_voie2.Text, false, "true", 1, ligne_voies);
				Compil_print("", false, "false", 1, 0);
				if (Chx_designation.Text.StartsWith("TELIS 5"))
				{
					Compil_print(Lbl_capteur_RTD_v2.Text + " : " + Chx_capteur_RTD_v2.Text, false, "false", 1, 0);
					Compil_print(Lbl_entree_v2.Text + " : " + Chx_debut_entree_v2.Text + " / " + Chx_fin_entree_v2.Text, false, "false", 1, 0);
				}
				else
				{
					Compil_print(Lbl_calibre_v2.Text + " : " + Chx_calibre_v2.Text, false, "false", 1, 0);
					Compil_print(Lbl_point_v2.Text + " : " + Chx_point_v2.Text, false, "false", 1, 0);
					Slash_cutoff_v2.Visible = Chx_valeur_cutoff_v2.Visible = Chx_cutoff_v2.Text == Flag_OffOn[1];
				}
				if (procede)
				{
					// Channel 2 keeps the decimals and mul of channel 1 unless the input is
					// procede. Its offset and cutoff always take their decimals from its own point
					// position.
					decimales = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
					mul = 0;
				}
				Chx_debut_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, decimales, mul);
				Chx_fin_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, decimales, mul);
				Chx_offset_v2.Text = Fcts.Replace_valeur_num(Chx_offset_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
				Chx_valeur_cutoff_v2.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
				Compil_print(Lbl_affichage_v2.Text + " : " + Chx_debut_affichage_v2.Text + " / " + Chx_fin_affichage_v2.Text, false, "false", 1, 0);
				if (!Chx_designation.Text.StartsWith("TELIS 5"))
				{
					Compil_print(Lbl_resolution_v2.Text + " : " + Chx_resolution_v2.Text, false, "false", 1, 0);
					Compil_print(Lbl_cutoff_v2.Text + " : " + Chx_cutoff_v2.Text, false, "false", 1, 0);
					if (Chx_cutoff_v2.Text == Flag_OffOn[1])
					{
						Compil_print(" : " + Chx_valeur_cutoff_v2.Text, true, "false", 1, 1);
					}
				}
				Compil_print(Lbl_filtre_v2.Text + " : " + Chx_filtre_v2.Text, false, "false", 1, 0);
				Compil_print(Lbl_offset_v2.Text + " : " + Chx_offset_v2.Text, false, "false", 1, 0);
			}
			else
			{
				Pnl_voie2.Visible = false;
			}
			//---------------------VOIE 3 (calcul)
			if (Chx_mode_entree.Text == Mode_entree[2])
			{
				Pnl_voie3.Visible = Pnl_reference_entree.Visible;
				//l'operation se choisit au dela du firmware 1.02, sinon addition fixe
				bool operation = Fcts.Decompose_en_float(Chx_firmware.Text) > 1.02f;
				// The firmware is compared as a number: "1.02" keeps the fixed formula label,
				// while "1.1" prints the chosen operation.
				Lbl_formule4.Visible = !operation;
				// Affectation[2] is non-null only while the mode is Mode_entree[2].
				Affectation[2] = "Voie calcul";
				Compil_print(Lbl_voie3.Text, false, "true", 2, ligne_voies);
				Compil_print("", false, "false", 2, 0);
				Compil_print(Lbl_formule3.Text + " " + Chx_coef_v1.Text + " " + Lbl_formule1.Text + " " + (operation ? Chx_operation_calcul.Text : Lbl_formule4.Text) + " " + Chx_coef_v2.Text + " " + Lbl_formule2.Text, false, "false", 2, 0);
			}
			else
			{
				Pnl_voie3.Visible = false;
				Affectation[2] = null;
			}
			//rangement des panels de l'entree
			Pnl_reference_entree.Top = Pnl_entree.Top + Pnl_entree.Height + 5;
			// Channel 2 is always placed under the reference panel, and channel 3 only in mode 2.
			// Pnl_SA1 goes below the last channel panel that the mode uses.
			Pnl_voie2.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;
			if (Chx_mode_entree.Text == Mode_entree[0])
			{
				Pnl_SA1.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;
			}
			else if (Chx_mode_entree.Text == Mode_entree[1])
			{
				Pnl_SA1.Top = Pnl_voie2.Top + Pnl_voie2.Height + 5;
			}
			else
			{
				Pnl_voie3.Top = Pnl_voie2.Top + Pnl_voie2.Height + 5;
				Pnl_SA1.Top = Pnl_voie3.Top + Pnl_voie3.Height + 5;
			}
		}

		public void Mise_a_jour_affichage()
		{
			// Every step below reads or writes the form's controls, so nothing runs once the form
			// is disposed.
			if (IsDisposed)
			{
				return;
			}
			string nom_fichier = "";
			// Page_print and the four line counters are cleared first, so every refresh rebuilds
			// the print page from empty through the Compil_print calls below.
			for (int ligne = 0; ligne < 100; ligne++)
			{
				for (int groupe = 0; groupe < 4; groupe++)
				{
					Page_print[ligne, groupe, 0] = "";
					Page_print[ligne, groupe, 1] = "";
				}
			}
			Ligne_print[0] = 0;
			Ligne_print[1] = 0;
			Ligne_print[2] = 0;
			Ligne_print[3] = 0;
			// A tag of "?", an empty tag or five spaces is stored as five spaces and left out of
			// the window title. Each tag that is present is joined with one space.
			if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ")
			{
				Chx_tag_1.Text = "     ";
			}
			else
			{
				nom_fichier += Chx_tag_1.Text;
			}
			if (Chx_tag_2.Text == "?" || Chx_tag_2.Text == "" || Chx_tag_2.Text == "     ")
			{
				Chx_tag_2.Text = "     ";
			}
			else
			{
				nom_fichier = nom_fichier + " " + Chx_tag_2.Text;
			}
			if (Chx_tag_3.Text == "?" || Chx_tag_3.Text == "" || Chx_tag_3.Text == "     ")
			{
				Chx_tag_3.Text = "     ";
			}
			else
			{
				nom_fichier = nom_fichier + " " + Chx_tag_3.Text;
			}
			if (Chx_tag_4.Text == "?" || Chx_tag_4.Text == "" || Chx_tag_4.Text == "     ")
			{
				Chx_tag_4.Text = "     ";
			}
			else
			{
				nom_fichier = nom_fichier + " " + Chx_tag_4.Text;
			}
			// When all four tags are blank, the title falls back to the file name, then to the
			// designation.
			if (nom_fichier == "" && Lbl_nom_fichier_clair.Text != "")
			{
				nom_fichier = Lbl_nom_fichier_clair.Text;
			}
			if (nom_fichier == "")
			{
				nom_fichier = Chx_designation.Text;
			}
			// Text is assigned only when it changes, so an unchanged title is not set again on
			// each refresh.
			if (nom_fichier != Text)
			{
				Text = nom_fichier;
			}
			// When the status is not offline, or a print is requested, these sections are rebuilt
			// even if their panel is hidden.
			if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				Mise_a_jour_infos();
			}
			if (Pnl_communication.Visible)
			{
				Mise_a_jour_Communication();
			}
			if (Pnl_simulation.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				Mise_a_jour_Simulation();
			}
			if (Pnl_reference_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				// Mise_a_jour_entree must run before Mise_a_jour_relais. It rewrites
				// Chx_resolution_v1 into the list that matches the input type, and the relay step
				// looks that text up in Resolution_r or Resolution_pt_tc.
				Mise_a_jour_entree();
				Mise_a_jour_SA();
				Mise_a_jour_relais();
			}
			if (Pnl_segment.Visible || Requete_print)
			{
				Mise_a_jour_Segments();
			}
			if (Pnl_start.Visible)
			{
				Mise_a_jour_Pages_mesures();
			}
		}

		/// <summary>
		/// Fills the values and Tags of the rows that are shown for the current page from Segments.
		/// Hidden rows are left untouched.
		/// </summary>
		private void Verif_continuite_segment()
		{
			for (int i = 0; i < 10; i++)
			{
				if (i < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (double)(Page_segment * 10))
				{
					Chx_pt_segment_entree[i].Text = Segments[Page_segment * 10 + i, 0];
					Chx_pt_segment_affich[i].Text = Segments[Page_segment * 10 + i, 1];
					// The Tag of a row is 312, plus 80 per page, plus 8 per row, and the display
					// field is always 4 above the entry field. Page 1, row 2 gives 408 and 412.
					Chx_pt_segment_entree[i].Tag = Convert.ToString(312 + 80 * Page_segment + 8 * i);
					Chx_pt_segment_affich[i].Tag = Convert.ToString(316 + 80 * Page_segment + 8 * i);
				}
			}
		}

		/// <summary>
		/// Opens the editor for the start of the input range, with limits that depend on the input
		/// type and calibre.
		/// </summary>
		private void Chx_debut_entree_v1_Click(object sender, EventArgs e)
		{
			if (Chx_type_entree.Text == Type_entree[0])
			{
				Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -2200f, 2200f, 2, "mA");
			}
			else if (Chx_type_entree.Text == Type_entree[1])
			{
				// Only calibres 16 to 18 open the editor, the same three that make the input
				// bounds visible. Other voltage calibres and Type_entree[3] open nothing.
				if (Chx_calibre_tension_v1.Text == Calibre_tension[16])
				{
					Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -1100f, 1100f, 1, "mV");
					return;
				}
				if (Chx_calibre_tension_v1.Text == Calibre_tension[17])
				{
					Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -200f, 1100f, 2, "V");
					return;
				}
				if (Chx_calibre_tension_v1.Text == Calibre_tension[18])
				{
					Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999f, 22000f, 2, "V");
				}
			}
			else if (Chx_type_entree.Text == Type_entree[2])
			{
				Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, 0f, 1100f, 1, "%");
			}
			else if (Chx_type_entree.Text == Type_entree[4])
			{
				Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999f, 99999f, 1, "°");
			}
			else if (Chx_type_entree.Text == Type_entree[5])
			{
				Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999f, 99999f, 1, "°");
			}
		}
	}
}
