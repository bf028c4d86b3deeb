/*
 * Mise_a_jour_Online sends one edited setting from a configuration link label to the device
 * whenever the status label does not read offline. The label's Tag picks the frame layout and
 * register, the request is queued through Globale.Ajouter_communication, and Attente_reponse waits
 * on the key kept in Cle_comm_ecriture. For address and speed edits, a read with the new value
 * follows when the write wait returns false, and only a true read replaces Adresse_modbus_valide
 * or Vitesse_modbus_valide. When offline, the edit is only kept in the label and in those two
 * fields. Mise_a_jour_Communication derives the bus position, default address and offered
 * connection types from the wiring choice, then checks or resets the chosen serial port, IP
 * address or USB device and sets the read and write buttons to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace SETLINE
{
	public partial class XALIS : System.Windows.Forms.Form
    {
        /// <summary>
        /// The label's Tag selects the case: "10" and "11" for address and speed, 19, 46 and
        /// "12200" for texts, 11956 to 12077 for mapping bytes, and any other number for a generic
        /// write built by Mise_a_jour_comm. The address, speed and generic cases can return early
        /// and leave the old label text, while the text and mapping cases always take the new text.
        /// </summary>
        private void Mise_a_jour_Online(LinkLabel original, string modifie)
        {
            // Encoding.ASCII turns any non-ASCII character into a '?' byte, so accented text
            // reaches the device altered.
            Encoding a = Encoding.ASCII; // = Encoding.ASCII
            byte[] Frame;

            // The status label acts as the connection state: any text other than the offline
            // marker, including the updating text set just below, takes the device path.
            if (Lbl_status.Text != "O f f l i n e")
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Lbl_status.Text = "U p d a t i n g";

                // Only link-label controls placed directly in Pnl_configure are disabled, which
                // blocks further edits during the exchange; this method does not set them back.
                foreach (Control control in Pnl_configure.Controls)
                {
                    if ((control.Tag != null) && (control.Tag.ToString() == "linklabel"))
                        control.Enabled = false;
                }

                // Ecriture de l'info dans la memoire du liseuse
                if ((original.Text != modifie) && (original.Tag != null))
                {
                    // Tag "10" is the Modbus address. The request passes the last confirmed speed
                    // and address as link settings, and the new address travels only inside the
                    // frame's last byte.
                    if (original.Tag.ToString() == ("10"))
                    {
                        byte[] B = a.GetBytes(Chx_num_serie.Text);
                        // Serial
                        Frame = new byte[6];
                        Frame[0] = B[0];
                        Frame[1] = B[1];
                        // The serial text is split into two parts. The first two characters go in
                        // as ASCII, and the rest is parsed as Int32 and split into bytes. For
                        // example, "AB1234" gives 'A', 'B' and high byte 1234 / 0x100 = 4. A text
                        // shorter than two characters, or with a non-numeric tail, throws here.
                        Frame[2] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 0x100);
                        // Frame[4] is still zero when this runs, so the subtraction takes nothing
                        // off and, in an unchecked context, the byte cast keeps only the low 8
                        // bits: 1234 (0x4D2) gives 0xD2.
                        Frame[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - (Frame[4] * 0x100));
                        // vitesse
                        Frame[4] = (byte)(Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus)); //&H4
                        // Escalier
                        Frame[5] = Convert.ToByte(Fcts.Decompose_en_float(modifie)); //&H4
                        // The register is (Tag + 44) * 8, so Tag 10 gives 54 * 8 = 432, and the
                        // type comes from MAP_modbus_type at the same Tag. The returned key
                        // replaces Cle_comm_ecriture, and Attente_reponse and the CommView row
                        // index then use it.
                        Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture adresse vitesse",
                                 ((Convert.ToInt16(original.Tag) + 44) * 8),
                                 MAP_modbus_type[Convert.ToInt16(original.Tag)],
                                 Frame, 2, true);

                        // The confirming read runs only when this wait returns false, the opposite
                        // test from the other branches. On true, the code falls through, the label
                        // takes the new text and Adresse_modbus_valide is left unchanged.
                        if (Attente_reponse(Cle_comm_ecriture) == false)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            // The read puts modifie in the address slot and "true" in place of
                            // Position_Bus, and only a true result from it lets the new address be
                            // stored.
                            Cle_comm_ecriture = Globale.Ajouter_communication(
                                    this.Tag.ToString(),
                                     Cle_comm_ecriture.ToString(),
                                     Chx_connexion.Text,
                                     Chx_peripherique.Text,
                                     Vitesse_modbus_valide,
                                     "true",
                                     modifie,
                                     "lecture",
                                     ((Convert.ToInt16(original.Tag) + 44) * 8),
                                     MAP_modbus_type[Convert.ToInt16(original.Tag)],
                                     Frame, 3, true);

                            if (Attente_reponse(Cle_comm_ecriture) == true)
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Adresse_modbus_valide = modifie;  // Sauvegarde de hte nouvelle adresse uniquement si elle est valide
                            }

                            else
                            {
                                // modifie is set back to the confirmed address, but the method
                                // returns before original.Text is written, so the label keeps its
                                // old text.
                                modifie = Adresse_modbus_valide;
                                // The status returns to online only when Chx_online is checked;
                                // otherwise it keeps the updating text.
                                if (Chx_online.Checked)
                                {
                                    Lbl_status.Text = "O n l i n e";
                                    // An image list without an entry at index 0 is ignored, and
                                    // the previous image stays.
                                    try { Lbl_status.Image = imageList3.Images[0]; }
                                    catch { }
                                }
                                this.Cursor = System.Windows.Forms.Cursors.Default;

                                return;
                            }
                        }
                    }
                    else if (original.Tag.ToString() == ("11"))
                    {
                        // Tag "11" is the Modbus speed. The frame is built as for the address, but
                        // byte 4 is the index of the new speed in Vitesse_modbus, and byte 5 is
                        // taken from the address field Chx_esc_modbus.
                        byte[] B = a.GetBytes(Chx_num_serie.Text);
                        // Serial
                        Frame = new byte[6];
                        Frame[0] = B[0];
                        Frame[1] = B[1];
                        Frame[2] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 0x100);
                        // As in the address branch, Frame[4] is still zero here, so Frame[3] is
                        // the low byte of the serial number.
                        Frame[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - (Frame[4] * 0x100));
                        // vitesse
                        Frame[4] = (byte)(Fcts.Recup_index(modifie, Vitesse_modbus)); //&H4
                        // Escalier
                        Frame[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text)); //&H4

                        // The write goes out at the old speed Vitesse_modbus_valide with
                        // Chx_esc_modbus.Text in the address slot, to register (11 + 44) * 8 =
                        // 440.
                        Cle_comm_ecriture = Globale.Ajouter_communication(
                            this.Tag.ToString(),
                             Cle_comm_ecriture.ToString(),
                             Chx_connexion.Text,
                             Chx_peripherique.Text,
                             Vitesse_modbus_valide,
                             Position_Bus,
                             Chx_esc_modbus.Text,
                             "ecriture adresse vitesse",
                             ((Convert.ToInt16(original.Tag) + 44) * 8),
                             MAP_modbus_type[Convert.ToInt16(original.Tag)],
                             Frame, 2, true);

                        if (Attente_reponse(Cle_comm_ecriture) == false)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            // The read swaps modifie in for the speed, so Vitesse_modbus_valide
                            // changes only after this read returns true.
                            Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 modifie,
                                 "true",
                                 Chx_esc_modbus.Text,
                                 "lecture",
                                 ((Convert.ToInt16(original.Tag) + 44) * 8),
                                 MAP_modbus_type[Convert.ToInt16(original.Tag)],
                                 Frame, 3, true);

                            if (Attente_reponse(Cle_comm_ecriture) == true)
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Vitesse_modbus_valide = modifie;  // Sauvegarde de hte nouvelle vitesse uniquement si elle est valide
                            }
                            else
                            {
                                // A failed read restores modifie and returns before the label text
                                // changes.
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
                    else if ((Convert.ToInt16(original.Tag) == 19)) // Texte d'état à négativer
                    {
                        // From here on the Tag is read with Convert.ToInt16, so a Tag that is not
                        // "10", "11" or a number throws FormatException. Tag 19 sends 10 bytes:
                        // byte 0 is the index of Chx_chg_couleur.Text in Flag_OffOn, and bytes 1
                        // to 9 hold the ASCII of modifie, zero-padded; "AB" gives 'A', 'B' and
                        // then seven zeros.
                        byte[] Li_data = new Byte[9];
                        Frame = new Byte[10];
                        Frame[0] = (byte)(Fcts.Recup_index(Chx_chg_couleur.Text, Flag_OffOn)); //&H4
                        string A = Chx_tag_1.Text;
                        a.GetBytes(A, 0, A.Length, Li_data, 0);
                        // The buffer is cleared before this second GetBytes, so no bytes of the old
                        // tag text stay in the frame. Text longer than 9 characters throws.
                        Array.Clear(Li_data, 0, Li_data.Length);
                        a.GetBytes(modifie, 0, modifie.Length, Li_data, 0);
                        for (int i = 1; i < 10; i++)
                            Frame[i] = Li_data[i - 1];

                        // The ten bytes go out as 5 words at fixed address 31. A false result
                        // leaves no mark, and the label still takes the new text.
                        Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture mot",
                                  31,
                                 5,
                                 Frame, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                    }
                    else if ((Convert.ToInt16(original.Tag) == 46)) // texte 2 DGT
                    {
                        // Tag 46 is a two-character text sent as one word at address 45. Text
                        // longer than two characters makes GetBytes throw ArgumentException
                        // because Li_data has no room for it.
                        byte[] Li_data = new Byte[2];
                        string A = Chx_2DGT.Text;
                        a.GetBytes(A, 0, A.Length, Li_data, 0);
                        Array.Clear(Li_data, 0, Li_data.Length);
                        a.GetBytes(modifie, 0, modifie.Length, Li_data, 0);

                        Cle_comm_ecriture = Globale.Ajouter_communication(
                            this.Tag.ToString(),
                             Cle_comm_ecriture.ToString(),
                             Chx_connexion.Text,
                             Chx_peripherique.Text,
                             Vitesse_modbus_valide,
                             Position_Bus,
                             Adresse_modbus_valide,
                             "ecriture mot",
                               45,
                             1,
                             Li_data, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                    }

                    else if (original.Tag.ToString() == "12200")
                    {
                        // Tag "12200" copies up to 100 characters one at a time into a zero-filled
                        // 100-byte buffer, and the whole buffer is sent. Shorter text is padded
                        // with zeros, and the 101st character throws ArgumentException.
                        byte[] Li_data = new Byte[100];
                        for (int i = 0; i < modifie.Length; i++)
                            a.GetBytes(modifie, (i), 1, Li_data, (i));

                        // The address is 12200 / 2 = 6100, and the count is 100 >> 1 = 50 words.
                        Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture mot",
                                  Convert.ToInt16(original.Tag) / 2,
                                 (byte)(Li_data.Length >> 1),
                                 Li_data, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                    }

                    else if ((Convert.ToInt16(original.Tag) >= 11956) && (Convert.ToInt16(original.Tag) <= 12077))
                    {
                        // Tags 11956 to 12077 are single mapping bytes packed two per word. The
                        // even-offset byte goes first and its odd partner second, and the partner
                        // not being edited is read from Mapping. For Tag 11959, f_nb = 3 and Index
                        // = 2, so Frame = {Mapping[2], modifie}.
                        Frame = new byte[0x2];
                        int f_numero = Convert.ToInt16(original.Tag); int f_nb = f_numero - 11956;
                        // Index is f_nb rounded down to an even number, so it equals f_nb only for
                        // even offsets.
                        int Index = (f_nb / 2) * 2;
                        if (Index == f_nb)
                        {
                            Frame[0] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                            Frame[1] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[Index + 1]));
                        }
                        else
                        {
                            Frame[0] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[Index]));
                            Frame[1] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                        }

                        // Both tags of a pair go to the same word: 11958 / 2 and 11959 / 2 are
                        // both 5979, plus 22 gives 6001.
                        Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture mapping",
                               Convert.ToInt16(original.Tag) / 2 + 22,
                                 1,
                                 Frame, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                    }

                    else
                    {
                        // Every remaining numeric Tag gets its frame from Mise_a_jour_comm, built
                        // from the label and the new text.
                        Frame = this.Mise_a_jour_comm(false, original, modifie, null, null, null);

                        // Tag 208 goes to fixed address 8 with count 2. Any other Tag uses (Tag +
                        // 44) * 8 and its MAP_modbus_type entry; Tag 5, for example, gives 392.
                        if (Convert.ToInt16(original.Tag) == 208) // adresse distante
                            Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture mot",
                                 8,   // adresse variable = 0 -> K16 MSB = 1 LSB
                                 2,    // 1 mot
                                 Frame, 3, true);

                        else
                            Cle_comm_ecriture = Globale.Ajouter_communication(
                                this.Tag.ToString(),
                                 Cle_comm_ecriture.ToString(),
                                 Chx_connexion.Text,
                                 Chx_peripherique.Text,
                                 Vitesse_modbus_valide,
                                 Position_Bus,
                                 Adresse_modbus_valide,
                                 "ecriture",
                                 ((Convert.ToInt16(original.Tag) + 44) * 8),
                                 MAP_modbus_type[Convert.ToInt16(original.Tag)],
                                 Frame, 3, true);

                        // Only this branch treats a failed wait as a lost link. It enables the
                        // form's top-level controls, hides Bar_update and sets the status to
                        // offline, so later calls only store values locally. It returns before the
                        // label text changes.
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                        else
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            foreach (Control control in this.Controls)
                                control.Enabled = true;
                            // arrêt barre de progression
                            Bar_update.Visible = false;

                            Lbl_status.Text = "O f f l i n e";
                            try { Lbl_status.Image = imageList3.Images[1]; }
                            catch { }
                            return;
                        }
                    }
                    // Reached after every branch that does not return early, so the label shows
                    // the new value even when a text or mapping write got no answer.
                    original.Text = modifie;
                }

                if (Chx_online.Checked)
                {
                    Lbl_status.Text = "O n l i n e";
                    try { Lbl_status.Image = imageList3.Images[0]; }
                    catch { }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            original.Text = modifie; // Memorise même si offline pour sauvegarder infos ultérieurement
            // Tags "10" and "11" also become the confirmed address and speed at once, with no
            // device check, so the next exchange uses them.
            if (original.Tag.ToString() == ("10"))
                Adresse_modbus_valide = modifie;
            else if (original.Tag.ToString() == ("11"))
                Vitesse_modbus_valide = modifie;
        }

        /// <summary>
        /// Sets up the connection fields from the wiring in Chx_branchement and the type in
        /// Chx_connexion. The connexion array holds the choosable connection names, and entries 0
        /// and 1 are nulled when the device is off the bus, so serial and Ethernet cannot match
        /// below.
        /// </summary>
        public void Mise_a_jour_Communication()
        {
            bool Presence = false;


            // Branchement[0] is the bus wiring: the address comes from Chx_esc_modbus, and serial
            // and Ethernet are offered. Any other wiring uses address "255", forces USB and hides
            // the connection choice.
            if (Chx_branchement.Text == Branchement[0])
            {
                Position_Bus = "true";
                Adresse_modbus_valide = Chx_esc_modbus.Text;

                connexion[0] = "Port série";  // on autorise SERIE
                connexion[1] = "Ethernet TCPIP";  // on autorise ETHERNET
                // Affichage du label Connexion
                Chx_connexion.Visible = true;
                Lbl_connexion.Visible = true;
            }
            else
            {
                Position_Bus = "false";
                Adresse_modbus_valide = "255";
                connexion[0] = null;  // on interdit SERIE
                connexion[1] = null;  // on interdit ETHERNET
                Chx_connexion.Text = connexion[2];  // on passe en USB automatique
                // Affichage du label Connexion
                Chx_connexion.Visible = false;
                Lbl_connexion.Visible = false;
            }


            // A "?" connection defaults to serial. Off the bus, the text was already set to USB
            // above, so this default is not used there.
            if (Chx_connexion.Text == "?")
                Chx_connexion.Text = connexion[0];  // on initialise en SERIE par défaut

            if (Chx_connexion.Text == connexion[0])  //Config SERIE
            {
                // Globale.Interfaces_Portserie is refilled here. A null first entry means no port
                // was found, so both buttons are disabled and the method stops.
                Globale.ListSerialPortdevices("");
                if (Globale.Interfaces_Portserie[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                    return;
                }

                // The current peripheral is kept if it is still in the list; otherwise the first
                // port replaces it.
                for (int i = 0; i < Globale.Interfaces_Portserie.Length; i++)
                {
                    if (Chx_peripherique.Text == Globale.Interfaces_Portserie[i])
                    {
                        Presence = true;
                        break;
                    }
                }
                if (Presence == false)
                    Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;

            }
            else if (Chx_connexion.Text == connexion[1])  // CONFIG ETHERNET
            {
                char[] delimite = { Convert.ToChar(".") };
                string[] Parametre_ip = Chx_peripherique.Text.Split(delimite);

                if (Parametre_ip.Length == 4)
                {
                    try
                    {
                        // vérifie si les infos sont bien indiquées sous forme de byte
                        for (int j = 0; j < 4; j++)
                            Convert.ToByte(Parametre_ip[j]);

                        Chx_peripherique.Text = Convert.ToString(Convert.ToByte(Parametre_ip[0])) + "." + Convert.ToString(Convert.ToByte(Parametre_ip[1])) + "." + Convert.ToString(Convert.ToByte(Parametre_ip[2])) + "." + Convert.ToString(Convert.ToByte(Parametre_ip[3]));
                    }
                    catch
                    {
                        Chx_peripherique.Text = Globale.Interface_Ethernet;
                    }
                }
                else
                {
                    Chx_peripherique.Text = Globale.Interface_Ethernet;
                }
                // Ethernet enables both buttons, whether the typed address or the fallback was
                // kept.
                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;

            }
            else if (Chx_connexion.Text == connexion[2])  // config USB
            {
                // USB follows the serial steps with Globale.Interfaces_USB, refreshed by
                // ListUSBDevices.
                Globale.ListUSBDevices("", false);
                if (Globale.Interfaces_USB[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                    return;
                }

                for (int i = 0; i < Globale.Interfaces_USB.Length; i++)
                {
                    if (Chx_peripherique.Text == Globale.Interfaces_USB[i])
                    {
                        Presence = true;
                        break;
                    }
                }
                if (Presence == false)
                    Chx_peripherique.Text = Globale.Interfaces_USB[0];
                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;

            }
            else if (Chx_connexion.Text == connexion[3])  // config TCpIP
            {
                // connexion[3] is never usable: the field shows unavailable and both buttons are
                // disabled. A connection text that matches no entry leaves the buttons as they
                // were.
                Chx_peripherique.Text = "Non disponible";
                Btn_lecture.Enabled = false;
                Btn_ecriture.Enabled = false;
            }
        }
    }
}
