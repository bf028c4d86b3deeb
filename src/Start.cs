/*
 * Runs the start window of the configuration tool: the user picks a link (USB, serial port or
 * Ethernet), searches for a device or opens saved .jmc files, and the matching product window
 * opens as an MDI child. A search runs Demarre_animation, then Detection_produit, which calls
 * Premiere_Detection to probe speeds and bus addresses through Globale.Ajouter_communication,
 * polling the shared Globale.CommView rows until their status column reads R or I. The product
 * code found selects a key for Chargement_config, which also handles files and may rewrite them
 * through Traduction_fichier before choosing the window. Link settings are kept in
 * Globale.fichier_ini; Start_Load migrates older layouts and Mise_a_jour_affichage saves after
 * each change. Configurer shows a pop-up list or input box and writes the choice back into the
 * LinkLabel held in Retour_chx.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace SETLINE
{
	/// <summary>
	/// Description résumée de Start.
	/// </summary>
	public class Start : System.Windows.Forms.Form
	{
		#region definition variables

		private Fonctions_generales Fcts = new SETLINE.Fonctions_generales();
		/// <summary>
		/// Set only by the cancel button on the loading panel; the polling loops in
		/// Premiere_Detection test it between polls and return 255, and Detection_produit clears it
		/// at the start of each search.
		/// </summary>
		private bool stop_detection;
		private IContainer components;
		
		private MainMenu mainMenu1;
		private PictureBox Pic_JMC;
		internal Label Lbl_config;
		internal Label Lbl_transfert;
		internal Label Lbl_fichiers;
		internal Label Lbl_bus;
		internal Label Lbl_params;
		internal Label Lbl_mesures;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;
		private Label label7;
		private Panel Pnl_valid_intro;
		private TextBox Txt_valid_intro;
		private Button Btn_valid_intro;
		private CheckBox Chx_valid_intro;
		private TextBox textBox2;
		private Panel Pnl_load;
		private Label Lbl_load;
		private Timer Timer_Loading;
		private Label Lbl_animation_load;
		private System.IO.Ports.SerialPort serialPort1;
		private Panel Pnl_communication;
		private LinkLabel Chx_peripherique;
		private Label Lbl_peripherique;
		private LinkLabel Chx_connexion;
		private Label Lbl_titre_comm;
		private Panel Pnl_configure;
		private PictureBox Pic_retour_config;
		private Label Lbl_info_configure;
		private TextBox Valeur_num;
		private Button Btn_ok;
		private Label Titre;
		private ImageList imageList1;
		private Button Btn_rechercher;
		private Button Btn_config;
		private Button Btn_transfert;
		private Button Btn_fichiers;
		private Button Btn_bus;
		private Button Btn_mesures;
		private Button Btn_params;
		private Label Lbl_info_load;
		private Button Btn_annuler_detection;
		private Button Btn_retour;
		private Label Lbl_connexion;
		/// <summary>
		/// Link choices by index, matching the i_Connection value saved in the ini file: slots 0
		/// and 1 hold the serial and Ethernet labels only in personalised access mode and are
		/// nulled in direct mode, so Configurer's list, which skips nulls, then offers only USB.
		/// </summary>
		private string[] connexion = new string[4] { null, null, "USB", null };
		/// <summary>
		/// LinkLabel currently being edited by the Configurer panel; Retour_config and Btn_ok_Click
		/// write the chosen value back into its Text, and Configurer uses its position to place the
		/// panel.
		/// </summary>
		private LinkLabel Retour_chx = new LinkLabel();
		private LinkLabel Chx_vitesse_modbus;
		private LinkLabel Chx_adresse_modbus;
		private Label Lbl_adresse_modbus;
		private Label Lbl_vitesse_modbus;
		private PictureBox Pic_indicateur;
		private ListBox listBox1;
		private ListBox listBox2;
		/// <summary>
		/// Speed choices in rising order; in personalised mode Premiere_Detection reorders its own
		/// baud table to this same order, so the index Recup_index finds here names the same speed
		/// there.
		/// </summary>
		private string[] Vitesse_modbus = { "1200", "2400", "4800", "9600", "19200", "38400" };
		string Chemin_soft = System.Environment.CurrentDirectory.ToString() + "\\";
		/// <summary>
		/// Shared buffer reused by every request: passed to Globale.Ajouter_communication and
		/// refilled from the reply bytes in columns 11 onward, so its contents only hold meaning
		/// right after the read that filled them.
		/// </summary>
		private byte[] data = new byte[19];
		/// <summary>
		/// Link settings found by Premiere_Detection; Detection_produit passes them to its
		/// follow-up read so that read reaches the same device at the same speed and address.
		/// </summary>
		private string esclave_detecte = "";
		private string vitesse_detecte = "";
		private string position_bus_detecte = "";
		/// <summary>
		/// Raw limits and decimal position stored by Configurer for Btn_ok_Click; a
		/// Position_virgule of 5 marks free text that skips numeric checking.
		/// </summary>
		private float Valeur_mini = 0;
		private float Valeur_maxi = 0;
		private int Position_virgule = 0;
		/// <summary>
		/// Row index returned by Globale.Ajouter_communication, used to read the matching reply row
		/// in Globale.CommView; its previous value is passed back as the second argument of the
		/// next request.
		/// </summary>
		private int Cle_comm = 0;
		private RadioButton Rad_Acces_Perso;
		private RadioButton Rad_Acces_Direct;
		#endregion

		public Start()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Attente réponse
		/// </summary>
		private bool Attente_reponse(int ligne)
		{
			// Polls the CommView row until it belongs to this form and its status column reads R
			// (true) or I (false), pumping messages between polls; it also gives up with false,
			// closing the form, if the form or MDI parent is disposed or Globale.Running falls
			// below 2.
			bool Encore = true;
			do
			{
				try
				{
					// Column 0 holds the requester tag; the form's Tag is "START", the same string
					// passed by the requests that use the literal, so either way the row is
					// recognised.
					if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
					{
						if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
						{
							Encore = false;
							return (true);
						}
						else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
						{
							Encore = false;
							return (false);
						}
						else
						{
							// DoEvents keeps the UI and the cancel button responsive while the
							// reply is pending, since this loop runs on the UI thread.
							Application.DoEvents();
						}
					}
					if (this.IsDisposed)
					{
						this.Close();
						return (false);
					}
					if (this.MdiParent.IsDisposed)
					{
						this.Close();
						return (false);
					}
					if (Globale.Running < 2)
					{
						this.Close();
						return (false);
					}
				}
				catch
				{
					// Any exception while reading the row, such as an index out of range, ends the
					// wait and the method returns false.
					Encore = false;
				}
				if (Globale.Running < 2)
				{
					this.Close();
					return (false);
				}
			} while (Encore);
			return (false);
		}

		/// <summary>
		/// Première détection, sert à récupérer le type de produit
		/// </summary>
		public void Detection_produit()
		{
			// Cleared before probing so an earlier cancel does not stop this search at once.
			stop_detection = false;
			int i;
			int j = Premiere_Detection();

			// Each product case sends a second read to the detected device, waits on it, decodes
			// the reply bytes into a loading label and picks the key handed to Chargement_config;
			// a failed wait breaks out and only the animation is ended.
			switch (j)
			{
				case 20: // Unilines
						 //Récupère infos interface configurée
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture mot", 32, 1, data, 2, true);
					if (!Attente_reponse(Cle_comm))
					{
						break;
					}
					data[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
					data[1] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[12].Text);
					// Recompose_le_c2 combines the two reply bytes into a two-character code that
					// the switch below compares, such as "04" or "21"; any other code is refused.
					string Id = Fcts.Recompose_le_c2(Globale.CommView.Items[Cle_comm].SubItems[11].Text, Globale.CommView.Items[Cle_comm].SubItems[12].Text, true);
					Lbl_load.Text = "C h a r g e m e n t   ";
					switch (Id)
					{
						case "04": // MCOLINE
							Lbl_load.Text += "M C O L I N E";
							break;

						case "10":	// EIPLINE
							Lbl_load.Text += "E I P L I N E";
							break;

						case "17": // MRSLINE
							Lbl_load.Text += "M R S L I N E";
							break;

						case "18": // MIPLINE
							Lbl_load.Text += "M I P L I N E";
							break;

						case "19": // MPBLINE
							Lbl_load.Text += "M P B L I N E";
							break;

						case "21": // MPNLINE
							Lbl_load.Text += "M P N L I N E";
							break;

						default: // inconnu
							MessageBox.Show("Impossible de traiter cette réference");
							// This path returns early, so it ends the animation and restores the
							// cursor itself instead of reaching the common ending after the
							// switch.
							Fin_animation();
							this.Cursor = Cursors.Default;
							return;
					}
					Chargement_config("UNILINE");
					break;


				case 0: // pas d'interface trouvée
					MessageBox.Show("Impossible de se connecter à l'interface", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				case 1: // pas de produit trouvé
					MessageBox.Show("Le produit n'a pas été trouvé", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;

				#region case
				case 32:    // MCOLL,MRS100,MRS232,MIQ,MPB,MXB
					// Reads one value at 832; bit 0x20 of the first reply byte only changes the
					// label, and both outcomes load the same window.
					Cle_comm = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture", 832, 1, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					data[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
					if ((data[0] & 0x20) == 0x20)
					{
						//type de produit : veille prolongée ou prog en cours
						Lbl_load.Text = "C h a r g e m e n t   J K";
					}
					else
					{
						Lbl_load.Text = "C h a r g e m e n t   T E L I S ";
					}
					Chargement_config("TELIS6");
					break;

				case 90:	// AK,RE2,RD2,C2P,AP,KEW,RED,KCW,HYDRADI,AD,GD,ATE,ADZ
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture mot", 90, 1, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					data[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
					data[0] |= 0x80;
					if (data[0] < 0x80)
					{
						MessageBox.Show("Impossible de traiter ce JK-N, la version est trop ancienne.\r\nMerci d'utiliser CKJM pour configurer ce produit", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					}
					Lbl_load.Text = "C h a r g e m e n t   A K ";
					Chargement_config("AKP");
					break;

				case 66:	// MSOFT1ECO_COM
				case 91:	// MSOFT2ECO_COM
				case 92:	// MSOFT2RJ45_COM
					MessageBox.Show("Impossible de traiter cette référence", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;

				case 93: // GK,IPS
					// No follow-up read is made for this code; the window loads straight away.
					Lbl_load.Text = "C h a r g e m e n t   G K ";
					Chargement_config("GKD");
					break;

				case 94: // SOFT1 et EASY1ECO
				case 98: // EASY1RJ45
					Cle_comm = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture", 320, 8, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					// Copies the first seven reply bytes; the signature 0x19, 0x53 in bytes 4 and
					// 5 is tested first, then the top two bits of byte 2, and all three outcomes
					// load the same window with only the label differing.
					for (i = 0; i < 7; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }
					if (data[4] == 0x19 && data[5] == 0x53)
					{
						//TELIS-ZS
						Lbl_load.Text = "C h a r g e m e n t   J K - Z S ";
						Chargement_config("TELIS");
					}
					else if ((data[2] & 0xc0) == 0x00)
					{
						Lbl_load.Text = "C h a r g e m e n t   J K";
						Chargement_config("TELIS");
					}
					else
					{
						Lbl_load.Text = "C h a r g e m e n t   T E L I S ";
						Chargement_config("TELIS");
					}
					break;

				case 95: // SOFT2 et EASY2ECO
					Cle_comm = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture", 320, 8, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					for (i = 0; i < 7; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }
					Lbl_load.Text = "C h a r g e m e n t   E O L I S ";
					Chargement_config("EOLIS");
					break;

				case 97: // EASY2RJ45
					Cle_comm = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture", 320, 8, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					for (i = 0; i < 7; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }
					Lbl_load.Text = "C h a r g e m e n t   E O L I S ";
					Chargement_config("EOLIS");
					break;

				case 65: // WK6000S
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture mot", 303, 6, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					// Reads twelve reply bytes; byte 0 must be at least 100, byte 11 at most 7,
					// and byte 11 must be 4, or 0 with byte 3 also 0. For example byte 11 = 0 with
					// byte 3 = 2 is refused, while byte 11 = 4 passes whatever byte 3 holds.
					for (i = 0; i < 12; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }                  // Modèle
					if (data[0] < 100)
					{
						//WK6000S Version antérieure à 1 on refuse
						MessageBox.Show("Impossible de traiter ce WK6000S, la version est trop ancienne.\r\nMerci d'utiliser CKJM pour configurer ce produit", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					}
					if (data[11] > 7)
					{
						MessageBox.Show("Impossible de traiter ce LK6000,\r\nMerci d'utiliser CKJM pour configurer ce produit.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					}
					if (data[11] != 4 && (data[11] != 0 || data[3] != 0))
					{
						MessageBox.Show("Impossible de traiter ce WK6000,\r\nMerci d'utiliser CKJM pour configurer ce produit.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					}
					Lbl_load.Text = "C h a r g e m e n t   W K ";
					Chargement_config("WK6000S");
					break;

				case 67: // WK6000T
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture mot", 303, 6, data, 2, true);
					// Unlike the other cases, a failed wait here still loads the window; only a
					// successful read with byte 0 below 100 stops it.
					if (Attente_reponse(Cle_comm))
					{
						for (i = 0; i < 12; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }                  // Modèle
						if (data[0] < 100)
						{
							//WK6000T Version antérieure à 1 on refuse
							MessageBox.Show("Impossible de traiter ce WK6000T, la version est trop ancienne.\r\nMerci d'utiliser CKJM pour configurer ce produit", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}
					}
					Lbl_load.Text = "C h a r g e m e n t   W K ";
					Chargement_config("WK6000T");
					break;

				case 96: // XALIS
					Cle_comm = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, vitesse_detecte, position_bus_detecte, esclave_detecte, "lecture", 320, 8, data, 2, true);
					if (!Attente_reponse(Cle_comm))
						break;
					for (i = 0; i < 7; i++) { data[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11 + i].Text); }
					Lbl_load.Text = "C h a r g e m e n t   X A L I S ";
					Chargement_config("XALIS");
					break;

				case 99: // Autres produits  
					MessageBox.Show("Impossible de traiter cette référence", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;

				// Cancel or close during the probe: nothing to show, only the common ending runs.
				case 255: // Attente
					break;

				default:  // QFB,DPCT,MSD,ZSD,AFE,AFR,DCI,SDRS2,DIMSUN,DCIHORLOGE,ATV45,ATV71
					MessageBox.Show("Impossible de traiter cette référence", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
					#endregion
			}
			// Common ending for every case except the refused-code path above: hiding the panel
			// lets the next timer tick re-enable the main buttons.
			Fin_animation();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Recherche du produit
		/// </summary>
		int Premiere_Detection()
		{
			ASCIIEncoding ascii = new ASCIIEncoding();

			//On récupère une donnée sur l'esclave 255 
			string Adr = "5000";
			// First bus address tried by the bus scan; personalised mode replaces it with the
			// address the user set, so the scan runs from there up to jmax.
			byte i = 1;
			// Speed order tried in direct mode; personalised mode rewrites it in rising order to
			// match Vitesse_modbus.
			uint[] baudrates = new uint[6] { 38400, 9600, 19200, 1200, 2400, 4800 };
			byte j;
			byte k;
			// Bus addresses run from i to 254 and speed indexes from jmin to jset; the byte loop
			// counter stops after 254, when it reaches 255.
			byte jmax = 254;
			byte jmin = 0;
			byte jset = 5;
			bool encore;
			string Position_bus = "false";
			// Personalised mode skips the broadcast probe and starts the bus scan at the chosen
			// speed and address; e.g. if Recup_index gives 3 for "9600" and the address is 5, it
			// tries 9600, 19200 and 38400, each over addresses 5 to 254.
			if (Rad_Acces_Perso.Checked)
			{
				baudrates[0] = 1200;
				baudrates[1] = 2400;
				baudrates[2] = 4800;
				baudrates[3] = 9600;
				baudrates[4] = 19200;
				baudrates[5] = 38400;
				i = (byte)Fcts.Decompose_en_float(Chx_adresse_modbus.Text);
				jmin = System.Convert.ToByte(Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus));
			}
			else
			{
				//Connexion directe
				for (j = jmin; j < jset + 1; j++)
				{
					// Direct probe: each speed in turn, sent to slave "255" with the bus flag
					// "false", reading one word at 5000.
					data[0] = 0;
					encore = true;
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, baudrates[j].ToString(), "false", "255", "lecture mot", 5000, 1, data, 2, true);
					do
					{
						try
						{
							{
								if (Globale.CommView.Items[Cle_comm].SubItems[0].Text == "START")
								{
									if (Globale.CommView.Items[Cle_comm].SubItems[2].Text == "R")
									{
										// Column 7 must hold the register the request asked for,
										// so a reply row for another read is not mistaken for this
										// one.
										if (Globale.CommView.Items[Cle_comm].SubItems[7].Text == Adr)
										{
											data[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
											esclave_detecte = "255";
											vitesse_detecte = baudrates[j].ToString();
											position_bus_detecte = "false";
											// Status S marks the row as consumed, so later polls
											// no longer match it as R or I.
											Globale.CommView.Items[Cle_comm].SubItems[2].Text = "S";
											// Records the working link as a semicolon list
											// (ONLINE, link, device, speed, bus flag, slave) in
											// Globale.Fichier_configuration.
											Globale.Fichier_configuration = "ONLINE;" + Chx_connexion.Text + ";" + Chx_peripherique.Text + ";" + baudrates[j].ToString() + ";" + Position_bus + ";" + esclave_detecte.ToString();
											encore = false;
											return (data[0]);
										}
									}
									else
									{
										if (Globale.CommView.Items[Cle_comm].SubItems[2].Text == "I")
										{
											Globale.CommView.Items[Cle_comm].SubItems[2].Text = "S";
											data[0] = 1;
											encore = false;
											break;
										}
										else
										{
											Application.DoEvents();
										}
									}
									//Attente de la réponse sur la ligne 
									if (stop_detection == true)
									{
										// The cancel flag is only seen here, inside a row that
										// carries the START tag, between message pumps.
										return (255);
									}
								}
							}
						}
						catch { }
						// Pumps messages so replies, the cancel click and the spinner are
						// processed; a disposed form or Globale.Running below 2 ends the search
						// with 255.
						Application.DoEvents();
						if (this.IsDisposed)
						{
							return (255);
						}
						Lbl_info_load.Text = "(" + Chx_connexion.Text + " - " + Chx_peripherique.Text + ")";
						if (Globale.Running < 2)
						{
							this.Close();
							return (255);
						}
					} while (encore);
				}
			}

			// Bus scan: for each speed from jmin to jset, every address from i to 254 is probed
			// with the bus flag "true". In direct mode it still runs after the six broadcast
			// probes fail, over all speeds and addresses from 1.
			for (k = jmin; k < jset + 1; k++)
			{
				//Connexion sur un bus
				for (j = i; j < jmax + 1; j++)
				{
					data[0] = 0;
					encore = true;
					Cle_comm = Globale.Ajouter_communication("START", Cle_comm.ToString(), Chx_connexion.Text, Chx_peripherique.Text, baudrates[k].ToString(), "true", j.ToString(), "lecture mot", 5000, 1, data, 2, true);
					do
					{
						try
						{
							{
								if (Globale.CommView.Items[Cle_comm].SubItems[0].Text == "START")
								{
									if (Globale.CommView.Items[Cle_comm].SubItems[2].Text == "R")
									{
										if (Globale.CommView.Items[Cle_comm].SubItems[7].Text == Adr)
										{
											data[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
											esclave_detecte = j.ToString();
											vitesse_detecte = baudrates[k].ToString();
											position_bus_detecte = "true";
											Globale.CommView.Items[Cle_comm].SubItems[2].Text = "S";

											Globale.Fichier_configuration = "ONLINE;" + Chx_connexion.Text + ";" + Chx_peripherique.Text + ";" + baudrates[k].ToString() + ";true;" + j.ToString();
											encore = false;
											return (data[0]);
										}
									}
									else
									{
										if (Globale.CommView.Items[Cle_comm].SubItems[2].Text == "I")
										{
											Globale.CommView.Items[Cle_comm].SubItems[2].Text = "S";
											data[0] = 1;
											encore = false;
											break;
										}
										else
										{
											// Waits 150 ms between polls on the bus scan, which
											// also slows the loop since DoEvents only runs
											// afterwards.
											System.Threading.Thread.Sleep(150);
										}
									}
									if (stop_detection == true)
									{
										return (255);
									}
								}
							}
						}
						catch
						{
						}
						//Attente de la réponse sur la ligne 
						Application.DoEvents();
						if (this.IsDisposed)
						{
							return (255);
						}
						// Ethernet has no speed of its own, so the progress text shows only the
						// link, device and address; other links also show the speed.
						if (Chx_connexion.Text == connexion[1])// Ethernet TCP/IP
						{ Lbl_info_load.Text = "(" + Chx_connexion.Text + " - " + Chx_peripherique.Text + " - n° " + j.ToString() + " )"; }
						else
						{ Lbl_info_load.Text = "(" + Chx_connexion.Text + " - " + Chx_peripherique.Text + " - n° " + j.ToString() + " à " + baudrates[k].ToString() + " bauds)"; }
						if (Globale.Running < 2)
						{
							this.Close();
							return (255);
						}
					} while (encore);
				}
			}
			return (data[0]);
		}

		/// <summary>
		/// Afficher Configuration en ligne
		/// </summary>
		private void Btn_config_Click(object sender, System.EventArgs e)
		{
			// Refreshes the link fields before showing the panel so it opens with current device
			// lists.
			Mise_a_jour_affichage();
			if (Pnl_communication.Visible == false)
			{
				// Starts with the panel's bottom edge level with the header image, which is
				// brought in front so the panel seems to slide out from under it.
				Pnl_communication.Top = -Pnl_communication.Height + Pic_JMC.Height;
				Pnl_communication.Left = 0;
				Pnl_communication.BringToFront();	Pic_JMC.BringToFront();
				Pnl_communication.Visible = true;
				// Slides down 2 px per step until the top meets the header bottom; with the
				// designer heights (panel 204, header 59) it starts at -145 and takes 102 steps.
				do
				{
					Pnl_communication.Top += 2;
				} while (Pnl_communication.Top < Pic_JMC.Height);
			}
		}

		/// <summary>
		/// Description apparait au survol de la souris
		/// </summary>
		private void Aide_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Control lb = ((System.Windows.Forms.Control)sender);
				// Right-click opens a help page named after the form and the control's Tag, e.g.
				// "Start\config en ligne.html" for the configuration button.
				Aide.Affiche_aide(this.Name + "\\" + lb.Tag + ".html");
			}
		}

		/// <summary>
		/// Mise à jour affichage connexion modbus
		/// </summary>
		public void Mise_a_jour_affichage()
		{
			bool present = false;
			// "?" is the designer default; an unset link falls back to USB.
			if (Chx_connexion.Text == "?")
				Chx_connexion.Text = connexion[2];    // USB par défaut

			// Serial: refresh the port list, keep the current port if it is still listed,
			// otherwise select the first one.
			if (Chx_connexion.Text == connexion[0])  //Port Série
			{
				Globale.ListSerialPortdevices("");

				// An empty first slot means no port was found, so searching is disabled.
				if (Globale.Interfaces_Portserie[0] == null)
				{
					Chx_peripherique.Text = "Non disponible";
					Btn_rechercher.Enabled = false;
				}
				else
				{
					for (int i = 0; i < Globale.Interfaces_Portserie.Length; i++)
					{
						if (Chx_peripherique.Text == Globale.Interfaces_Portserie[i])
						{
							present = true;
							break;
						}
					}
					if (present == false)
					{
						Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
					}

					// The Ethernet text is not a speed, so it is replaced by 38400 when moving
					// back to a serial or USB link.
					if (Chx_vitesse_modbus.Text == "Défini par le périphérique")
						Chx_vitesse_modbus.Text = "38400";
					Chx_vitesse_modbus.Enabled = true;
					Btn_rechercher.Enabled = true;
				}
			}

			else if (Chx_connexion.Text == connexion[1])//Ethernet
			{
				//présence d'une IP correcte = autoriser connexion
				char[] separator = { System.Convert.ToChar(".") };
				// Ethernet: accepts four dot-separated parts that each convert to a byte and
				// rewrites them without leading zeros (a part "007" becomes "7"); a part over 255
				// or not numeric throws and the stored interface address is used instead.
				string[] Ip = Chx_peripherique.Text.Split(separator);
				if (Ip.Length == 4)
				{
					try
					{
						for (int i = 0; i < 4; i++)
						{
							Convert.ToByte(Ip[i]);
						}
						Chx_peripherique.Text = Convert.ToString(Convert.ToByte(Ip[0])) + "." +
							Convert.ToString(Convert.ToByte(Ip[1])) + "." +
							Convert.ToString(Convert.ToByte(Ip[2])) + "." +
							Convert.ToString(Convert.ToByte(Ip[3]));
					}
					catch
					{
						Chx_peripherique.Text = Globale.Interface_Ethernet;
					}
				}
				else
				{
					Chx_peripherique.Text = Globale.Interface_Ethernet;
				}
				Chx_vitesse_modbus.Text = "Défini par le périphérique";
				Chx_vitesse_modbus.Enabled = false;
				Btn_rechercher.Enabled = true;
			}

			else if (Chx_connexion.Text == connexion[2])//USB
			{
				// USB: refresh the device list and keep or replace the selection as for serial
				// ports.
				Globale.ListUSBDevices("", false);
				if (Globale.Interfaces_USB[0] == null )
				{
					Chx_peripherique.Text = "Non disponible";
				}
				else
				{
					for ( int i = 0; i < Globale.Interfaces_USB.Length; i++)
					{
						if (Chx_peripherique.Text == Globale.Interfaces_USB[i])
						{
							present = true;
							break;
						}
					}
					if (present == false)
					{
						Chx_peripherique.Text = Globale.Interfaces_USB[0];
					}

					if (Chx_vitesse_modbus.Text == "Défini par le périphérique")
						Chx_vitesse_modbus.Text = "38400";
					// Speed stays editable for devices whose characters 4 to 7 are not "LINE", or
					// whose name starts with "USBLINE"; other names matching "LINE" there get a
					// fixed 38400. These Substring calls need at least seven characters in the
					// name.
					if (Chx_peripherique.Text.Substring(3, 4) != "LINE" ||
						 Chx_peripherique.Text.Substring(0, 7) == "USBLINE")
					{
						Chx_vitesse_modbus.Enabled = true;
					}
					else
					{
						Chx_vitesse_modbus.Text = "38400";
						Chx_vitesse_modbus.Enabled = false;
					}

					Btn_rechercher.Enabled = true;
				}
				if (Chx_peripherique.Text == "Non disponible")
					Btn_rechercher.Enabled = false;
			}

			else if (Chx_connexion.Text == connexion[3])//AUCUNE
			{
				Chx_peripherique.Text = "Non disponible";
				Btn_rechercher.Enabled = false;
			}

			// Persists after every change: the link as its index in connexion, the device text,
			// and the access mode as "True" or "False", which Start_Load reads back.
			Globale.fichier_ini.SetValue("COMMUNICATION", "i_Connection", Fcts.Recup_index(Chx_connexion.Text, connexion).ToString());
			Globale.fichier_ini.SetValue("COMMUNICATION", "i_Peripherique", Chx_peripherique.Text);
			Globale.fichier_ini.SetValue("COMMUNICATION", "i_Branchement", Rad_Acces_Perso.Checked.ToString());
			Globale.fichier_ini.Save();
		}

		/// <summary>
		/// Afficher configurations transferts
		/// </summary>
		private void Pic_Transfert_Click(object sender, System.EventArgs e)
		{
			// Focuses an already open window with this Name instead of opening a second one.
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "Transfert")
				{
					frm[i].Focus();
					return;
				}
			}
			Form _Transfert = new SETLINE.Transfert();
			_Transfert.MdiParent = this.MdiParent;
			_Transfert.Show();
		}

		/// <summary>
		/// Animation du chargement 
		/// </summary>
		public void Demarre_animation(string message)
		{
			Lbl_load.Text = message;
			Pnl_load.Left = 0;
			// Places the loading panel across the form at mid-height and starts the timer that
			// spins the indicator.
			Pnl_load.Top = this.Height / 2;
			Pnl_load.Visible = true;
			Timer_Loading.Enabled = true;

			Btn_bus.Enabled = false;
			Btn_config.Enabled = false;
			Btn_fichiers.Enabled = false;
			Btn_mesures.Enabled = false;
			Btn_params.Enabled = false;
			Btn_transfert.Enabled = false;
			// Pumps messages so the panel paints before the blocking search begins on the UI
			// thread.
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// traduction de fichiers
		/// </summary>
		private void Traduction_fichier(string fichier, string Lg_original, string Lg_modifie, Encoding Format_origine){
			string lignelue = "";
			string gauche = "";
			string droite = "";
			int i = 0;

			StreamReader entree = new StreamReader(fichier, Format_origine);

			// Term table read in groups of three lines: French term, English term, one unused
			// line, each term stripped of its first and last character. Index i in listBox1 and
			// listBox2 is the same term in both languages.
			StreamReader Trad = new StreamReader(Application.StartupPath + "\\tr_fr_en.ini", System.Text.Encoding.Default);
			StreamWriter Trad_finale = new StreamWriter(fichier + "_trad", false, System.Text.Encoding.UTF8);
			listBox1.Items.Clear();
			listBox2.Items.Clear();
			try
			{
				// Reading stops at the end of the table either through the while test or through
				// the exception a null line raises, which the empty catch swallows.
				while ((lignelue = Trad.ReadLine()) != null)
				{
					listBox1.Items.Add(lignelue.Substring(1, lignelue.Length - 2));
					lignelue = Trad.ReadLine().ToString();
					listBox2.Items.Add(lignelue.Substring(1, lignelue.Length - 2));
					lignelue = Trad.ReadLine().ToString();
				}
			}
			catch
			{
			}
			// First line is the file version; files below 1.1 have no header and only get one
			// added.
			lignelue = entree.ReadLine().ToString();

			// Writes version "1.1" and the target language as a new header, then copies every
			// remaining line unchanged; the end of the file ends the loop by the same swallowed
			// exception.
			if (Fcts.Decompose_en_float(lignelue) < 1.1f)   //Old configuration sans entête 1.1
			{
				Trad_finale.WriteLine("1.1");
				Trad_finale.WriteLine(Lg_modifie);
				try{
					while ((lignelue = entree.ReadLine().ToString()) != null)
					{
						Trad_finale.WriteLine(lignelue);
					}
				}
				catch
				{
				}

				Trad_finale.Flush();
				Trad_finale.Close();
				Trad.Close();
				entree.Close();

				Trad_finale.Dispose();
				Trad.Dispose();
				entree.Dispose();

				// The rewritten copy replaces the original, then the temporary "_trad" file is
				// deleted.
				File.Copy(fichier + "_trad", fichier, true);
				File.Delete(fichier + "_trad");
				return;
			}
			// Header kept in order: version, new language tag in place of the old one, then the
			// third line copied as is.
			Trad_finale.WriteLine(lignelue);					//version
			lignelue = entree.ReadLine().ToString();

			Trad_finale.WriteLine(Lg_modifie);					//Langue
			lignelue = entree.ReadLine().ToString();

			Trad_finale.WriteLine(lignelue);					//JMC SOFT 
			try
			{
				while ((lignelue = entree.ReadLine().ToString()) != null)
				{
					// Lines without '=' are copied unchanged; for others only the text before the
					// first and second '=' is kept, so "a=b=c" is written as "a=b".
					if (lignelue.IndexOf('=') < 0)
					{
						Trad_finale.WriteLine(lignelue);
						continue;
					}
					gauche = (lignelue).Split('=')[0];
					droite = (lignelue).Split('=')[1];
					try{
						// To English, the key and value are looked up in the French list and
						// replaced by the English term at the same index; a key whose two terms
						// are identical is left as is.
						if (Lg_modifie == "Lg_English")
						{
							for (i = 0; i < listBox1.Items.Count; i++)
							{
								if (gauche == listBox1.Items[i].ToString())
								{
									if (gauche == listBox2.Items[i].ToString())
									{
										break;
									}
									gauche = listBox2.Items[i].ToString();
									break;
								}
							}
							for (i = 0; i < listBox1.Items.Count; i++)
							{
								if (droite == listBox1.Items[i].ToString())
								{
									droite = listBox2.Items[i].ToString();
									break;
								}
							}
						}
						// To French the lookup runs the other way; any other target tag leaves key
						// and value unchanged.
						if (Lg_modifie == "Lg_Français")
						{
							for (i = 0; i < listBox2.Items.Count; i++)
							{
								if (gauche == listBox2.Items[i].ToString())
								{
									gauche = listBox1.Items[i].ToString();
									break;
								}
							}
							for (i = 0; i < listBox2.Items.Count; i++)
							{
								if (droite == listBox2.Items[i].ToString())
								{
									droite = listBox1.Items[i].ToString();
									break;
								}
							}
						}
					}
					catch
					{
					}
					Trad_finale.WriteLine(gauche + "=" + droite);
				}
			}
			catch
			{
			}
			Trad_finale.Flush();
			Trad_finale.Close();
			Trad_finale.Dispose();
			entree.Close();
			entree.Dispose();
			Trad.Close();
			Trad.Dispose();
			File.Copy(fichier + "_trad", fichier, true);
			File.Delete(fichier + "_trad");
		}

		/// <summary>
		/// Nom : Permet d'obtenir le logiciel adapté au fichier ouvert
		/// </summary>
		public void Chargement_config(string Nom)
		{

			// Starts as a blank Form, which is what gets shown if no case below replaces it.
			Form _produitligne = new Form();
			string Ref = "";
			// The ini language, e.g. "Français", becomes the tag "Lg_Français" that file headers
			// are compared with.
			string Lg_ref = Globale.fichier_ini.GetValue("GENERAL", "i_Langue");
			try
			{
				#region selection du soft
				// Keys from Detection_produit map straight to a window; any other name is treated
				// as a file path.
				switch (Nom)
				{
					case "AKP":
						_produitligne = new SETLINE.AKP();
						break;

					case "TELIS":
						_produitligne = new SETLINE.TELIS();
						break;

					case "TELIS6":
						_produitligne = new SETLINE.TELIS6();
						break;

					case "EOLIS":
						_produitligne = new SETLINE.EOLIS();
						break;

					case "WK6000T":
						_produitligne = new SETLINE.WKT();
						break;

					case "WK6000S":
						_produitligne = new SETLINE.WKS();
						break;

					case "GKD":
						_produitligne = new SETLINE.GKD();
						break;

					case "UNILINE":
						_produitligne = new SETLINE.XLINE();
						break;

					case "XALIS":
						_produitligne = new SETLINE.XALIS();
						break;

					default:
						// Only names ending in .jmc are loaded as files; a name shorter than four
						// characters throws and the catch at the end returns quietly.
						if (Nom.Substring(Nom.Length - 4, 4) == ".jmc")//Chargement d'un fichier
						{
							StreamReader Lire_fichier = new StreamReader(Nom);
							Ref = (Lire_fichier.ReadLine()).ToString();
							float Ver_compare = Fcts.Decompose_en_float(Ref);
							// Files newer than version 2 are refused; version 1.x files must carry
							// the configured language.
							if (Ver_compare > 2f)
							{
								MessageBox.Show("Impossible d'ouvrir ce fichier.\r\nUtilisez une version plus récente de Setline.", "Compatibilité", MessageBoxButtons.OK, MessageBoxIcon.Error); //v2
								Lire_fichier.Close();
								Lire_fichier.Dispose();
								return;
							}
							// Version 1.x and 2 have a language line second; only versions under 2
							// are checked against it.
							if (Ver_compare > 1)   // v1.1 ou v2
							{
								Ref = (Lire_fichier.ReadLine()).ToString();
								if (Ver_compare < 2f)
								{
									// pour chaque tag, on vérifiera que la langue corresponde à celle configurée dans SES préférences,
									// 	sinon fonction déchargement du fichier dans la bonne langue 
									if (Ref != ("Lg_" + Lg_ref))
									{
										Lire_fichier.Close();
										Lire_fichier.Dispose();
										// Files above 1.1 are read as UTF-8, version 1.1 with the
										// default code page; after rewriting, the method calls
										// itself to load the translated file.
										if (Ver_compare > 1.1f)     // v1.2, on lit la tablette en unicode
											Traduction_fichier(Nom, Ref, ("Lg_" + Lg_ref), Encoding.UTF8);
										else                        // v1.1
											Traduction_fichier(Nom, Ref, ("Lg_" + Lg_ref), Encoding.Default);
										// For example a version 1.0 file first gains a 1.1 header
										// tagged "Lg_Fr", then on reload its tag differs from
										// "Lg_Français", so it is translated and reloaded a third
										// time.
										Chargement_config(Nom);
										return;
									}
								}
							}
							else      // ancien format de configuration en 1.0, choix de la langue forcée en Français
							{
								// Files without a header are version 1.0; the translation pass
								// only adds the header, since its first line is below 1.1.
								Lire_fichier.Close();
								Lire_fichier.Dispose();
								Traduction_fichier(Nom, "Lg_Fr", "Lg_Fr", Encoding.Default);
								Chargement_config(Nom);
								return;
							}

							// Third line is the product code, the same numbers Premiere_Detection
							// returns, mapped to the same windows as for a live search; an unknown
							// code leaves the blank Form.
							Ref = (Lire_fichier.ReadLine()).ToString();
							Lire_fichier.Close();
							Lire_fichier.Dispose();
							switch (Ref)
							{
								case "90":
									_produitligne = new SETLINE.AKP();
									break;

								case "93":
									_produitligne = new SETLINE.GKD();
									break;

								case "94":
									_produitligne = new SETLINE.TELIS();
									break;

								case "95":      //Eolis
									_produitligne = new SETLINE.EOLIS();
									break;

								case "96":      //Xalis
									_produitligne = new SETLINE.XALIS();
									break;

								case "97":      //Eolis rj45
									_produitligne = new SETLINE.EOLIS();
									break;

								case "32":		// telis6
									_produitligne = new SETLINE.TELIS6();
									break;

								case "65":
									_produitligne = new SETLINE.WKS();
									break;

								case "67":
									_produitligne = new SETLINE.WKT();
									break;

								case "20":      //Uline
									_produitligne = new SETLINE.XLINE();
									break;
							}
						}
						break;
				}
				#endregion
				// The Name is the key or the file path; Btn_fichiers_Click compares it with the
				// chosen paths to detect files already open.
				_produitligne.MdiParent = this.MdiParent;
				_produitligne.Name = Nom;
				_produitligne.Show();

				#region agencement fenetres
				// Window layout follows the ini setting: a grid of 250 by 305 cells (the size
				// Start_Load gives this form) or cascade.
				if (Globale.fichier_ini.GetValue("GENERAL", "i_fenetres") == "mosaique")
				{
					Form[] frm = this.MdiParent.MdiChildren;
					int lig = 0;
					int colonne = 0;
					int Larg_pub = 0;
					int x;
					for (x = 0; x < frm.Length; x++)
					{
						if (frm[x].Name == "Pub")
						{
							Larg_pub = frm[x].Width;
						}
					}
					for (x = 0; x < frm.Length; x++)
					{
						if (frm[x].Name != "Pub")
						{
							// Wraps to a new row when the next cell would reach the usable width,
							// which is the MDI width minus the "Pub" window width. E.g. 1000 - 200
							// = 800 gives cells at 0, 250 and 500, and the fourth goes to the next
							// row 305 px down.
							if (this.MdiParent.Width - Larg_pub <= (250 * lig) + 250)
							{
								colonne += 305;
								lig = 0;
							}
							frm[x].Left = 250 * lig;
							lig++;
							frm[x].Top = colonne;
						}
					}
				}
				else if(Globale.fichier_ini.GetValue("GENERAL", "i_fenetres") == "cascade")
				{
					// After cascading, the "Pub" window is pinned to the top right, 4 px in from
					// the edge.
					this.MdiParent.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
					Form[] frm = this.MdiParent.MdiChildren;
					int x;
					for (x = 0; x < frm.Length; x++)
					{
						if (frm[x].Name == "Pub") // pubs
						{
							frm[x].Top = 0;
							frm[x].Left = this.MdiParent.Width - frm[x].Width - 4;
						}
					}
				}
				#endregion
			}
			catch
			{
				// Any failure while building or placing the window is dropped without a message.
				return;
			}
		}

		/// <summary>
		/// Fin de chargement
		/// </summary>
		public void Fin_animation()
		{
			// Hiding the panel is the signal Timer_Loading_Tick watches to stop and re-enable the
			// buttons.
			Pnl_load.Visible = false;
		}

		/// <summary>
		/// Afficher acces bus
		/// </summary>
		private void Pic_Bus_Click(object sender, System.EventArgs e)
		{
			// Single-instance pattern: reuse a child window named AccesBus if one is open.
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "AccesBus")
				{
					frm[i].Focus();
					return;
				}
			}
			Form Dbus = new SETLINE.AccesBus();
			Dbus.MdiParent = this.MdiParent;
			Dbus.Show();
		}

		/// <summary>
		/// Afficher paramètres du logiciel
		/// </summary>
		private void Pic_Params_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Chargement de la page
		/// </summary>
		private void Start_Activated(object sender, System.EventArgs e)
		{
			// When the link text matches no enabled slot (e.g. "?" or an emptied text), the
			// personalised setup is re-run; that handler does nothing unless personalised access
			// is checked and visible.
			if (Chx_connexion.Text != connexion[0] && Chx_connexion.Text != connexion[1] && Chx_connexion.Text != connexion[2])
			{
				Rad_Acces_Perso_CheckedChanged(this, null);
			}
		}

		/// <summary>
		/// validation de page d'intro
		/// </summary>
		private void Btn_valid_intro_Click(object sender, EventArgs e)
		{
			Pnl_valid_intro.Visible = false;
			// Stores the "do not show again" box as "True" or "False"; Start_Load shows the intro
			// only when it reads False.
			Globale.fichier_ini.SetValue("GENERAL", "i_Depart", Chx_valid_intro.Checked.ToString());
			Globale.fichier_ini.Save();
		}

		/// <summary>
		/// Chargement de la page
		/// </summary>
		private void Start_Load(object sender, System.EventArgs e)
		{
			// The designer client size is larger so hidden panels can be laid out beside the form;
			// at run time the form is cut down to 250 by 305.
			this.Width = 250;
			this.Height = 305;
			Pic_retour_config.Image = imageList1.Images[0];
			Pnl_communication.Top = Pic_JMC.Height - Pnl_communication.Height;
			Pnl_communication.Left = 0;

			#region intro
			Txt_valid_intro.Text = "\r\nBienvenue dans le logiciel SETLINE\r\n\r\nPour dialoguer avec un produit PELTEFEN Concept à partir de ce logiciel, vous devez disposer d'une interface de communication (USBLINE, UNILINE...) ou d'un cordon USB/mini-USB en fonction de votre produit.";
			#endregion intro

			//**** Initialisation ou modification des paramétres en raport avec la version de l'ancien fichier ini****
			string Aide;
			float Ver_comp;
			string Lg;
			// With no ini file, defaults are written: direct access ("False"), the USB index and
			// an unset device "?".
			if (!File.Exists(Globale.CheminFichierIni))		//Fichier non existant on l'initialise
			{
				Globale.fichier_ini.AddSection("GENERAL", "i_Depart", "False");
				Globale.fichier_ini.AddSection("GENERAL", "i_Afficher_aide", "True");
				Globale.fichier_ini.AddSection("GENERAL", "i_Langue", "Français");
				Globale.fichier_ini.AddSection("GENERAL", "i_Version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());     //V2
				Globale.fichier_ini.AddSection("GENERAL", "i_Pub", "True");
				Globale.fichier_ini.AddSection("COMMUNICATION", "i_Connection", Fcts.Recup_index("USB", connexion).ToString());
				Globale.fichier_ini.AddSection("COMMUNICATION", "i_Peripherique", "?");
				Globale.fichier_ini.SetValue("COMMUNICATION", "i_Branchement", "False");
				Globale.fichier_ini.Save();
			}
			else if (Globale.fichier_ini.GetValue("GENERAL", "Depart") == "True" || Globale.fichier_ini.GetValue("GENERAL", "Depart") == "False")
			//si entrée "Depart" existe => version <= 1.2
			{
				// Keys without the "i_" prefix mean an older layout: their values are read, the
				// file and sections removed, and the values rewritten under the new keys with USB
				// and direct access.
				Chx_valid_intro.Checked = System.Convert.ToBoolean(Globale.fichier_ini.GetValue("GENERAL", "Depart"));
				Chx_connexion.Text = connexion[(Convert.ToInt16(Globale.fichier_ini.GetValue("COMMUNICATION", "Connection")))];
				if (Chx_connexion.Text == "")
					Chx_connexion.Text = "Port série";
				Chx_peripherique.Text = Globale.fichier_ini.GetValue("COMMUNICATION", "Peripherique");
				if (Chx_peripherique.Text == "")
					Chx_peripherique.Text = "?";
				Aide = Globale.fichier_ini.GetValue("GENERAL", "Afficher_aide");

				File.Delete(Globale.CheminFichierIni);
				Globale.fichier_ini.RemoveSection("GENERAL");
				Globale.fichier_ini.RemoveSection("COMMUNICATION");

				Globale.fichier_ini.SetValue("GENERAL", "i_Depart", Chx_valid_intro.Checked.ToString());
				Globale.fichier_ini.SetValue("GENERAL", "i_Afficher_aide", Aide);
				Globale.fichier_ini.SetValue("GENERAL", "i_Langue", "Français");
				Globale.fichier_ini.SetValue("GENERAL", "i_Version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());     //V2
				Globale.fichier_ini.AddSection("GENERAL", "i_Pub", "True");
				Globale.fichier_ini.SetValue("COMMUNICATION", "i_Connection", Fcts.Recup_index("USB", connexion).ToString());
				Globale.fichier_ini.SetValue("COMMUNICATION", "i_Peripherique", Chx_peripherique.Text);
				Globale.fichier_ini.SetValue("COMMUNICATION", "i_Branchement", "False");
				Globale.fichier_ini.Save();
			}
			else
			{
				// récupération des données
				Chx_valid_intro.Checked = System.Convert.ToBoolean(Globale.fichier_ini.GetValue("GENERAL", "i_Depart"));
				Ver_comp = System.Convert.ToSingle(Globale.fichier_ini.GetValue("GENERAL", "i_Version").Replace(".", ""));

				//Tests mis à jour

				Globale.fichier_ini.SetValue("GENERAL", "i_Langue", "Français");
				if (Ver_comp < 580)
				{
					//méthode d'accès => Personnalisé
					Globale.fichier_ini.SetValue("GENERAL", "i_Langue", "Français");
					Globale.fichier_ini.SetValue("COMMUNICATION", "i_Connection", "2");
					// Any value other than "False" counts as personalised access below, so this
					// text selects that mode.
					Globale.fichier_ini.SetValue("COMMUNICATION", "i_Branchement", "sur le bus série");
					//sauvegarde paramétres
					Chx_valid_intro.Checked = System.Convert.ToBoolean(Globale.fichier_ini.GetValue("GENERAL", "i_Depart"));
					Aide = Globale.fichier_ini.GetValue("GENERAL", "i_Afficher_aide");
					Globale.fichier_ini.RemoveSection("GENERAL");
					Globale.fichier_ini.SetValue("GENERAL", "i_Depart", Chx_valid_intro.Checked.ToString());
					Globale.fichier_ini.SetValue("GENERAL", "i_Afficher_aide", Aide);
					Globale.fichier_ini.SetValue("GENERAL", "i_Version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());     //V2
	                Globale.fichier_ini.AddSection("GENERAL", "i_Pub", "True");
					Globale.fichier_ini.Save();
				}

				// Mise à jour paramétres depuis v2.1.1.5 ajout moyen accés direct et personnalisé
				if (Globale.fichier_ini.GetValue("COMMUNICATION", "i_Branchement") == "False")
				{
					//Accés direct sélectionné
					Rad_Acces_Direct.Checked = true;
					// Setting Checked here fires the CheckedChanged handlers, but they act only
					// when the button is visible, which it is not during Load, so the same layout
					// is applied here directly.
					if (Chx_connexion.Text == connexion[0] || Chx_connexion.Text == connexion[1])
					{
						Chx_connexion.Text = connexion[2];
						Mise_a_jour_affichage();
					}
					// Direct mode offers only USB, so the serial and Ethernet slots are nulled;
					// the search button moves up and the panel shrinks to end 10 px below it.
					connexion[0] = null;
					connexion[1] = null;
					Lbl_connexion.Visible = false;
					Chx_connexion.Visible = false;
					Lbl_adresse_modbus.Visible = false;
					Chx_adresse_modbus.Visible = false;
					Lbl_vitesse_modbus.Visible = false;
					Chx_vitesse_modbus.Visible = false;

					Btn_rechercher.Top = 114;
					Pnl_communication.Height = Btn_rechercher.Bottom + 10;
				}
				else
				{
					//Accés personnalisé
					Rad_Acces_Perso.Checked = true;
					// Personalised mode restores the serial and Ethernet choices and the address
					// and speed fields, with the search button lower at 156.
					connexion[0] = "Port série";
					connexion[1] = "Ethernet TCPIP";
					Lbl_adresse_modbus.Visible = true;
					Chx_adresse_modbus.Visible = true;
					Lbl_vitesse_modbus.Visible = true;
					Chx_vitesse_modbus.Visible = true;
					Lbl_connexion.Visible = true;
					Chx_connexion.Visible = true;

					Btn_rechercher.Top = 156;
					Pnl_communication.Height = Btn_rechercher.Bottom + 10;
				}
				Chx_connexion.Top = Lbl_connexion.Top;
				Chx_peripherique.Top = Lbl_peripherique.Top;
				// Restores the saved link by index; in direct mode index 0 or 1 points at a null
				// slot, which leaves the link text empty.
				Chx_connexion.Text = connexion[(Convert.ToInt16(Globale.fichier_ini.GetValue("COMMUNICATION", "i_Connection")))];
				Chx_peripherique.Text = Globale.fichier_ini.GetValue("COMMUNICATION", "i_Peripherique");
			}
			//Affichage de l'intro
			if (Chx_valid_intro.Checked == false && Pnl_valid_intro.Visible == true)
			{
				// The intro panel covers the whole area below the header until confirmed.
				Pnl_valid_intro.Top = Pic_JMC.Height;
				Pnl_valid_intro.Left = 0;
				Pnl_valid_intro.Width = this.Width;
				Pnl_valid_intro.Height = this.Height - Pic_JMC.Height;
				Pnl_valid_intro.BringToFront();
				Btn_ok.Focus();
			}
			else
			{
				Pnl_valid_intro.Visible = false;
			}
		}

		private void Start_KeyUp(object sender, KeyEventArgs KeyPress)
		{
			// Enter (key value 13) confirms the input box; KeyPreview lets the form see keys typed
			// in its child controls.
			if (KeyPress.KeyValue == 13 && Pnl_configure.Visible == true)
				if (Btn_ok.Visible == true)
					Btn_ok_Click(sender, null);
		}

		/// <summary>
		/// Afficher gestion mesures
		/// </summary>
		private void Pic_Mesures_Click(object sender, System.EventArgs e)
		{
			// Same single-instance pattern as for the other tool windows, keyed on the Name
			// "Mesures".
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "Mesures")
				{
					frm[i].Focus();
					return;
				}
			}
			Form Dmesures = new SETLINE.Mesures();
			Dmesures.MdiParent = this.MdiParent;
			Dmesures.Show();
		}
        
		/// <summary>
		/// Animation de l'icone
		/// </summary>
		private void Timer_Loading_Tick(object sender, System.EventArgs e)
		{
			// Once Fin_animation has hidden the panel, the next tick stops the timer and
			// re-enables the buttons Demarre_animation disabled.
			if (Pnl_load.Visible == false)
			{
				Timer_Loading.Enabled = false;
				Btn_bus.Enabled = true;
				Btn_config.Enabled = true;
				Btn_fichiers.Enabled = true;
				Btn_mesures.Enabled = true;
				Btn_params.Enabled = true;
				Btn_transfert.Enabled = true;
				return;
			}
			else
			{
				// Cycles | / - \ every 500 ms; any other text, such as the initial empty label,
				// restarts at "-".
				switch (Lbl_animation_load.Text)
				{
					case "|":
						Lbl_animation_load.Text = "/";
						break;

					case "/":
						Lbl_animation_load.Text = "-";
						break;

					case "-":
						Lbl_animation_load.Text = "\\";
						break;

					case "\\":
						Lbl_animation_load.Text = "|";
						break;

					default:
						Lbl_animation_load.Text = "-";
						break;
				}
			}
		}

		private void Chx_connexion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Value type 0 means a pick list, built here from the connexion slots that are not
			// null.
			Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0f, 0f, 0, "");
		}

		/// <summary>
		/// Source = LinkLabel source
		/// Nom utilisé dans la fenetre
		/// Val = 0 liste, 1 valeur numérique, 2 valeur alpha
		/// Liste = valeurs possibles si valeurs numériques
		/// Val_min / val_max limites valeurs numériques
		/// Pos_virg position virgule valeurs numériques
		/// unite = texte à accoler à la fin si liste ou affichage de l'unité
		/// </summary>
		public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
		{
			// Removes list entries left by the last call, one per pass, restarting the scan each
			// time since disposing a control changes the collection being enumerated.
			bool encore = false;
			Control LBC = null;
			do
			{
				encore = false;
				foreach (Control ctl in Pnl_configure.Controls)
				{
					if (ctl.Tag != null)
					{
						if (Convert.ToString(ctl.Tag) == "linklabel")
						{
							LBC = ctl;
							encore = true;
							break;
						}
					}
				}
				if (encore == true)
				{
					LBC.Visible = false;
					LBC.Dispose();
					System.GC.Collect();
					System.GC.WaitForPendingFinalizers();
				}
			} while (encore);
			// Greys and disables every visible control to make the pop-up modal; the pop-up panel
			// is still hidden here, so it stays enabled.
			foreach (Control ctl in this.Controls)
			{
				if (ctl.Visible == true)
				{
					ctl.BackColor = Color.LightGray;
					ctl.Enabled = false;
				}
			}
			this.BackColor = Color.LightGray;

			// Remembers the source LinkLabel so the chosen value can be written back into it.
			Retour_chx = Source;
			Titre.Text = Nom;
			int tail_titre;
			tail_titre = Titre.Height;
			int i;
			if (Valnum == 0) //selection dans une liste
			{
				Valeur_num.Visible = false;
				Btn_ok.Visible = false;
				Lbl_info_configure.Visible = false;
				Pic_indicateur.Visible = true;

				i = 0;

				// One LinkLabel per non-null item, stacked under the title; the item equal to the
				// current value is red and marked by the indicator.
				for (int y = 0; y < Liste.Length; y++)
				{
					if (Liste[y] != null)
					{
						LinkLabel nouveau = new LinkLabel();
						Pnl_configure.Controls.Add(nouveau);
						nouveau.Size = new System.Drawing.Size(Titre.Width, Titre.Height);
						nouveau.Location = new System.Drawing.Point(10, (i * nouveau.Height) + Titre.Height + Titre.Top);
						i++;
						nouveau.Name = "param_" + Liste[y];
						nouveau.TabIndex = 1;
						nouveau.Tag = "linklabel";
						nouveau.Text = Liste[y];
						nouveau.TextAlign = System.Drawing.ContentAlignment.TopLeft;
						nouveau.Visible = true;
						nouveau.Click += new System.EventHandler(Retour_config);
						if (nouveau.Text == Retour_chx.Text)
						{
							nouveau.ForeColor = Color.Red; Pic_indicateur.Top = nouveau.Top;
							Pic_indicateur.Left = 2;
						}
						else
							nouveau.ForeColor = Color.RoyalBlue;
						// Tracks the bottom of the last item plus one title height; this sets the
						// panel's final height.
						tail_titre = (nouveau.Top + Titre.Height);
					}
				}
			}
			else if (Valnum == 1)	//entrée d'une valeur numérique
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible = true;
				Btn_ok.Visible = true;
				Btn_ok.Enabled = true;

				// Raw limits are kept for Tests_valeur, while the displayed range is divided by
				// 10^Pos_virg; e.g. 1 and 254 with Pos_virg 0 show "De 1 à 254".
				Valeur_mini = Val_min;
				Valeur_maxi = Val_max;
				Position_virgule = Pos_virg;
				Val_min = Val_min / (float)Math.Pow(10, Pos_virg);
				Val_max = Val_max / (float)Math.Pow(10, Pos_virg);

				Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
				Lbl_info_configure.Visible = true;
				Valeur_num.Text = Retour_chx.Text;

				tail_titre = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}
			else if (Valnum == 2)
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible = true;
				Btn_ok.Visible = true;
				Btn_ok.Enabled = true;

				Lbl_info_configure.Text = Unite;
				Lbl_info_configure.Visible = true;

				// A Position_virgule of 5 tells Btn_ok_Click to take the text unchecked.
				Position_virgule = 5;

				Valeur_num.Text = Retour_chx.Text;

				tail_titre = Lbl_info_configure.Top + Lbl_info_configure.Height;
			}

			// Adds half a title height of margin below the last element.
			tail_titre = tail_titre + Titre.Height / 2;

			// Opens below the source link when it fits within the form less 20 px, otherwise above
			// it; failing both it sits at the top and the form is resized to fit. The parent's Top
			// is added because the source sits inside Pnl_communication.
			if ((Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + tail_titre) < (this.Height - 20))
				Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
			else if ((Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - tail_titre) > 0)
				Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - tail_titre - 10;
			else
			{
				Pnl_configure.Top = 0;
				this.Height = tail_titre + 100 - 72;
			}
			Pnl_configure.Left = this.Width / 2;
			Pnl_configure.Width = 0;
			Pnl_configure.Height = 0;
			Pnl_configure.Visible = true;
			Pnl_configure.BringToFront();			//animation ouverture 
			// Grows from the centre 12 px wider per step; with a 161 px title and a 20 px return
			// icon the divisor is 181 / 12 = 15, so height grows by tail_titre / 15 per step and
			// the loop runs 16 times.
			do
			{
				Pnl_configure.Left = Pnl_configure.Left - 6;
				Pnl_configure.Width = Pnl_configure.Width + 12;
				Pnl_configure.Height = Pnl_configure.Height + (tail_titre / ((Titre.Width + Pic_retour_config.Width) / 12));
			} while (Pnl_configure.Width < (Titre.Width + Pic_retour_config.Width));
			// Snaps to the exact final size and centres, since the steps overshoot the target
			// width.
			Pnl_configure.Width = (Titre.Width + Pic_retour_config.Width);
			Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
			Pnl_configure.Height = tail_titre;
			Valeur_num.Focus();
			Valeur_num.SelectAll();
		}

		/// <summary>
		/// Retour d'un choix
		/// </summary>
		public void Retour_config(object sender, System.EventArgs e)
		{
			// Writes the clicked item into the source link, closes the pop-up and refreshes, which
			// also saves the choice to the ini file.
			LinkLabel Source = (LinkLabel)sender;
			Retour_chx.Text = Source.Text;
			Stop_Configurer();
			Mise_a_jour_affichage();
		}

		private void Stop_Configurer()
		{
			// Restores the normal colours and re-enables the controls Configurer disabled, with
			// the link panel back to its grey.
			foreach (Control ctl in this.Controls)
			{
				if (ctl.Visible == true) { ctl.BackColor = Color.Cornsilk; }
			}
			Pnl_communication.BackColor = Color.Gainsboro;
			foreach (Control ctl in this.Controls)
			{
				if (ctl.Visible == true) { ctl.Enabled = true; }
			}
			this.BackColor = Color.Cornsilk;
			int largeur;
			largeur = Pnl_configure.Width;
			// Shrinks 12 px per step until 12 px wide or less; the height step uses the starting
			// width, e.g. 181 / 15 = 12 px per step.
			do
			{
				Pnl_configure.Left = Pnl_configure.Left + 6;
				Pnl_configure.Width = Pnl_configure.Width - 12;
				Pnl_configure.Height = Pnl_configure.Height - (largeur / ((Titre.Width + Pic_retour_config.Width) / 12));
			} while (Pnl_configure.Width > 12);
			Pnl_configure.Visible = false;
			this.Focus();
			Retour_chx.Focus();
        }
        
		/// <summary>
		/// Expression menu périphériques USB
		/// </summary>
		private void Chx_peripherique_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Refreshes first so the device lists offered are current.
			Mise_a_jour_affichage();
			if (Chx_connexion.Text == connexion[0]) // port serie
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0f, 0f, 0, "");
			}
			else if (Chx_connexion.Text == connexion[1]) // Ethernet
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0f, 0f, 0, "Adresse IP de l'interface");
			}
			else if (Chx_connexion.Text == connexion[2]) // USB
			{

				// With no USB device, no list is shown.
				if(Globale.Interfaces_USB[0] != null)
				{
					Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0f, 0f, 0, "");
				}
			}
		}

		/// <summary>
		/// Retour sans recherche
		/// </summary>
		private void Pic_retour_config_Click(object sender, EventArgs e)
		{
			// Closes the pop-up without changing the source link.
			Stop_Configurer();
		}

		/// <summary>
		/// Recherche du produit
		/// </summary>
		private void Btn_rechercher_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is set before the blocking search; Detection_produit restores it.
			this.Cursor = Cursors.WaitCursor;
			Pic_retour_Click(sender, e);
			Demarre_animation("R e c h e r c h e   d e   l' a p p a r e i l");
			Detection_produit();
		}

		/// <summary>
		/// Masquer panneau config en ligne
		/// </summary>
		private void Pic_retour_Click(object sender, EventArgs e)
		{
			// Slides up 2 px per step until the panel's bottom edge reaches the header bottom,
			// then hides it.
			do
			{
				Pnl_communication.Top -= 2;
			} while (Pnl_communication.Top > -Pnl_communication.Height + Pic_JMC.Height);
			Pnl_communication.Visible = false;
		}

		/// <summary>
		/// Transférer fichiers
		/// </summary>
		private void Btn_transfert_Click(object sender, EventArgs e)
		{
			// Same single-instance pattern keyed on the Name "Transfert".
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "Transfert")
				{
					frm[i].Focus();
					return;
				}
			}
			Form _Transfert = new SETLINE.Transfert();
			_Transfert.MdiParent = this.MdiParent;
			_Transfert.Show();
		}

		/// <summary>
		/// Ouvrir Fichier
		/// </summary>
		private void Btn_fichiers_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "jmc files (*.jmc)|*.jmc";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.Multiselect = true;
			// Each selected file either focuses its open window, matched by full path, or is
			// loaded.
			if(openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				Form[] frm = this.MdiParent.MdiChildren;
				foreach (string Fichier in openFileDialog1.FileNames)
				{
					bool present = false;
					for (int i = 0; i < frm.Length; i++)
					{
						if (frm[i].Name == Fichier)
						{
							frm[i].Focus();
							present = true;
							break;
						}
					}
					if (present == false)
					{
						// Set before loading so the product window can find its source file.
						Globale.Fichier_configuration = Fichier;
						Chargement_config(Fichier);
					}
				}
			}
		}

		/// <summary>
		/// Afficher accés bus
		/// </summary>
		private void Btn_bus_Click(object sender, EventArgs e)
		{
			// Reuses an open AccesBus window instead of opening another.
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "AccesBus")
				{
					frm[i].Focus();
					return;
				}
			}
			Form Dbus = new SETLINE.AccesBus();
			Dbus.MdiParent = this.MdiParent;
			Dbus.Show();
		}

		/// <summary>
		/// Afficher gestion mesures
		/// </summary>
		private void Btn_mesures_Click(object sender, EventArgs e)
		{
			// Reuses an open Mesures window instead of opening another.
			Form[] frm = this.MdiParent.MdiChildren;
			for (int i = 0; i < frm.Length; i++)
			{
				if (frm[i].Name == "Mesures")
				{
					frm[i].Focus();
					return;
				}
			}
			Form Dmesures = new SETLINE.Mesures();
			Dmesures.MdiParent = this.MdiParent;
			Dmesures.Show();
		}

		/// <summary>
		/// Masquer panneau config
		/// </summary>
		private void Btn_retour_Click(object sender, EventArgs e)
		{
			// Same slide-up as Pic_retour_Click.
			do
			{
				Pnl_communication.Top -= 2;
			} while (Pnl_communication.Top > -Pnl_communication.Height + Pic_JMC.Height);
			Pnl_communication.Visible = false;
		}

		/// <summary>
		/// Annuler détection produit
		/// </summary>
		private void Btn_annuler_detection_Click(object sender, EventArgs e)
		{
			// Only raises the flag; the probe loop sees it at its next poll and returns 255.
			stop_detection = true;
		}

		/// <summary>
		/// curseur par défaut
		/// </summary>
		private void Btn_annuler_detection_MouseMove(object sender, MouseEventArgs e)
		{
			// Shows the normal cursor over the cancel button while the wait cursor is set on the
			// form.
			this.Cursor = Cursors.Default;
		}

		private void Chx_adresse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Numeric input from 1 to 254, the same range the bus scan covers.
			Configurer(Chx_adresse_modbus, Lbl_adresse_modbus.Text, 1, null, 1f, 254f, 0, "");
		}

		private void Chx_vitesse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Pick list of the speeds in Vitesse_modbus.
			Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0f, 0f, 0, "");
		}

		private void Btn_ok_Click(object sender, EventArgs e)
		{
			// Disabled at once so repeated clicks or Enter presses do not apply the value twice.
			Btn_ok.Enabled = false;
			// Numeric values go through Tests_valeur with the previous text, the new text and the
			// stored limits, and its result is kept; free text is taken as typed.
			if (Position_virgule < 5)
			{
				Retour_chx.Text = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
			}
			else
			{
				Retour_chx.Text = Valeur_num.Text;
			}
			Mise_a_jour_affichage();
			Stop_Configurer();
		}

		private void Rad_Acces_Direct_CheckedChanged(object sender, EventArgs e)
		{
			// Only the newly checked, visible button acts, so unchecking the other button or
			// setting Checked during Load does nothing here.
			if (Rad_Acces_Direct.Checked && Rad_Acces_Direct.Visible)
			{
				// Snaps the panel up to its hidden position so it can slide back in at its new
				// height.
				Pnl_communication.Top = -Pnl_communication.Height + Pic_JMC.Height;

				if (Chx_connexion.Text == connexion[0] || Chx_connexion.Text == connexion[1])
				{
					Chx_connexion.Text = connexion[2];
					Mise_a_jour_affichage();
				}
				// Same direct-mode layout as Start_Load: USB only, address and speed fields
				// hidden, search button at 114.
				connexion[0] = null;
				connexion[1] = null;
				Lbl_connexion.Visible = false;
				Chx_connexion.Visible = false;
				Lbl_adresse_modbus.Visible = false;
				Chx_adresse_modbus.Visible = false;
				Lbl_vitesse_modbus.Visible = false;
				Chx_vitesse_modbus.Visible = false;

				Btn_rechercher.Top = 114;
				Pnl_communication.Height = Btn_rechercher.Bottom + 10;

				do
				{
					Pnl_communication.Top += 2;
				} while (Pnl_communication.Top < Pic_JMC.Height);
				// Refreshing after the change also saves "False" for the access mode.
				Mise_a_jour_affichage();
			}
		}

		private void Rad_Acces_Perso_CheckedChanged(object sender, EventArgs e)
		{
			// Acts only for the newly checked, visible button, like the direct handler.
			if (Rad_Acces_Perso.Checked && Rad_Acces_Perso.Visible)
			{
				Pnl_communication.Top = -Pnl_communication.Height + Pic_JMC.Height;


				// Restores the serial and Ethernet slots so they appear in the link list again.
				connexion[0] = "Port série";
				connexion[1] = "Ethernet TCPIP";
				Lbl_adresse_modbus.Visible = true;
				Chx_adresse_modbus.Visible = true;
				Lbl_vitesse_modbus.Visible = true;
				Chx_vitesse_modbus.Visible = true;
				Lbl_connexion.Visible = true;
				Chx_connexion.Visible = true;

				// Taller panel with the search button at 156 to fit the address and speed fields;
				// the refresh saves "True" for the access mode.
				Btn_rechercher.Top = 156;
				Pnl_communication.Height = Btn_rechercher.Bottom + 10;
				do
				{
					Pnl_communication.Top += 2;
				} while (Pnl_communication.Top < Pic_JMC.Height);
				Mise_a_jour_affichage();
			}
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the timer, serial port, menu and image list created on the components
			// container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Designer layout: the hidden panels sit beside the 250 px client area until code moves
		/// them into view, control Tags name the help pages, and the form Tag "START" is the value
		/// Attente_reponse looks for in the reply rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Start));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.Pic_JMC = new System.Windows.Forms.PictureBox();
			this.Lbl_config = new System.Windows.Forms.Label();
			this.Lbl_transfert = new System.Windows.Forms.Label();
			this.Lbl_fichiers = new System.Windows.Forms.Label();
			this.Lbl_bus = new System.Windows.Forms.Label();
			this.Lbl_params = new System.Windows.Forms.Label();
			this.Lbl_mesures = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.label7 = new System.Windows.Forms.Label();
			this.Pnl_valid_intro = new System.Windows.Forms.Panel();
			this.Btn_valid_intro = new System.Windows.Forms.Button();
			this.Chx_valid_intro = new System.Windows.Forms.CheckBox();
			this.Txt_valid_intro = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.Pnl_load = new System.Windows.Forms.Panel();
			this.Btn_annuler_detection = new System.Windows.Forms.Button();
			this.Lbl_info_load = new System.Windows.Forms.Label();
			this.Lbl_animation_load = new System.Windows.Forms.Label();
			this.Lbl_load = new System.Windows.Forms.Label();
			this.Timer_Loading = new System.Windows.Forms.Timer(this.components);
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.Pnl_communication = new System.Windows.Forms.Panel();
			this.Rad_Acces_Perso = new System.Windows.Forms.RadioButton();
			this.Btn_rechercher = new System.Windows.Forms.Button();
			this.Rad_Acces_Direct = new System.Windows.Forms.RadioButton();
			this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
			this.Chx_adresse_modbus = new System.Windows.Forms.LinkLabel();
			this.Lbl_adresse_modbus = new System.Windows.Forms.Label();
			this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
			this.Btn_retour = new System.Windows.Forms.Button();
			this.Chx_peripherique = new System.Windows.Forms.LinkLabel();
			this.Lbl_peripherique = new System.Windows.Forms.Label();
			this.Chx_connexion = new System.Windows.Forms.LinkLabel();
			this.Lbl_connexion = new System.Windows.Forms.Label();
			this.Lbl_titre_comm = new System.Windows.Forms.Label();
			this.Pnl_configure = new System.Windows.Forms.Panel();
			this.Pic_indicateur = new System.Windows.Forms.PictureBox();
			this.Pic_retour_config = new System.Windows.Forms.PictureBox();
			this.Lbl_info_configure = new System.Windows.Forms.Label();
			this.Valeur_num = new System.Windows.Forms.TextBox();
			this.Btn_ok = new System.Windows.Forms.Button();
			this.Titre = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Btn_config = new System.Windows.Forms.Button();
			this.Btn_transfert = new System.Windows.Forms.Button();
			this.Btn_fichiers = new System.Windows.Forms.Button();
			this.Btn_bus = new System.Windows.Forms.Button();
			this.Btn_mesures = new System.Windows.Forms.Button();
			this.Btn_params = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.Pic_JMC)).BeginInit();
			this.Pnl_valid_intro.SuspendLayout();
			this.Pnl_load.SuspendLayout();
			this.Pnl_communication.SuspendLayout();
			this.Pnl_configure.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
			this.SuspendLayout();
			// 
			// Pic_JMC
			// 
			this.Pic_JMC.BackColor = System.Drawing.Color.Cornsilk;
			this.Pic_JMC.Image = ((System.Drawing.Image)(resources.GetObject("Pic_JMC.Image")));
			this.Pic_JMC.Location = new System.Drawing.Point(0, 0);
			this.Pic_JMC.Margin = new System.Windows.Forms.Padding(0);
			this.Pic_JMC.Name = "Pic_JMC";
			this.Pic_JMC.Size = new System.Drawing.Size(244, 59);
			this.Pic_JMC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_JMC.TabIndex = 45;
			this.Pic_JMC.TabStop = false;
			// 
			// Lbl_config
			// 
			this.Lbl_config.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_config.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_config.Location = new System.Drawing.Point(15, 128);
			this.Lbl_config.Name = "Lbl_config";
			this.Lbl_config.Size = new System.Drawing.Size(67, 30);
			this.Lbl_config.TabIndex = 39;
			this.Lbl_config.Text = "Configuration en ligne";
			this.Lbl_config.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_transfert
			// 
			this.Lbl_transfert.Enabled = false;
			this.Lbl_transfert.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_transfert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_transfert.Location = new System.Drawing.Point(99, 128);
			this.Lbl_transfert.Name = "Lbl_transfert";
			this.Lbl_transfert.Size = new System.Drawing.Size(48, 30);
			this.Lbl_transfert.TabIndex = 38;
			this.Lbl_transfert.Text = "Transfert";
			this.Lbl_transfert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Lbl_transfert.Visible = false;
			// 
			// Lbl_fichiers
			// 
			this.Lbl_fichiers.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_fichiers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_fichiers.Location = new System.Drawing.Point(157, 128);
			this.Lbl_fichiers.Name = "Lbl_fichiers";
			this.Lbl_fichiers.Size = new System.Drawing.Size(75, 30);
			this.Lbl_fichiers.TabIndex = 37;
			this.Lbl_fichiers.Text = "Répertoire des configurations";
			this.Lbl_fichiers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_bus
			// 
			this.Lbl_bus.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_bus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_bus.Location = new System.Drawing.Point(15, 243);
			this.Lbl_bus.Name = "Lbl_bus";
			this.Lbl_bus.Size = new System.Drawing.Size(64, 30);
			this.Lbl_bus.TabIndex = 36;
			this.Lbl_bus.Text = "Accès au bus produits";
			this.Lbl_bus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Lbl_bus.Visible = false;
			// 
			// Lbl_params
			// 
			this.Lbl_params.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_params.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_params.Location = new System.Drawing.Point(161, 243);
			this.Lbl_params.Name = "Lbl_params";
			this.Lbl_params.Size = new System.Drawing.Size(68, 30);
			this.Lbl_params.TabIndex = 35;
			this.Lbl_params.Text = "Paramètres";
			this.Lbl_params.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Lbl_params.Visible = false;
			// 
			// Lbl_mesures
			// 
			this.Lbl_mesures.Enabled = false;
			this.Lbl_mesures.Font = new System.Drawing.Font("Tahoma", 7F);
			this.Lbl_mesures.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_mesures.Location = new System.Drawing.Point(89, 243);
			this.Lbl_mesures.Name = "Lbl_mesures";
			this.Lbl_mesures.Size = new System.Drawing.Size(65, 30);
			this.Lbl_mesures.TabIndex = 33;
			this.Lbl_mesures.Text = "Visualisation des mesures";
			this.Lbl_mesures.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Lbl_mesures.Visible = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(1, 279);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(236, 15);
			this.label7.TabIndex = 32;
			this.label7.Text = "label7";
			this.label7.Visible = false;
			// 
			// Pnl_valid_intro
			// 
			this.Pnl_valid_intro.Controls.Add(this.Btn_valid_intro);
			this.Pnl_valid_intro.Controls.Add(this.Chx_valid_intro);
			this.Pnl_valid_intro.Controls.Add(this.Txt_valid_intro);
			this.Pnl_valid_intro.Location = new System.Drawing.Point(546, 334);
			this.Pnl_valid_intro.Name = "Pnl_valid_intro";
			this.Pnl_valid_intro.Size = new System.Drawing.Size(241, 213);
			this.Pnl_valid_intro.TabIndex = 31;
			// 
			// Btn_valid_intro
			// 
			this.Btn_valid_intro.Location = new System.Drawing.Point(176, 184);
			this.Btn_valid_intro.Name = "Btn_valid_intro";
			this.Btn_valid_intro.Size = new System.Drawing.Size(53, 23);
			this.Btn_valid_intro.TabIndex = 2;
			this.Btn_valid_intro.Text = "ok";
			this.Btn_valid_intro.Click += new System.EventHandler(this.Btn_valid_intro_Click);
			// 
			// Chx_valid_intro
			// 
			this.Chx_valid_intro.Location = new System.Drawing.Point(8, 184);
			this.Chx_valid_intro.Name = "Chx_valid_intro";
			this.Chx_valid_intro.Size = new System.Drawing.Size(123, 19);
			this.Chx_valid_intro.TabIndex = 1;
			this.Chx_valid_intro.Text = "Ne plus afficher";
			// 
			// Txt_valid_intro
			// 
			this.Txt_valid_intro.BackColor = System.Drawing.Color.White;
			this.Txt_valid_intro.Location = new System.Drawing.Point(3, 5);
			this.Txt_valid_intro.Multiline = true;
			this.Txt_valid_intro.Name = "Txt_valid_intro";
			this.Txt_valid_intro.ReadOnly = true;
			this.Txt_valid_intro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Txt_valid_intro.Size = new System.Drawing.Size(234, 170);
			this.Txt_valid_intro.TabIndex = 0;
			this.Txt_valid_intro.Text = resources.GetString("Txt_valid_intro.Text");
			this.Txt_valid_intro.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(157, 272);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(32, 20);
			this.textBox2.TabIndex = 30;
			this.textBox2.Text = "1";
			this.textBox2.Visible = false;
			// 
			// Pnl_load
			// 
			this.Pnl_load.BackColor = System.Drawing.Color.Firebrick;
			this.Pnl_load.Controls.Add(this.Btn_annuler_detection);
			this.Pnl_load.Controls.Add(this.Lbl_info_load);
			this.Pnl_load.Controls.Add(this.Lbl_animation_load);
			this.Pnl_load.Controls.Add(this.Lbl_load);
			this.Pnl_load.Location = new System.Drawing.Point(281, 334);
			this.Pnl_load.Name = "Pnl_load";
			this.Pnl_load.Size = new System.Drawing.Size(244, 46);
			this.Pnl_load.TabIndex = 0;
			this.Pnl_load.Visible = false;
			// 
			// Btn_annuler_detection
			// 
			this.Btn_annuler_detection.BackColor = System.Drawing.Color.Red;
			this.Btn_annuler_detection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_annuler_detection.BackgroundImage")));
			this.Btn_annuler_detection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_annuler_detection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_annuler_detection.ForeColor = System.Drawing.Color.Black;
			this.Btn_annuler_detection.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_annuler_detection.Location = new System.Drawing.Point(227, 3);
			this.Btn_annuler_detection.Name = "Btn_annuler_detection";
			this.Btn_annuler_detection.Size = new System.Drawing.Size(15, 15);
			this.Btn_annuler_detection.TabIndex = 3;
			this.Btn_annuler_detection.UseVisualStyleBackColor = false;
			this.Btn_annuler_detection.Click += new System.EventHandler(this.Btn_annuler_detection_Click);
			this.Btn_annuler_detection.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Lbl_info_load
			// 
			this.Lbl_info_load.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_info_load.ForeColor = System.Drawing.Color.White;
			this.Lbl_info_load.Location = new System.Drawing.Point(5, 25);
			this.Lbl_info_load.Name = "Lbl_info_load";
			this.Lbl_info_load.Size = new System.Drawing.Size(236, 13);
			this.Lbl_info_load.TabIndex = 2;
			this.Lbl_info_load.Text = "(n° 1 à 9600 bauds)";
			this.Lbl_info_load.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Lbl_animation_load
			// 
			this.Lbl_animation_load.Font = new System.Drawing.Font("Tahoma", 12F);
			this.Lbl_animation_load.ForeColor = System.Drawing.Color.White;
			this.Lbl_animation_load.Location = new System.Drawing.Point(205, 0);
			this.Lbl_animation_load.Name = "Lbl_animation_load";
			this.Lbl_animation_load.Size = new System.Drawing.Size(22, 21);
			this.Lbl_animation_load.TabIndex = 0;
			this.Lbl_animation_load.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_load
			// 
			this.Lbl_load.AutoSize = true;
			this.Lbl_load.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_load.ForeColor = System.Drawing.Color.White;
			this.Lbl_load.Location = new System.Drawing.Point(3, 5);
			this.Lbl_load.Name = "Lbl_load";
			this.Lbl_load.Size = new System.Drawing.Size(158, 13);
			this.Lbl_load.TabIndex = 1;
			this.Lbl_load.Text = "C h a r g e m e n t  e n  c o u r s";
			// 
			// Timer_Loading
			// 
			this.Timer_Loading.Interval = 500;
			this.Timer_Loading.Tick += new System.EventHandler(this.Timer_Loading_Tick);
			// 
			// Pnl_communication
			// 
			this.Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
			this.Pnl_communication.Controls.Add(this.Rad_Acces_Perso);
			this.Pnl_communication.Controls.Add(this.Btn_rechercher);
			this.Pnl_communication.Controls.Add(this.Rad_Acces_Direct);
			this.Pnl_communication.Controls.Add(this.Chx_vitesse_modbus);
			this.Pnl_communication.Controls.Add(this.Chx_adresse_modbus);
			this.Pnl_communication.Controls.Add(this.Lbl_adresse_modbus);
			this.Pnl_communication.Controls.Add(this.Lbl_vitesse_modbus);
			this.Pnl_communication.Controls.Add(this.Btn_retour);
			this.Pnl_communication.Controls.Add(this.Chx_peripherique);
			this.Pnl_communication.Controls.Add(this.Lbl_peripherique);
			this.Pnl_communication.Controls.Add(this.Chx_connexion);
			this.Pnl_communication.Controls.Add(this.Lbl_connexion);
			this.Pnl_communication.Controls.Add(this.Lbl_titre_comm);
			this.Pnl_communication.Location = new System.Drawing.Point(0, 337);
			this.Pnl_communication.Name = "Pnl_communication";
			this.Pnl_communication.Size = new System.Drawing.Size(247, 204);
			this.Pnl_communication.TabIndex = 46;
			this.Pnl_communication.Visible = false;
			// 
			// Rad_Acces_Perso
			// 
			this.Rad_Acces_Perso.AutoSize = true;
			this.Rad_Acces_Perso.Location = new System.Drawing.Point(46, 51);
			this.Rad_Acces_Perso.Name = "Rad_Acces_Perso";
			this.Rad_Acces_Perso.Size = new System.Drawing.Size(116, 17);
			this.Rad_Acces_Perso.TabIndex = 57;
			this.Rad_Acces_Perso.Text = "Accès personnalisé";
			this.Rad_Acces_Perso.UseVisualStyleBackColor = true;
			this.Rad_Acces_Perso.CheckedChanged += new System.EventHandler(this.Rad_Acces_Perso_CheckedChanged);
			// 
			// Btn_rechercher
			// 
			this.Btn_rechercher.Location = new System.Drawing.Point(62, 156);
			this.Btn_rechercher.Name = "Btn_rechercher";
			this.Btn_rechercher.Size = new System.Drawing.Size(124, 41);
			this.Btn_rechercher.TabIndex = 12;
			this.Btn_rechercher.Text = "Rechercher le produit";
			this.Btn_rechercher.UseVisualStyleBackColor = true;
			this.Btn_rechercher.Click += new System.EventHandler(this.Btn_rechercher_Click);
			this.Btn_rechercher.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Rad_Acces_Direct
			// 
			this.Rad_Acces_Direct.AutoSize = true;
			this.Rad_Acces_Direct.Checked = true;
			this.Rad_Acces_Direct.Location = new System.Drawing.Point(46, 31);
			this.Rad_Acces_Direct.Name = "Rad_Acces_Direct";
			this.Rad_Acces_Direct.Size = new System.Drawing.Size(171, 17);
			this.Rad_Acces_Direct.TabIndex = 56;
			this.Rad_Acces_Direct.TabStop = true;
			this.Rad_Acces_Direct.Text = "Accès direct ( USB seulement )";
			this.Rad_Acces_Direct.UseVisualStyleBackColor = true;
			this.Rad_Acces_Direct.CheckedChanged += new System.EventHandler(this.Rad_Acces_Direct_CheckedChanged);
			// 
			// Chx_vitesse_modbus
			// 
			this.Chx_vitesse_modbus.Location = new System.Drawing.Point(109, 134);
			this.Chx_vitesse_modbus.Name = "Chx_vitesse_modbus";
			this.Chx_vitesse_modbus.Size = new System.Drawing.Size(128, 18);
			this.Chx_vitesse_modbus.TabIndex = 82;
			this.Chx_vitesse_modbus.TabStop = true;
			this.Chx_vitesse_modbus.Tag = "11";
			this.Chx_vitesse_modbus.Text = "38400";
			this.Chx_vitesse_modbus.Visible = false;
			this.Chx_vitesse_modbus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_vitesse_modbus_LinkClicked);
			this.Chx_vitesse_modbus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Chx_adresse_modbus
			// 
			this.Chx_adresse_modbus.Location = new System.Drawing.Point(109, 114);
			this.Chx_adresse_modbus.Name = "Chx_adresse_modbus";
			this.Chx_adresse_modbus.Size = new System.Drawing.Size(111, 18);
			this.Chx_adresse_modbus.TabIndex = 81;
			this.Chx_adresse_modbus.TabStop = true;
			this.Chx_adresse_modbus.Tag = "10";
			this.Chx_adresse_modbus.Text = "1";
			this.Chx_adresse_modbus.Visible = false;
			this.Chx_adresse_modbus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_adresse_modbus_LinkClicked);
			this.Chx_adresse_modbus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Lbl_adresse_modbus
			// 
			this.Lbl_adresse_modbus.Location = new System.Drawing.Point(11, 114);
			this.Lbl_adresse_modbus.Name = "Lbl_adresse_modbus";
			this.Lbl_adresse_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_adresse_modbus.TabIndex = 83;
			this.Lbl_adresse_modbus.Text = "Adresse Modbus";
			this.Lbl_adresse_modbus.Visible = false;
			// 
			// Lbl_vitesse_modbus
			// 
			this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(12, 134);
			this.Lbl_vitesse_modbus.Name = "Lbl_vitesse_modbus";
			this.Lbl_vitesse_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_vitesse_modbus.TabIndex = 84;
			this.Lbl_vitesse_modbus.Text = "Vitesse";
			this.Lbl_vitesse_modbus.Visible = false;
			// 
			// Btn_retour
			// 
			this.Btn_retour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_retour.BackgroundImage")));
			this.Btn_retour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_retour.Location = new System.Drawing.Point(219, 0);
			this.Btn_retour.Name = "Btn_retour";
			this.Btn_retour.Size = new System.Drawing.Size(25, 25);
			this.Btn_retour.TabIndex = 14;
			this.Btn_retour.UseVisualStyleBackColor = true;
			this.Btn_retour.Click += new System.EventHandler(this.Btn_retour_Click);
			this.Btn_retour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Chx_peripherique
			// 
			this.Chx_peripherique.AutoSize = true;
			this.Chx_peripherique.Location = new System.Drawing.Point(109, 94);
			this.Chx_peripherique.Name = "Chx_peripherique";
			this.Chx_peripherique.Size = new System.Drawing.Size(12, 13);
			this.Chx_peripherique.TabIndex = 11;
			this.Chx_peripherique.TabStop = true;
			this.Chx_peripherique.Tag = "";
			this.Chx_peripherique.Text = "?";
			this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_peripherique_LinkClicked);
			this.Chx_peripherique.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Lbl_peripherique
			// 
			this.Lbl_peripherique.AutoSize = true;
			this.Lbl_peripherique.Location = new System.Drawing.Point(12, 94);
			this.Lbl_peripherique.Name = "Lbl_peripherique";
			this.Lbl_peripherique.Size = new System.Drawing.Size(67, 13);
			this.Lbl_peripherique.TabIndex = 10;
			this.Lbl_peripherique.Text = "Périphérique";
			// 
			// Chx_connexion
			// 
			this.Chx_connexion.AutoSize = true;
			this.Chx_connexion.Location = new System.Drawing.Point(109, 74);
			this.Chx_connexion.Name = "Chx_connexion";
			this.Chx_connexion.Size = new System.Drawing.Size(12, 13);
			this.Chx_connexion.TabIndex = 9;
			this.Chx_connexion.TabStop = true;
			this.Chx_connexion.Tag = "";
			this.Chx_connexion.Text = "?";
			this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_connexion_LinkClicked);
			this.Chx_connexion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Lbl_connexion
			// 
			this.Lbl_connexion.AutoSize = true;
			this.Lbl_connexion.Location = new System.Drawing.Point(12, 74);
			this.Lbl_connexion.Name = "Lbl_connexion";
			this.Lbl_connexion.Size = new System.Drawing.Size(56, 13);
			this.Lbl_connexion.TabIndex = 8;
			this.Lbl_connexion.Text = "connexion";
			// 
			// Lbl_titre_comm
			// 
			this.Lbl_titre_comm.AutoSize = true;
			this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_titre_comm.Location = new System.Drawing.Point(61, 7);
			this.Lbl_titre_comm.Name = "Lbl_titre_comm";
			this.Lbl_titre_comm.Size = new System.Drawing.Size(130, 13);
			this.Lbl_titre_comm.TabIndex = 0;
			this.Lbl_titre_comm.Text = "Choix du péripherique";
			// 
			// Pnl_configure
			// 
			this.Pnl_configure.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_configure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_configure.Controls.Add(this.Pic_indicateur);
			this.Pnl_configure.Controls.Add(this.Pic_retour_config);
			this.Pnl_configure.Controls.Add(this.Lbl_info_configure);
			this.Pnl_configure.Controls.Add(this.Valeur_num);
			this.Pnl_configure.Controls.Add(this.Btn_ok);
			this.Pnl_configure.Controls.Add(this.Titre);
			this.Pnl_configure.Location = new System.Drawing.Point(281, 243);
			this.Pnl_configure.Name = "Pnl_configure";
			this.Pnl_configure.Size = new System.Drawing.Size(180, 71);
			this.Pnl_configure.TabIndex = 47;
			this.Pnl_configure.Visible = false;
			// 
			// Pic_indicateur
			// 
			this.Pic_indicateur.Image = ((System.Drawing.Image)(resources.GetObject("Pic_indicateur.Image")));
			this.Pic_indicateur.Location = new System.Drawing.Point(10, 5);
			this.Pic_indicateur.Name = "Pic_indicateur";
			this.Pic_indicateur.Size = new System.Drawing.Size(9, 15);
			this.Pic_indicateur.TabIndex = 85;
			this.Pic_indicateur.TabStop = false;
			this.Pic_indicateur.Visible = false;
			// 
			// Pic_retour_config
			// 
			this.Pic_retour_config.Location = new System.Drawing.Point(158, 0);
			this.Pic_retour_config.Name = "Pic_retour_config";
			this.Pic_retour_config.Size = new System.Drawing.Size(20, 20);
			this.Pic_retour_config.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_retour_config.TabIndex = 0;
			this.Pic_retour_config.TabStop = false;
			this.Pic_retour_config.Click += new System.EventHandler(this.Pic_retour_config_Click);
			this.Pic_retour_config.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Lbl_info_configure
			// 
			this.Lbl_info_configure.BackColor = System.Drawing.Color.Cornsilk;
			this.Lbl_info_configure.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Lbl_info_configure.Location = new System.Drawing.Point(10, 58);
			this.Lbl_info_configure.Name = "Lbl_info_configure";
			this.Lbl_info_configure.Size = new System.Drawing.Size(161, 13);
			this.Lbl_info_configure.TabIndex = 1;
			this.Lbl_info_configure.Tag = "fix";
			// 
			// Valeur_num
			// 
			this.Valeur_num.Location = new System.Drawing.Point(10, 34);
			this.Valeur_num.Name = "Valeur_num";
			this.Valeur_num.Size = new System.Drawing.Size(123, 20);
			this.Valeur_num.TabIndex = 4;
			this.Valeur_num.Tag = "fix";
			// 
			// Btn_ok
			// 
			this.Btn_ok.Location = new System.Drawing.Point(144, 32);
			this.Btn_ok.Name = "Btn_ok";
			this.Btn_ok.Size = new System.Drawing.Size(29, 23);
			this.Btn_ok.TabIndex = 3;
			this.Btn_ok.Tag = "fix";
			this.Btn_ok.Text = "ok";
			this.Btn_ok.UseVisualStyleBackColor = true;
			this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
			this.Btn_ok.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Titre
			// 
			this.Titre.Location = new System.Drawing.Point(0, 4);
			this.Titre.Name = "Titre";
			this.Titre.Size = new System.Drawing.Size(161, 15);
			this.Titre.TabIndex = 5;
			this.Titre.Tag = "fix";
			this.Titre.Text = "titre";
			this.Titre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "retour.jpg");
			// 
			// Btn_config
			// 
			this.Btn_config.AllowDrop = true;
			this.Btn_config.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_config.BackgroundImage")));
			this.Btn_config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_config.Location = new System.Drawing.Point(20, 65);
			this.Btn_config.Name = "Btn_config";
			this.Btn_config.Size = new System.Drawing.Size(54, 60);
			this.Btn_config.TabIndex = 48;
			this.Btn_config.Tag = "config en ligne";
			this.Btn_config.UseVisualStyleBackColor = true;
			this.Btn_config.Click += new System.EventHandler(this.Btn_config_Click);
			this.Btn_config.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Btn_transfert
			// 
			this.Btn_transfert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_transfert.BackgroundImage")));
			this.Btn_transfert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_transfert.Enabled = false;
			this.Btn_transfert.Location = new System.Drawing.Point(94, 65);
			this.Btn_transfert.Name = "Btn_transfert";
			this.Btn_transfert.Size = new System.Drawing.Size(54, 60);
			this.Btn_transfert.TabIndex = 49;
			this.Btn_transfert.Tag = "transfert";
			this.Btn_transfert.UseVisualStyleBackColor = true;
			this.Btn_transfert.Visible = false;
			this.Btn_transfert.Click += new System.EventHandler(this.Btn_transfert_Click);
			this.Btn_transfert.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Btn_fichiers
			// 
			this.Btn_fichiers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_fichiers.BackgroundImage")));
			this.Btn_fichiers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_fichiers.Location = new System.Drawing.Point(168, 65);
			this.Btn_fichiers.Name = "Btn_fichiers";
			this.Btn_fichiers.Size = new System.Drawing.Size(54, 60);
			this.Btn_fichiers.TabIndex = 50;
			this.Btn_fichiers.Tag = "Répertoire des configurations";
			this.Btn_fichiers.UseVisualStyleBackColor = true;
			this.Btn_fichiers.Click += new System.EventHandler(this.Btn_fichiers_Click);
			this.Btn_fichiers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Btn_bus
			// 
			this.Btn_bus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_bus.BackgroundImage")));
			this.Btn_bus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_bus.Location = new System.Drawing.Point(20, 180);
			this.Btn_bus.Name = "Btn_bus";
			this.Btn_bus.Size = new System.Drawing.Size(54, 60);
			this.Btn_bus.TabIndex = 51;
			this.Btn_bus.UseVisualStyleBackColor = true;
			this.Btn_bus.Visible = false;
			this.Btn_bus.Click += new System.EventHandler(this.Btn_bus_Click);
			this.Btn_bus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// Btn_mesures
			// 
			this.Btn_mesures.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_mesures.BackgroundImage")));
			this.Btn_mesures.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_mesures.Enabled = false;
			this.Btn_mesures.Location = new System.Drawing.Point(94, 180);
			this.Btn_mesures.Name = "Btn_mesures";
			this.Btn_mesures.Size = new System.Drawing.Size(54, 60);
			this.Btn_mesures.TabIndex = 52;
			this.Btn_mesures.UseVisualStyleBackColor = true;
			this.Btn_mesures.Visible = false;
			this.Btn_mesures.Click += new System.EventHandler(this.Btn_mesures_Click);
			// 
			// Btn_params
			// 
			this.Btn_params.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_params.BackgroundImage")));
			this.Btn_params.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_params.Location = new System.Drawing.Point(168, 180);
			this.Btn_params.Name = "Btn_params";
			this.Btn_params.Size = new System.Drawing.Size(54, 60);
			this.Btn_params.TabIndex = 53;
			this.Btn_params.UseVisualStyleBackColor = true;
			this.Btn_params.Visible = false;
			this.Btn_params.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Aide_MouseUp);
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(247, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(271, 225);
			this.listBox1.TabIndex = 54;
			this.listBox1.Visible = false;
			// 
			// listBox2
			// 
			this.listBox2.FormattingEnabled = true;
			this.listBox2.Location = new System.Drawing.Point(524, -1);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(357, 303);
			this.listBox2.TabIndex = 55;
			this.listBox2.Visible = false;
			// 
			// Start
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Cornsilk;
			this.ClientSize = new System.Drawing.Size(893, 568);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.Pnl_load);
			this.Controls.Add(this.Pnl_valid_intro);
			this.Controls.Add(this.Btn_params);
			this.Controls.Add(this.Btn_fichiers);
			this.Controls.Add(this.Btn_transfert);
			this.Controls.Add(this.Pnl_configure);
			this.Controls.Add(this.Pnl_communication);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Lbl_mesures);
			this.Controls.Add(this.Lbl_params);
			this.Controls.Add(this.Lbl_bus);
			this.Controls.Add(this.Lbl_fichiers);
			this.Controls.Add(this.Lbl_transfert);
			this.Controls.Add(this.Lbl_config);
			this.Controls.Add(this.Pic_JMC);
			this.Controls.Add(this.Btn_config);
			this.Controls.Add(this.Btn_mesures);
			this.Controls.Add(this.Btn_bus);
			this.Font = new System.Drawing.Font("Tahoma", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Start";
			this.Tag = "START";
			this.Text = "Démarrage";
			this.Load += new System.EventHandler(this.Start_Load);
			this.Activated += new System.EventHandler(this.Start_Activated);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Start_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.Pic_JMC)).EndInit();
			this.Pnl_valid_intro.ResumeLayout(false);
			this.Pnl_valid_intro.PerformLayout();
			this.Pnl_load.ResumeLayout(false);
			this.Pnl_load.PerformLayout();
			this.Pnl_communication.ResumeLayout(false);
			this.Pnl_communication.PerformLayout();
			this.Pnl_configure.ResumeLayout(false);
			this.Pnl_configure.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
