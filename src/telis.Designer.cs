using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class TELIS : Form
	{
		public void Mise_a_jour_relais()
		{
			byte gr_actif = 0;
			byte calculs = 0;
			if (Nbre_REL > 0)
			{
				Compil_print("", was_compil: false, "false", 0, 0);
				Compil_print("", was_compil: false, "ligne", 0, 0);
				gr_actif = Convert.ToByte(Ligne_print[0]);
				Compil_print(Lbl_RL1.Text, was_compil: false, "true", 0, 0);
				Compil_print("", was_compil: false, "false", 0, 0);
				if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
				{
					Compil_print(Lbl_affectation_RL1.Text + " : " + Chx_affectation_RL1.Text, was_compil: false, "false", 0, 0);
				}
				Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, was_compil: false, "false", 0, 0);
				if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL1.Text == Affectation[0])
				{
					if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
					{
						calculs = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
						Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, calculs, 0);
						Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, calculs, 0);
						Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, calculs, 0);
					}
					else if (Chx_type_entree.Text == Type_entree[3])
					{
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
				if (Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
				{
					Lbl_seuils_RL1.Text = "Seuils 1/2";
					Slash_seuils_RL1.Visible = true;
					Chx_seuil2_RL1.Visible = true;
					Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text + " / " + Chx_seuil2_RL1.Text, was_compil: false, "false", 0, 0);
				}
				else
				{
					Lbl_seuils_RL1.Text = "Seuil 1";
					Slash_seuils_RL1.Visible = false;
					Chx_seuil2_RL1.Visible = false;
					Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text, was_compil: false, "false", 0, 0);
				}
				Compil_print(Lbl_indication_RL1.Text + " : " + Chx_indication_RL1.Text, was_compil: false, "false", 0, 0);
				Compil_print(Lbl_relais_RL1.Text + " : ", was_compil: false, "false", 0, 0);
				Compil_print("     " + Chx_relais_RL1.Text, was_compil: false, "false", 0, 0);
				Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + ", " + Chx_valeur_hyst_RL1.Text, was_compil: false, "false", 0, 0);
				Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, was_compil: false, "false", 0, 0);
				Compil_print(Lbl_securite_RL1.Text + " : " + Chx_securite_RL1.Text, was_compil: false, "false", 0, 0);
				Compil_print(Lbl_memo_alarme_RL1.Text + " : " + Chx_memo_alarme_RL1.Text, was_compil: false, "false", 0, 0);
				if (Chx_memo_alarme_RL1.Text == Flag_OffOn[1])
				{
					Lbl_memo_relais_RL1.Visible = true;
					Chx_memo_relais_RL1.Visible = true;
					Compil_print(Lbl_memo_relais_RL1.Text + " : " + Chx_memo_relais_RL1.Text, was_compil: false, "false", 0, 0);
				}
				else
				{
					Lbl_memo_relais_RL1.Visible = false;
					Chx_memo_relais_RL1.Visible = false;
				}
				if (Nbre_REL > 1)
				{
					Compil_print(Lbl_RL2.Text, was_compil: false, "true", 1, gr_actif);
					Compil_print("", was_compil: false, "false", 1, 0);
					if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
					{
						Compil_print(Lbl_affectation_RL2.Text + " : " + Chx_affectation_RL2.Text, was_compil: false, "false", 1, 0);
					}
					Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, was_compil: false, "false", 1, 0);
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
						Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text + " / " + Chx_seuil2_RL2.Text, was_compil: false, "false", 1, 0);
					}
					else
					{
						Lbl_seuils_RL2.Text = "Seuil 1";
						Slash_seuils_RL2.Visible = false;
						Chx_seuil2_RL2.Visible = false;
						Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text, was_compil: false, "false", 1, 0);
					}
					Compil_print(Lbl_indication_RL2.Text + " : " + Chx_indication_RL2.Text, was_compil: false, "false", 1, 0);
					Compil_print(Lbl_relais_RL2.Text + " : ", was_compil: false, "false", 1, 0);
					Compil_print("     " + Chx_relais_RL2.Text, was_compil: false, "false", 1, 0);
					Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + ", " + Chx_valeur_hyst_RL2.Text, was_compil: false, "false", 1, 0);
					Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, was_compil: false, "false", 1, 0);
					Compil_print(Lbl_securite_RL2.Text + " : " + Chx_securite_RL2.Text, was_compil: false, "false", 1, 0);
					Compil_print(Lbl_memo_alarme_RL2.Text + " : " + Chx_memo_alarme_RL2.Text, was_compil: false, "false", 1, 0);
					if (Chx_memo_alarme_RL2.Text == Flag_OffOn[1])
					{
						Lbl_memo_relais_RL2.Visible = true;
						Chx_memo_relais_RL2.Visible = true;
						Compil_print(Lbl_memo_relais_RL2.Text + " : " + Chx_memo_relais_RL2.Text, was_compil: false, "false", 1, 0);
					}
					else
					{
						Lbl_memo_relais_RL2.Visible = false;
						Chx_memo_relais_RL2.Visible = false;
					}
					if (Nbre_REL > 2)
					{
						Compil_print(Lbl_RL3.Text, was_compil: false, "true", 2, gr_actif);
						Compil_print("", was_compil: false, "false", 2, 0);
						if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
						{
							Compil_print(Lbl_affectation_RL3.Text + " : " + Chx_affectation_RL3.Text, was_compil: false, "false", 2, 0);
						}
						Compil_print(Lbl_mode_RL3.Text + " : " + Chx_mode_RL3.Text, was_compil: false, "false", 2, 0);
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
							Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text + " / " + Chx_seuil2_RL3.Text, was_compil: false, "false", 2, 0);
						}
						else
						{
							Lbl_seuils_RL3.Text = "Seuil 1";
							Slash_seuils_RL3.Visible = false;
							Chx_seuil2_RL3.Visible = false;
							Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text, was_compil: false, "false", 2, 0);
						}
						Compil_print(Lbl_indication_RL3.Text + " : " + Chx_indication_RL3.Text, was_compil: false, "false", 2, 0);
						Compil_print(Lbl_relais_RL3.Text + " : ", was_compil: false, "false", 2, 0);
						Compil_print("     " + Chx_relais_RL3.Text, was_compil: false, "false", 2, 0);
						Compil_print(Lbl_hysteresis_RL3.Text + " : " + Chx_hysteresis_RL3.Text + ", " + Chx_valeur_hyst_RL3.Text, was_compil: false, "false", 2, 0);
						Compil_print(Lbl_tempos_RL3.Text + " : " + Chx_tempo1_RL3.Text + " / " + Chx_tempo2_RL3.Text, was_compil: false, "false", 2, 0);
						Compil_print(Lbl_securite_RL3.Text + " : " + Chx_securite_RL3.Text, was_compil: false, "false", 2, 0);
						Compil_print(Lbl_memo_alarme_RL3.Text + " : " + Chx_memo_alarme_RL3.Text, was_compil: false, "false", 2, 0);
						if (Chx_memo_alarme_RL3.Text == Flag_OffOn[1])
						{
							Lbl_memo_relais_RL3.Visible = true;
							Chx_memo_relais_RL3.Visible = true;
							Compil_print(Lbl_memo_relais_RL3.Text + " : " + Chx_memo_relais_RL3.Text, was_compil: false, "false", 2, 0);
						}
						else
						{
							Lbl_memo_relais_RL3.Visible = false;
							Chx_memo_relais_RL3.Visible = false;
						}
						if (Nbre_REL > 3)
						{
							Compil_print(Lbl_RL4.Text, was_compil: false, "true", 3, gr_actif);
							Compil_print("", was_compil: false, "false", 3, 0);
							if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
							{
								Compil_print(Lbl_affectation_RL4.Text + " : " + Chx_affectation_RL4.Text, was_compil: false, "false", 3, 0);
							}
							Compil_print(Lbl_mode_RL4.Text + " : " + Chx_mode_RL4.Text, was_compil: false, "false", 3, 0);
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
								Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text + " / " + Chx_seuil2_RL4.Text, was_compil: false, "false", 3, 0);
							}
							else
							{
								Lbl_seuils_RL4.Text = "Seuil 1";
								Slash_seuils_RL4.Visible = false;
								Chx_seuil2_RL4.Visible = false;
								Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text, was_compil: false, "false", 3, 0);
							}
							Compil_print(Lbl_indication_RL4.Text + " : " + Chx_indication_RL4.Text, was_compil: false, "false", 3, 0);
							Compil_print(Lbl_relais_RL4.Text + " : ", was_compil: false, "false", 3, 0);
							Compil_print("     " + Chx_relais_RL4.Text, was_compil: false, "false", 3, 0);
							Compil_print(Lbl_hysteresis_RL4.Text + " : " + Chx_hysteresis_RL4.Text + ", " + Chx_valeur_hyst_RL4.Text, was_compil: false, "false", 3, 0);
							Compil_print(Lbl_tempos_RL4.Text + " : " + Chx_tempo1_RL4.Text + " / " + Chx_tempo2_RL4.Text, was_compil: false, "false", 3, 0);
							Compil_print(Lbl_securite_RL4.Text + " : " + Chx_securite_RL4.Text, was_compil: false, "false", 3, 0);
							Compil_print(Lbl_memo_alarme_RL4.Text + " : " + Chx_memo_alarme_RL4.Text, was_compil: false, "false", 3, 0);
							if (Chx_memo_alarme_RL4.Text == Flag_OffOn[1])
							{
								Lbl_memo_relais_RL4.Visible = true;
								Chx_memo_relais_RL4.Visible = true;
								Compil_print(Lbl_memo_relais_RL4.Text + " : " + Chx_memo_relais_RL4.Text, was_compil: false, "false", 3, 0);
							}
							else
							{
								Lbl_memo_relais_RL4.Visible = false;
								Chx_memo_relais_RL4.Visible = false;
							}
						}
					}
				}
				Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 5;
				Pnl_RL3.Top = Pnl_RL2.Top + Pnl_RL2.Height + 5;
				Pnl_RL4.Top = Pnl_RL3.Top + Pnl_RL3.Height + 5;
			}
		}

		public void Mise_a_jour_Segments()
		{
			int i = 0;
			if (Page_segment > Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)) / 10 + 1)
			{
				Page_segment = 0;
			}
			try
			{
				for (i = 0; i < 10; i++)
				{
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

		public void Mise_a_jour_affichage()
		{
			if (IsDisposed)
			{
				return;
			}
			string nom_fichier = "";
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
			if (nom_fichier == "" && Lbl_nom_fichier_clair.Text != "")
			{
				nom_fichier = Lbl_nom_fichier_clair.Text;
			}
			if (nom_fichier == "")
			{
				nom_fichier = Chx_designation.Text;
			}
			if (nom_fichier != Text)
			{
				Text = nom_fichier;
			}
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

		private void Verif_continuite_segment()
		{
			for (int i = 0; i < 10; i++)
			{
				if (i < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (double)(Page_segment * 10))
				{
					Chx_pt_segment_entree[i].Text = Segments[Page_segment * 10 + i, 0];
					Chx_pt_segment_affich[i].Text = Segments[Page_segment * 10 + i, 1];
					Chx_pt_segment_entree[i].Tag = Convert.ToString(312 + 80 * Page_segment + 8 * i);
					Chx_pt_segment_affich[i].Tag = Convert.ToString(316 + 80 * Page_segment + 8 * i);
				}
			}
		}

		private void Chx_debut_entree_v1_Click(object sender, EventArgs e)
		{
			if (Chx_type_entree.Text == Type_entree[0])
			{
				Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -2200f, 2200f, 2, "mA");
			}
			else if (Chx_type_entree.Text == Type_entree[1])
			{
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
