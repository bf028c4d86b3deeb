/*
 * Handles the WKT form's buttons and panels: committing a value typed in the editor to the
 * LinkLabel being edited, folding and unfolding sections, saving the configuration as a .jmc text
 * file, sizing the form and its scroll bar, sliding panels in and out, starting a full write to
 * the device and waiting for its reply. Most handlers change controls and then call
 * Mise_a_jour_affichage to redraw, and the fold toggles also call Mise_a_jour_scroll because the
 * content height has changed. Lbl_status.Text doubles as the mode flag: "U p d a t i n g" freezes
 * scrolling and status clicks, and "O f f l i n e" selects the offline path. Mapping values are
 * kept in the Mapping array rather than in labels.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace SETLINE
{
	public partial class WKT
	{

		/// <summary>
		/// Commits Valeur_num to the LinkLabel Retour_chx. Fcts.Tests_valeur returns the checked
		/// value, and a numeric entry is accepted only when it parses to the same float as that
		/// value; otherwise the handler returns early and nothing is committed.
		/// </summary>
		void Btn_ok_Click(object sender, EventArgs e)
		{
			// Disabled so a second click cannot re-enter while this runs; only the rejection path
			// turns it back on, because the success path ends with Stop_Configurer.
			Btn_ok.Enabled = false;
			Encoding ascii = Encoding.ASCII;
			string retour = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
			// A Position_virgule of 5 or more selects the text branch below instead of the numeric
			// comparison.
			if (Position_virgule < 5)
			{
				if ((Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(retour)))
				{
					// Online, the value goes through Mise_a_jour_Online; offline, Mise_a_jour_comm
					// is called with false and the label text is set here directly.
					if (Lbl_status.Text != "O f f l i n e")
					{
						Mise_a_jour_Online(Retour_chx, retour);
					}
					else
					{
						Mise_a_jour_comm(false, Retour_chx, retour, "", "", "");
						Retour_chx.Text = retour;
					}

					// gestion du mapping dans le tableau
					if ((Convert.ToInt16(Retour_chx.Tag) > 2201))
					{
						Mapping[((Convert.ToInt16(Retour_chx.Tag) - 2202) / 2)] = Retour_chx.Text;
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
				// Cas du message start à traiter spécifiquement car champ alphanumérique
				if ((Retour_chx.Tag.ToString() == "2002") || (Retour_chx.Tag.ToString() == "2007") || (Retour_chx.Tag.ToString() == "2012") || (Retour_chx.Tag.ToString() == "2017"))
				{
					// Start messages are exactly five characters: longer input is cut and shorter
					// input is padded with spaces, so "AB" becomes "AB   " and GetBytes fills the
					// 5-byte buffer exactly.
					if (Valeur_num.Text.Length > 5)
					{
						Valeur_num.Text = Valeur_num.Text.Substring(0, 5);
					}
					while (Valeur_num.Text.Length < 5)
					{
						Valeur_num.Text = Valeur_num.Text + " ";
					}
					byte[] string2Ascii = new byte[5];
					ascii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, string2Ascii, 0);
					for (int ct = 0; ct < 5; ct++)
					{
						// Allowed bytes are '-', '.', the digits, A to Z and a to z; '/' and every
						// other code fail this test. Encoding.ASCII turns non-ASCII characters
						// into '?', so those are rejected too.
						if (!((string2Ascii[ct] >= 0x2D)) || ((string2Ascii[ct] > 0x39) && (string2Ascii[ct] < 0x41) || (string2Ascii[ct] > 0x5A) && (string2Ascii[ct] < 0x61) || (string2Ascii[ct] > 0x7A) || (string2Ascii[ct] == 0x2F)))
						{
							// Spaces fail the range test but are let through, since they are the
							// padding.
							if (string2Ascii[ct] != 0x20)
							{
								MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(ct, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								// Replace swaps every occurrence of the offending character, not
								// just the one at ct; the length is unchanged, so later positions
								// still line up with string2Ascii.
								Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(ct, 1), " ");
							}
						}
					}
				}
				// The text branch always goes through Mise_a_jour_Online, whatever Lbl_status
				// shows.
				Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
				Retour_chx.Text = Valeur_num.Text;
			}
			// Reached only for accepted values, because the numeric rejection returns earlier.
			Stop_Configurer();
			Mise_a_jour_affichage();
		}

		void Chx_vitesse_modbus_Click(object sender, EventArgs e)
		{
			Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
		}

		void Chx_adresse_modbus_Click(object sender, EventArgs e)
		{
			Configurer(Chx_esc_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
		}

		/// <summary>
		/// Fold toggle shared by the Pic_*_Click handlers here. A panel whose height equals its
		/// header label is folded, so a click stretches it to the bottom of a label inside and
		/// shows image 0; otherwise it shrinks back to the header and shows image 1.
		/// </summary>
		void Pic_SA1_Click(object sender, EventArgs e)
		{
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
			Mise_a_jour_scroll();
		}

		void Pic_SN_Click(object sender, EventArgs e)
		{
			if (Pnl_SN.Height == Lbl_SN.Height)
			{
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
		/// Writes format "1.2" of the .jmc file: header lines, then tag=text for each LinkLabel
		/// found one level below the form's controls, then the Mapping array under keys 2202
		/// onward.
		/// </summary>
		void Enregistrer_configuration()
		{
			bool trouve = false;
			Control LBL = null;
			int i;

			// With their tags cleared, the 12 mapping labels throw on Tag.ToString in the save
			// loop and are skipped, and their values are written from Mapping instead.
			for (i = 0; i < 12; i++)
			{
				Chx_adresse_modbus_mapping[i].Tag = null;
			}
			//	Supprimer tous les linklabels car ce format de label n'est pas serialisable
			do
			{
				trouve = false;
				foreach (Control ctrl in this.Pnl_configure.Controls)
				{
					if (ctrl.Tag != null)
					{
						if (ctrl.Tag.ToString() == "linklabel")
						{
							LBL = ctrl;
							trouve = true;
							break;
						}
					}
				}
				if (trouve == true)
				{
					LBL.Visible = false;
					LBL.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			} while (trouve == true); // (il faut en supprimer au moins 1 dans le panel)


			int ct_addr;
			StreamWriter wr;

			SaveFileDialog.Filter = "(*.jmc)|*.jmc";
			// Cancelling the dialog writes nothing, but the display is still redrawn.
			if ((SaveFileDialog.ShowDialog() == DialogResult.OK))
			{
				Fichier_en_cours = SaveFileDialog.FileName;
				try
				{
					// Overwrites any existing file and writes UTF-8.
					wr = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
					// Header order: format version, language from the ini file, the constant 67,
					// the two sizes, then Chx_num_serie, Chx_designation and Chx_firmware under
					// keys 412, 419 and 408, then the comment closed by the "{@#" marker.
					wr.WriteLine("1.2");
					wr.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
					wr.WriteLine("67");
					wr.WriteLine("Taille_config=" + Taille_config.ToString());
					wr.WriteLine("Taille_param=" + Taille_param.ToString());
					wr.WriteLine("412=" + this.Chx_num_serie.Text);
					wr.WriteLine("419=" + this.Chx_designation.Text);
					wr.WriteLine("408=" + this.Chx_firmware.Text);
					wr.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");
					// Only the direct children of top-level controls are visited. A LinkLabel is
					// recognised by the first 30 characters of ToString, which are exactly
					// "System.Windows.Forms.LinkLabel"; a null tag or a shorter ToString throws,
					// and the empty catch skips that control.
					foreach (Control group in this.Controls)
					{
						foreach (Control ctrl in group.Controls)
						{
							try
							{
								if ((ctrl.Tag.ToString() != "") && (ctrl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel"))
								{
									wr.WriteLine(ctrl.Tag.ToString() + "=" + ctrl.Text);
								}
							}
							catch { }
						}
					}

					//	les éléments de mapping sont dans le tableau "Mapping"
					for (ct_addr = 0; ct_addr < 198; ct_addr++)
					{
						try
						{
							wr.WriteLine(Convert.ToString(2202 + ct_addr) + "=" + Mapping[ct_addr].ToString());
						}
						catch { }
					}

					wr.Flush();
					wr.Close();
					wr.Dispose();
					// Shows only the part after the last backslash, so "C:\cfg\a.jmc" gives
					// "a.jmc"; with no backslash, LastIndexOf returns -1 and the whole name is
					// kept.
					Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf(@"\") + 1, (Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf(@"\")) - 1);
				}
				catch { MessageBox.Show("impossible d'enregistrer ici..."); }
			}
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Writes format "2.0". The header and Mapping section match Enregistrer_configuration, but
		/// it proposes the current file name and encodes each LinkLabel value through
		/// Mise_a_jour_comm or the MAP_config_suppl table.
		/// </summary>
		void Enregistrer_configuration_2()
		{
			bool trouve = false;
			Control LBL = null;
			//	Supprimer tous les linklabels car ce format de label n'est pas serialisable
			byte[] config_supplementaire = new byte[1];
			int i;
			int k;
			int j;

			for (i = 0; i < 12; i++)
			{
				Chx_adresse_modbus_mapping[i].Tag = null;
			}
			do
			{
				trouve = false;
				foreach (Control ctrl in this.Pnl_configure.Controls)
				{
					if (ctrl.Tag != null)
					{
						if (ctrl.Tag.ToString() == "linklabel")
						{
							LBL = ctrl;
							trouve = true;
							break;
						}
					}
				}
				if (trouve == true)
				{
					LBL.Visible = false;
					LBL.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			} while (trouve == true); // (il faut en supprimer au moins 1 dans le panel)


			StreamWriter wr;

			// Proposes the name currently shown in Lbl_nom_fichier_clair.
			SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
			SaveFileDialog.Filter = "(*.jmc)|*.jmc";
			if ((SaveFileDialog.ShowDialog() == DialogResult.OK))
			{
				Fichier_en_cours = SaveFileDialog.FileName;
				try
				{
					wr = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
					wr.WriteLine("2.0");
					wr.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
					wr.WriteLine("67");
					wr.WriteLine("Taille_config=" + Taille_config.ToString());
					wr.WriteLine("Taille_param=" + Taille_param.ToString());
					wr.WriteLine("412=" + this.Chx_num_serie.Text);
					wr.WriteLine("419=" + this.Chx_designation.Text);
					wr.WriteLine("408=" + this.Chx_firmware.Text);
					wr.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");

					foreach (Control group in this.Controls)
					{
						foreach (Control ctrl in group.Controls)
						{
							try
							{
								// Null tags are tested first here rather than left to throw.
								if ((ctrl.Tag != null) && (ctrl.Tag.ToString() != "") && (ctrl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel"))
								{
									// Mise_a_jour_comm is called with false for each label, and
									// whether it returns an array decides how the value is
									// written.
									config_supplementaire = Mise_a_jour_comm(false, (LinkLabel)ctrl, ctrl.Text, "", "", "");
									if (config_supplementaire == null)
									{
										// With no byte array, the text is looked up in the jagged
										// MAP_config_suppl and written as its two indices, so a
										// match at [2][5] gives "2;5". Setting i1 past Length ends
										// the outer loop.
										int i1, j1;
										for (i1 = 0; i1 < MAP_config_suppl.Length; i1++)
										{
											for (j1 = 0; j1 < MAP_config_suppl[i1].Length; j1++)
											{
												if (ctrl.Text == MAP_config_suppl[i1][j1])
												{
													wr.WriteLine(ctrl.Tag.ToString() + "=" + i1 + ";" + j1);
													i1 = MAP_config_suppl.Length + 1;
												}
											}
										}
										// i1 equals Length only when the outer loop ran out
										// without a match, so only then is the raw text written.
										if (i1 == MAP_config_suppl.Length)
										{
											wr.WriteLine(ctrl.Tag.ToString() + "=" + ctrl.Text);
										}
									}
									else
									{
										// The bytes are written each followed by ';', so {3, 10}
										// gives "3;10;".
										string chaine = "";
										for (j = 0; j < config_supplementaire.Length; j++)
										{
											chaine = chaine + config_supplementaire[j] + ";";
										}
										wr.WriteLine(ctrl.Tag.ToString() + "=" + chaine);
									}
								}
							}
							catch { }
						}
					}

					//	les éléments de mapping sont dans le tableau "Mapping"
					for (k = 0; k < 198; k++)
					{
						try
						{
							wr.WriteLine(Convert.ToString(2202 + k) + "=" + Mapping[k].ToString());
						}
						catch { }
					}

					wr.Flush();
					wr.Close();
					wr.Dispose();
					Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf(@"\") + 1, (Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf(@"\")) - 1);
				}
				catch { MessageBox.Show("impossible d'enregistrer ici..."); }
			}
			Mise_a_jour_affichage();
		}

		void Pic_infos_Click(object sender, EventArgs e)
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

		void Pic_RL1_Click(object sender, EventArgs e)
		{
			if (Pnl_RL1.Height == Lbl_RL1.Height)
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

		void Pic_retour_config_Click(object sender, EventArgs e)
		{
			Stop_Configurer();
		}

		void Chx_adresse_modbus_mapping_Click(object sender, EventArgs e)
		{
			Configurer((LinkLabel)sender, "Adresse d'origine", 1, null, 0, 377, 0, "");
		}

		void Pic_prec_page_mapp_Click(object sender, EventArgs e)
		{
			// Page_mapping cycles through 17 pages, 0 to 16: going back from 0 wraps to 16, and
			// going forward from 16 wraps to 0.
			if (Page_mapping > 0) Page_mapping--; else Page_mapping = 16;
			Mise_a_jour_affichage();
		}

		void Pic_suiv_page_mapp_Click(object sender, EventArgs e)
		{
			if (Page_mapping < 16) Page_mapping++; else Page_mapping = 0;
			Mise_a_jour_affichage();
		}

		void Pic_mapping_Click(object sender, EventArgs e)
		{
			if (Pnl_mapping.Height == Lbl_mapping.Height)
			{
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
		/// Sizes the scroll bar to the space below Pnl_start minus 32 pixels and compares that
		/// space with the height of the shown page. Only the first visible of Pnl_reseau_elec,
		/// Pnl_infos and Pnl_applications is handled, and nothing happens while "U p d a t i n g".
		/// </summary>
		void Mise_a_jour_scroll()
		{
			int Position = 0;
			if (Lbl_status.Text != "U p d a t i n g")
			{
				ScrollBar.Height = this.Height - Pnl_start.Bottom - 32;
				Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
				// The content ends at the lowest visible sub-panel, tested from Pnl_RL2 upward,
				// and falls back to the page's own bottom.
				if (Pnl_reseau_elec.Visible)
				{
					if (Pnl_RL2.Visible)
					{
						Position = Pnl_RL2.Top + Pnl_RL2.Height; 
					}
					else if (Pnl_RL1.Visible)
					{
						Position = Pnl_RL1.Top + Pnl_RL1.Height;
					}
					else if (Pnl_SI2.Visible)
					{
						Position = Pnl_SI2.Top + Pnl_SI2.Height;
					}
					else if (Pnl_SI1.Visible)
					{
						Position = Pnl_SI1.Top + Pnl_SI1.Height;
					}
					else if (Pnl_SA3.Visible)
					{
						Position = Pnl_SA3.Top + Pnl_SA3.Height;
					}
					else if (Pnl_SA2.Visible)
					{
						Position = Pnl_SA2.Top + Pnl_SA2.Height;
					}
					else if (Pnl_SA1.Visible)
					{
						Position = Pnl_SA1.Top + Pnl_SA1.Height;
					}
					else if (Pnl_identif_sorties.Visible)
					{
						Position = Pnl_identif_sorties.Top + Pnl_identif_sorties.Height;
					}
					else
					{
						Position = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height;
					}
					// Content too tall, so scrolling is enabled. With Pnl_start.Bottom 100 and a
					// form height of 600 the space is 468, and content 700 high gives Maximum 700
					// - 468 + 32 = 264.
					if ((Position - Pnl_reseau_elec.Top) > this.Height - Pnl_start.Bottom - 32)
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (Position - Pnl_reseau_elec.Top) - ScrollBar.Height + 32;
					}
					else
					{
						// Content fits, so scrolling is reset, the form shrinks to the content,
						// and the page returns to its resting top of Pnl_start.Bottom + 5.
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = Position - Pnl_reseau_elec.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						Pnl_reseau_elec.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}
				else if (Pnl_infos.Visible)
				{
					if (Pnl_mapping.Visible)
					{
						Position = Pnl_mapping.Top + Pnl_mapping.Height;
					}
					else
					{
						Position = Pnl_SN.Top + Pnl_SN.Height;
					}
					if ((Position - Pnl_infos.Top) > this.Height - Pnl_start.Bottom - 32)
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (Position - Pnl_infos.Top) - ScrollBar.Height + 32;
					}
					else
					{
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = Position - Pnl_infos.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						Pnl_infos.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}
				else if (Pnl_applications.Visible)
				{
					// Here Position minus Top is just the panel's own height.
					Position = Pnl_applications.Top + Pnl_applications.Height;
					if ((Position - Pnl_applications.Top) > this.Height - Pnl_start.Bottom - 32)
					{
						ScrollBar.Enabled = true;
						ScrollBar.Maximum = (Position - Pnl_applications.Top) - ScrollBar.Height + 32;
					}
					else
					{
						ScrollBar.Enabled = false;
						ScrollBar.Value = 0;
						this.Height = Position - Pnl_applications.Top + Pnl_start.Bottom + 32;
						Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
						Pnl_applications.Top = Pnl_start.Bottom + 5;
						Mise_a_jour_affichage();
					}
				}

			}
		}

		void Btn_save_Click(object sender, EventArgs e)
		{
			Enregistrer_configuration_2();
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Outside the communication panel, this slides Pnl_start down from above the form in
		/// 3-pixel steps until it is below Pnl_retour. It then hides the open page and resets the
		/// form height to 305. When the communication panel is shown, that panel slides up out of
		/// view instead.
		/// </summary>
		void Btn_retour_Click(object sender, EventArgs e)
		{
			if (!Pnl_communication.Visible)
			{
				if (Pnl_reseau_elec.Visible)
				{
					//masquer le contenu en montant
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = 0 - Pnl_start.Height; ;
					Pnl_start.Visible = true;
					do
					{
						Pnl_start.Top = Pnl_start.Top + 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
					Pnl_reseau_elec.Visible = false;
					Pnl_SA1.Visible = false;
					Pnl_RL1.Visible = false;
					ScrollBar.Visible = false;
					Btn_retour.Visible = false;
					this.Height = 305;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
					Rangement_pages_mesures();
					// Same measurement-page reset that Btn_ecriture_Click runs after going online.
					Page_mesure = 12;
					if (!Lbl_start_infos.Visible)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				if (Pnl_infos.Visible)
				{
					//masquer le contenu en montant
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = 0 - Pnl_start.Height;
					do
					{
						Pnl_start.Top = Pnl_start.Top + 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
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
					Pnl_communication.Top = Pnl_communication.Top - 3;
				} while (Pnl_communication.Top > 0 - Pnl_communication.Height);
				Pnl_communication.Visible = false;
				if (Pnl_start.Visible) Btn_retour.Visible = false;
			}

		}

		/// <summary>
		/// A wheel notch of 120 moves 12 units, and turning the wheel up (positive Delta) lowers
		/// Value, clamped at 0. A result above Maximum throws, and the empty catch drops that step.
		/// </summary>
		void ScrollBar_MouseWheel(object sender, MouseEventArgs MouseEvent)
		{
			try
			{
				// sens de déplacement de la molette de la souris
				if ((ScrollBar.Value - MouseEvent.Delta / 10) > 0)
				{ 
					ScrollBar.Value = ScrollBar.Value - MouseEvent.Delta / 10; 
				}
				else
				{ 
					ScrollBar.Value = 0; 
				}
				// Reuses the Scroll handler to move the page; that handler never reads its event
				// arguments.
				ScrollBar_Scroll(sender, null);
			}
			catch { }
		}

		void ScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			if (Lbl_status.Text != "U p d a t i n g")
			{
				// Values of 0 or 1 snap to 0 so the page returns exactly to its resting top.
				if (ScrollBar.Value <= 1) ScrollBar.Value = 0;
				if (ScrollBar.Enabled)
				{
					try
					{
						if (Pnl_reseau_elec.Visible)
						{
							// The page top is Pnl_start.Bottom + 5 minus Value, so a Value of 40
							// lifts it 40 pixels above its resting position.
							Pnl_reseau_elec.Top = (0 - ScrollBar.Value) + 5 + Pnl_start.Bottom;
						}
						else if (Pnl_infos.Visible)
						{
							Pnl_infos.Top = (0 - ScrollBar.Value) + 5 + Pnl_start.Bottom;
						}
					}
					catch { }
				}
				Mise_a_jour_affichage();
			}
		}

		/// <summary>
		/// Toggles the communication panel: it closes the panel through Btn_retour_Click, or slides
		/// it down in 2-pixel steps until it is below Pnl_retour. The click is ignored while
		/// updating, though the redraw still runs.
		/// </summary>
		void Lbl_status_Click(object sender, EventArgs e)
		{
			if (Lbl_status.Text != "U p d a t i n g")
			{
				if (Pnl_communication.Visible)
				{
					Btn_retour_Click(this, null);
				}
				else
				{
					Pnl_communication.Top = 0 - Pnl_communication.Height;
					Pnl_communication.Visible = true;
					Pnl_communication.BringToFront();
					Pnl_retour.BringToFront();
					Btn_retour.Visible = true;
					do
					{
						Pnl_communication.Top = Pnl_communication.Top + 2;
					} while (Pnl_communication.Top < Pnl_retour.Height);
				}
			}
			Mise_a_jour_affichage();
		}
		/// <summary>
		/// Full write. The status is set to "U p d a t i n g" first, so scroll and status clicks
		/// are ignored; any open page is closed, and Tmr_Online stays stopped until the outcome is
		/// known.
		/// </summary>
		void Btn_ecriture_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Save_Nbre_SA_SI = Chx_nbre_SA_SI.Text;
			Lbl_status.Text = "U p d a t i n g";
			Btn_retour_Click(this, null);

			Tmr_Online.Enabled = false;
			// Only a product that passes Validation_produit is written; a refusal goes straight to
			// the offline state.
			if (Validation_produit(false) == true)
			{
				Ecriture_Totale(true);
				foreach (Control ctrl in this.Controls)
				{
					ctrl.Enabled = true;
				}
				Bar_update.Visible = false;
				// Goes online only if Chx_online is checked and the status does not read "O f f l
				// i n e". Online, the write, read and online controls are hidden, Btn_offline is
				// shown, Tmr_Online restarts and the connection choices are locked.
				if (Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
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
					Tmr_Online.Enabled = true;
					Chx_branchement.Enabled = false;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;
					// on affiche la première page de mesures précédente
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

		void WKT_Closing(System.Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Polls row ligne of Globale.CommView until the row carrying this form's Tag reports a
		/// state in its third column: "R" returns true, and "I" or "S" returns false. Any other
		/// state pumps messages with DoEvents and polls again.
		/// </summary>
		private bool Attente_reponse(int ligne)
		{
			bool boucle = true;

			do
			{
				// Any exception, such as the row not existing yet, ends the wait with false.
				try
				{
					if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
					{
						if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
						{
							boucle = false;
							return true;
						}
						if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
						{
							boucle = false;
							return false;
						}

						if (Globale.CommView.Items[ligne].SubItems[2].Text == "S")
						{
							boucle = false;
							return false;
						}
						else System.Windows.Forms.Application.DoEvents();
					}
					// Returns false and closes the form if the form or its MDI parent is disposed,
					// or if Globale.Running drops below 2.
					if (this.IsDisposed)
					{
						this.Close();
						return false;
					}
					if (MdiParent.IsDisposed)
					{
						this.Close();
						return false;
					}
					if (Globale.Running < 2)
					{
						this.Close();
						return false;
					}
				}
				catch { boucle = false; }
			} while (boucle == true);
			return false;
		}


	}
}
