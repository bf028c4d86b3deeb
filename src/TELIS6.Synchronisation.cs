/*
 * Moves the TELIS6 form's settings between its controls and the device through requests queued
 * with Globale.Ajouter_communication and awaited with Attente_reponse. Lecture_Totale and
 * Ecriture_Totale walk the address ranges in Constantes.Map_TELIS6 and call
 * Synchronisation_donnees for each one. A read puts the reply into parameter controls, tags, the
 * comment or Mapping. A write builds its data through Regroupement_data, which uses
 * Mise_a_jour_comm to turn each control's text into bytes. The status label text is shared state:
 * "O f f l i n e" stops Synchronisation_donnees from sending anything, and both the offline and "U
 * p d a t i n g" texts make Tmr_Online_Tick stand down.
 */
using System ;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports ;
using System.Text ;

namespace SETLINE
{
    public partial class TELIS6 : System.Windows.Forms.Form
    {
		// regroupement des donnees a ecrire dans l'appareil //
		private byte[] Regroupement_data(int adresse_debut, int longueur)
		{
			// Builds the write buffer for longueur words from adresse_debut, two bytes per word.
			// An address maps to a rank as (adresse - 50) * 2, so address 50 gives rank 0 and
			// address 1200 gives rank 2300. Ranks below 244 come from parameter controls, ranks up
			// to 2300 from the tags and comment, and higher ranks from Mapping.
			byte[] octets = new byte[4];
			byte[] donnees = new byte[longueur * 2];
			int position = 0;
			int debut = (adresse_debut - 50) * 2;

			for (int rang = debut; rang < debut + longueur * 2; rang++)
			{
				if (rang < 244)
				{
					// Parameter controls are looked up by their rank as text. A rank with no
					// control leaves a zero byte and moves on by one.
					LinkLabel controle = Recherche_control(rang.ToString());
					if (controle != null)
					{
						// Only valeur1 is used when writing. The expected byte count is
						// MAP_modbus_type at the control's Tag index.
						octets = Mise_a_jour_comm(false, controle, controle.Text, "", "", "");
						if (octets == null)
						{
							return null;
						}
						byte type = MAP_modbus_type[Convert.ToInt16(controle.Tag.ToString())];
						for (int i = 0; i < type; i++)
						{
							// The value must come back from Mise_a_jour_comm with at least as many
							// bytes as MAP_modbus_type gives for it. A null result ends the
							// grouping above and null is returned.
							donnees[position + i] = octets[i];
						}
						// Adding type - 1 here, plus the loop increment, steps past every byte
						// just filled. For example, a four-byte value at rank 10 makes the next
						// rank 14.
						position += type;
						rang += type - 1;
					}
					else
					{
						position++;
					}
				}
				else if (rang < 2300)
				{
					// tags et commentaire //
					Encoding encodage = Encoding.ASCII;
					byte[] tampon = new byte[20];
					// The four tags go into one 20-byte block, five bytes per tag, matching the
					// split made when reading. A tag shorter than five characters is padded with
					// zero bytes, which the read drops.
					string[] tags = { Chx_tag_1.Text, Chx_tag_2.Text, Chx_tag_3.Text, Chx_tag_4.Text };
					for (int t = 0; t < 4; t++)
					{
						// GetBytes writes at offset t * 5, and Math.Min keeps a long tag out of
						// the next slot, so "ABCDEFG" contributes only "ABCDE".
						encodage.GetBytes(tags[t], 0, Math.Min(tags[t].Length, 5), tampon, t * 5);
					}
					for (int i = 0; i < 20; i++)
					{
						donnees[i] = tampon[i];
					}
					// The comment fills the 80 bytes after the tags, one character at a time.
					// Unused bytes stay zero.
					tampon = new byte[80];
					for (int i = 0; i < Chx_commentaire.Text.Length; i++)
					{
						encodage.GetBytes(Chx_commentaire.Text, i, 1, tampon, i);
					}
					for (int i = 0; i < 80; i++)
					{
						donnees[i + 20] = tampon[i];
					}
				}
				else
				{
					// mapping //
					try
					{
						// If parsing or indexing Mapping throws, the catch swallows it, those
						// bytes stay zero and the loop goes on.
						byte[] mot = new byte[2];
						// Mapping is indexed from rank 2300, two ranks per entry. Rank 2302 gives
						// 2302 / 2 - 1150 = 1, the same entry the read side fills for address
						// 1201. The entry text is parsed to a number and split into two bytes.
						mot = Fcts.Decompose_le_c2((float)Fcts.Decompose_en_float(Mapping[rang / 2 - 1150]), true);
						donnees[rang - debut] = mot[0];
						donnees[rang - debut + 1] = mot[1];
						// The extra increment consumes the word's second byte, so the next pass
						// starts on the next entry.
						rang++;
					}
					catch
					{
					}
				}
			}
			return donnees;
		}

