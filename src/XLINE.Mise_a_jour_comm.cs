/*
 * Converts register values between the raw byte strings exchanged with the device and the text
 * shown in the form's link labels, and runs the online polling loop and several menu and panel
 * buttons. Mise_a_jour_comm reads a label's Tag as a register index and uses MAP_modbus_type,
 * MAP_modbus_detail and the product named in Chx_designation to pick a format. Tmr_Online_Tick
 * calls it indirectly through measurement and comment updates on each tick. Lecture_Mesure queues
 * requests with Globale.Ajouter_communication, waits on them with Attente_reponse and reads
 * replies from Globale.CommView sub-items starting at column 11. Lbl_status.Text doubles as the
 * online/offline mode flag, and several counters and flags are shared across ticks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace SETLINE
{
    public partial class XLINE : Form
    {
        #region 

        /// <summary>
        /// With lecture true, decodes valeur1..valeur4 (decimal byte strings) into obj.Text; with
        /// lecture false, encodes the text in valeur1 into the returned bytes. Any exception,
        /// including unparsable text, out-of-range bytes or a bad Tag, returns null. A write can
        /// also return null when no branch matches the register, so callers should treat null as
        /// nothing to send.
        /// </summary>
        private Byte[] Mise_a_jour_comm(Boolean lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
        {
            
            // Stays null unless a branch allocates it, and that null is what gets returned.
            Byte[] Adresse = null;
            // Both stay 0; they are passed only to Replace_valeur_num in the type-4 write path.
            Byte index_decimales = 0, index_cible_mini = 0;
            try
            {
                // The label's Tag holds the register index that keys the map arrays; a non-numeric
                // Tag throws and the method returns null.
                Int16 index = Convert.ToInt16(obj.Tag);
                // A non-null detail entry means the register is an enumeration, handled by list
                // lookup in the final else branch.
                if (MAP_modbus_detail[index] == null)
                {
                    // Type 1 is a single-byte register.
                    if (MAP_modbus_type[index] == 1)
                    {
                        // Allocated before the read/write split, so even a read returns a one-byte
                        // array here, left at zero except for registers 68 to 70.
                        Adresse = new Byte[1];
                        if (lecture == true)
                        {
                            // Each of these registers holds one ASCII character, so the byte value
                            // is shown as that character; for example "65" is shown as "A".
                            if (index == 68 || index == 69 || index == 70)
                            {
                                System.Text.Encoding BF_ASCII = System.Text.Encoding.ASCII;
                                Adresse[0] = Convert.ToByte(valeur1);
                                obj.Text = BF_ASCII.GetString(Adresse);
                            }
                            else if (index != 67)
                            {
                                // Register 67 leaves the label untouched; the others show the raw
                                // decimal value.
                                obj.Text = valeur1;
                            }
                        }
                        else
                        {
                            // For register 2178 the byte is left at 0.
                            if (index != 2178)
                            {
                                // Convert.ToByte throws for values outside 0 to 255, which sends
                                // the method to the catch and yields null.
                                Adresse[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1));
                            }
                        }
                    }
                    else if (MAP_modbus_type[index] == 2)
                    {
                        // Type 2 is a two-byte register. On read, the display depends on the
                        // product in Chx_designation; an unlisted product leaves obj.Text
                        // unchanged.
                        if (lecture == true)
                        {
                            switch (Chx_designation.Text)
                            {
                                case "MIPLINE":
                                    // obj.Text is used as scratch here. Bit 3 and bit 4 of valeur1
                                    // select Flag_OffOn entries for the BootP and DHCP fields,
                                    // then the label gets the raw value back. For example, "24"
                                    // (0x18) sets both fields to Flag_OffOn[1].
                                    if (index == 2402)
                                    {
                                        obj.Text = Flag_OffOn[Convert.ToInt16((Convert.ToByte(valeur1) & 0x8) >> 3)];
                                        Chx_MIP_BootP.Text = obj.Text;
                                        obj.Text = Flag_OffOn[Convert.ToInt16((Convert.ToByte(valeur1) & 0x10) >> 4)];
                                        Chx_MIP_DHCP.Text = obj.Text;
                                        obj.Text = valeur1;
                                    }
                                    else
                                    {
                                        // The two bytes are joined by Recompose_le_c2 and passed
                                        // through Replace_valeur_num with both extra arguments at
                                        // 0.
                                        obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    }
                                    break;
                                case "MPBLINE":
                                    obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    break;
                                case "MRSLINE":
                                    obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    break;
                                case "MPNLINE":
                                    obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    break;
                                case "EIPLINE":
                                    // Same flag extraction as the MIPLINE case, but it reads
                                    // valeur2 instead of valeur1.
                                    if (index == 2378)
                                    {
                                        obj.Text = Flag_OffOn[Convert.ToInt16((Convert.ToByte(valeur2) & 0x8) >> 3)];
                                        Chx_EIP_BootP.Text = obj.Text;
                                        obj.Text = Flag_OffOn[Convert.ToInt16((Convert.ToByte(valeur2) & 0x10) >> 4)];
                                        Chx_EIP_DHCP.Text = obj.Text;
                                        obj.Text = Convert.ToString(valeur2);
                                    }
                                    else
                                    {
                                        obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    }
                                    break;
                                case "MCOLINE":
                                    obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, false), 0, 0);
                                    break;
                            }
                        }
                        else
                        {
                            // This buffer is replaced by the array that Decompose_le_c2 returns on
                            // every branch below.
                            Adresse = new Byte[4];
                            if ((Chx_designation.Text == "MIPLINE") && (index == 2402))
                            {
                                // For MIPLINE register 2402, the first two encoded bytes are
                                // exchanged before sending.
                                Adresse = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1), false);
                                Byte mem = Adresse[0];
                                Adresse[0] = Adresse[1];
                                Adresse[1] = mem;
                            }
                            else  if ((Chx_designation.Text == "EIPLINE") && (index == 2378))
                            {
                                Adresse = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1), false);
                                // Forces the low three bits of the first byte on; for example,
                                // 0x18 becomes 0x1F.
                                Adresse[0] = (Byte)(Adresse[0] | 0x07);
                            }
                            else
                            {
                                Adresse = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1), false);
                            }
                        }
                    }
                    else if (MAP_modbus_type[index] == 4)
                    {
                        if (index > 2359)                                   // si adresse > 2359 -> commentaires en ASCII sur 8 caractères
                        {
                            if (lecture == true)
                            {
                                Adresse = new Byte[4];
                                Adresse[3] = Convert.ToByte(valeur1);
                                Adresse[2] = Convert.ToByte(valeur2);
                                Adresse[1] = Convert.ToByte(valeur3);
                                Adresse[0] = Convert.ToByte(valeur4);
                                switch (Chx_designation.Text)
                                {
                                    case "MCOLINE":
                                       // For MCOLINE nothing is displayed and the label keeps its
                                       // text.
                                       break;
                                    case "MIPLINE":
                                        if (index == 2386)
                                        {
                                            // The high word (valeur4, valeur3) is rebuilt,
                                            // multiplied by 256, and combined with the low word
                                            // (valeur2, valeur1) through Recompose_le_c2.
                                            obj.Text = Fcts.Recompose_le_c2(System.Convert.ToString(Fcts.Decompose_en_float(Fcts.Recompose_le_c2(valeur4, valeur3, false)) * 256), Fcts.Recompose_le_c2(valeur2, valeur1, false), false);
                                        }
                                        else
                                        {
                                            // Only registers 2406, 2410 and 2414 are shown as
                                            // dotted addresses; other MIPLINE registers in this
                                            // range leave the label as is.
                                            switch (index)
                                            {
                                                case 2406:
                                                case 2410:
                                                case 2414:
                                                    obj.Text = System.Convert.ToString(Adresse[0]) + "." + System.Convert.ToString(Adresse[1]) + "." + System.Convert.ToString(Adresse[2]) + "." + System.Convert.ToString(Adresse[3]);
                                                    break;
                                            }
                                        }
                                        break;
                                    case "MRSLINE":
                                        if (index == 2370)
                                        {
                                            // Same high/low recomposition as MIPLINE 2386. The "
                                            // bit/s" suffix added here is removed by length in the
                                            // write path, so both places must use the same text.
                                            String Texte = Fcts.Recompose_le_c2(System.Convert.ToString(Fcts.Decompose_en_float(Fcts.Recompose_le_c2(valeur4, valeur3, false)) * 256), Fcts.Recompose_le_c2(valeur2, valeur1, false), false);
                                            obj.Text = Texte + " bit/s";
                                        }
                                       break;
                                   case "MPNLINE":
                                        // MPNLINE shows its addresses at 2926, 2930 and 2934, in
                                        // the same reversed byte order as the MIPLINE ones.
                                        switch (index)
                                        {
                                            case 2926:
                                            case 2930:
                                            case 2934:
                                                obj.Text = System.Convert.ToString(Adresse[0]) + "." + System.Convert.ToString(Adresse[1]) + "." + System.Convert.ToString(Adresse[2]) + "." + System.Convert.ToString(Adresse[3]);
                                                break;
                                        }
                                        break;
                                    case "EIPLINE":
                                        // For EIPLINE, 2386 is an address register, whereas for
                                        // MIPLINE the same index is the combined value above; the
                                        // product name decides which applies.
                                        switch (index)
                                        {
                                            case 2382:
                                            case 2386:
                                            case 2390:
                                                obj.Text = System.Convert.ToString(Adresse[0]) + "." + System.Convert.ToString(Adresse[1]) + "." + System.Convert.ToString(Adresse[2]) + "." + System.Convert.ToString(Adresse[3]);
                                                break;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // Product/register pairs not listed below leave Adresse null, so
                                // the write returns null.
                                switch (Chx_designation.Text)
                                {
                                    case "MCOLINE":
                                        break;
                                    case "MIPLINE":
                                        if (index == 2386)
                                        {
                                            // The value is split into a quotient and a remainder
                                            // of 65536. For example, 70000 gives 1 and 4464. Each
                                            // part is encoded as two bytes, and the quotient fills
                                            // the high half of Adresse.
                                            Byte[] Tableau0 = Fcts.Decompose_le_c2((Int32)(Fcts.Decompose_en_float(valeur1) / 65536), false);
                                            Byte[] Tableau1 = Fcts.Decompose_le_c2((Fcts.Decompose_en_float(valeur1) - 65536 * (Int32)(Fcts.Decompose_en_float(valeur1) / 65536)), false);
                                            Adresse = new Byte[4];
                                            // The two-byte pairs are stored with their order
                                            // flipped: quotient bytes go to slots 3 and 2,
                                            // remainder bytes to slots 1 and 0. This matches the
                                            // read side, which takes valeur4 and valeur3 as the
                                            // high word.
                                            Adresse[3] = Tableau0[0];
                                            Adresse[2] = Tableau0[1];
                                            Adresse[1] = Tableau1[0];
                                            Adresse[0] = Tableau1[1];
                                        }
                                        else
                                        {
                                            switch (index)
                                            {
                                                case 2406:
                                                case 2410:
                                                case 2414:
                                                    Int32[] TableauIP = Decompose_adresse_IP(valeur1);
                                                    Adresse = new Byte[4];
                                                    Adresse[3] = Convert.ToByte(TableauIP[0]);
                                                    Adresse[2] = Convert.ToByte(TableauIP[1]);
                                                    Adresse[1] = Convert.ToByte(TableauIP[2]);
                                                    Adresse[0] = Convert.ToByte(TableauIP[3]);
                                                    break;
                                            }
                                        }
                                        break;
                                    case "MRSLINE":
                                        if (index == 2370)
                                        {
                                            // Drops the last six characters whether or not they
                                            // are " bit/s", so "9600 bit/s" becomes "9600". Text
                                            // shorter than the suffix throws, and the method
                                            // returns null.
                                            string Valeur_en_float = valeur1.Substring(0, valeur1.Length - " bit/s".Length);
                                            // For 115200 the quotient is 1 and the remainder on
                                            // the next line is 115200 - 65536 = 49664. For 9600
                                            // the quotient is 0 and the whole value lands in the
                                            // low pair.
                                            Byte[] Tableau0 = Fcts.Decompose_le_c2((float)Math.Truncate(Fcts.Decompose_en_float(Valeur_en_float) / (256 * 256)), false);
                                            Byte[] Tableau1 = Fcts.Decompose_le_c2((float)Math.Truncate(Fcts.Decompose_en_float(Valeur_en_float) - 65536 * (Int32)(Fcts.Decompose_en_float(Valeur_en_float) / (256 * 256))), false);
                                            Adresse = new Byte[4];
                                            Adresse[3] = Tableau0[0];
                                            Adresse[2] = Tableau0[1];
                                            Adresse[1] = Tableau1[0];
                                            Adresse[0] = Tableau1[1];
                                        }
                                        break;
                                    case "MPNLINE":
                                        switch (index)
                                        {
                                            case 2926:
                                            case 2930:
                                            case 2934:
                                                Int32[] TableauIP = Decompose_adresse_IP(valeur1);
                                                Adresse = new Byte[4];
                                                Adresse[3] = Convert.ToByte(TableauIP[0]);
                                                Adresse[2] = Convert.ToByte(TableauIP[1]);
                                                Adresse[1] = Convert.ToByte(TableauIP[2]);
                                                Adresse[0] = Convert.ToByte(TableauIP[3]);
                                                break;
                                        }
                                        break;
                                    case "EIPLINE":
                                        switch (index)
                                        {
                                            case 2382:
                                            case 2386:
                                            case 2390:
                                                Int32[] TableauIP = Decompose_adresse_IP(valeur1);
                                                Adresse = new Byte[4];
                                                Adresse[3] = Convert.ToByte(TableauIP[0]);
                                                Adresse[2] = Convert.ToByte(TableauIP[1]);
                                                Adresse[1] = Convert.ToByte(TableauIP[2]);
                                                Adresse[0] = Convert.ToByte(TableauIP[3]);
                                                break;
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            if (lecture == true)
                            {
                                // The inputs are reversed into Adresse, as in the range above.
                                Adresse = new Byte[4];
                                Adresse[3] = Convert.ToByte(valeur1);
                                Adresse[2] = Convert.ToByte(valeur2);
                                Adresse[1] = Convert.ToByte(valeur3);
                                Adresse[0] = Convert.ToByte(valeur4);
                                // Register 60 shows two ASCII characters followed by a number.
                                // Inputs valeur4 "65", valeur3 "66", valeur2 "1", valeur1 "2" give
                                // "AB" + (1*256 + 2) = "AB258".
                                if (index == 60)
                                {
                                    System.Text.Encoding BF_ASCII = System.Text.Encoding.ASCII;
                                    obj.Text = BF_ASCII.GetString(Adresse, 0, 1) + BF_ASCII.GetString(Adresse, 1, 1) + Convert.ToString(Adresse[2] * 256 + Adresse[3]);
                                }
                                else
                                {
                                    // This works out to valeur1*256 + valeur2 + (valeur3 << 24) +
                                    // (valeur4 << 16): each word is byte-swapped and the
                                    // valeur3/valeur4 word is the high one. For example, valeur1 1
                                    // and valeur4 2 with the others at 0 give 131328. Since the
                                    // sum is an Int32, valeur3 of 128 or more shows a negative
                                    // number.
                                    obj.Text = Convert.ToString(Adresse[3] * 256 + Adresse[2] + (Adresse[1] << 24) + (Adresse[0] << 16));
                                }
                            }
                            else
                            {
                                // A multiplier of 1 leaves the parsed value unchanged. Math.Round
                                // keeps four decimals, and the Int32 cast then drops the fraction,
                                // so 12.7 is sent as 12.
                                Int32 puissance_10 = 1;
                                // On a little-endian machine, 131328 gives 00 01 02 00, and the
                                // two swaps below turn it into 01 00 00 02. That is the
                                // valeur1..valeur4 sequence the read branch turns back into
                                // 131328.
                                Adresse = BitConverter.GetBytes((Int32)Math.Round(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, index_cible_mini, index_decimales)) * puissance_10, 4));
                                Byte swap = Adresse[1];
                                Adresse[1] = Adresse[0];
                                Adresse[0] = swap;
                                swap = Adresse[3];
                                Adresse[3] = Adresse[2];
                                Adresse[2] = swap;
                            }
                        }
                    }
                }
                else
                {
                    // Enumerated registers: a read uses valeur1 as the position in the detail
                    // list, and an out-of-range position throws, giving null.
                    if (lecture == true)
                    {
                        obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString();
                    }
                    else
                    {
                        Adresse = new Byte[1];
                        // Recup_index maps the shown text back to its list position, which is sent
                        // as one byte.
                        Adresse[0] = Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));
                    }
                }
            }
            catch
            {
                // Every failure in the conversion ends here, so callers cannot tell bad input from
                // an unsupported register; both give null.
                Byte[] Temp = null;
                return (Temp);
            }
            return (Adresse);
        }


        /// <summary>
        /// Refreshes the display first, then opens the device picker only when the first USB
        /// interface slot is filled.
        /// </summary>
        private void Chx_peripherique_Click(object sender, EventArgs e)
        {
            Mise_a_jour_affichage();
            if (Globale.Interfaces_USB[0] != null)
            {
                Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0f, 0f, 0, "");
            }
        }

        #endregion

        #region "OFFLINE"

        /// <summary>
        /// Switches to offline mode. The timer is stopped first so a pending tick cannot flip the
        /// buttons back. The literal spaced status text is what Tmr_Online_Tick and its callers
        /// compare against.
        /// </summary>
        private void Btn_offline_Click(object sender, EventArgs e)
        {
            Tmr_Online.Enabled = false;
            Lbl_status.Text = "O f f l i n e";
            try
            {
                // The image lookup is wrapped so a missing list entry is ignored.
                Lbl_status.Image = imageList3.Images[1];                // orange flash
            }
            catch
            {
            }
            Btn_ecriture.Visible = true;
            Btn_lecture.Visible = true;
            Chx_online.Visible = true;
            Btn_offline.Visible = false;
            Chx_peripherique.Enabled = true;
            // Btn_retour_Click is called directly with null EventArgs, so that handler must not
            // rely on e.
            Btn_retour_Click(this, null);
            Mise_a_jour_affichage();
        }

        #endregion

        #region "ONLINE"

        /// <summary>
        /// Disables itself on entry, so slow communication or DoEvents cannot start a second tick,
        /// and re-enables at the end. Once the form is disposed, the timer is disposed instead.
        /// </summary>
        private void Tmr_Online_Tick(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                Tmr_Online.Enabled = false;
                // Lbl_status.Text is the mode flag: "O f f l i n e" or "U p d a t i n g" stops
                // polling and restores the offline buttons.
                if ((Lbl_status.Text != "O f f l i n e") && (Lbl_status.Text != "U p d a t i n g"))
                {
                    if (Chx_online.Checked == true)
                    {
                        if (Lbl_status.Text != "U p d a t i n g")
                        {
                            // Alternating between "O n l i n e" and an empty string on each tick
                            // makes the label blink. The empty state is not an offline text, so
                            // polling continues.
                            if (Lbl_status.Text == "O n l i n e")
                            {
                                Lbl_status.Text = "";
                            }
                            else
                            {
                                Lbl_status.Text = "O n l i n e";
                            }
                        }
                        // While online, the read/write buttons and the device picker are hidden or
                        // disabled, so the user cannot start a manual transfer during polling.
                        Btn_ecriture.Visible = false;
                        Btn_lecture.Visible = false;
                        Chx_online.Visible = false;
                        Btn_offline.Visible = true;
                        Chx_peripherique.Enabled = false;
                    }
                    // A pending comment push takes the whole tick and returns early after
                    // re-enabling the timer, so measurements wait until
                    // Nombre_Mise_a_jour_commentaire drains. The flag is cleared during the send
                    // to stop a re-entrant tick from sending again.
                    if (Mise_a_jour_commentaire == true && Nombre_Mise_a_jour_commentaire > 0)
                    {
                        Mise_a_jour_commentaire = false;
                        if (Chx_commentaire.Text.Length > 80)
                        {
                            // Limits the comment to 80 characters before it is sent.
                            Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, 80);
                        }
                        Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
                        if (Nombre_Mise_a_jour_commentaire == 0)
                        {
                            // The copy in Chx_commentaires is updated only when no further edits
                            // are counted; otherwise one pending edit is consumed per tick.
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

                    // Measurements run only when both flags are set and the configuration panel is
                    // hidden. Compteur_Online is never reset here, so once it reaches 10, every
                    // qualifying tick reads.
                    if ((Mise_a_jour_mesures == true) && (Mise_a_jour_continue == true) && (Pnl_configure.Visible == false))
                    {
                        Compteur_Online++;
                        // Lecture_Mesure sets this flag from the device status. The full
                        // configuration read runs with Mise_a_jour_continue cleared, so no
                        // measurement is started inside it.
                        if (Active_lecture_config == true)
                        {
                            Lbl_status.Text = "U p d a t e";
                            Mise_a_jour_continue = false;
                            Lecture_Totale(false);
                            Mise_a_jour_continue = true;
                            Active_lecture_config = false;
                        }
                        // A measurement needs the start panel shown and placed below the top edge,
                        // plus at least ten counted ticks.
                        if ((Pnl_start.Visible == true) && (Pnl_start.Top > 0) && (Compteur_Online >= 10))                                              // pour mesures de niveau liquide
                        {
                            // Reads when the product search panel is hidden, or when it is shown
                            // with its activation control enabled.
                            if (((Pnl_recherche_produit.Visible == true) && (Chx_active_recherche.Enabled == true)) || (Pnl_recherche_produit.Visible == false))
                            {
                                // Cleared during the read so a tick re-entered through DoEvents
                                // skips measuring.
                                Mise_a_jour_mesures = false;
                                Lecture_Mesure();
                                Mise_a_jour_affichage();
                                Mise_a_jour_mesures = true;
                            }
                        }
                        // Lets pending UI messages run between polls.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Offline or updating: brings back the manual read/write controls and the
                    // device picker.
                    Tmr_Online.Enabled = false;
                    Btn_ecriture.Visible = true;
                    Btn_lecture.Visible = true;
                    Chx_online.Visible = true;
                    Btn_offline.Visible = false;
                    Chx_peripherique.Enabled = true;
                    try
                    {
                        Lbl_status.Image = imageList3.Images[1];            // orange flash
                    }
                    catch
                    {
                    }
                }
                // Every path except the disposed one re-enables the timer; the comment branch does
                // it before its early return.
                Tmr_Online.Enabled = true;
            }
            else
            {
                // Stops further ticks from touching a disposed form.
                Tmr_Online.Dispose();
            }
        }

        #endregion

        #region "Lecture valeur"

        /// <summary>
        /// Runs one polling step. It reads 30 status words into Statuts, and if status bit 0x04 of
        /// byte 58 is clear and a page is selected, it checks register 656. When that register
        /// reads "1", it takes two words at 43 into Resultats[Requete_cours], advances
        /// Requete_cours, and writes two words at 41 pointing at the next block. Each request
        /// passes the previous key and gets a new one in Cle_comm_statut.
        /// </summary>
        private void Lecture_Mesure()
        {
            Byte[] Adresse;
            Int32 Cle_decompte, i;
            Byte Nombre_donnees;
            // The four-byte payload is passed unchanged, as zeros, with the read requests and
            // filled in only for the final write.
            Adresse = new Byte[4];

            // lecture statuts_avances -------------------------------------------------
            Cle_comm_statut = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_statut.ToString(), "USB", Chx_peripherique.Text,
                                                            Vitesse_modbus_valide, Position_Bus,
                                                            Adresse_modbus_valide, "lecture mot", 0, 30, Adresse, 3, true);
            // Without a reply, the status becomes the offline text, which the next tick treats as
            // offline mode.
            if (Attente_reponse(Cle_comm_statut) == true)
            {
                // Sub-items 11 to 70 carry the 60 status bytes, two per word read.
                for (i = 0; i < 60; i++)
                {
                    Statuts[i] = Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11 + i].Text);
                }
                // Sub-item 43 is status byte 32; any nonzero value asks the next tick for a full
                // configuration read.
                Active_lecture_config = Convert.ToBoolean(Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[43].Text));
                Globale.CommView.Items[Cle_comm_statut].SubItems[2].Text = "S";
            }
            else
            {
                Lbl_status.Text = "O f f l i n e";
                this.Enabled = true;
                return;
            }
            // ------------------------------------------------------------------------
            if ((Statuts[58] & 0x04) != 0x04)
            {
                this.Enabled = true;
                try
                {
                    // Page_mesure must be at least 1, because Scenarios is indexed at (Page_mesure
                    // - 1) * 4 + 1.
                    if (Page_mesure > 0)
                    {
                        // lecture nombre donnees disponibles ---------------------------------------
                        Cle_comm_statut = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_statut.ToString(), "USB", Chx_peripherique.Text,
                                                                        Vitesse_modbus_valide, Position_Bus,
                                                                        Adresse_modbus_valide, "lecture", 656, 1, Adresse, 3, true);
                        if (Attente_reponse(Cle_comm_statut) == true)
                        {
                            // Only the exact text "1" in the first data column lets the new data
                            // be read.
                            if (Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text == "1")
                            {
                                // lecture nouvelles donnees ------------------------------------
                                Cle_comm_statut = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_statut.ToString(), "USB", Chx_peripherique.Text,
                                                                                 Vitesse_modbus_valide, Position_Bus,
                                                                                 Adresse_modbus_valide, "lecture mot", 43, 2, Adresse, 3, true);
                                // The check keeps writes to Resultats within slots 0 to 3.
                                if ((Attente_reponse(Cle_comm_statut) == true) && (Requete_cours < 4))
                                {
                                    // A scenario value below 4 gives a 16-bit integer. Without
                                    // swap, bytes "1","2" give 258; with Chk_data_swap checked,
                                    // they give 513.
                                    if (Scenarios[((Page_mesure - 1) * 4) + 1] < 4)                 // Niveaux
                                    {
                                        if (Chk_data_swap.Checked == true)
                                        {
                                            Resultats[Requete_cours] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text) * 256) + System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text));
                                           }
                                        else
                                        {
                                            Resultats[Requete_cours] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text) * 256) + System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text));
                                        }
                                    }
                                    else
                                    {                                                                                               // autres mesures
                                        // With the first data format, the four bytes form a float.
                                        // Swap moves the second word (sub-items 13 and 14) in
                                        // front of the first.
                                        if (Chx_format_entier.Text == Format_donnees_BT[0])
                                        {
                                            if (Chk_data_swap.Checked == true)
                                            {
                                                Resultats[Requete_cours] = System.Convert.ToString(Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[13].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[14].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text)));

                                            }
                                            else
                                            {
                                                Resultats[Requete_cours] = System.Convert.ToString(Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[13].Text),
                                                                                                                      System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[14].Text)));
                                            }

                                        }
                                        else
                                        {
                                            // Other formats use the same 16-bit integer rule as
                                            // the level case.
                                            if (Chk_data_swap.Checked == true)
                                            {
                                                Resultats[Requete_cours] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text) * 256) + System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text));
                                            }
                                            else
                                            {
                                                Resultats[Requete_cours] = System.Convert.ToString((System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[11].Text) * 256) + System.Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[12].Text));
                                            }
                                        }
                                    }
                                    // Cycles through 0, 1, 2, 3 and back to 0, one slot per new
                                    // reading.
                                    if (Requete_cours < 3)
                                    {
                                        Requete_cours++;
                                    }
                                    else
                                    {
                                        Requete_cours = 0;
                                    }
                                }
                                // A value of 4 on entry skips the read above and restarts the
                                // cycle here.
                                if (Requete_cours == 4)
                                {
                                    Requete_cours = 0;
                                }
                                // The first payload word is fixed at 0x0003; bytes 2 and 3 carry
                                // the target register, high byte first.
                                Adresse[0] = 0x00;
                                Adresse[1] = 0x03;
                                // Each page spans 4 registers, or 8 with the second data format.
                                Byte Taille_Page_mesure = 4;
                                if (Chx_format_entier.Text == Format_donnees_BT[1])
                                {
                                    Taille_Page_mesure = 8;
                                }
                                // Bit 0 of the scenario picks base 1000 (1030 for MIPLINE),
                                // otherwise 2032 (2030 for MIPLINE). For example, size 4, page 2,
                                // Requete_cours 1 on a non-MIPLINE device gives 4 + 1000 + 2 =
                                // 1006, sent as 3 and 238.
                                if ((Scenarios[((Page_mesure - 1) * 4) + 1] & 0x01) == 0x01)           // si Volume
                                {
                                    if (Chx_designation.Text == "MIPLINE")
                                    {
                                        Adresse[2] = (Byte)(((Taille_Page_mesure * (Page_mesure - 1)) + 1030 + 2 * Requete_cours) / 256);
                                        Adresse[3] = (Byte)((Taille_Page_mesure * (Page_mesure - 1)) + 1030 + 2 * Requete_cours - Adresse[2] * 256);
                                    }
                                    else
                                    {
                                        Adresse[2] = (Byte)(((Taille_Page_mesure * (Page_mesure - 1)) + 1000 + 2 * Requete_cours) / 256);
                                        Adresse[3] = (Byte)((Taille_Page_mesure * (Page_mesure - 1)) + 1000 + 2 * Requete_cours - Adresse[2] * 256);
                                    }
                                }
                                else
                                {
                                    if (Chx_designation.Text == "MIPLINE")
                                    {
                                        Adresse[2] = (Byte)(((Taille_Page_mesure * (Page_mesure - 1)) + 2030 + 2 * Requete_cours) / 256);
                                        Adresse[3] = (Byte)((Taille_Page_mesure * (Page_mesure - 1)) + 2030 + 2 * Requete_cours - Adresse[2] * 256);
                                    }
                                    else
                                    {
                                        // This base steps by Requete_cours instead of 2 *
                                        // Requete_cours. Page 1 with Requete_cours 3 gives 2035,
                                        // sent as 7 and 243.
                                        Adresse[2] = (Byte)(((Taille_Page_mesure * (Page_mesure - 1)) + 2032 + Requete_cours) / 256);
                                        Adresse[3] = (Byte)((Taille_Page_mesure * (Page_mesure - 1)) + 2032 + Requete_cours - Adresse[2] * 256);
                                    }
                                }
                                Cle_comm_statut = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_statut.ToString(), "USB", Chx_peripherique.Text,
                                                                                Vitesse_modbus_valide, Position_Bus,
                                                                                Adresse_modbus_valide, "ecriture mot", 41, 2, Adresse, 3, true);
                                // The reply is awaited but its result is not checked.
                                Attente_reponse(Cle_comm_statut);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                // A set device status bit disables the form until a later status read finds it
                // clear.
                this.Enabled = false;
            }

        }
        #endregion

        #region "Menu bus terrain"

        /// <summary>
        /// Collapses whichever panel is open, then toggles the field-bus reference panel: it closes
        /// if it was open and opens otherwise. Each collapse shrinks the window 40 pixels per step,
        /// with DoEvents so the shrink is drawn, then snaps to Constantes.Basse_hauteur.
        /// </summary>
        private void Btn_bus_terrain_Click(object sender, EventArgs e)
        {
            if (Pnl_recherche_produit.Visible == true)
            {
                // The do-while runs at least once. From 500 with Basse_hauteur 200, it stops at
                // 220, which is the first value not above 240, and then snaps to 200.
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_recherche_produit.Visible = false;
                Pnl_produit_BI.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_SN.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_config.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_scenarios.Visible = false;              // phase 2
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_infos.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_infos.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            // The earlier blocks closed other panels first, so this test alone decides between
            // closing and opening the reference panel.
            if (Pnl_reference.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_reference.Visible = false;
                Pnl_MIP.Visible = false;
                Pnl_MPB.Visible = false;
                Pnl_securité_BT.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                Int32 Hauteur = 0;
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                Pnl_reference.Visible = true;
                Pnl_reference.Top = Pnl_start.Top + Pnl_start.Height;
                // The window height is derived from the bottom of the security panel plus 60
                // pixels of margin.
                Hauteur = Pnl_securité_BT.Top + Pnl_securité_BT.Height + 60;
                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();
                Pnl_securité_BT.Visible = true;
                this.Height = Hauteur;
                // Lets the resize take effect before the display and scroll bar are recomputed
                // against the new height.
                System.Windows.Forms.Application.DoEvents();
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            // Keeps the resize panel at the bottom edge of whatever height was set above.
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        }

        /// <summary>
        /// Grows the label font by one point on hover; the matching MouseLeave shrinks it by one
        /// point, so the two must stay paired or the size drifts.
        /// </summary>
        private void Btn_bus_terrain_MouseEnter(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_bus_terrain.Font.Size);
            myFloat++;
            Lbl_bus_terrain.Font = new System.Drawing.Font(Lbl_bus_terrain.Font.Name, myFloat, Lbl_bus_terrain.Font.Style, Lbl_bus_terrain.Font.Unit);
            Lbl_bus_terrain.BringToFront();
        }

        /// <summary>
        /// Undoes the one-point growth from MouseEnter.
        /// </summary>
        private void Btn_bus_terrain_MouseLeave(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_bus_terrain.Font.Size);
            myFloat--;
            Lbl_bus_terrain.Font = new System.Drawing.Font(Lbl_bus_terrain.Font.Name, myFloat, Lbl_bus_terrain.Font.Style, Lbl_bus_terrain.Font.Unit);
        }

        #endregion

        #region "Menu parametres généraux"

        /// <summary>
        /// Shrinks the label by one point when the pointer leaves; paired with the growth in
        /// MouseEnter.
        /// </summary>
        private void Btn_parametres_MouseLeave(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_parametres.Font.Size);
            myFloat--;
            Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, myFloat, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
            Lbl_parametres.BringToFront();
        }

        /// <summary>
        /// Grows the label by one point when the pointer enters.
        /// </summary>
        private void Btn_parametres_MouseEnter(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_parametres.Font.Size);
            myFloat++;
            Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, myFloat, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
        }

        #endregion

        #region "Menu bus série"

        /// <summary>
        /// Shrinks the serial-bus label by one point, undoing MouseEnter.
        /// </summary>
        private void Btn_bus_serie_MouseLeave(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_bus_serie.Font.Size);
            myFloat--;
            Lbl_bus_serie.Font = new System.Drawing.Font(Lbl_bus_serie.Font.Name, myFloat, Lbl_bus_serie.Font.Style, Lbl_bus_serie.Font.Unit);
            Lbl_bus_serie.BringToFront();
        }

        /// <summary>
        /// Grows the serial-bus label by one point on hover.
        /// </summary>
        private void Btn_bus_serie_MouseEnter(object sender, EventArgs e)
        {
            float myFloat = System.Convert.ToSingle(Lbl_bus_serie.Font.Size);
            myFloat++;
            Lbl_bus_serie.Font = new System.Drawing.Font(Lbl_bus_serie.Font.Name, myFloat, Lbl_bus_serie.Font.Style, Lbl_bus_serie.Font.Unit);
        }

        /// <summary>
        /// Same collapse pattern as the field-bus menu, but toggles the general information panel,
        /// which is placed 5 pixels below the start panel.
        /// </summary>
        private void Btn_parametres_Click(object sender, EventArgs e)
        {
            if (Pnl_recherche_produit.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_recherche_produit.Visible = false;
                Pnl_produit_BI.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_reference.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_reference.Visible = false;
                Pnl_MIP.Visible = false;
                Pnl_MPB.Visible = false;
                Pnl_securité_BT.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_SN.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_config.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_scenarios.Visible = false;              // phase 2
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_infos.Visible == true)
            {
                do
                {
                    this.Height -= 40;
                    System.Windows.Forms.Application.DoEvents();
                } while (this.Height > Constantes.Basse_hauteur + 40);
                Pnl_infos.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                Int32 Hauteur = 0;
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                Pnl_infos.Visible = true;
                Pnl_infos.Top = Pnl_start.Bottom + 5;
                // The window is sized to the panel bottom plus 60 pixels.
                Hauteur = Pnl_infos.Bottom + 60;
                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();
                this.Height = Hauteur;
                System.Windows.Forms.Application.DoEvents();
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            // Pins the resize panel to the new bottom edge.
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        }
        #endregion

        #region "PANNEAU commentaire"

        /// <summary>
        /// Counts each edit so Tmr_Online_Tick knows a comment send is pending. When the seventh
        /// carriage return is found at i, two characters starting there are removed. Assigning Text
        /// raises TextChanged again, so the counter rises once more and the text is rescanned.
        /// </summary>
        private void Chx_commentaire_TextChanged(object sender, EventArgs e)
        {
            Nombre_Mise_a_jour_commentaire++;
            Int32 i, Nombre_CR = 0;
            for (i = 0; i < Chx_commentaire.Text.Length; i++)
            {
                if (Chx_commentaire.Text.Substring(i, 1) == "\r")
                {
                    Nombre_CR++;
                }
                if(Nombre_CR >6)
                {
                    Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i + 2, Chx_commentaire.Text.Length - i - 2);
                    break;
                }
            }
        }

        #endregion

        #region "Imprimer documnent"

        /// <summary>
        /// Page_count is reset so Lancer_PrintPage starts from the first page. A new document with
        /// its own handler is built on each click, and printing starts only when the dialog returns
        /// OK.
        /// </summary>
        private void imprimerToolStripButton_Click(object sender, EventArgs e)
        {
            Page_count = 0;
            System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PrintDoc.PrinterSettings = pd.PrinterSettings;
                PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Lancer_PrintPage);
                PrintDoc.Print();
            }
        }

        #endregion
    }
}
