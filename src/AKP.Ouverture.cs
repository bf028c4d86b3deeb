// These usings name namespaces nothing declares (Aide is a SETLINE class): left out of the build.
#if false
using Aide;
using Affichage;
using Affichage_45;
using AKP_SPICTLSET;
#endif
using System;
using System.IO;
using System.IO.Compression;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using SETLINE;

// Namespaces nothing declares: left out of the build.
#if false
using Communication;
using Fonction;
#endif
using System.Diagnostics;

namespace SETLINE
{
	public partial class AKP : System.Windows.Forms.Form
	{
		#region Construction
		public AKP()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Wires the focus and help handlers on every control reachable through nested panels;
			// controls added after this point, such as the picker links built in Configurer, get
			// no help handler.
			Ajoute_aide_scrute_control(this);
		}
		#endregion

		#region Liste de constantes
		/// <summary>
		/// Each row is the {min, max} pair for the sensor at the same index in Calibre_temperature,
		/// so the two arrays must keep the same order and length (12); the last row pairs with
		/// "SPEC".
		/// </summary>
		private string[,] Bornes_Capteur_TC = new string[12, 2] {
								{"-210","660"},
								{"-110","860"},
								{"-110","1380"},
								{"-270","470"},
								{"0","1830"},
								{"-60","1760"},
								{"-60","1760"},
								{"-110","1000"},
								{"0","1400"},
								{"0","1300"},
								{"0","2490"},
								{"-19999", "99999"},};
		#endregion

		#region Liste d'items pour la configuration
		private string[] Affichage = new string[2]{"Extinction auto", "Permanent"};
		private string[] Acces_prog = new string[3] {"On","Rel / Sim","Off"};
		private string[] Type_prog = new string[3] {"All","Local","Remote"};
		private string[] Type_affichage = new string[4] {"Mesure formatée","Simulation par clavier","Simulation par RS485","Mesure physique"};
		private string[] Retour_mesure = new string[2] {"Manuel", "Automatique"};
		private string[] Vitesse_modbus = new string[5] {"1200","2400","4800","9600","19200"};
		private string[] Type_entree = new string[3] {"Process", "Potentiomètre", "Température"};
		private string[] Calibre_process = new string[15] {"0 / 100 mV", "0 / 1 V", "0 / 5 V", "1 / 5 V", "0 / 10 V", "2 / 10 V", "+/- 10 V", "0 / 50 V", "0 / 100 V", "0 / 200 V", "0 / 20 mA", "4 / 20 mA", "SPEC mV", "SPEC V", "SPEC mA"};
		private string[] Calibre_temperature = new string[12] {"PT100", "Couple J", "Couple K", "Couple T", "Couple B", "Couple R", "Couple S", "Couple E", "Couple Mo", "Couple N", "Couple W3", "SPEC"};
		private string[] Point = new string[4]{"XX . XXX","XXX . XX","XXXX . X","XXXXX . "};
		private string[] Resolution_p = new string[2]{"1 point","10 points"};
		private string[] Resolution_t = new string[2]{"0.1 °","1 °"};
		private string[] Unite = new string[2]{"° C","° F"};
		private string[] Fonction = new string[3]{"Linéaire","Root","Segment"};
		private string[] Type_CSF = new string[2]{"Interne","Externe"};
		private string[] Cutoff = new string[2]{"Actif","Inactif"};
		private string[] Flag_OffOn = new string[2]{"Off","On"};
		/// <summary>
		/// The trailing null entry is skipped by Configurer, which only creates a picker link for
		/// non-null items, so it takes no slot on screen.
		/// </summary>
		private string[] Calibre_SA = new string[9]{"0 / 20 mA", "4 / 20 mA", "0 / 5 V", "1 / 5 V", "0 / 10 V", "2 / 10 V", "SPEC mA", "SPEC V", null};
		private string[] Visu_alarme = new string[2] {"Eteinte","Allumée"};
		private string[] Relais_alarme = new string[2] {"Bobine non excitée","Bobine excitée"};
		private string[] Mode_RL = new string[4] {"Basse","Haute","Bande basse","Bande haute"};
		private string[] Hysteresis = new string[2] {"Bas","Haut"};
		/// <summary>
		/// Same as Calibre_SA: the null entry is never shown in the picker list.
		/// </summary>
		private string[] connexion = new string[4] { "Port série", "Ethernet TCPIP", "USB", null };
		#endregion