		/// <summary>
		/// Writes every range in Constantes.Map_TELIS6 and stops at the first failure with an error
		/// box and the offline status. After that, for a device whose valid address is "255", it
		/// offers to force the address and speed shown in the form.
		/// </summary>
		private void Ecriture_Totale(bool visible)
		{
			try
			{
				Bar_update.Maximum = 450;
			}
			catch
			{
			}

			// Map_TELIS6 is a two-dimensional table with three columns, so Length / 3 is its row
			// count. Rows from 2 on are walked, with column 0 giving the start address and column
			// 1 the word count.
			for (byte ligne = 2; ligne < Constantes.Map_TELIS6.Length / 3; ligne++)
			{
				// visible drives the progress bar, and lecture false selects the write path.
				if (!Synchronisation_donnees(visible, false, Constantes.Map_TELIS6[ligne, 0], (byte)Constantes.Map_TELIS6[ligne, 1]))
				{
					MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					return;
				}
			}

			// forcage adresse et vitesse //
			if (Adresse_modbus_valide == "255")
			{
				DialogResult reponse = MessageBox.Show("Voulez vous forcer cet appareil en adresse " + Chx_adresse_modbus.Text + " et vitesse " + Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (reponse == DialogResult.Yes)
				{
					Encoding encodage = Encoding.ASCII;
					// The forcing frame carries the serial number: its first two characters as
					// ASCII bytes, then the number after them split into bytes. For example,
					// "AB1234" gives 'A', 'B', then 1234 / 256 = 4.
					byte[] num_serie = encodage.GetBytes(Chx_num_serie.Text);
					byte[] trame = new byte[6];
					trame[0] = num_serie[0];
					trame[1] = num_serie[1];
					trame[2] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
					trame[3] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - trame[4] * 256);
					// The speed is sent as its index among the Vitesse_modbus choices, and the
					// address as one byte, so it must fit in 0 to 255.
					trame[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
					trame[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_adresse_modbus.Text));
					// The frame is addressed with the currently valid address and speed, before
					// either is changed.
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, trame, 2, true);
					if (!Attente_reponse(Cle_comm_ecriture))
					{
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
						// When the wait on the forcing frame returns false, the new speed is
						// adopted. A one-word read at address 5000 on the new address then checks
						// that the device answers there. No answer sets the form offline and ends
						// the write.
						Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
						Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_adresse_modbus.Text, "lecture mot", 5000, 1, trame, 3, true);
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
							catch
							{
							}
							return;
						}
					}
				}
				// With the online box ticked, one word at address 57 is read back after the
				// forcing step.
				if (Chx_online.Checked)
				{
					Synchronisation_donnees(visible, true, 57, 1);
				}
			}
			// The display is refreshed only after a run with no failed range, since a failure
			// returns early.
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Reads or writes one range. When the configure panel is open or the status is offline it
		/// sends nothing and returns true, so the full read and write loops carry on with no error
		/// box. Otherwise success needs a response, and for writes the reply's function column must
		/// also read 16 or 56.
		/// </summary>
		private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
		{
			byte[] octet = new byte[1];

			if (!Pnl_configure.Visible && Lbl_status.Text != "O f f l i n e")
			{
				if (lecture)
				{
					// Addresses from 1200 up use the mapping request and lower ones the word
					// request. Reads pass the one-byte octet array as their data.
					if (adresse > 1199)
					{
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", adresse, longueur, octet, 3, true);
					}
					else
					{
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", adresse, longueur, octet, 3, true);
					}

					if (Attente_reponse(Cle_comm_lecture))
					{
						var reponse = Globale.CommView.Items[Cle_comm_lecture];
						// The reply is parsed by requested address: below 174 as parameters, below
						// 1200 as tags and comment, otherwise as mapping.
						if (adresse < 174)
						{
							// parametres //
							int debut = (Convert.ToInt16(reponse.SubItems[7].Text) - 50) * 2;
							for (int i = 0; i < Convert.ToInt16(reponse.SubItems[10].Text); i++)
							{
								int position = i + debut;
								// Four consecutive data columns are passed whatever the size, and
								// i then skips the ones used. For example, a two-byte value at i =
								// 6 uses columns 17 and 18, and the next pass starts at i = 8.
								Mise_a_jour_comm(true, Recherche_control(Convert.ToString(position)), reponse.SubItems[11 + i].Text, reponse.SubItems[12 + i].Text, reponse.SubItems[13 + i].Text, reponse.SubItems[14 + i].Text);
								if (visible)
								{
									Bar_update.Value += MAP_modbus_type[position];
								}
								i += MAP_modbus_type[position] - 1;
							}
						}
						else if (adresse < 1200)
						{
							// tags et commentaire //
							ASCIIEncoding encodage = new ASCIIEncoding();
							// The fields are cleared first because the loops below append one
							// character at a time.
							Chx_tag_1.Text = "";
							Chx_tag_2.Text = "";
							Chx_tag_3.Text = "";
							Chx_tag_4.Text = "";
							Chx_commentaire.Text = "";
							for (int i = 0; i < 20; i++)
							{
								// Bytes 0 to 19 are the four five-byte tags, and a zero byte adds
								// nothing to its tag.
								octet[0] = Convert.ToByte(reponse.SubItems[11 + i].Text);
								if (octet[0] > 0)
								{
									if (i < 5)
									{
										Chx_tag_1.Text += encodage.GetString(octet, 0, 1);
									}
									if (i >= 5 && i < 10)
									{
										Chx_tag_2.Text += encodage.GetString(octet, 0, 1);
									}
									if (i >= 10 && i < 15)
									{
										Chx_tag_3.Text += encodage.GetString(octet, 0, 1);
									}
									if (i >= 15)
									{
										Chx_tag_4.Text += encodage.GetString(octet, 0, 1);
									}
								}
							}
							for (int i = 0; i < 80; i++)
							{
								// The 80 comment bytes sit in columns 31 to 110 and are appended
								// with no zero filtering.
								octet[0] = Convert.ToByte(reponse.SubItems[11 + i + 20].Text);
								Chx_commentaire.Text += encodage.GetString(octet, 0, 1);
							}
							Chx_commentaires.Text = Chx_commentaire.Text;
							// Resetting the counter keeps Tmr_Online_Tick from pushing the comment
							// just read, since it pushes only while the counter is above zero.
							Nombre_Mise_a_jour_commentaire = 0;
						}
						else
						{
							// mapping //
							for (int i = 0; i < Convert.ToInt16(reponse.SubItems[10].Text); i += 2)
							{
								// Each mapping entry is one word rebuilt as high * 256 + low and
								// stored as text. For example, bytes 3 and 7 at address 1200 give
								// Mapping[0] = "775".
								Mapping[i / 2 + (adresse - 1200)] = Convert.ToString(Fcts.Decompose_en_float(reponse.SubItems[11 + i].Text) * 256f + Fcts.Decompose_en_float(reponse.SubItems[12 + i].Text));
								if (visible)
								{
									Bar_update.Value += 2;
								}
							}
						}
						reponse.SubItems[2].Text = "S";
						return true;
					}
					// A failed wait still marks the entry with "S", the same mark set on success.
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
					return false;
				}

				// A null buffer means some control value could not be converted, so the range
				// fails without sending anything.
				byte[] donnees = Regroupement_data(adresse, longueur);
				if (donnees == null)
				{
					return false;
				}
				if (adresse > 1199)
				{
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", adresse, longueur, donnees, 3, true);
				}
				else
				{
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", adresse, longueur, donnees, 3, true);
				}

				if (Attente_reponse(Cle_comm_ecriture))
				{
					Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
					if (visible)
					{
						Bar_update.Value += longueur;
					}
					string fonction = Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text;
					// 16 is the standard Modbus write-multiple-registers function code. The reply
					// must carry it or 56 for the write to count.
					return fonction == "16" || fonction == "56";
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads every range in Constantes.Map_TELIS6 into the form and stops at the first failure
		/// with an error box and the offline status. Afterwards it queues and awaits one write to
		/// address 3120 without checking the result, then refreshes the display.
		/// </summary>
		private void Lecture_Totale(bool visible)
		{
			byte[] octet = new byte[1];

			try
			{
				Bar_update.Maximum = 1306;
			}
			catch
			{
			}

			for (byte ligne = 2; ligne < Constantes.Map_TELIS6.Length / 3; ligne++)
			{
				if (!Synchronisation_donnees(visible, true, Constantes.Map_TELIS6[ligne, 0], (byte)Constantes.Map_TELIS6[ligne, 1]))
				{
					MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					return;
				}
			}
			Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 3120, 1, octet, 3, true);
			Attente_reponse(Cle_comm_ecriture);
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// Runs a full read on user request. It validates the product, reads measures and all
		/// ranges, then either enters online mode with Tmr_Online running or restores the offline
		/// controls. While the status reads "U p d a t i n g", the timer does no work.
		/// </summary>
		private void Btn_lecture_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Lbl_status.Text = "U p d a t i n g";
			Btn_retour_Click(this, null);

			if (Validation_produit(true))
			{
				Lecture_Mesure();
				Lecture_Totale(true);
				foreach (Control controle in this.Controls)
				{
					controle.Enabled = true;
				}
				Bar_update.Visible = false;

				// Lecture_Totale sets the offline status when it fails, so this check keeps a
				// failed read out of online mode.
				if (Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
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
					// The timer refreshes measurements only while both of these flags are true.
					Mise_a_jour_mesures = true;
					Mise_a_jour_continue = true;
					Chx_branchement.Enabled = false;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;
					Tmr_Online.Enabled = true;
					Rangement_pages_mesures();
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
			this.Cursor = Cursors.Default;
		}

		// conversion entre affichage et trame modbus //
		private byte[] Mise_a_jour_comm(bool lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
		{
			// Converts one control between its text and device bytes, chosen by its Tag index into
			// MAP_modbus_detail and MAP_modbus_type. Reading sets obj.Text from valeur1 to
			// valeur4, and writing returns the bytes for valeur1. Any exception, including a null
			// obj, gives null, which Regroupement_data treats as a failed write.
			byte[] octets = null;
			byte virgule = 0;
			byte decalage = 0;

			try
			{
				int index = Convert.ToInt16(obj.Tag);
				// A null detail entry marks a numeric field sized by MAP_modbus_type. Otherwise
				// the device value is a position in the detail list of choices.
				if (MAP_modbus_detail[index] == null)
				{
					if (MAP_modbus_type[index] == 1)
					{
						octets = new byte[1];
						switch (index)
						{
							case 23:
							case 66:
							case 67:
							case 88:
							case 89:
							case 110:
							case 111:
							case 132:
							case 133:
								if (lecture)
								{
									obj.Text = Fcts.Replace_valeur_num(Convert.ToString(Convert.ToInt16(valeur1)), 1, 0);
								}
								else
								{
									// These one-byte fields (SA filter and the two delays of each
									// relay) carry one decimal on the device, so 2.5 is sent as 25
									// and read back with one decimal shown.
									octets[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1) * 10f);
								}
								break;
							default:
								if (lecture)
								{
									obj.Text = Convert.ToString(valeur1);
								}
								else
								{
									// Other one-byte fields are sent as whole numbers. A value
									// outside 0 to 255 throws, which yields null.
									octets[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1));
								}
								break;
						}
					}
					else if (MAP_modbus_type[index] == 2)
					{
						// Each of these two-byte fields takes its decimal count from the chosen
						// entry's index in the Virgule list, read from its Chx_virgule control.
						// Other two-byte fields keep 0.
						if (index == 72)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule);
						}
						if (index == 76)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule);
						}
						if (index == 80)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule);
						}
						if (index == 94)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule);
						}
						if (index == 98)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule);
						}
						if (index == 102)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule);
						}
						if (index == 116)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL3.Text, Virgule);
						}
						if (index == 120)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL3.Text, Virgule);
						}
						if (index == 124)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL3.Text, Virgule);
						}
						if (index == 138)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL4.Text, Virgule);
						}
						if (index == 142)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL4.Text, Virgule);
						}
						if (index == 146)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL4.Text, Virgule);
						}
						if (index == 160)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule);
						}
						if (index == 164)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule);
						}
						if (index == 208)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule);
						}
						if (index == 212)
						{
							virgule = (byte)Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule);
						}

						if (lecture)
						{
							obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, true), virgule, 0);
						}
						else
						{
							octets = new byte[2];
							// The value is scaled by 10 to the decimal count before encoding, so
							// 12.34 with virgule 2 becomes 1234.
							octets = Fcts.Decompose_le_c2((float)(Fcts.Decompose_en_float(valeur1) * Math.Pow(10d, virgule)), true);
						}
					}
					else if (MAP_modbus_type[index] == 4)
					{
						if (index == 34)
						{
							virgule = 2;
							decalage = 0;
						}
						if (index == 40)
						{
							virgule = 0;
							decalage = 0;
						}
						if (index == 46)
						{
							virgule = 1;
							decalage = 0;
						}
						switch (index)
						{
							case 150:
							case 154:
							case 170:
							case 174:
							case 198:
							case 202:
							case 218:
							case 222:
								virgule = 1;
								break;
						}

						// facteur is 10 to the power virgule: 100 for index 34, 1 for index 40 and
						// 10 for index 46.
						float facteur = (float)Math.Pow(10d, virgule);
						if (decalage > virgule)
						{
							facteur *= (float)Math.Pow(10d, decalage);
						}
						// These four indexes force the factor to 1 but still pass their virgule
						// and decalage to Replace_valeur_num.
						if (index == 274)
						{
							virgule = 3;
							decalage = 3;
							facteur = 1f;
						}
						if (index == 278)
						{
							virgule = 3;
							decalage = 3;
							facteur = 1f;
						}
						if (index == 282)
						{
							virgule = 2;
							decalage = 2;
							facteur = 1f;
						}
						if (index == 286)
						{
							virgule = 3;
							decalage = 3;
							facteur = 1f;
						}

						if (lecture)
						{
							octets = new byte[4];
							// The received bytes are stored in reverse order before BitConverter
							// reads them. The float is then cut to a whole number before
							// formatting.
							octets[3] = Convert.ToByte(valeur1);
							octets[2] = Convert.ToByte(valeur2);
							octets[1] = Convert.ToByte(valeur3);
							octets[0] = Convert.ToByte(valeur4);
							float valeur = (int)BitConverter.ToSingle(octets, 0);
							obj.Text = Fcts.Replace_valeur_num(valeur.ToString(), virgule, decalage);
						}
						else
						{
							octets = BitConverter.GetBytes((float)Math.Round((Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, virgule, decalage)) * facteur), 4));
							// These swaps reverse the four BitConverter bytes, the same reordering
							// the read path applies.
							byte tampon = octets[3];
							octets[3] = octets[0];
							octets[0] = tampon;
							tampon = octets[2];
							octets[2] = octets[1];
							octets[1] = tampon;
						}
					}
				}
				else if (lecture)
				{
					// For these indexes only the first character of the text comes from the detail
					// list, and the rest of the current text is kept.
					switch (index)
					{
						case 70:
						case 74:
						case 78:
						case 92:
						case 96:
						case 100:
						case 114:
						case 118:
						case 122:
						case 136:
						case 140:
						case 144:
						case 158:
						case 162:
						case 206:
						case 210:
							obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString() + obj.Text.Substring(1, obj.Text.Length - 1);
							break;
						default:
							obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString();
							break;
					}
				}
				else
				{
					// Writing a choice sends its position in the detail list as one byte. For the
					// listed indexes only the first character of the text is looked up.
					octets = new byte[1];
					switch (index)
					{
						case 70:
						case 74:
						case 78:
						case 92:
						case 96:
						case 100:
						case 114:
						case 118:
						case 122:
						case 136:
						case 140:
						case 144:
						case 158:
						case 162:
						case 206:
						case 210:
							octets[0] = Convert.ToByte(Fcts.Recup_index(valeur1.Substring(0, 1), MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));
							break;
						default:
							octets[0] = Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));
							break;
					}
				}
			}
			catch
			{
				return null;
			}
			return octets;
		}

		private void Chx_connexion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_connexion, Lbl_connexion.Text, 0, Connexion, 0f, 0f, 0, "");
		}

		private void Chx_peripherique_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affichage();
			// The device choice depends on the connection: serial ports for Connexion[0], a typed
			// IP address for Connexion[1], and USB interfaces for Connexion[2] only when the first
			// USB entry is set.
			if (Chx_connexion.Text == Connexion[0])
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0f, 0f, 0, "");
			}
			else if (Chx_connexion.Text == Connexion[1])
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0f, 0f, 0, "Adresse IP de l'interface");
			}
			else if (Chx_connexion.Text == Connexion[2] && Globale.Interfaces_USB[0] != null)
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0f, 0f, 0, "");
			}
		}

		private void Btn_offline_Click(object sender, System.EventArgs e)
		{
			// The timer is stopped first so a later tick cannot restore the online controls or
			// make the status blink.
			Tmr_Online.Enabled = false;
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
			Btn_retour_Click(this, null);
			Mise_a_jour_affichage();
		}

		// gestion du mode online //
		private void Tmr_Online_Tick(object sender, System.EventArgs e)
		{
			// Runs one online cycle. The timer is off while the work runs and is turned back on at
			// the end, even after the else branch has restored the offline controls.
			bool mise_a_jour = false;

			if (!this.IsDisposed)
			{
				Tmr_Online.Enabled = false;
				if (Lbl_status.Text != "O f f l i n e" && Lbl_status.Text != "U p d a t i n g")
				{
					if (Chx_online.Checked)
					{
						if (Lbl_status.Text != "U p d a t i n g")
						{
							// Switching the text on each tick makes the online status blink. The
							// blank text still passes the status checks above.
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

					// Comment edits go out one push per tick, cut to the 80-byte comment block.
					// The early return skips the measurement work on that tick.
					if (Mise_a_jour_commentaire && Nombre_Mise_a_jour_commentaire > 0)
					{
						Mise_a_jour_commentaire = false;
						if (Chx_commentaire.Text.Length > 80)
						{
							Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, 80);
						}
						Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
						// When the counter has reached zero, the second comment box is brought in
						// line. Otherwise one pending update is counted down.
						if (Nombre_Mise_a_jour_commentaire == 0)
						{
							Chx_commentaires.Text = Chx_commentaire.Text;
						}
						else
						{
							Nombre_Mise_a_jour_commentaire--;
						}
						Mise_a_jour_commentaire = true;
						Tmr_Online.Enabled = true;
						return;
					}

					if (Mise_a_jour_mesures && Mise_a_jour_continue && !Pnl_configure.Visible)
					{
						Compteur_Online++;
						mise_a_jour = false;
						// A full read runs only when Demande_mise_a_jour is set.
						// Mise_a_jour_continue is cleared around the read and the counter is reset
						// after it.
						if (Demande_mise_a_jour)
						{
							mise_a_jour = true;
							Compteur_Online = 0;
						}
						if (mise_a_jour)
						{
							Lbl_status.Text = "U p d a t e";
							Mise_a_jour_continue = false;
							Lecture_Totale(false);
							Mise_a_jour_continue = true;
							Compteur_Online = 0;
						}
						// Measures are read only while the start panel sits below the top edge and
						// Compteur_Online is even, for example at counts 0, 2 and 4.
						if (Pnl_start.Visible && Pnl_start.Top > 0 && (Compteur_Online % 2) == 0)
						{
							Mise_a_jour_mesures = false;
							Lecture_Mesure();
							Mise_a_jour_affichage();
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
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
				}
				Tmr_Online.Enabled = true;
			}
			else
			{
				// Once the form is disposed, the timer disposes itself instead of touching
				// controls.
				Tmr_Online.Dispose();
			}
		}
    }
}
