/*
 * Edits a device's configuration in a Windows Forms window, exchanges it with the device over a
 * Modbus-style link, and saves it to a text file. Mise_a_jour_affichage is the central refresh,
 * and almost every handler ends by calling it. A read or a write first runs Validation_produit,
 * then Lecture_Totale or Ecriture_Totale, which walk the block rows of Constantes.Map_WK and call
 * Synchronisation_donnees for each block. Each request is queued with
 * Globale.Ajouter_communication, and Attente_reponse polls that row of Globale.CommView until its
 * status settles. The status label's text doubles as the connection state ("O f f l i n e", "O n l
 * i n e", "U p d a t i n g") that most methods test.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace SETLINE
{
	/// <summary>
	/// Description résumée de WKS.
	/// </summary>
	public partial class WKS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds everything derived from the fields: print buffers, window title, output panel
		/// visibility, stacked panel positions and the per-section refreshers. It can run many
		/// times in a row, so each step resets or recomputes its state rather than accumulating it.
		/// </summary>
		public void Mise_a_jour_affichage()
		{
			string nom_actuel = "";
			// effacement de la ligne sur laquelle passe la souris lors d'un imprimé
			for (int index1=0; index1<100; index1++)
			{
				for (int index2=0; index2<4; index2++)
				{
					// Both text slots of all 100 rows and 4 columns are emptied, so the
					// Compil_print calls further down start from a blank page on every refresh.
					Page_print[index1,index2,0]="";
					Page_print[index1,index2,1]="";
				}
			}
			// The four counters restart at zero together with the page buffer cleared above.
			Ligne_print[0]=0;
			Ligne_print[1]=0;
			Ligne_print[2]=0;
			Ligne_print[3]=0;

			// mettre à jour Identification produit
			if( (Chx_nom.Text != "?") && (Chx_nom.Text != "") && (Chx_nom.Text != "   ") )
			{
				// "?", an empty string and three spaces all count as an unknown name, so only a
				// real name becomes the title candidate.
				nom_actuel = Chx_nom.Text;
			}
			else 
			{
				// An unknown name is normalised to three spaces, which the test above also
				// rejects, so the next refresh still falls through to the file name or the
				// designation.
				Chx_nom.Text = "   ";			// si le nom n'est pas connu, alors espaces vides ajoutés pour controler si besoin de scrool horizontal
			}
			if( (nom_actuel == "")&&(Lbl_nom_fichier_clair.Text != "") )
			{
				// Title fallback order is name, then saved file name, then designation. For
				// example, name "?" with a file label "b.jmc" gives the title "b.jmc".
				nom_actuel = Lbl_nom_fichier_clair.Text;
			}
			if(nom_actuel == "")
			{
				nom_actuel = Chx_designation.Text;
			}

			// mise à jour du titre de la fenêtre
			if(nom_actuel != this.Text)
			{
				// Assigned only on change, so repeated refreshes leave an unchanged title alone.
				this.Text = nom_actuel;
			}

			// mise à jour pour WK6000TU et WK6000P3
			try
			{
				if(Chx_designation.Text == "WK6000TU" || Chx_designation.Text == "WK6000P3")
				{
					// The index of the chosen text in Nbre_SA_SI is taken as the SA count, and the
					// SI count is what remains of 3. Example: index 2 gives Nbre_SA 2 and Nbre_SI
					// 1, so the branch below shows SA2 and SI1.
					Nbre_SA = (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI);
					Nbre_SI = (byte)(3-Nbre_SA);

					// Index 3 means three SA and no SI. Index 0 matches no branch and leaves the
					// panels as they are. Panels change only while the identification panel is
					// shown.
					if(Chx_nbre_SA_SI.Text == Nbre_SA_SI[3])
					{
						// affichage entrée SA2 et SA3
						if(Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible=true;
							Pnl_SA3.Visible=true;
							Pnl_SI1.Visible=false;
							Pnl_SI2.Visible=false;
						}
					}
					else if(Chx_nbre_SA_SI.Text == Nbre_SA_SI[2])
					{
						// affichage entrée SA2 et sortie SI1
						if(Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible=true;
							Pnl_SA3.Visible=false;
							Pnl_SI1.Visible=true;
							Pnl_SI2.Visible=false;
						}
					}
					else if(Chx_nbre_SA_SI.Text == Nbre_SA_SI[1])
					{
						// affichage sortie SI1 et SI2
						if(Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible=false;
							Pnl_SA3.Visible=false;
							Pnl_SI1.Visible=true;
							Pnl_SI2.Visible=true;
						}
					}
				}
			}
			catch
			{
				// Any exception in the block above zeroes all three counts, which also makes the
				// printout skip its output header lines further down.
				Nbre_SA = 0;
				Nbre_SI = 0;
				Nbre_REL = 0;
			}

			// The Applications button follows the status text: disabled only while it reads
			// offline.
			if(Lbl_status.Text == "O f f l i n e")
			{
				Btn_applications.Enabled = false;
			}
			else
			{
				Btn_applications.Enabled = true;
			}

			if(Pnl_communication.Visible == true)
			{
				Mise_a_jour_Communication();
			}

			// A pending print request (Requete_print) refreshes the info section even when its
			// panel is hidden.
			if(Pnl_infos.Visible == true || Lbl_status.Text != "O f f l i n e" || Requete_print == true)
			{
				Mise_a_jour_infos();
			}
				
			if( (Pnl_reseau_elec.Visible == true) || (Lbl_status.Text != "O f f l i n e") || (Requete_print == true) )
			{
				// Panels are stacked top to bottom with 10-pixel gaps, each placed from the one
				// before, so this order must be kept. Example: network panel at top 100 and height
				// 200 puts the identification panel at 310.
				Pnl_identif_sorties.Top = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height + 10;
				Pnl_SA1.Top = Pnl_identif_sorties.Top + Pnl_identif_sorties.Height + 10;
				Pnl_SA2.Top = Pnl_SA1.Top + Pnl_SA1.Height + 10;
				Pnl_SA3.Top = Pnl_SA2.Top + Pnl_SA2.Height + 10;

				try
				{
					Mise_a_jour_entree();

					// The output header lines are written only when at least one SA, SI or relay
					// is counted.
					if( (Nbre_SA > 0)||(Nbre_REL > 0)||(Nbre_SI > 0) )
					{
						Compil_print("", false, "false", 0, 0); 
						Compil_print("", false, "ligne", 0, 0);
						Compil_print(Lbl_identif_sorties.Text, false, "true", 0,  0);
						Compil_print("", false, "false", 0, 0);
						if(Nbre_SA > 0)
						{
							// Designations ending in "-MO" omit the SA/SI count line.
							// Validation_produit builds that suffix for one device variant.
							if(Chx_designation.Text.Substring((Chx_designation.Text.Length-3),3) != "-MO")
							{
								Compil_print(Lbl_nbre_SA_SI.Text + " : " + Chx_nbre_SA_SI.Text, false, "false", 0, 0); 
							}
							Compil_print(Lbl_filtre_SA.Text + " : " + Chx_filtre_SA.Text, false, "false", 0, 0);
						}
						if(Nbre_REL > 0)
						{
							Compil_print(Lbl_relais_alarme.Text + " : " + Chx_relais_alarme.Text, false, "false", 0, 0); 
							Compil_print(Lbl_memo_alarme.Text + " : " + Chx_memo_alarme.Text, false, "false", 0, 0); 
							Compil_print(Lbl_LED_alarme.Text + " : " + Chx_LED_alarme.Text, false, "false", 0, 0); 
						}
					}
					// SA, SI and relay sections refresh after the header so their lines follow it
					// in the printout.
					Mise_a_jour_SA();
					Mise_a_jour_SI();
					Mise_a_jour_RL();
				}
				catch
				{
				}
			}
			// Measurement pages are refreshed only while the start panel is showing.
			if(Pnl_start.Visible == true)
			{
				Mise_a_jour_Pages_mesures();
			}
		}

		/// <summary>
		/// Applies the value typed in the configure panel to the link label Retour_chx. Numeric
		/// entries are accepted only when the typed number equals the value Tests_valeur returns
		/// after its range and decimal checks. A mismatch re-enables the button and applies
		/// nothing, so the user can edit and retry.
		/// </summary>
		private void Btn_ok_Click(object sender, System.EventArgs e)
		{
			string retour_conv;

			// The button stays disabled unless the value is rejected. The configure panel is
			// closed at the end of the accepted path.
			Btn_ok.Enabled = false;

			// conversion des nombres en décimal
			retour_conv = Fcts.Tests_valeur(false,Retour_chx.Text,Valeur_num.Text, Position_virgule,Valeur_mini, Valeur_maxi);

			// Position_virgule values of 5 and above take the text path below, with no numeric
			// test.
			if (Position_virgule < 5)
			{
				// Both strings are parsed to floats, so "10" and "10.0" compare equal. Any value
				// clamped or rounded by Tests_valeur differs and is refused.
				if( Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(retour_conv))
				{
					if (Lbl_status.Text != "O f f l i n e")
					{
						// Online, the value goes to the device through Mise_a_jour_Online.
						// Offline, Mise_a_jour_comm is called with false and the label text is set
						// here.
						Mise_a_jour_Online(Retour_chx,retour_conv);
					}
					else
					{
						Mise_a_jour_comm(false, Retour_chx, retour_conv, "","","");
						Retour_chx.Text = retour_conv;
					}
					if(Convert.ToInt16(Retour_chx.Tag) > 2201)
					{
						// Tags above 2201 are mapping entries at index (tag - 2202) / 2. Example:
						// tag 2206 updates Mapping[2].
						Mapping[(Convert.ToInt16(Retour_chx.Tag)-2202)/2 ] = Retour_chx.Text;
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
				// The saved file stores each label as tag=text, so '=' is replaced by a space in
				// this text entry.
				if (Retour_chx.Tag.ToString() == "2002")	// adresse du message
				{
					if(Valeur_num.Text.IndexOf("=") >-1)
					{
						MessageBox.Show("Le caractère '=' n'est pas autorisé ici", "", MessageBoxButtons.OK,MessageBoxIcon.Warning);
						Valeur_num.Text = Valeur_num.Text.Replace("=", " ");
					}
					if(Valeur_num.Text.Length > 20)	// contrôle de la taille du message
					{
						// The cut to 20 characters matches the 20-byte name area that
						// Regroupement_data fills.
						Valeur_num.Text = Valeur_num.Text.Substring(0,20);
					}
				}

				// Text entries are passed to Mise_a_jour_Online without the status test used on
				// the numeric path.
				Mise_a_jour_Online(Retour_chx,Valeur_num.Text);
				Retour_chx.Text = Valeur_num.Text;				
			}
			// Refresh first, then close the configure panel.
			Mise_a_jour_affichage();
			Stop_Configurer();
		}

		private void Chx_vitesse_modbus_Click(object sender, System.EventArgs e)
		{
			// Vitesse du MODBUS
			Configurer( Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0.0f,  0.0f, 0, "");
		}

		private void Chx_adresse_modbus_Click(object sender, System.EventArgs e)
		{
			// Adresse du port modbus
			Configurer( Chx_adresse_modbus, Lbl_esc_modbus.Text, 1, null, 1.0f,  254.0f, 0, "");
		}

		private void Pic_SA1_Click(object sender, System.EventArgs e)
		{
			// A panel counts as collapsed when its height equals its title label. Expanding grows
			// it down to the bottom of its last label. Image 0 marks expanded and image 1
			// collapsed, a pattern repeated by the other Pic_ toggles.
			if (Pnl_SA1.Height == Lbl_SA1.Height)
			{
				Pnl_SA1.Height = Lbl_segment_sortie_SA1.Top + Lbl_segment_sortie_SA1.Height;
				Pic_SA1.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_SA1.Height = Lbl_SA1.Height;
				Pic_SA1.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			// The total content height changed, so the scroll range and window height are
			// recomputed after the refresh.
			Mise_a_jour_scroll();
		}

		private void Pic_SN_Click(object sender, System.EventArgs e)
		{
			if (Pnl_SN.Height == Lbl_SN.Height)
			{
				// Expanded, the serial-number panel ends at the bottom of the Modbus speed label.
				Pnl_SN.Height = Lbl_vitesse_modbus.Top + Lbl_vitesse_modbus.Height;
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

		/// <summary>
		/// Saves in the "1.2" file format, where every link label is written as its raw text.
		/// </summary>
		private void Enregistrer_configuration()
		{
			bool trouve = false;
			Control control = null;
			int i;
			
			for(i=0; i<12; i++)
			{
				// These labels get a null Tag, so the save loop below does not write them.
				Chx_adresse_modbus_mapping[i].Tag = null;
			} 

			do
			{
				trouve = false;
				// Disposing a control removes it from Pnl_configure.Controls, which would break
				// the foreach. So each pass finds one control tagged "linklabel", leaves the loop,
				// disposes it, and rescans until none is left.
				foreach(Control _ctrl in Pnl_configure.Controls)
				{
					if(_ctrl.Tag != null)
					{
						if(_ctrl.Tag.ToString()== "linklabel")
						{
							control = _ctrl;
							trouve = true;
							break;
						}
					}
				}
				if(trouve == true)
				{
					control.Visible = false;
					control.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}while(trouve == true); 

			// Header lines come first: format version, language, product reference, the two sizes,
			// serial number, designation, firmware and comment. The comment line ends with the
			// fixed marker "{@#". Keyed tag=value lines follow.
			SaveFileDialog.Filter = "(*.jmc)|*.jmc";
			if(SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Fichier_en_cours = SaveFileDialog.FileName;

				try
				{
					StreamWriter fichier_config = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);
					fichier_config.WriteLine("1.2");									// Version CPU du fichier
					fichier_config.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));	// Version Langue du fichier
					fichier_config.WriteLine("65");										// Référence produit du fichier
					fichier_config.WriteLine("Taille_config=" + Taille_config.ToString());       // taille du fichier config
					fichier_config.WriteLine("Taille_param=" + Taille_param.ToString());       // taille du fichier paramètres
					fichier_config.WriteLine("412=" + Chx_num_serie.Text);				// numéro de série
					fichier_config.WriteLine("419=" + Chx_designation.Text);			// designation du produit
					fichier_config.WriteLine("408=" + Chx_firmware.Text);				// firmware
					fichier_config.WriteLine("commentaire=" + Chx_commentaire.Text+"{@#" );	

					// Only controls one level down, directly inside each form-level control, are
					// scanned. Labels nested deeper are not saved.
					foreach(Control ctrl in this.Controls)
					{
						// recherche des controles sur les panel (obligé car sur les labels sélectionnés, il ya des mettoyage de controles si on scroll
						foreach(Control ctrl1 in ctrl.Controls)
						{
							try
							{
								if(ctrl1.Tag.ToString() != "" && ctrl1.Tag != null)
								{
									// Link labels are recognised by the type name at the start of
									// ToString().
									if(ctrl1.ToString().Substring(0,30) == "System.Windows.Forms.LinkLabel")
									{
										fichier_config.WriteLine(ctrl1.Tag.ToString() + "=" + ctrl1.Text);
									}
								}
							}
							catch
							{
							}
						}
					}

					// mapping en version de fichier supérieure à 1.0
					for(i=0; i<198; i++)
					{
						try
						{
							// The 198 mapping entries are saved under keys 2202 to 2399. An entry
							// that throws in ToString is skipped by the catch, so its key is
							// missing from the file.
							fichier_config.WriteLine(Convert.ToString(2202+i) + "=" + Mapping[i].ToString());	// adresses mapping
						}
						catch
						{
						}
					}
					// Flush and Close must run before the file name label is updated. Any
					// exception in the block shows the message below instead.
					fichier_config.Flush();
					fichier_config.Close();
					fichier_config.Dispose();
					
					// Keeps only the part after the last backslash, for example "C:\\a\\b.jmc"
					// gives "b.jmc".
					Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\")+1, Fichier_en_cours.Length-Fichier_en_cours.LastIndexOf("\\")-1);
				}
				catch
				{
					MessageBox.Show("impossible d'enregistrer ici...");
				}
			}
			// The refresh runs even when the dialog is cancelled.
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Saves in the "2.0" file format. Each label's value comes from Mise_a_jour_comm rather
		/// than its raw text, and the dialog is prefilled with the current file name.
		/// </summary>
		private void Enregistrer_configuration_2()
		{
			bool trouve = false;
			Control control = null;
			byte[] retour_forcage = new byte[1];
			int i;

			// Same preparation as the 1.2 save: the mapping labels are left out, and the dynamic
			// "linklabel" controls in Pnl_configure are disposed one per scan.
			for(i=0; i<12; i++)
			{
				Chx_adresse_modbus_mapping[i].Tag = null;
			} 
			do
			{
				trouve = false;
				foreach(Control _ctrl in Pnl_configure.Controls)
				{
					if(_ctrl.Tag != null)
					{
						if(_ctrl.Tag.ToString()== "linklabel")
						{
							control = _ctrl;
							trouve = true;
							break;
						}
					}
				}
				if(trouve == true)
				{
					control.Visible = false;
					control.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}while(trouve == true); 
			
			SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
			SaveFileDialog.Filter = "(*.jmc)|*.jmc";
			if(SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Fichier_en_cours = SaveFileDialog.FileName;

				try
				{
					StreamWriter fichier_config = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);
					fichier_config.WriteLine("2.0");									// Version CPU du fichier
					fichier_config.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));	// Version Langue du fichier
					fichier_config.WriteLine("65");										// Référence produit du fichier
					fichier_config.WriteLine("Taille_config=" + Taille_config.ToString());       // taille du fichier config
					fichier_config.WriteLine("Taille_param=" + Taille_param.ToString());       // taille du fichier paramètres
					fichier_config.WriteLine("412=" + Chx_num_serie.Text);				// numéro de série
					fichier_config.WriteLine("419=" + Chx_designation.Text);			// designation du produit
					fichier_config.WriteLine("408=" + Chx_firmware.Text);				// firmware
					fichier_config.WriteLine("commentaire=" + Chx_commentaire.Text+"{@#" );	

					foreach(Control ctrl in this.Controls)
					{
						// recherche des controles sur les panel (obligé car sur les labels sélectionnés, il ya des mettoyage de controles si on scroll
						foreach(Control ctrl1 in ctrl.Controls)
						{
							try
							{
								if(ctrl1.Tag != null && ctrl1.Tag.ToString() != "" && ctrl1.ToString().Substring(0,30) == "System.Windows.Forms.LinkLabel")
								{
									// A byte array is written as its bytes joined by ';' with a
									// trailing ';'. For example, {1, 44} gives "tag=1;44;". A null
									// result falls back to list indexes or raw text below.
									retour_forcage = Mise_a_jour_comm(false, (LinkLabel)ctrl1, ctrl1.Text, "", "", "");
									if(retour_forcage == null)
									{
										int j, k;
										for(j=0; j<MAP_config_suppl.Length; j++)
										{
											for(k=0; k<MAP_config_suppl[j].Length; k++)
											{
												// Text found in the lists of MAP_config_suppl is
												// saved as list;position. For example, a match in
												// list 2 at position 5 writes "tag=2;5".
												if(ctrl1.Text == MAP_config_suppl[j][k])
												{
													fichier_config.WriteLine(ctrl1.Tag.ToString() + "=" + j + ";" + k );
													// Setting j past the end stops the outer loop, whose
													// increment leaves j at Length + 2. So j equals
													// Length below only when no list matched, and only
													// then is the raw text written. Empty lists also end
													// with j == Length.
													j = MAP_config_suppl.Length+1;
												}
											}
										}
										if(j == MAP_config_suppl.Length)
										{
											fichier_config.WriteLine(ctrl1.Tag.ToString() + "=" + ctrl1.Text);
										}
									}
									else
									{
										string texte = "";
										for(int l=0; l<retour_forcage.Length; l++)
										{
											texte += retour_forcage[l] + ";";
										}
										fichier_config.WriteLine(ctrl1.Tag.ToString() + "=" + texte );
									}
								}
							}
							catch
							{
							}
						}
					}
					// mapping en version de fichier supérieure à 1.0
					for(i=0; i<198; i++)
					{
						try
						{
							fichier_config.WriteLine(Convert.ToString(2202+i) + "=" + Mapping[i].ToString());	// adresses mapping
						}
						catch
						{
						}
					}
					fichier_config.Flush();
					fichier_config.Close();
					fichier_config.Dispose();

					// Keeps the part after the last backslash as the displayed file name, as in
					// the 1.2 save.
					Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\")+1, Fichier_en_cours.Length-Fichier_en_cours.LastIndexOf("\\")-1);
				}
				catch
				{
					MessageBox.Show("impossible d'enregistrer ici...");
				}
			}
			Mise_a_jour_affichage();
		}
		
		private void Chx_nom_Click(object sender, System.EventArgs e)
		{
			// Nom du tag
			Configurer( Chx_nom, Lbl_nom.Text, 2, null, 0.0f, 0.0f, 0, "");
		}

		private void Pic_infos_Click(object sender, System.EventArgs e)
		{
			if (Pnl_infos.Height == Lbl_infos.Height)
			{
				Pnl_infos.Height = Chx_commentaire.Top + Chx_commentaire.Height + 10;
				Pic_infos.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_infos.Height = Lbl_infos.Height;
				Pic_infos.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_RL1_Click(object sender, System.EventArgs e)
		{
			if(Pnl_RL1.Height == Lbl_RL1.Height)
			{
				Pnl_RL1.Height = Lbl_tempos_RL1.Top + Lbl_tempos_RL1.Height;
				Pic_RL1.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_RL1.Height = Lbl_RL1.Height;
				Pic_RL1.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		private void Pic_retour_config_Click(object sender, System.EventArgs e)
		{
			// Closes the configure panel without applying the typed value.
			Stop_Configurer();
		}

		private void Chx_adresse_modbus_mapping_Click(object sender, System.EventArgs e)
		{
			// adresse du mapping
			Configurer((LinkLabel) sender, "Adresse d'origine", 1, null, 0.0f,  377.0f, 0, "");
		}

		private void Pic_prec_page_mapp_Click(object sender, System.EventArgs e)
		{
			// Mapping pages run from 0 to 16 and wrap: going back from page 0 shows page 16.
			if (Page_mapping > 0)
			{
				Page_mapping -= 1;
			}
			else
			{
				Page_mapping = 16;
			}
			Mise_a_jour_affichage();
		}

		private void Pic_suiv_page_mapp_Click(object sender, System.EventArgs e)
		{
			// Going forward from page 16 wraps to page 0.
			if (Page_mapping < 16)
			{
				Page_mapping += 1;
			}
			else
			{
				Page_mapping = 0;
			}
			Mise_a_jour_affichage();
		}

		private void Pic_mapping_Click(object sender, System.EventArgs e)
		{
			if(Pnl_mapping.Height == Lbl_mapping.Height)
			{
				// Expanded, the mapping panel ends at the bottom of the sixth Modbus address
				// label.
				Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;
				Pic_mapping.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_mapping.Height = Lbl_mapping.Height;
				Pic_mapping.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// Sizes the scrollbar or the window to the visible section. Content height runs from the
		/// section panel's top to the bottom of its lowest visible sub-panel, and the checks go
		/// from the last sub-panel to the first. Nothing is done while updating.
		/// </summary>
		private void Mise_a_jour_scroll()
		{
			int taille_config = 0;
			if(Lbl_status.Text != "U p d a t i n g")
			{
				// The space available for content is the window height minus the start panel's
				// bottom minus 32. The scrollbar fills that space.
				ScrollBar.Height = this.Height - Pnl_start.Bottom-32;
				Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
				if(Pnl_reseau_elec.Visible == true)
				{
					if(Pnl_RL2.Visible == true)
					{
						taille_config = Pnl_RL2.Top + Pnl_RL2.Height;
					}
					else if(Pnl_RL1.Visible == true)
					{
						taille_config = Pnl_RL1.Top + Pnl_RL1.Height;
					}
					else if(Pnl_SI2.Visible == true)
					{
						taille_config = Pnl_SI2.Top + Pnl_SI2.Height;
					}
					else if(Pnl_SI1.Visible == true)
					{
						taille_config = Pnl_SI1.Top + Pnl_SI1.Height;
					}
					else if(Pnl_SA3.Visible == true)
					{
						taille_config = Pnl_SA3.Top + Pnl_SA3.Height;
					}
					else if(Pnl_SA2.Visible == true)
					{
						taille_config = Pnl_SA2.Top + Pnl_SA2.Height;
					}
					else if(Pnl_SA1.Visible == true)
					{
						taille_config = Pnl_SA1.Top + Pnl_SA1.Height;
					}
					else
					{
						taille_config = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height;
					}
					// Taller content enables scrolling, with Maximum = content height - scrollbar
					// height + 32. Otherwise the window shrinks to fit. Example: content 400,
					// window 600, start bottom 100 gives 468 available, so the window becomes 400
					// + 100 + 32 = 532.
					if ((taille_config - Pnl_reseau_elec.Top) > (this.Height - Pnl_start.Bottom-32))
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (taille_config - Pnl_reseau_elec.Top) - ScrollBar.Height + 32;
					}
					else
					{
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = taille_config - Pnl_reseau_elec.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						// With scrolling off, the section is pinned 5 pixels below the start
						// panel, the same place ScrollBar_Scroll uses for Value 0.
						Pnl_reseau_elec.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}
				else if(Pnl_infos.Visible == true)
				{
					if(Pnl_mapping.Visible == true)
					{
						taille_config = Pnl_mapping.Top + Pnl_mapping.Height;
					}
					else
					{
						taille_config = Pnl_SN.Top + Pnl_SN.Height;
					}
					if ((taille_config - Pnl_infos.Top) > (this.Height - Pnl_start.Bottom-32))
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (taille_config - Pnl_infos.Top) - ScrollBar.Height + 32;
					}
					else
					{
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = taille_config - Pnl_infos.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						Pnl_infos.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}
				else if(Pnl_applications.Visible == true)
				{
					// The applications panel has no sub-panels, so its own height is the content
					// height.
					taille_config = Pnl_applications.Top + Pnl_applications.Height;
					if ((taille_config - Pnl_applications.Top) > (this.Height - Pnl_start.Bottom-32))
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (taille_config - Pnl_applications.Top) - ScrollBar.Height + 32;
					}
					else
					{
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = taille_config - Pnl_applications.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						Pnl_applications.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}
			}
		}
		
		private void Btn_save_Click(object sender, System.EventArgs e)
		{
			// The Save button always writes the 2.0 format.
			Enregistrer_configuration_2();
			Mise_a_jour_affichage();
		}

		private void Btn_retour_Click(object sender, System.EventArgs e)
		{
			// With the communication panel hidden, this returns from a section to the start page.
			// With it shown, it only slides that panel away.
			if(Pnl_communication.Visible == false)
			{
				if(Pnl_reseau_elec.Visible == true)
				{
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					// The start panel starts just above the window and moves down 3 pixels per
					// step until its top reaches the back strip height.
					Pnl_start.Top = - Pnl_start.Height;
					Pnl_start.Visible = true;
					do
					{
						Pnl_start.Top += 3;
					}while(Pnl_start.Top < Pnl_retour.Height);
					Pnl_reseau_elec.Visible = false;
					Pnl_SA1.Visible = false;
					Pnl_RL1.Visible = false;
					ScrollBar.Visible = false;
					Btn_retour.Visible = false;
					// The start page uses a fixed window height of 305, and the size panel is
					// placed from that height.
					this.Height = 305;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
					Rangement_pages_mesures();
					// Page_mesure is set to 12 before the next-page handler runs, so the page
					// shown is the one that handler picks after 12.
					Page_mesure = 12;
					if (Lbl_start_infos.Visible == false)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				
				// Tested separately from the network branch, so both sections are closed if both
				// are visible.
				if(Pnl_infos.Visible == true)
				{
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = - Pnl_start.Height;
					do
					{
						Pnl_start.Top += 3;
					}while(Pnl_start.Top < Pnl_retour.Height);
					Pnl_infos.Visible = false;
					Pnl_face_avant.Visible = false;
					Pnl_SN.Visible = false;
					ScrollBar.Visible = false;
					Btn_retour.Visible = false;
					Pnl_start.Visible = true;
					this.Height = 305;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
				}
			}
			else
			{
				do
				{
					// Moves up 3 pixels per step until the panel is fully above the window, then
					// hides it.
					Pnl_communication.Top -= 3;
				}
				while(Pnl_communication.Top > -Pnl_communication.Height);
				Pnl_communication.Visible = false;
				// The back button stays visible unless the start page is already shown.
				if(Pnl_start.Visible == true)
				{
					Btn_retour.Visible = false;
				}
			}
		}

		private void ScrollBar_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			try
			{
			// One tenth of the wheel delta is subtracted, so a standard 120-unit notch forward
			// moves 12 pixels up. Results at or below zero become 0. A setter exception beyond
			// Maximum is caught and leaves the position unchanged.
			if((ScrollBar.Value - int.Parse(Convert.ToString((MouseEvent.Delta/10))))>0)
			{
				ScrollBar.Value = ScrollBar.Value - int.Parse(Convert.ToString((MouseEvent.Delta/10)));
			}
			else
			{
				ScrollBar.Value = 0;
			}
			ScrollBar_Scroll(sender, null);
			}
			catch
			{
			}
		}

		private void ScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if(Lbl_status.Text != "U p d a t i n g")
			{
				// Values of 1 or less snap to 0, so the section lines up exactly at its resting
				// place.
				if(ScrollBar.Value <= 1)
				{
					ScrollBar.Value = 0;
				}
				if(ScrollBar.Enabled == true)
				{
					try
					{
						if(Pnl_reseau_elec.Visible == true)
						{
							// The section top is start bottom + 5 - Value. Example: Value 40 with
							// start bottom 100 puts the panel at 65.
							Pnl_reseau_elec.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
						}
						else if(Pnl_infos.Visible == true)
						{
							Pnl_infos.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
						}
					}
					catch
					{
					}
				}
				Mise_a_jour_affichage();
			}
		}

		private void Lbl_status_Click(object sender, System.EventArgs e)
		{
			// Ignored while updating, though the display is still refreshed below.
			if(Lbl_status.Text != "U p d a t i n g")
			{
				if(Pnl_communication.Visible == true)
				{
					Btn_retour_Click(this, null);
				}
				else
				{
					// The communication panel slides down in 2-pixel steps from just above the
					// window until it clears the back strip.
					Pnl_communication.Top = - Pnl_communication.Height;
					Pnl_communication.Visible = true;
					Pnl_communication.BringToFront();
					Pnl_retour.BringToFront();
					Btn_retour.Visible = true;
					do
					{
						Pnl_communication.Top += 2;
					}while(Pnl_communication.Top < Pnl_retour.Height);
				}
			}
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Writes the whole form to the device, then goes online or offline. The SA/SI choice is
		/// saved first, the periodic timer is stopped, and the product is checked before any block
		/// is written.
		/// </summary>
		private void Btn_ecriture_Click(object sender, System.EventArgs e)
		{
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;

			// Validation_produit overwrites this field with the device's value, so the user's
			// choice is kept here for Ecriture_Totale to send again.
			Save_Nbre_SA_SI = Chx_nbre_SA_SI.Text;
			Lbl_status.Text = "U p d a t i n g";	// mise à jour du statut de la connexion
			// Closes the communication panel if it is open, so the exchange runs from the main
			// view.
			Btn_retour_Click(this, null);
			Tmr_Online.Enabled=false;				// désactivation de la boucle temporelle lors de la scrutation
			if(Validation_produit(false) == true)
			{
				Ecriture_Totale(true);
				foreach(Control ctrl in this.Controls)
				{
					// All top-level controls are re-enabled, whatever state the exchange left them
					// in.
					ctrl.Enabled = true;
				}
				Bar_update.Visible = false;
				// Ecriture_Totale sets the status offline on a failed block, so only a clean write
				// with Online checked switches to the online layout and restarts the timer.
				if(Chx_online.Checked == true && Lbl_status.Text != "O f f l i n e")
				{
					Lbl_status.Text = "O n l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[0];
					}
					catch
					{
					}
					Btn_ecriture.Visible = false;
					Btn_lecture.Visible = false;
					Chx_online.Visible = false;
					Btn_offline.Visible = true;
					Tmr_Online.Enabled=true;
					Chx_branchement.Enabled = false;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;
					Rangement_pages_mesures();
					Page_mesure = 12;
					if (Lbl_start_infos.Visible == false)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				else
				{
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_branchement.Enabled = true;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;

				}

			}
			else
			{
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images[1];
				}
				catch
				{
				}
				Btn_ecriture.Visible = true;
				Btn_lecture.Visible = true;
				Chx_online.Visible = true;
				Btn_offline.Visible = false;
				Bar_update.Visible = false;
				Chx_branchement.Enabled = true;
				Chx_connexion.Enabled = true;
				Chx_peripherique.Enabled = true;
			}
			Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Checks that the device answering is a WK6000S (code 65 at register 5000) and shows its
		/// serial number, model and firmware, read from the identification block at 303 (tags
		/// 408 to 419). Returns false when the device does not answer, is another model, is too
		/// old, or the user declines the change of product. With lecture true it also reads back
		/// the Modbus speed and address (register 309).
		/// </summary>
		private bool Validation_produit(bool lecture)
		{
			bool ret = false;
			System.Text.ASCIIEncoding Ascii = new System.Text.ASCIIEncoding();
			byte[] reponse = new byte[12];

			Bar_update.Maximum = 2;
			Bar_update.Value = 0;

			//détecter la vitesse
			if ((Position_Bus == "") || (Position_Bus == "false"))
			{
				// Speed detection runs on the first contact and again whenever the previous
				// contact fell back to the retry at address 255.
				Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString();
			}

			// Unless the address is "255", address and speed come from the form. Peripheral names
			// whose characters 3 to 6 spell "LINE", except those starting "USBLINE", force 38400.
			if (Adresse_modbus_valide != "255")
			{
				Adresse_modbus_valide = Chx_adresse_modbus.Text;
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;

				//convertisseur de vitesse
				if ((Chx_peripherique.Text.Length > 6)
					&& (Chx_peripherique.Text.Substring(3, 4) == "LINE") && (Chx_peripherique.Text.Substring(0, 7) != "USBLINE"))
				{
					Vitesse_modbus_valide = "38400";
				}
			}

			//comm manuelle
			if (Vitesse_modbus_valide == "0")
			{
				// A detection result of "0" falls back to the speed chosen in the form.
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
			}

			// First contact: the form's address, else address 255.
			if (Position_Bus == "")
			{
				// The first try uses Position_Bus "true" and the form's address. If that goes
				// unanswered, Position_Bus stays "false" and the request is retried at address
				// 255.
				Position_Bus = "true";
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, reponse, 2, true);
				if (!Attente_reponse(Cle_comm_lecture))
				{
					Position_Bus = "false";
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, reponse, 2, true);
					if (!Attente_reponse(Cle_comm_lecture)) return false;
				}
			}

			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, reponse, 2, true);
			if (Attente_reponse(Cle_comm_lecture))
			{
				// The single reply value is read from sub-item 11 of the reply row.
				reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);
				//références différentes
				if (reponse[0] != 65)
				{
					MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				else
				{
					// Every read in this code marks its row "S" once its data has been copied out.
					// Attente_reponse reports "S" as no answer.
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
				}
				ret = true;
				// The bar has a maximum of 2: one step for the reference check, one for the
				// identification block.
				Bar_update.Value += 1;

				// Identification block: byte 0 firmware, bytes 4-7 serial number, byte 8 the
				// SA/SI split (tag 416), byte 9 the relay count, byte 11 the variant (tag 419).
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 4848, 12, reponse, 2, true);
				if (Attente_reponse(Cle_comm_lecture))
				{
					for (int i = 0; i < 12; i++)
					{
						reponse[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text);
					}
					// A first byte below 100 refuses the device before anything on the form is
					// changed.
					if (reponse[0] < 100)
					{
						MessageBox.Show("Impossible de traiter ce WK6000S, la version est trop ancienne.\r\nMerci d'utiliser CKJM pour configurer ce produit", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						ret = false;
						return ret;
					}
					// n° de série
					string txt = Ascii.GetString(reponse, 4, 1) + Ascii.GetString(reponse, 5, 1) + Convert.ToString(reponse[6] * 256 + reponse[7]);
					//désignation : variant 4 is the P model, variant 5 the -MO model, the others
					// the TU model, whose SA/SI split comes from byte 8.
					string dsg = "WK6000TU";
					if (reponse[11] == 4)
					{
						if (reponse[8] > 0) { dsg = "WK6000P3"; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; }
						else { dsg = "WK6000P0"; Nbre_SI = 0; Nbre_SA = 0; }
						Nbre_REL = 0;
					}
					else if (reponse[11] == 5) { Nbre_REL = reponse[9]; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; Nbre_SI = 0; dsg = "WK6" + Nbre_REL + "00S" + Nbre_SA + "-MO"; }
					else { Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; }
					//firmware : 123 gives "1.23"
					double k = (int)(reponse[0] / 100.0f);
					double l = (int)(reponse[0] / 10.0f - k * 10);
					double m = reponse[0] - k * 100 - l * 10;
					// l and m are appended separately, so two digits always follow the point.
					// Example: 105 gives k 1, l 0, m 5, so "1.05".
					string lbl_firmware_traite = k.ToString() + "." + l.ToString() + m.ToString();

					//affichage des n° de série, désignation et version firmware
					if ((txt != Chx_num_serie.Text) || (dsg != Chx_designation.Text) || (lbl_firmware_traite != Chx_firmware.Text))
					{
						DialogResult dr;
						// On the first exchange the device's identity is taken without asking.
						// Afterwards, any change of serial, designation or firmware needs the
						// user's consent.
						if (premiere_comm) dr = DialogResult.Yes;
						else
						{
							dr = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
						}
						if (dr == DialogResult.No) { Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; return false; }

						Chx_num_serie.Text = txt;
						Chx_designation.Text = dsg;
						Chx_firmware.Text = lbl_firmware_traite;
						premiere_comm = false;
					}
					if (lecture)
					{
						// Register 309: speed index (tag 420) then slave address (tag 421).
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 309, 1, reponse, 2, true);
						if (Attente_reponse(Cle_comm_lecture))
						{
							// The reply carries the speed index in sub-item 11, mapped through
							// Vitesse_modbus, and the address in sub-item 12.
							Chx_adresse_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text;
							Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text)];
						}
					}
					// Marks whichever request was issued last.
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
					ret = true;
				}
			}
			return ret;
		}

		/// <summary>
		/// Finds the link label whose numeric Tag is Tag, in the form's panels whose Tag lists it
		/// (the lists WKS_Load builds). Returns null when there is none.
		/// </summary>
		private LinkLabel Recherche_control(string Tag)
		{
			// A panel's Tag is a ';'-separated list of byte indexes, and only listed panels are
			// searched. Tags are compared as integers, so "042" finds a label tagged "42". Tags
			// that do not parse throw and are skipped.
			char[] separator = { Convert.ToChar(";") };
			foreach (Control ctrl in this.Controls)
			{
				if ((ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel") && (ctrl.Tag != null))
				{
					string[] tags = ctrl.Tag.ToString().Split(separator);
					for (int i = 0; i < tags.Length; i++)
					{
						if (Tag == tags[i])
						{
							foreach (Control ctrl2 in ctrl.Controls)
							{
								if (ctrl2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
								{
									// Pending window messages are processed for every label
									// examined, so the search can cost one message pump per label.
									Application.DoEvents();
									if (ctrl2.Tag != null)
									{
										try
										{
											if (Convert.ToInt16(ctrl2.Tag.ToString()) == Convert.ToInt16(Tag))
											{
												return (LinkLabel)ctrl2;
											}
										}
										catch { }
									}
								}
							}
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Builds the bytes of longueur registers from adresse_debut. Register r is byte (r - 99)
		/// * 2 of the tag space: below 546 the parameters (from their labels), from 2002 the name
		/// (20 bytes) and the comment (80 bytes), from 2202 the mapping table, one word per entry.
		/// </summary>
		private byte[] Regroupement_data(int adresse_debut, int longueur)
		{
			byte[] buffer = new byte[4];
			byte[] regroupement_data = new byte[longueur * 2];
			// Example: start register 100 with length 2 covers byte indexes 2 to 5 and returns 4
			// bytes.
			int debut = (adresse_debut - 99) * 2;
			int position = 0;
			for (int i = debut; i < debut + (longueur * 2); i++)
			{
				if (i < 546)
				{
					LinkLabel ctrl = Recherche_control(i.ToString());
					if (ctrl != null)
					{
						buffer = Mise_a_jour_comm(false, ctrl, ctrl.Text, "", "", "");
						// A found label contributes MAP_modbus_type[tag] bytes from
						// Mise_a_jour_comm. The loop then jumps past them, so a 2-byte parameter
						// at index 4 fills output bytes 0 and 1 and resumes at index 6.
						for (int j = 0; j < MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())]; j++)
						{
							regroupement_data[position + j] = buffer[j];
						}
						position += MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())];
						i += MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())] - 1;
					}
					else position++;
				}
				else if (i < 2102)
				{
					System.Text.Encoding ascii = System.Text.Encoding.ASCII;
					byte[] byteArray = new byte[20];
					// nom du produit, 20 octets
					for (int k = 0; k < Chx_nom.Text.Length; k++)
					{
						ascii.GetBytes(Chx_nom.Text, k, 1, byteArray, k);
					}
					for (int k = 0; k < 20; k++)
					{
						regroupement_data[k] = byteArray[k];
					}
					//commentaire, 80 octets
					byteArray = new byte[80];
					for (int k = 0; k < Chx_commentaire.Text.Length; k++)
					{
						ascii.GetBytes(Chx_commentaire.Text, k, 1, byteArray, k);
					}
					for (int k = 0; k < 80; k++)
					{
						regroupement_data[k + 20] = byteArray[k];
					}
				}
				else
				{
					// mapping : entry i / 2 - 1101 is register i / 2 + 99, from 1200 on
					try
					{
						// Example: register 1200 gives debut 2202, so i 2202 reads Mapping[0].
						// Each entry fills two bytes from Decompose_le_c2, and the i++ below skips
						// the second.
						byte[] buff = Fcts.Decompose_le_c2((float)Fcts.Decompose_en_float(Mapping[i / 2 - 1101]), true);
						regroupement_data[i - debut] = buff[0];
						regroupement_data[i - debut + 1] = buff[1];
					}
					catch { }
					i++;
				}
			}
			return regroupement_data;
		}

		/// <summary>
		/// Writes every block of Constantes.Map_WK from row 2 on, then offers to force the address
		/// and speed when the device answered only on address 255. The first failing block stops
		/// the write and sets the status offline.
		/// </summary>
		private void Ecriture_Totale(bool visible)
		{
			byte e = 2;
			try
			{
				// The whole write is shown on a 511-step bar.
				Bar_update.Maximum = 511;
			}
			catch { }

			// Map_WK has three columns, so Length / 3 is its row count. Column 0 holds the start
			// register and column 1 the register count.
			while (e < Constantes.Map_WK.Length / 3)
			{
				if (!Synchronisation_donnees(visible, false, Constantes.Map_WK[e, 0], (byte)Constantes.Map_WK[e, 1]))
				{
					MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch { }
					return;
				}
				// After the first block the SA/SI split (tag 416, in the identification block that
				// Map_WK does not write) is sent again.
				if (e == 2)
				{
					// The choice saved by Btn_ecriture_Click is sent again, with the field emptied
					// before the call.
					Chx_nbre_SA_SI.Text = "";
					Mise_a_jour_Online(Chx_nbre_SA_SI, Save_Nbre_SA_SI);
				}
				e++;
			}

			//redécouvrir le produit si le produit n'a pas les bons paramètres de communication
			if (Adresse_modbus_valide == "255")
			{
				DialogResult re = MessageBox.Show("Voulez vous forcer cet appareil en adresse " +
					Chx_adresse_modbus.Text + " et vitesse " +
					Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (re == DialogResult.Yes)
				{
					System.Text.Encoding ascii = System.Text.Encoding.ASCII;
					byte[] buffer = ascii.GetBytes(Chx_num_serie.Text);
					// Six bytes are sent: the two serial characters, the serial number's high
					// byte, one more serial byte, the speed index and the new address.
					byte[] reponse = new byte[4 + 2];
					//numéro de série, vitesse, adresse esclave
					reponse[0] = buffer[0];
					reponse[1] = buffer[1];
					reponse[2] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
					reponse[3] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - reponse[4] * 256);
					reponse[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
					reponse[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_adresse_modbus.Text));

					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, reponse, 2, true);
					// When the address and speed write gets no reply, the device is probed with a
					// reference read at the new address and speed. Only a failure there sets the
					// status offline.
					if (!Attente_reponse(Cle_comm_ecriture))
					{
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
						Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
						Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_adresse_modbus.Text, "lecture mot", 5000, 1, reponse, 3, true);
						if (Attente_reponse(Cle_comm_ecriture))
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
						}
						else
						{
							Lbl_status.Text = "O f f l i n e";
							try
							{
								Lbl_status.Image = imageList3.Images[1];
							}
							catch { }
							return;
						}
					}
				}
				if (Chx_online.Checked)
				{
					// With Online checked, register 309 is read back so the form shows the
					// device's address and speed.
					Synchronisation_donnees(visible, true, 309, 1);
				}
			}

			//rafraichissement graphique
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Reads (lecture true) or writes one block of registers. Below 372 the bytes go to or
		/// come from the labels tagged (register - 99) * 2 + i, from 1100 the name and comment,
		/// from 1200 the mapping table (mapping requests). Nothing is exchanged, and true is
		/// returned, while the configure panel is shown or the status is offline.
		/// </summary>
		private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
		{
			byte[] reponse = new byte[1];
			// Returns true with no exchange while the configure panel is open or the status is
			// offline, so callers see success.
			if ((Pnl_configure.Visible == false) && (Lbl_status.Text != "O f f l i n e"))
			{
				if (lecture)
				{
					// Blocks starting at register 1200 or above use the mapping request types.
					if (adresse > 1199)
					{
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", adresse, longueur, reponse, 3, true);
					}
					else
					{
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", adresse, longueur, reponse, 3, true);
					}

					if (Attente_reponse(Cle_comm_lecture))
					{
						// The reply row holds the start register in sub-item 7, the byte count in
						// 10 and the data from 11.
						int debut = (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 99) * 2;
						if (adresse < 372)
						{
							for (int i = 0; i < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); i++)
							{
								// A non-zero type marks a parameter's first byte. The label gets
								// up to four reply bytes and i skips that type's width. Example:
								// type 2 at byte 4 passes sub-items 11+i to 14+i, then continues
								// at byte 6.
								if (MAP_modbus_type[i + debut] != 0)
								{
									Mise_a_jour_comm(true, Recherche_control((i + debut).ToString()), Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + i].Text);
									if (visible) Bar_update.Value += MAP_modbus_type[i + debut];
									i += MAP_modbus_type[i + debut] - 1;
								}
								else if (visible) Bar_update.Value += 1;
							}
						}
						else if (adresse < 1200)
						{
							System.Text.ASCIIEncoding Ascii = new System.Text.ASCIIEncoding();
							Chx_nom.Text = "";
							Chx_commentaire.Text = "";
							// nom sur 20 octets, les octets nuls ne sont pas repris
							for (int i = 0; i < 20; i++)
							{
								reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text);
								// Zero bytes are dropped from the name, but all 80 comment bytes
								// are kept as read.
								if (reponse[0] > 0)
								{
									Chx_nom.Text += Ascii.GetString(reponse, 0, 1);
								}
							}
							for (int i = 0; i < 80; i++)
							{
								reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i + 20].Text);
								Chx_commentaire.Text += Ascii.GetString(reponse, 0, 1);
							}
							Chx_commentaires.Text = Chx_commentaire.Text.ToString();
							// A comment just read counts as not edited.
							Nombre_Mise_a_jour_commentaire = 0;
						}
						else
						{
							for (int i = 0; i < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); i++)
							{
								// Each pair of bytes is one entry, high * 256 + low.
								Mapping[i / 2 + (adresse - 1200)] = Convert.ToString(Fcts.Decompose_en_float(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text) * 256f + Fcts.Decompose_en_float(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + i].Text));
								i++;
								if (visible) Bar_update.Value += 2;
							}
						}
						Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
						return true;
					}
					else
					{
						Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
						return false;
					}
				}
				else
				{
					if (adresse > 1199)
					{
						Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", adresse, longueur, Regroupement_data(adresse, longueur), 3, true);
					}
					else
					{
						Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", adresse, longueur, Regroupement_data(adresse, longueur), 3, true);
					}
					if (Attente_reponse(Cle_comm_ecriture))
					{
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
						// The bar advances by the register count, unlike the byte counts used when
						// reading.
						if (visible) Bar_update.Value += longueur;
						// A write succeeds only when the reply echoes function 16 or 56.
						if ((Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16") || (Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56"))
						{
							return true;
						}
						else
							return false;
					}
					else
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads every block of Constantes.Map_WK from row 2 on. The first failure stops the read
		/// and sets the status offline.
		/// </summary>
		private void Lecture_Totale(bool visible)
		{
			byte e = 2;
			try
			{
				// A full read uses a 680-step bar, filled per byte or mapping pair by
				// Synchronisation_donnees.
				Bar_update.Maximum = 680;
			}
			catch { }

			while (e < Constantes.Map_WK.Length / 3)
			{
				// Same walk over Map_WK as Ecriture_Totale, reading each block. Any failure ends
				// the read with the status offline.
				if (!Synchronisation_donnees(visible, true, Constantes.Map_WK[e, 0], (byte)Constantes.Map_WK[e, 1]))
				{
					MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch { }
					return;
				}
				e++;
			}

			//rafraichissement graphique
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Reads the whole device, then either goes online with the periodic refresh or goes back
		/// to the offline controls.
		/// </summary>
		private void Btn_lecture_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Lbl_status.Text = "U p d a t i n g";

			//fermer le panel de changement d'adresse
			Btn_retour_Click(this, null);

			if (Validation_produit(true))
			{
				// Measurements are read before the configuration blocks.
				Lecture_Mesure();
				Lecture_Totale(true);
				foreach (Control ctrl in this.Controls)
				{
					ctrl.Enabled = true;
				}
				Bar_update.Visible = false;
				// Online mode sets the two refresh flags before starting the timer, then shows the
				// measurement pages from the one after page 12.
				if ((Chx_online.Checked) && (Lbl_status.Text != "O f f l i n e"))
				{
					Lbl_status.Text = "O n l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[0];
					}
					catch { }
					Btn_ecriture.Visible = false;
					Btn_lecture.Visible = false;
					Chx_online.Visible = false;
					Btn_offline.Visible = true;
					Mise_a_jour_mesures = true;
					Mise_a_jour_continue = true;
					Chx_branchement.Enabled = false;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;
					Tmr_Online.Enabled = true;
					Rangement_pages_mesures();
					Page_mesure = 12;
					if (!Lbl_start_infos.Visible)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				else
				{
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch { }
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_branchement.Enabled = true;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;
				}
			}
			else
			{
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images[1];
				}
				catch { }
				Btn_ecriture.Visible = true;
				Btn_lecture.Visible = true;
				Chx_online.Visible = true;
				Btn_offline.Visible = false;
				Bar_update.Visible = false;
				Chx_branchement.Enabled = true;
				Chx_connexion.Enabled = true;
				Chx_peripherique.Enabled = true;
			}
			this.Cursor = Cursors.Default;
		}

		private void WKS_Closing(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Waits for the CommView row ligne to settle, pumping window messages while this form's
		/// row is pending. "R" returns true, "I" or "S" return false. The wait also stops with
		/// false when the form or its MDI parent is disposed, Globale.Running drops below 2, or any
		/// access throws.
		/// </summary>
		private bool Attente_reponse(int ligne)
		{
			bool wait_loop = true;
			do
			{
				try
				{
					// Sub-item 0 holds the owning form's Tag. Sub-item 2 holds the status.
					if(Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
					{
						if(Globale.CommView.Items[ligne].SubItems[2].Text == "R")
						{
							wait_loop = false;
							return true;
						}
						else if(Globale.CommView.Items[ligne].SubItems[2].Text == "I")
						{
							wait_loop = false;
							return false;
						}
						else if(Globale.CommView.Items[ligne].SubItems[2].Text == "S")
						{
							wait_loop = false;
							return false;
						}
						Application.DoEvents();
					}
					if(this.IsDisposed == true)
					{
						this.Close();
						return false;
					}
					if(this.MdiParent.IsDisposed == true)
					{
						this.Close();
						return false;
					}
					// When Globale.Running is below 2, the form closes itself and the wait ends
					// without a reply.
					if(Globale.Running < 2)
					{
						this.Close();
						return false;
					}
				}
				catch
				{
					wait_loop = false;
				}
			} while(wait_loop == true);

			return false;
		}
	}
}
