/*
 * Rebuilds the form's displayed and printable configuration from its controls, and handles the
 * clicks that edit values or open and collapse panels. Mise_a_jour_affichage is the hub: it clears
 * the shared print buffers Page_print and Ligne_print, retitles the window, then calls the section
 * updaters, including the relay and segment ones defined here. Those updaters both adjust control
 * visibility and feed lines to Compil_print. Edit handlers start an edit through Configurer, and
 * Btn_ok_Click commits it, copies segment values into the Segments array, refreshes the display
 * and closes the edit with Stop_Configurer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SETLINE
{
	public partial class AKP : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the common relay settings and then one block per relay into the print buffer,
		/// each relay block nested inside the previous one, so Nbre_REL 3 prints relays 1 to 3 and
		/// skips relay 4. Each block also reformats its threshold and hysteresis texts and shows or
		/// hides the second threshold. Nothing at all happens when Nbre_REL is 0.
		/// </summary>
		public void Mise_a_jour_relais()
		{
			// On met à jour l´ensemble des paramètres relais
			byte loop;
			byte n;


			if(Nbre_REL > 0)
			{
				Compil_print(								"", false, "false",0,0);
				Compil_print(								"", false, "ligne",0,0);

				// Onglet Configuration commune des relais
				Compil_print(								Lbl_commun_relais.Text, false, "true",0,0);
				Compil_print(								"", false, "false",0,0);
				Compil_print(								Lbl_indication_RL.Text + " : " + Chx_indication_RL.Text, false, "false",0,0); 
				Compil_print(								Lbl_relais_RL.Text + " : " + Chx_relais_RL.Text, false, "false",0,0); 
				Compil_print(								Lbl_memo_alarme_RL.Text + " : " + Chx_memo_alarme_RL.Text, false, "false",0,0);
				
				// The memorised-relay field is shown and printed only while the alarm memory
				// choice equals Flag_OffOn[1]; otherwise it is hidden and left out of the
				// printout.
				if(Chx_memo_alarme_RL.Text == Flag_OffOn[1])
				{
					Lbl_memo_relais_RL.Visible = true;
					Chx_memo_relais_RL.Visible = true;
					Compil_print(							Lbl_memo_relais_RL.Text + " : " + Chx_memo_relais_RL.Text, false, "false",0,0);
				}
				else
				{
					Lbl_memo_relais_RL.Visible = false;
					Chx_memo_relais_RL.Visible = false;
				}

				Compil_print(								"", false, "false",0,0);

				// Onglet Relais 1
				loop = Ligne_print[0];
				Compil_print(								Lbl_RL1.Text, false, "true",0,0);
				Compil_print(								"", false, "false",0,0);
				Compil_print(								Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, false, "false",0,0);
				if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
				{
					// The count given to Replace_valeur_num depends on the input type. For the
					// first two input types it is 3 minus the index of the chosen Point entry, so
					// index 1 gives 2. Otherwise it is 1 minus the index of the chosen
					// Resolution_t entry. The analog scale edits pass the same expressions to
					// Configurer, so thresholds and scale values follow one setting.
					n = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
					Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, n, 0);
					Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, n, 0);
					Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, n, 0);
				}
				else
				{
					n = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
					Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, n, 1);
					Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, n, 1);
					Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, n, 1);
				}
				// Only modes Mode_RL[2] and Mode_RL[3] use two thresholds. Any other mode hides
				// the second threshold and its slash, and prints the first threshold alone.
				if(Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
				{
					Lbl_seuils_RL1.Text = "Seuils 1/2";
					Slash_seuils_RL1.Visible = true;
					Chx_seuil2_RL1.Visible = true;
					Compil_print(							Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text + " / " + Chx_seuil2_RL1.Text, false, "false",0,0);
				}
				else
				{
					Lbl_seuils_RL1.Text = "Seuil 1";
					Slash_seuils_RL1.Visible = false;
					Chx_seuil2_RL1.Visible = false;
					Compil_print(							Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text, false, "false",0,0);
				}
				Compil_print(								Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + "; " + Chx_valeur_hyst_RL1.Text, false, "false",0,0);
				Compil_print(								Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, false, "false",0,0);
				Compil_print(								Lbl_securite_RL1.Text + " : " + Chx_securite_RL1.Text, false, "false",0,0);

				// Relays 2 to 4 repeat relay 1's steps with column indexes 1 to 3 passed to
				// Compil_print, and each exists only when Nbre_REL exceeds the previous relay
				// number.
				if(Nbre_REL > 1)
				{
					// Onglet Relais 2
					Compil_print(							Lbl_RL2.Text, false, "true",1,loop);
					Compil_print(							"", false, "false",1,0);
					Compil_print(							Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, false, "false",1,0);
					if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
					{
						n = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
						Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, n, 0);
						Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, n, 0);
						Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, n, 0);
					}
					else
					{
						n = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
						Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, n, 1);
						Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, n, 1);
						Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, n, 1);
					}
					if(Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3])
					{
						Lbl_seuils_RL2.Text = "Seuils 1/2";
						Slash_seuils_RL2.Visible = true;
						Chx_seuil2_RL2.Visible = true;
						Compil_print(						Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text + " / " + Chx_seuil2_RL2.Text, false, "false",1,0);
					}
					else
					{
						Lbl_seuils_RL2.Text = "Seuil 1";
						Slash_seuils_RL2.Visible = false;
						Chx_seuil2_RL2.Visible = false;
						Compil_print(						Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text, false, "false",1,0);
					}
					Compil_print(							Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + "; " + Chx_valeur_hyst_RL2.Text, false, "false",1,0);
					Compil_print(							Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, false, "false",1,0);
					Compil_print(							Lbl_securite_RL2.Text + " : " + Chx_securite_RL2.Text, false, "false",1,0);

					if(Nbre_REL > 2)
					{
						// Onglet Relais 3
						Compil_print(						Lbl_RL3.Text, false, "true",2,loop);
						Compil_print(						"", false, "false",2,0);
						Compil_print(						Lbl_mode_RL3.Text + " : " + Chx_mode_RL3.Text, false, "false",2,0);
						if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
						{
							n = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
							Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, n, 0);
							Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, n, 0);
							Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, n, 0);
						}
						else
						{
							n = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
							Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, n, 1);
							Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, n, 1);
							Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, n, 1);
						}
						if(Chx_mode_RL3.Text == Mode_RL[2] || Chx_mode_RL3.Text == Mode_RL[3])
						{
							Lbl_seuils_RL3.Text = "Seuils 1/2";
							Slash_seuils_RL3.Visible = true;
							Chx_seuil2_RL3.Visible = true;
							Compil_print(						Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text + " / " + Chx_seuil2_RL3.Text, false, "false",2,0);
						}
						else
						{
							Lbl_seuils_RL3.Text = "Seuil 1";
							Slash_seuils_RL3.Visible = false;
							Chx_seuil2_RL3.Visible = false;
							Compil_print(						Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text, false, "false",2,0);
						}
						Compil_print(						Lbl_hysteresis_RL3.Text + " : " + Chx_hysteresis_RL3.Text + "; " + Chx_valeur_hyst_RL3.Text, false, "false",2,0);
						Compil_print(						Lbl_tempos_RL3.Text + " : " + Chx_tempo1_RL3.Text + " / " + Chx_tempo2_RL3.Text, false, "false",2,0);
						Compil_print(						Lbl_securite_RL3.Text + " : " + Chx_securite_RL3.Text, false, "false",2,0);

						if(Nbre_REL > 3)
						{
							// Onglet Relais 4
							Compil_print(					Lbl_RL4.Text, false, "true",3,loop);
							Compil_print(					"", false, "false",3,0);
							Compil_print(					Lbl_mode_RL4.Text + " : " + Chx_mode_RL4.Text, false, "false",3,0);
							if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
							{
								n = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
								Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, n, 0);
								Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, n, 0);
								Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, n, 0);
							}
							else
							{
								n = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
								Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, n, 1);
								Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, n, 1);
								Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, n, 1);
							}
							if(Chx_mode_RL4.Text == Mode_RL[2] || Chx_mode_RL4.Text == Mode_RL[3])
							{
								Lbl_seuils_RL4.Text = "Seuils 1/2";
								Slash_seuils_RL4.Visible = true;
								Chx_seuil2_RL4.Visible = true;
								Compil_print(				Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text + " / " + Chx_seuil2_RL4.Text, false, "false",3,0);
							}
							else
							{
								Lbl_seuils_RL4.Text = "Seuil 1";
								Slash_seuils_RL4.Visible = false;
								Chx_seuil2_RL4.Visible = false;
								Compil_print(				Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text, false, "false",3,0);
							}
							Compil_print(					Lbl_hysteresis_RL4.Text + " : " + Chx_hysteresis_RL4.Text + "; " + Chx_valeur_hyst_RL4.Text, false, "false",3,0);
							Compil_print(					Lbl_tempos_RL4.Text + " : " + Chx_tempo1_RL4.Text + " / " + Chx_tempo2_RL4.Text, false, "false",3,0);
							Compil_print(					Lbl_securite_RL4.Text + " : " + Chx_securite_RL4.Text, false, "false",3,0);
						}
					}
				}
				// Panels are stacked 5 pixels apart below the common panel, in order, so a panel
				// whose height changed pushes every later panel down. All four panels are placed
				// whatever Nbre_REL is.
				Pnl_RL1.Top = Pnl_commun_relais.Top + Pnl_commun_relais.Height + 5;
				Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 5;
				Pnl_RL3.Top = Pnl_RL2.Top + Pnl_RL2.Height + 5;
				Pnl_RL4.Top = Pnl_RL3.Top + Pnl_RL3.Height + 5;
			}
		}

		/// <summary>
		/// Shows up to 10 segment rows for the current page, where page p covers points p*10+1 to
		/// p*10+10. It then reloads their texts and tags through Verif_continuite_segment.
		/// </summary>
		public void Mise_a_jour_Segments()
		{
			int n = 0;
			// A page number beyond the point count resets to the first page. The count is
			// converted to a 16-bit integer and divided by 10 with integer division, so 25 points
			// allow pages up to 3 before Page_segment returns to 0.
			if(Page_segment > (Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)) / 10) + 1)
			{
				Page_segment = 0;
			}
			// Any exception raised while reading the count or updating rows ends the method
			// without reaching the caller. Rows not yet handled keep their previous state.
			try
			{
				// Row n is visible only while n is below the points remaining from this page's
				// start. With 25 points on page 2 that leaves 5, so rows 0 to 4 show, labelled
				// "Point n°21" to "Point n°25".
				for(n=0;n<10;n++)
				{
					if(n < (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (Page_segment * 10)))
					{
						Lbl_pt_segment[n].Visible = true;
						Chx_pt_segment_entree[n].Visible = true;
						Chx_pt_segment_affich[n].Visible = true;
						Lbl_pt_segment[n].Text = "Point n°" + Convert.ToString(n + 1 + (Page_segment * 10));
					}
					else
					{
						Lbl_pt_segment[n].Visible = false;
						Chx_pt_segment_entree[n].Visible = false;
						Chx_pt_segment_affich[n].Visible = false;
					}
				}
				Verif_continuite_segment();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Called after nearly every edit and panel toggle in this file. The print buffers must be
		/// reset before the section updaters run, because they append through Compil_print and
		/// Mise_a_jour_relais reads Ligne_print[0].
		/// </summary>
		public void Mise_a_jour_affichage()
		{
			// Nom starts empty, so the title is the clear file name when that label has text, and
			// otherwise the designation.
			string Nom = String.Empty;
			// Réinitialisation de la Ligne_print à 0
			for(int n = 0;n<100;n++)
			{
				for(int m = 0;m<4;m++)
				{
					Page_print[n,m,0] = "";
					Page_print[n,m,1] = "";
				}
			}
			Ligne_print[0] = 0;
			Ligne_print[1] = 0;
			Ligne_print[2] = 0;
			Ligne_print[3] = 0;

			// Affichage du fichier en cours
			if(Nom == String.Empty && Lbl_nom_fichier_clair.Text != "" )
			{
				Nom = Lbl_nom_fichier_clair.Text;
			}
			if(Nom == String.Empty)
			{
				Nom = Chx_designation.Text;
			}
			// The form title is written only when it differs, so unchanged titles cause no
			// repaint.
			if(Nom !=this.Text)
			{
				this.Text = Nom;
			}

			// On met à jour l´onglet Infos du frmMain
			if(Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				Mise_a_jour_infos();
			}

			// On met à jour les paramètres de communication
			if(Pnl_communication.Visible)
			{
				Mise_a_jour_Communication();
			}

			if(Pnl_simulation.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				Mise_a_jour_Simulation();
			}

			// On met à jour l´onglet Entree du frmMain
			if(Pnl_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
			{
				// The relay update comes after the input update and reads Chx_type_entree,
				// Chx_point and Chx_resolution for its number formatting.
				Mise_a_jour_entree();
				Mise_a_jour_SA();
				Mise_a_jour_relais();
			}

			// On met à jour les paramètres des segments
			if(Pnl_segment.Visible || Requete_print)
			{
				Mise_a_jour_Segments();
			}

			// On met à jour la page de démarrage
			if(Pnl_start.Visible)
			{
				Mise_a_jour_Pages_mesures();
			}
		}

		/// <summary>
		/// Copies the current page's segment values into the visible rows and gives each row a
		/// numeric Tag that Btn_ok_Click later turns back into a Segments index.
		/// </summary>
		private void Verif_continuite_segment()
		{
			bool rafraichir = false;

			// On vérifie s´il y a continuité dans la lecture des valeurs segments
			for(int n = 0;n<10;n++)
			{
				if(n < (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (Page_segment * 10)))
				{
					Chx_pt_segment_entree[n].Text = Segments[(Page_segment * 10) + n, 0];
					Chx_pt_segment_affich[n].Text = Segments[(Page_segment * 10) + n, 1];
					// Each point advances both tags by 8 and each page of 10 points by 80, with
					// display tags 4 above entry tags. On page 1, row 2 gets 284 and 288, both for
					// Segments index 12.
					Chx_pt_segment_entree[n].Tag = Convert.ToString(188 + (80 * Page_segment) + (8 * n));
					Chx_pt_segment_affich[n].Tag = Convert.ToString(192 + (80 * Page_segment) + (8 * n));
				}
			}
			if(rafraichir)
			{
				Mise_a_jour_affichage();
			}
		}

		/// <summary>
		/// Commits the value typed in the edit panel to the control in Retour_chx. Numeric fields
		/// (Position_virgule below 5) go through Tests_valeur. Any other field is taken as typed,
		/// after the extra checks for tag "12200".
		/// </summary>
		private void Btn_ok_Click(object sender, System.EventArgs e)
		{
			Btn_ok.Enabled = false;
			// Tests_valeur produces the formatted value, given the decimal position and the
			// Valeur_mini and Valeur_maxi limits.
			string Valeur_formate = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
			if(Position_virgule < 5)
			{
				// The value is accepted only when the formatted value reads as the same number as
				// the typed one. On a mismatch the button is re-enabled and the method returns
				// without refreshing or calling Stop_Configurer, so the edit stays open.
				if(Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(Valeur_formate))
				{
					// On ne met pas à jour l´ordinateur si on est en mode Offline
					if(Lbl_status.Text != "O f f l i n e")
					{
						Mise_a_jour_Online(Retour_chx, Valeur_formate);
					}
					else
					{
						// While offline, the change goes through Mise_a_jour_comm and the field
						// text is set here directly.
						Mise_a_jour_comm(false, Retour_chx, Valeur_formate, "", "", "");
						Retour_chx.Text = Valeur_formate;
					}
					// Tags 188 to 979 belong to segment rows. If (tag minus 188) is a multiple of
					// 8, the float and integer quotients match and it is an entry value. For
					// example, 284 gives 96/8 = 12, stored in Segments[12,0]. Otherwise 288 gives
					// 12.5 against 12, so it is a display value stored at (288 − 192)/8 = 12,
					// column 1.
					if(Convert.ToInt16(Retour_chx.Tag) > 187 && Convert.ToInt16(Retour_chx.Tag) < 980)
					{
						if((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 188f) / 8f == (Convert.ToInt16(Retour_chx.Tag.ToString()) - 188) / 8)
						{
							Segments[(Convert.ToInt16(Retour_chx.Tag) - 188) / 8, 0] = Retour_chx.Text;
						}
						else
						{
							Segments[(Convert.ToInt16(Retour_chx.Tag) - 192) / 8, 1] = Retour_chx.Text;
						}
					}
				}
				else
				{
					Btn_ok.Enabled = true;
					return;
				}
			}
			else
			{
				// La désignation du Setline ne peut pas contenir de signe '=' ni avoir plus de 20 caractères de long
				if(Retour_chx.Tag.ToString() == "12200")
				{
					// For tag "12200", each '=' is replaced by a space after a warning, and the
					// text is cut to its first 20 characters before being sent.
					if(Valeur_num.Text.IndexOf("=") > -1)
					{
						MessageBox.Show("Le caractère \x0027=\x0027 n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						Valeur_num.Text = Valeur_num.Text.Replace("=", " ");
					}
					if(Valeur_num.Text.Length > 20)
					{
						Valeur_num.Text = Valeur_num.Text.Substring(0, 20);
					}
				}
				// Non-numeric values are passed to Mise_a_jour_Online here whatever the status
				// label says.
				Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
				Retour_chx.Text = Valeur_num.Text;
			}
			Mise_a_jour_affichage();
			Stop_Configurer();
		}

		private void Chx_fonction_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Onglet Paramètres / Fonction
			Configurer(Chx_fonction, Lbl_fonction.Text, 0, Fonction, 0f, 0f, 0, "");
		}

		private void Chx_type_prog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Onglet Paramètres / programmation
			Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0f, 0f, 0, "");
		}

		private void Chx_calibre_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Onglet Sortie analogique 1
			Calibre_SA[8] = null;
			Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0f, 0f, 0, "");
		}

		private void Chx_depart_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Only the calibres at Calibre_SA[6] (0 to 200, mA) and Calibre_SA[7] (0 to 100, V)
			// open an editor. Any other calibre leaves the click without effect.
			if(Chx_calibre_SA1.Text == Calibre_SA[6])
			{
				Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0f, 200f, 1, "mA");
			}
			else
			{
				if(Chx_calibre_SA1.Text == Calibre_SA[7])
				{
					Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0f, 100f, 1, "V");
				}
			}
		}

		private void Chx_debut_echelle_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Both scale limits accept -19999 to 99999. The last argument uses the same Point or
			// Resolution_t expression as the relay thresholds.
			if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
			{
				Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999f, 99999f, 3 - Fcts.Recup_index(Chx_point.Text, Point), "");
			}
			else
			{
				Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999f, 99999f, 1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t), "");
			}
		}

		private void Chx_fin_echelle_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
			{
				Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999f, 99999f, 3 - Fcts.Recup_index(Chx_point.Text, Point), "");
			}
			else
			{
				Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999f, 99999f, 1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t), "");
			}
		}

		private void Chx_segment_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The 10 reusable row controls are built and their click handlers attached only on the
			// first opening. Clearing First_open stops later openings from adding controls or
			// subscribing handlers twice.
			if(First_open)
			{
				for(int n = 0;n<10;n++)
				{
					Lbl_pt_segment[n] = new Label();
					Pnl_segment.Controls.Add(Lbl_pt_segment[n]);
					Lbl_pt_segment[n].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Left - (2 * Lbl_nbre_pts_segment.Left), Lbl_nbre_pts_segment.Height);
					// Rows are stacked just below Pic_prec_page_segment, one Lbl_nbre_pts_segment
					// height apart. The label, entry link and display link of row n share one
					// vertical position.
					Lbl_pt_segment[n].Location = new System.Drawing.Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * n));
					Lbl_pt_segment[n].Name = "Lbl_pt_segment_" + n;
					Lbl_pt_segment[n].TextAlign = System.Drawing.ContentAlignment.TopLeft;
					Lbl_pt_segment[n].Visible = true;
					
					Chx_pt_segment_entree[n] = new LinkLabel();
					Pnl_segment.Controls.Add(Chx_pt_segment_entree[n]);
					Chx_pt_segment_entree[n].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
					Chx_pt_segment_entree[n].Location = new System.Drawing.Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * n));
					Chx_pt_segment_entree[n].Name = "Chx_pt_segment_entree_" + n;
					Chx_pt_segment_entree[n].TextAlign = System.Drawing.ContentAlignment.TopLeft;	
					Chx_pt_segment_entree[n].LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Chx_pt_segment_entree_LinkClicked);
					Chx_pt_segment_entree[n].Visible = true;
					Chx_pt_segment_affich[n] = new LinkLabel();
					Pnl_segment.Controls.Add(Chx_pt_segment_affich[n]);
					Chx_pt_segment_affich[n].Size = new System.Drawing.Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
					Chx_pt_segment_affich[n].Location = new System.Drawing.Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + (Lbl_nbre_pts_segment.Height * n));						
					Chx_pt_segment_affich[n].Name = "Chx_pt_segment_affich_" + n;
					Chx_pt_segment_affich[n].TextAlign = System.Drawing.ContentAlignment.TopLeft;	
					Chx_pt_segment_affich[n].LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Chx_pt_segment_affich_LinkClicked);
					Chx_pt_segment_affich[n].Visible = true;
				}
				First_open = false;
			}
			Page_segment = 0;
			Pnl_segment.Top = -Pnl_segment.Height;
			Pnl_segment.Visible = true;
			Pnl_segment.BringToFront();
			Pnl_retour.BringToFront();
			Btn_retour.Visible = true;
			// The panel slides down from above the form in 3-pixel steps. It is then set exactly
			// to Pnl_retour's height, since the last step can overshoot by up to 2 pixels.
			do
				Pnl_segment.Top += 3;
			while(Pnl_segment.Top < Pnl_retour.Height);
			
			Pnl_segment.Top = Pnl_retour.Height;
			// Every other visible top-level control is hidden, leaving only the return bar and the
			// segment panel.
			foreach(Control control in this.Controls)
			{
				if(control.Visible && control.Name != Pnl_retour.Name && control.Name != Pnl_segment.Name)
				{
					control.Visible = false;
				}
			}
			// Opening always starts at page 0, and row texts and tags are loaded before the form
			// shrinks and the display is refreshed.
			Verif_continuite_segment();
			this.Height = Constantes.Basse_hauteur;
			Mise_a_jour_affichage();
		}

		private void Pic_parametres0_Click(object sender, System.EventArgs e)
		{
			// A panel whose height equals its header label counts as collapsed. Clicking expands
			// it to the bottom of its last label with image 0, or collapses it back with image 1.
			// The display is then refreshed before Mise_a_jour_scroll runs.
			if(Pnl_parametres.Height == Lbl_parametres0.Height)
			{
				Pnl_parametres.Height = Lbl_acces.Top + Lbl_acces.Height;
				Pic_params_appareil.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_parametres.Height = Lbl_parametres0.Height;
				Pic_params_appareil.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_SA1_Click(object sender, System.EventArgs e)
		{
			if(Pnl_SA1.Height == Lbl_SA1.Height)
			{
				Pnl_SA1.Height = Lbl_securite_SA1.Top + Lbl_securite_SA1.Height;
				Pic_SA1.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_SA1.Height = Lbl_SA1.Height;
				Pic_SA1.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_SN_Click(object sender, System.EventArgs e)
		{
			if(Pnl_SN.Height == Lbl_SN.Height)
			{
				// The communication panel's expanded height includes 20 pixels below the Modbus
				// speed label.
				Pnl_SN.Height = Lbl_vitesse_modbus.Top + Lbl_vitesse_modbus.Height + 20;
				Pic_SN.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_SN.Height = Lbl_SN.Height;
				Pic_SN.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
	}
}
