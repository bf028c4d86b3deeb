/*
 * Pushes an edited setting from a link label to the device over Modbus, and keeps the form's
 * connection choices consistent. Mise_a_jour_Online picks a frame layout from the label's Tag and
 * queues it through Globale.Ajouter_communication. It waits with Attente_reponse and commits the
 * new text once a reply confirms it; when the status label reads offline it just copies the text.
 * Adresse_modbus_valide, Vitesse_modbus_valide and Position_Bus are shared between both methods.
 * Mise_a_jour_Communication sets them from the wiring choice and the queued frames read them, so
 * the address and speed branches update them after a confirmed change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Resources;
using Microsoft.Win32;

namespace SETLINE

{
    public partial class TELIS : Form

    {
        #region Centralisation gestion Online

        /// <summary>
        /// Writes the new value modifie for the setting shown by original and, on success, copies
        /// it into the label. The Tag string selects the frame: 10 and 11 are address and speed,
        /// 12200–12219 are tags, 12220 is the description and 11964–12137 are mapping bytes.
        /// Anything else is a generic parameter whose register is (Tag + 36) * 8. It calls itself
        /// after input-mode changes, so one edit can chain several writes.
        /// </summary>
        private void Mise_a_jour_Online(LinkLabel original, string modifie)
        {
            Encoding enc = Encoding.ASCII;
            
            // The status label text is the online test. Any text other than the offline string,
            // including the updating string set below, takes the device path, so recursive calls
            // also write to the device.
            if (Lbl_status.Text != "O f f l i n e")
            {
                Cursor = Cursors.WaitCursor;
                Lbl_status.Text = "U p d a t i n g";
                // Only controls tagged linklabel in the configuration panel are locked while the
                // write runs.
                foreach (Control child in Pnl_configure.Controls)
                {
                    if (child.Tag != null && child.Tag.ToString() == "linklabel")
                    { child.Enabled = false; }
                }

                byte[] codeserie, data;
                // Stays true unless a tag, description or mapping write gets no reply; it gates
                // the text commit further down.
                bool reponse = true;
                
                // An unchanged value or an untagged label sends nothing and only restores the
                // status and cursor at the end.
                if (original.Text != modifie && original.Tag != null)
                {
                    if (original.Tag.ToString() == "10")
                    {
                        // The serial number field must hold two ASCII characters followed by a
                        // number up to 65535, or the lines below throw.
                        codeserie = enc.GetBytes(Chx_num_serie.Text);
                        // Frame layout: two serial prefix bytes, the serial number as high then
                        // low byte, the current speed index and the new address. For a serial
                        // number ending in 1000: 1000 / 256 = 3 and 1000 - 3 * 256 = 232.
                        data = new byte[6];
                        data[0] = codeserie[0];//hh; 
                        data[1] = codeserie[1];//nn; 
                        data[2] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                        data[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - data[2] * 256);
                        data[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                        data[5] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                                                                                
                        //(nom_eqt, appelant, connexion, peripherique, vitesse,        Id_facility, App_address, sens, Eqt_address,             Eqt_map_type,              data, nmbr_retry,curceived) as integer
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse",(Convert.ToInt16(original.Tag) + 36)*8, MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);

                        // The frame goes to register (10 + 36) * 8 = 368. A write that gets a
                        // reply skips this block and leaves Adresse_modbus_valide unchanged. A
                        // false result leads to a read addressed to the new value modifie, and
                        // only a reply to that read makes the new address the valid one.
                        if (Attente_reponse(Cle_comm_ecriture) == false)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", modifie, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                            if (Attente_reponse(Cle_comm_ecriture) == true)
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Adresse_modbus_valide = modifie;
                            }
                            else
                            {
                                // The confirming read failed, so the old address goes back into
                                // modifie and the method leaves before the label text changes. The
                                // status returns to online only if the online box is checked.
                                modifie = Adresse_modbus_valide;
                                if (Chx_online.Checked)
                                {
                                    Lbl_status.Text = "O n l i n e";
                                    try { Lbl_status.Image = imageList3.Images[0]; } catch { }
                                }
                                Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                    else if (original.Tag.ToString() == "11")
                    {
                        codeserie = enc.GetBytes(Chx_num_serie.Text);
                        data = new byte[6];
                        data[0] = codeserie[0];//hh; 
                        data[1] = codeserie[1];//nn; 
                        data[2] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                        data[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - data[2] * 256);
                        // Same layout as the address frame, except that byte 4 is the index of the
                        // new speed and byte 5 is the current address. The frame goes to register
                        // (11 + 36) * 8 = 376 at the old speed.
                        data[4] = (byte)Fcts.Recup_index(modifie, Vitesse_modbus);
                        data[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text));
 
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_esc_modbus.Text, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);

                        if (Attente_reponse(Cle_comm_ecriture) == false)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            // The confirming read runs at the new speed modifie, and only its
                            // reply makes that speed Vitesse_modbus_valide.
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, modifie, "true", Chx_esc_modbus.Text, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                            if (Attente_reponse(Cle_comm_ecriture) == true)
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Vitesse_modbus_valide = modifie;
                            }
                            else
                            {
                                modifie = Vitesse_modbus_valide;
                                if (Chx_online.Checked)
                                {
                                    Lbl_status.Text = "O n l i n e";
                                    try { Lbl_status.Image = imageList3.Images[0]; } catch { }
                                }
                                Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                    else if ((Convert.ToInt16(original.Tag) >= 12200) && (Convert.ToInt16(original.Tag) < 12220))
                    {
                        //ECRITURE DES TAGS  (PREMPLACEMENT DU MOT 3 à 12 )
                        data = new byte[20];
                        // The four tag fields are packed into one 20-byte block, so each tag
                        // occupies its own fixed slot within it.
                        // Each tag is copied into the slot that starts at its own label tag offset.
                        // A tag that runs past the end of the block makes GetBytes throw.
                        foreach (Control champ in new Control[] { Chx_tag_1, Chx_tag_2, Chx_tag_3, Chx_tag_4 })
                        { enc.GetBytes(champ.Text, 0, champ.Text.Length, data, Convert.ToInt16(champ.Tag) - 12200); }
                        // The edited value is written last, so it overwrites its own field's
                        // stored text inside the block.
                        enc.GetBytes(modifie, 0, modifie.Length, data, Convert.ToInt16(original.Tag) - 12200);

                        //(nom_eqt, appelant, connexion, peripherique, vitesse,        Id_facility, App_address,              sens, Eqt_address,             Eqt_map_type,                                         data, nmbr_retry,curceived) as integer
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", 0x17E6, 10, data, 3, true);
                        // The block is sent as 10 registers (20 bytes) from 0x17E6. With no reply
                        // reponse is cleared, so the label keeps its old text.
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else { reponse = false; }
                    }
                    else if (original.Tag.ToString() == "12220")
                    {

                        //ECRITURE DES TAGS  (PREMPLACEMENT DU MOT 18  )                        
                        byte[] description = new byte[80];
                        // Characters are copied one by one into a zero-filled 80-byte buffer, so
                        // shorter text is padded with zero bytes. Text longer than 80 characters
                        // makes GetBytes throw.
                        for (var i = 0; i < modifie.Length; i++)
                        { enc.GetBytes(modifie, i, 1, description, i); }

                        // Register 12220 / 2 + 18 = 6128, and 80 >> 1 = 40 words are written.
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", Convert.ToInt16(original.Tag) / 2 + 18, (byte)(description.Length >> 1), description, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else { reponse = false; }
                    }
                    else if ((Convert.ToInt16(original.Tag) >= 11964) && (Convert.ToInt16(original.Tag) <= 12137))
                    {
                        data = new byte[2];

                        // Two mapping entries share one register. An even offset from 11964 puts
                        // the new value in data[0] and an odd offset puts it in data[1], while the
                        // other byte comes from Mapping so it is rewritten unchanged. Tag 11965
                        // gives offset 1 and pair 0, so data[0] = Mapping[0], data[1] = the new
                        // value, and the register is 11965 / 2 + 18 = 6000, the same as for 11964.
                        int decalage = Convert.ToInt16(original.Tag) - 11964;
                        int decalage_pair = (decalage / 2) * 2;
                        if (decalage_pair == decalage)
                        {
                            data[0] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                            data[1] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[decalage_pair + 1]));
                        }
                        else
                        {
                            data[0] = Convert.ToByte(Fcts.Decompose_en_float(Mapping[decalage_pair]));
                            data[1] = Convert.ToByte(Fcts.Decompose_en_float(modifie));
                        }

                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", Convert.ToInt16(original.Tag) / 2 + 18, 1, data, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else { reponse = false; }
                    }
                    else
                    {
                        // Any other tag has its payload built by Mise_a_jour_comm and sent to
                        // register (Tag + 36) * 8 with type MAP_modbus_type[Tag]. For example, Tag
                        // 18 goes to register 432.
                        data = Mise_a_jour_comm(false, original, modifie, null, null, null);
                        //(nom_eqt, appelant, connexion, peripherique, vitesse,        Id_facility, App_address, sens, Eqt_address,             Eqt_map_type,                                         data, nmbr_retry,curceived) as integer
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture) == true)
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else //quand on renvoi ça tourne jusque à la fin quand ça colle qu'à le premier rang
                        {
                            // With no reply the device is treated as lost: every form control is
                            // re-enabled, the progress bar is hidden and the status is set
                            // offline. The label keeps its old text.
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                            foreach (Control child in Controls)
                            {
                                child.Enabled = true;
                            }
                            Bar_update.Visible = false;                            
                            Lbl_status.Text = "O f f l i n e";
                            try { Lbl_status.Image = imageList3.Images[1]; } catch { }
                            return;
                        }
                    }
                    // Reached after every branch except the early returns. The text changes only
                    // when a tag, description or mapping write got a reply.
                    if (reponse) { original.Text = modifie; }

                    //sous fonction pour updater les Pnls
                    if (Pnl_reference_entree.Visible) //pnl_entree
                    {
                        // After an input mode change (Tag 18) on a designation whose seventh
                        // character is 3 or 9, dependent settings are reset by recursive calls.
                        // Each call is a separate write, since the status still reads updating. A
                        // designation shorter than seven characters makes Substring throw.
                        if (original.Tag.ToString() == "18") //mode entree
                        {
                            int pos1 = Chx_designation.Text.Substring(6, 1) == "3" ? 1 : 0;
                            int pos2 = Chx_designation.Text.Substring(6, 1) == "9" ? 1 : 0;
                            if (pos1 == 1 || pos2 == 1)
                            {
                                // A mode index above 0 resets the type, the function and the
                                // current range, unless the range is already one of the first two
                                // entries of Calibre_courant_v2. Otherwise all six output
                                // assignments are reset to their first entry.
                                if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
                                {
                                    Mise_a_jour_Online(Chx_type_entree, Type_entree[0]);
                                    if (Chx_calibre_courant_v1.Text != Calibre_courant_v2[0] && Chx_calibre_courant_v1.Text != Calibre_courant_v2[1])
                                    { Mise_a_jour_Online(Chx_calibre_courant_v1, Calibre_courant_v2[1]); }
                                    Mise_a_jour_Online(Chx_fonction, Fonction[0]);
                                }
                                else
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
                }

                // Reached after a completed or skipped write. The online status is restored only
                // when Chx_online is checked; otherwise the status keeps the updating text.
                if (Chx_online.Checked)
                {
                    Lbl_status.Text = "O n l i n e";
                    try { Lbl_status.Image = imageList3.Images[0]; }
                    catch { }
                }
                Cursor = Cursors.Default;
                return;
            }
            
            
            //rebasculer l'infos
            original.Text = modifie;
            // Offline, the value is taken at once, and address or speed edits become the valid
            // values used by later frames.
            if (original.Tag.ToString() == "10") { Adresse_modbus_valide = modifie; }
            if (original.Tag.ToString() == "11") { Vitesse_modbus_valide = modifie; }
            return;
        }
        /// <summary>
        /// Applies the wiring and connection choices: sets the bus flag and working address, fills
        /// the connection names, then checks the chosen peripheral against what is present. The
        /// read and write buttons are enabled only when a peripheral is usable.
        /// </summary>
        public void Mise_a_jour_Communication()
        {
            //logique ihm : radiaux oblige le le choix du port valide 

            bool ok_retrouve = false;
            // Bus wiring keeps the entered Modbus address and offers serial and Ethernet. Direct
            // wiring forces address 255, removes those two choices and switches to the entry
            // connexion[2].
            if (Chx_branchement.Text == Branchement[0])//branchement bus
            {
                Position_Bus = "true";
                Adresse_modbus_valide = Chx_esc_modbus.Text;
                connexion[0] = "Port série";
                connexion[1] = "Ethernet TCPIP";
                Chx_connexion.Visible = true;
                Lbl_connexion.Visible = true;
            }
            else //naturel
            {
                Position_Bus = "false";
                Adresse_modbus_valide = "255";
                connexion[0] = null;
                connexion[1] = null;
                Chx_connexion.Text = connexion[2]; //Port USB
                Chx_connexion.Visible = false;
                Lbl_connexion.Visible = false;
            }           
            // A ? placeholder falls back to the first connection choice.
            if (Chx_connexion.Text == "?") { Chx_connexion.Text = connexion[0]; }
            if (Chx_connexion.Text == connexion[0])
            {
                // The port list is refreshed first, and a null first entry means no port was
                // found. A previous choice is kept only if it is still listed; otherwise the first
                // port is taken.
                Globale.ListSerialPortdevices("");
                if (Globale.Interfaces_Portserie[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                }
                else
                {
                    for (int j = 0; j < Globale.Interfaces_Portserie.Length; j++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_Portserie[j])
                        {
                            ok_retrouve = true;
                            break;
                        }
                    }
                    if (!ok_retrouve)
                    { Chx_peripherique.Text = Globale.Interfaces_Portserie[0]; }
                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[1])
            {
                
                char[] car = new char[1];
                car[0] = Convert.ToChar(".");
                string[] tablo = Chx_peripherique.Text.Split(car);
                // An address is kept only if it has four dot-separated parts, each in 0–255. It is
                // rewritten without leading zeros, so a part 010 becomes 10. Anything else falls
                // back to Globale.Interface_Ethernet.
                if (tablo.Length == 4)
                { try { for (int j = 0; j < 4; j++) { Convert.ToByte(tablo[j]); } Chx_peripherique.Text = Convert.ToString(Convert.ToByte(tablo[0])) + "." + Convert.ToString(Convert.ToByte(tablo[1])) + "." + Convert.ToString(Convert.ToByte(tablo[2])) + "." + Convert.ToString(Convert.ToByte(tablo[3])); } catch { Chx_peripherique.Text = Globale.Interface_Ethernet; } }
                else { Chx_peripherique.Text = Globale.Interface_Ethernet; }
                Btn_lecture.Enabled = true;
                Btn_ecriture.Enabled = true;
            }
            else if (Chx_connexion.Text == connexion[2])
            {
                // USB follows the same rules as the serial port, using Globale.Interfaces_USB.
                Globale.ListUSBDevices("", false);
                if (Globale.Interfaces_USB[0] == null)
                {
                    Chx_peripherique.Text = "Non disponible";
                    Btn_lecture.Enabled = false;
                    Btn_ecriture.Enabled = false;
                }
                else
                {
                    for (int j = 0; j < Globale.Interfaces_USB.Length; j++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_USB[j])
                        {
                            ok_retrouve = true;
                            break;
                        }
                    }
                    if (!ok_retrouve) { Chx_peripherique.Text = Globale.Interfaces_USB[0]; }
                    Btn_lecture.Enabled = true;
                    Btn_ecriture.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[3])
            {
                // The fourth connection choice has no peripheral and disables both buttons.
                Chx_peripherique.Text = "Non disponible";
                Btn_lecture.Enabled = false;
                Btn_ecriture.Enabled = false;
            }
        }
        #endregion
    }
}