		#region Définition des variables globales
		private LinkLabel Retour_chx = new LinkLabel();
		private Fonctions_generales Fcts = new Fonctions_generales();
		private Communications Comm = new Communications();
		private Label[] Lbl_pt_segment = new Label[10];
		private LinkLabel[] Chx_pt_segment_entree = new LinkLabel[10];
		private LinkLabel[] Chx_pt_segment_affich = new LinkLabel[10];
		/// <summary>
		/// 99 rows of {input point, display point}; filled from the saved file by
		/// Ouvrir_configuration_2 and always padded with "0" so no row stays null.
		/// </summary>
		private string[,] Segments = new string[99,2];
		private string[,,] Page_print = new string[100, 4, 2];
		private byte[] Ligne_print = new byte[4];
		private bool First_open = true;
		private string Fichier_en_cours = "";
		private bool premiere_comm = true;

		private bool Mise_a_jour_continue = true;
		private bool Mise_a_jour_mesures = true;
		private string[] Mesures = new string[15];
		/// <summary>
		/// Indexed by Modbus map entry; the size 979 must cover every index Load_MAP writes, or the
		/// load throws.
		/// </summary>
		private string[][] MAP_modbus_detail = new string[979][];
		private byte[] MAP_modbus_type = new byte[979];
		private string[][] MAP_config_suppl = new string[3][];
		private string Adresse_modbus_valide = "0";
		private string Vitesse_modbus_valide = "0";
		private string Position_Bus = "";
		private string[] Branchement = new string[2] { "Personnalisé", "Direct USB" };
		#endregion

