/*
 * Builds a configuration window and fills its link labels either from an "ONLINE;" connection
 * descriptor or from a saved text file of "address=value" lines. The constructor prepares arrays
 * and option lists, then hooks focus and help handlers through nested panels. GKD_Load sizes the
 * panels, records on each panel the numeric Tags of its link labels, builds the twelve-cell
 * mapping grid and then calls Ouvrir_configuration_2. Configurer opens Pnl_configure beside a
 * clicked link label and greys out the rest of the form. Retour_config writes the chosen entry
 * back through Mise_a_jour_Online and closes the popup with Stop_Configurer. Retour_chx is the
 * state shared by these steps.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class GKD : Form
	{
		/// <summary>
		/// Every array and option list is created before InitializeComponent.
		/// Ajoute_aide_scrute_control must run after it, because it walks the controls that
		/// InitializeComponent creates.
		/// </summary>
		public GKD()
		{
            Retour_chx = new LinkLabel();
            Fcts = new Fonctions_generales();
            Comm = new Communications();
            // Only the array slots are allocated here. The mapping cells Lbl_adresse_modbus and
            // Chx_adresse_modbus_mapping are created later in GKD_Load.
            Lbl_pt_segment = new Label[10];
            Chx_pt_segment_entree = new LinkLabel[10];
            Chx_pt_segment_affich = new LinkLabel[10];
            Lbl_adresse_modbus = new Label[12];
		    Chx_adresse_modbus_mapping = new LinkLabel[12];
            // Ouvrir_configuration_2 fills Segments with 99 pairs taken from consecutive sorted
            // file entries, and fills Mapping with 174 consecutive entries; missing values become
            // "0".
            Segments = new string[99, 2];
            Mapping = new string[174];
            First_open = true;
            Fichier_en_cours = "";
            premiere_comm = true;
            // Several lists are compared by index elsewhere. Configurer tests Acces_prog[1],
            // Acces_prog[2] and Type_prog[1] for its lock rules, and Retour_config turns
            // Flag_OffOn text into 0 or 1. Reordering these entries changes that behaviour.
            Vitesse_modbus = new string[] { "1200", "2400", "4800", "9600", "19200" };
            Retour_mesure = new string[] { "Manuel", "Automatique" };
            Affichage = new string[] { "Extinction auto", "Permanent" };
            Acces_prog = new string[] { "On", "Rel / Sim", "Off" };
            Type_prog = new string[] { "All", "Local", "Remote" };
            Flag_OffOn = new string[] { "Off", "On" };
            Etat_TOR = new string[] { "Fermé", "Ouvert" };
            // Configurer skips null entries when it builds a choice list, so the trailing null
            // slot never produces a visible entry.
            connexion = new string[] { "Port série", "Ethernet TCPIP", "USB", null };
            // Ouvrir_configuration_2 selects Branchement[1] when the descriptor's bus field is
            // exactly "false", and Branchement[0] for any other text.
            Branchement = new string[] { "Personnalisé", "Direct USB" };
            MAP_modbus_detail = new string[184][];
            MAP_modbus_type = new byte[184];
            // Three rows that Ouvrir_configuration_2 indexes with the two numbers of an "a;b"
            // value. Only the outer array is created here.
            MAP_config_suppl = new string[3][];
            Mise_a_jour_continue = true;
            Mise_a_jour_mesures = true;
            Mise_a_jour_commentaire = true;
            // The first nine rows carry second-column values in steps of 32, from 0 to 256. The
            // other twelve rows start empty in both columns.
            Mesures = new string[,]
            {
                { "", "0" },
                { "", "32" },
                { "", "64" },
                { "", "96" },
                { "", "128" },
                { "", "160" },
                { "", "192" },
                { "", "224" },
                { "", "256" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" },
                { "", "" }
            };
            Adresse_modbus_valide = "0";
            Vitesse_modbus_valide = "0";
            Position_Bus = "";
            Page_print = new string[100, 4, 2];
            Ligne_print = new byte[4];
			InitializeComponent();
            Ajoute_aide_scrute_control(this);
		}

        /// <summary>
        /// Recurses only into controls whose ToString starts with the Panel type name; every other
        /// control, including non-panel containers, gets the two handlers directly. The prefix test
        /// needs ToString to return at least 26 characters.
        /// </summary>
        private void Ajoute_aide_scrute_control(Control pnl)
        {
            foreach (Control control in pnl.Controls)
            {
                if (control.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    Ajoute_aide_scrute_control(control);
                }
                else
                {
                    // Chx_GotFocus sends focus straight back to the form, so no child control
                    // keeps keyboard focus and key presses stay at form level.
                    control.GotFocus += Chx_GotFocus;
                    control.MouseUp += Aide_MouseUp;
                }
            }
        }
        private void Chx_GotFocus(object sender, EventArgs e) {Focus();}
		/// <summary>
		/// Key value 13 is Enter. It confirms only a numeric popup, because Configurer makes Btn_ok
		/// visible only for Valnum 1 and 2.
		/// </summary>
		private void GKD_KeyUp(object sender, KeyEventArgs KeyPress)
		{
			if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
			{
				Btn_ok_Click(sender, null);
			}
		}
		/// <summary>
		/// Ends the drag started in Pnl_taille_MouseDown and recomputes the scroll bar for the new
		/// height.
		/// </summary>
		private void Pnl_taille_MouseUp(object sender, MouseEventArgs MouseEvent)
		{
			Taille = false;
			Mise_a_jour_scroll();
		}
		private void Pnl_taille_MouseLeave(object sender, EventArgs e) { Cursor = Cursors.Default; }
		/// <summary>
		/// A drag can start only while the scroll bar is visible. evolution_taille keeps the press
		/// Y, relative to Pnl_taille, as the reference for MouseMove.
		/// </summary>
		private void Pnl_taille_MouseDown(object sender, MouseEventArgs MouseEvent)
		{
			Focus();
			if (ScrollBar.Visible)
			{
				Taille = true;
				evolution_taille = MouseEvent.Y;
			}
		}
		/// <summary>
		/// Height changes by the offset between the current Y and the press Y. Pnl_taille is moved
		/// to the new bottom on each step, so the offset stays relative to the grip; for example,
		/// press at 10 and move to 25 grows the form by 15. Growing needs an enabled scroll bar,
		/// while shrinking is always accepted. A height below Constantes.Basse_hauteur is clamped,
		/// and the method returns before storing it.
		/// </summary>
		private void Pnl_taille_MouseMove(object sender, MouseEventArgs MouseEvent)
		{
			if (Taille)
			{
				if (Height + MouseEvent.Y - evolution_taille >= Constantes.Basse_hauteur)
				{
					if (ScrollBar.Enabled || MouseEvent.Y - evolution_taille < 0) //je descend beaucoup trop bas et autre cas inverse
					{
						Height += MouseEvent.Y - evolution_taille;
					}
				}
				else
				{
					Height = Constantes.Basse_hauteur;
					return;
				}
				// The height is stored per view so that Stop_Configurer can restore it:
				// Taille_config while Pnl_GK is shown, Taille_param while Pnl_infos is shown.
				if (Pnl_GK.Visible) { Taille_config = Height; }
				else if (Pnl_infos.Visible) { Taille_param = Height; }
				// Keeps the grip 6 pixels above the bottom edge of the resized form.
				Pnl_taille.Top = Height - Pnl_retour.Height - 6; //rectifier car sinon au final le Pnl_retour est plus dur à attraper avec la souris en ligne de mire
				// Calls the scroll handler with null event arguments to reposition the content for
				// the new height.
				ScrollBar_Scroll(sender, null);
			}
			// The resize cursor also shows on hover without a drag; Pnl_taille_MouseLeave restores
			// the default cursor.
			if (ScrollBar.Visible)
			{
				Cursor = Cursors.SizeNS; //icone en mode resize en vertical
			}
		}

		public void GKD_Load(object sender, EventArgs e)
		{
            int i, j;
			Random tirage = new Random();
			// Convert.ToInt16 rounds NextDouble times 10000, so Tag becomes text between "0" and
			// "10000", which always fits in a short.
			Tag = Convert.ToString(Convert.ToInt16(tirage.NextDouble() * 10000.0)); //enleve numero de MdiChild

			AutoScroll = false;
			ScrollBar.BringToFront();
			Pnl_configure.BringToFront();
            Btn_total_mini.Image = imageList1.Images[0];
            Pic_infos.Image = imageList1.Images[0];
            Pic_params_appareil.Image = imageList1.Images[0];
            Pic_SN.Image = imageList1.Images[0];
            Pic_mapping.Image = imageList1.Images[0];
            Pic_GK.Image = imageList1.Images[0];
            Pic_SA1.Image = imageList1.Images[0];
            Pic_SA2.Image = imageList1.Images[0];
            Pic_RL1.Image = imageList1.Images[0];
            Pic_RL2.Image = imageList1.Images[0];
            Pic_RL3.Image = imageList1.Images[0];
            Pic_RL4.Image = imageList1.Images[0];
            Pic_prec_page_mapp.Image = imageList2.Images[0];
            Pic_prec_page_segment.Image = imageList2.Images[0];
            Pic_suiv_page_mapp.Image = imageList2.Images[1];
            Pic_suiv_page_segment.Image = imageList2.Images[1];
            Btn_retour.Image = imageList2.Images[2];
            Pic_retour_config.Image = imageList2.Images[2];

			// Sizes each picture to match the label height so the icons line up with the text
			// rows.
			Pic_params_appareil.Height = Lbl_parametres0.Height;
            Pic_SA1.Height = Lbl_parametres0.Height;
            Pic_SN.Height = Lbl_parametres0.Height;
			Pic_params_appareil.Width = Lbl_parametres0.Height;
			Pic_GK.Width = Lbl_parametres0.Height;
            Pic_SA1.Width = Lbl_parametres0.Height;
            Pic_SN.Width = Lbl_parametres0.Height;
			Width = 250;
			Height = Constantes.Basse_hauteur;

            //une fois pour l'initialisation, mais elle doit evoluer en permanence en fonction de la taille de l'écran
            Taille_config = MdiParent.Height - 100;
			// Both stored heights start 100 pixels below the MDI parent's height, so the form must
			// already have an MdiParent when it loads.
			Taille_param = MdiParent.Height - 100;

			Tool_retour.Width = Width - 7;
            Tool_retour.Left = 0;
			// Pins the scroll bar to the right edge, leaving a 6-pixel margin.
			ScrollBar.Left = Width - ScrollBar.Width - 6;
			// Every top-level panel except Pnl_configure is stretched to the form width, and every
			// panel except Pnl_start is moved to Left 1. The inner loop then appends the Tag of
			// each tagged LinkLabel to the Tag of its container. For example, labels tagged "12"
			// and "13" produce "12;13;", because a null starting Tag concatenates as empty.
			foreach (Control Panels in Controls)
			{
				if (Panels.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && Panels.Name != "Pnl_configure") //agence les panels à la taille de la fenétre
				{
					Panels.Width = Width;
					if (Panels.Name != "Pnl_start")
					{
						Panels.Left = 1;
					}
				}
				foreach (Control linkL in Panels.Controls)
				{
					if (linkL.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && linkL.Tag != null)
					{
						try
						{
							// Convert.ToInt16 throws on non-numeric Tags such as "16-1" and on
							// values above 32767. The empty catch skips those labels, so only
							// numeric addresses are recorded.
							short Tag_lu = Convert.ToInt16(linkL.Tag.ToString()); //vire les labels qui permettent de lire les valeurs du fichier config
							Panels.Tag = Panels.Tag + Tag_lu.ToString() + ";"; //repère les paramétres à visionner facilement pour le Load et le fichier config
						}
						catch { }
					}
				}
			}
            Pnl_taille.Left = 0;
            Pnl_taille.Width = Width;
            Pnl_taille.Height = 28;
            Pnl_taille.Top = Height - Pnl_retour.Height - 6;

			Pnl_start.Top = Pnl_retour.Height;
            Pnl_communication.Left = 0;

            // Builds 2 columns of 6 cells, stored at index j+6*i. Column i is shifted by i*118
            // pixels and row j by j label heights; for example, i=1 and j=2 gives index 8 at
            // Lbl_mapping.Left+127, two rows down. Names use only j, so both columns share each
            // name.
            for (i = 0; i < 2; i++)
            {
                for (j = 0; j < 6; j++)
                {
                    Lbl_adresse_modbus[j+6*i] = new Label();
                    Pnl_mapping.Controls.Add(Lbl_adresse_modbus[j+6*i]);
                    Lbl_adresse_modbus[j+6*i].Size = new Size(45, 18);
                    Lbl_adresse_modbus[j+6*i].Location = new Point(Lbl_mapping.Left + i * 118 + 9, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    Lbl_adresse_modbus[j+6*i].Name = "Lbl_adresse_modbus_" + j;
                    Lbl_adresse_modbus[j+6*i].TextAlign = ContentAlignment.TopLeft;
                    Chx_adresse_modbus_mapping[j+6*i] = new LinkLabel();
                    Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[j+6*i]);
                    Chx_adresse_modbus_mapping[j+6*i].Size = new Size(40, 18);
                    Chx_adresse_modbus_mapping[j+6*i].Location = new Point(Lbl_adresse_modbus[j+6*i].Left + Lbl_adresse_modbus[j+6*i].Width, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    Chx_adresse_modbus_mapping[j+6*i].Name = "Chx_adresse_modbus_mapping_" + j;
                    Chx_adresse_modbus_mapping[j+6*i].TextAlign = ContentAlignment.TopLeft;
                    Chx_adresse_modbus_mapping[j+6*i].Click += Chx_adresse_modbus_mapping_Click;
                    Chx_adresse_modbus_mapping[j+6*i].Visible = true;
                }
            }
            // The panel height ends at the bottom of index 5, the last row of the first column.
            Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;

            // Parks the measurement pages off-screen before any configuration is read.
            Rangement_pages_mesures();
            Load_MAP();

            Lbl_start_infos.BringToFront();
            Lbl_start_infos.Visible = true;
			// Lbl_start_infos is shown first. The check just below then decides whether the
			// measurement pages are set up: they are set up only if the label was hidden during
			// loading.
			Ouvrir_configuration_2();

			// Page 5 is set before the next-page handler runs, the same sequence Retour_config
			// uses to restart the measurement pages.
			Page_mesure = 5;
			if (!Lbl_start_infos.Visible)
			{
				Btn_page_mesure_suiv_Click(this, null);
				Mise_a_jour_Pages_mesures();
			}
            Mise_a_jour_affichage();
		}
		/// <summary>
		/// Each page is placed exactly its own width to the left, so it sits just outside the
		/// visible area.
		/// </summary>
		private void Rangement_pages_mesures() //place les pages de lecture loin de la fenétre pour leur permettre de glisser apres
		{
			Pnl_mes_alarm.Left = -Pnl_mes_alarm.Width;
			Pnl_mes_SA.Left = -Pnl_mes_SA.Width;
			Pnl_mes_voie3.Left = -Pnl_mes_voie3.Width;
			Pnl_simul_v.Left = -Pnl_simul_v.Width;
			Pnl_mes_voie1.Left = -Pnl_mes_voie1.Width;
		}

		/// <summary>
		/// Handles three cases. An "ONLINE;" descriptor fills the connection fields, starts a
		/// device read and returns. A file path is parsed, dispatched to the tagged link labels,
		/// and used to fill Segments and Mapping. An empty name marks every unset tagged label with
		/// "?".
		/// </summary>
		public void Ouvrir_configuration_2()
		{
            // Parallel arrays of 1183 entries, kept sorted by zero-padded address; the parameter
            // at each index belongs to the address at the same index.
            string[] Adresses = new string[1183];
			string[] Parametres = new string[1183];
            string[] ligneclair;
            string chaine = "";
			string Adresse = "";
			string Parametre = "";
			int Numero_ligne = 0;
			Fichier_en_cours = Globale.Fichier_configuration; //garde memoire du fichier ouvert, utile si l'on coupe un port physique et qu'un fichier étais ouvert                                                         
			// The descriptor needs at least six ';'-separated fields. Fields 1 to 5 are connection
			// type, device, speed, bus flag and Modbus address; for example,
			// "ONLINE;a;b;c;false;d" selects Branchement[1].
			if (Fichier_en_cours.StartsWith("ONLINE"))
			{
				string[] ligneseparee = Fichier_en_cours.Split(';');
				Chx_connexion.Text = ligneseparee[1];
				Chx_peripherique.Text = ligneseparee[2];
				Chx_vitesse_modbus.Text = ligneseparee[3];
                Position_Bus = ligneseparee[4];
                if (Position_Bus == "false") { Chx_branchement.Text = Branchement[1]; }
                else { Chx_branchement.Text = Branchement[0]; }
				Chx_esc_modbus.Text = ligneseparee[5];
				Btn_lecture_Click(this, null);
				return;
			}
			if (Fichier_en_cours != "")
			{
				try
				{
					StreamReader readline = new StreamReader(Fichier_en_cours, Encoding.UTF8);
					chaine = readline.ReadLine().ToString();
                    chaine = readline.ReadLine().ToString(); //sautent les 3 premieres lignes
                    chaine = readline.ReadLine().ToString();
                    chaine = readline.ReadLine().ToString();
                    // Only the length of the key prefix is used, and the key text itself is not
                    // checked; for example, "Taille_config=700" gives 700.
                    Taille_config = Convert.ToInt16(chaine.Substring("Taille_config=".Length, chaine.Length - "Taille_config=".Length)); //lit les tailles de fenetres
                    chaine = readline.ReadLine().ToString();
                    Taille_param = Convert.ToInt16(chaine.Substring("Taille_param=".Length, chaine.Length - "Taille_param=".Length));

                    while ((chaine = readline.ReadLine()) != null) //arrete la lecture a la fin du fichier
					{
                        // A line without '=' throws on ligneclair[1]. The inner catch ignores that
                        // line, but it is still counted in Numero_ligne.
                        ligneclair = chaine.Split('=');
                        try
                        {
                            Adresse = ligneclair[0];
                            Parametre = ligneclair[1];
                            // Left-padding to five characters makes the string order match numeric
                            // order; for example, "312" becomes "00312", which sorts before
                            // "11964". Non-numeric keys such as "commentaire" are sorted by their
                            // text.
                            while (Adresse.Length < 5)
                            {
                                Adresse = "0" + Adresse;
                            }
                            //met dans l'ordre des adresses pour reduire les recherches
                            for (int k = 0; k < Adresses.Length; k++)
                            {
                                // Insertion sort: at the first stored address that is greater,
                                // every later entry is shifted one slot right, the last slot is
                                // lost, and the new pair is inserted. For example, inserting
                                // "00100" into "00012","00312" lands at index 1.
                                if (Adresse.CompareTo(Adresses[k]) < 0) //classé en ordre croissant
                                {
                                    for (int l = Adresses.Length - 1; l > k; l--)
                                    {
                                        Adresses[l] = Adresses[l - 1];
                                        Parametres[l] = Parametres[l - 1];
                                    }
                                    Adresses[k] = Adresse;
                                    Parametres[k] = Parametre;
                                    break;
                                }
                                // An equal address is overwritten, so the last occurrence in the
                                // file wins. A null slot marks the end of the filled part, so the
                                // pair is appended there. A null slot never passes the first test,
                                // because comparing with null is positive.
                                if (Adresse.CompareTo(Adresses[k]) == 0 || Adresses[k] == null)
                                {
                                    Adresses[k] = Adresse;
                                    Parametres[k] = Parametre;
                                    break;
                                }
                            }
                            //on supprime les zeros à gauche si besoin
                            while (Adresse.Substring(0, 1) == "0" && Adresse.Length > 1)
                            {
                                Adresse = Adresse.Substring(1, Adresse.Length - 1);
                            }
                            if (Adresse == Chx_num_serie.Tag.ToString()) { Chx_num_serie.Text = Parametre; }
                            if (Adresse == Chx_designation.Tag.ToString()) { Chx_designation.Text = Parametre; }
                            if (Adresse == Chx_firmware.Tag.ToString()) { Chx_firmware.Text = Parametre; }
							// A comment starts at "commentaire=" and runs until a piece ends with
							// "{@#". Text that was split on '=' is joined back, each line is added
							// with CRLF, and the three marker characters are cut off at the end.
							// For example, the lines "commentaire=ab" and "c=d{@#" give
							// "ab\r\nc=d".
							if (Adresse == "commentaire")
							{
								byte Comp = 2;
								while (!Parametre.EndsWith("{@#"))
								{
									// On continuation lines the text starts at piece 0 instead of
									// piece 1, so extra pieces are joined from index 1.
									if (ligneclair[0] != "commentaire")
									{
										Comp = 1;
									}
									if (ligneclair.Length > Comp) //il y a plusieurs "=" à la ligne
									{
										for (int m = Comp; m < ligneclair.Length; m++)
										{
											Parametre = Parametre + "=" + ligneclair[m];
										}
										if (ligneclair[ligneclair.Length - 1].EndsWith("{@#")) //pas de retour à la lige necessaire car fin de boucle
										{
											break;
										}
									}
                                    Chx_commentaire.Text = Chx_commentaire.Text + Parametre + "\r\n";
                                    chaine = readline.ReadLine().ToString();
                                    string[] separe3 = chaine.Split('=');
                                    ligneclair = separe3;
                                    Parametre = ligneclair[0];
								}
								Chx_commentaire.Text = Chx_commentaire.Text + Parametre.Substring(0, Parametre.Length - 3);
                            }
                        }
                        catch { }
                                // Counts every data line, accepted or ignored. The count bounds
                                // the backward marker search below.
                                Numero_ligne++;
					}
					readline.Close();
					readline.Dispose(); //ferme fichier
				}
            	catch { }

				Aiguillage_reference();
                //supprime les zeros à gauche des adresses
                for (int n = 0; n < Adresses.Length; n++)
                {
                    // Strips the padding from every stored address so the values can be compared
                    // directly with link label Tag strings.
                    if (Adresses[n] != null)
                    {
                        while (Adresses[n].Substring(0, 1) == "0" && Adresses[n].Length > 1)
                        {
                            Adresses[n] = Adresses[n].Substring(1, Adresses[n].Length - 1);
                        }
                    }
                }
                // For each address, the top-level panels are searched for a LinkLabel with an
                // equal Tag. Sortie stops the search at the first match. Empty labels passed over
                // before the match are set to "?" to show missing parameters.
                bool Sortie = false;
				//recherche des linklabels correspondant à chaque adresse
                for (int j = 0; j < Adresses.Length; j++)
				{
					Sortie = false;
					if (Adresses[j] != null)
					{
						foreach (Control Panels in Controls)
						{
							if (Sortie) { break; }
							if (Panels.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
							{
								foreach (Control linkL in Panels.Controls)
								{
									if (!Sortie && linkL.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
									{
										try
										{
											if (linkL.Tag != null && linkL.Tag.ToString() == Adresses[j])
											{
                                                // A value ending in ';' holds up to four
                                                // communication fields and goes to Mise_a_jour_comm.
                                                // For example, "COM1;9600;" splits into three parts,
                                                // and the last empty part is dropped. More than four
                                                // fields throws inside the loop and is caught, so
                                                // that address is not applied.
                                                if (Parametres[j].Substring(Parametres[j].Length - 1, 1) == ";")
                                                {
                                                    string[] ligneseparee = Parametres[j].Split(';');
                                                    string[] ligneseparee2 = { "", "", "", "" };
                                                    for (int k = 0; k < ligneseparee.Length - 1; k++) { ligneseparee2[k] = ligneseparee[k]; }
                                                    Mise_a_jour_comm(true, (LinkLabel)linkL, ligneseparee2[0], ligneseparee2[1], ligneseparee2[2], ligneseparee2[3]);
                                                }
                                                else
                                                {
                                                    // An "a;b" value selects text
                                                    // MAP_config_suppl[a][b]; for example, "1;3" shows
                                                    // MAP_config_suppl[1][3]. A bad index throws and is
                                                    // caught.
                                                    string[] Dual = Parametres[j].Split(';');
                                                    if (Dual.Length > 1)
                                                    {
                                                        linkL.Text = MAP_config_suppl[Convert.ToInt16(Dual[0])][Convert.ToInt16(Dual[1])];
                                                    }
                                                    else
                                                    {
                                                        linkL.Text = Parametres[j];
                                                    }
                                                }
                                                Sortie = true;
												break;
											}
											else if (linkL.Text == "") { linkL.Text = "?"; } //permet de repérer quels paramétres sont manquants dans le fichier importé
										}
										catch { }
									}
								}
							}

						}
					}
				}
				//Segments
				int Debut_seg = -1;
				// Searches backwards from the last used slot for the sorted positions of addresses
				// "312" and "11964". These mark the start of the segment block and of the mapping
				// block, and the search stops once both are found.
				int Debut_mapp = -1;
				for (int j = Math.Min(Numero_ligne, Adresses.Length - 1); j >= 0; j--)
				{
					if (Adresses[j] == "312")
					{
						Debut_seg = j;
						if (Debut_mapp != -1) { break; }
					}
					if (Adresses[j] == "11964")
					{
						Debut_mapp = j;
						if (Debut_seg != -1) { break; }
					}
				}
				// Segment j takes two consecutive entries; with Debut_seg = 40, segment 0 is
				// [40],[41] and segment 1 is [42],[43]. A null entry gets "0", and without the
				// marker every segment is set to "0". A negative or past-end index throws and is
				// caught.
				Numero_ligne = 0;
				for (int j = 0; j < 99; j++)
				{
					
					try { Segments[j, 0] = Parametres[Debut_seg + 2 * j]; }
					catch { }
					try { Segments[j, 1] = Parametres[Debut_seg + 1 + 2 * j]; }
					catch { }
					if (Segments[j, 0] == null || Debut_seg < 0) { Segments[j, 0] = "0"; }
					if (Segments[j, 1] == null || Debut_seg < 0) { Segments[j, 1] = "0"; }
				}
				Numero_ligne = 0;
                // Mapping takes 174 consecutive entries from its marker. Missing entries, or a
                // missing marker, give "0".
                for (int j = 0; j < 174; j++)
				{
                    try { Mapping[j] = Parametres[Debut_mapp + j]; }
                    catch { }
					if (Mapping[j] == null || Debut_mapp < 0) { Mapping[j] = "0"; }
				}
				// Shows a default designation when the file did not provide one.
				if (Chx_designation.Text == "") { Chx_designation.Text = "GKD 9400U2"; }
				// Shows only the text after the last backslash. Without a backslash, LastIndexOf
				// returns -1 and the whole name is shown.
				Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
				return;
			}
			// With no file open, every tagged LinkLabel with empty text shows "?". Reading
			// Tag.ToString throws on an untagged label, so the catch skips it.
			foreach (Control Panels in Controls)
			{
				if (Panels.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
				{
					foreach (Control linkL in Panels.Controls)
					{
						if (linkL.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel") //boucle indiquant que les paramétres ne sont pas configurés si aucun fichier n'est ouvert
						{
							try
							{
								string string_tag = linkL.Tag.ToString();
								if (linkL.Text == "") { linkL.Text = "?"; }
							}
							catch { }
						}
					}
				}
				if (Chx_designation.Text == "") { Chx_designation.Text = "GKD 9400U2"; }
			}
		}
        //affiche la liste des parametres possibles dans le panel prévu à cet effet
        //Source = linklabel parametre à afficher
        //Nom = Titre de l'affichage dans le bandeau
        //Valnum = type d'affichage 0 pour bouton, 1 pour numérique, 2 numerique sans bornes et info
        //Val_min, Max valeurs acceptées pour une entrée numérique
        //Pos_virg position de la virgule pour la valeur numérique
        //Liste = contenu de la liste des parametres à afficher
        public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
		{
            bool Effacement = false;
            Control Effacement_linklabel = null;
            int Hauteur_Liste;
            // Tags "12" and "13" are never locked. Other labels are refused when access is
            // Acces_prog[2] or type is Type_prog[1]. When access is Acces_prog[1], only the listed
            // tags may be edited.
            if (Source.Tag.ToString() != "12" && Source.Tag.ToString() != "13")
            {
                if (Chx_acces_prog.Text == Acces_prog[2] || Chx_type_prog.Text == Type_prog[1])
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (Chx_acces_prog.Text == Acces_prog[1]
                    && Source.Tag.ToString() != "16-1" && Source.Tag.ToString() != "16-2"
                    && Source.Tag.ToString() != "17" && Source.Tag.ToString() != "142"
                    && Source.Tag.ToString() != "150" && Source.Tag.ToString() != "158"
                    && Source.Tag.ToString() != "232" && Source.Tag.ToString() != "236"
                    && Source.Tag.ToString() != "254" && Source.Tag.ToString() != "258"
                    && Source.Tag.ToString() != "276" && Source.Tag.ToString() != "280"
                    && Source.Tag.ToString() != "298" && Source.Tag.ToString() != "302")
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Removes the entries of the previous list one at a time and restarts the scan after
            // each Dispose. Disposing removes the control from Pnl_configure.Controls, which would
            // break a foreach that kept going.
            do //on agit sur les linklabels existants s'il y en avait
            {
                Effacement = false;
                foreach (Control c in Pnl_configure.Controls)
                {
                    if (c.Tag != null)
                    {
                        if (c.Tag.ToString() == "linklabel") { Effacement_linklabel = c; Effacement = true; break; }
                    }
                }
                if (Effacement) { Effacement_linklabel.Visible = false; Effacement_linklabel.Dispose(); GC.Collect(); GC.WaitForPendingFinalizers(); }
            } while (Effacement == true);
			// Only visible top-level controls are greyed and disabled. Stop_Configurer likewise
			// re-enables only the visible ones, so hidden panels are left as they were.
			foreach (Control t in Controls)
			{
				if (t.Visible)
				{
					t.BackColor = Color.LightGray;
					t.Enabled = false;
				}
			}
			if (Chx_commentaire.Visible)
			{
				Chx_commentaire.BackColor = Color.LightGray;
			}
			ScrollBar.Enabled = false;
			BackColor = Color.LightGray;
			// Retour_chx keeps the label being edited. Retour_config writes the chosen value into
			// it, and Stop_Configurer gives focus back to it.
			Retour_chx = Source;
			Titre.Text = Nom;
			Hauteur_Liste = Titre.Height;
            int k3 = 0;
            int l3 = 0;
            LinkLabel ValLi;
			// Mode 0 builds one clickable LinkLabel per non-null entry, stacked under Titre. k3
			// counts only the entries shown, so null slots leave no gaps. The current value is
			// drawn in red and marked by Pic_indicateur.
			if (Valnum == 0)
			{
				Valeur_num.Visible = false;
				Btn_ok.Visible = false;
                Lbl_info_configure.Visible = false;
                Pic_indicateur.Visible = true;
                k3 = 0;
				for (l3 = 0; l3 < Liste.Length; l3++)
				{
					if (Liste[l3] != null)
					{
                        ValLi = new LinkLabel();
                        Pnl_configure.Controls.Add(ValLi);
                        ValLi.Size = new Size(Titre.Width, Titre.Height);
                        ValLi.Location = new Point(10, k3 * ValLi.Height + Titre.Height + Titre.Top);
						k3++;
                        ValLi.Name = "param_" + Liste[l3];
                        ValLi.TabIndex = 1;
                        ValLi.Tag = "linklabel";
                        ValLi.Text = Liste[l3];
                        ValLi.TextAlign = ContentAlignment.TopLeft;
                        ValLi.Visible = true;
                        ValLi.Click += Retour_config;
                        if (ValLi.Text == Retour_chx.Text)
                        {
                            ValLi.ForeColor = Color.Red;
                            Pic_indicateur.Top = ValLi.Top;
                            Pic_indicateur.Left = 2;
                        }
						else { ValLi.ForeColor = Color.RoyalBlue; }
						// The height ends one row below the last entry added.
						Hauteur_Liste = ValLi.Top + Titre.Height;
					}
				}
			}
			else if (Valnum == 1)
			{
				// Mode 1 stores the raw bounds and shows them scaled by 10^Pos_virg. For example,
				// 0 and 1000 with Pos_virg 1 display as "De 0.0 à 100.0", using the culture's
				// decimal separator.
				Pic_indicateur.Visible = false;
				Valeur_num.Visible = true;
				Btn_ok.Visible = true;
				Btn_ok.Enabled = true;
				Valeur_mini = Val_min;
				Valeur_maxi = Val_max;
				Position_virgule = Pos_virg;
				Val_min /= (float)Math.Pow(10.0, Pos_virg);
				Val_max /= (float)Math.Pow(10.0, Pos_virg);
                Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
				Lbl_info_configure.Visible = true;
				Valeur_num.Text = Retour_chx.Text;
				Hauteur_Liste = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}
			else if (Valnum == 2)
			{
				// Mode 2 keeps no bounds and hides the range label, but fixes Position_virgule at
				// 5.
				Pic_indicateur.Visible = false;
                Valeur_num.Visible = true;
                Btn_ok.Visible = true;
                Btn_ok.Enabled = true;
                Lbl_info_configure.Visible = false;
				Position_virgule = 5;
				Valeur_num.Text = Retour_chx.Text;
                Hauteur_Liste = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}
            // The popup opens below the source label if it fits above the bottom of the form,
            // otherwise above it. Failing both, it is pinned under Pnl_retour and the form grows
            // to fit. For example, with the source bottom at 300, a list of 200, a form height of
            // 450 and Pnl_retour 30: 500 ≥ 420, but 100 > 30, so Top is 90.
            Hauteur_Liste += Titre.Height / 2;
            // The position adds only the parent's Top, so it assumes the source label sits in a
            // panel placed directly on the form.
            if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + Hauteur_Liste < Height - Pnl_retour.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
            }
            else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Hauteur_Liste > Pnl_retour.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Hauteur_Liste - 10;
            }
            else
            {
                Pnl_configure.Top = Pnl_retour.Height;
                Height = Hauteur_Liste + Pnl_retour.Height + 28;
                Mise_a_jour_scroll();
            }
			// The popup grows from zero size at the centre: each step adds 12 pixels of width and
			// a matching share of the height. The exact final size is then set, because integer
			// steps overshoot or fall short. The target width must be at least 12 pixels, or the
			// step divisor becomes zero.
			Pnl_configure.Left = Width / 2;
			Pnl_configure.Width = 0;
			Pnl_configure.Height = 0;
			Pnl_configure.Visible = true;
            Pnl_configure.BringToFront();

			do
			{
				Pnl_configure.Left -= 6;
				Pnl_configure.Width += 12;
				Pnl_configure.Height += Hauteur_Liste / ((Titre.Width + Pic_retour_config.Width) / 12);
			}
			while (Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);
			Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
			Pnl_configure.Left = (Width - Pnl_configure.Width) / 2;
			Pnl_configure.Height = Hauteur_Liste;
			// Focuses the numeric box and selects its text; in list mode the box is hidden.
			Valeur_num.Focus();
            Valeur_num.SelectAll();
		}
		/// <summary>
		/// Undoes Configurer: restores the colours, re-enables the visible controls and restores
		/// the stored height of the active view. It then shrinks the popup with the reverse of the
		/// opening animation before hiding it.
		/// </summary>
		private void Stop_Configurer() //ferme panel affiche parametres et reactive les controles du panel parent ouvert
		{
			foreach (Control t in Controls)
			{
				if (t.Visible) { t.BackColor = Color.Cornsilk; }
			}
			Pnl_communication.BackColor = Color.Gainsboro;
			foreach (Control t2 in Controls)
			{
				if (t2.Visible) { t2.Enabled = true; }
			}
			if (Chx_commentaire.Visible)
			{
				Chx_commentaire.BackColor = Color.White;
			}
			BackColor = Color.Cornsilk;
			if (Pnl_GK.Visible)
			{
				Height = Taille_config;
			}
			else if (Pnl_infos.Visible)
			{
				Height = Taille_param;
			}
			Mise_a_jour_scroll();
            // The current width is used as the height base, so the height shrinks by about the
            // same share as the width on each step, until the width reaches 12 or less.
            int Hauteur_Liste = Pnl_configure.Width;
            do
			{
				Pnl_configure.Left += 6;
				Pnl_configure.Width -= 12;
				Pnl_configure.Height -= Hauteur_Liste / ((Titre.Width + Pic_retour_config.Width) / 12);
			}
			while (Pnl_configure.Width > 12);
			Pnl_configure.Visible = false;
			if (!base.IsDisposed)
			{
				Cursor = Cursors.Default;
				Focus();
			}
			// Focus goes back to the edited label; its Chx_GotFocus handler then hands focus to
			// the form.
			Retour_chx.Focus();
		}
		/// <summary>
		/// For "16-1" and "16-2", the two simulation flags are combined into one number, channel 2
		/// index times 2 plus channel 1 index. For example, channel 1 On and channel 2 Off gives
		/// "1". The target then becomes Chx_simul_ttv.
		/// </summary>
		public void Retour_config(object sender, EventArgs e)
		{
			LinkLabel linklabel = (LinkLabel)sender;
			if (Retour_chx.Tag.ToString() == "16-1")
			{
                linklabel.Text = Convert.ToString(Fcts.Recup_index(Chx_simulation_voie2.Text, Flag_OffOn) * 2 + Fcts.Recup_index(linklabel.Text, Flag_OffOn));
				Retour_chx = Chx_simul_ttv;
			}
			if (Retour_chx.Tag.ToString() == "16-2")
			{
                linklabel.Text = Convert.ToString(Fcts.Recup_index(linklabel.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Chx_simulation_voie1.Text, Flag_OffOn));
				Retour_chx = Chx_simul_ttv;
			}
			// The target and the new text are sent to Mise_a_jour_Online before the label text
			// changes.
			Mise_a_jour_Online(Retour_chx, linklabel.Text);
			Retour_chx.Text = linklabel.Text;
			// A change of tag "16" or "18" while the status is not offline parks the measurement
			// pages and restarts them from page 5.
			if (Retour_chx.Tag.ToString() == "16" || Retour_chx.Tag.ToString() == "18")
			{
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
	}

}
