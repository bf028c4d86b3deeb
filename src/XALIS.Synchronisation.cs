/*
 * Moves the device's settings between the form and the device in blocks of registers.
 * Lecture_Totale and Ecriture_Totale walk the rows of Constantes.Map_XALIS from row 2 on and pass
 * each start register and length to Synchronisation_donnees. Synchronisation_donnees queues a
 * request through Globale.Ajouter_communication, waits on it with Attente_reponse and reads the
 * answer from that request's Globale.CommView row. For writes, Regroupement_data packs the labels,
 * the Segments table, Mapping and the comment text into the outgoing bytes; for reads, the
 * received bytes are unpacked back into the same places. The Lbl_status text also works as state:
 * once it reads "O f f l i n e", Synchronisation_donnees stops talking to the device, and
 * Btn_lecture_Click picks the online or offline layout from it after a full read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Resources;
using System.Text;
using System.Drawing.Printing;

namespace SETLINE
{
    public partial class XALIS : Form
    {
        /// <summary>
        /// Builds the longueur * 2 bytes for a write that starts at register adresse_debut.
        /// Register r maps to byte (r - 22) * 2, so register 27 starts at byte 10 and register 174
        /// at byte 304. ptr_map walks these byte positions and compteur tracks the next free slot
        /// in data_tmp. Both advance by the width of each value copied, so they stay in step. A
        /// position that is never filled stays zero.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur)
        {
            byte[] adr_tmp = new byte[4];
            byte[] data_tmp = new byte[longueur * 2];
            int compteur = 0;
            // The loop covers exactly longueur * 2 byte positions from the block's first byte.
            for (int ptr_map = (adresse_debut - 22) * 2; ptr_map < (adresse_debut - 22) * 2 + longueur * 2; ptr_map++)
            {
                // Bytes below 304 come from the LinkLabel whose name is the byte index. Bytes 304
                // (register 174, segment point 1) to 1103 come from the Segments table, bytes 1104
                // to 12199 from Mapping, and anything beyond from the comment text.
                if (ptr_map < 304)
                {
                    // The label's name is the byte index, so each byte with a label has exactly
                    // one control; a null result means no label owns this byte.
                    LinkLabel LKL = Recherche_control(ptr_map.ToString());
                    // Byte 19 starts a nine-byte ASCII tag and byte 46 a two-character unit
                    // (Chx_2DGT); both are text, as Synchronisation_donnees reads them. tag_ctrl
                    // is zero-filled, so a shorter text is padded with zeros. A longer text makes
                    // GetBytes throw.
                    if ((ptr_map == 19 || ptr_map == 46) && LKL != null)
                    {
                        System.Text.Encoding ascii_text = System.Text.Encoding.ASCII;
                        byte[] tag_ctrl = new byte[ptr_map == 19 ? 9 : 2];
                        for (int u = 0; u < LKL.Text.Length; u++)
                        {
                            ascii_text.GetBytes(LKL.Text, u, 1, tag_ctrl, u);
                        }
                        for (int u = 0; u < tag_ctrl.Length; u++)
                        {
                            data_tmp[u + compteur] = tag_ctrl[u];
                        }
                        // Length - 1 here plus the loop increment skips the whole text.
                        ptr_map += tag_ctrl.Length - 1;
                        compteur += tag_ctrl.Length;
                    }
                    else if (LKL != null)
                    {
                        // With false, Mise_a_jour_comm turns the label text into bytes. The
                        // label's Tag indexes MAP_modbus_type, which gives how many of those bytes
                        // belong to the value. ptr_map and compteur then both skip that many.
                        adr_tmp = Mise_a_jour_comm(false, LKL, LKL.Text, "", "","");
                        for (int u = 0; u < MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())]; u++)
                        {
                            data_tmp[compteur + u] = adr_tmp[u];
                        }
                        compteur += MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())];
                        ptr_map += MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())] - 1;
                    }
                    else
                    {
                        // Without a label, this byte stays zero and only compteur moves on.
                        compteur += 1;
                    }
                }
                else if (ptr_map < 1104)
                {
                    // A throwaway label carries ptr_map as its Tag. Mise_a_jour_comm and
                    // MAP_modbus_type then treat the segment value like any other value at that
                    // byte.
                    LinkLabel LKL = new LinkLabel();
                    LKL.Tag = ptr_map;

                    // Each segment takes 8 bytes, holding two values: an offset that is a multiple
                    // of 8 selects column 0 and any other offset selects column 1. With a width of
                    // 4, byte 304 gives Segments[0, 0], byte 308 gives Segments[0, 1] and byte 312
                    // gives Segments[1, 0].
                    if (ptr_map - 304 == (ptr_map - 304) / 8 * 8)
                    {
                        adr_tmp = Mise_a_jour_comm(false, LKL, Segments[(ptr_map - 304) / 8, 0], "", "","");
                    }
                    else
                    {
                        adr_tmp = Mise_a_jour_comm(false, LKL, Segments[(ptr_map - 304) / 8, 1], "", "","");
                    }
                    for (int u = 0; u < MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())]; u++)
                    {
                        data_tmp[compteur + u] = adr_tmp[u];
                    }
                    compteur += MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())];
                    ptr_map += MAP_modbus_type[Convert.ToInt16(LKL.Tag.ToString())] - 1;
                }
                else if (ptr_map < 12200)
                {
                    // Here data_tmp is indexed from ptr_map itself rather than through compteur,
                    // and each Mapping string becomes a single byte.
                    try
                    {
                        // Mapping byte ptr_map - 11956 goes at its place in this block (the 6050
                        // block starts at Mapping[100]). An index outside data_tmp or Mapping
                        // throws and is swallowed, which leaves the byte at zero.
                        data_tmp[ptr_map - (adresse_debut - 22) * 2] = (byte)Fcts.Decompose_en_float(Mapping[ptr_map - 11956]);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // From byte 12200 (register 6122) on, the comment text fills data_tmp from its
                    // first byte. data_tmp then needs at least 100 bytes, so longueur must be at
                    // least 50. A text longer than 100 characters makes GetBytes throw, and unused
                    // bytes stay zero.
                    System.Text.Encoding ascii_text = System.Text.Encoding.ASCII;
                    byte[] commentaire_ctrl = new byte[100];
                    for (int u = 0; u < Chx_commentaire.Text.Length; u++)
                    {
                        ascii_text.GetBytes(Chx_commentaire.Text, u, 1, commentaire_ctrl, u);
                    }
                    for (int u = 0; u < 100; u++)
                    {
                        data_tmp[u] = commentaire_ctrl[u];
                    }
                }
            }
            return data_tmp;
        }
        /// <summary>
        /// Writes every register block in Constantes.Map_XALIS from row 2 on. The table has three
        /// columns, so Length / 3 is its row count; column 0 gives the start register and column 1
        /// the length. The first failing block stops the run with an error message and leaves the
        /// form offline. The rest of the method deals with a device whose confirmed address is 255.
        /// </summary>
        private void Ecriture_Totale(bool visible)
        {
            byte index_Adresse_modbus = 2;

            try
            {
                // Any exception from setting the maximum is ignored and the write goes on.
                Bar_update.Maximum = 1306;
            }
            catch
            {
            }
            index_Adresse_modbus = 2;
            for (; index_Adresse_modbus < Constantes.Map_XALIS.Length / 3; index_Adresse_modbus++)
            {
                if (!Synchronisation_donnees(visible, false, Constantes.Map_XALIS[index_Adresse_modbus, 0], (byte)Constantes.Map_XALIS[index_Adresse_modbus, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // With a confirmed address of 255, the user is asked whether to move the device to the
            // address and speed chosen in Chx_esc_modbus and Chx_vitesse_modbus.
            if (Adresse_modbus_valide == "255")
            {
                DialogResult result = MessageBox.Show("Voulez vous forcer cet appareil en adresse " + Chx_esc_modbus.Text + " et vitesse " + Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    System.Text.Encoding ascii_text = System.Text.Encoding.ASCII;
                    byte[] ascii_byte = ascii_text.GetBytes(Chx_num_serie.Text);
                    byte[] tempo = new byte[6];

                    // The frame holds two ASCII characters from the serial number, then its
                    // numeric part as a high byte and a low byte, then the speed index and then
                    // the address. Convert.ToInt32 throws if the part after the first two
                    // characters is not a number.
                    tempo[0] = ascii_byte[0];
                    tempo[1] = ascii_byte[1];
                    tempo[2] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, (Chx_num_serie.Text.Length - 2))) / 256);
                    // tempo[4] is still zero at this point, so the cast keeps the number's low
                    // eight bits. For serial number AB1234, tempo[2] is 1234 / 256 = 4 and
                    // tempo[3] is 1234 - 1024 = 210.
                    tempo[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, (Chx_num_serie.Text.Length - 2))) - tempo[4] * 256);
                    // The speed is sent as its index in Vitesse_modbus. For the address,
                    // Convert.ToByte throws on any value outside 0 to 255.
                    tempo[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                    tempo[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text));
                    // The frame goes to the confirmed address and speed, with register and length
                    // both 0.
                    Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, tempo,2, true);
                    // Only when this write gets no answer does the code go on. The chosen speed
                    // becomes the confirmed speed, and register 5000 is read at the new address to
                    // see whether the device answers there.
                    if (!Attente_reponse(Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_esc_modbus.Text, "lecture mot", 5000, 1, tempo,3, true);
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else
                        {
                            // No answer at the new address marks the form offline, and the method
                            // returns before the display is refreshed.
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
                // Whether or not the user accepted, register 27 is read back into the labels when
                // online is ticked.
                if (Chx_online.Checked)
                {
                    Synchronisation_donnees(visible, true, 27, 1);
                }
            }
            Mise_a_jour_affichage();
        }
        /// <summary>
        /// Reads (lecture true) or writes longueur registers from adresse and reports whether the
        /// exchange worked. While Pnl_configure is shown or the status reads offline, nothing is
        /// sent and true is returned, so the full read and write loops run to their end without an
        /// error. Registers 6000 to 6060 use the mapping requests and every other register uses the
        /// word requests. Field 2 of each handled request's CommView row is set to "S".
        /// </summary>
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
        {
            // One-byte scratch buffer: the empty payload of read requests and the holder of each
            // received character while text is decoded.
            byte[] Buffer = { 0 };
            int ptr_decimal;
            if (!Pnl_configure.Visible && Lbl_status.Text != "O f f l i n e")
            {
                if (lecture)
                {
                    if ((adresse > 5999) && (adresse < 6061))
                    {
                        Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", adresse, longueur, Buffer,3, true);
                    }
                    else
                    {
                        Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", adresse, longueur, Buffer,3, true);
                    }
                    // The answer's CommView row gives the start register in field 7 and the byte
                    // count in field 10. From field 11 on, each field holds one received byte.
                    if (Attente_reponse(Cle_comm_lecture))
                    {
                        // Below register 174, the bytes go back into the labels by the same byte
                        // positions that Regroupement_data reads.
                        if (adresse < 174)
                        {
                            for (int u = 0; u < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); u++)
                            {
                                int ptr_mapping = u + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 22) * 2;
                                // The nine tag bytes are rebuilt as text with zero bytes dropped.
                                // u += 8 together with the loop increment moves past all nine.
                                if (ptr_mapping == 19)
                                {
                                    System.Text.ASCIIEncoding ascii_text = new System.Text.ASCIIEncoding();
                                    Chx_tag_1.Text = "";
                                    for (Int32 y = 0; y < 9; y++)
                                    {
                                        Buffer[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u + y].Text);
                                        if (Buffer[0] > 0)
                                        {
                                            Chx_tag_1.Text = Chx_tag_1.Text + ascii_text.GetString(Buffer, 0, 1);
                                        }
                                    }
                                    u += 8;
                                }
                                else if (ptr_mapping == 46)
                                {
                                    // The two unit bytes are rebuilt the same way, and an all-zero
                                    // unit becomes two spaces. u += 1 together with the increment
                                    // skips both bytes.
                                    System.Text.ASCIIEncoding ascii_text = new System.Text.ASCIIEncoding();
                                    Chx_2DGT.Text = "";
                                    for (Int32 y = 0; y < 2; y++)
                                    {
                                        Buffer[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u + y].Text);
                                        if (Buffer[0] > 0)
                                        {
                                            Chx_2DGT.Text = Chx_2DGT.Text + ascii_text.GetString(Buffer, 0, 1);
                                        }
                                    }
                                    if (Chx_2DGT.Text == "")
                                    {
                                        Chx_2DGT.Text = "  ";
                                    }
                                    u += 1;
                                }
                                else
                                {
                                    // With true, Mise_a_jour_comm receives the label named by the
                                    // byte index and four received bytes from u on. The value's
                                    // width in MAP_modbus_type then advances both the progress bar
                                    // and u.
                                    Mise_a_jour_comm(true, Recherche_control(Convert.ToString(u + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 22) * 2)), Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u].Text,
                                                                                                                       Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + u].Text,
                                                                                                                       Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + u].Text,
                                                                                                                       Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + u].Text);
                                    if (visible)
                                    {
                                        Bar_update.Value += MAP_modbus_type[u + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 22) * 2];
                                    }
                                    u += MAP_modbus_type[u + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 22) * 2] - 1;
                                }
                            }
                        }
                        else if (adresse < 570)
                        {
                            // Registers 174 to 569 hold the segments, 8 bytes each. A segment
                            // spans four registers, so (adresse - 174) / 4 is the first segment in
                            // this answer: a block starting at register 190 fills from Segments[4,
                            // *].
                            for (int u = 0; u < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text) / 8; u++)
                            {
                                for (int y = 0; y < 2; y++)
                                {
                                    if (y == 0)
                                    {
                                        // Column 0 is formatted with two decimals.
                                        ptr_decimal = 2;
                                        Segments[u + (adresse - 174) / 4, y] = Fcts.Forcer_Formatage((Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u * 8 + y * 4].Text),
                                                                                                                                             Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + u * 8 + y * 4].Text),
                                                                                                                                             Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + u * 8 + y * 4].Text),
                                                                                                                                             Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + u * 8 + y * 4].Text))), 2);
                                        
                                    }
                                    else
                                    {
                                        // Column 1 takes its number of decimals from Chx_point_v1:
                                        // 4 minus the index of that text in Point.
                                        ptr_decimal = 4 - Fcts.Recup_index(Chx_point_v1.Text, Point);
                                        Segments[u + (adresse - 174) / 4, y] = Fcts.Replace_valeur_num(Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u * 8 + y * 4].Text),
                                                                                                                                Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + u * 8 + y * 4].Text),
                                                                                                                                Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + u * 8 + y * 4].Text),
                                                                                                                                Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + u * 8 + y * 4].Text)), ptr_decimal, 0);
                                    }
                                    if (visible)
                                    {
                                        Bar_update.Value += 4;
                                    }
                                }
                            }
                        }
                        else if (adresse < 6061)
                        {
                            // Registers 6000 to 6060 hold Mapping with one string per byte.
                            // Register 6000 fills Mapping[0] and register 6050 fills Mapping[100].
                            for (int u = 0; u < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); u++)
                            {
                                Mapping[u + (adresse - 6000) * 2] = Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + u].Text;
                                if (visible)
                                {
                                    Bar_update.Value += 1;
                                }
                            }
                        }
                        else
                        {
                            // Any higher register holds the 100-byte comment. Unlike the tag,
                            // every byte is kept, zeros included. The text is then copied to
                            // Chx_commentaires and the comment update count is reset.
                            System.Text.ASCIIEncoding ascii_text = new System.Text.ASCIIEncoding();
                            Chx_commentaire.Text = "";
                            for (Int32 y = 0; y < 100; y++)
                            {
                                Buffer[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + y].Text);
                                Chx_commentaire.Text = Chx_commentaire.Text + ascii_text.GetString(Buffer, 0, 1);
                            }
                            Chx_commentaires.Text = Chx_commentaire.Text;
                            Nombre_Mise_a_jour_commentaire = 0;
                        }
                        Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                        return true;
                    }
                    else
                    {
                        // With no answer, the row is still marked, and false makes Lecture_Totale
                        // stop with an error.
                        Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                        return false;
                    }
                }
                else
                {
                    // Register 27 carries the device address and speed. It is written as an
                    // address-and-speed frame built like the one in Ecriture_Totale. The address
                    // comes from byte 0 and the speed index from byte 1 of the packed data, which
                    // are bytes 10 and 11 of the map.
                    if (adresse == 27)
                    {
                        System.Text.Encoding ascii_text = System.Text.Encoding.ASCII;
                        byte[] ascii_byte = ascii_text.GetBytes(Chx_num_serie.Text);
                        byte[] tempo = new byte[6];

                        tempo[0] = ascii_byte[0];
                        tempo[1] = ascii_byte[1];
                        tempo[2]=(byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, (Chx_num_serie.Text.Length - 2)))/256);
                        tempo[3] = (byte)(Convert.ToInt32(Chx_num_serie.Text.Substring(2, (Chx_num_serie.Text.Length - 2))) - tempo[4] * 256);
                        tempo[4] = Convert.ToByte(Fcts.Decompose_en_float(Regroupement_data(adresse, longueur)[1].ToString()));
                        tempo[5] =Convert.ToByte(Fcts.Decompose_en_float(Regroupement_data(adresse, longueur)[0].ToString()));
                        
                        Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", adresse, longueur, tempo,2, true);
                        // As in Ecriture_Totale, only a write without answer leads on. The device
                        // is then probed with a word read at the new speed and address, and if it
                        // answers, those become the confirmed values.
                        if (!Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus[Regroupement_data(adresse, longueur)[1]], "true", Regroupement_data(adresse, longueur)[0].ToString(), "lecture mot", adresse, longueur, tempo, 3,true);
                            if (Attente_reponse(Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Adresse_modbus_valide = Regroupement_data(adresse, longueur)[0].ToString();
                                Vitesse_modbus_valide = Vitesse_modbus[Regroupement_data(adresse, longueur)[1]];
                            }
                            else
                            {
                                // The new settings were not confirmed, so the address and speed
                                // links get back the last confirmed values.
                                Chx_esc_modbus.Text = Adresse_modbus_valide;
                                Chx_vitesse_modbus.Text = Vitesse_modbus_valide;
                                if (Chx_online.Checked)
                                {
                                    Lbl_status.Text = "O n l i n e";
                                    try
                                    {
                                        Lbl_status.Image = imageList3.Images[0];
                                    }
                                    catch
                                    {
                                    }
                                }
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                    else
                    {
                        if ((adresse > 5999) && (adresse < 6061))
                        {
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", adresse, longueur, Regroupement_data(adresse, longueur),3, true);
                        }
                        else
                        {
                            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", adresse, longueur, Regroupement_data(adresse, longueur),3, true);
                        }
                        // Other writes succeed only when an answer arrives whose field 9 reads 16
                        // or 56. Any other value, or no answer at all, returns false.
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                            if (visible)
                            {
                                Bar_update.Value += longueur;
                            }
                            if (Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16" || Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56")
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            // Reached when nothing was sent, and after the register 27 write whatever its outcome.
            return true;
        }
        /// <summary>
        /// Reads every block in Constantes.Map_XALIS from row 2 on and stops with an error and the
        /// offline status at the first failure. After a complete read, it writes a zero byte to
        /// register 1960, ignores the outcome and refreshes the display.
        /// </summary>
        private void Lecture_Totale(bool visible)
        {
            byte index_Adresse_modbus = 2;
            byte[] Buffer = { 0 };

            try
            {
                Bar_update.Maximum = 1306;
            }
            catch
            {
            }
            index_Adresse_modbus = 2;
            for (; index_Adresse_modbus < Constantes.Map_XALIS.Length / 3; index_Adresse_modbus++)
            {
                if (!Synchronisation_donnees(visible, true, Constantes.Map_XALIS[index_Adresse_modbus, 0], (byte)Constantes.Map_XALIS[index_Adresse_modbus, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            Cle_comm_ecriture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture",1960,1, Buffer,3, true);
            Attente_reponse(Cle_comm_ecriture);
            Mise_a_jour_affichage();
        }
        /// <summary>
        /// Runs a complete read and then either switches the form to online mode or leaves it
        /// offline. Validation_produit(true) gates the whole read. Both a failure there and the
        /// offline status left by Lecture_Totale lead to the offline layout, with the read and
        /// write buttons shown and the connection choices enabled.
        /// </summary>
        private void Btn_lecture_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Bar_update.Value = 0;
            // This maximum only lasts until Lecture_Totale sets it to 1306.
            Bar_update.Maximum = 2;
            Bar_update.Visible = true;
            Lbl_status.Text = "U p d a t i n g";

            Btn_retour_Click(this, null);
            if (Validation_produit(true))
            {
                Lecture_Mesure();
                Lecture_Totale(true);
                // Every top-level control is enabled again once the read has run.
                foreach (Control Ctrl in this.Controls)
                {
                    Ctrl.Enabled = true;
                }
                Bar_update.Visible = false;
                // Lbl_status is checked here because a failed block in Lecture_Totale sets it to
                // offline.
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

                    Mise_a_jour_mesures = true;
                    Mise_a_jour_continue = true;

                    // While online, the connection choices are locked and Tmr_Online runs.
                    Chx_branchement.Enabled = false;
                    Chx_connexion.Enabled = false;
                    Chx_peripherique.Enabled = false;
                    Tmr_Online.Enabled = true;

                    Rangement_pages_mesures();
                    // Page_mesure is set to 5. When Lbl_start_infos is hidden, the next-page
                    // handler runs from there and the measurement pages are refreshed.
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
            Cursor = Cursors.Default;
        }
    }
}
