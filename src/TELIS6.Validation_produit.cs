/*
 * Handles the configuration clicks, the scroll and resize logic, the panel navigation and the
 * product check that runs before a full write on this form. Most configuration handlers only pass
 * their link label, the caption of the matching label and a choice array or a pair of numbers to
 * Configurer. Mise_a_jour_scroll measures the content panel that is on screen
 * (Pnl_reference_entree or Pnl_infos), then either enables ScrollBar or resizes the form to fit.
 * ScrollBar_Scroll and ScrollBar_MouseWheel then move that same panel. Btn_ecriture_Click needs
 * Validation_produit to succeed before Ecriture_Totale runs. Validation_produit queues reads
 * through Globale.Ajouter_communication and waits on the shared Globale.CommView row in
 * Attente_reponse. It then builds the designation text that Aiguillage_reference reads at fixed
 * character positions.
 */
namespace SETLINE
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Text;

	public partial class TELIS6 : System.Windows.Forms.Form
	{
	
		private void Chx_seuil1_RL3_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_seuil2_RL3_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_indication_RL3_Click(object sender, System.EventArgs e)
		{
			// Calls come in two shapes: a third argument of 0 with a string array of choices and
			// zero numbers, or a third argument of 1 with a null array and a pair of numbers, as
			// in the tempo handlers below.
			Configurer(Chx_indication_RL3, Lbl_indication_RL3.Text, 0, Visu_alarme, 0, 0, 0, "");
		}
		private void Chx_relais_RL3_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_relais_RL3, Lbl_relais_RL3.Text, 0, Relais_alarme, 0, 0, 0, "");
		}
		private void Chx_hysteresis_RL3_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_hysteresis_RL3, Lbl_hysteresis_RL3.Text, 0, Hysteresis, 0, 0, 0, "");
		}
		private void Chx_valeur_hyst_RL3_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_tempo1_RL3_Click(object sender, System.EventArgs e)
		{
			// Both tempo labels share the caption of Lbl_tempos_RL3 and the same number pair, 0
			// and 250.
			Configurer(Chx_tempo1_RL3, Lbl_tempos_RL3.Text, 1, null, 0, 250, 1, "");
		}
		private void Chx_tempo2_RL3_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_tempo2_RL3, Lbl_tempos_RL3.Text, 1, null, 0, 250, 1, "");
		}
		private void Chx_memo_alarme_RL3_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_alarme_RL3, Lbl_memo_alarme_RL3.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_memo_relais_RL3_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_relais_RL3, Lbl_memo_relais_RL3.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_affectation_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_affectation_RL4, Lbl_affectation_RL4.Text, 0, Affectation, 0, 0, 0, "");
		}
		private void Chx_mode_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_mode_RL4, Lbl_mode_RL4.Text, 0, Mode_RL, 0, 0, 0, "");
		}
		private void Chx_seuil1_RL4_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_seuil2_RL4_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_indication_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_indication_RL4, Lbl_indication_RL4.Text, 0, Visu_alarme, 0, 0, 0, "");
		}
		private void Chx_relais_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_relais_RL4, Lbl_relais_RL4.Text, 0, Relais_alarme, 0, 0, 0, "");
		}
		private void Chx_hysteresis_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_hysteresis_RL4, Lbl_hysteresis_RL4.Text, 0, Hysteresis, 0, 0, 0, "");
		}
		private void Chx_valeur_hyst_RL4_Click(object sender, System.EventArgs e)
		{
		}
		private void Chx_tempo1_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_tempo1_RL4, Lbl_tempos_RL4.Text, 1, null, 0, 250, 1, "");
		}
		private void Chx_tempo2_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_tempo2_RL4, Lbl_tempos_RL4.Text, 1, null, 0, 250, 1, "");
		}
		private void Chx_memo_alarme_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_alarme_RL4, Lbl_memo_alarme_RL4.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_memo_relais_RL4_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_relais_RL4, Lbl_memo_relais_RL4.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_contraste_Click(object sender, System.EventArgs e)
		{
			// Same numeric shape as the tempos, but with the pair 10 and 30 and a zero seventh
			// argument.
			Configurer(Chx_contraste, Lbl_contraste.Text, 1, null, 10, 30, 0, "");
		}
		private void Pic_retour_config_Click(object sender, System.EventArgs e)
		{
			Stop_Configurer();
		}
		private void Chx_adresse_modbus_mapping_Click(object sender, System.EventArgs e)
		{
			// The sender cast lets one handler serve every address link label in the mapping
			// panel. The caption is fixed rather than read from a label.
			Configurer((LinkLabel)sender, "Adresse d'origine", 1, null, 0, 195, 0, "");
		}
		private void Pic_prec_page_mapp_Click(object sender, System.EventArgs e)
		{
			// Pages run from 0 to 16 and wrap: going back from page 0 lands on 16, and going
			// forward from 16 in the next handler lands on 0.
			if (Page_mapping > 0)
				Page_mapping-=1;
			else
				Page_mapping = 16;
			Mise_a_jour_affichage();
		}
		private void Pic_suiv_page_mapp_Click(object sender, System.EventArgs e)
		{
			if (Page_mapping < 16)
				Page_mapping+=1;
			else
				Page_mapping = 0;
			Mise_a_jour_affichage();
		}
		private void Pic_mapping_Click(object sender, System.EventArgs e)
		{
			// A panel exactly as tall as its header label counts as collapsed. Expanding it
			// stretches it down to the bottom of the sixth address label, and the image index
			// swaps between 0 and 1 to show the state.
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
			// The panel height has just changed, so the scroll range and the form height must be
			// worked out again from the new bottom edge.
			Mise_a_jour_scroll();
		}
		private void Chx_retour_simul_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_retour_simul, Lbl_retour_simul.Text, 0, Retour_mesure, 0, 0, 0, "");
		}
		/// <summary>
		/// Same measuring as Mise_a_jour_scroll, but it uses Pnl_retour.Height as the top reference
		/// instead of Pnl_start.Bottom, and Constantes.Basse_hauteur as a minimum form height. Its
		/// chain of panels also skips Pnl_entree_P.
		/// </summary>
		private void Save_Mise_a_jour_scroll()
		{
			int Altitude = 0;

			ScrollBar.Height = this.Height - Pnl_start.Bottom - 32;
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

			if (Pnl_reference_entree.Visible)
			{
				if (Pnl_RL4.Visible)
					Altitude = Pnl_RL4.Top + Pnl_RL4.Height;
				else if (Pnl_RL3.Visible)
					Altitude = Pnl_RL3.Top + Pnl_RL3.Height;
				else if (Pnl_RL2.Visible)
					Altitude = Pnl_RL2.Top + Pnl_RL2.Height;
				else if (Pnl_RL1.Visible)
					Altitude = Pnl_RL1.Top + Pnl_RL1.Height;
				else if (Pnl_SA2.Visible)
					Altitude = Pnl_SA2.Top + Pnl_SA2.Height;
				else if (Pnl_SA1.Visible)
					Altitude = Pnl_SA1.Top + Pnl_SA1.Height;
				else if (Pnl_reference_entree.Visible)
					Altitude = Pnl_reference_entree.Top + Pnl_reference_entree.Height;

				if ((Altitude - Pnl_reference_entree.Top) > (this.Height - Pnl_retour.Height - 31))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = Altitude - Pnl_reference_entree.Top - ScrollBar.Height + 31;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					Pnl_reference_entree.Top = Pnl_retour.Height;

					// The form grows to fit the content plus Pnl_retour and a 40 pixel margin, but
					// it never goes below Constantes.Basse_hauteur.
					if ((Altitude - Pnl_reference_entree.Top) > Constantes.Basse_hauteur - Pnl_retour.Height - 40)
						this.Height = Altitude - Pnl_reference_entree.Top + Pnl_retour.Height + 40;
					else
						this.Height = Constantes.Basse_hauteur;

					Mise_a_jour_affichage();
				}
			}
			else if (Pnl_infos.Visible)
			{
				Altitude = Pnl_mapping.Top + Pnl_mapping.Height + 10;

				if ((Altitude - Pnl_infos.Top) > (this.Height - Pnl_retour.Height - 40))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = Altitude - Pnl_infos.Top - ScrollBar.Height + 40;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					Pnl_infos.Top = Pnl_retour.Height;

					if ((Altitude - Pnl_infos.Top) > Constantes.Basse_hauteur - Pnl_retour.Height - 40)
						this.Height = Altitude - Pnl_infos.Top + Pnl_retour.Height + 40;
					else
						this.Height = Constantes.Basse_hauteur;

					Mise_a_jour_affichage();
				}
			}
		}
		/// <summary>
		/// Altitude is the bottom edge of the lowest visible panel, tested from Pnl_RL4 upward. Its
		/// distance from the top of the content panel is the content height. Example: with
		/// Pnl_start.Bottom at 100, a form height of 600 and a content height of 700, 700 is more
		/// than 600 - 100 - 40, so scrolling turns on. ScrollBar.Height is 468 and Maximum is 700 -
		/// 468 + 32 = 264.
		/// </summary>
		private void Mise_a_jour_scroll()
		{
			int Altitude = 0;

			ScrollBar.Height = this.Height - Pnl_start.Bottom - 32;
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

			if (Pnl_reference_entree.Visible)
			{
				// The panels are tested in screen order from the bottom up, so the first visible
				// one gives the bottom of the content.
				if (Pnl_RL4.Visible)
					Altitude = Pnl_RL4.Top + Pnl_RL4.Height;
				else if (Pnl_RL3.Visible)
					Altitude = Pnl_RL3.Top + Pnl_RL3.Height;
				else if (Pnl_RL2.Visible)
					Altitude = Pnl_RL2.Top + Pnl_RL2.Height;
				else if (Pnl_RL1.Visible)
					Altitude = Pnl_RL1.Top + Pnl_RL1.Height;
				else if (Pnl_SA2.Visible)
					Altitude = Pnl_SA2.Top + Pnl_SA2.Height;
				else if (Pnl_SA1.Visible)
					Altitude = Pnl_SA1.Top + Pnl_SA1.Height;
				else if (Pnl_entree_P.Visible)
					Altitude = Pnl_entree_P.Top + Pnl_entree_P.Height;
				else if (Pnl_reference_entree.Visible)
					Altitude = Pnl_reference_entree.Top + Pnl_reference_entree.Height;

				if ((Altitude - Pnl_reference_entree.Top) > (this.Height - Pnl_start.Bottom - 40))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = Altitude - Pnl_reference_entree.Top - ScrollBar.Height + 32;
				}
				else
				{
					// The content fits, so the scroll offset is dropped. The form is sized to
					// content height + Pnl_start.Bottom + 40, and the content panel is pinned 5
					// pixels below Pnl_start, the same resting place ScrollBar_Scroll uses at
					// value 0.
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					this.Height = Altitude - Pnl_reference_entree.Top + Pnl_start.Bottom + 40;
					// Pnl_taille has to follow the new form height, or it would stay at the old
					// bottom edge.
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
					Pnl_reference_entree.Top = Pnl_start.Bottom + 5;
					Mise_a_jour_affichage();
				}
			}
			else if (Pnl_infos.Visible)
			{
				// The 10 pixel margin below Pnl_mapping is counted as part of the info content
				// height.
				Altitude = Pnl_mapping.Top + Pnl_mapping.Height + 10;

				if ((Altitude - Pnl_infos.Top) > (this.Height - Pnl_start.Bottom - 40))
				{
					ScrollBar.Enabled = true;
					ScrollBar.Maximum = Altitude - Pnl_infos.Top - ScrollBar.Height + 32;
				}
				else
				{
					ScrollBar.Enabled = false;
					ScrollBar.Value = 0;
					this.Height = Altitude - Pnl_infos.Top + Pnl_start.Bottom + 40;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
					Pnl_infos.Top = Pnl_start.Bottom + 5;
					Mise_a_jour_affichage();
				}
			}
		}
		private void Btn_save_Click(object sender, System.EventArgs e)
		{
			Enregistrer_configuration_2();
			Mise_a_jour_affichage();
		}
		/// <summary>
		/// When Pnl_communication is hidden, each visible section (measures, infos, simulation) is
		/// closed by sliding Pnl_start down over it. Otherwise the communication panel alone slides
		/// away. The three section checks are independent ifs, so every section that is visible
		/// gets handled.
		/// </summary>
		private void Btn_retour_Click(object sender, System.EventArgs e)
		{
			if (!Pnl_communication.Visible)
			{
				if (Pnl_reference_entree.Visible)
				{
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					// Pnl_start starts fully above the form and moves down 3 pixels per pass until
					// its top reaches the bottom of Pnl_retour. The loop runs on the UI thread
					// without yielding.
					Pnl_start.Top = -Pnl_start.Height;
					Pnl_start.Visible = true;
					do
					{
						Pnl_start.Top +=3;
					}while(Pnl_start.Top < Pnl_retour.Height);
					Pnl_entree_P.Visible = false;
					Pnl_entree_I.Visible = false;
					Pnl_entree_V.Visible = false;
					Pnl_SA1.Visible = false;
					Pnl_SA2.Visible = false;
					Pnl_RL1.Visible = false;
					Pnl_RL2.Visible = false;
					Pnl_RL3.Visible = false;
					Pnl_RL4.Visible = false;
					ScrollBar.Visible = false;
					Btn_total_mini.Enabled = false;
					Btn_retour.Visible = false;
					// Every section panel is hidden, so the form goes back to its base height and
					// the resize grip follows it.
					this.Height = Constantes.Basse_hauteur;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
					Rangement_pages_mesures();
					// The page is set to 5 before the next-page handler runs, so that handler
					// starts from this value and not from the page left over from the closed
					// section.
					Page_mesure = 5;
				
					if (!Lbl_start_infos.Visible)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				if (Pnl_infos.Visible)
				{
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					do
					{
						Pnl_start.Top +=3;
					}while(Pnl_start.Top < Pnl_retour.Height);
					Pnl_infos.Visible = false;
					Pnl_parametres.Visible = false;
					Pnl_SN.Visible = false;
					Pnl_mapping.Visible = false;
					ScrollBar.Visible = false;
					Btn_total_mini.Enabled = false;
					Btn_retour.Visible = false;
					Pnl_start.Visible = true;
					this.Height = Constantes.Basse_hauteur;
					Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
				}
				if (Pnl_simulation.Visible)
				{
					Pnl_start.Visible = true;
					Pnl_start.BringToFront();
					Pnl_retour.BringToFront();
					Pnl_start.Top = -Pnl_start.Height;
					do
					{
						Pnl_start.Top +=3;
					}while(Pnl_start.Top < Pnl_retour.Height);
					Pnl_simulation.Visible = false;
					Btn_retour.Visible = false;
					Rangement_pages_mesures();
					Page_mesure = 5;
				
					if (!Lbl_start_infos.Visible)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
			}
			else
			{
				// Slides up 3 pixels per pass until the panel is fully above the form.
				do
				{
					Pnl_communication.Top -= 3;
				}while(Pnl_communication.Top > -Pnl_communication.Height);
				Pnl_communication.Visible = false;
				// The back button stays visible if a section panel is still open under the
				// communication panel.
				if (Pnl_start.Visible)
					Btn_retour.Visible = false;
			}
		}
		private void ScrollBar_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			try
			{
				// Wheel delta is divided by 10, so a delta of 120 moves 12 pixels. A positive
				// delta (wheel away from the user) lowers the value, and the result is clamped at
				// 0. A value past Maximum throws, and the empty catch leaves the position
				// unchanged.
				if (ScrollBar.Value - MouseEvent.Delta/10 > 0)
					ScrollBar.Value -= MouseEvent.Delta/10;
				else
					ScrollBar.Value = 0;
				// The null event args are fine here, because ScrollBar_Scroll reads only ScrollBar
				// itself.
				ScrollBar_Scroll(sender, null);
			}
			catch
			{}
		}
		private void ScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// A value of 1 snaps to 0, so the panel comes back to its exact resting place.
			if (ScrollBar.Value <= 1)
				ScrollBar.Value = 0;

			if (ScrollBar.Enabled)
			{
				try
				{
					// The panel top is Pnl_start.Bottom + 5 minus the scroll value. Example: with
					// a value of 40 and Pnl_start.Bottom at 100, the top is 65.
					if (Pnl_reference_entree.Visible)
						Pnl_reference_entree.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
					else if (Pnl_infos.Visible)
						Pnl_infos.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
				}
				catch
				{}
			}
			Mise_a_jour_affichage();
		}
		private void Lbl_status_Click(object sender, System.EventArgs e)
		{
			// While a write is running the status text reads "U p d a t i n g", and clicks then
			// only refresh the display. Otherwise a click toggles Pnl_communication.
			if (Lbl_status.Text != "U p d a t i n g")
			{
				if (Pnl_communication.Visible)
				{
					// Btn_retour_Click takes its Pnl_communication branch here, because the panel
					// is visible.
					Btn_retour_Click(this, null);
				}
				else
				{
					Pnl_communication.Top = -Pnl_communication.Height; 
					Pnl_communication.Visible = true;
					Pnl_communication.BringToFront();
					Pnl_retour.BringToFront();
					Btn_retour.Visible = true;
					// Slides down 2 pixels per pass from fully above until it sits below
					// Pnl_retour. Pnl_retour is brought to the front so it stays on top of the
					// moving panel.
					do
					{
						Pnl_communication.Top +=2;
					}while(Pnl_communication.Top < Pnl_retour.Height);
				}
			}
			Mise_a_jour_affichage();
		}
		/// <summary>
		/// The order matters. The status text is set to updating before Btn_retour_Click, so
		/// Lbl_status clicks are ignored during the write. Tmr_Online stays off through validation
		/// and writing, and only the online branch turns it back on.
		/// </summary>
		private void Btn_ecriture_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Lbl_status.Text = "U p d a t i n g";
			Btn_retour_Click(this, null);
			Tmr_Online.Enabled = false;

			// The write runs only after the product has answered and its identity has been
			// accepted. Any failure ends in the offline branch below.
			if (Validation_produit(false))
			{
				Ecriture_Totale(true);

				// Re-enables every top-level control of the form once the write is done.
				foreach (Control Ctrl in this.Controls)
				{
					Ctrl.Enabled = true;
				}
				Bar_update.Visible = false;
				// The status text was set to updating above, so it reads offline here only if a
				// call in between changed it.
				if ((Chx_online.Checked)&&(Lbl_status.Text != "O f f l i n e"))
				{
					Lbl_status.Text = "O n l i n e";
					try
					{	Lbl_status.Image = imageList3.Images[0];	}
					catch
					{}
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
					// Measure pages are reset the same way as when leaving the measures section in
					// Btn_retour_Click.
					Page_mesure = 5;
				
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
					{	Lbl_status.Image = imageList3.Images[1];	}
					catch
					{}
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
				{	Lbl_status.Image = imageList3.Images[1];	}
				catch
				{}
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
		private void TELIS6_Closing(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Polls row ligne of Globale.CommView until this form's request there finishes. Column 0
		/// must hold this form's Tag. Column 2 reading "R" returns true and "I" returns false, and
		/// any other value keeps waiting while Application.DoEvents lets queued messages run. The
		/// wait also ends with false if this form or its MDI parent is disposed or Globale.Running
		/// drops below 2. Any exception, such as a row index that does not exist yet, ends the loop
		/// with false.
		/// </summary>
		private bool Attente_reponse(int ligne)
		{
			bool Running = true;

			do 
			{
				try
				{
					if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
					{
						if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
						{
							Running = false;
							return true;
						}
						else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
						{
							Running = false;
							return false;
						}
						else
							Application.DoEvents();
					}
					if (this.IsDisposed)
					{
						Close();
						return false;
					}
					if (MdiParent.IsDisposed == true)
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
				catch
				{
					Running = false;
				}
			}while(Running);

			return false;
		}   
		/// <summary>
		/// Identifies the connected product before a read or a write. It picks the bus speed and
		/// address, probes the bus if needed, and reads one word that must equal 32. It then reads
		/// the identity block and decodes the serial number, designation and firmware version. The
		/// user confirms if these differ from the form fields, and when lecture is true the Modbus
		/// address and speed are read back too. It returns true only if the identity was accepted
		/// and the form was configured through Aiguillage_reference.
		/// </summary>
		private bool Validation_produit(bool lecture)
		{
			bool Valide=false;
			byte[] identite= new byte[16];
			ASCIIEncoding Ascii = new ASCIIEncoding();
			string new_NS, new_DESI, new_VERSION;
			int B1, B2, B3;
			DialogResult Rep;

			Bar_update.Maximum = 2;
			Bar_update.Value = 0;
			// Speed detection runs only while the bus position is unknown ("") or was found to be
			// "false".
			if ((Position_Bus == "")||(Position_Bus == "false"))
			{	
				Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString();
			}
			// For any address other than "255", the typed address and speed win over detection. A
			// peripheral name of at least 7 characters with "LINE" at index 3 to 6 forces 38400,
			// unless the name starts with "USBLINE".
			if (Adresse_modbus_valide != "255")
			{
				Adresse_modbus_valide = Chx_adresse_modbus.Text;
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
				if (Chx_peripherique.Text.Length > 6)
				{
					if ((Chx_peripherique.Text.Substring(3, 4) == "LINE")&&(Chx_peripherique.Text.Substring(0, 7) != "USBLINE"))
					{
						Vitesse_modbus_valide = "38400";
					}
				}
			}

			// A detected speed of "0" falls back to the speed typed by the user.
			if (Vitesse_modbus_valide == "0")
				Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
				
			// On the first run the bus position is probed. It is tried as "true" with the chosen
			// address, and if there is no answer the stored flag becomes "false" and the read is
			// retried with "true" and address "255". If neither attempt answers, validation fails.
			if (Position_Bus == "")
			{
				Position_Bus = "true";
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, identite, 2, true);     // detection type et version
				if (Attente_reponse(Cle_comm_lecture) == false)
				{
					Position_Bus = "false";
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, identite, 2, true);     // detection type et version
					if (Attente_reponse(Cle_comm_lecture) == false)
					{
						return false;
					}
				}
			}

			// The return value of Ajouter_communication is used as the CommView row index that
			// Attente_reponse polls and whose data columns are read below.
			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, identite, 2, true);     // detection type et version

			if (Attente_reponse(Cle_comm_lecture) == true)
			{
				// Data values start at column 11 of the row, one byte per column.
				identite[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);
            
				if (identite[0] != 32)
				{
					MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK , MessageBoxIcon.Error);
					return false;
				}
				else
				{
					// The row's status column is set to "S" once its data has been used, as it is
					// on the later exits below.
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
					Valide = true;
					Bar_update.Value += 1;
                
					// Reads 8 words, that is 16 bytes, taken from columns 11 to 26 into identite.
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 50, 8, identite, 2, true);     // detection type et version

					if (Attente_reponse(Cle_comm_lecture) == true)
					{
						for (int i=0; i<16; i++)
						{
							identite[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+i].Text);
						}
						// The serial number is bytes 6 and 7 as ASCII characters, followed by
						// bytes 8 and 9 as a 16-bit number. Example: 65, 66, 1, 44 gives "AB300".
						new_NS = Ascii.GetString(identite, 6, 1) + Ascii.GetString(identite, 7, 1) + Convert.ToString(identite[8]*256 + identite[9]);
						// Bit 5 of byte 4 picks one of two 6-character prefixes, so later
						// characters stay at the same index whichever prefix is used.
						if ((identite[4] & 32) == 0)
						{
							new_DESI = "TELIS ";
						}
						else
						{
							new_DESI = "    JK";
						}
						new_DESI += Convert.ToString(identite[0]*256 + identite[1]);
						new_DESI += Ascii.GetString(identite, 3, 1);
						// After the prefix come bytes 0 and 1 as a 16-bit decimal number, byte 3
						// as a character, and the low two bits of byte 4 as a digit from 0 to 3.
						// With a four-digit number, that character lands at index 10 and that
						// digit at index 11, the positions Aiguillage_reference reads.
						new_DESI += (identite[4] & 0x03);

						// Any non-zero byte among 10 to 12 is appended after "-" as a character,
						// and the user is told the product will be handled as standard.
						if ((identite[10] != 0)||(identite[11] != 0)||(identite[12] != 0))
						{
							new_DESI += "-";
							if (identite[10] != 0)
								new_DESI += Ascii.GetString(identite, 10, 1);
							if (identite[11] != 0)
								new_DESI += Ascii.GetString(identite, 11, 1);
							if (identite[12] != 0)
								new_DESI += Ascii.GetString(identite, 12, 1);
							MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale", MessageBoxButtons.OK , MessageBoxIcon.Information);
						}

						// Byte 5 is split into decimal digits. Example: 123 gives 1, 2 and 3, so
						// the version is "1.23", and 7 gives "0.07".
						B1 = (int)(identite[5]/100);
						B2 = (int)(identite[5]/10 - B1*10);
						B3 = identite[5] - B1*100 - B2*10;
                
						new_VERSION = B1.ToString() + "." + B2.ToString() + B3.ToString();

						if ((new_NS != Chx_num_serie.Text)||(new_DESI != Chx_designation.Text)||(new_VERSION != Chx_firmware.Text))
						{
							if (Valide == true)
							{
								// On the first communication a mismatch is accepted without
								// asking. Later, the user decides whether to overwrite the fields.
								if (premiere_comm)
									Rep = DialogResult.Yes;
								else
									Rep = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

								if (Rep == DialogResult.No)
								{
									Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
									return false;
								}
								else
								{
									Chx_num_serie.Text = new_NS;
									Chx_designation.Text = new_DESI;
									Chx_firmware.Text = new_VERSION;
									premiere_comm = false;
								}
							}
						}
						if (lecture)
						{
							// Reads one word from which two values are taken: the address from
							// column 11, and an index into Vitesse_modbus from column 12.
							Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 57, 1, identite, 2, true);
							if (Attente_reponse(Cle_comm_lecture) == true)
							{
								Chx_adresse_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text;
								Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text)];
							}
						}

						// Runs only after the designation field holds the decoded text.
						Aiguillage_reference();
						Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
						Valide = true;
					}
				}
			}
			return Valide;
		}
		/// <summary>
		/// Reads Chx_designation.Text at fixed positions: index 11 gives the Nbre_SA count, 7 the
		/// Nbre_REL count, 10 the display options and 8 the input panel chosen. An exception, such
		/// as a designation that is too short or a non-digit character, resets both counts to 0,
		/// but steps already done stay applied. Entries set to null here are not restored by this
		/// method.
		/// </summary>
		private void Aiguillage_reference()
		{
			try
			{
				Nbre_SA = Convert.ToByte(Chx_designation.Text.Substring(11, 1));
				Nbre_REL = Convert.ToByte(Chx_designation.Text.Substring(7, 1));

				// The "    JK" prefix removes entries 3, 4, 5, 6 and 8 from Calibre_SA.
				if (Chx_designation.Text.Substring(0, 6) == "    JK")
				{
					Calibre_SA[3] = null;
					Calibre_SA[4] = null;
					Calibre_SA[5] = null;
					Calibre_SA[6] = null;
					Calibre_SA[8] = null;
				}
				// Index 10 holding "T" or "R" hides the display and contrast settings and their
				// related controls.
				if (Chx_designation.Text.Substring(10, 1) == "T" || Chx_designation.Text.Substring(10, 1) == "R")
				{
					Lbl_affichage.Visible = false;
					Chx_affichage.Visible = false;
					Lbl_contraste.Visible = false;
					Chx_contraste.Visible = false;
					Slash_acces.Visible = false;
					Chx_type_prog.Visible = false;
				}
				else
				{
					Lbl_affichage.Visible = true;
					Chx_affichage.Visible = true;
					Lbl_contraste.Visible = true;
					Chx_contraste.Visible = true;
					Slash_acces.Visible = true;
					Chx_type_prog.Visible = true;
				}

				// Index 8 holding "2" makes Pnl_entree_V the reference panel and removes
				// Type_RAZ[3], Affectation[1] and Affectation[3] to [21]. "3" collapses
				// Pnl_entree_V to zero height.
				if (Chx_designation.Text.Substring(8, 1) == "2")
				{
					Pnl_reference_entree = Pnl_entree_V;
					Lbl_simulation_U.Visible = true;
					Chx_simulation_U.Visible = true;
					Lbl_simulation_I.Visible = false;
					Chx_simulation_I.Visible = false;
					Type_RAZ[3] = null;
					Chx_type_RAZ.Text = Type_RAZ[4];
					Affectation[1] = null;
					for (int i = 3; i < 22; i++)
						Affectation[i] = null;
				}
				else if (Chx_designation.Text.Substring(8, 1) == "3")
				{
					Pnl_entree_V.Height = 0;
				}
            
				// Both "3" and "9" use Pnl_entree_I as the reference panel. "3" also removes
				// Type_RAZ[4], Affectation[0] and Affectation[3] to [21]. Any other value
				// collapses Pnl_entree_I.
				if ((Chx_designation.Text.Substring(8, 1) == "3")||(Chx_designation.Text.Substring(8, 1) == "9"))
				{
					Pnl_reference_entree = Pnl_entree_I;
					Lbl_simulation_I.Visible = true;
					Chx_simulation_I.Visible = true;
					if (Chx_designation.Text.Substring(8, 1) == "3")
					{
						Lbl_simulation_U.Visible = false;
						Chx_simulation_U.Visible = false;
						Type_RAZ[4] = null;
						Chx_type_RAZ.Text = Type_RAZ[3];
						Affectation[0] = null;
						for (int i = 3; i< 22; i++)
							Affectation[i] = null;
					}
				}
				else
				{
					Pnl_entree_I.Height = 0;
				}

				// Only "9" keeps Pnl_entree_P and the cos and synchro controls. Other values
				// collapse that panel and remove Type_RAZ[0] to [2].
				if (Chx_designation.Text.Substring(8, 1) == "9")
				{
					Lbl_simulation_cos.Visible = true;
					Chx_simulation_cos.Visible = true;
					Lbl_top_synchro.Visible = true;
					Chx_activer_top_synchro.Visible = true;
				}
				else
				{
					Pnl_entree_P.Height = 0;
					Lbl_simulation_cos.Visible = false;
					Chx_simulation_cos.Visible = false;
					Lbl_top_synchro.Visible = false;
					Chx_activer_top_synchro.Visible = false;
					Type_RAZ[0] = null;
					Type_RAZ[1] = null;
					Type_RAZ[2] = null;
				}

				// A count of 1 shows the first measure bars only and sets Mesures_persos[32] to
				// 23. A count of 2 shows both sets. Any other count leaves these controls as they
				// are.
				if (Nbre_SA == 1)
				{
					Lbl_mes_mini_3.Visible = true;
					Bar_mes_down1.Visible = true;
					Bar_mes_up1.Visible = true;
					Lbl_mes_mini_4.Visible = false;
					Bar_mes_down2.Visible = false;
					Bar_mes_up2.Visible = false;
					Mesures_persos[32] = 23;
				}
				else if (Nbre_SA == 2)
				{
					Lbl_mes_mini_3.Visible = true;
					Lbl_mes_mini_4.Visible = true;
					Bar_mes_down1.Visible = true;
					Bar_mes_up1.Visible = true;
					Bar_mes_down2.Visible = true;
					Bar_mes_up2.Visible = true;
				}

			}
			catch
			{
				Nbre_SA = 0;
				Nbre_REL = 0;
			}

		}
		/// <summary>
		/// Widens the progress bar range by value, and a negative value narrows it.
		/// </summary>
		private void MAJ_Bar_update(int value)
		{
			Bar_update.Maximum += value;
		}
		/// <summary>
		/// Finds a link label by a numeric tag. It scans top-level panels whose Tag is a ';'
		/// separated list containing the searched text. Inside such a panel, a LinkLabel matches
		/// when its Tag and the search text parse to the same Int16. Example: with a panel Tag of
		/// "12;13", a search for "13" returns the first link label in that panel tagged "13" or
		/// "013". Returns null when nothing matches.
		/// </summary>
		private LinkLabel Recherche_control(string Tag)
		{
			char[] Delimit = new char[1];
			string[] Result;
			Delimit[0] = Convert.ToChar(";");
		
			foreach (Control Ctrl_main in this.Controls)
			{
				if (Ctrl_main.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && Ctrl_main.Tag != null)
				{
					Result = Ctrl_main.Tag.ToString().Split(Delimit);
					foreach (string phrase in Result)
					{
						if (Tag == phrase)
						{
							foreach (Control ctr in Ctrl_main.Controls)
							{
								if (ctr.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
								{
									Application.DoEvents();
									if (ctr.Tag != null)
									{
										// A tag or search text that does not parse as Int16 throws
										// here, and that label is skipped.
										try
										{
											int valeur = Convert.ToInt16(ctr.Tag.ToString());
											if (valeur == Convert.ToInt16(Tag))
											{
												return (LinkLabel)ctr;
											}
										}
										catch
										{}
									}
								}
							}
						}
					}
				}
			}
			return null;
		}
	}
}
