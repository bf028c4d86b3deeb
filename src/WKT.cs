using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace SETLINE
{
    public partial class WKT : Form
    {
		// Ouverture de la fenêtre + Configuration spécifique
		private void Aiguillage_reference()
		{
			// Firmware versions are compared as floats, so "1.04" is below 1.05. Options not yet
			// present in older firmware are hidden or removed.
			if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.05f)
			{
				Lbl_calcul_freq.Visible =
				Chx_calcul_freq.Visible = false;
			}
			if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.04f)
			{
				// Setting an entry to null removes that choice from the pop-up list, because
				// Configurer skips null entries.
				Calibre_SA[3] = null;
			}
			// Substring(0, 8) requires a designation of at least 8 characters.
			if ((Chx_designation.Text.Substring(0, 8) != "WK6000TU") || (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.02f))
			{
				Affectation_LED[4] = null;
			}

			// Associe les éléments du tableau à une variable en fonction de la gamme du WK en cours
			if (Chx_designation.Text.Substring(0,8) ==											"WK6000TU")
			{
				Nbre_REL = 2;
			}
			// Relais flottant
			else if (Chx_designation.Text.Substring(6, 1) == "F")
			{
				// On ne passe ici que lors de l'ouverture normale du WKD (pas un nouveau)
				if (!Lbl_start_infos.Visible)
				{
					Page_mesure = 4;
					Btn_page_mesure_suiv_Click(this, null);
					Mise_a_jour_Pages_mesures();
				}

				// Mise à jour des valeurs par défaut propres à la gamme "relais flottant"
				Chx_affectation_RL1.Text = Affectation[21];

				// Effacer les affectations des relais que la gamme n'((potentiellement)) possède pas
				Affectation[22] = null;
				Affectation[23] =
				Affectation[24] =
				Affectation[25] =
				Affectation[26] =
				Affectation[27] =
				Affectation[28] = null;

				// The designation digits encode the fitted outputs. Character 3 is the relay
				// count, character 7 the analogue outputs, and character 4 the other output count.
				// A non-digit there throws FormatException.
				Nbre_REL = System.Convert.ToByte(Chx_designation.Text.Substring(3, 1));
				Nbre_SA = System.Convert.ToByte(Chx_designation.Text.Substring(7, 1));
				Nbre_SI = System.Convert.ToByte(Chx_designation.Text.Substring(4, 1));


				// Effacer la présence des éléments que la gamme n'((nécessairement)) possède pas
				Type_RAZ[3] = null;									// Doublage RL4
				Type_RAZ[4] = null;									// Compte-tours Alarme 3
				Type_RAZ[5] = null;									// Compte-tours Alarme 4

				Lbl_mode_RL1.Enabled =
				Chx_mode_RL1.Enabled =
				Lbl_mode_RL2.Enabled =
				Chx_mode_RL2.Enabled =
				Chx_virgule_seuil1_RL1.Enabled =
				Chx_expo_seuil1_RL1.Enabled =
				Chx_valeur_seuil1_RL1.Enabled = false;
				// The threshold value moves to the percent field together with its Tag. The
				// original Tag is cleared so that address matching in Ouvrir_configuration_2 fills
				// only the percent field.
				Chx_valeur_seuil1_RL1_pct.Text = Chx_valeur_seuil1_RL1.Text;
				Chx_valeur_seuil1_RL1_pct.Tag = Chx_valeur_seuil1_RL1.Tag;
				Chx_valeur_seuil1_RL1.Tag = "";
				Chx_virgule_seuil2_RL1.Enabled =
				Chx_expo_seuil2_RL1.Enabled =
				Chx_virgule_hyst_RL1.Enabled =
				Chx_expo_hyst_RL1.Enabled =
				Chx_valeur_hyst_RL1.Enabled = false;
				Chx_valeur_hyst_RL1_pct.Text = Chx_valeur_hyst_RL1.Text;
				Chx_valeur_hyst_RL1_pct.Tag = Chx_valeur_hyst_RL1.Tag;
				Chx_valeur_hyst_RL1.Tag = "";
				Chx_valeur_seuil2_RL1.Enabled = false;
				Chx_valeur_seuil2_RL1_pct.Text = Chx_valeur_seuil2_RL1.Text;
				Chx_valeur_seuil2_RL1_pct.Tag = Chx_valeur_seuil2_RL1.Tag;
				Chx_valeur_seuil2_RL1.Tag = "";
				Chx_valeur_seuil1_RL1_pct.Enabled =
				Chx_valeur_seuil2_RL1_pct.Enabled =
				Chx_valeur_hyst_RL1_pct.Enabled = true;

				Chx_virgule_seuil1_RL2.Enabled =
				Chx_expo_seuil1_RL2.Enabled =
				Chx_valeur_seuil1_RL2.Enabled = false;
				Chx_valeur_seuil1_RL2_pct.Text = Chx_valeur_seuil1_RL2.Text;
				Chx_valeur_seuil1_RL2_pct.Tag = Chx_valeur_seuil1_RL2.Tag;
				Chx_valeur_seuil1_RL2.Tag = "";
				Chx_virgule_seuil2_RL2.Enabled =
				Chx_expo_seuil2_RL2.Enabled =
				Chx_valeur_seuil2_RL2.Enabled = false;
				Chx_valeur_seuil2_RL2_pct.Text = Chx_valeur_seuil2_RL2.Text;
				Chx_valeur_seuil2_RL2_pct.Tag = Chx_valeur_seuil2_RL2.Tag;
				Chx_valeur_seuil2_RL2.Tag = "";
				Chx_virgule_hyst_RL2.Enabled =
				Chx_expo_hyst_RL2.Enabled =
				Chx_valeur_hyst_RL2.Enabled = false;
				Chx_valeur_hyst_RL2_pct.Text = Chx_valeur_hyst_RL2.Text;
				Chx_valeur_hyst_RL2_pct.Tag = Chx_valeur_hyst_RL2.Tag;
				Chx_valeur_hyst_RL2.Tag = "";
				Chx_valeur_seuil1_RL2_pct.Enabled =
				Chx_valeur_seuil2_RL2_pct.Enabled =
				Chx_valeur_hyst_RL2_pct.Enabled =
				
				Lbl_unit_hyst_RL1_pct.Enabled =
				Lbl_unit_hyst_RL2_pct.Enabled =
				Lbl_unit_seuil1_RL1_pct.Enabled =
				Lbl_unit_seuil1_RL2_pct.Enabled =
				Lbl_unit_seuil2_RL1_pct.Enabled =
				Lbl_unit_seuil2_RL2_pct.Enabled = true;
			}

			// Gamme "Totalisateur"
			else if (Chx_designation.Text == "WK6000TS")
			{
				Nbre_REL =
				Nbre_SA =
                Nbre_SI = 0;
			}


			// Images dessinées avec les options -MO
			if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-MO")
			{
				Btn_applications.Visible =
				Lbl_applis.Visible =
				Lbl_page_mes.Visible =
				Chx_mes_3.Visible =
				Lbl_mes_3.Visible =
				Lbl_unit_3.Visible =
				Chx_mes_4.Visible =
				Lbl_mes_4.Visible =
				Lbl_unit_4.Visible =
				Chx_mes_5.Visible =
				Lbl_mes_5.Visible =
				Lbl_unit_5.Visible = false;

				Chx_mes_1.Text = "V";
				Chx_mes_3.Text = "V";
				Chx_mes_4.Text = "V";
				Chx_mes_5.Text = "V";
				Chx_mes_2.Text = "Freq";
				
				Btn_page_mesure_prec.Visible =
				Btn_page_mesure_suiv.Visible = false;

				Famille_affectations[1] =
				Famille_affectations[2] =
				Famille_affectations[3] =
				Famille_affectations[4] =
				Famille_affectations[5] =
				Famille_affectations[6] = null;

				Nbre_REL = System.Convert.ToByte(Chx_designation.Text.Substring(3, 1));
				Nbre_SA = System.Convert.ToByte(Chx_designation.Text.Substring(7, 1));
				Nbre_SI = 0;

				// These network types are removed from the list for this variant. Index 0 stays.
				Type_reseau[1] =									// Monophasé
				Type_reseau[2] =									// Biphasé
				Type_reseau[3] =									// Polyphasé
				Type_reseau[4] = null;								// Facteur puissance

				Lbl_primaire_TI.Visible =							// Condition consigne
				Chx_primaire_TI.Visible =							// " bornes
				Slash_primaire_TI.Visible = false;					// " bornes
				Chx_calibre_courant.Visible = false;				// " bornes
				Lbl_cutoff_courant.Visible =						// Condition mesures
				Chx_cutoff_courant.Visible = false;					// " mesures
				Lbl_unite_cutoff_courant.Visible = false;			// " mesures
				Calibre_tension[2] = null;							// Calibre tension externe
				Calibre_tension[3] = null;							// " bornes
				Lbl_tps_integration.Visible =						// Condition mesures
				Chx_tps_integration.Visible =						// " mesures
				Lbl_unite_tps_integration.Visible = false;			// " mesures

				Lbl_nbre_SA_SI.Visible =							// Condition consigne
				Chx_nbre_SA_SI.Visible = false;						// " bornes

				if (Nbre_REL == 1)
				{
					Chx_AL2.Visible = false;
				}
			}

			// -AAK
			if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 4, 4) == "-AAK")
			{
				// Only 0/10V remains selectable on the analogue outputs.
				Calibre_SA[0] = "0 / 10V";							// Valeurs possibles bornes
				Calibre_SA[1] =										// 0 / 10mA
				Calibre_SA[2] =										// 4 / 20mA
				Calibre_SA[3] = null;								// -10 / +10V

				Lbl_unité_segment_sortie_SA1.Text =					// Unité mesures WK actif
				Lbl_unité_segment_sortie_SA2.Text =					// " mesures WK réactif
				Lbl_unité_segment_sortie_SA3.Text = "V";			// " mesures WK PF
			}

			// -AAN
			if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 4, 4) == "-AAN")
			{
				// Polyphase models clear this again below, so for them the family rule overrides
				// the -AAN option.
				Calibre_tension[3] = "900V";						// 900V
			}


			// Famille polyphasée
			if (Chx_designation.Text.Substring(6, 1) == "P")
			{
				Calibre_tension[2] =								// 57,7V
				Calibre_tension[3] = null;							// 900V
			}


            //S'il n'y a pas de relais
            if (Nbre_REL == 0)
            {
                Lbl_relais_alarme.Visible =
                Chx_relais_alarme.Visible =
                Lbl_memo_alarme.Visible =
                Chx_memo_alarme.Visible =
                Lbl_LED_alarme.Visible =
                Chx_LED_alarme.Visible = false;
            }

		}																// Aiguillage_reference


		// Rangement des pages de mesures
        private void Rangement_pages_mesures()
		{
			// Parks the measurement panel just off the left edge.
			Pnl_mes.Left = -Pnl_mes.Width;								// On range le panel écran en dehors à gauche
		}																// Rangement pages mesures


		// Ordonne les paramètres et les affiche puis boucle
		public void Ouvrir_configuration_2()
		{
			int							f;
            byte                        i = 0;
            string[]                    Map = new string[3];
            bool                        Condition;

			// On crée la table des adresses Modbus et la table des valeurs associées
			string[]					Array_adress = new string[1183];	// contient les adresses Modbus (trié comme le fichier)
			string[]					Array_value = new string[1183];		// contient les valeurs à rechercher (trié comme le fichier)
			string						xAdr = "";							// Variable temporaire adresse comparaison
			string						xVal = "";							// Variable temporaire valeur comparaison
			int							cntr = 0;							// compteur de boucles

			// A value starting with "ONLINE" holds connection settings separated by ';' at indices
			// 1 to 5 instead of a path. Reading from the device then replaces the file load.
			Fichier_en_cours = Globale.Fichier_configuration;

            // Aiguillage en fonction de la connexion ou non à un WKD ou par fichier
            if (Fichier_en_cours.StartsWith("ONLINE", StringComparison.Ordinal))
            {
                // Paramètres de connexion séparés par des ;
                string[] Infos_connexion = Fichier_en_cours.Split(';');
                Chx_connexion.Text = Infos_connexion[1];
                Chx_peripherique.Text = Infos_connexion[2];
                Chx_vitesse_modbus.Text = Infos_connexion[3];
                Position_Bus = Infos_connexion[4];
                // Position_Bus "false" selects Branchement[1], and any other text selects
                // Branchement[0].
                if (Position_Bus == "false") Chx_branchement.Text = Branchement[1];
                else Chx_branchement.Text = Branchement[0];
                Chx_esc_modbus.Text = Infos_connexion[5];
                Btn_lecture_Click(this, null);
                if (Chx_designation.Text == "") Chx_designation.Text = "WK6000TU";		// Au cas où
                return;
            }
            else
			{

				// On ouvre le fichier Demandé

				// Ouverture du fichier et transfert de ses données dans la structure ci-dessus
				if (Globale.Fichier_configuration != "")
				{
					try
					{
						////// On va chercher la configuration ///////
						StreamReader Chargement = new StreamReader(Globale.Fichier_configuration, System.Text.Encoding.UTF8);

						// On lit les 3 premieres lignes (non utiles pour l'instant)

						Chargement.ReadLine().ToString();		// En-tête : SET-LINE
						Chargement.ReadLine().ToString();		// Type de fichier : WKD_02
						Chargement.ReadLine().ToString();		// Taille pages écran : HautXLarg
						string tmp = Chargement.ReadLine().ToString();		// Taille configuration : NbreOctets
						// The header line has the form "Taille_config=NNN". The prefix length is
						// cut off and the rest is parsed as Int16. Stop_Configurer later uses this
						// number as a window height.
						Taille_config = System.Convert.ToInt16(tmp.Substring("Taille_config=".Length, tmp.Length - "Taille_config=".Length));
						tmp = Chargement.ReadLine().ToString();
						Taille_param = System.Convert.ToInt16(tmp.Substring("Taille_param=".Length, tmp.Length - "Taille_param=".Length));
						// On récupère les valeurs connues dans le fichier et on affecte SA place
						while ((tmp = Chargement.ReadLine()) != null)
						{
							// Read next line and split it in two
							string[] Record = tmp.Split('=');
							try
							{
								// On ordonne les adresses et les valeurs associées de façon croissante
								xAdr = Record[0];
								xVal = Record[1];
								while (xAdr.Length < 5)
								{
									xAdr = '0' + xAdr;
								}
								for (f = 0; f < Array_adress.Length; f++)
								{
									// string.CompareTo(null) returns a positive value, so an empty
									// slot never takes this branch and is handled by the null test
									// below.
									if (xAdr.CompareTo(Array_adress[f]) < 0)
									{
										// Shifts every entry after f up by one to make room.
										// Whatever sat in the last slot is dropped.
										for (int g = Array_adress.Length - 1; g > f; g--)
										{
											Array_adress[g] = Array_adress[g - 1];
											Array_value[g] = Array_value[g - 1];
										}
										Array_adress[f] = xAdr;
										Array_value[f] = xVal;
										break;
									}
									else if ((xAdr.CompareTo(Array_adress[f]) == 0) || (Array_adress[f] == null))
									{
										Array_adress[f] = xAdr;
										Array_value[f] = xVal;
										break;
									}
								}

								// Supprime les 0 superflus
								while ((xAdr.Substring(0, 1) == "0") && (xAdr.Length > 1))
								{
									xAdr = xAdr.Substring(1, xAdr.Length - 1);
								}

								// On va chercher la désignation du WKD
								if (xAdr == Chx_num_serie.Tag.ToString())				Chx_num_serie.Text = xVal;
								if (xAdr == Chx_designation.Tag.ToString())				Chx_designation.Text = xVal;
								if (xAdr == Chx_firmware.Tag.ToString())				Chx_firmware.Text = xVal;

								// On va chercher le commentaire
								if (xAdr == "commentaire")
								{
									// On the first line Record[0] is "commentaire" and Record[1]
									// is already in xVal, so rejoining starts at index 2.
									// Continuation lines have no key, so it starts at index 1.
									i = 2;

									while (!xVal.EndsWith("{@#"))
									{ 
										if (Record[0] != "commentaire")
										{
											i = 1;
										}
										// on ajoute les "=" (retirés par la séparation récente) si le commentaire en contient
										if (Record.Length > i)
										{
											for (byte j = i; j < Record.Length; j++)
											{
												xVal = xVal + '=' + Record[j];
											}
											// Stops once the rejoined text carries the end marker,
											// because the while condition only checks xVal.
											if (Record[Record.Length-1].EndsWith("{@#")) break;
										}
										Chx_commentaire.Text += xVal + "\r\n";

										// Reads past the end of the file without a marker throw
										// here, and the outer catch ends the whole load.
										tmp = Chargement.ReadLine().ToString();
										Record = tmp.Split('=');
										xVal = Record[0];
									}

									// Drops the three-character "{@#" terminator.
									Chx_commentaire.Text += xVal.Substring(0, xVal.Length - 3);
								}

							}
							catch { }
							// Incrémentation du compteur de boucles
							cntr++;
						}
						// Fermeture du fichier de configuration
						Chargement.Close();
						Chargement.Dispose();
					}
					catch { }

					// On identifie le type de WK et on ajoute les éléments de configuration et mesures propres
					if (Chx_designation.Text == "") Chx_designation.Text = "WK6000TU";		// Au cas où
					Aiguillage_reference();

					// On balaye les adresses Modbus connues pour distribuer les valeurs à leur place finale
					// Suppression des zéros superflus en début de ligne
					for (int g = 0; g < Array_adress.Length; g++)
					{
						if (Array_adress[g] != null)
						{
							while ((Array_adress[g].Substring(0, 1) == "0") && (Array_adress[g].Length > 1))
							{
								Array_adress[g] = Array_adress[g].Substring(1, Array_adress[g].Length - 1);
							}
						}
					}
					Condition = false;
					for (f = 0; f < Array_adress.Length; f++)
					{
						Condition = false;
						if (Array_adress[f] != null)
						{
							foreach (Control Ctrl in this.Controls)
							{
								if (Condition) break;

								if (Ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
								{
									foreach (Control Ctrl1 in Ctrl.Controls)
									{
										if (!Condition)
										{
											if (Ctrl1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
											{
												try
												{
													if (Ctrl1.Tag != null && Ctrl1.Tag.ToString() == Array_adress[f])
													{
														// Si le link Z est un masque (séparation par des ;)
														if (Array_value[f].Substring(Array_value[f].Length-1, 1) == ";")
														{
															string[] Mask = Array_value[f].Split(';');
															string[] Mask_definitif = new string[4] { "", "", "", "" };
															for (int values = 0; values < Mask.Length-1; values++)
															{
																Mask_definitif[values] = Mask[values];
															}
															Mise_a_jour_comm(true, (LinkLabel)Ctrl1, Mask_definitif[0], Mask_definitif[1], Mask_definitif[2], Mask_definitif[3]);
														}
														else
														{
															//si sens de MAPPING supplémentaire défini
															Map = Array_value[f].Split(';');
															// "a;b" without a trailing ';' selects table a,
															// entry b of MAP_config_suppl. A plain value is
															// shown as is.
															if (Map.Length > 1)
															{
																Ctrl1.Text = MAP_config_suppl[System.Convert.ToInt16(Map[0])][System.Convert.ToInt16(Map[1])];
															}
															else
															{
															    Ctrl1.Text = Array_value[f];
															}
														}
														Condition = true;
														break;
													}
													else if (Ctrl1.Text == "") Ctrl1.Text = "?";
												}
												catch { }
											}
										}
									}
								}
							}
						}
					}

					// Recherche l'adresse du début de la configuration
					int Adr_start = 0;
					// Searches backwards from cntr for address 2202, which marks the start of the
					// 198-value configuration block. Because cntr counts lines and not entries,
					// the search start is only approximate. Index 0 is never tested, so a block at
					// slot 0 counts as not found.
					for (int g = Math.Min(cntr, Array_adress.Length - 1); g > 0; g--)
					{
						if (Array_adress[g] == "2202")
						{
							Adr_start = g;
							break;
						}
					}

					// On transfère les valeurs de la configuration du WKD dans un tableau propre pour récupération dans le logiciel
					cntr = 0;
					// Copies 198 consecutive sorted values. Slots past the table, null slots, or a
					// block that was not found all give "0".
					for (; cntr < 198; cntr++)
					{
						try
						{
							Mapping[cntr] = Array_value[Adr_start + cntr];
						}
						catch { }
						if ((Mapping[cntr] == null) || (Adr_start == 0)) Mapping[cntr] = "0";
					}
					if (Chx_designation.Text == "") Chx_designation.Text = "WK6000TU";		// Au cas où

					// On écrit le nom du fichier
					Lbl_nom_fichier_clair.Text = Globale.Fichier_configuration.Substring(Globale.Fichier_configuration.LastIndexOf("\\") + 1, (Globale.Fichier_configuration.Length - Globale.Fichier_configuration.LastIndexOf("\\") - 1));
				}
			}
			// Fichier nouveau (sans base)
			// on met la génération par défaut (WK6000TU) pour pouvoir afficher qqchose à l'écran
            if (Globale.Fichier_configuration == "")
            {
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                    {
                        foreach (Control ctrl1 in ctrl.Controls)
                        {
                            if (ctrl1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                            {
                                try
                                {
                                    if (ctrl1.Tag != null && ctrl1.Text == "") ctrl1.Text = "?";
                                }
                                catch { }
                            }
                        }
                    }
                    if (Chx_designation.Text == "") Chx_designation.Text = "WK6000TU";		// Au cas où
                }
            }
		}																// Ouvrir_configuration_2


		// Affiche les paramètres pour réglages par l'utilisateur
        public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
        {
            // Valnum selects the editor: 0 is a pick list, 1 is a number within limits, 2 is a
            // password-style entry. List items created by an earlier call are disposed first.
            bool Trouve = false;

            Control Ctrl = null;

            // Destruction des zones tampon précédemment utilisées ... s'il y en a !
            do
            {
                Trouve = false;
                // A control cannot be removed while enumerating the collection, so one is taken
                // per pass and the scan restarts until none has the "linklabel" tag.
                foreach (Control c in Pnl_configure.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString() == "linklabel")
                    {
                        Ctrl = c;
                        Trouve = true;
                        break;
                    }

                }
                if (Trouve)
                {
                    Ctrl.Visible = false;
                    Ctrl.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            while (Trouve);

            // On filtre tous les objets visibles du panel
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible)
                {
                    ctrl.BackColor = Color.LightGray;
                    ctrl.Enabled = false;
                }
            }
            if (Chx_commentaire.Visible) Chx_commentaire.BackColor = Color.LightGray;
            ScrollBar.Enabled = false;
            this.BackColor = Color.LightGray;

            // on initialise les paramètres
            Retour_chx = Source;
            Titre.Text = Nom;
            int Hauteur = Titre.Height;
            Pic_indicateur.Top = 0;

            // Configuration d'un paramètre sous forme de liste prédéfinie
            if (Valnum == 0)
            {
                Valeur_num.Visible =
                Btn_ok.Visible =
                Lbl_info_configure.Visible = false;
                Pic_indicateur.Visible = true;

                // c counts only non-null entries, so removed options leave no gaps in the list.
                int c = 0;
                for (int l = 0; l < Liste.Length; l++)
                {
                    if (Liste[l] != null)
                    {
                        LinkLabel Chx_X = new LinkLabel();
                        Pnl_configure.Controls.Add(Chx_X);
                        Chx_X.Size = new Size(Titre.Width, Titre.Height);
                        Chx_X.Location = new Point(10, Titre.Height * c + Titre.Height + Titre.Top);
                        c++;
                        Chx_X.Name = "param_" + Liste[l];
                        Chx_X.TabIndex = 1;
                        Chx_X.Tag = "linklabel";
                        Chx_X.Text = Liste[l];
                        Chx_X.TextAlign = ContentAlignment.TopLeft;
                        Chx_X.Visible = true;
                        Chx_X.Click += new EventHandler(this.Retour_config);

                        // On affiche le paramètre correspondant à sa valeur actuelle
                        if (Chx_X.Text == Retour_chx.Text)
                        {
                            Chx_X.ForeColor = Color.Red;
                            Pic_indicateur.Top = Chx_X.Top;
                            Pic_indicateur.Left = 2;
                        }
                        else Chx_X.ForeColor = Color.RoyalBlue;

                        Hauteur = Chx_X.Top + Titre.Height;
                    }
                }
            }
            
            // Configuration d'un paramètre sous forme de valeur numérique
            else if (Valnum == 1)
            {
                Pic_indicateur.Visible = false;
                Valeur_num.Visible =
                Btn_ok.Visible =
                Btn_ok.Enabled = true;

                // The limits are kept unscaled in Valeur_mini/Valeur_maxi. Only the text is
                // scaled: Val_min 1500 with Pos_virg 2 displays "15.00".
                Valeur_mini = Val_min;
                Valeur_maxi = Val_max;
                Position_virgule = Pos_virg;
                Val_min /= (float)System.Math.Pow(10, Pos_virg);
                Val_max /= (float)System.Math.Pow(10, Pos_virg);
                Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à "
                                                        + Val_max.ToString("F" + Pos_virg) + " "
                                                        + Unite;
                Lbl_info_configure.Visible = true;
                // On affiche le paramètre numérique correspondant à sa valeur actuelle
                Valeur_num.Text = Retour_chx.Text;
                Hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }

            // Configuration d'un paramètre qui nécessite le mot de passe (mot de passe)
            else if (Valnum == 2)
            {
                Pic_indicateur.Visible = false;
                Valeur_num.Visible =
                Btn_ok.Visible =
                Btn_ok.Enabled = true;

                Lbl_info_configure.Visible = false;
                Position_virgule = 5;
                Valeur_num.Text = Retour_chx.Text;
                Hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }

            // On initialise le pointeur rouge à la bonne position exacte
            if (Pic_indicateur.Top == 0) Pic_indicateur.Visible = false;

            // On redimensionne le backcolor de la liste des options avec leur hauteur totale
            Hauteur += Titre.Height / 2;			// Ajoute un niveau de titre en hauteur pour faire plus joli ;o)


            // On positionne le panel
            if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + Hauteur < this.Height - Pnl_retour.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
            }
            else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Hauteur > Pnl_retour.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Hauteur - 10;
            }
            else
            {
                Pnl_configure.Top = Pnl_retour.Height;
                Mise_a_jour_scroll();
            }

            // Agrandissement du panel des paramètres en animation
            Pnl_configure.Left = this.Width / 2;
            Pnl_configure.Width = 0;
            Pnl_configure.Height = 0;
            Pnl_configure.Visible = true;
            Pnl_configure.BringToFront();
            do
            {
                Pnl_configure.Left -= 6;
                Pnl_configure.Width += 12;
                // The height step spreads Hauteur over the number of width steps. A final width of
                // 240 gives 20 steps of Hauteur/20, in integer division. The exact size is then
                // set after the loop.
                Pnl_configure.Height += Hauteur / ((Titre.Width + Pic_retour_config.Width) / 12);
            }
            while (Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);
            Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
            Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
            Pnl_configure.Height = Hauteur;

            Valeur_num.Focus();
            Valeur_num.SelectAll();
        }                                                               // Configurer


        // Arrête la fonction précédentes et restaures les param de l'éran
        private void Stop_Configurer()
        {
            // On rend toutes les zones de affichées actives à 100%
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible) ctrl.BackColor = Color.Cornsilk;
            }
            Pnl_communication.BackColor = Color.Gainsboro;

            // On rend toutes les zones actives à 100%
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible) ctrl.Enabled = true;
            }
            if (Chx_commentaire.Visible) Chx_commentaire.BackColor = Color.White;
            this.BackColor = Color.Cornsilk;

            // Restores the window height from the header values of the page being shown.
            if (Pnl_reseau_elec.Visible) this.Height = Taille_config;
            else if (Pnl_infos.Visible) this.Height = Taille_param;
            Mise_a_jour_scroll();

            // Rétrécissement du panel des paramètres en animation
            int Larg = Pnl_configure.Width;
            do
            {
                Pnl_configure.Left += 6;
                Pnl_configure.Width -= 12;
                Pnl_configure.Height -= Larg / ((Titre.Width + Pic_retour_config.Width) / 12);
            } while (Pnl_configure.Width > 12);
            Pnl_configure.Visible = false;

            this.Cursor = Cursors.Default;
            this.Focus();
            Retour_chx.Focus();
        }
    }
}
