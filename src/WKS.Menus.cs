/*
 * Handles the WKS form's menu and polling behaviour. Link labels open Configurer editors for
 * connection and measurement settings. Tmr_Online drives online polling: it blinks the status
 * label, pushes comment edits, and calls Lecture_Mesure, which chains read requests through
 * Globale.Ajouter_communication and Attente_reponse and fills the Mesures array from reply
 * subitems in Globale.CommView. Lbl_status.Text doubles as the connection state that the timer,
 * the offline button, the read and the acknowledgment share. The three menu buttons collapse
 * whichever panel is open and expand their own by resizing the form, and the remaining handlers
 * page the measurement view, acknowledge alarms, limit comment lines and print a one-page report.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class WKS : System.Windows.Forms.Form
	{

		/// <summary>
		/// The third argument of Configurer selects the editor as this file uses it: 0 with a value
		/// list, 1 with numeric arguments and a unit, 2 with a text prompt.
		/// </summary>
		private void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0, "");
		}

		private void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The display is refreshed first so Chx_connexion.Text, which picks the editor below,
			// reflects the current state.
			Mise_a_jour_affichage ();
			if (Chx_connexion.Text == connexion[0])
			{
				Configurer (Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0, 0, 0, "");
			}
			else if (Chx_connexion.Text == connexion[1])
			{
				Configurer (Chx_peripherique, Lbl_peripherique.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
			}
			else if (Chx_connexion.Text == connexion[2] && Globale.Interfaces_USB[0] != null)
			{
				Configurer (Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
			}
			else if (Chx_connexion.Text == connexion[3])
			{
				// Modem vpn		 
			}
		}

		private void Btn_offline_Click(object sender, System.EventArgs e)
		{
			// The timer is stopped before the status changes so a pending tick cannot switch the
			// label back to online.
			Tmr_Online.Enabled = false;
			Lbl_status.Text = "O f f l i n e";
			try
			{
				// Image index 1 is the one set at every offline transition in this file; a missing
				// image is ignored rather than stopping the switch.
				Lbl_status.Image = imageList3.Images [1];
			}
			catch {}
			Btn_ecriture.Visible = true;
			Btn_lecture.Visible = true;
			Chx_online.Visible = true;
			Btn_offline.Visible = false;
			Chx_branchement.Enabled = true;
			Chx_connexion.Enabled = true;
			Chx_peripherique.Enabled = true;
			// Btn_retour_Click is called with a null event argument, so that handler must not read
			// it.
			Btn_retour_Click (this, null);
			Mise_a_jour_affichage ();
		}

		private void Tmr_Online_Tick(object sender, System.EventArgs e)
		{
			if (!this.IsDisposed)
			{
				// The timer is held off for the whole tick and re-enabled at the end, so a slow
				// read is not overlapped by further ticks.
				Tmr_Online.Enabled = false;

				// The status text acts as the connection state: offline or updating stops polling
				// and restores the editable controls in the else branch, while online or the blank
				// blink state keeps polling.
				if (Lbl_status.Text != "O f f l i n e" && Lbl_status.Text != "U p d a t i n g")
				{
					if (Chx_online.Checked)
					{
						if (Lbl_status.Text != "U p d a t i n g")
						{
							// Alternating between "O n l i n e" and "" each tick makes the label
							// blink; the blank state still passes the outer test, so polling
							// continues.
							if (Lbl_status.Text == "O n l i n e")
							{
								Lbl_status.Text = "";
							}
							else
							{
								Lbl_status.Text = "O n l i n e";
							}
						}

						Btn_ecriture.Visible = false;
						Btn_lecture.Visible = false;
						Chx_online.Visible = false;
						Btn_offline.Visible = true;
						Chx_branchement.Enabled = false;
						Chx_connexion.Enabled = false;
						Chx_peripherique.Enabled = false;
					}
					// Comment edits take priority over measurements: each KeyUp adds one pending
					// update, and this branch sends the text, capped at 80 characters, then
					// returns before any measurement read.
					if (Mise_a_jour_commentaire && Nombre_Mise_a_jour_commentaire > 0)
					{
						Mise_a_jour_commentaire = false;
						if (Chx_commentaire.Text.Length > 80)
							Chx_commentaire.Text = Chx_commentaire.Text.Substring(0,80);
						Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
						// The displayed copy is updated only when the counter reads zero after
						// Mise_a_jour_Online; otherwise one pending edit is consumed per tick, so
						// three key-ups cause three sends on consecutive ticks.
						if (Nombre_Mise_a_jour_commentaire == 0)
							Chx_commentaires.Text = Chx_commentaire.Text;
						else
							Nombre_Mise_a_jour_commentaire--;
						// The flag is cleared during the send and restored afterwards so this
						// branch cannot be re-entered while Mise_a_jour_Online runs.
						Mise_a_jour_commentaire = true;
						Tmr_Online.Enabled = true;
						return;
					}
					else if (Mise_a_jour_mesures && Mise_a_jour_continue && !Pnl_configure.Visible)
					{
						// Compteur_Online counts ticks from 0 and is reset on reaching 40.
						Compteur_Online++;
						if (Compteur_Online >= 40)
						{
							Mise_a_jour_continue = false;
							Mise_a_jour_continue = true;
							Compteur_Online = 0;
						}
						// Shifting right then left clears the lowest bit, so the test holds only
						// for even counts (6 gives 6, 5 gives 4), and measurements are read on
						// every second tick while the start panel is visible and not scrolled
						// above the top.
						if (Pnl_start.Visible && Pnl_start.Top > 0 && Compteur_Online == (Compteur_Online >> 1)<<1)
						{
							// Mise_a_jour_mesures is cleared around the read and refresh so this
							// branch is not taken again meanwhile.
							Mise_a_jour_mesures = false;
							Lecture_Mesure ();
							Mise_a_jour_affichage ();
							Mise_a_jour_mesures = true;
						}
					}
				}
				else
				{
					Tmr_Online.Enabled = false;
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_branchement.Enabled = true;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;
					try
					{
						Lbl_status.Image = imageList3.Images [1];
					}
					catch {}
				}
			
				Tmr_Online.Enabled = true;
			}
			else
				Tmr_Online.Dispose();
		}

		/// <summary>
		/// Sends three read requests in sequence, each only after the previous one answered. Each
		/// call receives the previous key and returns the CommView row key whose subitems hold the
		/// reply bytes.
		/// </summary>
		private void Lecture_Mesure()
		{
			// The one-byte payload is passed unchanged to all three read requests.
			byte[] data = new byte[]{0};

			int i;

			Cle_comm_lecture = Globale.Ajouter_communication (this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
				"lecture mot", 1, 1, data, 3, true);
			// Only a failed first request marks the device offline; failures of the later requests
			// leave the status and the remaining Mesures entries unchanged.
			if (Attente_reponse (Cle_comm_lecture))
			{
				// Formation de la valeur de l'entrée auxiliaire 
				this.Mesures[54] = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text;

				// 92 words at start 7 arrive as 184 byte subitems from index 11, decoded below as
				// 46 four-byte floats.
				Cle_comm_lecture = Globale.Ajouter_communication (this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
					"lecture mot", 7, 92, data, 3, true);
				if (Attente_reponse (Cle_comm_lecture))
				{
					// Formation des valeurs des mesures
					for (i = 0; i < 46; i++)
					{
						// Value i is built from subitems 11+4i to 14+4i, so i = 2 uses subitems 19
						// to 22.
						this.Mesures[i] = Convert.ToString(Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+i*4].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12+i*4].Text),
							Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13+i*4].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14+i*4].Text)));

					}
					// The row is marked "S" after its bytes are decoded, as the acknowledgment
					// handler does after a successful write.
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";

					// Formation des valeurs de fréquence, état des sortie alarme et relais
					Cle_comm_lecture = Globale.Ajouter_communication (this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
						"lecture mot", 375, 3, data, 3, true);
					if (Attente_reponse (Cle_comm_lecture))
					{
						this.Mesures[48] = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text; // F.conso
						this.Mesures[49] = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text; // F.P
						// Bits 0 and 1 of subitem 15 give the two alarm output states and the same
						// bits of subitem 16 give the relay states; a byte value of 3 sets both
						// entries of its pair to "1".
						this.Mesures[50] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text) & 0x01); // SA1active
						this.Mesures[51] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text) & 0x02) >> 1); // SA2active
						this.Mesures[52] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[16].Text) & 0x01); // REL1active
						this.Mesures[53] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[16].Text) & 0x02) >> 1); // REL2active
					}
				}
			}
			else
			{
				Lbl_status.Text = "O f f l i n e";
			}
		}

		/// <summary>
		/// Toggles the network and output configuration panel. Any other open panel is first
		/// collapsed, and if this panel was already open it is collapsed too; otherwise it is shown
		/// and the form grows in steps.
		/// </summary>
		private void Btn_configuration_Click(object sender, System.EventArgs e)
		{
			if (Pnl_infos.Visible)
			{
				do
				{
					// Shrinking 40 pixels at a time with DoEvents animates the collapse; from 700
					// it stops at 340, the first value not above 345, before the height snaps to
					// 305.
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_infos.Visible = false;
				Pnl_face_avant.Visible = false; Pnl_SN.Visible = false; Pnl_mapping.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_applications.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_applications.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_reseau_elec.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_reseau_elec.Visible = false;
				Pnl_identif_sorties.Visible = false; Pnl_SA1.Visible = false; 
				Pnl_SA2.Visible = false;  Pnl_SA3.Visible = false; Pnl_SI1.Visible = false;  Pnl_SI2.Visible = false; 
				Pnl_RL1.Visible = false; 
				Pnl_RL2.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			else
			{
				// introduction accumulates the wanted form height: the panel bottom plus 60, then
				// the height of each output subpanel that is shown.
				int introduction = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_reseau_elec.Visible = true;
				Pnl_reseau_elec.Top = Pnl_start.Bottom + 5;
				introduction = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = introduction;
				System.Windows.Forms.Application.DoEvents();

				// The output identification header appears when any alarm, SI or relay output
				// exists.
				if (Nbre_SA > 0 || Nbre_SI > 0 || Nbre_REL > 0)
				{
					Pnl_identif_sorties.Visible = true;
					introduction += Pnl_identif_sorties.Height;
				}
				if (Nbre_SA > 0)
				{
					Pnl_SA1.Visible = true;
					introduction += Pnl_SA1.Height;
					// Each growth step is applied only while the form bottom stays 20 pixels
					// inside the parent and the height is below Taille_config; this.Parent must be
					// set or this line throws.
					if (this.Top + introduction < this.Parent.Height - 20 && introduction < Taille_config)
					{
						this.Height = introduction;
						System.Windows.Forms.Application.DoEvents();
					}
					// Alarm output panels are nested so a device with two outputs shows SA1 and
					// SA2 but not SA3.
					if (Nbre_SA > 1)
					{
						Pnl_SA2.Visible = true;
						introduction += Pnl_SA2.Height;
						if (this.Top + introduction < this.Parent.Height - 20 && introduction < Taille_config)
						{
							this.Height = introduction;
							System.Windows.Forms.Application.DoEvents();
						}
						if (Nbre_SA > 2)
						{
							Pnl_SA3.Visible = true;
							introduction += Pnl_SA3.Height;
							if (this.Top + introduction < this.Parent.Height - 20 && introduction < Taille_config)
							{
								this.Height = introduction;
								System.Windows.Forms.Application.DoEvents();
							}
						}
					}
				}
				if (Nbre_SI > 0)
				{
					Pnl_SI1.Visible = true;
					introduction += Pnl_SI1.Height;
					if (this.Top +  introduction < this.Parent.Height - 20 && introduction < Taille_config)
					{
						this.Height = introduction;
						System.Windows.Forms.Application.DoEvents();
					}
					if (Nbre_SI > 1)
					{
						Pnl_SI2.Visible = true;
						introduction += Pnl_SA2.Height;
						if (this.Top + introduction < this.Parent.Height - 20 && introduction < Taille_config)
						{
							this.Height = introduction;
							System.Windows.Forms.Application.DoEvents();
						}
					}
				}
				if (Nbre_REL > 0)
				{
					// Both relay panels are shown together whenever at least one relay exists.
					Pnl_RL1.Visible = true;
					Pnl_RL2.Visible = true;
					introduction += Pnl_RL2.Height;
					if (this.Top + this.Height < this.Parent.Height - 20 && introduction < Taille_config)
					{
						this.Height = introduction;
						System.Windows.Forms.Application.DoEvents();
					}
				}
				// If the remembered size fits 10 pixels inside the parent, the form is raised to
				// it; otherwise Taille_config takes the height actually reached, so the next
				// opening starts from that smaller value.
				if (this.Top + Taille_config < this.Parent.Height - 10 && this.Height < Taille_config)
				{
					this.Height = Taille_config;
					System.Windows.Forms.Application.DoEvents();
				}
				else
				{
					Taille_config = this.Height;
				}
			
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			// The resize handle sits at the bottom edge: form height minus the return panel height
			// minus 6.
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		private void Btn_configuration_MouseEnter(object sender, System.EventArgs e)
		{
			// The label grows by one point on enter and shrinks by one on leave; the pair must
			// stay balanced or the font size drifts.
			float taille_charactere = Lbl_configuration.Font.Size;

			taille_charactere++;
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, taille_charactere, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
			Lbl_configuration.BringToFront();
		}

		private void Btn_configuration_MouseLeave(object sender, System.EventArgs e)
		{
			float taille_charactere = Lbl_configuration.Font.Size;

			taille_charactere--;
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, taille_charactere, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
		}

		private void Btn_parametres_MouseLeave(object sender, System.EventArgs e)
		{
			float taille_charactere = Lbl_parametres.Font.Size;

			taille_charactere--;
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, taille_charactere, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
			Lbl_parametres.BringToFront();
		}

		private void Btn_parametres_MouseEnter(object sender, System.EventArgs e)
		{
			float taille_charactere = Lbl_parametres.Font.Size;

			taille_charactere++;
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, taille_charactere, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
		}

		private void Btn_applications_MouseLeave(object sender, System.EventArgs e)
		{
			float taille_charactere = Lbl_applis.Font.Size;

			taille_charactere--;
			Lbl_applis.Font = new System.Drawing.Font(Lbl_applis.Font.Name, taille_charactere, Lbl_applis.Font.Style, Lbl_applis.Font.Unit);
			Lbl_applis.BringToFront();
		}

		private void Btn_applications_MouseEnter(object sender, System.EventArgs e)
		{
			float taille_charactere = Lbl_applis.Font.Size;

			taille_charactere++;
			Lbl_applis.Font = new System.Drawing.Font(Lbl_applis.Font.Name, taille_charactere, Lbl_applis.Font.Style, Lbl_applis.Font.Unit);
		}

		/// <summary>
		/// Same collapse-then-toggle pattern as the configuration button, for the information panel
		/// with its front face and serial number subpanels, sized against Taille_param.
		/// </summary>
		private void Btn_parametres_Click(object sender, System.EventArgs e)
		{
			if (Pnl_reseau_elec.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_reseau_elec.Visible = false;
				Pnl_identif_sorties.Visible = false; Pnl_SA1.Visible = false; 
				Pnl_SA2.Visible = false;  Pnl_SA3.Visible = false; Pnl_SI1.Visible = false;  Pnl_SI2.Visible = false; 
				Pnl_RL1.Visible = false; 
				Pnl_RL2.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_applications.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_applications.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_infos.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_infos.Visible = false;
				Pnl_face_avant.Visible = false; Pnl_SN.Visible = false; Pnl_mapping.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			else
			{
				int introduction = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();

				Pnl_infos.Visible = true;
				Pnl_face_avant.Visible = true;
				Pnl_SN.Visible = true;
				Pnl_infos.Top = Pnl_start.Bottom + 5;
				introduction = Pnl_infos.Top + Pnl_infos.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = introduction;
				System.Windows.Forms.Application.DoEvents();

				introduction += Pnl_SN.Height;
				if (this.Top + introduction < this.Parent.Height - 20 && introduction < Taille_param)
				{
					this.Height = introduction;
					System.Windows.Forms.Application.DoEvents();
				}
				// Pnl_mapping is never shown here, so its height counts only when other code has
				// already made it visible.
				if (Pnl_mapping.Visible)
				{
					introduction += Pnl_mapping.Height;
					if (this.Top + Taille_param < this.Parent.Height - 20 && introduction < Taille_param)
					{
						this.Height = introduction;
						System.Windows.Forms.Application.DoEvents();
					}
				}
				// As with Taille_config, Taille_param shrinks to the reached height when the
				// remembered size would overflow the parent.
				if (this.Top + Taille_param < this.Parent.Height - 10 && this.Height < Taille_param)
				{
					this.Height = Taille_param;
					System.Windows.Forms.Application.DoEvents();
				}
				else
				{
					Taille_param = this.Height;
				}
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		/// <summary>
		/// Toggles the applications panel; unlike the other two menus it has no scroll bar and
		/// takes a fixed height, its bottom plus 20.
		/// </summary>
		private void Btn_applications_Click(object sender, System.EventArgs e)
		{
			if (Pnl_reseau_elec.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_reseau_elec.Visible = false;
				Pnl_identif_sorties.Visible = false; Pnl_SA1.Visible = false; 
				Pnl_SA2.Visible = false;  Pnl_SA3.Visible = false; Pnl_SI1.Visible = false;  Pnl_SI2.Visible = false; 
				Pnl_RL1.Visible = false; 
				Pnl_RL2.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_infos.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_infos.Visible = false;
				Pnl_face_avant.Visible = false; Pnl_SN.Visible = false; Pnl_mapping.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			if (Pnl_applications.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents();
				}
				while (this.Height > 345);
				Pnl_applications.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			else
			{
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_applications.Visible = true;
				Pnl_applications.Top = Pnl_start.Bottom + 5;
				ScrollBar.Visible = false;
				ScrollBar.Value = 0;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = Pnl_applications.Height + Pnl_applications.Top + 20;
				System.Windows.Forms.Application.DoEvents();
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		private void Btn_page_mesure_suiv_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Panel p = null;
			// Every page is marked present, so the loop advances exactly one page; a false entry
			// would be skipped.
			var pres = new bool[]{true, true, true, true, true, true, true, true, true, true, true, true};
			do
			{
				Page_mesure++;
				// Pages run 0 to 11 and wrap from 11 back to 0.
				if (Page_mesure > 11)
				{
					Page_mesure = 0;
				}
			} while (pres[Page_mesure] == false);
			p = Pnl_mes;
			// The panel starts one width to the left and slides in 3 pixels at a time.
			p.Left = -p.Width;
			p.BringToFront();
			do
			{
				p.Left += 3;
			}
			while (p.Left < 0);
			p.Left = 0;
			
			// The label is one-based: page 0 shows "Page 1 / 12".
			Lbl_page_mes.Text = "Page " + Convert.ToString(Page_mesure + 1) + " / 12";
			
			Mise_a_jour_affichage();
			Btn_configuration.Focus();
		}

		private void Btn_page_mesure_prec_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Panel p = null;
			var pres = new bool[]{true, true, true, true, true, true, true, true,true,true,true,true};
			byte temp_page;
			
			temp_page = Page_mesure;
			do
			{
				// Page_mesure is a byte, so decrementing 0 wraps to 255; the test below turns any
				// value above 11 into 11, giving the wrap from page 0 to page 11.
				temp_page--;
				if (temp_page > 11)
				{
					temp_page = 11;
				}
			} while (pres[temp_page] == false);
			Pnl_mes.Left = 0;
			p = Pnl_mes;
			p.BringToFront();
			// The panel slides out to the left and then snaps back to 0 before the new page number
			// takes effect.
			do
			{
				p.Left -= 3;
			}
			while (p.Left > -p.Width);
			p.Left = 0;
			Page_mesure = temp_page;
			
			Lbl_page_mes.Text = "Page " + Convert.ToString(Page_mesure + 1) + " / 12";
			
			Mise_a_jour_affichage();
			Btn_configuration.Focus();
		}

		/// <summary>
		/// Writes the value 1 at address 32 and shows the wait cursor for the duration; a missing
		/// reply marks the device offline with the offline image.
		/// </summary>
		private void Btn_AL_acquit_Click(object sender, System.EventArgs e)
		{
			byte[] data = new byte[]{1};
			bool ack = false;
			
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Cle_comm_acquit = Globale.Ajouter_communication (this.Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
				"ecriture", 32, 1, data, 3, true);
			if (Attente_reponse (Cle_comm_acquit))
			{
				Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
				ack = true;
			}
			if (ack == false)
			{
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images [1];
				}
				catch {}
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void Chx_commentaire_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int nombreentrees = 0;

			// Every key-up queues one comment update for the timer, whether or not the text
			// changed.
			Nombre_Mise_a_jour_commentaire++;
			for (int i = 0; i < Chx_commentaire.Text.Length; i++)
			{
				if (Chx_commentaire.Text.Substring(i,1) == "\r")
					nombreentrees++;
				// On the seventh carriage return, two characters at its position are removed, the
				// "\r" and what follows it, so at most six line breaks and seven lines remain.
				if (nombreentrees > 6)
				{
					Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i+2, Chx_commentaire.Text.Length - i - 2);
					return;
				} 
			}
		}

		private void imprimerToolStripButton_Click(object sender, System.EventArgs e)
		{
				// Page_count is reset so Lancer_PrintPage draws the content on the first page;
				// HasMorePages is never set, so one page prints.
				Page_count = 0;
				PrintDocument d = new PrintDocument();
				PrintDialog pd = new PrintDialog();
				if (pd.ShowDialog() == DialogResult.OK)
				{
					d.PrinterSettings = pd.PrinterSettings;
					d.PrintPage += new PrintPageEventHandler(Lancer_PrintPage);
					d.Print();
				}
		}

		private void Lancer_PrintPage(object sender, PrintPageEventArgs ev)
		{
			Font printFont = new Font("Arial", 9);
			Font printFontGras = new Font("Arial", 9, FontStyle.Bold);
			Font printFontpetit = new Font("Arial", 8);
			float marginLeft, marginTop, marginWidth, marginHeight;
			Pen TraitNoir;
			int i, j;
			RectangleF printableArea = ev.PageSettings.PrintableArea;
			marginLeft = printableArea.Left;
			// A printable left edge under 10 is padded up to 10 (an edge of 4 gives a margin of
			// 6), an edge above 10 gives 0, and exactly 10 is kept as 10.
			if (marginLeft < 10)
			{
				marginLeft = 10 - marginLeft;
			}
			if (marginLeft > 10)
			{
				marginLeft = 00;
			}
			printableArea = ev.PageSettings.PrintableArea;
			marginTop = printableArea.Top;
			// The top margin follows the same rule around 5 and then gains 5 more; a printable top
			// of 3 gives 2 and then 7.
			if (marginTop < 5)
			{
				marginTop = 5 - marginTop;
			}
			if (marginTop > 5)
			{
				marginTop = 00;
			}
			printableArea = ev.PageSettings.PrintableArea;
			marginWidth = printableArea.Width;
			marginHeight = ev.PageSettings.PrintableArea.Height - 5;
			marginTop += 5;

			TraitNoir = new Pen(System.Drawing.Color.Black);
			// The frame is a top line broken by the header text on the left and the date on the
			// right, a right border, a bottom line ending at the "SET LINE" text, and a left
			// border; each text is drawn 5 units above its line so it sits on it.
			ev.Graphics.DrawLine(TraitNoir, marginLeft - (Single)0.5, marginTop, marginLeft + 10, marginTop);
			ev.Graphics.DrawString("Exemple Instruments", printFontpetit, Brushes.Black, marginLeft + 10, marginTop - 5);
			ev.Graphics.DrawLine(TraitNoir, ev.Graphics.MeasureString("Exemple Instruments", printFontpetit).Width + marginLeft + 10, marginTop, marginWidth - ev.Graphics.MeasureString(DateTime.Now.ToString(), printFontpetit).Width - 10, marginTop);
			ev.Graphics.DrawString(DateTime.Now.ToString(), printFontpetit, Brushes.Black, marginWidth - ev.Graphics.MeasureString(DateTime.Now.ToString(), printFontpetit).Width - 10, marginTop - 5);
			ev.Graphics.DrawLine(TraitNoir, marginWidth - 10, marginTop, marginWidth, marginTop);
			ev.Graphics.DrawLine(TraitNoir, marginWidth - (Single)0.5, marginTop, marginWidth - (Single)0.5, marginHeight);
			ev.Graphics.DrawLine(TraitNoir, marginWidth - 10, marginHeight, marginWidth, marginHeight);
			ev.Graphics.DrawString("SET LINE", printFontpetit, Brushes.Black, marginWidth - ev.Graphics.MeasureString("SET LINE", printFontpetit).Width - 10, marginHeight - 5);
			ev.Graphics.DrawLine(TraitNoir, marginLeft - (Single)0.5, marginHeight, marginWidth - ev.Graphics.MeasureString("SET LINE", printFontpetit).Width - 10, marginHeight);
			ev.Graphics.DrawLine(TraitNoir, marginLeft, marginTop, marginLeft, marginHeight);
			if (Page_count == 0)
			{
				// The flag is raised only for the duration of Mise_a_jour_affichage, after which
				// Page_print is read.
				Requete_print = true;
				Mise_a_jour_affichage();
				Requete_print = false;
				// Page_print is read as 100 rows by 4 columns, 14 units apart vertically and 204
				// apart horizontally; row 3, column 2 is drawn at x = marginLeft + 418 and y =
				// marginTop + 62.
				for (i = 0; i < 100; i++)
				{
					for (j = 0; j < 4; j++)
					{
						// Slot 1 of each cell selects the rendering: "false" gives normal text,
						// "ligne" a full-width rule, and any other value bold text.
						if (Page_print[i, j,1] == "false")
						{
							ev.Graphics.DrawString(Page_print[i,j, 0], printFont, Brushes.Black, marginLeft + 10 + 204*j, 20 + 14 * i + marginTop);
						}
						else if (Page_print[i, j,1] == "ligne")
						{
							ev.Graphics.DrawLine(TraitNoir, marginLeft, 20 + 14 * i + marginTop, marginWidth, 20 + 14 * i + marginTop);
						}
						else
						{
							ev.Graphics.DrawString(Page_print[i,j, 0], printFontGras, Brushes.Black, marginLeft + 10 + 204*j, 20 + 14 * i + marginTop);
						}
					}
				}
			}
		}
		private void Chx_type_reseau_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_type_reseau, Lbl_type_reseau.Text, 0, Type_reseau, 0, 0, 0, "");
		}

		private void Chx_2_3TI_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The title passed here is the network type text rather than a label caption.
			Configurer (Chx_2_3TI, Chx_type_reseau.Text, 0, TI2_3, 0, 0, 0, "");
		}

		private void Chx_primaire_TI_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The first numeric argument follows the selected current range: index 0 gives 1,
			// index 1 gives 5; the second is 9999 with unit A.
			Configurer (Chx_primaire_TI, Lbl_primaire_TI.Text, 1, null, Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) * 4 + 1, 9999, 0, "A");
		}

		private void Chx_calibre_courant_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_calibre_courant, Lbl_primaire_TI.Text, 0, Calibre_courant, 0, 0, 0, "");
		}

		private void Chx_cutoff_courant_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_cutoff_courant, Lbl_cutoff_courant.Text, 1, null, 0, 100, 2, "A");
		}

		private void Chx_TP_externes_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_TP_externes, Lbl_TP_externes.Text, 0, TP_externes, 0, 0, 0, "");
		}

		private void Chx_calibre_tension_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_calibre_tension, Lbl_calibre_tension.Text, 0, Calibre_tension, 0, 0, 0, "");
		}

		private void Chx_primaire_TP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The primary voltage editor receives the current secondary value as its first numeric
			// argument and 100000 as its second.
			Configurer (Chx_primaire_TP, Lbl_TP.Text, 1, null, Fcts.Decompose_en_float (Chx_secondaire_TP.Text), 100000, 0, "V");
		}

		private void Chx_secondaire_TP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The secondary voltage editor receives the primary value as its upper argument,
			// capped at 700: a primary of 400 passes 400, one of 20000 passes 700.
			if (Fcts.Decompose_en_float(Chx_primaire_TP.Text) < 700)
				Configurer (Chx_secondaire_TP, Lbl_TP.Text, 1, null, 1, Fcts.Decompose_en_float (Chx_primaire_TP.Text), 0, "V");
			else
				Configurer (Chx_secondaire_TP, Lbl_TP.Text, 1, null, 1, 700, 0, "V");
		}

		private void Chx_cutoff_tension_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_cutoff_tension, Lbl_cutoff_tension.Text, 1, null, 0, 50, 0, "V");
		}

		private void Chx_tps_integration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_tps_integration, Lbl_tps_integration.Text, 1, null, 0, 99, 0, "min");
		}

		private void Pic_reseau_elec_Click(object sender, System.EventArgs e)
		{
			// The panel counts as collapsed when it is exactly the height of its title label;
			// expanding sizes it to the integration time control's bottom plus 10, and each state
			// has its own arrow image.
			if (Pnl_reseau_elec.Height == Lbl_reseau_elec.Height)
			{
				Pnl_reseau_elec.Height = Chx_tps_integration.Top + Chx_tps_integration.Height + 10;
				Pic_reseau_elec.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_reseau_elec.Height = Lbl_reseau_elec.Height;
				Pic_reseau_elec.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// Copies the full assignment list into the shared adjusted array, which must be at least
		/// as long, then nulls the entries the output type cannot use: "SA" and "RL" lose entry 6,
		/// "SI" loses entries 0 to 5, and any other value keeps the full copy.
		/// </summary>
		private void Mise_a_jour_affectations(string sortie)
		{
			Famille_affectations.CopyTo(Famille_affectations_ajusté, 0);
			switch (sortie)
			{
				case "SA" :
					Famille_affectations_ajusté[6] = null;
					break;
				case "SI" :
					Famille_affectations_ajusté[0] = null;
					Famille_affectations_ajusté[1] = null;
					Famille_affectations_ajusté[2] = null;
					Famille_affectations_ajusté[3] = null;
					Famille_affectations_ajusté[4] = null;
					Famille_affectations_ajusté[5] = null;
					break;
				case "RL" :
					Famille_affectations_ajusté[6] = null;
					break;
			}
		}

		private void Chx_affectation_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The adjusted array is shared by all outputs, so it is rebuilt before each editor
			// opens rather than reused from another output's filtering.
			Mise_a_jour_affectations("SA");
			Configurer (Chx_famille_affectations_SA1, Lbl_affectation_SA1.Text, 0, Famille_affectations_ajusté, 0, 0, 0, "");
		}

		private void Chx_calibre_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer (Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0, 0, "");
		}
	}
}
