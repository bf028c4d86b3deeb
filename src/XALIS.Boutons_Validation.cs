/*
 * Handlers for the device-configuration form's navigation, scrolling and status buttons, plus the
 * exchange that identifies the connected product before a write. Screen handlers change
 * visibility, position or page counters and then call Mise_a_jour_affichage. Mise_a_jour_scroll
 * sizes the form and scrollbar to the lowest visible panel. Btn_ecriture_Click closes any open
 * page, pauses Tmr_Online and runs Validation_produit. Validation_produit queues requests through
 * Globale.Ajouter_communication, and Attente_reponse polls the shared Globale.CommView row until
 * it reads "R" or "I". Aiguillage_reference then rebuilds the unit list and control visibility
 * from the designation and firmware strings.
 */
using System.Text;
namespace SETLINE
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class XALIS : Form
	{
		#region "Gestion des divers"
		private void Pic_suiv_page_segment_Click(Object sender, EventArgs e)
		{
			// The last page index is (point count - 1) / 10 in integer arithmetic, so pages hold
			// ten points each. For example, "25" gives 24 / 10 = 2, so the page steps 0, 1, 2 and
			// then wraps back to 0.
			if (Page_segment < (Convert.ToInt16((Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - 1)) / 10))
			{
				Page_segment++;
			}
			else
			{
				Page_segment = 0;
			}
			// The continuity check runs before the redraw, so the page just shown is checked for
			// its new set of segments.
			Verif_continuite_segment();
			Mise_a_jour_affichage();
		}

		private void Chx_pt_segment_entree_Click(Object sender, EventArgs e)
		{
			LinkLabel tmp;
			tmp = new LinkLabel();
			tmp = (LinkLabel) (sender);
			// The first entry cell, tag 304, gets 0 as its first float argument. Every other cell
			// gets the previous segment's entry value scaled by 100.
			if (tmp.Tag.ToString() == "304")
			{
				Configurer((LinkLabel) (sender), Lbl_pt_entree_segment.Text, 1, null, (float) (0), (float) (10000), 2, "%");
			}
			else
			{
				int X;
				// Cells are spaced 8 tag values apart, so tag 312 maps to row 0 and tag 320 maps
				// to row 1. The row is the one before the clicked cell.
				X = (Convert.ToInt16(tmp.Tag) - 304) / 8 - 1;
				Configurer((LinkLabel) (sender), Lbl_pt_entree_segment.Text, 1, null, Fcts.Decompose_en_float(Segments[X, 0]) * 100, (float) (10000), 2, "%");
			}
		}

		private void Chx_pt_segment_affich_Click(Object sender, EventArgs e)
		{
			// The decimal-count argument shrinks as the decimal-point choice moves along the Point
			// list. An index of 1, for example, gives 3.
			Configurer((LinkLabel) (sender), Lbl_pt_sortie_segment.Text, 1, null, (float) (-19999), (float) (99999), 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
		}

		private void Chx_adresse_modbus_mapping_Click(Object sender, EventArgs e)
		{
			Configurer((LinkLabel) (sender), "Adresse d'origine", 1, null, (float) (0), (float) (122), 0, "");
		}

		private void Pic_prec_page_mapp_Click(Object sender, EventArgs e)
		{
			// There are eleven mapping pages, 0 to 10, and both arrows wrap around at the ends.
			if (Page_mapping > 0)
			{
				Page_mapping--;
			}
			else
			{
				Page_mapping = 10;
			}
			Mise_a_jour_affichage();
		}

		private void Pic_suiv_page_mapp_Click(Object sender, EventArgs e)
		{
			if (Page_mapping < 10)
			{
				Page_mapping++;
			}
			else
			{
				Page_mapping = 0;
			}
			Mise_a_jour_affichage();
		}

		private void Pic_mapping_Click(Object sender, EventArgs e)
		{
			// A panel as tall as its title label counts as collapsed. Expanding it stretches the
			// panel to the bottom of the sixth address label, and the arrow image swaps between
			// images 0 and 1.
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
			// The scroll limits are recomputed because the content height has just changed.
			Mise_a_jour_scroll();
		}

		private void Chx_simulation_voie1_Click(Object sender, EventArgs e)
		{
			Configurer(Chx_simulation_voie1, Lbl_simulation_voie1.Text, 0, Flag_OffOn, (float) (0), (float) (0), 0, "");
		}

		private void Chx_retour_simul_Click(Object sender, EventArgs e)
		{
			Configurer(Chx_retour_simul, Lbl_retour_simul.Text, 0, Retour_mesure, 0, 0, 0, "");
		}
		private void Chx_valeur_simul1_Click(Object sender, EventArgs e)
		{
			Configurer(Chx_valeur_simul1, Lbl_simulation_voie1.Text, 1, null, (float) (0), (float) (0), 0, "");
		}
		#endregion

		#region "Gestion bouttons"
		/// <summary>
		/// Fits the scrollbar or the form height to the content, using Pnl_retour as the top
		/// margin. The form height never goes below Constantes.Basse_hauteur.
		/// </summary>
		private void Save_Mise_a_jour_scroll()
		{
			int End_pnl=0;

			ScrollBar.Height = Height - Pnl_start.Bottom - 32;
			Pnl_taille.Top = Height - Pnl_retour.Height - 6;
			// The content end is the bottom of the lowest visible panel, tested in the order RL4,
			// RL3, RL2, RL1, SA1 and then the input panel.
			if (Pnl_reference_entree.Visible == true)
			{
				if (Pnl_RL4.Visible == true)
				{
					End_pnl = Pnl_RL4.Top + Pnl_RL4.Height;
				}
				else if (Pnl_RL3.Visible == true)
				{
					End_pnl = Pnl_RL3.Top + Pnl_RL3.Height;
				}
				else if (Pnl_RL2.Visible == true)
				{
					End_pnl = Pnl_RL2.Top + Pnl_RL2.Height;
				}
				else if (Pnl_RL1.Visible == true)
				{
					End_pnl = Pnl_RL1.Top + Pnl_RL1.Height;
				}
				else if (Pnl_SA1.Visible == true)
				{
					End_pnl = Pnl_SA1.Top + Pnl_SA1.Height;
				}
				else if (Pnl_reference_entree.Visible == true)
				{
					End_pnl = Pnl_reference_entree.Top + Pnl_reference_entree.Height;
				}
				if ((End_pnl - Pnl_voie1.Top) > (Height - Pnl_retour.Height - 31))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = (End_pnl - Pnl_voie1.Top) - ScrollBar.Height + 31;
					// When scrolling is needed the method returns early, so no redraw happens in
					// this branch.
					return;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					Pnl_voie1.Top = Pnl_retour.Height;
					if ((End_pnl - Pnl_voie1.Top) > (Constantes.Basse_hauteur - Pnl_retour.Height - 31))
					{
						Height = (End_pnl - Pnl_voie1.Top) + Pnl_retour.Height + 31;
					}
					else
					{
						Height = Constantes.Basse_hauteur;
					}
				}
				Mise_a_jour_affichage();
			}
			else if (Pnl_infos.Visible == true)
			{
				End_pnl = Pnl_mapping.Top + Pnl_mapping.Height;
				if ((End_pnl - Pnl_infos.Top) > (Height - Pnl_retour.Height - 31))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = (End_pnl - Pnl_infos.Top) - ScrollBar.Height + 31;
					return;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					Pnl_infos.Top = Pnl_retour.Height;
					if ((End_pnl - Pnl_infos.Top) > (Constantes.Basse_hauteur - Pnl_retour.Height - 31))
					{
						Height = (End_pnl - Pnl_infos.Top) + Pnl_retour.Height + 31;
					}
					else
					{
						Height = Constantes.Basse_hauteur;
					}
				}
				Mise_a_jour_affichage();
			}
		}

		/// <summary>
		/// Fits the scrollbar and form to the content below Pnl_start. The content end is the
		/// bottom of the lowest visible panel, checked from RL4 down to the input panel, or the
		/// bottom of the mapping panel on the info page.
		/// </summary>
		private void Mise_a_jour_scroll()
		{
			int End_pnl=0;
			int Ttl=0;

			ScrollBar.Height = Height - Pnl_start.Bottom - 32;
			Pnl_taille.Top = Height - Pnl_retour.Height - 6;
			if (Pnl_reference_entree.Visible == true)
			{
				if (Pnl_RL4.Visible == true)
				{
					End_pnl = Pnl_RL4.Bottom;
				}
				else if (Pnl_RL3.Visible == true)
				{
					End_pnl = Pnl_RL3.Bottom;
				}
				else if (Pnl_RL2.Visible == true)
				{
					End_pnl = Pnl_RL2.Bottom;
				}
				else if (Pnl_RL1.Visible == true)
				{
					End_pnl = Pnl_RL1.Bottom;
				}
				else if (Pnl_SA1.Visible == true)
				{
					End_pnl = Pnl_SA1.Bottom;
				}
				else if (Pnl_reference_entree.Visible == true)
				{
					End_pnl = Pnl_reference_entree.Bottom;
				}
				// The available height is measured against at least 910. For example, with Height
				// 700 and Pnl_start.Bottom 100, scrolling starts only when the content is taller
				// than 810.
				if (Height >= 910)
				{
					Ttl = Height;
				}
				else
				{
					Ttl = 910;
				}
				if ((End_pnl - Pnl_voie1.Top) > (Ttl - Pnl_start.Bottom))
				{
					ScrollBar.Enabled = true;
					// With ScrollBar.Height = 700 - 100 - 32 = 568 and 900 pixels of content,
					// Maximum becomes 900 - 568 + 32 = 364.
					ScrollBar.Maximum = (End_pnl - Pnl_voie1.Top) - ScrollBar.Height + 32;
					return;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Height = Height + 32;
					ScrollBar.Value = 0;
					// In this branch the form is resized to fit the content exactly, which can
					// shrink or grow it. The resize grip and the input panel are then placed again
					// against the new height and 5 pixels below Pnl_start.
					Height = (End_pnl - Pnl_voie1.Top) + Pnl_start.Bottom + 32;
					Pnl_taille.Top = Height - Pnl_retour.Height - 6;
					Pnl_voie1.Top = Pnl_start.Bottom + 5;
				}
				Mise_a_jour_affichage();
			}
			else if (Pnl_infos.Visible == true)
			{
				End_pnl = Pnl_mapping.Top + Pnl_mapping.Height;
				// The info page has no 910 floor. It compares the content height directly with the
				// current client space.
				if ((End_pnl - Pnl_infos.Top) > (Height - Pnl_start.Bottom - 32))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = (End_pnl - Pnl_infos.Top) - ScrollBar.Height + 32;
					return;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					Height = (End_pnl - Pnl_infos.Top) + Pnl_start.Bottom + 32;
					Pnl_taille.Top = Height - Pnl_retour.Height - 6;
					Pnl_infos.Top = Pnl_start.Bottom + 5;
				}
				Mise_a_jour_affichage();
			}
		}

		private void Btn_save_Click(Object sender, EventArgs e)
		{
			Enregistrer_configuration_2();
			Mise_a_jour_affichage();
		}

		private void Btn_retour_Click(Object sender, EventArgs e)
		{
			// The communication panel sits on top of everything else, so it is closed first on its
			// own. Otherwise each open page is closed by its own test. The tests are separate ifs,
			// so every visible page is handled in turn.
			if (Pnl_communication.Visible == false)
			{
				if (Pnl_reference_entree.Visible == true)
				{
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					Pnl_start.Visible = true;
					// Slides Pnl_start down from above its own height in 3-pixel steps until it
					// sits just under Pnl_retour. The loop runs inside this handler.
					do
					{
						Pnl_start.Top += 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
					Pnl_reference_entree.Visible = false;
					Pnl_SA1.Visible = false;
					Pnl_RL1.Visible = false;
					Pnl_RL2.Visible = false;
					Pnl_RL3.Visible = false;
					Pnl_RL4.Visible = false;
					ScrollBar.Visible = false;
					Btn_total_mini.Enabled = false;
					Btn_retour.Visible = false;
					Height = Constantes.Basse_hauteur;
					Pnl_taille.Top = Height - Pnl_retour.Height - 6;
					Rangement_pages_mesures();
					// Page 5 is stored before the "next page" handler is called, so that handler
					// decides which page follows from that value.
					Page_mesure = 5;
					if (Lbl_start_infos.Visible == false)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				if (Pnl_infos.Visible == true)
				{
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					do
					{
						Pnl_start.Top += 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
					Pnl_infos.Visible = false;
					Pnl_parametres.Visible = false;
					Pnl_SN.Visible = false;
					Pnl_mapping.Visible = false;
					ScrollBar.Visible = false;
					Btn_total_mini.Enabled = false;
					Btn_retour.Visible = false;
					Pnl_start.Visible = true;
					Height = Constantes.Basse_hauteur;
					Pnl_taille.Top = Height - Pnl_retour.Height - 6;
				}
				if (Pnl_simulation.Visible == true)
				{
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					do
					{
						Pnl_start.Top += 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
					Pnl_simulation.Visible = false;
					Btn_retour.Visible = false;
					Rangement_pages_mesures();
					Page_mesure = 5;
					if (Lbl_start_infos.Visible == false)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				if (Pnl_segment.Visible == true)
				{
					// The configuration view is restored before the segment panel slides up out of
					// sight.
					Btn_configuration_Click(sender, e);
					do
					{
						Pnl_segment.Top -= 3;
					} while (Pnl_segment.Top > -Pnl_segment.Height);
					ScrollBar.Visible = true;
					Pnl_segment.Visible = false;
					Btn_total_mini.Enabled = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					Pnl_start.Visible = true;
					do
					{
						Pnl_start.Top += 3;
					} while (Pnl_start.Top < Pnl_retour.Height);
					Btn_retour.Visible = false;
				}
			}
			else
			{
				do
				{
					Pnl_communication.Top -= 3;
				} while (Pnl_communication.Top > -Pnl_communication.Height);
				Pnl_communication.Visible = false;
				if (Pnl_start.Visible == true)
				{
					// The back button stays visible when a page is still open under the
					// communication panel.
					Btn_retour.Visible = false;
				}
			}
		}

		private void ScrollBar_MouseWheel(Object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			try
			{
				// One wheel notch of Delta 120 moves the scrollbar by 12, and the value never goes
				// below 0. If a value above Maximum throws, the catch leaves the position where it
				// was.
				if (ScrollBar.Value - MouseEvent.Delta / 10 > 0)
				{
					ScrollBar.Value -= MouseEvent.Delta / 10;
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

		private void ScrollBar_Scroll(Object sender, ScrollEventArgs e)
		{
			// Values of 1 or less snap to 0, so the top of the content lines up exactly.
			if (ScrollBar.Value <= 1)
			{
				ScrollBar.Value = 0;
			}
			if (ScrollBar.Enabled == true)
			{
				try
				{
					if (Pnl_reference_entree.Visible == true)
					{
						// The panel top is Pnl_start.Bottom + 5 - Value, which matches the 5-pixel
						// gap that Mise_a_jour_scroll uses when no scrolling is needed.
						Pnl_voie1.Top = 0 - ScrollBar.Value + 5 + Pnl_start.Bottom;
					}
					else if (Pnl_infos.Visible == true)
					{
						Pnl_infos.Top = 0 - ScrollBar.Value + 5 + Pnl_start.Bottom;
					}
				}
				catch
				{
				}
			}
			// The Scrollevent flag is raised before the redraw so that the refresh can tell it
			// came from scrolling.
			Scrollevent = true;
			Mise_a_jour_affichage();
		}

		private void Lbl_status_Click(Object sender, EventArgs e)
		{
			// Clicks are ignored while the status shows the text that Btn_ecriture_Click sets
			// during a write. Otherwise the click toggles the communication panel, sliding it in 2
			// pixels at a time.
			if (Lbl_status.Text != "U p d a t i n g")
			{
				if (Pnl_communication.Visible == true)
				{
					Btn_retour_Click(this, null);
				}
				else
				{
					Pnl_communication.Top = -Pnl_communication.Height;
					Pnl_communication.Visible = true;
					Pnl_communication.BringToFront();
					Pnl_retour.BringToFront();
					Btn_retour.Visible = true;
					do
					{
						Pnl_communication.Top += 2;
					} while (Pnl_communication.Top < Pnl_retour.Height);
				}
			}
			Mise_a_jour_affichage();
		}

		private void Btn_ecriture_Click(Object sender, EventArgs e)
		{
			// The progress bar starts at 2 steps, and MAJ_Bar_update can add more later.
			// Tmr_Online is stopped so polling does not compete with the write.
			Cursor = Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Lbl_status.Text = "U p d a t i n g";
			Btn_retour_Click(this, null);
			Tmr_Online.Enabled = false;
			// The full write runs only after the connected product passes identification. All
			// top-level controls are then re-enabled.
			if (Validation_produit(false) == true)
			{
				Ecriture_Totale(true);
				foreach (Control Item in this.Controls)
				{
					Item.Enabled = true;
				}
				Bar_update.Visible = false;
				// The form goes online only if the online box is ticked and the status does not
				// already read Offline. Online mode restarts Tmr_Online and locks the connection
				// choices. Offline mode leaves the timer stopped and unlocks them.
				if (Chx_online.Checked == true && Lbl_status.Text != "O f f l i n e")
				{
					Lbl_status.Text = "O n l i n e";
					try
					{
						// Image 0 is the online icon and image 1 the offline icon. A missing image
						// is ignored.
						Lbl_status.Image = imageList3.Images[0];
					}
					catch
					{
					}
					Btn_ecriture.Visible = false;
					Btn_lecture.Visible = false;
					Chx_online.Visible = false;
					Btn_offline.Visible = true;
					Tmr_Online.Enabled = true;
					Chx_branchement.Enabled = false;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;
					Mise_a_jour_affichage();
					Rangement_pages_mesures();
					Page_mesure = 5;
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
			Cursor = Cursors.Default;
		}

		private void XALIS_Closing(Object sender, EventArgs e)
		{
		}
		#endregion

		#region "Lecture et écriture XALIS"
		/// <summary>
		/// Waits for the exchange stored at row ligne of the shared Globale.CommView list. It
		/// returns true when that row belongs to this form (sub-item 0 equals Tag) and its status
		/// (sub-item 2) is "R", and false when the status is "I".
		/// </summary>
		private bool Attente_reponse(int ligne)
		{
			bool Boucle=true;

			do
			{
				try
				{
					if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
					{
						if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
						{
							Boucle = false;
							return true;
						}
						else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
						{
							Boucle = false;
							return false;
						}
						else
						{
							// Application.DoEvents keeps messages flowing while the reply is
							// awaited.
							Application.DoEvents();
						}
					}
					// The wait stops, closes the form and returns false if the form or its MDI
					// parent is disposed, or if Globale.Running drops below 2.
					if (IsDisposed == true)
					{
						Close();
						return false;
					}
					if (MdiParent.IsDisposed == true)
					{
						Close();
						return false;
					}
					if (Globale.Running < 2)
					{
						Close();
						return false;
					}
				}
				catch
				{
					// Any exception, such as an index past the end of the list, ends the loop and
					// returns false.
					Boucle = false;
				}
			} while (Boucle);
			return false;
		}

		/// <summary>
		/// Identifies the connected product and refreshes the serial number, designation and
		/// firmware fields. When lecture is true it also reads the bus address and speed. It
		/// returns false if the product type byte does not match, if no reply comes on the first
		/// contact, or if the user refuses the changed identity.
		/// </summary>
		private bool Validation_produit(bool lecture)
		{
			bool Resultat=false;
			ASCIIEncoding Mon_encode=new ASCIIEncoding();
			byte[] Trame= new byte[12];
			string Num_serie, Designation, Firmware;

			int Num1, Num2, Num3;

			byte[] Tmp_byte;

			Bar_update.Maximum = 2;
			Bar_update.Value = 0;
			// The speed is detected only before the first contact or after the fallback to address
			// "255". A detected "0" later falls back to the speed chosen on screen.
			if (Position_Bus == "" || Position_Bus == "false")
			{
				Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString();
			}
			if (Adresse_modbus_valide != "255")
			{
				Adresse_modbus_valide = Chx_esc_modbus.Text;
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
				// When the peripheral text has "LINE" at index 3 but does not start with
				// "USBLINE", the speed is fixed at 38400. For example "ABCLINE2" gives 38400,
				// while "USBLINE..." keeps the chosen speed.
				if (Chx_peripherique.Text.Length > 6 && Chx_peripherique.Text.Substring(3,4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE")
				{
					Vitesse_modbus_valide = "38400";
				}
			}
			if (Vitesse_modbus_valide == "0")
			{
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
			}
			// On first contact the request goes out with the current address. If it gets no reply,
			// the request is sent again with address "255" and Position_Bus becomes "false". A
			// second failure ends the method.
			if (Position_Bus == "")
			{
				Position_Bus = "true";
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Trame, 2, true);
				if (!Attente_reponse(Cle_comm_lecture))
				{
					Position_Bus = "false";
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, Trame, 2, true);
					if (!Attente_reponse(Cle_comm_lecture))
					{
						return false;
					}
				}
			}
			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Trame, 2, true);
			if (Attente_reponse(Cle_comm_lecture))
			{
				// Sub-item 11 holds the first reply byte. Any value other than 96 stops the
				// update.
				Trame[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);
				if (Trame[0] != 96)
				{
					MessageBox.Show("La réference du produit est incompatible avec cette page" + "\n" + "Il est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				// Setting the row's status from "R" to "S" means the reply will not be read again
				// as fresh.
				Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
				Resultat = true;

				Bar_update.Value += 1;

				// If this 12-byte read gets no reply, Resultat is already true, so the method
				// still returns true.
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 352, 12, Trame, 2, true);
				if (Attente_reponse(Cle_comm_lecture))
				{
					for (int Tmp = 0; Tmp < 12; Tmp++)
					{
						Trame[Tmp] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + Tmp].Text);
					}
					// The serial number is two ASCII characters followed by a big-endian 16-bit
					// number. For example the bytes 'A', 'B', 0x01, 0x2C give "AB300".
					Num_serie = Mon_encode.GetString(Trame, 0, 1) + Mon_encode.GetString(Trame, 1, 1) + Convert.ToString(Trame[2] * 256 + Trame[3]);
					Designation = "XALIS ";
					// Bytes 4 and 5 form a four-digit model number, bit 0x40 of byte 6 picks "P"
					// over "U", and bit 0 adds 0 or 1. For example 0x0D, 0x48, 0x41 give "XALIS
					// 3400P1".
					Designation += ((Trame[4] * 256 + Trame[5]).ToString("0000"));
					if ((Trame[6] & 0x40) == 0)
					{
						Designation += "U";
					}
					else if ((Trame[6] & 0x40) == 0x40)
					{
						Designation += "P";
					}
					Designation += Convert.ToString((Trame[6] & 0x1));
					if (Trame[8] != 0)
					{
						Tmp_byte = new byte[2];
						// The top 3 bits of byte 8 plus 64 and the low 5 bits plus 65 make a
						// two-letter suffix. For example 0x22 gives 'A' and 'C', so "-AC". When
						// the top bits are zero, only the second letter is appended.
						Tmp_byte[0] = Convert.ToByte(((Trame[8] & 0xE0) >> 5) + 64);
						Tmp_byte[1] = Convert.ToByte((Trame[8] & 0x1F) + 65);
						if (Tmp_byte[0] == 64)
						{
							Designation = Designation + "-" + Mon_encode.GetString(Tmp_byte, 1, 1);
						}
						else
						{
							Designation = Designation + "-" + Mon_encode.GetString(Tmp_byte, 0, 2);
						}
					}
					if (Trame[9] != 0)
					{
						Designation = Designation + Mon_encode.GetString(Trame, 9, 1);
						// Byte 9 adds one more character. If the last three characters are neither
						// "-VW" nor "-ZS", the user is told the product will be handled as a
						// standard one.
						if (Designation.Substring(Designation.Length - 3, 3) != "-VW" && Designation.Substring(Designation.Length - 3, 3) != "-ZS")
						{
							MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale",
							                MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					// Byte 7 is split into its decimal digits. For example 123 gives 1, 2 and 3,
					// so the firmware reads "1.23".
					Num1 = (int) (Trame[7] / (float) (100));
					Num2 = (int) (Trame[7] / (float) (10) - Num1 * 10);
					Num3 = Trame[7] - Num1 * 100 - Num2 * 10;
					Firmware = Num1.ToString() + "." + Num2.ToString() + Num3.ToString();
					if ((Num_serie != Chx_num_serie.Text) || (Designation != Chx_designation.Text) || (Firmware != Chx_firmware.Text))
					{
						DialogResult MsgRetour;

						if (Resultat == true)
						{
							// On the first exchange a different identity is accepted without
							// asking. Later exchanges ask the user, and answering No releases the
							// row and returns false.
							if (premiere_comm)
							{
								MsgRetour = DialogResult.Yes;
							}
							else
							{
								MsgRetour = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour..." + "\n" + "Forcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
							}
							if (MsgRetour == DialogResult.No)
							{
								Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
								return false;
							}
							Chx_num_serie.Text = Num_serie;
							Chx_designation.Text = Designation;
							Chx_firmware.Text = Firmware;
							premiere_comm = false;
						}
					}
					if (lecture)
					{
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 27, 1,
						                                                 Trame, 2, true);
						if (Attente_reponse(Cle_comm_lecture))
						{
							Chx_esc_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text;
							// The speed field is found by using the second reply byte as an index
							// into Vitesse_modbus.
							Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text)];
						}
					}
					// Controls and units are reconfigured from the designation only after it has
					// been accepted or left unchanged.
					Aiguillage_reference();
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
					Resultat = true;
				}
			}
			return Resultat;
		}

		/// <summary>
		/// Adapts the page to the designation and firmware strings. With "XALIS 3400P1", the
		/// character at index 7 gives Nbre_REL = 4 and the character at index 11 gives Nbre_SA = 1.
		/// </summary>
		private void Aiguillage_reference()
		{
			Pnl_reference_entree = Pnl_voie1;

			try
			{
				Nbre_SA = Convert.ToByte(Chx_designation.Text.Substring(11, 1));
				Nbre_REL = Convert.ToByte(Chx_designation.Text.Substring(7, 1));
				byte X;
				string[] Tmp = {"° C", "° F", "mA", "A", "kA", "mV", "V", "kV", "%", "mOhm", "Ohm", "MOhm", "Psi", "mbar", "mB", "bar", "B", "Pa", "kPa",
					"MPa", "mm3", "cm3", "m3", "L", "mm3/s", "cm3/s", "m3/s", "L/s", "mm3/h", "cm3/h", "m3/h", "L/h", "mm/s", "cm/s", "m/s", "km/s", "mm/h",
					"cm/h", "m/h", "km/h", "rpm", "mm", "cm", "m", "km", "g", "kg", "t", "mW", "W", "kW", "MW", "GW", "mW/h", "W/h", "kW/h", "MW/h", "00"};
				Unite = Tmp;
				// From firmware above 1, a product without relays shows the colour-change option,
				// and tag 84 moves from the first relay threshold to the colour threshold.
				if (Nbre_REL == 0 && Fcts.Decompose_en_float(Chx_firmware.Text) > 1)
				{
					Lbl_chg_couleur.Visible = true;
					Chx_chg_couleur.Visible = true;
				}
				if (Fcts.Decompose_en_float(Chx_firmware.Text) > 1)
				{
					if (Nbre_REL == 0)
					{
						Chx_seuil1_RL1.Tag = null;
						Chx_seuil_couleur.Tag = 84;
					}
					else
					{
						Chx_seuil1_RL1.Tag = 84;
						Chx_seuil_couleur.Tag = null;
					}
				}
				else
				{
					Chx_seuil1_RL1.Tag = 84;
					Chx_seuil_couleur.Tag = null;
				}
				// Below firmware 1.01, indices 14 to 16 are rewritten and the entries from index
				// 20 onward shift down by three. The last four slots are then cleared, so index 57
				// is empty.
				if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.01f)
				{
					Unite[14] = "bar";
					Unite[15] = "Pa";
					Unite[16] = "kPa";
					for (X = 17; X < 54; X++)
					{
						Unite[X] = Unite[X + 3];
					}
					Unite[54] = null;
					Unite[55] = null;
					Unite[56] = null;
					Unite[57] = null;
				}
				if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.02f)
				{
					Unite[57] = null;
				}
				// These two designations hide every input control and then show only the unit,
				// decimal point and display-range controls under the "Pilotage" heading.
				if (Chx_designation.Text == "XALIS 0030U1" || Chx_designation.Text == "XALIS 0230U1")
				{
					foreach (Control MonControl in Pnl_voie1.Controls)
					{
						MonControl.Visible = false;
					}
					Lbl_voie1.Visible = true;
					Lbl_voie1.Text = "Pilotage";
					Lbl_unit.Visible = true;
					Chx_type_unite.Visible = true;
					Lbl_point_v1.Visible = true;
					Chx_point_v1.Visible = true;
					Lbl_affichage_v1.Visible = true;
					Chx_debut_affichage_v1.Visible = true;
					Chx_fin_affichage_v1.Visible = true;
					Slash_affichage_v1.Visible = true;
					Pic_voie1.Visible = true;
				}
				// When the letter at index 10 is "T" or "R", the high and low colour and the
				// programming type are hidden. Any other letter shows them.
				if (Chx_designation.Text.Substring(10, 1) == "T" || Chx_designation.Text.Substring(10, 1) == "R")
				{
					Lbl_couleur_H.Visible = false;
					Chx_couleur_H.Visible = false;
					Lbl_couleur_B.Visible = false;
					Chx_couleur_B.Visible = false;
					Slash_acces.Visible = false;
					Chx_type_prog.Visible = false;
				}
				else
				{
					Lbl_couleur_H.Visible = true;
					Chx_couleur_H.Visible = true;
					Lbl_couleur_B.Visible = true;
					Chx_couleur_B.Visible = true;
					Slash_acces.Visible = true;
					Chx_type_prog.Visible = true;
				}

				// The lists are cleared before each control's Top is stored by name for the input,
				// output and parameter panels, so a repeated call rebuilds them.
				ListCtrlEntree.Clear();
				ListCtrlSA.Clear();
				ListCtrlParam.Clear();

				foreach (Control MonControl in Pnl_voie1.Controls)
				{
					ListCtrlEntree.Add(MonControl.Name, MonControl.Top);

				}
				foreach (Control MonControl in Pnl_SA1.Controls)
				{
					ListCtrlSA.Add(MonControl.Name, MonControl.Top);
				}
				foreach (Control MonControl in Pnl_parametres.Controls)
				{
					ListCtrlParam.Add(MonControl.Name, MonControl.Top);
				}
				if (Chx_designation.Text == "XALIS 3400P1")
				{
					Type_entree[5] = null;
				}
			}
			catch
			{
				// Any failure, such as a designation shorter than 12 characters, resets both
				// counts to 0 and hides the colour-change option. Steps already applied before the
				// failure stay as they are.
				Nbre_SA = 0;
				Nbre_REL = 0;
				Lbl_chg_couleur.Visible = false;
				Chx_chg_couleur.Visible = false;
			}
		}

		private void MAJ_Bar_update(int value)
		{
			// Callers add their own step count to the bar's Maximum before they report progress.
			Bar_update.Maximum += value;
		}

		/// <summary>
		/// Finds the LinkLabel whose numeric Tag equals the given tag. It searches only top-level
		/// panels whose ';'-separated Tag list contains that tag, and returns null when nothing
		/// matches.
		/// </summary>
		private LinkLabel Recherche_control(string Tag)
		{
			char[] Sep1 = {Convert.ToChar(";")};
			string[] Texte;
			int Bcl;
			int Valeur;

			foreach (Control Ctrl in Controls)
			{
				// The type is recognised from the start of Control.ToString(), which begins with
				// the full type name.
				if (Ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && Ctrl.Tag != null)
				{
					Texte = Ctrl.Tag.ToString().Split(Sep1);
					for (Bcl = 0; Bcl < Texte.Length; Bcl++)
					{
						if (Tag == Texte[Bcl])
						{
							foreach (Control Ctrl1 in Ctrl.Controls)
							{
								if (Ctrl1.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
								{
									Application.DoEvents();
									if (Ctrl1.Tag != null)
									{
										try
										{
											// Tags that are not numeric throw here. The catch
											// skips them, so they never match.
											Valeur = Convert.ToInt16(Ctrl1.Tag.ToString());
											if (Valeur == Convert.ToInt16(Tag))
											{
												LinkLabel Chx;
												Chx = (LinkLabel) (Ctrl1);
												return Chx;
											}
										}
										catch
										{
										}
									}
								}
							}
						}
					}
				}
			}
			return null;
		}
		#endregion
    }
}
