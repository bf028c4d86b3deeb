/*
 * Reads an AK device through the shared communication queue in Globale and manages the form's
 * online/offline state and panel layout. A read click validates the product, fetches live
 * measurements with Lecture_Mesure, then syncs each mapped parameter with Lecture_Totale. If that
 * works and online mode is checked, Tmr_Online takes over: it refreshes measurements on even ticks
 * and reruns the full sync every 40 ticks. Mise_a_jour_comm converts one parameter between its
 * LinkLabel text and register bytes, chosen by the label's Tag. Lbl_status text is shared state:
 * failing code sets it to "O f f l i n e", and the click handler and timer read it back to decide
 * which buttons to show. The configuration, parameter and simulation buttons each collapse
 * whichever panel group is open before expanding their own.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class AKP : Form
	{
		private void Lecture_Totale(bool visible)
		{
			byte i = 2; // on commence à 2 pour ne pas mettre à jour le numéro de configuration (donc éviter une regénération)

			// Any exception from setting Maximum is discarded, so a progress bar problem never
			// stops the sync.
			try
			{
				Bar_update.Maximum = 981;
			}
			catch { }

			// Length / 3 is taken as the row count, so each row of Map_AK is expected to hold
			// three entries; only columns 0 and 1 are used here.
			for (i = 2; i < (Constantes.Map_AK.Length / 3); i++)
			{
				// The first row that fails to sync shows the error, marks the form offline and
				// returns at once, so later rows are not synced and Mise_a_jour_affichage is not
				// called.
				if (!Synchronisation_donnees(visible, true, Constantes.Map_AK[i, 0], (byte)Constantes.Map_AK[i, 1]))
				{
					MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					// Btn_lecture_Click and Tmr_Online_Tick compare against this exact text, so it
					// must stay spelled with its spaces.
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE];
					}
					catch
					{
					}
					return;
				}
			}
			Mise_a_jour_affichage();
		}

		private void Aiguillage_reference() // affiche uniquement les sorties et les calibres disponibles pour le capteur branché
		{
			try
			{
				// Character 7 of the designation gives the analog output count and character 3 the
				// relay count; for example, a 2 at index 3 and a 1 at index 7 give Nbre_REL 2 and
				// Nbre_SA 1.
				Nbre_SA = Convert.ToByte(Chx_designation.Text.Substring(7, 1));
				Nbre_REL = Convert.ToByte(Chx_designation.Text.Substring(3, 1));
			}
			catch
			{
				// A designation shorter than 8 characters or a non-digit at either position lands
				// here, so the form shows no outputs and no relays.
				Nbre_SA = 0;
				Nbre_REL = 0;
			}

			// calibres entrees

			if (Chx_designation.Text.IndexOf("AK3400P1") != -1)
			{
				// This branch is tested before the probe test, so a designation containing
				// AK3400P1 uses this list even though its character 6 is also "P". Entries 7 to 11
				// are cleared, and Bornes_Capteur_TC gets low/high text pairs for the first six
				// ranges only.
				Calibre_temperature[0] = "PT10";
				Calibre_temperature[1] = "PT100";
				Calibre_temperature[2] = "PT1000";
				Calibre_temperature[3] = "CU 50";
				Calibre_temperature[4] = "CU 53";
				Calibre_temperature[5] = "CU 100";
				Calibre_temperature[6] = "SPEC";
				Calibre_temperature[7] = null;
				Calibre_temperature[8] = null;
				Calibre_temperature[9] = null;
				Calibre_temperature[10] = null;
				Calibre_temperature[11] = null;
				Bornes_Capteur_TC[0, 0] = "-50";
				Bornes_Capteur_TC[0, 1] = "660";
				Bornes_Capteur_TC[1, 0] = "-210";
				Bornes_Capteur_TC[1, 1] = "660";
				Bornes_Capteur_TC[2, 0] = "-210";
				Bornes_Capteur_TC[2, 1] = "660";
				Bornes_Capteur_TC[3, 0] = "-50";
				Bornes_Capteur_TC[3, 1] = "150";
				Bornes_Capteur_TC[4, 0] = "-50";
				Bornes_Capteur_TC[4, 1] = "150";
				Bornes_Capteur_TC[5, 0] = "-50";
				Bornes_Capteur_TC[5, 1] = "140";
			}
			else if (Chx_designation.Text.Length > 6 && Chx_designation.Text.Substring(6, 1) == "P")// probe
			{
				// Probe designations offer a single range; the Length check keeps Substring from
				// throwing on short text.
				Calibre_temperature[0] = "PT100";
				// Clears entries 1 to 10; entry 11 keeps whatever an earlier call stored.
				for (byte i = 1; i < 11; i++)
				{
					 Calibre_temperature[i] = null;
				}
			}
			else
			{
				// Fills entries 0 to 10; neither this branch nor the probe branch touches
				// Bornes_Capteur_TC, so it keeps values from an earlier AK3400P1 selection.
				Calibre_temperature[0] = "PT100";
				Calibre_temperature[1] = "Couple J";
				Calibre_temperature[2] = "Couple K";
				Calibre_temperature[3] = "Couple T";
				Calibre_temperature[4] = "Couple B";
				Calibre_temperature[5] = "Couple R";
				Calibre_temperature[6] = "Couple S";
				Calibre_temperature[7] = "Couple E";
				Calibre_temperature[8] = "Couple Mo";
				Calibre_temperature[9] = "Couple N";
				Calibre_temperature[10] = "Couple W3";
			}
		}

		private void Btn_lecture_Click(object sender, EventArgs e)
		{
			// The wait cursor is reset at the end of every path through this handler.
			this.Cursor = Cursors.WaitCursor;

			Bar_update.Value = 0;
			Bar_update.Maximum = 2;
			Bar_update.Visible = true;
			Lbl_status.Text = "U p d a t i n g";

			// Closes any open configuration view before reading, so the read does not run against
			// a half-shown panel.
			Btn_retour_Click(this, null);

			if (Validation_produit(true))
			{
				// Measurements are read before the full sync; a failure in either one leaves
				// Lbl_status at "O f f l i n e", which the test below relies on.
				Lecture_Mesure();
				Lecture_Totale(true);
				// Enables every top-level control of the form, whatever state it was in before.
				foreach (Control ctl in this.Controls) ctl.Enabled = true;
				Bar_update.Visible = false;

				// Online mode starts only when the user asked for it and neither read reported a
				// failure.
				if (Chx_online.Checked && (Lbl_status.Text != "O f f l i n e"))
				{
					Lbl_status.Text = "O n l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.ONLINE];
					}
					catch
					{
					}
					Btn_ecriture.Visible = false;
					Btn_lecture.Visible = false;
					Chx_online.Visible = false;
					Btn_offline.Visible = true;
					// Both flags must be true for Tmr_Online_Tick to refresh anything.
					Mise_a_jour_mesures = true;
					Mise_a_jour_continue = true;
					Chx_connexion.Enabled = false;
					Chx_peripherique.Enabled = false;

					Tmr_Online.Enabled = true;

					// Affiche la page des mesures des entrées courante
					Rangement_pages_mesures();
					// Page_mesure is set to the last page so the next-page call wraps to
					// MESURE_ENTREE and searches forward from the first page.
					Page_mesure = Constantes.MESURE_RELAIS;
					if (!Lbl_start_infos.Visible)
					{
						Btn_page_mesure_suiv_Click(this, null);
						Mise_a_jour_Pages_mesures();
					}
				}
				else
				{
					// Online not requested or a read failed: the form returns to manual read/write
					// mode with the connection links editable again.
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE];
					}
					catch
					{
					}
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;
				}
			}
			else
			{
				// Validation failed, so nothing was read; the same offline state is restored and
				// the progress bar is hidden here as well.
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE];
				}
				catch
				{
				}
				Btn_ecriture.Visible = true;
				Btn_lecture.Visible = true;
				Chx_online.Visible = true;
				Btn_offline.Visible = false;
				Bar_update.Visible = false;
				Chx_connexion.Enabled = true;
				Chx_peripherique.Enabled = true;
			}
			this.Cursor = Cursors.Default;
		}

		private byte[] Mise_a_jour_comm(bool lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
		{
			byte[] Val = null;
			byte decim_in = 0, decim_affich = 0, decim_arrondi = 0;
			
			try
			{
				// The label's Tag selects the parameter; a Tag that is not a number, or a type
				// outside the maps, throws and makes the method return null.
				int type = Convert.ToInt16(obj.Tag);

				// With no value list for this type, the value is numeric and MAP_modbus_type gives
				// its width: 1, 2 or 4 bytes.
				if (MAP_modbus_detail[type] == null) // pas de liste spécifique (calcul ayant des conditions)
				{
					if (MAP_modbus_type[type] == 1) // Uint8
					{
						Val = new byte[1];
						// These Uint8 types hold tenths: writing "2.5" stores 25, and reading
						// passes the raw integer through Replace_valeur_num with one decimal.
						if (type == 19 || type == 80 || type == 81 || type == 98 || type == 99 || type == 116 || type == 117 || type == 134 || type == 135)
						{
							// In read mode the returned one-byte array is never filled and stays
							// at zero.
							if (lecture) obj.Text = Fcts.Replace_valeur_num(Convert.ToString(Convert.ToInt16(valeur1)), 1, 0);
							else Val[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1) * 10);
						}
						else
						{
							if (lecture) obj.Text = Convert.ToString(valeur1);
							else Val[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1));
						}

					}
					else if (MAP_modbus_type[type] == 2) // Int16
					{
						// Reading rebuilds the signed 16-bit value from two bytes and formats it
						// with one decimal; only writing returns bytes.
						if (lecture) obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, true), 1,0);
						else
						{
							Val = new byte[2];
							// Writing scales by 10 before splitting into two bytes, so "-12.3" is
							// encoded as -123.
							Val = Fcts.Decompose_le_c2((Fcts.Decompose_en_float(valeur1)) * 10, true);
						}
					}
					else if (MAP_modbus_type[type] == 4) // float et sensor_span_max
					{
						if (type == 10)
						{
							// decim_in is 3 minus the position of the chosen decimal point in
							// Point; position 1 gives 2 decimals and a multiplier of 100.
							decim_in = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
						}

						if (type == 20 || type == 24)
						{
							// For types 20 and 24, the first input type uses 1 decimal for ranges
							// 0 and 12 of Calibre_process and 2 for the others; every other input
							// type uses 1.
							if (Chx_type_entree.Text == Type_entree[0])
							{
								if (Chx_calibre_process.Text == Calibre_process[0] || Chx_calibre_process.Text == Calibre_process[12]) decim_in = 1;
								else decim_in = 2;
							}
							else
							{
								decim_in = 1;
							}
						}

						// For the first two input types the point choice sets the decimals;
						// otherwise the temperature resolution index does. Index 0 gives decim_in
						// 1, and index 1 gives decim_in 0 with decim_affich 1.
						if (type == 28 || type == 32 || type == 38 || type == 42 || type == 46 || type == 50 || type == 84 || type == 88 || type == 92 || type == 102 || type == 106 || type == 110 || type == 120 || type == 124 || type == 128 || type == 138 || type == 142 || type == 146)
						{
							if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
							{
								decim_in = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
							}
							else
							{
								decim_in = (byte)(1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
								decim_affich = (byte)(Fcts.Recup_index(Chx_resolution.Text, Resolution_t));
								if (decim_affich == 2) decim_affich = 0; // résolution impérial
							}
						}

						if (type == 58 || type == 62 || type == 66 || type == 70) decim_in = 1;

						// Only these two types round the value read to 1 decimal; all others round
						// to 0 decimals before the display division.
						if (type == 170 || type == 174)
						{
							decim_in = 1;
							decim_arrondi = 1;
						}

						if (type == 182)
						{
							if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
							{
								decim_in = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
							}
							else
							{
								decim_in = 0;
								decim_affich = 0;
							}
						}

						// Example: decim_in 0 and decim_affich 1 give 1 then 10, so writing "4.5"
						// sends 45.
						Single Multiplicateur = (Single)Math.Pow(10, decim_in);
						if (decim_affich > decim_in) Multiplicateur = Multiplicateur * (Single)Math.Pow(10, decim_affich);

						// From type 188 upward the decimal rules above are overridden: every
						// eighth type starting at 188 (188, 196, ...) is written unscaled, and the
						// rest use the decimal point choice. For example, type 190 with point
						// position 1 gets a multiplier of 100.
						if (type > 187 && (type - 188) % 8 == 0)
						{
							decim_in = 2;
							Multiplicateur = 1;
						}
						else if (type > 187)
						{
							decim_in = (byte)(3 - Fcts.Recup_index(Chx_point.Text, Point));
							Multiplicateur = (Single)Math.Pow(10, decim_in);
						}

						if (lecture) // float
						{
							Val = new byte[4];

							// valeur1 goes to the highest index, so on a little-endian host the
							// first register byte is the most significant byte of the float.
							Val[3] = Convert.ToByte(valeur1);
							Val[2] = Convert.ToByte(valeur2);
							Val[1] = Convert.ToByte(valeur3);
							Val[0] = Convert.ToByte(valeur4);

							// Reading does not divide by Multiplicateur; only decim_affich scales
							// the value, for example 123 with decim_affich 1 shows 12.3.
							Single mesure = (float)Math.Round(BitConverter.ToSingle(Val, 0), decim_arrondi);
							mesure = mesure / (Single)Math.Pow(10, decim_affich);
							obj.Text = Fcts.Replace_valeur_num(mesure.ToString(), decim_in, decim_affich);
						}
						else
						{
							// The scaled text is rounded to 4 decimals before being encoded as a
							// 4-byte float.
							Val = BitConverter.GetBytes((Single)Math.Round(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, decim_in, decim_affich)) * Multiplicateur, 4));
							// Swapping 0 with 3 and 1 with 2 reverses the bytes into the same
							// order the read path expects.
							byte tempo = Val[3];
							Val[3] = Val[0];
							Val[0] = tempo;
							tempo = Val[2];
							Val[2] = Val[1];
							Val[1] = tempo;
						}

					}
				}
				else
				{
					if (lecture) // autres cas
					{
						// The value received is an index into a list; for type 5 the list depends
						// on the input type because process and temperature resolutions differ.
						if (type == 5) // resolution (list de types diffèrents suivant le calibre )
						{
							if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])// resolution processus
							{
								obj.Text = (Resolution_p[Convert.ToInt16(valeur1)].ToString());
							}
							else // resolution temperature
							{
								obj.Text = (Resolution_t[Convert.ToInt16(valeur1)].ToString());
							}
						}
						else
						{
							// An index beyond the list throws, so the method returns null and
							// obj.Text is left unchanged.
							obj.Text = (MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString());
						}
					}
					else
					{
						Val = new byte[1];
						// Writing sends the position of the text in the type's list as one byte.
						Val[0] = Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));

						// For type 26, index 2 is replaced by the text's position in Resolution_t.
						if ((type == 26) && (Val[0] == 2))
						{
							Val[0] = Convert.ToByte(Fcts.Recup_index(valeur1, Resolution_t));
						}
					}
				}
			}
			catch
			{
				return null;
			}
			return Val;
		}

		private void Chx_connexion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Lets the user pick a connection type from the connexion list into Chx_connexion.
			Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0, "");
		}


		private void Chx_peripherique_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affichage();

			// The peripheral choice depends on the connection: a list of serial interfaces, a
			// typed IP address (mode 2 with a prompt and no list), or a USB list.
			if (Chx_connexion.Text == connexion[0]) // Port série
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0, 0, 0, "");
			}
			else if (Chx_connexion.Text == connexion[1]) // Ethernet direct
			{
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
			}
			else if (Chx_connexion.Text == connexion[2]) // USB 485
			{
				// The USB picker opens only when at least one USB interface is listed.
				if (Globale.Interfaces_USB[0] != null)
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
			}
		}

		private void Btn_offline_Click(object sender, EventArgs e)
		{
			// The timer stops first, so no tick refreshes the form while it returns to offline
			// mode.
			Tmr_Online.Enabled = false;
			Lbl_status.Text = "O f f l i n e";
			try
			{
				Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE];
			}
			catch
			{
			}
			Btn_ecriture.Visible = true;
			Btn_lecture.Visible = true;
			Chx_online.Visible = true;
			Btn_offline.Visible = false;
			Chx_connexion.Enabled = true;
			Chx_peripherique.Enabled = true;
			// Closes any open panel and redraws, as a read does before starting.
			Btn_retour_Click(this, null);
			Mise_a_jour_affichage();
		}


		private void Tmr_Online_Tick(object sender, EventArgs e)
		{
			// A tick after the form is disposed disposes the timer and touches no control.
			if (this.IsDisposed)
			{
				Tmr_Online.Dispose();
			}
			else
			{
				// The timer stays off while this tick runs and is switched back on at its end, so
				// a slow read cannot trigger another tick.
				Tmr_Online.Enabled = false;
				// An empty status still passes this test, which lets the blink below alternate.
				if ((Lbl_status.Text != "O f f l i n e") && (Lbl_status.Text != "U p d a t i n g"))
				{
					if (Chx_online.Checked)
					{
						if (Lbl_status.Text != "U p d a t i n g")
						{
							// Alternating between "O n l i n e" and empty text makes the status
							// blink once per tick.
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

					// Mise à jour AK principal

					if (Mise_a_jour_mesures && Mise_a_jour_continue && !Pnl_configure.Visible)
					{
						// Counts ticks since the last full sync; at 40 the full parameter sync
						// runs without the dialog path shown to the user and the count restarts at
						// 0.
						Compteur_Online++ ;
						if (Compteur_Online >= 40)
						{
							Mise_a_jour_continue = false;
							Lecture_Totale(false);
							Mise_a_jour_continue = true;
							Compteur_Online = 0;
						}

						// (n / 2) * 2 equals n only for even counts, so measurements refresh every
						// other tick: 4 passes and 3 does not.
						if (Pnl_start.Visible && (Pnl_start.Top > 0) && Compteur_Online == ((Compteur_Online / 2) * 2))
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
					// When the status says offline or updating, the online controls are hidden,
					// but the timer is still re-enabled below and keeps checking.
					Tmr_Online.Enabled = false;
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;
					try
					{
						Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE];
					}
					catch
					{
					}
				}
				Tmr_Online.Enabled = true;
			}
		}

		private void Lecture_Mesure()
		{
			byte[] Chaine = new byte[1] { 0 };
			int i, j, k;

			// Queues a read with arguments 0 and 6, then waits for the reply; the key returned
			// identifies the reply row in Globale.CommView.
			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 6, Chaine, 3, true);
			if (Attente_reponse(Cle_comm_lecture))
			{
				for (i = 0; i < 3; i++)
				{
					// Reply bytes in SubItems 11 to 22 are decoded as three 4-byte floats; for i =
					// 2 the bytes come from SubItems 19 to 22.
					Mesures[i] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(11 + (i * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(12 + (i * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(13 + (i * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(14 + (i * 4))].Text));
				}
				// SubItems[2] is set to "S" after the reply has been consumed.
				Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";

				// Lecture des mesures selon plage, alarme
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 83, 16, Chaine, 3, true);
				// The second request uses arguments 83 and 16; if it fails, Mesures 3 to 12 keep
				// their previous values and the entry is still marked "S".
				if (Attente_reponse(Cle_comm_lecture))
				{
					for (j = 0; j < 2; j++)
					{
						// Two more floats come from SubItems 35 to 42 into Mesures 3 and 4.
						Mesures[j + 3] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(35 + (j * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(36 + (j * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(37 + (j * 4))].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[(38 + (j * 4))].Text));
					}

					for (k = 0; k < 4; k++)
					{
						// SubItems 11 to 14 are stored as raw text in Mesures 5 to 8.
						Mesures[k + 5] = Globale.CommView.Items[Cle_comm_lecture].SubItems[(11 + (k))].Text;
					}

					// Each flag keeps its bit value rather than 0 or 1, so a set bit 2 gives "2"
					// and a set bit 3 gives "8"; a clear bit gives "0".
					Mesures[9] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text)) & 1);
					Mesures[10] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text)) & 2);
					Mesures[11] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text)) & 4);
					Mesures[12] = Convert.ToString((Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text)) & 8);
				}
				Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
			}
			else
			{
				// A failed first request skips the second one and flags the form offline.
				Lbl_status.Text = "O f f l i n e";
			}
		}

		private void Btn_configuration_Click(object sender, EventArgs e)
		{
			if (Pnl_infos.Visible)
			{
				// Each open group is collapsed by shrinking the form 40 pixels per step, with
				// DoEvents so each step is drawn, before the height snaps to Basse_hauteur.
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_infos.Visible = false;
				Pnl_parametres.Visible = false;
				Pnl_SN.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			if (Pnl_simulation.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_simulation.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}

			// Clicking while the configuration panels are open only closes them; the else branch
			// opens them.
			if (Pnl_entree.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_entree.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_commun_relais.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				Pnl_RL3.Visible = false;
				Pnl_RL4.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			else
			{
				int i = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				// The input panel sits 5 pixels under Pnl_start, and the first height leaves 60
				// pixels below it.
				Pnl_entree.Visible = true;
				Pnl_entree.Top = Pnl_start.Bottom + 5;
				i = Pnl_entree.Top + Pnl_entree.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();

				this.Height = i;
				Application.DoEvents(); 

				// Output and relay panels are added in order, up to the counts from
				// Aiguillage_reference; the form grows with each only while it stays 20 pixels
				// above the parent's bottom and below Taille_config.
				if (Nbre_SA > 0)
				{
					Pnl_SA1.Visible = true;
					i = i + Pnl_SA1.Height;
					if ((this.Top + i < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				if (Nbre_SA > 1)
				{
					Pnl_SA2.Visible = true;
					i = i + Pnl_SA2.Height;
					if ((this.Top + i < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				if (Nbre_REL > 0)
				{
					Pnl_commun_relais.Visible = true;
					Pnl_RL1.Visible = true;
					i = i + Pnl_RL1.Height;
					if ((this.Top + this.Height < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				if (Nbre_REL > 1)
				{
					Pnl_RL2.Visible = true;
					i = i + Pnl_RL2.Height;
					if ((this.Top + i < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				if (Nbre_REL > 2)
				{
					Pnl_RL3.Visible = true;
					i = i + Pnl_RL3.Height;
					if ((this.Top + i < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				if (Nbre_REL > 3)
				{
					Pnl_RL4.Visible = true;
					i = i + Pnl_RL4.Height;
					if ((this.Top + i < this.Parent.Height - 20) && i < Taille_config)
					{
						this.Height = i;
						Application.DoEvents();
					}
				}
				// If the saved size fits, the form jumps to it; otherwise the height reached
				// becomes the new Taille_config.
				if ((this.Top + Taille_config < this.Parent.Height - 10) && (this.Height < Taille_config))
				{
					this.Height = Taille_config;
					Application.DoEvents();
				}
				else
				{
					Taille_config = this.Height;
				}
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			// Keeps the size panel pinned near the bottom edge after any height change.
			Pnl_taille.Top = this.Height - Pnl_retour.Height-6;
		}

		private void Btn_configuration_MouseEnter(object sender, EventArgs e)
		{
			// Grows the label by one point on enter; the matching leave handler shrinks it by one,
			// so both events must stay paired or the size drifts.
			float i = Lbl_configuration.Font.Size;
			i++;
			Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, i, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
			Lbl_configuration.BringToFront();
		}

		private void Btn_configuration_MouseLeave(object sender, EventArgs e)
		{
			// Shrinks the label back by the one point added on enter.
			float i = Lbl_configuration.Font.Size;
			i--;
			Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, i, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
		}

		private void Btn_parametres_MouseLeave(object sender, EventArgs e)
		{
			float i = Lbl_parametres.Font.Size;
			i--;
			Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, i, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
			Lbl_parametres.BringToFront();
		}

		private void Btn_parametres_MouseEnter(object sender, EventArgs e)
		{
			float i = Lbl_parametres.Font.Size;
			i++;
			Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, i, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
		}

		private void Btn_simulation_MouseLeave(object sender, EventArgs e)
		{
			float i = Lbl_simulation.Font.Size;
			i--;
			Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, i, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
			Lbl_simulation.BringToFront();
		}

		private void Btn_simulation_MouseEnter(object sender, EventArgs e)
		{
			float i = Lbl_simulation.Font.Size;
			i++;
			Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, i, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
		}

		private void Btn_parametres_Click(object sender, EventArgs e)
		{
			// Same open/close pattern as the configuration button, using the info, parameter and
			// serial-number panels and the saved size Taille_param.
			if (Pnl_entree.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_entree.Visible = false;
				Pnl_entree.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_commun_relais.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				Pnl_RL3.Visible = false;
				Pnl_RL4.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			if (Pnl_simulation.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_simulation.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}

			if (Pnl_infos.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_infos.Visible = false;
				Pnl_parametres.Visible = false;
				Pnl_SN.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			else
			{
				int i = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_infos.Visible = true;
				Pnl_parametres.Visible = true;
				Pnl_SN.Visible = true;
				Pnl_infos.Top = Pnl_start.Bottom + 5;
				i = Pnl_infos.Top + Pnl_infos.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();

				this.Height = i;
				Application.DoEvents();

				// The parameter and serial-number panels are added only while the form stays 20
				// pixels above the parent's bottom and below Taille_param.
				i = i + Pnl_parametres.Height;
				if ((this.Top + i < this.Parent.Height - 20) && i < Taille_param)
				{
					this.Height = i;
					Application.DoEvents();
				}
				i = i + Pnl_SN.Height;
				if ((this.Top + i < this.Parent.Height - 20) && i < Taille_param)
				{
					this.Height = i;
					Application.DoEvents();
				}

				// If Taille_param fits, the form uses it; otherwise the current height is saved as
				// the new Taille_param.
				if ((this.Top + Taille_param < this.Parent.Height - 10) && (this.Height < Taille_param))
				{
					this.Height = Taille_param;
					Application.DoEvents();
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

		private void Btn_simulation_Click(object sender, EventArgs e)
		{
			if (Pnl_entree.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_entree.Visible = false;
				Pnl_entree.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_commun_relais.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				Pnl_RL3.Visible = false;
				Pnl_RL4.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}

			if (Pnl_infos.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_infos.Visible = false;
				Pnl_parametres.Visible = false;
				Pnl_SN.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			if (Pnl_simulation.Visible)
			{
				do
				{
					this.Height -= 40;
					Application.DoEvents();
				} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_simulation.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}
			else
			{
				int i = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				// The simulation panel is opened at one fixed height, with no scroll bar and no
				// saved size.
				Pnl_simulation.Visible = true;
				Pnl_simulation.Top = Pnl_start.Bottom + 5;
				i = Pnl_simulation.Top + Pnl_simulation.Height + 60;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				this.Height = i;
				Application.DoEvents(); 
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		private void Btn_page_mesure_suiv_Click(object sender, EventArgs e)
		{
			Panel Pnl = null;
			// Indexed by the page constants, so they must map to positions 0 to 3.
			bool[] Mesures_disponibles = new bool[]{true,true,true,true};

			// The analog output page is never offered, whatever Nbre_SA holds.
			Mesures_disponibles[Constantes.MESURE_SA] = false;


			// Display types 1 and 2 show the output page; any other display type shows the input
			// page, so one of the two is always available and the search loop below always ends.
			if (Chx_type_affichage.Text == Type_affichage[1] || Chx_type_affichage.Text == Type_affichage[2])
			{
				Mesures_disponibles[Constantes.MESURE_ENTREE] = false;
				Mesures_disponibles[Constantes.MESURE_SORTIE] = true;
			}
			else
			{
				Mesures_disponibles[Constantes.MESURE_ENTREE] = true;
				Mesures_disponibles[Constantes.MESURE_SORTIE] = false;
			}

			if (Nbre_SA==0) Mesures_disponibles[Constantes.MESURE_SA] = false;
			if (Nbre_REL==0) Mesures_disponibles[Constantes.MESURE_RELAIS] = false;

			// Steps forward from the current page, wrapping after MESURE_RELAIS to MESURE_ENTREE,
			// until an available page is found; with no relays, the page alternates between input
			// and output only.
			do
			{
				Page_mesure++;
				if (Page_mesure > Constantes.MESURE_RELAIS) Page_mesure = Constantes.MESURE_ENTREE;
			} while (!Mesures_disponibles[Page_mesure]);

			switch (Page_mesure)
			{
				case Constantes.MESURE_ENTREE:
					Pnl = Pnl_mes_ent;
					break;
				case Constantes.MESURE_SORTIE:
					Pnl = Pnl_simul_v;
					break;
				case Constantes.MESURE_SA:
					Pnl = Pnl_mes_SA;
					break;
				case Constantes.MESURE_RELAIS:
					Pnl = Pnl_mes_alarm;
					break;
			}

			// The panel starts one width to the left and slides in 3 pixels per step, then snaps
			// to 0 in case the last step overshoots.
			Pnl.Left = -Pnl.Width;
			Pnl.BringToFront();
			do
			{
				Pnl.Left += 3;
			} while (Pnl.Left < 0);
			Pnl.Left = 0;
			// Focus moves to the configuration button once the new page is shown.
			Btn_configuration.Focus();
		}
	}
}
