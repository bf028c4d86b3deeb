using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

namespace SETLINE
{
	public partial class EOLIS : Form
	{
		/// <summary>
		/// Refreshes the visibility of every input-channel control and rebuilds the printable
		/// summary. The summary order matches the order of the Compil_print calls, so moving a call
		/// moves its line in the printout. Channel 1 writes to column 0, channel 2 to column 1 and
		/// the computed channel to column 2.
		/// </summary>
		public void Mise_a_jour_entree()
		{
			//Entrée
			byte P_ligne_savoie = Ligne_print[0]; //Permet de mémorisé le numéro de ligne de la partie "Entrée"
			Compil_print(Lbl_entree.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print(Lbl_mode_entree.Text + " : " + Chx_mode_entree.Text, false, "false", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print("", false, "false", 0, 0);
			Compil_print("", false, "ligne", 0, 0); //Permet de forcer le passage à la ligne suivante
			// Reassigned here, after the "Entrée" header lines, so the computed channel starts its
			// column on the same row as the channel headers rather than at the top of the section.
			P_ligne_savoie = Ligne_print[0]; //Permet de mémorisé le numéro de ligne de la partie "Entrée"
			// Aligns column 1 with column 0 before either channel header is printed, so both
			// channels start on the same row.
			Ligne_print[1] = Ligne_print[0]; //Permet de forcer la voie 2 à se positionner une ligne après la voie 1 (dans le cas où mode "Double")

			//Voie 1
			Compil_print(Lbl_voie1.Text, false, "true", 0, 0);
			Compil_print("", false, "false", 0, 0);

			//Voie 2
			Compil_print(Lbl_voie2.Text, false, "true", 1, 0);
			Compil_print("", false, "false", 1, 0);

			//Paramètrage selon gamme
			if (Chx_designation.Text.Substring(6, 1) == "6") //Cas particulier
			{
				//Entrée voie 1
				Compil_print(Lbl_type_entree_v1.Text + " : " + Chx_type_entree_v1.Text, false, "false", 0, 0);
				Compil_print(Lbl_calibre_tension_v1.Text + " : " + Chx_calibre_tension_v1.Text, false, "false", 0, 0);
				Compil_print(Lbl_cutoff_v1.Text + " : " + Chx_cutoff_v1.Text, false, "false", 0, 0);
				//Recalage du format de la valeur du cutoff en [Client,Custom]
				Chx_valeur_cutoff_v1.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v1.Text, 0, 0);
				//Activation des bornes de la valeur de cutoff, formalisation des données techniques pour compilation
				if (Chx_cutoff_v1.Text == Flag_OffOn[0]) 
				{ 
					Chx_valeur_cutoff_v1.Visible = false; 
					Slash_cutoff_v1.Visible = false;
				}
				else 
				{ 
					Chx_valeur_cutoff_v1.Visible = true;
					Slash_cutoff_v1.Visible = true;
					// Printed with the append flag set, so the cutoff value goes onto the end of
					// the cutoff line above it rather than onto a line of its own.
					Compil_print(", " + Chx_valeur_cutoff_v1.Text, true, "false", 0, 1);
				}
				Compil_print(Lbl_filtre_v1.Text + " : " + Chx_filtre_v1.Text, false, "false", 0, 0);
				
				//Entrée voie 2
				Compil_print(Lbl_calibre_tension_v2.Text + " : " + Chx_calibre_tension_v2.Text, false, "false", 1, 0);
				//Activation des bornes de la gamme
				if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[1]) 
				{ 
					Chx_fin_entree_v2.Visible = true; 
					Compil_print(Lbl_entree_v2.Text + " : " + Chx_debut_entree_v2.Text + " / " + Chx_fin_entree_v2.Text, false, "false", 1, 0); 
				}
				else 
				{ 
					Chx_fin_entree_v2.Visible = false; 
				}
				Compil_print(Lbl_cutoff_v2.Text + " : " + Chx_cutoff_v2.Text, false, "false", 1, 0);
				//Recalage du format de la valeur du cutoff en [Client,Custom]
				Chx_valeur_cutoff_v2.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v2.Text, 0, 0);
				//Activation des bornes de la valeur de cutoff, formalisation des données techniques pour compilation
				if (Chx_cutoff_v2.Text == Flag_OffOn[0]) 
				{ 
					Chx_valeur_cutoff_v2.Visible = false;
					Slash_cutoff_v2.Visible = false;
				}
				else 
				{ 
					Chx_valeur_cutoff_v2.Visible = true;
					Slash_cutoff_v2.Visible = true;
					Compil_print(", " + Chx_valeur_cutoff_v2.Text, true, "false", 1, 1);
				}
				Compil_print(Lbl_filtre_v2.Text + " : " + Chx_filtre_v2.Text, false, "false", 1, 0);

				//Positionnement des panels
				Pnl_reference_entree.Top = Pnl_entree.Top + Pnl_entree.Height + 5;
				Pnl_voie2.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;
				Pnl_voie3.Top = Pnl_voie2.Top + Pnl_voie2.Height + 5;
				Pnl_SA1.Top = Pnl_voie3.Top + Pnl_voie3.Height + 5;
			}
			else //Cas général (toutes les autres gammes)
			{
				//Entrée voie 1
				Compil_print(Lbl_type_entree_v1.Text + " : " + Chx_type_entree_v1.Text, false, "false", 0, 0);
				// The three type tests are independent ifs, not else-ifs. Each one hides its own
				// rating control when it does not match, so exactly one rating control remains
				// visible.
				if (Chx_type_entree_v1.Text == Type_entree[0]) //"Courant"
				{ 
					Lbl_calibre_courant_v1.Visible = true;
					Chx_calibre_courant_v1.Visible = true;
					Compil_print(Lbl_calibre_courant_v1.Text + " : " + Chx_calibre_courant_v1.Text, false, "false", 0, 0);

					//Activation des bornes de la gamme
					if (Chx_calibre_courant_v1.Text == Calibre_courant[2]) //"4..20 mA"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v1.Visible = true;
						Slash_entree_v1.Visible = true;
						Chx_debut_entree_v1.Visible = true;
						Chx_fin_entree_v1.Visible = true;

			            Compil_print(Lbl_entree_v1.Text + " : " + Chx_debut_entree_v1.Text + " / " + Chx_fin_entree_v1.Text, false, "false", 0, 0);
					}

				}
				else 
				{ 
					Lbl_calibre_courant_v1.Visible = false;
					Chx_calibre_courant_v1.Visible = false;
				}
				if (Chx_type_entree_v1.Text == Type_entree[1]) //"Tension"
				{ 
					Lbl_calibre_tension_v1.Visible = true;
					Chx_calibre_tension_v1.Visible = true;
					Compil_print(Lbl_calibre_tension_v1.Text + " : " + Chx_calibre_tension_v1.Text, false, "false", 0, 0);

					//Activation des bornes de la gamme
					if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[2] || Chx_calibre_tension_v1.Text == Calibre_tension_v1[3]) //"0..5 V", "0..10 V"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v1.Visible = true;
						Slash_entree_v1.Visible = true;
						Chx_debut_entree_v1.Visible = true;
						Chx_fin_entree_v1.Visible = true;

