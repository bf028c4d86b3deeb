/*
 * A configuration form for a Modbus device, with four jobs: converting register values to and from
 * displayed text, polling the device on a timer, expanding and collapsing its panel groups, and
 * handling small commands such as alarm acknowledgement and printing. Device traffic goes through
 * Globale.Ajouter_communication, which queues a request and returns a key, and Attente_reponse,
 * which waits on that key. Answer bytes are then read as text from sub-items 11 and up of the
 * matching Globale.CommView item. The text of Lbl_status doubles as the connection state ("O f f l
 * i n e", "O n l i n e", "U p d a t i n g") that Tmr_Online_Tick checks. The flags
 * Mise_a_jour_mesures and Mise_a_jour_commentaire are cleared while a read or send is in progress.
 */
namespace SETLINE
{
	public partial class WKT : System.Windows.Forms.Form
	{
      // conversion de données actuelles vers les unités représentées à l'affichage
		private byte[] Mise_a_jour_comm( bool lecture, System.Windows.Forms.LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4 )
		{
			// With lecture true, the raw values valeur1..valeur4 are formatted into obj.Text. With
			// lecture false, valeur1 is parsed and the bytes to write are returned. Any exception
			// (bad number, byte overflow, short text, bad index) makes the method return null.
			byte[]	comm = null; 
            byte	Virg = 0, virg2 = 0;
			try
			{
				// obj.Tag holds the register index used for both MAP_modbus_type and
				// MAP_modbus_detail; a tag outside the Int16 range throws and yields null.
				int ind = System.Convert.ToInt16(obj.Tag);
				// A null detail entry means a plain number; otherwise the detail array is a list
				// of choices, handled in the else branch.
				if (MAP_modbus_detail[ind] == null)
				{
					// Type 1 is a single byte. Since comm is allocated before the switch, read
					// mode also returns a one-byte array.
					if (MAP_modbus_type[ind] == 1)
					{
                        comm = new byte[1];
                        switch (ind)
                        {
                            // These registers are held in tenths. Writing "2.5" sends 25, and the
                            // read side passes 1 as the position count to Replace_valeur_num.
                            // Writes above 25.5 overflow the byte and return null.
                            case 436:   // GSM temps entre émissions (secondes)
                            case 449:   // GSM inactivité Panograf (secondes)
                            case 450:
                            case 469:   // GSM délai MODBUS (secondes)
                            case 470:   // GSM timeout MODBUS
                                // In read mode valeur1 must be an integer string, because it goes
                                // through Convert.ToInt16 first.
                                if (lecture) obj.Text = Fcts.Replace_valeur_num( System.Convert.ToString(System.Convert.ToInt16(valeur1)), 1, 0);
                                else comm[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1) * 10);
                                break;
                            default:
								if (lecture) obj.Text = System.Convert.ToString(valeur1);
								else comm[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1));
								break;
						}
					}
					// Type 2 is a two-byte value whose scale comes from the decimal selector
					// paired with the register (relay thresholds and hysteresis, SA start and end,
					// SI). Any other type-2 register keeps Virg at 0.
					if (MAP_modbus_type[ind] == 2)
					{
						if (ind == 454) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule);
						if (ind == 458) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule);
						if (ind == 462) Virg = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule);
						if (ind == 474) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule);
						if (ind == 478) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule);
						if (ind == 482) Virg = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule);
						if (ind == 508) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule);
						if (ind == 512) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule);
						if (ind == 518) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule);
						if (ind == 522) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule);
						if (ind == 528) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA3.Text, Virgule);
						if (ind == 532) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA3.Text, Virgule);
						if (ind == 538) Virg = (byte)Fcts.Recup_index(Chx_virgule_SI1.Text, Virgule);
						if (ind == 544) Virg = (byte)Fcts.Recup_index(Chx_virgule_SI2.Text, Virgule);
						if (lecture) obj.Text = Fcts.Replace_valeur_num( Fcts.Recompose_le_c2(valeur1, valeur2, true), Virg, 0 );
						else 
						{
							comm = new byte[2];
							// The scaled value is written. For example, "12.34" with Virg 2
							// becomes 1234 before Decompose_le_c2 splits it.
							comm = Fcts.Decompose_le_c2( (float)(Fcts.Decompose_en_float(valeur1) * System.Math.Pow(10, Virg)), true);
						}
					}
					// Type 4 is a 32-bit float sent as four bytes. mult stays 1, so its scaling
					// leaves values unchanged.
					if (MAP_modbus_type[ind] == 4)
					{
						System.Single mult = 1;
						switch (ind)
						{
							// Measures 1 to 3 are shown with Virg 1 in both directions.
							case 16:		// Mesure 1
							case 24:		// Mesure 2
							case 32:		// Mesure 3
							{
								Virg = 1;    
								virg2 = 0;   
								break;
							}
						}
						if (lecture)
						{
							if (ind == 4)	// tension
							{
								Virg = 2;
								virg2 = 0;
							}
							// Bytes are stored in reverse, valeur1 in comm[3]. On a little-endian
							// host, BitConverter.ToSingle therefore reads valeur1 as the most
							// significant byte.
							comm = new byte[4];
							comm[3] = System.Convert.ToByte(valeur1);
							comm[2] = System.Convert.ToByte(valeur2);
							comm[1] = System.Convert.ToByte(valeur3);
							comm[0] = System.Convert.ToByte(valeur4);
							System.Single val = (System.Single)System.Math.Round((double)System.BitConverter.ToSingle(comm,0), 3);
							val = val / mult;
							// Worked case: val 12.346 with Virg 1 gives Round(123.46) = 123, so
							// "123" is passed with 1 as the position count.
							obj.Text = Fcts.Replace_valeur_num(System.Convert.ToString(System.Math.Round(val * System.Math.Pow(10, Virg), 0 )), Virg, virg2);
						}
						else
						{
							// When writing, register 4 passes 2 for both position arguments to
							// Replace_valeur_num, whereas reading passes 2 and 0.
							if (ind == 4)	// Tension
							{
								Virg = 2;    // en volts sur 2 virgules
								virg2 = 2;
							}					
							// The text is normalised through Replace_valeur_num, parsed, rounded
							// to 4 decimals and converted with GetBytes.
							comm = System.BitConverter.GetBytes((System.Single)System.Math.Round((double)(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, Virg, virg2 )) * mult), 4));
							// Swapping bytes 0↔3 and 1↔2 reverses the array into the same order
							// the read branch expects, so a written value reads back unchanged.
							byte by = comm[3];
							comm[3] = comm[0];
							comm[0] = by;
							by = comm[2];
							comm[2] = comm[1];
							comm[1] = by;
						}
					}
				}
				else									// valeurs < universelles >
				{
					// In this branch valeur1 is a position in the register's choice list.
					switch (ind)
					{
						// For alarms and output options, the label of the chosen entry is followed
						// by the current second character of obj.Text. Writing looks up only the
						// first character of valeur1. Text shorter than two characters throws,
						// giving null.
						case 452:	// alarme 1A du RL1
						case 456:	// alarme 1B du RL1
						case 460:	// alarme 2 du RL1
						case 472:	// alarme 1A du RL2
						case 476:	// alarme 1B du RL2
						case 480:	// alarme 2 du RL2
						case 506:	// affranchissements de SA1
						case 510:	// temporisation SA1
						case 516:	// affranchissements de SA2
						case 520:	// temporisation SA2
						case 526:	// affranchissements de SA3
						case 530:	// temporisation SA3
						case 536:	// affranchissements de SI1
						case 542:	// affranchissements de SI2
							if (lecture) obj.Text = MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)][System.Convert.ToInt16(valeur1)].ToString() + obj.Text.Substring(1,1);
							else 
							{
								comm = new byte[1];
								comm[0] = System.Convert.ToByte( Fcts.Recup_index(valeur1.Substring(0,1), MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)] ));
							}
							break;
						// The connection type sits in the high nibble. A raw 0x20 (32) reads as
						// choice 2, and choice 2 is written back as 32, with the low nibble zero.
						case 442:	// type de connexion GPRS
                            if (lecture)    obj.Text = MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)][System.Convert.ToInt16(valeur1) >> 4].ToString();
                            else
                            {
                                comm = new byte[1];
                                comm[0] = System.Convert.ToByte( Fcts.Recup_index(valeur1, MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)]) << 4  );
                            }
							break;
						default:
							if (lecture) obj.Text = MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)][System.Convert.ToInt16(valeur1)].ToString();
							else
							{
								comm = new byte[1];
								comm[0] = System.Convert.ToByte( Fcts.Recup_index(valeur1, MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)])  );
							}
							break;
					}
				}
			}
			catch{ return null; }
			return comm;
		}

		// mises à jour paramètres

        private void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Hands the connection selector, its label text and the connexion choice list to
            // Configurer.
            Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0, "");
        }

        /// <summary>
        /// The peripheral choices depend on the selected connection. Entry 0 offers the serial port
        /// list, entry 1 passes mode 2 with an IP-address prompt and no list, and entry 2 offers
        /// the USB list only when its first entry is not null. Any other connection does nothing.
        /// </summary>
        private void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Mise_a_jour_affichage();
            if (Chx_connexion.Text == connexion[0])     Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0, 0, 0, "");
            else if (Chx_connexion.Text == connexion[1])Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
            else if (Chx_connexion.Text == connexion[2])
            {
                if (Globale.Interfaces_USB[0] != null)  Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
            }
        }


		/// <summary>
		/// Stops polling and writes the offline status text that Tmr_Online_Tick treats as offline.
		/// It also restores the offline controls, returns to the start view and refreshes the
		/// display.
		/// </summary>
		private void Btn_offline_Click(object sender, System.EventArgs e)
		{
			Tmr_Online.Enabled = false;
            Lbl_status.Text = "O f f l i n e";
			// Image lookup is guarded so that a missing image does not stop the rest of the
			// handler.
			try{ Lbl_status.Image = imageList3.Images[1]; }
			catch{};
            Btn_ecriture.Visible = true;
            Btn_lecture.Visible = true;
            Chx_online.Visible = true;
            Btn_offline.Visible = false;
            Chx_branchement.Enabled = true;
            Chx_connexion.Enabled = true;
            Chx_peripherique.Enabled = true;
			Btn_retour_Click(this, null );
			Mise_a_jour_affichage();
		}

		/// <summary>
		/// A timer firing after the form has closed disposes itself and does nothing else.
		/// </summary>
		private void Tmr_Online_Tick(object sender, System.EventArgs e)
		{
			if (this.IsDisposed)
			{
				Tmr_Online.Dispose();
				return;
			}
			// The timer is off while the tick runs and is switched back on at the end. This keeps
			// ticks from overlapping should a called method pump messages.
			Tmr_Online.Enabled = false;

			if (Lbl_status.Text != "O f f l i n e" && Lbl_status.Text != "U p d a t i n g")
            {
                if (Chx_online.Checked)
                {
                    if (Lbl_status.Text != "U p d a t i n g")
                    {
                        // Alternating the text between "O n l i n e" and empty on each tick makes
                        // the status blink.
                        if (Lbl_status.Text == "O n l i n e") Lbl_status.Text = "";
                        else Lbl_status.Text = "O n l i n e";
                    }
                    Btn_ecriture.Visible = false;
                    Btn_lecture.Visible = false;
                    Chx_online.Visible = false;
                    Btn_offline.Visible = true;
                    Chx_branchement.Enabled = false;
                    Chx_connexion.Enabled = false;
                    Chx_peripherique.Enabled = false;
                }

                // Pending comment edits take priority over measurement reads. Each KeyUp adds to
                // Nombre_Mise_a_jour_commentaire, and each tick sends the text, cut to 80
                // characters, and lowers the count by one.
                if (Mise_a_jour_commentaire && Nombre_Mise_a_jour_commentaire > 0)
                {
                    Mise_a_jour_commentaire = false;
                    if (Chx_commentaire.Text.Length > 80) Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, 80);
                    Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
                    if (Nombre_Mise_a_jour_commentaire == 0) Chx_commentaires.Text = Chx_commentaire.Text;
                    else Nombre_Mise_a_jour_commentaire--;
                    Mise_a_jour_commentaire = true;
                    Tmr_Online.Enabled = true;
                }
                else
                {
                    // Measurements are polled only when both flags are set and the configuration
                    // panel is hidden.
                    if (Mise_a_jour_mesures && Mise_a_jour_continue && !Pnl_configure.Visible)
                    {
                        Compteur_Online++;
                        // Compteur_Online counts 0..39 and then wraps to 0.
                        if (Compteur_Online >= 40)
                        {
                            Mise_a_jour_continue = false;
                            Mise_a_jour_continue = true;
                            Compteur_Online = 0;
                        }
                        if (Pnl_start.Visible && Pnl_start.Top > 0)
                        {
                            // Clearing the lowest bit leaves even numbers unchanged, so the device
                            // is read on every other tick: count 4 reads, count 3 does not.
                            if (Compteur_Online == (Compteur_Online >> 1) << 1)
                            {
                                Mise_a_jour_mesures = false;
                                Lecture_Mesure();
                                Mise_a_jour_affichage();
                                Mise_a_jour_mesures = true;
                            }
                        }
                    }
                }
			}
            else
            {
                // While offline or updating, every tick restores the offline controls.
                Btn_ecriture.Visible = true;
                Btn_lecture.Visible = true;
                Chx_online.Visible = true;
                Btn_offline.Visible = false;
                Chx_branchement.Enabled = true;
                Chx_connexion.Enabled = true;
                Chx_peripherique.Enabled = true;
				try{ Lbl_status.Image = imageList3.Images[1]; }
				catch{ }
			}
			Tmr_Online.Enabled = true;
		}


		/// <summary>
		/// Makes three chained word reads, each issued only if the previous one was answered. Every
		/// call passes the previous key to Ajouter_communication and stores the new key it returns.
		/// Only a failure of the first read sets the status offline; later failures leave the last
		/// values in Mesures.
		/// </summary>
		private void Lecture_Mesure()
		{
			byte[] comm = new byte[1];	// lecture
			// Reads 1 word at address 1; sub-item 12 of the answer is stored as the firmware text.
			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 1, 1, comm, 3, true);
			if ( Attente_reponse(Cle_comm_lecture) )
			{
                Mesures[54] = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text;		// version firmware détaillée sous forme x.yy
				// 92 words are 184 bytes, which hold 46 four-byte floats.
				Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 7, 92, comm, 3, true);
				if ( Attente_reponse(Cle_comm_lecture) )
				{
					for( int i=0; i<46; i++)
					{
						// Float i comes from sub-items 11+4i to 14+4i, so the last one (i = 45)
						// uses sub-items 191 to 194.
						Mesures[i] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + (i * 4)].Text), 
							System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + (i * 4)].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + (i * 4)].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + (i * 4)].Text));
					}
					Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; 
					// Reads 3 words (6 bytes, sub-items 11 to 16) at address 375.
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 375, 3, comm, 3, true);
					if ( Attente_reponse(Cle_comm_lecture) )
					{
						Mesures[48] = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text;		// état de la batterie
						Mesures[49] = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text;		// niveau réseau GPRS		
						// Bits 0 and 1 of sub-items 15 and 16 become "0" or "1" strings. A byte of
						// 2 gives "0" for bit 0 and "1" for bit 1.
						Mesures[50] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text) & 0x01 );
						Mesures[51] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[15].Text) & 0x02) >> 1);
						Mesures[52] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[16].Text) & 0x01 );
						Mesures[53] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[16].Text) & 0x02) >> 1);
					}
				}
			}
			else Lbl_status.Text = "O f f l i n e";
		}
		/// <summary>
		/// Toggles the configuration group. Any open group is first collapsed by shrinking the form
		/// 40 px per step, with DoEvents repainting each step, until the height is 345 or less; the
		/// height is then set to 305. Example: 500 → 460 → 420 → 380 → 340 → 305.
		/// </summary>
		private void Btn_configuration_Click(object sender, System.EventArgs e)
		{
			if (Pnl_infos.Visible)
			{
				do
				{
					this.Height -= 40;
					System.Windows.Forms.Application.DoEvents(); 
				}
				while(this.Height > 345);
				Pnl_infos.Visible = false;
                Pnl_face_avant.Visible = false;
				Pnl_SN.Visible = false;
				Pnl_mapping.Visible = false;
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
				while(this.Height > 345);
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
				while(this.Height > 345);
				Pnl_reseau_elec.Visible = false;
				Pnl_identif_sorties.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_SA3.Visible = false;
				Pnl_SI1.Visible = false;
				Pnl_SI2.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			else
			{
				// hau accumulates panel heights. The form grows step by step only while its bottom
				// stays 20 px above the parent's and hau stays below Taille_config. this.Parent
				// must not be null.
				int hau = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_reseau_elec.Visible = true;
				Pnl_reseau_elec.Top = Pnl_start.Bottom + 5;
				hau = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = hau;
				System.Windows.Forms.Application.DoEvents();

				// && binds before ||, so the output identification panel shows when outputs exist
				// on a non-"F" designation, or when the firmware is 1.05 or higher. The
				// designation needs at least 7 characters.
				if ((Nbre_SA > 0 || Nbre_REL > 0) && (Chx_designation.Text.Substring(6,1) != "F") || Fcts.Decompose_en_float(Chx_firmware.Text) >= 1.05f)
				{
                    Pnl_identif_sorties.Visible = true;   hau += Pnl_identif_sorties.Height;
                }
				if (Nbre_SA > 0)
				{
					Pnl_SA1.Visible = true;  hau += Pnl_SA1.Height;
					if (this.Top + hau < this.Parent.Height - 20  && hau < Taille_config ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
					if (Nbre_SA > 1)
					{
						Pnl_SA2.Visible = true;  hau += Pnl_SA2.Height;
						if (this.Top + hau < this.Parent.Height - 20  && hau < Taille_config ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
                        if (Nbre_SA > 2)
						{
							Pnl_SA3.Visible = true;  hau += Pnl_SA3.Height;
							if (this.Top + hau < this.Parent.Height - 20 && hau < Taille_config) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
						}
					}
				}
				if (Nbre_SI > 0)
				{
					Pnl_SI1.Visible = true;   hau += Pnl_SI1.Height; 
					if (this.Top + hau < this.Parent.Height - 20 && hau < Taille_config) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
					if (Nbre_SI > 1)
					{
						Pnl_SI2.Visible = true; hau += Pnl_SA2.Height;
						if (this.Top + hau < this.Parent.Height - 20 && hau < Taille_config ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
					}
				}
				if (Nbre_REL > 0)
				{
					Pnl_RL1.Visible = true;  Pnl_RL2.Visible = true;   hau += Pnl_RL2.Height;
					if (this.Top + this.Height < this.Parent.Height - 20 && hau < Taille_config ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
				}
				// If the stored Taille_config fits inside the parent, the form grows to it.
				// Otherwise the current height becomes the new Taille_config.
				if (this.Top + Taille_config < this.Parent.Height - 10 && this.Height < Taille_config ) { this.Height = Taille_config; System.Windows.Forms.Application.DoEvents(); }
				else Taille_config = this.Height;

				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			// Keeps the resize panel pinned to the bottom edge after every open or close.
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		/// <summary>
		/// Hover enlarges the label by one point and MouseLeave shrinks it by one; the two events
		/// must pair up or the size drifts.
		/// </summary>
		private void Btn_configuration_MouseEnter(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_configuration.Font.Size;
			pol++;
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, pol, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit); 
			Lbl_configuration.BringToFront();
		}

		private void Btn_configuration_MouseLeave(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_configuration.Font.Size;
			pol--;
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, pol, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit); 
		}

		private void Btn_parametres_MouseLeave(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_parametres.Font.Size;
			pol--;
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, pol, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit); 
			Lbl_parametres.BringToFront();
		}

		private void Btn_parametres_MouseEnter(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_parametres.Font.Size;
			pol++;
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, pol, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit); 
		}

		private void Btn_applications_MouseLeave(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_applis.Font.Size;
			pol--;
			Lbl_applis.Font = new System.Drawing.Font(Lbl_applis.Font.Name, pol, Lbl_applis.Font.Style, Lbl_applis.Font.Unit); 
			Lbl_applis.BringToFront();
		}

		private void Btn_applications_MouseEnter(object sender, System.EventArgs e)
		{
			System.Single pol = Lbl_applis.Font.Size;
			pol++;
			Lbl_applis.Font = new System.Drawing.Font(Lbl_applis.Font.Name, pol, Lbl_applis.Font.Style, Lbl_applis.Font.Unit); 
		}

		/// <summary>
		/// Toggles the information group (infos, front panel, serial number, mapping). It collapses
		/// open groups the same way and remembers its height in Taille_param.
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
				while(this.Height > 345);
				Pnl_reseau_elec.Visible = false;
                Pnl_identif_sorties.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_SA3.Visible = false;
				Pnl_SI1.Visible = false;
				Pnl_SI2.Visible = false;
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
				while(this.Height > 345);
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
				while(this.Height > 345);
				Pnl_infos.Visible = false;
                Pnl_face_avant.Visible = false;
				Pnl_SN.Visible = false;
				Pnl_mapping.Visible = false;
				ScrollBar.Visible = false;
				this.Height = 305;
			}
			else
			{
				int hau = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_infos.Visible = true;
                Pnl_face_avant.Visible = true;
                Pnl_SN.Visible = true;
                Pnl_infos.Top = Pnl_start.Bottom + 5;
				hau = Pnl_infos.Top + Pnl_infos.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top = Pnl_start.Bottom;
				Pnl_taille.Visible = true;
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = hau;
				System.Windows.Forms.Application.DoEvents();
				hau += Pnl_SN.Height;
				if (this.Top + hau < this.Parent.Height - 20  && hau < Taille_param ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
				if (Pnl_mapping.Visible)
				{
					hau += Pnl_mapping.Height;
					if (this.Top + Taille_param < this.Parent.Height - 20  && hau < Taille_param ) { this.Height = hau; System.Windows.Forms.Application.DoEvents(); }
				}
				if (this.Top + Taille_param < this.Parent.Height - 10 && this.Height < Taille_param ) { this.Height = Taille_param; System.Windows.Forms.Application.DoEvents(); }
				else Taille_param = this.Height;
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
		}

		/// <summary>
		/// Toggles the applications group. There is no scroll bar, and the form is sized to the
		/// panel plus 20 px.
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
				while(this.Height > 345);
				Pnl_reseau_elec.Visible = false;
				Pnl_identif_sorties.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_SA2.Visible = false;
				Pnl_SA3.Visible = false;
				Pnl_SI1.Visible = false;
				Pnl_SI2.Visible = false;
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
				while(this.Height > 345);
				Pnl_infos.Visible = false;
                Pnl_face_avant.Visible = false;
				Pnl_SN.Visible = false;
				Pnl_mapping.Visible = false;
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
				while(this.Height > 345);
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
		
		/// <summary>
		/// Moves to the next of 12 measurement pages, wrapping 11 → 0. Pages 10 and 11 are skipped
		/// when the designation's 7th character is "F", although the label still shows "/ 12".
		/// </summary>
		private void Btn_page_mesure_suiv_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Panel pnl = null;
			bool[] pan = new bool[12] {true,true,true,true,true,true,true,true,true,true,true,true};

			if (Chx_designation.Text.Substring(6,1) == "F")  { pan[10] = false;   pan[11] = false; }
			do
			{
				Page_mesure++;
				if (Page_mesure > 11) Page_mesure = 0;
			} while( pan[Page_mesure] == false );

			pnl = Pnl_mes;
			pnl.Left = -pnl.Width;
			pnl.BringToFront();
			// Pnl_mes slides in from the left, 3 px per step, and ends at 0.
			do
			{
				pnl.Left += 3;
			}
			while(pnl.Left < 0);
			pnl.Left = 0;

			Lbl_page_mes.Text = "Page " + System.Convert.ToString(Page_mesure + 1) + " / 12";
			Mise_a_jour_affichage();
			Btn_configuration.Focus();
		}


		/// <summary>
		/// Steps back a page. pag is a byte, so decrementing 0 wraps to 255, which is clamped to
		/// 11. With "F", going back from page 0 visits 11 and 10 (both skipped) and stops at 9.
		/// </summary>
		private void Btn_page_mesure_prec_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Panel pnl = null;
		    byte pag = Page_mesure;
			bool[] pan = new bool[12] {true,true,true,true,true,true,true,true,true,true,true,true};

			if (Chx_designation.Text.Substring(6,1) == "F") { pan[10] = false;  pan[11] = false; }								
			do
			{
				pag--;
				if (pag > 11) pag = 11;
			} while( pan[pag] == false );

			Pnl_mes.Left = 0;
			pnl = Pnl_mes;
			pnl.BringToFront();
			do
			{
				pnl.Left -= 3;
			}
			while(pnl.Left > -pnl.Width);
			pnl.Left = 0;
			
			// Page_mesure changes only after the slide-out, which is why the new page is refreshed
			// after it.
			Page_mesure = pag;
			
			Lbl_page_mes.Text = "Page " + System.Convert.ToString(Page_mesure + 1) + " / 12";
			Mise_a_jour_affichage();
			Btn_configuration.Focus();
		}

		/// <summary>
		/// Writes value 1 to address 32. With no answer the status becomes offline and the offline
		/// image is shown.
		/// </summary>
		private void Btn_AL_acquit_Click(object sender, System.EventArgs e)
		{
			byte[] comm = new byte[1] { 1 };	// écriture
			bool ok = false;
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			Cle_comm_acquit = Globale.Ajouter_communication( this.Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 32, 1, comm, 3, true );
			if ( Attente_reponse( Cle_comm_acquit ) )
			{
				Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S"; 
				ok = true;
			}
			if (ok == false)
			{
                Lbl_status.Text = "O f f l i n e";
                try{ Lbl_status.Image = imageList3.Images[1]; }
                catch{ }
            }
			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		private void Chx_commentaire_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Counting edits triggers a comment send on the next ticks of Tmr_Online.
			Nombre_Mise_a_jour_commentaire++;
			int cptCR = 0;
			for (int i=0; i<Chx_commentaire.Text.Length; i++)
			{
				if (Chx_commentaire.Text.Substring(i, 1) == "\r" ) cptCR++;
				// At the seventh "\r", the two characters from that point are removed, joining the
				// seventh and eighth lines. This assumes each "\r" is followed by "\n"; a trailing
				// bare "\r" makes Substring throw.
				if (cptCR == 7)		// 7 lignes maximum
				{
					Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i+2, Chx_commentaire.Text.Length - i - 2);
					break;
				}

			}

		}

		/// <summary>
		/// Page_count restarts at 0 before each print. Lancer_PrintPage draws the pages only when
		/// the dialog returns OK.
		/// </summary>
		private void imprimerToolStripButton_Click(object sender, System.EventArgs e)
		{
			Page_count = 0;
			System.Drawing.Printing.PrintDocument print_document = new System.Drawing.Printing.PrintDocument();
			System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				print_document.PrinterSettings = dialog.PrinterSettings; 
				print_document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Lancer_PrintPage);
				print_document.Print();
			}
		}
	}
}
