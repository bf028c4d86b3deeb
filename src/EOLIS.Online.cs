/*
 * Pushes an edited setting from a link label to the connected device and keeps the form's
 * connection choices consistent. Mise_a_jour_Online picks an encoding and a register address from
 * the label's Tag. It queues the frame through Globale.Ajouter_communication and waits on
 * Attente_reponse. It updates the label, or returns early with the status reset, depending on the
 * reply. Mise_a_jour_Communication rebuilds the connection list from the slave or master wiring
 * choice, then checks the chosen serial port, USB device or IP address. It sets Position_Bus and
 * Adresse_modbus_valide, which the write paths reuse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Text;
using System.IO.Ports;
using System.Net.Sockets;


namespace SETLINE
{
	public partial class EOLIS : System.Windows.Forms.Form
	{
        /// <summary>
        /// Writes one edited value to the device, or only stores it locally when the status label
        /// reads offline. The label's Tag selects the encoding and the Modbus address.
        /// Cle_comm_ecriture carries the key of the last queued exchange from one call to the next.
        /// </summary>
        private void Mise_a_jour_Online(LinkLabel original, string modifie)
		{
            byte[] data;
             ASCIIEncoding encoding = new System.Text.ASCIIEncoding(); 
			
			// Offline means no frame is sent: the edit is stored directly in the else branch.
			if ( Lbl_status.Text != "O f f l i n e" )
			{
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Lbl_status.Text = "U p d a t i n g";
				// Only panel controls tagged "linklabel" are disabled, so further edits cannot
				// start while this exchange runs.
				foreach ( Control ctrl in this.Pnl_configure.Controls )
				{
					if ( ctrl.Tag != null && ctrl.Tag.ToString() == "linklabel" )
					{
						ctrl.Enabled = false;
					}
				}
						
				// An unchanged value sends nothing, but the status and cursor are still restored
				// below.
				if ( original.Text != modifie )
				{
					if ( original.Tag != null )
					{
                        // Tag 10 is the slave address. The frame carries the first two
                        // serial-number characters, the numeric part of the serial, the current
                        // speed index and the new address byte. It is written at (10+36)*8 = 368.
                        if (original.Tag.ToString() == "10")
                        {
                            // tx_tmp1 needs at least two ASCII characters in the serial number, or
                            // the indexing below throws.
                            byte[] tx_tmp1 = encoding.GetBytes(Chx_num_serie.Text);

                            data = new byte[6];

                            data[0] = tx_tmp1[0];
                            data[1] = tx_tmp1[1];
                            // The serial number's digits after the first two characters are read
                            // as an Int16. For example, "AB1234" gives 1234, so the high byte is
                            // 1234/256 = 4.
                            data[2] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                            data[3] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - data[4] * 256);
                            data[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                            data[5] = Convert.ToByte(Fcts.Decompose_en_float(modifie));

                            // The write still goes out with the old address
                            // (Adresse_modbus_valide), because the device has not yet switched.
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 36) * 8,
                                                     MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);
                           
                            // When this wait returns false, a read is queued addressed to the new
                            // value (modifie) to check that the device now answers there.
                            if (!Attente_reponse(Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", modifie, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8,
                                                     MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                                if (Attente_reponse(Cle_comm_ecriture))
                                {
                                    Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                    // Only a confirmed read makes the new address the one used by
                                    // every later exchange.
                                    Adresse_modbus_valide = modifie;
                                }
                                else
                                {
                                    // This only resets the local parameter. The label keeps its
                                    // old text, because the method returns before the label is
                                    // rewritten.
                                    modifie = Adresse_modbus_valide;

                                    if (Chx_online.Checked)
                                    {
                                        Lbl_status.Text = "O n l i n e";
                                        try { Lbl_status.Image = imageList3.Images[0]; }
                                        catch { }
                                    }
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                        }
                        else if (original.Tag.ToString() == "11")
                        {
                            byte[] tx_tmp1 = encoding.GetBytes(Chx_num_serie.Text);

                            data = new byte[6];

                            data[0] = tx_tmp1[0];
                            data[1] = tx_tmp1[1];
                            data[2] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                            data[3] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - data[4] * 256);
                            data[4] = (byte)Fcts.Recup_index(modifie, Vitesse_modbus);
                            data[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text));

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_esc_modbus.Text, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 36) * 8,
                                                     MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);
                            
                            if (!Attente_reponse(Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                // The check read is sent at the new speed (modifie) to the address
                                // shown in Chx_esc_modbus.
                                Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, modifie, "true", Chx_esc_modbus.Text, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8,
                                                     MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                                if (Attente_reponse(Cle_comm_ecriture))
                                {
                                    Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                    // Later exchanges use the new speed only after it is
                                    // confirmed.
                                    Vitesse_modbus_valide = modifie;
                                }
                                else
                                {
                                    modifie = Vitesse_modbus_valide;

                                    if (Chx_online.Checked)
                                    {
                                        Lbl_status.Text = "O n l i n e";
                                        try { Lbl_status.Image = imageList3.Images[0]; }
                                        catch { }
                                    }
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                        }
                        else if (Convert.ToInt16(original.Tag) == 8000)
                        {
                            data = new byte[2];

                            data = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(modifie) * 256, true);

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", 4018,
                                                     1, data, 3, true);
                            
                            if ( Attente_reponse(Cle_comm_ecriture)) {Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";}
                        }
                        else if (Convert.ToInt16(original.Tag) >= 8002 && Convert.ToInt16(original.Tag) < 8794)
                        {
                            byte index_pow = 0;
                            byte taille_virgule;
                            float multiplicateur;

                            // This compares floating and integer division to test whether Tag-8002
                            // is a multiple of 8. For 8010, 8/8.0 = 1.0 equals 8/8 = 1, so it
                            // takes the first case. For 8011, 1.125 is not 1, so it takes the
                            // second.
                            if ((Convert.ToInt16(original.Tag) - 8002.0) / 8 == (Convert.ToInt16(original.Tag) - 8002) / 8)
                            {
                                taille_virgule = 2;
                                multiplicateur = 1.0F;
                            }
                            else
                            {
                                // The number of decimals comes from the selected point position.
                                // An index of 2 gives 4-2 = 2 decimals and a multiplier of 100, so
                                // "1.23" is sent as 123.
                                taille_virgule = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
                                multiplicateur = (float)Math.Pow(10.0, taille_virgule);
                            }

                            data = BitConverter.GetBytes((float)Math.Round((double)(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(modifie, taille_virgule, index_pow)) * multiplicateur), 4));

                            // These two swaps reverse the four bytes from BitConverter. On a
                            // little-endian machine, this puts the most significant byte first.
                            byte tmp = data[3];
                            data[3] = data[0];
                            data[0] = tmp;

                            tmp = data[2];
                            data[2] = data[1];
                            data[1] = tmp;

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", (Convert.ToInt16(original.Tag) + 36) / 2,
                                                     2, data, 3, true);
                            
                            if (Attente_reponse(Cle_comm_ecriture)) { Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S"; }
                            else
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                // A failed float write re-enables every top-level control, hides
                                // the progress bar and drops the status to offline. After that,
                                // later edits are only stored locally.
                                foreach (Control ctrl in this.Controls) { ctrl.Enabled = true; }
                                Bar_update.Visible = false;

                                Lbl_status.Text = "O f f l i n e";
                                try { Lbl_status.Image = imageList3.Images[1]; }
                                catch { }

                                return;
                            }
                        }
                        
                        else if (Convert.ToInt16(original.Tag) >= 12200 && Convert.ToInt16(original.Tag) < 12220)
                        {
                            byte[] tag = new byte[20];

                            // All four tag boxes are encoded first. The edited part is then
                            // written over them at offset Tag-12200, so for 12205 it starts at
                            // byte 5.
                            string t = Chx_tag_1.Text + Chx_tag_2.Text + Chx_tag_3.Text + Chx_tag_4.Text;

                            encoding.GetBytes(t, 0, t.Length, tag, 0);
                            encoding.GetBytes(modifie, 0, modifie.Length, tag, Convert.ToInt16(original.Tag) - 12200);

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", 6118,
                                                     10, tag, 3, true);
                            
                            if (Attente_reponse(Cle_comm_ecriture)){Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";}
                        }
                        else if (original.Tag.ToString() == "12220")
                        {
                            byte[] tx_tmp2 = new byte[80];

                            // The text is encoded one character at a time. A text longer than 80
                            // characters would overrun tx_tmp2.
                            for (int i = 0; i < modifie.Length; i++)
                            {
                                encoding.GetBytes(modifie, i, 1, tx_tmp2, i);
                            }

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", Convert.ToInt16(original.Tag) / 2 + 18,
                                                     (byte)(tx_tmp2.Length/2), tx_tmp2, 3, true);
                            
                            if (Attente_reponse(Cle_comm_ecriture)){Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";}
                        }
                        else if (Convert.ToInt16(original.Tag) >= 11964 && Convert.ToInt16(original.Tag) <= 12137)
                        {
                            byte[] tx_tmp3 = new byte[2];

                            int ready = Convert.ToInt16(original.Tag);


                            // ready2 rounds the offset down to even. For 11965, ready1 is 1 and
                            // ready2 is 0, so the new value is the second byte and Mapping[0] the
                            // first. Both 11964 and 11965 write the word at 6000.
                            int ready1 = ready - 11964;
                            int ready2 = (ready1 / 2)*2;

                            if (ready2 == ready1)
                            {
                                tx_tmp3[0] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                                tx_tmp3[1] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[ready2+1]));
                            }
                            else
                            {
                                tx_tmp3[0] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[ready2]));
                                tx_tmp3[1] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                            }

                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping",
                                                     Convert.ToInt16(original.Tag)/2+18, 1, tx_tmp3, 3, true);
                            
                            if (Attente_reponse(Cle_comm_ecriture)) { Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S"; }
                        }
                        else
                        {
                            // Every other tag lets Mise_a_jour_comm build the frame. It is sent at
                            // (Tag+36)*8 with the length taken from MAP_modbus_type, so tag 18
                            // goes to 432.
                            data = Mise_a_jour_comm(false, original, modifie, null, null, null);
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(),Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", (Convert.ToInt16(original.Tag) + 36) * 8,
                                                     MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                            
                            if ( Attente_reponse(Cle_comm_ecriture)) {Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";}
                            else
                            {
                                // A failed generic write takes the same offline path as a failed
                                // float write.
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                foreach (Control ctrl in this.Controls) { ctrl.Enabled = true; }
                                Bar_update.Visible = false;

                                Lbl_status.Text = "O f f l i n e";
                                try { Lbl_status.Image = imageList3.Images[1]; }
                                catch { }

                                return;
                            }
                        }
						
						// The label shows the new value only after the chosen branch has finished
						// without an early return.
						original.Text = modifie;
						if ( Pnl_reference_entree.Visible )
						{
                            // Tag 18 set to the second input mode resets the six output
                            // assignments to Affectation[0]. Each reset is a recursive call that
                            // goes through this method and sends its own write.
                            if (original.Tag.ToString() == "18" && Chx_mode_entree.Text == Mode_entree[1])
							{
								Mise_a_jour_Online(Chx_affectation_SA1, Affectation[0]);
                                Mise_a_jour_Online(Chx_affectation_SA2, Affectation[0]);
                                Mise_a_jour_Online(Chx_affectation_RL1, Affectation[0]);
                                Mise_a_jour_Online(Chx_affectation_RL2, Affectation[0]);
                                Mise_a_jour_Online(Chx_affectation_RL3, Affectation[0]);
                                Mise_a_jour_Online(Chx_affectation_RL4, Affectation[0]);
							}
						}
					}
				}
						
				// The online status is shown again only when Chx_online is checked. Otherwise it
				// stays "U p d a t i n g".
				if ( this.Chx_online.Checked )
				{
					Lbl_status.Text = "O n l i n e";
                    try { Lbl_status.Image = imageList3.Images[0]; }
                    catch { }
				}

                this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			else
			{
				original.Text = modifie;

                // Offline edits to the address or speed go straight into the values used for the
                // next connection.
                if (original.Tag.ToString() == "10") { Adresse_modbus_valide = modifie; }
                else if (original.Tag.ToString() == "11") { Vitesse_modbus_valide = modifie; }
			}
		}


        /// <summary>
        /// Sets bus position and connection options from the wiring choice, then validates the
        /// selected device and enables or disables the read/write buttons to match.
        /// </summary>
        public void Mise_a_jour_Communication()
        {   
            int i;
            bool connexion_present = false;

            // In slave mode, the device answers at the address typed in Chx_esc_modbus and can use
            // the serial port or Ethernet.
            if (Chx_branchement.Text == Branchement[0]) //esclave
            {
                Position_Bus = "true";
                Adresse_modbus_valide = Chx_esc_modbus.Text;

                connexion[0] = "Port série";
                connexion[1] = "Ethernet TCPIP";

                Chx_connexion.Visible = true;
                Lbl_connexion.Visible = true;
            }
            else // maître
            {
                Position_Bus = "false";
                // In master mode, the address is fixed at 255 and only connexion[2] is offered.
                // Clearing entries 0 and 1 leaves the serial and Ethernet branches below unable to
                // match.
                Adresse_modbus_valide = "255";

                connexion[0] = null;
                connexion[1] = null;

                Chx_connexion.Text = connexion[2];
                Chx_connexion.Visible = false;
                Lbl_connexion.Visible = false;
            }

            // The "?" placeholder falls back to the first connection type.
            if (Chx_connexion.Text == "?") { Chx_connexion.Text = connexion[0]; }

            if (Chx_connexion.Text == connexion[0])
            {
                // The port list is refreshed before it is checked. An empty first slot is taken to
                // mean that no port was found.
                Globale.ListSerialPortdevices("");

                if (Globale.Interfaces_Portserie[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                }
                else
                {
                    for (i = 0; i < Globale.Interfaces_Portserie.Length; i++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_Portserie[i])
                        {
                            connexion_present = true;
                            break;
                        }
                    }

                    // A device that has disappeared is replaced by the first listed port, so the
                    // buttons never point at a missing port.
                    if (!connexion_present) { Chx_peripherique.Text = Globale.Interfaces_Portserie[0]; }

                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[1])
            {
                char[] separator = { Convert.ToChar(".") };
                string[] tmp_ip = Chx_peripherique.Text.Split(separator);

                if (tmp_ip.Length == 4)
                {
                    try
                    {
                        // Parsing every part first means an empty part or a value such as 256
                        // throws here, and the text falls back to Globale.Interface_Ethernet.
                        for (i = 0; i < 4; i++) { Convert.ToByte(tmp_ip[i]); }
                        Chx_peripherique.Text = Convert.ToString(Convert.ToByte(tmp_ip[0])) + "." + Convert.ToString(Convert.ToByte(tmp_ip[1])) + "." + Convert.ToString(Convert.ToByte(tmp_ip[2])) + "." + Convert.ToString(Convert.ToByte(tmp_ip[3]));
                    }
                    catch { Chx_peripherique.Text = Globale.Interface_Ethernet; }    
                }
                else { Chx_peripherique.Text = Globale.Interface_Ethernet; }   

                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;
            }
            else if (Chx_connexion.Text == connexion[2])
            {
                // USB devices are listed the same way as serial ports, with an empty first slot
                // meaning that none is available.
                Globale.ListUSBDevices("", false);

                if (Globale.Interfaces_USB[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                }
                else
                {
                    for (i = 0; i < Globale.Interfaces_USB.Length; i++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_USB[i])
                        {
                            connexion_present = true;
                            break;
                        }
                    }

                    if (!connexion_present) { Chx_peripherique.Text = Globale.Interfaces_USB[0]; }

                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[3])
            {
                // The fourth connection type has no device, so reading and writing stay disabled.
                Chx_peripherique.Text = "Non disponible";

                Btn_lecture.Enabled = false;
                Btn_ecriture.Enabled = false;
            }
        }
    }
}
