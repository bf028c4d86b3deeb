/*
 * Loads a saved device configuration into the form's link labels, then runs a pop-up panel that
 * edits one label at a time and pushes each change to the device when online. Ouvrir_configuration
 * either starts an online read or parses a key=value file into a sorted register table. It then
 * copies each value onto the panel LinkLabel whose Tag matches the key and fills the Scenarios
 * bytes. Configurer opens Pnl_configure for a clicked label and remembers that label in
 * Retour_chx. Retour_config reads Retour_chx, so Configurer must run first; it sends the new value
 * through Mise_a_jour_Online and then closes the panel with Stop_Configurer.
 * Mise_a_jour_Communication refreshes the USB device choice, and Mise_a_jour_Pages_mesures redraws
 * the measurement pages from the Statuts bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Microsoft.Win32;
using System.Net.Sockets;
namespace SETLINE
{
	public partial class XLINE : System.Windows.Forms.Form
	{
		/// <summary>
		/// Globale.Fichier_configuration either starts with "ONLINE", meaning the device is read
		/// directly, or is a file path; an empty string takes the last branch, which only marks
		/// blank labels with "?".
		/// </summary>
		public void Ouvrir_configuration()
		{
			string s=""; // Ligne courante dans le fichier
			// Keys are zero-padded to five characters before insertion, so plain string comparison
			// puts numeric keys in numeric order, e.g. "00042" before "00100".
			string [] Valeurs_modbus = new string[3740]; // Index de la registre
			string [] Valeurs_num = new string[3740];    // valeur de la registre
			string var =""; // variable faisant l'interface entre les tableaux valeurs_modbus et Valeur_num
			string val =""; // valeur associée
			int Compteur = 0; // compteur du nombre de registres traités 

			Fichier_en_cours = Globale.Fichier_configuration;

			// The length test keeps Substring from throwing on names shorter than six characters.
			if (Fichier_en_cours.Length>=6 && Fichier_en_cours.Substring(0,6)=="ONLINE")
				{
				/* Addresse du module */
				string [] fichier = Fichier_en_cours.Split(';');
				// Fields are ';'-separated: field 2 is the device name and field 4 the bus
				// position; the return then skips all file parsing.
				Chx_peripherique.Text =fichier[2];
				Position_Bus =fichier[4];
				Btn_lecture_Click(this,null);
				return;
				}	
			
			/* si un fichier de configuration est en preselection: on l'ouvre en lecture */
			if (Fichier_en_cours != "")
			{
				try
				{
					// Any failure in this outer try, such as a missing file or a file with fewer
					// than three lines (ReadLine returns null and ToString throws), abandons
					// reading, but the label and scenario steps below still run.
					StreamReader InputStream = new StreamReader(Fichier_en_cours, System.Text.Encoding.UTF8);
					// The first three lines are a header and are read only to be skipped.
					s = InputStream.ReadLine().ToString(); // Lecture de la 1ère ligne en ASCII
					s = InputStream.ReadLine().ToString(); // Lecture de la 2ème ligne en ASCII
					s = InputStream.ReadLine().ToString(); // Lecture de la 3ème ligne en ASCII
					while ((s = InputStream.ReadLine())!=null) /* si ec lecture de ligne ASII réussie */
					{
						string recup = s;
						// A line without '=' makes sep[1] throw; the inner catch drops that line
						// and the loop moves on.
						string[] sep = recup.Split('=');
						// recuperation de la valeur du registre  
						try
						{
							var = sep[0];
							val = sep[1];
							while(var.Length<5) var="0"+var; 
							

							// Sorted insertion: at the first slot holding a larger key, the tail
							// shifts right by one (the last slot is lost) and the key goes in. An
							// equal key is overwritten, so a duplicate keeps its last value. A
							// string compares greater than null, so an empty slot is filled by the
							// second branch. Example: with "00010","00200" stored, "00100" lands
							// at index 1 and "00200" moves to 2.
							for (int i=0; i<Valeurs_modbus.Length; i++)
							{
								if(var.CompareTo(Valeurs_modbus[i])<0) 
								{
									for(int j=Valeurs_modbus.Length-1; j>i; j--)
									{
										Valeurs_modbus[j] = Valeurs_modbus[j-1];
										Valeurs_num[j] = Valeurs_num[j-1];
									}
									Valeurs_modbus[i] = var;
									Valeurs_num[i] = val;
									break;
								}							
								else if(var.CompareTo(Valeurs_modbus[i])==0 || Valeurs_modbus[i]==null)  
								{
									Valeurs_modbus[i] = var;
									Valeurs_num[i] = val;
									break;
								}
							}
	
							while(var.Substring(0,1)=="0" && var.Length>1) var=var.Substring(1,var.Length - 1);


							// With the leading zeros removed ("00042" becomes "42", "00000"
							// becomes "0"), the key can be compared with the Tags of the header
							// fields.
							if (var == Chx_num_serie.Tag.ToString()) Chx_num_serie.Text = val;
							if (var == Chx_designation.Tag.ToString()) Chx_designation.Text = val;
							if (var == Chx_firmware.Tag.ToString()) Chx_firmware.Text = val;
							if (var == Chx_designation_BT.Tag.ToString()) Chx_designation_BT.Text = val;
							// A comment may span lines and ends with the three-character marker
							// "{@#". Split removed the '=' signs, so they are put back. The first
							// line rejoins from sep[2] because sep[1] is already in val. Later
							// lines start from sep[0] and rejoin from index 1. Example:
							// "commentaire=a=b{@#" gives val "a=b{@#" and appends "a=b".
							if (var == "commentaire")
								{
									byte index =2;
									while (!val.EndsWith("{@#"))
										{
										if(sep[0]!="commentaire") index =1;
										if(sep.Length>index)
											{
											for(int i =index;i<sep.Length;i++) val=val+"="+sep[i];
											if(sep[(sep.Length-1)].EndsWith("{@#")) break;
											}
										Chx_commentaire.Text+=(val+"\r\n");
										// If the file ends before the marker, ToString on null
										// throws, and the inner catch ends the comment.
										s = InputStream.ReadLine().ToString();
										string recup2 = s;
										sep = recup2.Split('=');
										val=sep[0];
										index =1;
										}
									Chx_commentaire.Text+=val.Substring(0,(val.Length -3));
								}
						}
						catch {}
						Compteur++; 
						// si valeur non numérique on ignore et on passe à la suivante
					}
					InputStream.Close();
					InputStream.Dispose();
				}
				catch {}

				/* Maintenant couleurs de fond + affectation des vraies valeurs */
				Aiguillage_reference();

				// The stored keys lose their zero padding so they match LinkLabel Tags such as
				// "42"; the array keeps its numeric order.
				for (int i=0; i<Valeurs_modbus.Length; i++)
				{
					if(Valeurs_modbus[i]!=null)while(Valeurs_modbus[i].Substring(0,1)=="0" && Valeurs_modbus[i].Length>1) Valeurs_modbus[i]=Valeurs_modbus[i].Substring(1,Valeurs_modbus[i].Length - 1);
				}

				bool valid=false;
				// For each key, the loop scans panels on the form for a LinkLabel with that Tag.
				// Types are detected from the ToString prefix. valid stops the scan at the first
				// match.
				for(int i =0; i<Valeurs_modbus.Length;i++) 
				{
					valid=false;
					if(Valeurs_modbus[i]!=null)
					{
					foreach (System.Windows.Forms.Control A in this.Controls)
					{
						if (valid)break;
						{
							if(A.ToString().Substring(0,26) == "System.Windows.Forms.Panel") 
							{
								foreach (Control B in A.Controls)
								{
									if(!valid && B.ToString().Substring(0,30) == "System.Windows.Forms.LinkLabel")
									{										
										try
											{
											if(B.Tag!=null && B.Tag.ToString()==Valeurs_modbus[i])
											{
												// A value ending in ';' holds up to four
												// ';'-separated fields for Mise_a_jour_comm. Missing
												// fields stay empty, e.g. "a;b;" passes
												// "a","b","","".
												if(Valeurs_num[i].Substring((Valeurs_num[i].Length-1),1)==";")
												{
													string[] coupure = Valeurs_num[i].Split(';');
													string[] valeurs = {"","","",""};
													for(int j =0;j<(coupure.Length-1);j++)
													{
														valeurs[j]=coupure[j];
													}
													Mise_a_jour_comm(true,(LinkLabel)B,valeurs[0],valeurs[1],valeurs[2],valeurs[3]);
												}
												else
												{
													string[] recup = Valeurs_num[i].Split(';'); 
													// "x;y" selects a display text from the table: "2;5"
													// shows MAP_config_suppl[2][5]; a value without ';'
													// is shown as is.
													if(recup.Length>1) B.Text = MAP_config_suppl[Convert.ToInt16(recup[0])][Convert.ToInt16(recup[1])];
													else B.Text = Valeurs_num[i];
												}
												valid=true;
												break;
												}
											// Labels visited before the match that still have no
											// text show "?".
											if (B.Text =="") B.Text = "?";
											}
										catch {}
									}
								}
							}
						}
					}
					}
				}

				/* Chargement des scenarios */
				int Adr_scenario=0;
				// The scenario block starts at the slot holding key "100" (or slot 0 if it is
				// absent). Scenarios.Length values are taken from consecutive slots, so they line
				// up with registers 100, 101, ... only when the file lists each of them.
				Compteur =0;
				for(;Compteur<Valeurs_modbus.Length;Compteur++)
				{
					if(Valeurs_modbus[Compteur]=="100") {Adr_scenario = Compteur; break;}
				}
				Compteur = 0;
				for(;Compteur<Scenarios.Length;Compteur++)
				{
					Scenarios[Compteur]=System.Convert.ToByte(Valeurs_num[(Adr_scenario+Compteur)]);
				}



				if (Chx_designation.Text =="") Chx_designation.Text = "XLINE 9400U2";
				// Shows only the part after the last backslash; with no backslash LastIndexOf
				// gives -1 and the whole string is kept.
				Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\")+1, (Fichier_en_cours.Length-Fichier_en_cours.LastIndexOf("\\")-1));
			}
			else /* si pas de configuration à charger */
			{
				/* Maintenant couleurs de fond + affectation des vraies valeurs */
				foreach (System.Windows.Forms.Control A in this.Controls)
				{
					{
						if(A.ToString().Substring(0,26) == "System.Windows.Forms.Panel") 
						{
							foreach (Control B in A.Controls)
							{
								if(B.ToString().Substring(0,30) == "System.Windows.Forms.LinkLabel")
								{										
									try
									{
										if(B.Tag.ToString()!="") {}
										if(B.Text=="")B.Text = "?";
									}
									catch {}
								}
							}
						}
						if (Chx_designation.Text =="") Chx_designation.Text = "XLINE 9400U2";
					}
				}
			}
		}



		/// <summary>
		/// Valnum selects the editor: 0 is a clickable list built from Liste; 1 is a numeric box
		/// with a range text; 2 is a numeric box with no range text. Any other value only sets the
		/// title.
		/// </summary>
		public void Configurer(System.Windows.Forms.LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
		{
			bool controle;
			System.Windows.Forms.Control A = null;
			// Earlier list entries are found by their "linklabel" Tag and disposed one at a time.
			// The scan restarts after each disposal because disposing removes the control from the
			// collection being enumerated.
			do
			{
				controle = false;
				foreach(Control oneLabel in Pnl_configure.Controls)
				{
					if(oneLabel.Tag!=null)
					{
						if (oneLabel.Tag.ToString()=="linklabel")
						{
							A=oneLabel;
							controle = true;
							break;
						}
					}
				}
				if (controle)
				{
					A.Visible=false;
					A.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}while (controle);


			// Greying out and disabling every visible control leaves only the pop-up usable until
			// Stop_Configurer restores them.
			foreach (System.Windows.Forms.Control Ctrl in this.Controls)
			{
				if(Ctrl.Visible)
				{
					Ctrl.BackColor=Color.LightGray;
					Ctrl.Enabled=false;
				}
			}
			if(Chx_commentaire.Visible==true) Chx_commentaire.BackColor=Color.LightGray;
			ScrollBar.Enabled = false;
			this.BackColor=Color.LightGray;
			// Retour_chx is the label being edited; Retour_config and Stop_Configurer act on it
			// later.
			Retour_chx = Source;
			Titre.Text = Nom;
			int hauteur_labels = Titre.Height;

			if(Valnum==0)
			{
				Valeur_num.Visible=false;
				Btn_ok.Visible=false;
				Lbl_info_configure.Visible=false;
				Pic_indicateur.Visible = true;
				int compteur =0;

				// compteur counts only non-null entries, so null items leave no gap. Example: the
				// third shown entry has its top at 2×height + Titre.Height + Titre.Top.
				for (int element =0; element < Liste.Length; element++)
				{
					if(Liste[element]!=null)
					{
						LinkLabel Liste_chx_etiq = new LinkLabel();
						Pnl_configure.Controls.Add(Liste_chx_etiq);
						Liste_chx_etiq.Size = new System.Drawing.Size(Titre.Width,Titre.Height);
						Liste_chx_etiq.Location = new System.Drawing.Point(10,((compteur*Liste_chx_etiq.Height)+Titre.Height+Titre.Top));
						compteur++;
						Liste_chx_etiq.Name = "param_"+Liste[element];
						Liste_chx_etiq.TabIndex = 1;
						Liste_chx_etiq.Tag = "linklabel";
						Liste_chx_etiq.Text = Liste[element];
						Liste_chx_etiq.TextAlign = System.Drawing.ContentAlignment.TopLeft;
						Liste_chx_etiq.Visible = true;
						Liste_chx_etiq.Click += new System.EventHandler(this.Retour_config);
						// The entry equal to the label's current text is drawn red and marked by
						// Pic_indicateur.
						if(Liste_chx_etiq.Text==Retour_chx.Text)
						{
							Liste_chx_etiq.ForeColor = Color.Red;
							Pic_indicateur.Top=Liste_chx_etiq.Top;
							Pic_indicateur.Left=2;
						}
						else 
						{
							Liste_chx_etiq.ForeColor = Color.RoyalBlue;
						}
						hauteur_labels=Liste_chx_etiq.Top+Titre.Height ;
					}
				}


			}
			else if(Valnum==1)
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible=true;
				Btn_ok.Visible=true;
				Btn_ok.Enabled=true;
				// The limits are kept raw for the OK check, but shown scaled by 10^Pos_virg: min
				// 0, max 1000, Pos_virg 1 gives "De 0.0 à 100.0" plus the unit.
				Valeur_mini = Val_min;
				Valeur_maxi = Val_max;
				Position_virgule = Pos_virg;
				Val_min = Val_min/(float)System.Math.Pow(10,Pos_virg);
				Val_max = Val_max/(float)System.Math.Pow(10,Pos_virg);
				Lbl_info_configure.Text = "De "+Val_min.ToString("F"+Pos_virg)+" à "+Val_max.ToString("F"+Pos_virg)+" "+Unite;
				Lbl_info_configure.Visible=true;
				Valeur_num.Text=Retour_chx.Text;
				hauteur_labels=Lbl_info_configure.Top +Lbl_info_configure.Height;
			}
			else if (Valnum==2)
			{
				Pic_indicateur.Visible = false;
				Valeur_num.Visible=true;
				Btn_ok.Visible=true;
				Btn_ok.Enabled=true;
				Lbl_info_configure.Visible=false;
				Position_virgule = 5;
				Valeur_num.Text=Retour_chx.Text;
				hauteur_labels=Lbl_info_configure.Top +Lbl_info_configure.Height;
			}

			hauteur_labels += (Titre.Height/2);
			
			// The panel goes just below the source label if it fits above the bottom area.
			// Otherwise it ends 10 px above the label's bottom edge if there is room. Failing
			// both, it sits under Pnl_retour and the form is resized to fit. The label's position
			// adds only its direct parent's Top.
			if(Retour_chx.Top+Retour_chx.Parent.Top+Retour_chx.Height+hauteur_labels < (this.Height-Pnl_retour.Height))
			{
				Pnl_configure.Top = Retour_chx.Top+Retour_chx.Parent.Top+Retour_chx.Height;
			}
			else if (Retour_chx.Top+Retour_chx.Parent.Top+Retour_chx.Height-hauteur_labels > (Pnl_retour.Height))
			{
				Pnl_configure.Top = Retour_chx.Top+Retour_chx.Parent.Top+Retour_chx.Height-hauteur_labels-10;
			}
			else
			{
				Pnl_configure.Top = Pnl_retour.Height;
				this.Height = hauteur_labels+Pnl_retour.Height+28;
				Mise_a_jour_scroll();
			}


			// The panel grows from zero size at the centre, 12 px wider per step, with Left moving
			// 6 px so it stays centred. Height grows by the same fraction each step. Example: a
			// 240 px target takes 20 steps of hauteur_labels/20. Exact final sizes are then set.
			Pnl_configure.Left = this.Width/2;
			Pnl_configure.Width = 0;
			Pnl_configure.Height = 0;

			Pnl_configure.Visible=true;
			Pnl_configure.BringToFront();
			do
				{
				Pnl_configure.Left-=6;
				Pnl_configure.Width+=12;
				Pnl_configure.Height +=(hauteur_labels / (((Titre.Width + Pic_retour_config.Width)/12)));
				}
			while (Pnl_configure.Width < (Titre.Width+Pic_retour_config.Width));
			Pnl_configure.Width = Titre.Width+Pic_retour_config.Width;
			Pnl_configure.Left=(this.Width-Pnl_configure.Width)/2;
			Pnl_configure.Height=hauteur_labels;

			// With the text selected, typing replaces the current value.
			Valeur_num.Focus();
			Valeur_num.SelectAll();
		}

		//-------------------------------
		private void Stop_Configurer()
		{
			// Colours are restored and controls re-enabled before the panel shrinks, 12 px per
			// step, and is hidden.
			foreach (System.Windows.Forms.Control Ctrl in this.Controls)
			{
				if(Ctrl.Visible)
				{
					Ctrl.BackColor=Color.Cornsilk;
				}
			}
			Pnl_communication.BackColor=Color.Gainsboro;
			foreach (System.Windows.Forms.Control Ctrl in this.Controls)
			{
				if(Ctrl.Visible) Ctrl.Enabled=true;
			}
			if(Chx_commentaire.Visible==true) Chx_commentaire.BackColor=Color.White;
			this.BackColor = Color.Cornsilk;
			Mise_a_jour_scroll();

			int largeur =Pnl_configure.Width;
			do
				{
					Pnl_configure.Left+=6;
					Pnl_configure.Width-=12;
					Pnl_configure.Height -=(largeur / (((Titre.Width + Pic_retour_config.Width)/12)));
				}
			while (Pnl_configure.Width > 12);
			Pnl_configure.Visible=false;
			if(!this.IsDisposed)
				{
					this.Cursor=Cursors.Default;
					this.Focus();
				}
			Retour_chx.Focus();
		}

		//-------------------------------
		public void Retour_config(object sender, EventArgs e)
		{
			// The clicked entry's text is the new value. BootP and DHCP are folded into the single
			// Chx_MIP_connexion value: BootP index × 8 + DHCP index × 16, using Fcts.Recup_index
			// over Flag_OffOn. A total of 0 becomes "7"; e.g. indexes 1 and 0 give "8".
			LinkLabel Retour_choix = (LinkLabel )sender;
			if(Retour_chx.Tag.ToString()==Chx_MIP_BootP.Tag.ToString())
				{
					Retour_choix.Text = System.Convert.ToString((Fcts.Recup_index(Retour_choix.Text, Flag_OffOn) * 8)+ (Fcts.Recup_index(Chx_MIP_DHCP.Text, Flag_OffOn) *16));
					if(Retour_choix.Text =="0")Retour_choix.Text ="7";
					Retour_chx = Chx_MIP_connexion;
				}

			if(Retour_chx.Tag.ToString()==Chx_MIP_DHCP.Tag.ToString())
				{
					Retour_choix.Text = System.Convert.ToString((Fcts.Recup_index(Retour_choix.Text, Flag_OffOn) * 16)+ (Fcts.Recup_index(Chx_MIP_BootP.Text, Flag_OffOn) *8));
					if(Retour_choix.Text =="0")Retour_choix.Text ="7";
					Retour_chx = Chx_MIP_connexion;
				}
			// This call must come before Retour_chx.Text is overwritten, because
			// Mise_a_jour_Online writes only when the old text differs from the new one.
			Mise_a_jour_Online(Retour_chx,Retour_choix.Text);
			Retour_chx.Text = Retour_choix.Text;

			if(Retour_chx.Tag!=Chx_peripherique.Tag && System.Convert.ToInt16(Retour_chx.Tag)>99 && System.Convert.ToInt16(Retour_chx.Tag)<2060)
			{
				// Tags 100 to 2059 also update the in-memory scenario byte at Tag-100 with the
				// choice's index in Operation_scenar.
				Scenarios[(System.Convert.ToInt16(Retour_chx.Tag)-100)]=(byte)(Fcts.Recup_index(Retour_chx.Text,Operation_scenar));
			}
			Stop_Configurer();
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		//----------------------------------
		private void Mise_a_jour_Online(System.Windows.Forms.LinkLabel original, string modifie)
		{
			System.Text.Encoding encodage = System.Text.Encoding.ASCII;
			byte[] Data_writing;
			// The offline branch at the end only updates the label; tags "10" and "11" also become
			// the Modbus address and speed used by later exchanges.
			if (Lbl_status.Text != "O f f l i n e")
			{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Lbl_status.Text = "U p d a t i n g";
			foreach(Control oneLabel in Pnl_configure.Controls)
			{
				if(oneLabel.Tag!=null)if (oneLabel.Tag.ToString()=="linklabel") oneLabel.Enabled=false;
			}

			// Nothing is sent when the value is unchanged or the label has no Tag; the address is
			// chosen by numeric Tag range.
			if(original.Text!=modifie && original.Tag!=null)
			{
			if(System.Convert.ToInt16(original.Tag)<100 || (System.Convert.ToInt16(original.Tag)>2359 && System.Convert.ToInt16(original.Tag)<3760))
				{
					// Tags below 100 and from 2360 to 3759 are encoded by Mise_a_jour_comm and
					// written at Tag×8, with the width from MAP_modbus_type[Tag]. The returned key
					// indexes the exchange's row in Globale.CommView.
					Data_writing = Mise_a_jour_comm(false, original, modifie, null, null, null);
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture",(System.Convert.ToInt16(original.Tag)*8),MAP_modbus_type[Convert.ToInt16(original.Tag)],Data_writing,3,true);
					if (Attente_reponse(Cle_comm_ecriture))
						{
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
						}
					else 
						{
						// When no reply arrives, the form is re-enabled and switched to offline,
						// and the method returns before the label text is changed.
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
						foreach (System.Windows.Forms.Control Ctrl in this.Controls)
						{
							Ctrl.Enabled=true;
						}
						Bar_update.Visible=false;
						Lbl_status.Text = "O f f l i n e";
						try{Lbl_status.Image = this.imageList3.Images[1];}catch{}
						return;

						}
				}
				// Tags 2060 to 2079 are one text made of the four tag fields, 5 bytes each; the changed
				// part is written at offset Tag-2060 and the full 20 bytes are sent as 10 words at 1030.
				if(System.Convert.ToInt16(original.Tag)>=2060 && System.Convert.ToInt16(original.Tag)<2080)
				{
					byte[] Data_writing2 = new byte[20];
					string Texte_tags = Chx_tag_1.Text.PadRight(5,'\0')+Chx_tag_2.Text.PadRight(5,'\0')+Chx_tag_3.Text.PadRight(5,'\0')+Chx_tag_4.Text.PadRight(5,'\0');
					encodage.GetBytes(Texte_tags, 0, Texte_tags.Length, Data_writing2, 0);	
					encodage.GetBytes(modifie, 0, modifie.Length, Data_writing2,(System.Convert.ToInt16(original.Tag)-2060));
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mot",1030,10,Data_writing2,3,true);
					if(Attente_reponse(Cle_comm_ecriture))Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
				}
				else if(original.Tag.ToString()=="2080")
				{
					// The text for tag 2080 goes into an 80-byte buffer, one ASCII byte per
					// character, and is sent as 80/2 = 40 words from address 1040.
					byte[] Data_writing2 = new byte[80];
					for(int i =0;i<modifie.Length;i++)
					{
						encodage.GetBytes(modifie, i, 1, Data_writing2,i);	
					}
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mot",1040,Convert.ToByte(Data_writing2.Length/2),Data_writing2,3,true);
					if(Attente_reponse(Cle_comm_ecriture))Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
				}
				else if(System.Convert.ToInt16(original.Tag)>=100 && System.Convert.ToInt16(original.Tag)<=2060)
				{
				Data_writing = new byte[2];
				if(MAP_modbus_type[System.Convert.ToInt16(original.Tag)]==2) Data_writing = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(modifie),true);
				else if(MAP_modbus_detail[System.Convert.ToInt16(original.Tag)]==null) Data_writing[0]=Convert.ToByte(Fcts.Decompose_en_float(modifie));
				else Data_writing[0]=(byte)(Fcts.Recup_index(modifie,Operation_scenar));

				Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture",(System.Convert.ToInt16(original.Tag)*8),MAP_modbus_type[Convert.ToInt16(original.Tag)],Data_writing,3,true);
				if(Attente_reponse(Cle_comm_ecriture))Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
				}
			original.Text=modifie;
			}

				// The status returns to Online only when Chx_online is checked; otherwise "U p d a
				// t i n g" remains.
				if(Chx_online.Checked)
				{
				Lbl_status.Text = "O n l i n e";
				try{Lbl_status.Image = this.imageList3.Images[0];}catch{}
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;


			}
			else 
			{
				original.Text=modifie;
				if(original.Tag.ToString()=="10")
				{
					Adresse_modbus_valide=modifie;
				}
				else if(original.Tag.ToString()=="11")
				{
					Vitesse_modbus_valide=modifie;
				}
			}
		}

		//----------------------------------
		public void Mise_a_jour_Communication()
		{
			bool trouv=false;
			// The bus position and the address 255 are reset before the device list is refreshed.
			Position_Bus = "false";
			Adresse_modbus_valide = "255";
			Globale.ListUSBDevices("",false);

			if(Globale.Interfaces_USB[0]==null)
			{
				Chx_peripherique.Text = "Non disponible";
				Btn_lecture.Enabled=false;
				Btn_ecriture.Enabled=false;
				return;
			}
			for (int i =0;i<Globale.Interfaces_USB.Length;i++)
			{
				if(Chx_peripherique.Text ==Globale.Interfaces_USB[i])

				{
					trouv = true;
					break;
				}
			}
			// A device that is still listed stays selected; otherwise the first device found is
			// chosen.
			if(!trouv)Chx_peripherique.Text=Globale.Interfaces_USB[0];
			Btn_lecture.Enabled=true;
			Btn_ecriture.Enabled=true;
		}

		//---------------------------------
		public void Mise_a_jour_Pages_mesures()
		{
			// Every step is inside one try, so any failure leaves the display as it was.
			try
			{
			if (Lbl_status.Text == "O f f l i n e")
			{
				Lbl_start_infos.Text = "\n\r\n\r"+" - Appareil Offline - "+"\n\r\n" + "\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";
				return;
			}
			// Bit 0x04 of Statuts[58] means bus parameters are being updated; a waiting message is
			// shown and nothing else is redrawn.
			if((Statuts[58] & 0x04)==0x04)
			{
				Lbl_start_infos.BringToFront();
				Lbl_start_infos.Text = "\n\r\n\r"+" - Mise à jour des paramètres du bus - "+"\n\r\n" + "\n\r merci de patienter \n\r\n";
				Lbl_start_infos.Visible = true;
				return;
			}
			else Lbl_start_infos.Visible = false;
			if (Fcts.Decompose_en_float(Chx_nombre_scenar.Text) >0)
				{
					Btn_page_mesure_prec.Visible=true;
					Btn_page_mesure_suiv.Visible=true;
					Chx_Page_mesure.Visible=true;
				}
			else
				{
					Btn_page_mesure_prec.Visible=false;
					Btn_page_mesure_suiv.Visible=false;
					Chx_Page_mesure.Visible=false;
				}
			// Statuts[34] to Statuts[57] drive the 24 labels numbered 101 to 124. Codes 0–3 and
			// 9–12 set text and colour; any other code keeps the previous text and background.
			for (byte A=0;A<24;A++)
				{
					Lbl_statuts_prod[A].ForeColor=Color.White;

					switch (Statuts[A+34])
					{
						case 0:
							Lbl_statuts_prod[A].Text=".";
							Lbl_statuts_prod[A].BackColor=Color.RoyalBlue;
							break;
						case 1:
							Lbl_statuts_prod[A].Text=(101+A).ToString();
							Lbl_statuts_prod[A].BackColor=Color.Transparent;
							break;
						case 2:
							Lbl_statuts_prod[A].Text=(101+A).ToString();
							Lbl_statuts_prod[A].BackColor=Color.SeaGreen;
							break;
						case 3:
							Lbl_statuts_prod[A].Text=(101+A).ToString();
							Lbl_statuts_prod[A].BackColor=Color.Red;
							break;
						case 9:
						case 10:
						case 11:
						case 12:
							Lbl_statuts_prod[A].Text=(101+A).ToString();
							Lbl_statuts_prod[A].BackColor=Color.Yellow;
							Lbl_statuts_prod[A].ForeColor=Color.Black;
							break;
					}
	
				}
			// Page 0 is the status grid; pages 1 to the scenario count show one step each, and a
			// page past the count wraps to 0.
			if (Page_mesure > Fcts.Decompose_en_float(Chx_nombre_scenar.Text))
				{
					Page_mesure =0;
				}
			Chx_Page_mesure.Text = Convert.ToString(Page_mesure+1)+" / "+Convert.ToString(Fcts.Decompose_en_float(Chx_nombre_scenar.Text)+1);
			if(Page_mesure==0)
			{
				Pnl_statuts.Visible=true;
				Pnl_resultat_scenar.Visible=false;
			}
			else
			{
				Pnl_statuts.Visible=false;
				Pnl_resultat_scenar.Visible=true;
				// Each step uses four Scenarios bytes: target number, operation, then address high
				// and low. Example: page 2 uses bytes 4–7; high 1 and low 44 give @300, @302,
				// @304, @306.
				Chx_resultat_scenar.Text = Operation_scenar[Scenarios[((Page_mesure-1)*4+1)]]+" sur le "+Scenarios[((Page_mesure-1)*4+0)];
				Lbl_resultat_scenar.Text = "Resultat de l'étape "+Page_mesure;
				Lbl_resultat_adr_1.Text = "@ "+Convert.ToString((Scenarios[((Page_mesure-1)*4+2)]*256)+Scenarios[((Page_mesure-1)*4+3)]);
				Lbl_resultat_adr_2.Text = "@ "+Convert.ToString((Scenarios[((Page_mesure-1)*4+2)]*256)+Scenarios[((Page_mesure-1)*4+3)]+2);
				Lbl_resultat_adr_3.Text = "@ "+Convert.ToString((Scenarios[((Page_mesure-1)*4+2)]*256)+Scenarios[((Page_mesure-1)*4+3)]+4);
				Lbl_resultat_adr_4.Text = "@ "+Convert.ToString((Scenarios[((Page_mesure-1)*4+2)]*256)+Scenarios[((Page_mesure-1)*4+3)]+6);
				// The operation code sets how many result fields are shown: 0–1 none, 2–5 one, 6–7
				// two, 8–9 four.
				switch(Scenarios[((Page_mesure-1)*4+1)])
				{
					case 0:
					case 1:
						Lbl_resultat_adr_1.Visible=false;Chx_resultat_adr_1.Visible=false;
						Lbl_resultat_adr_2.Visible=false;Chx_resultat_adr_2.Visible=false;
						Lbl_resultat_adr_3.Visible=false;Chx_resultat_adr_3.Visible=false;
						Lbl_resultat_adr_4.Visible=false;Chx_resultat_adr_4.Visible=false;
						break;
					case 2:
					case 3:
					case 4:
					case 5:
						Lbl_resultat_adr_1.Visible=true;Chx_resultat_adr_1.Visible=true;
						Lbl_resultat_adr_2.Visible=false;Chx_resultat_adr_2.Visible=false;
						Lbl_resultat_adr_3.Visible=false;Chx_resultat_adr_3.Visible=false;
						Lbl_resultat_adr_4.Visible=false;Chx_resultat_adr_4.Visible=false;
						break;
					case 6:
					case 7:
						Lbl_resultat_adr_1.Visible=true;Chx_resultat_adr_1.Visible=true;
						Lbl_resultat_adr_2.Visible=true;Chx_resultat_adr_2.Visible=true;
						Lbl_resultat_adr_3.Visible=false;Chx_resultat_adr_3.Visible=false;
						Lbl_resultat_adr_4.Visible=false;Chx_resultat_adr_4.Visible=false;
						break;
					case 8:
					case 9:
						Lbl_resultat_adr_1.Visible=true;Chx_resultat_adr_1.Visible=true;
						Lbl_resultat_adr_2.Visible=true;Chx_resultat_adr_2.Visible=true;
						Lbl_resultat_adr_3.Visible=true;Chx_resultat_adr_3.Visible=true;
						Lbl_resultat_adr_4.Visible=true;Chx_resultat_adr_4.Visible=true;
						break;
					default:
						Lbl_resultat_adr_1.Visible=false;Chx_resultat_adr_1.Visible=false;
						Lbl_resultat_adr_2.Visible=false;Chx_resultat_adr_2.Visible=false;
						Lbl_resultat_adr_3.Visible=false;Chx_resultat_adr_3.Visible=false;
						Lbl_resultat_adr_4.Visible=false;Chx_resultat_adr_4.Visible=false;
						break;
				}
				// An odd operation code with bit 0x10 of Statuts[58] set shows "!" instead of the
				// values in Resultats.
				if((Scenarios[((Page_mesure-1)*4+1)] & 0x01)==0x01 && (Statuts[58] & 0x10) == 0x10)
				{
				Chx_resultat_adr_1.Text = "!"; 
				Chx_resultat_adr_2.Text = "!";
				Chx_resultat_adr_3.Text = "!";
				Chx_resultat_adr_4.Text = "!";
				}
				else
				{
				Chx_resultat_adr_1.Text = Resultats[0];
				Chx_resultat_adr_2.Text = Resultats[1];
				Chx_resultat_adr_3.Text = Resultats[2];
				Chx_resultat_adr_4.Text = Resultats[3];
				}
			}

			// Later tests overwrite earlier ones, so the shown state follows this order of
			// priority: 0x20, 0x10, 0x02, bit 0x01 clear, and finally the 0x08 test.
			if ((Statuts[58] & 0x08) ==0)
			{
				Chx_statut_xline.Text="OK";
				Chx_statut_xline.BackColor=Color.SeaGreen;
			}
			else
			{
				Chx_statut_xline.Text="NO\n\rFIELD";
				Chx_statut_xline.BackColor=Color.Red;
			}
			if ((Statuts[58] & 0x04) ==0x04)
			{
				Chx_statut_xline.Text="CONFIG\n\rFIELD";
				Chx_statut_xline.BackColor=Color.Beige;
			}
			if ((Statuts[58] & 0x01) ==0)
			{
				Chx_statut_xline.Text="START";
				Chx_statut_xline.BackColor=Color.RoyalBlue;
			}
			if ((Statuts[58] & 0x02) ==0x02)
			{
				Chx_statut_xline.Text="NEW";
				Chx_statut_xline.BackColor=Color.YellowGreen;
			}
			if ((Statuts[58] & 0x10) ==0x10)
			{
				Chx_statut_xline.Text="<= LOAD";
				Chx_statut_xline.BackColor=Color.OrangeRed;
			}
			if ((Statuts[58] & 0x20) ==0x20)
			{
				Chx_statut_xline.Text="LOAD =>";
				Chx_statut_xline.BackColor=Color.OrangeRed;
			}
			}
			catch {}
		}
	}
}
