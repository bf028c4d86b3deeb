/*
 * Sends an edited configuration value from a link label to the connected device, and keeps the
 * form's connection choice in line with what is available. Mise_a_jour_Online builds a data block
 * and queues it with Globale.Ajouter_communication. It then waits on the returned key with
 * Attente_reponse and marks the matching CommView row. When a write to tag 152 or 153 gets no
 * reply, it reads the device again using the new setting. Adresse_modbus_valide and
 * Vitesse_modbus_valide hold the last accepted address and speed, which later requests reuse.
 * Mise_a_jour_Communication validates the selected link type and device text and turns the read
 * and write buttons on or off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace SETLINE
{
    public partial class AKP : Form
    {
        // ***************************************************************************
        // Mise a jour du Controle
        // ***************************************************************************
        private void Mise_a_jour_Online(System.Windows.Forms.LinkLabel original, string modifie)
        {
            // The status label text works as the online flag: anything except the exact spaced
            // offline string sends the value to the device, otherwise the else branch only updates
            // the form fields.
            if (Lbl_status.Text != "O f f l i n e")
            {
                Byte[] original_ascii;
                Byte[] data;

                System.Text.Encoding Ascii = System.Text.Encoding.ASCII;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Lbl_status.Text = "U p d a t i n g";

                // on met en lecture seule les ordres de l'utilisateur pour laisser le temps au map15 de se mettre à jour
                foreach (Control control in Pnl_configure.Controls)
                    if ((control.Tag != null))
                        if (control.Tag.ToString() == "linklabel")
                            control.Enabled=false;

                // Ecriture dans le map
                if (original.Text != modifie)
                    if (original.Tag!=null)
                    {
                        if (original.Tag.ToString() == "152") // modification de l'indentitificateur bus
                        {
                            // Block layout for the address and speed write: bytes 0 and 1 are the
                            // first two characters of the serial number text, bytes 2 and 3 come
                            // from its numeric remainder, byte 4 is the speed as an index into
                            // Vitesse_modbus and byte 5 is the address, here the new one from
                            // modifie. The serial text needs at least two characters and a
                            // remainder that fits Int16, otherwise indexing or conversion throws.
                            original_ascii= Ascii.GetBytes(Chx_num_serie.Text);
                            data=new Byte[6];
                            data[0]=original_ascii[0];
                            data[1]=original_ascii[1];
                            // High byte of the serial number's numeric part, for example a
                            // remainder of 1000 gives 1000 / 256 = 3.
                            data[2]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length-2))/256);
                            data[3]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - (data[4] * 256));
                            data[4]=(byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                            data[5]=System.Convert.ToByte(Fcts.Decompose_en_float(modifie));
                            // The register address is (tag + 12) * 8, so tag 152 gives 1312. The
                            // request goes to Adresse_modbus_valide, the address last accepted,
                            // and the returned key replaces Cle_comm_ecriture for the wait and the
                            // CommView lookup.
                            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", ((System.Convert.ToInt16(original.Tag) + 12) * 8), MAP_modbus_type[System.Convert.ToInt16(original.Tag)], data, 2, true);
                            if (!Attente_reponse(Cle_comm_ecriture))// L'appareil n'a pas répondu => tentative de lecture avec le nouvel identifiant
                            {
                                // Column 2 of the CommView row for the current key is set to "S"
                                // after each wait that ends with or without a reply, except when
                                // the follow-up read fails.
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                // The follow-up read passes "true" where Position_Bus went before
                                // and modifie as the address, so it polls the device at the new
                                // address with the same block.
                                Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", modifie, "lecture", ((System.Convert.ToInt16(original.Tag) + 12) * 8), MAP_modbus_type[System.Convert.ToInt16(original.Tag)], data, 3, true);
                                if  (Attente_reponse(Cle_comm_ecriture)) // L'appareil est repondu
                                {
                                    Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                    // Only a reply at the new address makes it the accepted one
                                    // used by later requests.
                                    Adresse_modbus_valide = modifie;
                                }
                                else  // L'appareil n'a répondu=> on remet l'ancienne valeur
                                {
                                    // Only the local copy changes. The label keeps its old text
                                    // because the method returns before original.Text is set.
                                    modifie = Adresse_modbus_valide;
                                    if (Chx_online.Checked)
                                    {
                                        Lbl_status.Text = "O n l i n e";
                                        try { Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.ONLINE]; } catch { }
                                    }
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }                       
                        }
                        else if (original.Tag.ToString() == "153") // modification vitesse modbus
                        {
                            original_ascii = Ascii.GetBytes(Chx_num_serie.Text);
                            data=new Byte[6];
                            data[0]=original_ascii[0];
                            data[1]=original_ascii[1];
                            data[2]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length-2))/256);
                            data[3]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - (data[4] * 256));
                            // For tag 153 the roles swap: byte 4 is the index of the new speed
                            // modifie and byte 5 is the address from Chx_adresse_modbus. The
                            // register is (153 + 12) * 8 = 1320.
                            data[4]=(byte)Fcts.Recup_index(modifie, Vitesse_modbus);
                            data[5]=System.Convert.ToByte(Fcts.Decompose_en_float(Chx_adresse_modbus.Text));  
                            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_adresse_modbus.Text, "ecriture adresse vitesse", ((System.Convert.ToInt16(original.Tag) + 12) * 8), MAP_modbus_type[System.Convert.ToInt16(original.Tag)], data, 2, true);
                            if (!Attente_reponse(Cle_comm_ecriture)) // L'appareil n'a pas reçu la nouvelle vitesse modbus
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                // The read is sent at the new speed modifie, so a reply shows the
                                // device now talks at that speed.
                                Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, modifie, "true", Chx_adresse_modbus.Text, "lecture", ((System.Convert.ToInt16(original.Tag) + 12) * 8), MAP_modbus_type[System.Convert.ToInt16(original.Tag)], data, 3, true);
                                if (Attente_reponse(Cle_comm_ecriture)) // L'appareil est repondu
                                {
                                    Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                    // The new speed becomes the accepted one only after that
                                    // reply.
                                    Vitesse_modbus_valide = modifie;
                                }
                                else  // L'appareil n'a pas reçu la nouvelle vitesse  => on remet l'ancienne modbus
                                {
                                    modifie = Vitesse_modbus_valide;
                                    if (Chx_online.Checked)
                                    {
                                        Lbl_status.Text = "O n l i n e";
                                        try { Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.ONLINE]; } catch { }
                                    }
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                        }
                        else 
                        {
                            // Any other tag gets its block from Mise_a_jour_comm and is written at
                            // the accepted speed and address with the plain write request.
                            data = Mise_a_jour_comm(false, original, modifie,null,null,null);  
                            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(),Chx_connexion.Text,Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide, "ecriture", ((System.Convert.ToInt16(original.Tag) + 12) * 8), MAP_modbus_type[System.Convert.ToInt16(original.Tag)], data, 3, true);
                            if (!Attente_reponse(Cle_comm_ecriture)) // L'appareil n'a pas répondu
                            {
                                // With no reply the link counts as lost. Every control on the form
                                // is enabled again, the progress bar is hidden and the status is
                                // set offline, so later calls skip device writes and only update
                                // fields.
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                foreach (Control control in this.Controls)
                                    control.Enabled=true;

                                Bar_update.Visible = false;
                                Lbl_status.Text = "O f f l i n e";
                                try { Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE]; } catch { }
                                return;
                            }
                            else Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }

                        // The label takes the new value only after the write was answered or the
                        // follow-up read confirmed the new address or speed.
                        original.Text = modifie;
                    }
                
                // The status returns to online only when Chx_online is ticked, otherwise it keeps
                // the updating text set above.
                if (Chx_online.Checked)
                {
                    Lbl_status.Text = "O n l i n e";
                    try { Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.ONLINE]; } catch { }
                }
                this.Cursor=System.Windows.Forms.Cursors.Default;
            }
            else
            {
                // When offline the edit is kept on the form. For tags 152 and 153 it also becomes
                // the accepted address or speed that the next requests use.
                original.Text = modifie;
                if (original.Tag.ToString() == "152") // modification de l'indentitificateur bus
                    Adresse_modbus_valide = modifie;
                else if (original.Tag.ToString() == "153") // modification vitesse modbus
                    Vitesse_modbus_valide = modifie;
            }
        }
        // ***************************************************************************
        // Mise a jour de la Communication
        // ***************************************************************************
        public void Mise_a_jour_Communication()
        {
            bool trouve = false;
            int i;
                
            // An unset choice, shown as "?", falls back to the first link type.
            if (Chx_connexion.Text=="?")  Chx_connexion.Text=connexion[0];
                          
            if (Chx_connexion.Text == connexion[0])
            {
                // Refreshes Globale.Interfaces_Portserie. A null first entry means no serial port
                // was listed, so reading and writing are disabled.
                Globale.ListSerialPortdevices("all");
                if (Globale.Interfaces_Portserie[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                }
                else
                {
                    // The current device text is kept if it matches any listed port, otherwise the
                    // first port is chosen. Null entries later in the array never match.
                    for (i = 0; i < (Globale.Interfaces_Portserie).Length; i++)
                        if (Chx_peripherique.Text == Globale.Interfaces_Portserie[i])
                        {
                            trouve = true;
                            break;
                        }
                    if (!trouve)
                        Chx_peripherique.Text = Globale.Interfaces_Portserie[0];

                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[1]) 
            {
                string[] ascii_address;
                char[] delimiterChars = { Convert.ToChar(@".") };
                int j;
                // The device text must split into exactly four dot-separated parts, otherwise it
                // is replaced by Globale.Interface_Ethernet.
                ascii_address = (Chx_peripherique.Text).Split(delimiterChars);
                if (ascii_address.Length == 4)
                {
                    try
                    {
                        // This loop only validates: a part that is not a number or lies outside 0
                        // to 255, such as 300, throws into the catch before the text is rewritten.
                        for (j = 0; j < 4; j++)
                            Convert.ToByte(ascii_address[j]);
                        // Rebuilds the text from the parsed bytes, so a part written 007 becomes
                        // 7.
                        Chx_peripherique.Text = Convert.ToString(System.Convert.ToByte(ascii_address[0])) + "." + Convert.ToString(System.Convert.ToByte(ascii_address[1])) + "." + Convert.ToString(System.Convert.ToByte(ascii_address[2])) + "." + Convert.ToString(System.Convert.ToByte(ascii_address[3]));
                    }
                    catch
                    {
                        Chx_peripherique.Text = Globale.Interface_Ethernet;
                    }

                }
                else
                    Chx_peripherique.Text = Globale.Interface_Ethernet;

                // The buttons are enabled here without checking that any device answers at that
                // address.
                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;
            }
            else if (Chx_connexion.Text == connexion[2])
            {
                // Same selection rule as the serial branch, applied to the list that
                // Globale.ListUSBDevices fills. A null first entry disables both buttons.
                Globale.ListUSBDevices("all", false);
                if (Globale.Interfaces_USB[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_ecriture.Enabled = false;
                    Btn_lecture.Enabled = false;
                }
                else
                {
                    for (i = 0; i < (Globale.Interfaces_USB).Length; i++)
                        if (Chx_peripherique.Text == Globale.Interfaces_USB[i])
                        {
                            trouve = true;
                            break;
                        }
                    if (!trouve) Chx_peripherique.Text = Globale.Interfaces_USB[0];
                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[3])
            {
                // This link type offers no device on the form, so reading and writing are turned
                // off.
                Chx_peripherique.Text = "Non disponible";
                Btn_lecture.Enabled = false;
                Btn_ecriture.Enabled = false;
            }
        }
    }
}