		#region Ajoute l'aide à tous les éléments
		private void Ajoute_aide_scrute_control(System.Windows.Forms.Control pnl)
		{
			foreach (System.Windows.Forms.Control o in pnl.Controls)
			{
				// Substring(0, 26) compares the type name prefix, so Panel-derived types whose
				// name starts the same way also recurse; a control whose ToString() is shorter
				// than 26 characters makes Substring throw and stops the scan.
				if (o.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
				{
					Ajoute_aide_scrute_control(o);
				}
				else
				{
					// Any control that gets focus hands it straight back to the form, so clicks
					// never leave a caret or focus rectangle on labels and links.
					o.GotFocus += new System.EventHandler(chx_GotFocus);
					o.MouseUp += new System.Windows.Forms.MouseEventHandler(Aide_MouseUp);
				}
			}
		}
		#endregion

		#region Supprimer le focus sur les contrôles
		private void chx_GotFocus(object sender, System.EventArgs e)
		{
			this.Focus();
		}
		#endregion

		#region Passage par la touche entrée
		private void AKP_KeyUp(object sender, System.Windows.Forms.KeyEventArgs KeyPress)
		{
			// Key value 13 is Enter: it validates the numeric picker only while that picker is
			// open and its OK button is shown, so list pickers ignore Enter.
			if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
			{
				Btn_ok_Click(sender, null);
			}
		}
		#endregion

		#region Gestion de la redimention de la fenetre
		private void Pnl_taille_MouseUp(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			Taille = false;
			Mise_a_jour_scroll();
		}

		private void Pnl_taille_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void Pnl_taille_MouseDown(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			this.Focus();
			if (ScrollBar.Visible)
			{
				Taille = true;
				evolution_taille = MouseEvent.Y;
			}
		}

		private void Pnl_taille_MouseMove(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{

			if (Taille)
			{
				// The window never shrinks below 305 pixels, the same minimum height set on load;
				// a drag below it snaps back to 305 and skips the save and scroll update.
				if (this.Height + (MouseEvent.Y - evolution_taille) >= Constantes.Basse_hauteur)
				{
					// Growing is only allowed while the scrollbar is enabled, meaning content
					// still overflows; shrinking is always allowed.
					if (ScrollBar.Enabled || MouseEvent.Y - evolution_taille < 0)
						this.Height += MouseEvent.Y - evolution_taille;
				}
				else
				{
					this.Height = Constantes.Basse_hauteur;
					return ;
				}
				
				// Remembers the height per view so Stop_Configurer can restore the size the user
				// chose for the input view or the info view.
				if (Pnl_entree.Visible)
					Taille_config = this.Height;
				else if (Pnl_infos.Visible)
					Taille_param = this.Height;
				// Keeps the resize grip at the bottom edge; 6 is the same offset used in AKP_Load.
				Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
				ScrollBar_Scroll(sender, null);
			}

			if (ScrollBar.Visible)
				this.Cursor = Cursors.SizeNS;
		}
		#endregion

		#region Demarrage de la fenetre
		//Demarrage !
		public void AKP_Load(object sender, System.EventArgs e)
		{
			//Attribution d'un numéro à la fenetre
            Random r = new Random();
            // Random tag from 0 to 10000, used to tell windows apart; two windows can still draw
            // the same number.
            this.Tag = Convert.ToString(Convert.ToInt16(r.NextDouble() * 10000));

			this.AutoScroll = false;
			ScrollBar.BringToFront();
			Pnl_configure.BringToFront();

			//Images
			Pic_infos.Image = imageList1.Images[0];
			Pic_params_appareil.Image = imageList1.Images[0];
			Pic_SN.Image = imageList1.Images[0];
			Pic_entree.Image = imageList1.Images[0];
			Pic_entree.Image = imageList1.Images[0];
			Pic_SA1.Image = imageList1.Images[0];
			Pic_SA2.Image = imageList1.Images[0];
			Pic_commun_relais.Image = imageList1.Images[0];
			Pic_RL1.Image = imageList1.Images[0];
			Pic_RL2.Image = imageList1.Images[0];
			Pic_RL3.Image = imageList1.Images[0];
			Pic_RL4.Image = imageList1.Images[0];

			Pic_prec_page_segment.Image = imageList2.Images[0];
			Pic_suiv_page_segment.Image = imageList2.Images[1];
			Btn_retour.Image = imageList2.Images[2];
			Pic_retour_config.Image = imageList2.Images[2];

			//Calibration de la hauteur de certains Panels
			Pic_params_appareil.Height = Lbl_parametres0.Height;
			Pic_entree.Height = Lbl_parametres0.Height;
			Pic_SA1.Height = Lbl_parametres0.Height;
			Pic_SN.Height = Lbl_parametres0.Height;

			Pic_params_appareil.Width = Lbl_parametres0.Height;
			Pic_entree.Width = Lbl_parametres0.Height;
			Pic_SA1.Width = Lbl_parametres0.Height;
			Pic_SN.Width = Lbl_parametres0.Height;

			//Calibration de la taille
			this.Width = 250;
			this.Height = Constantes.Basse_hauteur;
			// Needs MdiParent set before Load; a form opened without an MDI parent throws here.
			Taille_config = this.MdiParent.Height - 100;
			Taille_param = this.MdiParent.Height - 100;

			Tool_retour.Width = this.Width - 7;
			Tool_retour.Left = 0;
			ScrollBar.Left = (this.Width - ScrollBar.Width) - 6;

			//Evolution de la taille des Pannel en fonction de la taille de la fenetre
			//Modification de la taille des items en fonction de la database
			foreach (System.Windows.Forms.Control ctrls in this.Controls)
			{
				// Collects the numeric tags of each panel's LinkLabels into the panel's own Tag as
				// "n;n;..."; tags that are not numeric, such as "16-1", make ToInt16 throw and are
				// skipped by the empty catch.
				if (ctrls.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" &&
					ctrls.Name != "Pnl_configure")
				{
					// Pnl_start keeps its designer left position; every other panel except the
					// pop-up picker gets aligned at x=1 and the full form width.
					if (ctrls.Name != "Pnl_start")
						ctrls.Left = 1;
					ctrls.Width = this.Width;
				}
				foreach (System.Windows.Forms.Control lbl in ctrls.Controls)
				{
					if (lbl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && lbl.Tag != null)
					{
						//Génération de la liste avec tous les items
						try
						{
							int test = System.Convert.ToInt16(lbl.Tag.ToString());
							ctrls.Tag += test.ToString() + ";";
						}
						catch { }
					}
				}
			}

			//Redimentionnement du PNL de taille
			Pnl_taille.Left = 0;
			Pnl_taille.Width = this.Width;
			Pnl_taille.Height = 28;
			Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
			Pnl_start.Top = Pnl_retour.Height;
			Pnl_communication.Left = 0;

			//Rangement des pages de mesures pour eviter des problèmes d'affichage
			Rangement_pages_mesures();

			//Chargement de la map 
			Load_MAP();

			//Demarrage en mode normal
			Lbl_start_infos.BringToFront();
			Lbl_start_infos.Visible = true;

			//Ouverture de la configuration en cours
			Ouvrir_configuration_2();

			//Redemarrage en mode normal suite à l'ouverture d'un fichier
			Page_mesure = 5;
			// Ouvrir_configuration_2 hides the start label only when it loaded something; stepping
			// from page 5 with the "next" button then shows the first measurement page.
			if (Lbl_start_infos.Visible == false)
			{
				Btn_page_mesure_suiv_Click(this, null);
				Mise_a_jour_Pages_mesures();
			}

			//Mise à jour de l'affichage
			Mise_a_jour_affichage();
		}
		#endregion

		private void Rangement_pages_mesures()
		{
			// Moves each measurement page just off the left edge so a later slide-in starts
			// hidden.
			Pnl_mes_alarm.Left = -Pnl_mes_alarm.Width;
			Pnl_mes_SA.Left = -Pnl_mes_SA.Width;
			Pnl_simul_v.Left = -Pnl_simul_v.Width;
			Pnl_mes_ent.Left = -Pnl_mes_ent.Width;
		}

		/// <summary>
		/// Loads either a live device (a "ONLINE;..." string) or a saved file into the form; with
		/// neither, it only marks empty fields with "?".
		/// </summary>
		public void Ouvrir_configuration_2()
		{
					string ligne = "";
					// 1183 is the maximum number of distinct codes that can be stored; further
					// codes sort past the end and are dropped.
					string[] codes = new string[1183];
					string[] valeurs = new string[1183];
					string code = "";
					string texte = "";
					int Compteur = 0;

					Fichier_en_cours = Globale.Fichier_configuration;

					//Ouvre un fichier sauvegarde directement la config connectée !
					if (Fichier_en_cours.StartsWith("ONLINE"))
					{
						//ONLINE;0;Rs485_9600_1_18
						string[] decoupe = Fichier_en_cours.Split(';');
						Chx_connexion.Text = decoupe[1];
						Chx_peripherique.Text = decoupe[2];
						Chx_vitesse_modbus.Text = decoupe[3];
			            Position_Bus = decoupe[4];
						Chx_adresse_modbus.Text = decoupe[5];
						
						Btn_lecture_Click(this, null);
					}
					else if (Fichier_en_cours != "")
					{
						System.IO.StreamReader fichier;
						try
						{
							fichier = new System.IO.StreamReader(Fichier_en_cours, Encoding.UTF8);

							// The first three lines are a header and are skipped; line 4 must be
							// "Taille_config=n" and line 5 "Taille_param=n", otherwise the whole
							// file load fails silently in the outer catch.
							ligne = fichier.ReadLine().ToString();
							ligne = fichier.ReadLine().ToString();
							ligne = fichier.ReadLine().ToString();
							ligne = fichier.ReadLine().ToString();
							Taille_config = System.Convert.ToInt16(ligne.Substring("Taille_config=".Length, ligne.Length - "Taille_config=".Length));
							ligne = fichier.ReadLine().ToString();
							Taille_param = System.Convert.ToInt16(ligne.Substring("Taille_param=".Length, ligne.Length - "Taille_param=".Length));

							while ((ligne = fichier.ReadLine()) != null)
							{
								string[] testligne = ligne.Split('=');
								try
								{
									code = testligne[0];
									texte = testligne[1];
									// Left-padding to 5 digits makes ordinal string order match
									// numeric order, e.g. "312" becomes "00312", which sorts
									// before "11964".
									while (code.Length < 5)
										code = "0" + code;
									// Insertion sort into the first null slot or after the last
									// smaller code; a repeated code overwrites the earlier value,
									// so the last occurrence in the file wins.
									for (int g = 0; g < codes.Length; g++) //Met les données dans les tableaux de manière "triée"
									{
										if (code.CompareTo(codes[g]) < 0)
										{
											for (int h = codes.Length - 1; h > g; h--)
											{
												codes[h] = codes[h - 1];
												valeurs[h] = valeurs[h - 1];
											}
											codes[g] = code;
											valeurs[g] = texte;
											break;
										}
										else if (code.CompareTo(codes[g]) == 0 || codes[g] == null) //Si il a trouvé il sort du programme pour ne pas avoir a parcourir tous les tableaux !
										{
											codes[g] = code;
											valeurs[g] = texte;
											break;
										}
									}
									// Strips the padding again so the code can be compared with
									// the unpadded control tags.
									while (code.Substring(0, 1) == "0" && code.Length > 1)
									{
										code = code.Substring(1, code.Length - 1);
									}
									//Défini le nom du capteur connecté / détecté
									if (code == Chx_num_serie.Tag.ToString())
									{
										Chx_num_serie.Text = texte;
									}
									if (code == Chx_designation.Tag.ToString())
									{
										Chx_designation.Text = texte;
									}
									if (code == Chx_firmware.Tag.ToString())
									{
										Chx_firmware.Text = texte;
									}
									// The comment may span several lines and contain '='; it is
									// read until a line ending with the "{@#" marker, whose three
									// characters are cut off. A file that ends before the marker
									// throws, and that line's catch ends the read early.
									if (code == "commentaire")
									{
										byte test = 2;
										while (!texte.EndsWith("{@#"))
										{
											if (testligne[0] != "commentaire")
												test = 1;
											if (testligne.Length > test)
											{
												for (int j = test; j < testligne.Length; j++)
													texte = texte + "=" + testligne[j];
												if (testligne[testligne.Length - 1].EndsWith("{@#"))
													break;
											}
											Chx_commentaire.Text += texte + "\r\n";
											ligne = fichier.ReadLine().ToString();
											testligne = ligne.Split('=');
											texte = testligne[0];
										}
										Chx_commentaire.Text += texte.Substring(0, texte.Length - 3);
									}
								}
								catch
								{ }
								Compteur += 1;
							}
							fichier.Close();
							fichier.Dispose();
						}
						catch
						{ }

						// Done after the file is closed and before the links are filled, whatever
						// the read outcome.
						Aiguillage_reference();
						for (int g = 0; g < codes.Length; g++) //Met les données dans les tableaux de manière "triée"
						{
							if (codes[g] != null)
							{
								while (codes[g].Substring(0, 1) == "0" && codes[g].Length > 1)
								{
									codes[g] = codes[g].Substring(1, codes[g].Length - 1);
								}
							}
						}
						bool flag = false;
						for (int g = 0; g < codes.Length; g++)
						{
							flag = false;
							if (codes[g] != null)
							{
								foreach (System.Windows.Forms.Control ctrls in this.Controls)
								{
									if (flag)
										break;
									if (ctrls.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
									{
										foreach (System.Windows.Forms.Control lbl in ctrls.Controls)
										{
											if (!flag && lbl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
											{
												try
												{
													if (lbl.Tag != null && lbl.Tag.ToString() == codes[g])
													{
														//SETLINE : Explore les données mémoire
														if (valeurs[g].Substring(valeurs[g].Length - 1, 1) == ";")
														{
															string[] test = valeurs[g].Split(';');
															string[] champs = new string[4] { "", "", "", "" };
															// Only the first four fields are kept; more than
															// four ';'-separated fields throw and are swallowed,
															// leaving that link unchanged.
															for (int u = 0; u < test.Length - 1; u++)
																champs[u] = test[u];
															Mise_a_jour_comm(true, (LinkLabel)lbl, champs[0], champs[1], champs[2], champs[3]);
														}
														else
														{
															//SPics : Explore les données techniques
															string[] test = valeurs[g].Split(';');
															if (test.Length > 1)
																lbl.Text = MAP_config_suppl[System.Convert.ToInt16(test[0])][System.Convert.ToInt16(test[1])];
															else
																lbl.Text = valeurs[g];
														}
														flag = true;
														break;
													}
													else
													{
														// Links visited before the match that are still
														// empty get "?", so unset fields stay visible.
														if (lbl.Text == "")
															lbl.Text = "?";
													}
												}
												catch { }
											}
										}
									}
								}
							}
						}
						int debut_segments = 0;
						int des_nom_config = 0;
                        // Scans from the last inserted position toward the start for code 312,
                        // which marks where the segment pairs begin; index 0 is never checked, so
                        // a 312 stored first counts as absent.
                        for (int i = Math.Min(Compteur, codes.Length - 1); i > 0; i--)
                        {
                            if (codes[i] == "312")
                            {
                                debut_segments = i;
                                if (des_nom_config != 0)
                                    break;
                            }
                            if (codes[i] == "11964")
                            {
                                des_nom_config = i;
                                if (debut_segments != 0)
                                    break;
                            }
                        }
						Compteur = 0;
						for (; Compteur < 99; Compteur++)
						{
							// Segment pairs are read as consecutive sorted values starting at the
							// 312 entry; indexes past the array end throw and the pair falls back
							// to "0".
							try { Segments[Compteur, 0] = valeurs[debut_segments + 2 * Compteur]; } catch { }
							try { Segments[Compteur, 1] = valeurs[debut_segments + 1 + 2 * Compteur]; } catch { }
							if (Segments[Compteur, 0] == null || debut_segments == 0)
								Segments[Compteur, 0] = "0";
							if (Segments[Compteur, 1] == null || debut_segments == 0)
								Segments[Compteur, 1] = "0";
						}
						if (Chx_designation.Text == "")
							Chx_designation.Text = "AK9400U2";
						// Shows just the file name by keeping what follows the last backslash.
						Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
					}


					else
					{
						foreach (System.Windows.Forms.Control ctrls in this.Controls)
						{
							if (ctrls.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
							{
								foreach (System.Windows.Forms.Control lbl in ctrls.Controls)
								{
									if (lbl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
									{
										try
										{
											lbl.Tag.ToString();
											if (lbl.Text == "")
												lbl.Text = "?";
										}
										catch { }
									}
								}
							}
							if (Chx_designation.Text == "")
								Chx_designation.Text = "AK9400U2";
						}
					}
		}

		#region Configurer - Retour de la config
		//Configuration des parametres
		//0 = items avec listes, LinkLabel
		//1 = items avec valeurs numériques décimales
		//2 = items avec valeurs numériques entières
		public void Configurer(LinkLabel Source, string Nom, byte Valnum,
								string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
		{
			bool flag = false;
			Control nve_ctrl = null;
			// Tags 14 and 15 stay editable even when programming is locked.
			if (Source.Tag.ToString() != "14" && Source.Tag.ToString() != "15")
			{
				if (Chx_acces_prog.Text == Acces_prog[2] || Chx_type_prog.Text == Type_prog[1])
				{
					MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return ;
				}
				else if (Chx_acces_prog.Text == Acces_prog[1] && Source.Tag.ToString() != "16-1" && Source.Tag.ToString() != "16-2" &&
						Source.Tag.ToString() != "17" && Source.Tag.ToString() != "142" && Source.Tag.ToString() != "150" && Source.Tag.ToString() != "158" &&
						Source.Tag.ToString() != "232" && Source.Tag.ToString() != "236" && Source.Tag.ToString() != "254" && Source.Tag.ToString() != "258" &&
						Source.Tag.ToString() != "276" && Source.Tag.ToString() != "280" && Source.Tag.ToString() != "298" && Source.Tag.ToString() != "302")
				{
					MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return ;
				}
			}

			// On supprime les anciens linklabels
			do
			{
				flag = false;
				foreach (System.Windows.Forms.Control ctrls in Pnl_configure.Controls)
				{
					if (ctrls.Tag != null)
					{
						if (ctrls.Tag.ToString() == "linklabel")
						{
							nve_ctrl = ctrls;
							flag = true;
							break;
						}
					}
				}
				if (flag)
				{
					nve_ctrl.Visible = false;
					nve_ctrl.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			} while (flag);
			//On grise le fond et on ne permet pas de cliquer dessus
			foreach (System.Windows.Forms.Control ctrl in this.Controls)
			{
				if (ctrl.Visible)
				{
					ctrl.BackColor = Color.LightGray;
					ctrl.Enabled = false;
				}
			}
			if (Chx_commentaire.Visible)
			{
				Chx_commentaire.BackColor = Color.LightGray;
			}
			ScrollBar.Enabled = false;
			this.BackColor = Color.LightGray;
			//On positionne la nouvelle fenetre
			Retour_chx = Source;
			Titre.Text = Nom;

			int h1 = Titre.Height;

			#region Choix d'une liste prédéfinie
			//Items à liste prédéfinie
			if (Valnum == 0)
			{
				Valeur_num.Visible = false;
				Btn_ok.Visible = false;
				Lbl_info_configure.Visible = false;
				Pic_indicateur.Visible = true;

				//On place les nouveaux linklabels
				byte num = 0;
				for (int cpt = 0; cpt < Liste.Length; cpt++)
				{
					if (Liste[cpt] != null)
					{
						LinkLabel new_Chx_param = new LinkLabel();
						Pnl_configure.Controls.Add(new_Chx_param);
						new_Chx_param.Size = new System.Drawing.Size(Titre.Width, Titre.Height);
						// Item position uses a separate counter, so skipped null entries leave no
						// gaps.
						new_Chx_param.Location = new System.Drawing.Point(10, (num * new_Chx_param.Height) + Titre.Height + Titre.Top);
						num++;
						new_Chx_param.Name = "param_" + Liste[cpt];
						new_Chx_param.TabIndex = 1;
						new_Chx_param.Tag = "linklabel";
						new_Chx_param.Text = Liste[cpt];
						new_Chx_param.TextAlign = ContentAlignment.TopLeft;
						new_Chx_param.Visible = true;
						new_Chx_param.Click += new System.EventHandler(Retour_config);

						// The current value is drawn red and marked with the indicator; this uses
						// exact text match.
						if (new_Chx_param.Text == Retour_chx.Text)
						{
							new_Chx_param.ForeColor = Color.Red;
							Pic_indicateur.Top = new_Chx_param.Top;
							Pic_indicateur.Left = 2;
						}
						else
							new_Chx_param.ForeColor = Color.RoyalBlue;
						h1 = new_Chx_param.Top + Titre.Height;
					}
				}
			}
			#endregion
			#region Entrer une valeur numérique avec une décimale
			else if (Valnum == 1)
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible = true;
				Btn_ok.Visible = true;
				Btn_ok.Enabled = true;
				Valeur_mini = Val_min;
				Valeur_maxi = Val_max;
				Position_virgule = Pos_virg;

				// Limits are given in raw units and scaled for display: min 1000 with Pos_virg 1
				// reads "100.0".
				Val_min = Val_min / (float)Math.Pow(10, Pos_virg);
				Val_max = Val_max / (float)Math.Pow(10, Pos_virg);
				Lbl_info_configure.Text = "De " +
											Val_min.ToString("F" + Pos_virg)
											+ " à " + Val_max.ToString("F" + Pos_virg)
											+ " " + Unite;
				Lbl_info_configure.Visible = true;
				Valeur_num.Text = Retour_chx.Text;

				h1 = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}
			#endregion
			#region Entrer une valeur entière
			else if (Valnum == 2)
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible = true;
				Btn_ok.Visible = true;
				Btn_ok.Enabled = true;
				Lbl_info_configure.Visible = false;
				// 5 marks an integer entry for the OK handler instead of a decimal position.
				Position_virgule = 5;

				Valeur_num.Text = Retour_chx.Text;

				h1 = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}
			#endregion

			//Personalisation de la position en fonction du contenu
			h1 += Titre.Height / 2;
			// The picker opens below the clicked field if it fits, else above it, else at the top
			// while the window grows to fit it.
			if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + h1 < this.Height - Pnl_retour.Height)
			{
				Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height);
			}
			else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - h1 > Pnl_retour.Height)
			{
				Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - h1 - 10);
			}
			else
			{
				Pnl_configure.Top = Pnl_retour.Height;
				this.Height = h1 + Pnl_retour.Height + 28;
				Mise_a_jour_scroll();
			}
			Pnl_configure.Left = this.Width / 2;
			Pnl_configure.Width = 0;
			Pnl_configure.Height = 0;
			Pnl_configure.Visible = true;
			Pnl_configure.BringToFront();

			//On dechirre la fenetre en largeur et en hauteur
			do
			{
				Pnl_configure.Left -= 6;
				Pnl_configure.Width += 12;
				// Open animation: 12 px wider per step, and height grows so it reaches about h1
				// when the width does; a width sum under 12 makes the divisor 0 and throws.
				Pnl_configure.Height += h1 / ((Titre.Width + Pic_retour_config.Width) / 12);
			} while (Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);
			// Sets exact final size, since the steps overshoot.
			Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
			Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
			Pnl_configure.Height = h1;

			Valeur_num.Focus();
			Valeur_num.SelectAll();
		}
		#endregion

		#region Fonction pour fermer la fenetre modale
		//Fonction pour fermer la fenetre modale
		private void Stop_Configurer()
		{
			int h1;

			//On modifie la couleur de fond et on permet d'interagir de nouveau
			//Le comportement de la fenetre redevient "normal"
			foreach (System.Windows.Forms.Control ctrl in this.Controls)
			{
				if (ctrl.Visible)
				{
					ctrl.BackColor = Color.Cornsilk;
				}
			}
			Pnl_communication.BackColor = Color.Gainsboro;

			foreach (System.Windows.Forms.Control ctrl in this.Controls)
			{
				if (ctrl.Visible)
				{
					ctrl.Enabled = true;
				}
			}
			if (Chx_commentaire.Visible)
			{
				Chx_commentaire.BackColor = Color.White;
			}
			this.BackColor = Color.Cornsilk;
			
			//Remet la fenetre à la taille souhaité par l'utilisateur
			if (Pnl_entree.Visible)
				this.Height = Taille_config;
			else if (Pnl_infos.Visible)
				this.Height = Taille_param;
			Mise_a_jour_scroll();

			//Ferme le panel
			h1 = Pnl_configure.Width;
			do
			{
				Pnl_configure.Left += 6;
				Pnl_configure.Width -= 12;
				// Closing mirrors the opening steps, with h1 now set to the panel width.
				Pnl_configure.Height -= h1 / ((Titre.Width + Pic_retour_config.Width) / 12);
			} while (Pnl_configure.Width > 12);
			Pnl_configure.Visible = false;
			this.Cursor = Cursors.Default;
			this.Focus();
			Retour_chx.Focus();
		}
		#endregion

		#region Retour de la configuration
		//Retour de la configuration
		public void Retour_config(object sender, System.EventArgs e)
		{
			LinkLabel Chx_sender = (LinkLabel)sender;
			string Ancien_texte = Retour_chx.Text;
			// The device is updated with the old field still in place, before the new text is set.
			Mise_a_jour_Online(Retour_chx, Chx_sender.Text);
			Retour_chx.Text = Chx_sender.Text;

			//Parametres spéciaux en cas de reverif
			if (Retour_chx.Tag.ToString() == "18" || Retour_chx.Tag.ToString() == "19")
			{
				// Switching to 1° resolution appends a zero to every display, output and alarm
				// value, which multiplies the stored raw numbers by ten.
				if (Chx_resolution.Text == Resolution_t[1] && Ancien_texte != Chx_sender.Text)
				{
					Chx_debut_affichage.Text = Chx_debut_affichage.Text + "0";
					Chx_fin_affichage.Text = Chx_fin_affichage.Text + "0";

					Chx_debut_echelle_SA1.Text = Chx_debut_echelle_SA1.Text + "0";
					Chx_fin_echelle_SA1.Text = Chx_fin_echelle_SA1.Text + "0";
					Chx_debut_echelle_SA2.Text = Chx_debut_echelle_SA2.Text + "0";
					Chx_fin_echelle_SA2.Text = Chx_fin_echelle_SA2.Text + "0";

					Chx_seuil1_RL1.Text = Chx_seuil1_RL1.Text + "0";
					Chx_seuil2_RL1.Text = Chx_seuil2_RL1.Text + "0";
					Chx_valeur_hyst_RL1.Text = Chx_valeur_hyst_RL1.Text + "0";

					Chx_seuil1_RL2.Text = Chx_seuil1_RL2.Text + "0";
					Chx_seuil2_RL2.Text = Chx_seuil2_RL2.Text + "0";
					Chx_valeur_hyst_RL2.Text = Chx_valeur_hyst_RL2.Text + "0";

					Chx_seuil1_RL3.Text = Chx_seuil1_RL3.Text + "0";
					Chx_seuil2_RL3.Text = Chx_seuil2_RL3.Text + "0";
					Chx_valeur_hyst_RL3.Text = Chx_valeur_hyst_RL3.Text + "0";

					Chx_seuil1_RL4.Text = Chx_seuil1_RL4.Text + "0";
					Chx_seuil2_RL4.Text = Chx_seuil2_RL4.Text + "0";
					Chx_valeur_hyst_RL4.Text = Chx_valeur_hyst_RL4.Text + "0";
				}
			}
			if (Retour_chx.Tag.ToString() == "16" || Retour_chx.Tag.ToString() == "18")
			{
				//Il faut refresh et vider les instructions si 
				//retour résolution / type entrée
				if (Lbl_status.Text != "O f f l i n e")
				{
					Rangement_pages_mesures();
					Page_mesure = 5;
					Btn_page_mesure_suiv_Click(this, null);
				}
			}
			
			Stop_Configurer();
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		#endregion
	}
}
