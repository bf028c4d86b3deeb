/*
 * Reads and writes a device's parameter table for the WKT form and copies it into the form's
 * controls. Each exchange is queued with Globale.Ajouter_communication and awaited with
 * Attente_reponse, and its reply is read back from the matching Globale.CommView row; once a reply
 * has been used, that row's column 2 is usually set to "S". Validation_produit must run first: it
 * settles the bus position, Modbus address and speed kept in form fields, and it identifies the
 * product. Lecture_Totale and Ecriture_Totale then walk Constantes.Map_WK block by block through
 * Synchronisation_donnees, which uses Recherche_control and Regroupement_data to map byte indexes
 * to LinkLabels, the tag and comment boxes, or the Mapping array. Btn_lecture_Click chains these
 * steps and then switches the form to online or offline mode.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class WKT : System.Windows.Forms.Form
	{
		#region Fonctions

        #region Communication
        /// <summary>
        /// Settles the communication parameters, then checks the product reference (word 5000) and
        /// reads a 12-byte identity block (word 4848) to fill serial number, designation and
        /// firmware. It returns false if the bus cannot be reached, the reference differs, the
        /// firmware is too old, or the user refuses a changed identity. When lecture is true, it
        /// also reloads the slave address and speed from word 309. The progress bar is sized for
        /// these two steps.
        /// </summary>
        private bool Validation_produit(bool lecture)
        {
            bool ret = false;
            ASCIIEncoding Ascii = new ASCIIEncoding();
            byte[] reponse = new byte[12];

            
            Bar_update.Maximum = 2;
            Bar_update.Value = 0;

            //détecter la vitesse
            if ((Position_Bus == "") || (Position_Bus == "false"))
            {
                // Speed detection runs only while the bus position is unknown ("") or a previous
                // probe failed ("false"). A returned "0" is replaced further down by the speed
                // chosen by hand.
                Vitesse_modbus_valide = Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text).ToString();

            }

            // The value "255" marks a device reached through the fallback probe below; in that
            // case the address and speed found then are kept rather than taken from the combo
            // boxes.
            if (Adresse_modbus_valide != "255")
            {
                Adresse_modbus_valide = Chx_esc_modbus.Text;
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
                
                //convertisseur de vitesse
                if ((Chx_peripherique.Text.Length > 6)
                    && (Chx_peripherique.Text.Substring(3, 4) == "LINE") && (Chx_peripherique.Text.Substring(0, 7) != "USBLINE"))
                {
                    // A peripheral name with "LINE" at characters 3 to 6, other than one starting
                    // "USBLINE", forces 38400 whatever speed was selected.
                    Vitesse_modbus_valide = "38400";
                }
            }

            //comm manuelle
            if (Vitesse_modbus_valide == "0")
            {
                //vitesse communication manuelle
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
            }

            // On the first call only, the device is probed at the selected address with position
            // "true". If that fails, it is probed again with address "255", and a second failure
            // ends validation.
            if (Position_Bus == "")
            {
                //mise à jour de l'adresse
                Position_Bus = "true";
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, reponse, 2, true);
                if (!Attente_reponse(Cle_comm_lecture))
                {
                    // Position_Bus stays "false" after this fallback, so the next call runs speed
                    // detection again.
                    Position_Bus = "false";
                    Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, reponse, 2, true);
                    if (!Attente_reponse(Cle_comm_lecture)) return false;

                }
            }

            // The product reference is the single word at 5000, and its first reply byte must
            // equal 67 for this page to accept the device.
            Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, reponse, 2, true);
            if (Attente_reponse(Cle_comm_lecture))
            {
                // Reply bytes start at column 11 of the CommView row, one byte per column.
                reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);
                //références différentes
                if (reponse[0] != 67)
                {
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                else
                {
                    // Marks the reference row as "S" before the identity read reuses the key.
                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                }
                ret = true;
                Bar_update.Value += 1;

                // Reads 12 bytes from 4848. Byte 0 is the firmware number, bytes 4 and 5 hold the
                // serial prefix characters, bytes 6 and 7 hold the serial number high byte first,
                // bytes 8 to 10 hold counts, and byte 11 is the product code.
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 4848, 12, reponse, 2, true);
                if (Attente_reponse(Cle_comm_lecture))
                {
                    for (int i = 0; i < 12; i++)
                    {
                        reponse[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text);
                    }
                    //produit non compatible (WK6000T)
                    if (reponse[0] < 100)
                    {
                        // A firmware byte below 100 is refused outright, before any field of the
                        // form is changed.
                        MessageBox.Show("Impossible de traiter ce WK6000T, la version est trop ancienne.\r\nMerci d'utiliser CKJM pour configurer ce produit", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ret = false;
                        return ret;
                    }
                    // n° de série
                    string txt = Ascii.GetString(reponse, 4, 1) + Ascii.GetString(reponse, 5, 1) + Convert.ToString(reponse[6] * 256 + reponse[7]);
                    //désignation
                    string dsg = "WK6000TS";
                    // For example, bytes 'A', 'B', 1, 2 give serial "AB258" (1*256 + 2). Product
                    // code 5 with byte 9 = 2 and byte 8 = 3 gives "WK6200S3-MO". An unlisted code
                    // keeps "WK6000TS", and codes 8 and 10 leave the SA, SI and relay counts
                    // untouched. Byte 8 is used as an index into Nbre_SA_SI, so it must lie within
                    // that table.
                    if (reponse[11] == 1) { dsg = "WK6000TU"; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; }
                    else if (reponse[11] == 4)
                    {
                        if (reponse[8] > 0) { dsg = "WK6000P3"; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; }
                        else { dsg = "WK6000P0"; Nbre_SI = 0; Nbre_SA = 0; }
                        Nbre_REL = 0;
                    }
                    else if (reponse[11] == 5) { Nbre_REL = reponse[9]; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; Nbre_SI = 0; dsg = "WK6" + Nbre_REL + "00S" + Nbre_SA + "-MO"; }
                    else if (reponse[11] == 6) { Nbre_REL = reponse[9]; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; Nbre_SI = reponse[10]; dsg = "WK6" + Nbre_REL + Nbre_SI + "0F" + Nbre_SA; }
                    else if (reponse[11] == 7) { dsg = "WK6000TU-AAK"; Chx_nbre_SA_SI.Text = Nbre_SA_SI[reponse[8]]; Nbre_SA = reponse[8]; }
                    else if (reponse[11] == 8) dsg = "WK6000TU-AAN";
                    else if (reponse[11] == 10) dsg = "WK6000IS";
                    //firmware
                    double k = (int)(reponse[0] / 100.0f);
                    // Splits the firmware byte into its hundreds, tens and units digits. For
                    // example, 123 gives k = 1, l = 2, m = 3 and the text "1.23".
                    double l = (int)(reponse[0] / 10.0f - k * 10);
                    double m = reponse[0] - k * 100 - l * 10;
                    string lbl_firmware_traite = k.ToString() + "." + l.ToString() + m.ToString();

                    //affichage des n° de série, désignation et version firmware
                    if ((txt != Chx_num_serie.Text) || (dsg != Chx_designation.Text) || (lbl_firmware_traite != Chx_firmware.Text))
                    {
                        // A difference in serial, designation or firmware from what is displayed
                        // needs confirmation, except on the very first exchange, where it is
                        // accepted silently.
                        DialogResult dr;
                        if (ret)
                        {
                            if (premiere_comm) dr = DialogResult.Yes;
                            else
                            {
                                dr = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            }
                            // Refusing leaves the displayed identity unchanged and marks the row
                            // as done before returning false.
                            if (dr == DialogResult.No) { Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S"; return false; }

                            Chx_num_serie.Text = txt;
                            Chx_designation.Text = dsg;
                            Chx_firmware.Text = lbl_firmware_traite;
                            // From now on, any later identity change will prompt the user.
                            premiere_comm = false;
                        }
                    }
                    if (lecture)
                    {
                        // Word 309 returns two bytes: column 12 is the slave address shown as-is,
                        // and column 11 is an index into the Vitesse_modbus speed table.
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 309, 1, reponse, 2, true);
                        if (Attente_reponse(Cle_comm_lecture))
                        {
                            Chx_esc_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text;
                            Chx_vitesse_modbus.Text = Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text)];
                        }
                    }
                    // Aiguillage_reference runs only after a successful identity read, so it sees
                    // the designation and counts just filled in.
                    Aiguillage_reference();
                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                    ret = true;
                }

            }

            // Reaches here with false when the reference read got no reply, and with true when the
            // reference matched but the identity read got no reply.
            return ret;
        }

        /// <summary>
        /// Enlarges the progress bar's range by value without touching its current position.
        /// </summary>
        private void MAJ_Bar_update(int value)
        {
            Bar_update.Maximum += value;
        }

        /// <summary>
        /// Finds the LinkLabel for a byte index. It scans the form's top-level panels whose Tag,
        /// split on ';', contains the index, then returns the first LinkLabel child whose Tag has
        /// the same numeric value. Because the comparison is numeric, "07" matches "7". It returns
        /// null when nothing matches.
        /// </summary>
        private LinkLabel Recherche_control(string Tag)
        {
            char[] separator = { Convert.ToChar(";") };
            // recherche du controle en fonction de l'adresse
            foreach (Control ctrl in this.Controls)
            {
                // Controls are recognised by the text of their type name at the start of ToString.
                if ((ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel") && (ctrl.Tag != null))
                {
                    string[] tags = ctrl.Tag.ToString().Split(separator);
                    for (int i = 0; i < tags.Length; i++)
                    {
                        if (Tag == tags[i])
                        {
                            foreach (Control ctrl2 in ctrl.Controls)
                            {
                                if (ctrl2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    // Lets the form process pending window messages during what
                                    // can be a long scan.
                                    Application.DoEvents();
                                    if (ctrl2.Tag != null)
                                    {
                                        try
                                        {
                                            // A child Tag that is not a 16-bit number is skipped
                                            // through the empty catch.
                                            int add = Convert.ToInt16(ctrl2.Tag.ToString());
                                            if (add == Convert.ToInt16(Tag))
                                            {
                                                return (LinkLabel)ctrl2;
                                            }
                                        }
                                        catch { }
                                    }

                                }
                            }
                        }

                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the write payload of longueur registers (longueur * 2 bytes) starting at register
        /// adresse_debut. Byte index i is (register - 99) * 2, so register 100 starts at index 2.
        /// Three index ranges are handled differently: LinkLabel parameters below 545, tag and
        /// comment text below 2102, and Mapping entries below 2958.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur)
        {
            byte[] buffer = new byte[4];
            // Bytes that no control or entry fills stay zero.
            byte[] regroupement_data = new byte[longueur * 2];
            int position = 0;
            // i walks absolute byte indexes, while position is the offset inside the payload for
            // the parameter range.
            for (int i = (adresse_debut - 99) * 2; i < (adresse_debut - 99) * 2 + (longueur * 2); i++)
            {
                LinkLabel ctrl;
                if (i < 545)
                {
                    // A parameter control spans MAP_modbus_type[tag] bytes. Its bytes come from
                    // Mise_a_jour_comm in write mode (false), are copied at position, and i then
                    // jumps past the rest of that parameter. Indexes with no control advance
                    // position by one byte.
                    ctrl = Recherche_control(i.ToString());
                    if (ctrl != null)
                    {
                        buffer = Mise_a_jour_comm(false, ctrl, ctrl.Text, "", "", "");
                        for (int j = 0; j < MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())]; j++)
                        {
                            regroupement_data[position + j] = buffer[j];
                        }
                        position += MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())];
                        i += MAP_modbus_type[Convert.ToInt16(ctrl.Tag.ToString())] - 1;
                    }
                    else position++;
                }
                else if (i < 2102)
                {
                    // Every index in this range rewrites the same 100 bytes at payload offset 0:
                    // 20 bytes of tags, then 80 of comment. The block must therefore be at least
                    // 50 registers long.
                    Encoding ascii = Encoding.ASCII;
                    byte[] byteArray = new byte[20];

                    // The four tags fill 20 bytes, each zero padded to its 5-byte slot. Text
                    // longer than 20 characters would not fit.
                    string tags = Chx_tag_1.Text.PadRight(5, '\0') + Chx_tag_2.Text.PadRight(5, '\0') + Chx_tag_3.Text.PadRight(5, '\0') + Chx_tag_4.Text.PadRight(5, '\0');
                    for (int k = 0; k < tags.Length; k++)
                    {
                        ascii.GetBytes(tags, k, 1, byteArray, k);
                    }
                    for (int k = 0; k < 20; k++)
                    {
                        regroupement_data[k] = byteArray[k];
                    }

                    //commentaire
                    byteArray = new byte[80];

                    // The comment is copied one character at a time into an 80-byte zero-filled
                    // buffer. Shorter text leaves trailing zeros, and text must not exceed 80
                    // characters.
                    for (int k = 0; k < Chx_commentaire.Text.Length; k++)
                    {
                        ascii.GetBytes(Chx_commentaire.Text, k, 1, byteArray, k);
                    }

                    for (int k = 0; k < 80; k++)
                    {
                        regroupement_data[k + 20] = byteArray[k];
                    }
                }
                else if (i < 2958)
                {
                    try
                    {
                        Byte[] buff = new Byte[2];
                        // Mapping entries are converted to a two-byte value by
                        // Fcts.Decompose_le_c2, one entry per two bytes (index i, entry (i -
                        // 2202) / 2). A conversion failure leaves those two bytes at zero.
                        buff = Fcts.Decompose_le_c2((float)Fcts.Decompose_en_float(Mapping[(i - 2202) / 2]), true);
                        // Unlike the parameter range, these bytes are placed at the absolute index
                        // minus the block start. The extra i++ consumes the second byte of the
                        // pair.
                        regroupement_data[i - (adresse_debut - 99) * 2] = buff[0];
                        regroupement_data[i - (adresse_debut - 99) * 2 + 1] = buff[1];
                        i++;
                    }
                    catch { }
                }
            }
            return regroupement_data;
        }

        /// <summary>
        /// Writes every block listed in Constantes.Map_WK from row 2 onward and stops at the first
        /// failure, marking the form offline. If the device was reached at the fallback address
        /// 255, it then offers to program the chosen address and speed into it, and finally
        /// refreshes the display.
        /// </summary>
        private void Ecriture_Totale(bool visible)
        {
            byte e = 2;
            try
            {
                // 511 is the bar range expected for a full write. A failed assignment is ignored.
                Bar_update.Maximum = 511;
            }
            catch { }

            e = 2;
            // Map_WK has three columns per row, so Length / 3 is the row count. Column 0 is the
            // start register and column 1 the length.
            while (e < Constantes.Map_WK.Length / 3)
            {
                if (!Synchronisation_donnees(visible, false, Constantes.Map_WK[e, 0], (byte)Constantes.Map_WK[e, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        Lbl_status.Image = imageList3.Images[1];
                    }
                    catch { }
                    return;
                }
                // After the first block is written, the SA/SI count box is cleared and handed to
                // Mise_a_jour_Online with the saved value.
                if (e == 2)
                {
                    Chx_nbre_SA_SI.Text = "";
                    Mise_a_jour_Online(Chx_nbre_SA_SI, Save_Nbre_SA_SI);
                }
                e++;
            }

            //redécouvir le produit si le produit n'a pas les bons paramètres de communication
            if (Adresse_modbus_valide == "255")
            {
                DialogResult re = MessageBox.Show("Voulez vous forcer cet appareil en adresse " +
                    Chx_esc_modbus.Text + " et vitesse " +
                    Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (re == DialogResult.Yes)
                {
                    Encoding ascii = System.Text.Encoding.ASCII;
                    // Builds a 6-byte frame: the two serial prefix characters, two bytes derived
                    // from the numeric part of the serial, the speed index in Vitesse_modbus, then
                    // the slave address. The serial must have at least two leading characters
                    // followed by a number that fits in 16 bits.
                    byte[] buffer = ascii.GetBytes(Chx_num_serie.Text);
                    byte[] reponse = new byte[4 + 2];
                    //numéro de série
                    reponse[0] = buffer[0];
                    reponse[1] = buffer[1];
                    reponse[2] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                    reponse[3] = (byte)(Convert.ToInt16(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - reponse[4] * 256);
                    reponse[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                    //adresse esclave
                    reponse[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text));

                    Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, reponse, 2, true);


                    // The check at the new settings runs only when the address/speed write gets no
                    // reply. If it is acknowledged, the code goes straight on with the old
                    // settings.
                    if (!Attente_reponse(Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                        //vitesse de communication
                        Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
                        // Verifies the device by reading word 5000 at the newly chosen speed and
                        // address. This uses Chx_esc_modbus directly, because
                        // Adresse_modbus_valide still holds 255.
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_esc_modbus.Text, "lecture mot", 5000, 1, reponse, 3, true);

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
                            catch { }

                            return;
                        }
                    }
                }
                // In online mode, word 309 is read back so the address and speed boxes show what
                // the device now holds.
                if (Chx_online.Checked)
                {
                    Synchronisation_donnees(visible, true, 309, 1);
 
                }
            }

            //rafraichissement graphique
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Moves one block of longueur registers at register adresse, reading it into the form when
        /// lecture is true and writing it from the form otherwise. Registers up to 1199 use the
        /// word commands and 1200 upward use the mapping commands. It does nothing and returns true
        /// when the configuration panel is visible or the form is offline. A write counts as
        /// successful only if the reply's column 9 reads "16" or "56".
        /// </summary>
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
        {
            byte[] reponse = new Byte[1];
            if ((Pnl_configure.Visible == false) && (Lbl_status.Text != "O f f l i n e"))
            {

                //lecture
                if (lecture)
                {
                    // The read result is decoded by register range: below 372 as LinkLabel
                    // parameters, below 1200 as tags and comment, and from 1200 as Mapping
                    // entries.
                    if (adresse > 1199)
                    {
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", adresse, longueur, reponse, 3, true);
                    }
                    else
                    {
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", adresse, longueur, reponse, 3, true);
                    }

                    if (Attente_reponse(Cle_comm_lecture))
                    {
                        if (adresse < 372)
                        {
                            // Column 10 holds the reply's byte count and column 7 its start
                            // register. Each byte index is (start - 99) * 2 + i. For example,
                            // start 100 maps reply byte 0 to index 2.
                            for (int i = 0; i < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); i++)
                            {
                                // A nonzero MAP_modbus_type marks the first byte of a parameter.
                                // Four consecutive bytes are passed to Mise_a_jour_comm, the bar
                                // advances by the parameter's size, and i skips the rest of it.
                                // Other bytes only advance the bar by one.
                                if (MAP_modbus_type[i + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 99) * 2] != 0)
                                {
                                    Mise_a_jour_comm(true, Recherche_control((i + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 99) * 2).ToString()), Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + i].Text);
                                    if (visible) Bar_update.Value += MAP_modbus_type[i + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 99) * 2];
                                    i += MAP_modbus_type[i + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 99) * 2] - 1;
                                }
                                else if (visible) Bar_update.Value += 1;
                            }
                        }
                        else if (adresse < 1200)
                        {
                            ASCIIEncoding Ascii = new ASCIIEncoding();
                            Chx_tag_1.Text = "";
                            Chx_tag_2.Text = "";
                            Chx_tag_3.Text = "";
                            Chx_tag_4.Text = "";
                            Chx_commentaire.Text = "";

                            // The first 20 bytes fill the four tag boxes, five bytes each. Zero
                            // bytes are skipped, so the padding written by Regroupement_data does
                            // not appear in the text.
                            for(int i = 0; i < 20; i++)
                            {
                                reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text);
                                if (reponse[0] > 0)
                                {
                                    if (i < 5) Chx_tag_1.Text += Ascii.GetString(reponse, 0, 1);
                                    if ((i >= 5) && (i < 10)) Chx_tag_2.Text += Ascii.GetString(reponse, 0, 1);
                                    if ((i >= 10) && (i < 15)) Chx_tag_3.Text += Ascii.GetString(reponse, 0, 1);
                                    if (i >= 15) Chx_tag_4.Text += Ascii.GetString(reponse, 0, 1);
                                }
                            }
                            // All 80 comment bytes are appended, zero bytes included.
                            for(int i = 0; i < 80; i++)
                            {
                                reponse[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i + 20].Text);
                                Chx_commentaire.Text += Ascii.GetString(reponse, 0, 1);
                            }
                            // The copied comment and the reset counter reflect the text just read,
                            // not an edit by the user.
                            Chx_commentaires.Text = Chx_commentaire.Text.ToString();
                            Nombre_Mise_a_jour_commentaire = 0;
                             
                        }
                        else
                        {
                            for (int i = 0; i < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); i++)
                            {
                                // Each pair of reply bytes forms one entry, high byte first. For
                                // example, 1 and 44 give "300". The entry index is i / 2 offset by
                                // adresse - 1200.
                                Mapping[i / 2 + (adresse - 1200)] = Convert.ToString(Fcts.Decompose_en_float(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text) * 256f + Fcts.Decompose_en_float(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + i].Text));
                                i++;
                                if (visible) Bar_update.Value += 2;
                            }
                        }
                        // Both outcomes of a read mark the row as "S"; only a reply returns true.
                        Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                        return true;
                    }
                    else
                    {
                        Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";

                        return false;
                    }
                }//écriture
                else
                {
                    // The payload is built by Regroupement_data from the current control values
                    // before the request is queued.
                    if (adresse > 1199)
                    {
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", adresse, longueur, Regroupement_data(adresse, longueur), 3, true);


                    }
                    else
                    {
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", adresse, longueur, Regroupement_data(adresse, longueur), 3, true);


                    }
                    if (Attente_reponse(Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        // On a write, the bar advances by the register count, not by the byte
                        // count used for reads.
                        if (visible) Bar_update.Value += longueur;
                        if ((Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16") || (Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56"))
                        {
                            return true;
                        }
                        else 
                            return false;
                    }
                    else
                        return false;
                }
            }
            // Reached only when synchronisation is skipped (configuration panel shown or offline),
            // which callers treat as success.
            return true;
        }

        /// <summary>
        /// Reads every block listed in Constantes.Map_WK from row 2 onward into the form and stops
        /// at the first failure, marking the form offline. It then refreshes the display.
        /// </summary>
        private void Lecture_Totale(bool visible)
        {
            byte e = 2;
            try
            {
                // 680 is the bar range expected for a full read. A failed assignment is ignored.
                Bar_update.Maximum = 680;
            }
            catch { }

            e = 2;
            while (e < Constantes.Map_WK.Length / 3)
            {
                if (!Synchronisation_donnees(visible, true, Constantes.Map_WK[e, 0], (byte)Constantes.Map_WK[e, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        Lbl_status.Image = imageList3.Images[1];
                    }
                    catch
                    {}
                    return;
                }
                e++;
            }

            //rafraichissement graphique
            Mise_a_jour_affichage();
        }

        #endregion

        /// <summary>
        /// Runs a full read: product validation, which also reloads address and speed, then
        /// measurements and all parameter blocks. It ends in online mode when Chx_online is checked
        /// and nothing failed, and in offline mode otherwise.
        /// </summary>
        private void Btn_lecture_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Bar_update.Value = 0;
            Bar_update.Maximum = 2;
            Bar_update.Visible = true;
            Lbl_status.Text = "U p d a t i n g";

            //fermer le panel de changement d'adresse
            Btn_retour_Click(this, null);

            // If validation fails, no parameter is read and the form is set offline.
            if (Validation_produit(true))
            {
                Lecture_Mesure();
                Lecture_Totale(true);
                //affichage
                foreach (Control ctrl in this.Controls)
                {
                    // Every top-level control is enabled once a full read has run, including after
                    // a read error.
                    ctrl.Enabled = true;
                }
                Bar_update.Visible = false;
                // Lecture_Totale sets the status to "O f f l i n e" on failure, so a failed read
                // falls through to the offline branch even when online mode was requested.
                if ((Chx_online.Checked) && (Lbl_status.Text != "O f f l i n e"))
                {
                    Lbl_status.Text = "O n l i n e";
                    try
                    {
                        Lbl_status.Image = imageList3.Images[0];
                    }
                    catch { }
                    // In online mode, read, write and the online checkbox are hidden, and the
                    // connection choices stay locked until Btn_offline is used.
                    Btn_ecriture.Visible = false;
                    Btn_lecture.Visible = false;
                    Chx_online.Visible = false;
                    Btn_offline.Visible = true;
                    Mise_a_jour_mesures = true;
                    Mise_a_jour_continue = true;

                    Chx_branchement.Enabled = false;
                    Chx_connexion.Enabled = false;
                    Chx_peripherique.Enabled = false;

                    // Tmr_Online drives the periodic updates that the two flags above enable.
                    Tmr_Online.Enabled = true;

                    Rangement_pages_mesures();

                    // The measure page is set to 12 before the page-advance handler runs, so the
                    // first page shown is the one that handler moves to from 12.
                    Page_mesure = 12;

                    //initialisation des mesures 

                    if (!Lbl_start_infos.Visible)
                    {
                        Btn_page_mesure_suiv_Click(this, null);
                        Mise_a_jour_Pages_mesures();
                    }

                }
                else
                {
                    // Restores the manual controls so the user can read, write or change the
                    // connection again.
                    Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        Lbl_status.Image = imageList3.Images[1];
                    }
                    catch { }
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
                catch { }
                Btn_ecriture.Visible = true;
                Btn_lecture.Visible = true;
                Chx_online.Visible = true;
                Btn_offline.Visible = false;
                Bar_update.Visible = false;
                Chx_branchement.Enabled = true;
                Chx_connexion.Enabled = true;
                Chx_peripherique.Enabled = true;
            }
            // The cursor is restored on every path through the handler.
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