			            Compil_print(Lbl_entree_v1.Text + " : " + Chx_debut_entree_v1.Text + " / " + Chx_fin_entree_v1.Text, false, "false", 0, 0);
					}
				}
				else 
				{ 
					Lbl_calibre_tension_v1.Visible = false;
					Chx_calibre_tension_v1.Visible = false;
				}
				if (Chx_type_entree_v1.Text == Type_entree[2]) //"RTD"
				{ 
					Lbl_capteur_RTD_v1.Visible = true;
					Chx_capteur_RTD_v1.Visible = true;
					Compil_print(Lbl_capteur_RTD_v1.Text + " : " + Chx_capteur_RTD_v1.Text, false, "false", 0, 0);

					//Activation des bornes de la gamme
					if (Chx_capteur_RTD_v1.Text == Capteur_RTD[1]) //"Custom 500.00 ohms"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v1.Visible = true;
						Slash_entree_v1.Visible = true;
						Chx_debut_entree_v1.Visible = true;
						Chx_fin_entree_v1.Visible = true;

			            Compil_print(Lbl_entree_v1.Text + " : " + Chx_debut_entree_v1.Text + " / " + Chx_fin_entree_v1.Text, false, "false", 0, 0);
					}

				}
				else 
				{ 
					Lbl_capteur_RTD_v1.Visible = false;
					Chx_capteur_RTD_v1.Visible = false;
				}
				// Hides the input range fields unless one of the three cases that show them
				// applies: current 4..20 mA, voltage 0..5 V or 0..10 V, or custom RTD. This test
				// must stay in step with the show conditions above, otherwise the fields are left
				// visible or hidden by mistake.
				if (Chx_type_entree_v1.Text != Type_entree[0] || Chx_calibre_courant_v1.Text != Calibre_courant[2]) //"Courant", "4..20 mA"
				{
					if (Chx_type_entree_v1.Text != Type_entree[1] || (Chx_calibre_tension_v1.Text != Calibre_tension_v1[2] && Chx_calibre_tension_v1.Text != Calibre_tension_v1[3])) //"Tension", "0..5 V","0..10 V"
					{
						if (Chx_type_entree_v1.Text != Type_entree[2] || Chx_capteur_RTD_v1.Text != Capteur_RTD[1]) //"RTD", "Custom 500.00 ohms"
						{
							Lbl_entree_v1.Visible = false;
							Slash_entree_v1.Visible = false;
							Chx_debut_entree_v1.Visible = false;
							Chx_fin_entree_v1.Visible = false;
						}
					}
				}

				//Activation de la partie "Fonction"
				if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) //"Courant", "Tension"
				{
					//Affichage de la partie "Fonction"
					Lbl_unite_v1.Visible = false;
					Chx_unite_v1.Visible = false;
					Lbl_fonction_v1.Visible = true;
					Chx_fonction_v1.Visible = true;
					Compil_print(Lbl_fonction_v1.Text + " : " + Chx_fonction_v1.Text, false, "false", 0, 0);

					//Affichage partie segmentation
					if (Chx_fonction_v1.Text == Fonction[2]) //"Arbitraire"
					{ 
						Chx_segment_v1.Visible = true;
					}
					else 
					{ 
						Chx_segment_v1.Visible = false;
					}

					//Importation dans les MAP java du nombre de format resolution pour les voies process
					MAP_modbus_detail[26] = Resolution_pp;

					//Vérification conformité "Resolution" selon "Capteur RTD"
					if (Chx_resolution_v1.Text == Resolution_pt_tc[0]) { Chx_resolution_v1.Text = Resolution_pp[0]; }
					else if (Chx_resolution_v1.Text == Resolution_pt_tc[1]) { Chx_resolution_v1.Text = Resolution_pp[1]; }

					//Affichage du champ de sélection de la décimal du point
					Lbl_point_v1.Visible = true;
					Chx_point_v1.Visible = true;
					Compil_print(Lbl_point_v1.Text + " : " + Chx_point_v1.Text, false, "false", 0, 0);

					//Affichage des paramètres de cutoff
					Lbl_cutoff_v1.Visible = true;
					Chx_cutoff_v1.Visible = true;
					Compil_print(Lbl_cutoff_v1.Text + " : " + Chx_cutoff_v1.Text, false, "false", 0, 0);
					if (Chx_cutoff_v1.Text == Flag_OffOn[0]) 
					{ 
						Chx_valeur_cutoff_v1.Visible = false; 
						Slash_cutoff_v1.Visible = false;
					}
					else 
					{ 
						Chx_valeur_cutoff_v1.Visible = true;
						Slash_cutoff_v1.Visible = true;
						Compil_print(", " + Chx_valeur_cutoff_v1.Text, true, "false", 0, 1);
					}

					//Assignation des labels Affichage pour permettre le message d'erreur
					Chx_debut_affichage_v1.Enabled = true;
					Chx_fin_affichage_v1.Enabled = true;

					//Paramétrage des éléments d'affichage
					Chx_debut_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), 0);					
					Chx_fin_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), 0);
					Chx_valeur_cutoff_v1.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v1.Text, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), 0);

					//Recalage du format de la valeur offset en [Client,Custom]
					Chx_offset_v1.Text = Fcts.Replace_valeur_num(Chx_offset_v1.Text, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), 0);
				}
				else
				{
					//Masquage du champ de sélection de la décimal du point
					Lbl_fonction_v1.Visible = false;
					Chx_fonction_v1.Visible = false;
					Chx_segment_v1.Visible = false;
					Lbl_point_v1.Visible = false;
					Chx_point_v1.Visible = false;
					Lbl_cutoff_v1.Visible = false;
					Chx_cutoff_v1.Visible = false;
					Slash_cutoff_v1.Visible = false;
					Chx_valeur_cutoff_v1.Visible = false;
					Lbl_unite_v1.Visible = true;
					Chx_unite_v1.Visible = true;

					//Assignation des labels Affichage pour permettre le message d'erreur
					if (Chx_capteur_RTD_v1.Text == Capteur_RTD[1]) //"Custom 500.00 ohms"
					{
						Chx_debut_affichage_v1.Enabled = true;
						Chx_fin_affichage_v1.Enabled = true;
					}
					else
					{
						//Masquage du champ de sélection valeur basse
						//Visé par Java puis exploité par Cmd()
						Chx_debut_affichage_v1.Enabled = false;
						Chx_fin_affichage_v1.Enabled = false;
						Chx_debut_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text, Capteur_RTD), 0];
						Chx_fin_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text, Capteur_RTD), 1];

					}


					//Importation dans les MAP java du nombre de format resolution pour les voies de température
					MAP_modbus_detail[26] = Resolution_pt_tc;

					//Vérification conformité "Resolution" selon "Unité"
					if (Chx_resolution_v1.Text == Resolution_pp[0] || Chx_resolution_v1.Text == Resolution_pt_tc[0]) { Chx_resolution_v1.Text = Resolution_pt_tc[0]; } 
					else if (Chx_resolution_v1.Text == Resolution_pp[1] || Chx_resolution_v1.Text == Resolution_pt_tc[1]) { Chx_resolution_v1.Text = Resolution_pt_tc[1]; }

					//Paramétrage des éléments d'affichage
					Chx_debut_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc),1);					
					Chx_fin_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc),1);

					//Conversion Farenheit
					if ((!Chx_debut_affichage_v1.Enabled) && Chx_unite_v1.Text == Unite[1])
					{
						Chx_debut_affichage_v1.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text) * 1.8 + 32);
						Chx_fin_affichage_v1.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) * 1.8 + 32);
					}

					//Recalage du format de la valeur offset en [Client,Custom]
					Chx_offset_v1.Text = Fcts.Replace_valeur_num(Chx_offset_v1.Text, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc),1);
				}

				//Visualisation des boutons de décalage auto
				if (Lbl_status.Text != "O f f l i n e") { Btn_offsetauto_v1.Visible = true; Btn_offsetauto_v2.Visible = true; }
				else { Btn_offsetauto_v1.Visible = false; Btn_offsetauto_v2.Visible = false; }

				//Compilation voie 1
				Compil_print(Lbl_affichage_v1.Text + " : " + Chx_debut_affichage_v1.Text + " / " + Chx_fin_affichage_v1.Text, false, "false", 0, 0);
				Compil_print(Lbl_resolution_v1.Text + " : " + Chx_resolution_v1.Text, false, "false", 0, 0);
				Compil_print(Lbl_filtre_v1.Text + " : " + Chx_filtre_v1.Text, false, "false", 0, 0);
				Compil_print(Lbl_offset_v1.Text + " : " + Chx_offset_v1.Text, false, "false", 0, 0);

				//Entrée voie 2
				Compil_print(Lbl_type_entree_v2.Text + " : " + Chx_type_entree_v2.Text, false, "false", 1, 0);
				if (Chx_type_entree_v2.Text == Type_entree[0]) //"Courant"
				{ 
					Lbl_calibre_courant_v2.Visible = true;
					Chx_calibre_courant_v2.Visible = true;
					Compil_print(Lbl_calibre_courant_v2.Text + " : " + Chx_calibre_courant_v2.Text, false, "false", 1, 0);

					//Activation des bornes de la gamme
					if (Chx_calibre_courant_v2.Text == Calibre_courant[2]) //"4..20 mA"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v2.Visible = true;
						Slash_entree_v2.Visible = true;
						Chx_debut_entree_v2.Visible = true;
						Chx_fin_entree_v2.Visible = true;

			            Compil_print(Lbl_entree_v2.Text + " : " + Chx_debut_entree_v2.Text + " / " + Chx_fin_entree_v2.Text, false, "false", 1, 0);
					}

				}
				else 
				{ 
					Lbl_calibre_courant_v2.Visible = false;
					Chx_calibre_courant_v2.Visible = false;
				}
				if (Chx_type_entree_v2.Text == Type_entree[1]) //"Tension"
				{ 
					Lbl_calibre_tension_v2.Visible = true;
					Chx_calibre_tension_v2.Visible = true;
					Compil_print(Lbl_calibre_tension_v2.Text + " : " + Chx_calibre_tension_v2.Text, false, "false", 1, 0);

					//Activation des bornes de la gamme
					if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[2] || Chx_calibre_tension_v2.Text == Calibre_tension_v2[3]) //"0..5 V", "0..10 V"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v2.Visible = true;
						Slash_entree_v2.Visible = true;
						Chx_debut_entree_v2.Visible = true;
						Chx_fin_entree_v2.Visible = true;

			            Compil_print(Lbl_entree_v2.Text + " : " + Chx_debut_entree_v2.Text + " / " + Chx_fin_entree_v2.Text, false, "false", 1, 0);
					}
				}
				else 
				{ 
					Lbl_calibre_tension_v2.Visible = false;
					Chx_calibre_tension_v2.Visible = false;
				}
				if (Chx_type_entree_v2.Text == Type_entree[2]) //"RTD"
				{ 
					Lbl_capteur_RTD_v2.Visible = true;
					Chx_capteur_RTD_v2.Visible = true;
					Compil_print(Lbl_capteur_RTD_v2.Text + " : " + Chx_capteur_RTD_v2.Text, false, "false", 1, 0);

					//Activation des bornes de la gamme
					if (Chx_capteur_RTD_v2.Text == Capteur_RTD[1]) //"Custom 500.00 ohms"
					{
						//Assignation des labels pour permettre le message d'erreur
						Lbl_entree_v2.Visible = true;
						Slash_entree_v2.Visible = true;
						Chx_debut_entree_v2.Visible = true;
						Chx_fin_entree_v2.Visible = true;

			            Compil_print(Lbl_entree_v2.Text + " : " + Chx_debut_entree_v2.Text + " / " + Chx_fin_entree_v2.Text, false, "false", 1, 0);
					}

				}
				else 
				{ 
					Lbl_capteur_RTD_v2.Visible = false;
					Chx_capteur_RTD_v2.Visible = false;
				}
				if (Chx_type_entree_v2.Text != Type_entree[0] || Chx_calibre_courant_v2.Text != Calibre_courant[2]) //"Courant", "4..20 mA"
				{
					if (Chx_type_entree_v2.Text != Type_entree[1] || (Chx_calibre_tension_v2.Text != Calibre_tension_v2[2] && Chx_calibre_tension_v2.Text != Calibre_tension_v2[3])) //"Tension", "0..5 V","0..10 V"
					{
						if (Chx_type_entree_v2.Text != Type_entree[2] || Chx_capteur_RTD_v2.Text != Capteur_RTD[1]) //"RTD", "Custom 500.00 ohms"
						{
							Lbl_entree_v2.Visible = false;
							Slash_entree_v2.Visible = false;
							Chx_debut_entree_v2.Visible = false;
							Chx_fin_entree_v2.Visible = false;
						}
					}
				}

				//Activation de la partie "Fonction"
				if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) //"Courant", "Tension"
				{
					//Affichage de la partie "Fonction"
					Lbl_unite_v2.Visible = false;
					Chx_unite_v2.Visible = false;
					Lbl_fonction_v2.Visible = true;
					Chx_fonction_v2.Visible = true;
					Compil_print(Lbl_fonction_v2.Text + " : " + Chx_fonction_v2.Text, false, "false", 1, 0);

					//Affichage partie segmentation
					if (Chx_fonction_v2.Text == Fonction[2]) //"Arbitraire"
					{ 
						Chx_segment_v2.Visible = true;
					}
					else 
					{ 
						Chx_segment_v2.Visible = false;
					}

					//Importation dans les MAP java du nombre de format resolution pour les voies process
					MAP_modbus_detail[62] = Resolution_pp;

					//Vérification conformité "Resolution" selon "Capteur RTD"
					if (Chx_resolution_v2.Text == Resolution_pt_tc[0]) { Chx_resolution_v2.Text = Resolution_pp[0]; }
					else if (Chx_resolution_v2.Text == Resolution_pt_tc[1]) { Chx_resolution_v2.Text = Resolution_pp[1]; }

					//Affichage du champ de sélection de la décimal du point
					Lbl_point_v2.Visible = true;
					Chx_point_v2.Visible = true;
					Compil_print(Lbl_point_v2.Text + " : " + Chx_point_v2.Text, false, "false", 1, 0);

					//Affichage des paramètres de cutoff
					Lbl_cutoff_v2.Visible = true;
					Chx_cutoff_v2.Visible = true;
					Compil_print(Lbl_cutoff_v2.Text + " : " + Chx_cutoff_v2.Text, false, "false", 1, 0);
					if (Chx_cutoff_v2.Text == Flag_OffOn[0]) 
					{ 
						Chx_valeur_cutoff_v2.Visible = false; 
						Slash_cutoff_v2.Visible = false;
					}
					else 
					{ 
						Chx_valeur_cutoff_v2.Visible = true;
						Slash_cutoff_v2.Visible = true;

						Compil_print(", " + Chx_valeur_cutoff_v2.Text, true, "false", 1, 1);
					}

					//Assignation des labels Affichage pour permettre le message d'erreur
					Chx_debut_affichage_v2.Enabled = true;
					Chx_fin_affichage_v2.Enabled = true;

					//Paramétrage des éléments d'affichage
					Chx_debut_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);					
					Chx_fin_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
					Chx_valeur_cutoff_v2.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);

					//Recalage du format de la valeur offset en [Client,Custom]
					Chx_offset_v2.Text = Fcts.Replace_valeur_num(Chx_offset_v2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
				}
				else
				{
					//Masquage du champ de sélection de la décimal du point
					Lbl_fonction_v2.Visible = false;
					Chx_fonction_v2.Visible = false;
					Chx_segment_v2.Visible = false;
					Lbl_point_v2.Visible = false;
					Chx_point_v2.Visible = false;
					Lbl_cutoff_v2.Visible = false;
					Chx_cutoff_v2.Visible = false;
					Slash_cutoff_v2.Visible = false;
					Chx_valeur_cutoff_v2.Visible = false;
					Lbl_unite_v2.Visible = true;
					Chx_unite_v2.Visible = true;

					//Assignation des labels Affichage pour permettre le message d'erreur
					if (Chx_capteur_RTD_v2.Text == Capteur_RTD[1]) //"Custom 500.00 ohms"
					{
						Chx_debut_affichage_v2.Enabled = true;
						Chx_fin_affichage_v2.Enabled = true;
					}
					else
					{
						//Masquage du champ de sélection valeur basse
						//Visé par Java puis exploité par Cmd()
						Chx_debut_affichage_v2.Enabled = false;
						Chx_fin_affichage_v2.Enabled = false;
						Chx_debut_affichage_v2.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v2.Text, Capteur_RTD), 0];
						Chx_fin_affichage_v2.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v2.Text, Capteur_RTD), 1];

					}


					//Importation dans les MAP java du nombre de format resolution pour les voies de température
					MAP_modbus_detail[62] = Resolution_pt_tc;

					//Vérification conformité "Resolution" selon "Unité"
					if (Chx_resolution_v2.Text == Resolution_pp[0] || Chx_resolution_v2.Text == Resolution_pt_tc[0]) { Chx_resolution_v2.Text = Resolution_pt_tc[0]; } 
					else if (Chx_resolution_v2.Text == Resolution_pp[1] || Chx_resolution_v2.Text == Resolution_pt_tc[1]) { Chx_resolution_v2.Text = Resolution_pt_tc[1]; }

					//Paramétrage des éléments d'affichage
					Chx_debut_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc),1);					
					Chx_fin_affichage_v2.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc),1);

					//Conversion Farenheit
					if ((!Chx_debut_affichage_v2.Enabled) && Chx_unite_v2.Text == Unite[1])
					{
						Chx_debut_affichage_v2.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text) * 1.8 + 32);
						Chx_fin_affichage_v2.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text) * 1.8 + 32);
					}

					//Recalage du format de la valeur offset en [Client,Custom]
					Chx_offset_v2.Text = Fcts.Replace_valeur_num(Chx_offset_v2.Text, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc),1);
				}

				//Compilation voie 2
				Compil_print(Lbl_affichage_v2.Text + " : " + Chx_debut_affichage_v2.Text + " / " + Chx_fin_affichage_v2.Text, false, "false", 1, 0);
				Compil_print(Lbl_resolution_v2.Text + " : " + Chx_resolution_v2.Text, false, "false", 1, 0);
				Compil_print(Lbl_filtre_v2.Text + " : " + Chx_filtre_v2.Text, false, "false", 1, 0);
				Compil_print(Lbl_offset_v2.Text + " : " + Chx_offset_v2.Text, false, "false", 1, 0);

				//Positionnement des panels
				Pnl_reference_entree.Top = Pnl_entree.Top + Pnl_entree.Height + 5;
				Pnl_voie2.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;

				//Paramètrage selon Voie calcul
				if (Chx_mode_entree.Text == Mode_entree[2]) //"Double process avec règle de calcul"
				{
					//Positionnement des panels
					if (Pnl_reference_entree.Visible == true) { Pnl_voie3.Visible = true; }
					else { Pnl_voie3.Visible = false; }
					// Affectation slot 2 is set only in this mode and cleared to null otherwise,
					// so code that reads it can tell whether the computed channel exists.
					Affectation[2] = "Voie calcul";
					// The coefficients are always shown with 2 decimals, whatever the decimal
					// point setting of channel 3.
					Chx_coef_v1.Text = Fcts.Replace_valeur_num(Chx_coef_v1.Text, 2, 0);
					Chx_coef_v2.Text = Fcts.Replace_valeur_num(Chx_coef_v2.Text, 2, 0);
					Chx_debut_affichage_v3.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v3.Text, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), 0);					
					Chx_fin_affichage_v3.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v3.Text, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), 0);
					Pnl_voie3.Top = Pnl_voie2.Top + Pnl_voie2.Height + 5;
					Pnl_SA1.Top = Pnl_voie3.Top + Pnl_voie3.Height + 5;
	
					//Voie 3
					Compil_print(Lbl_voie3.Text, false, "true", 2, P_ligne_savoie);
					Compil_print("", false, "false", 2, 0);
					// Prints the formula as label, coefficient 1, channel 1 label, operator,
					// coefficient 2, channel 2 label.
					Compil_print(Lbl_formule3.Text + " " + Chx_coef_v1.Text + " " + Lbl_formule1.Text + " " + Chx_operation_calcul.Text + " " + Chx_coef_v2.Text + " " + Lbl_formule2.Text, false, "false", 2, 0);
					Compil_print(Lbl_point_v3.Text + " : " + Chx_point_v3.Text, false, "false", 2, 0);
					Compil_print(Lbl_affichage_v3.Text + " : " + Chx_debut_affichage_v3.Text + " / " + Chx_fin_affichage_v3.Text, false, "false", 2, 0);
				}
				else
				{
					// Without a computed channel, the side panel goes straight below channel 2.
					// The channel 3 panel's visibility is left unchanged here.
					Affectation[2] = null; Pnl_SA1.Top = Pnl_voie2.Top + Pnl_voie2.Height + 5;
				}
			}
		}
	}
}
