/*
 * Drives the exchange between this device page and the physical product through the shared request
 * list Globale.CommView, and keeps the page's controls in step with it. The read and write buttons
 * first run Validation_produit, which settles a bus speed and address and checks the product
 * reference and identity. Lecture_Totale or Ecriture_Totale then passes every block of
 * Constantes.Map_GKD through Synchronisation_donnees. Each request is queued with
 * Globale.Ajouter_communication, whose returned key is the CommView row that Attente_reponse polls
 * until its status column becomes "R" or "I". The spaced status texts in Lbl_status also act as
 * state, so several methods compare against them exactly.
 */
namespace SETLINE
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    public partial class GKD : Form
    {
        /// <summary>
        /// Moves whichever content panel is showing to 5 pixels below Pnl_start, shifted up by the
        /// scroll value. With Pnl_start.Bottom at 40 and a value of 100, the panel top becomes -55.
        /// Pnl_GK is chosen when both panels are visible.
        /// </summary>
        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Values of 1 or less snap to 0, so the panel returns exactly to its resting place.
            if (this.ScrollBar.Value <= 1)
            {
                this.ScrollBar.Value = 0;
            }
            if (this.ScrollBar.Enabled)
            {
                // Positioning errors are swallowed, and the display refresh below still runs.
                try
                {
                    if (this.Pnl_GK.Visible)
                    {
                        this.Pnl_GK.Top = (-this.ScrollBar.Value + 5) + this.Pnl_start.Bottom;
                    }
                    else if (this.Pnl_infos.Visible)
                    {
                        this.Pnl_infos.Top = (-this.ScrollBar.Value + 5) + this.Pnl_start.Bottom;
                    }
                }
                catch
                {
                }
            }
            this.Mise_a_jour_affichage();
        }

        /// <summary>
        /// Toggles the communication panel, except while an update is running. A running update is
        /// recognised by its exact status text.
        /// </summary>
        private void Lbl_status_Click(object sender, EventArgs e)
        {
            if (this.Lbl_status.Text != "U p d a t i n g")
            {
                if (this.Pnl_communication.Visible)
                {
                    // A second click closes the panel through the same handler the back button
                    // uses.
                    this.Btn_retour_Click(this, null);
                }
                else
                {
                    // The panel starts fully above the form. It then slides down 2 pixels per step
                    // until its top reaches the height of Pnl_retour.
                    this.Pnl_communication.Top = -this.Pnl_communication.Height;
                    this.Pnl_communication.Visible = true;
                    this.Pnl_communication.BringToFront();
                    // Pnl_retour is brought forward after the panel, so the back strip stays on
                    // top of it.
                    this.Pnl_retour.BringToFront();
                    this.Btn_retour.Visible = true;
                    do
                    {
                        this.Pnl_communication.Top += 2;
                    }
                    while (this.Pnl_communication.Top < this.Pnl_retour.Height);
                }
            }
            this.Mise_a_jour_affichage();
        }

        /// <summary>
        /// Write button handler. It validates the product and pushes every block of the page to it.
        /// The page is then left online, with the periodic timer running and the connection
        /// settings locked, or offline, with the write and read buttons shown again.
        /// </summary>
        private void Btn_ecriture_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The bar starts with a maximum of 2 for the two validation steps; Ecriture_Totale
            // raises it later.
            this.Bar_update.Value = 0;
            this.Bar_update.Maximum = 2;
            this.Bar_update.Visible = true;
            // While this exact text is shown, Lbl_status_Click will not toggle the communication
            // panel. Because it differs from the offline text, Synchronisation_donnees still
            // carries out its transfers.
            this.Lbl_status.Text = "U p d a t i n g";
            this.Btn_retour_Click(this, null);
            // The online timer is stopped before the full write. It is switched back on only if
            // the page goes online.
            this.Tmr_Online.Enabled = false;
            // With false, the address and speed are not read back from the product, so the boxes
            // keep the values that are about to be written.
            if (this.Validation_produit(false))
            {
                // Failures inside the write set the offline text. The check below relies on that
                // text to keep the page offline.
                this.Ecriture_Totale(true);
                // Re-enables every direct child control of the form.
                foreach (Control control in this.Controls)
                {
                    control.Enabled = true;
                }
                this.Bar_update.Visible = false;
                // Going online needs both the user's choice and a write that did not end in the
                // offline state.
                if (this.Chx_online.Checked && (this.Lbl_status.Text != "O f f l i n e"))
                {
                    this.Lbl_status.Text = "O n l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[0];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = false;
                    this.Btn_lecture.Visible = false;
                    this.Chx_online.Visible = false;
                    this.Btn_offline.Visible = true;
                    this.Tmr_Online.Enabled = true;
                    this.Chx_branchement.Enabled = false;
                    this.Chx_connexion.Enabled = false;
                    this.Chx_peripherique.Enabled = false;
                    this.Mise_a_jour_affichage();
                    this.Rangement_pages_mesures();
                    // Page_mesure is preset to 5 before the next-page handler runs. That call is
                    // made only when the start information label is hidden.
                    this.Page_mesure = 5;
                    if (!this.Lbl_start_infos.Visible)
                    {
                        this.Btn_page_mesure_suiv_Click(this, null);
                        this.Mise_a_jour_Pages_mesures();
                    }
                }
                else
                {
                    // Reached when online was not requested or the write ended offline; the
                    // connection settings are unlocked again.
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[1];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = true;
                    this.Btn_lecture.Visible = true;
                    this.Chx_online.Visible = true;
                    this.Btn_offline.Visible = false;
                    this.Chx_branchement.Enabled = true;
                    this.Chx_connexion.Enabled = true;
                    this.Chx_peripherique.Enabled = true;
                }
            }
            else
            {
                // Validation failed, so the page is left offline and nothing was written.
                this.Lbl_status.Text = "O f f l i n e";
                try
                {
                    this.Lbl_status.Image = this.imageList3.Images[1];
                }
                catch
                {
                }
                this.Btn_ecriture.Visible = true;
                this.Btn_lecture.Visible = true;
                this.Chx_online.Visible = true;
                this.Btn_offline.Visible = false;
                this.Bar_update.Visible = false;
                this.Chx_branchement.Enabled = true;
                this.Chx_connexion.Enabled = true;
                this.Chx_peripherique.Enabled = true;
            }
            this.Cursor = Cursors.Default;
        }

        private void GKD_Closing(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polls the CommView row ligne until it is settled: "R" in column 2 returns true and "I"
        /// returns false. While the row belongs to this page (column 0 equals the form Tag) and is
        /// still pending, Application.DoEvents keeps window messages flowing. The method also
        /// closes the form and returns false when the form or its MDI parent is disposed, or when
        /// Globale.Running is below 2. Any exception, such as a row index out of range, ends the
        /// loop and returns false.
        /// </summary>
        private bool Attente_reponse(int ligne)
        {
            // flag ends the loop only through the catch block; every other exit returns directly.
            bool flag = true;
            do
            {
                try
                {
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == base.Tag.ToString())
                    {
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {
                            flag = false;
                            return true;
                        }
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
                        {
                            flag = false;
                            return false;
                        }
                        Application.DoEvents();
                    }
                    if (base.IsDisposed)
                    {
                        this.Close();
                        return false;
                    }
                    if (this.MdiParent.IsDisposed)
                    {
                        this.Close();
                        return false;
                    }
                    if (Globale.Running < 2)
                    {
                        this.Close();
                        return false;
                    }
                }
                catch
                {
                    flag = false;
                }
            }
            while (flag);
            return false;
        }

        /// <summary>
        /// Checks that the connected product suits this page and loads its identity into the page.
        /// It settles the speed and address, probes register 0x1388 and checks the reference byte.
        /// It then reads 10 from 0x120 and decodes the serial number, designation and firmware.
        /// When lecture is true it also reads register 0x17, and finally it lays out the page.
        /// Returns false on no answer, a wrong reference or a refused identity change. Returns true
        /// once the reference check has passed, even if the identity read then gets no answer.
        /// </summary>
        private bool Validation_produit(bool lecture)
        {
            bool valide = false;
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] bytes = new byte[10];
            this.Bar_update.Maximum = 2;
            this.Bar_update.Value = 0;
            // When the bus position is empty or "false", the speed is first detected on the chosen
            // peripheral.
            if ((this.Position_Bus == "") || (this.Position_Bus == "false"))
            {
                this.Vitesse_modbus_valide = this.Comm.Detection_vitesse(base.Tag.ToString(), this.Chx_peripherique.Text).ToString();
            }
            // Unless the stored address is "255", the address and speed are taken from the boxes.
            if (this.Adresse_modbus_valide != "255")
            {
                this.Adresse_modbus_valide = this.Chx_esc_modbus.Text;
                this.Vitesse_modbus_valide = this.Chx_vitesse_modbus.Text;
                // A peripheral name longer than 6 characters, with "LINE" at characters 3 to 6 and
                // not starting with "USBLINE", forces 38400 baud.
                if (((this.Chx_peripherique.Text.Length > 6) && (this.Chx_peripherique.Text.Substring(3, 4) == "LINE")) && (this.Chx_peripherique.Text.Substring(0, 7) != "USBLINE"))
                {
                    this.Vitesse_modbus_valide = "38400";
                }
            }
            // A detected speed of "0" falls back to the speed box.
            if (this.Vitesse_modbus_valide == "0")
            {
                this.Vitesse_modbus_valide = this.Chx_vitesse_modbus.Text;
            }
            // On first contact, the probe is tried with bus position "true" and the current
            // address. If that gets no answer, it is retried with "true" and address "255", while
            // Position_Bus stays "false". If both fail, validation ends with false.
            if (this.Position_Bus == "")
            {
                this.Position_Bus = "true";
                this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 0x1388, 1, bytes, 2, true);
                if (!this.Attente_reponse(this.Cle_comm_lecture))
                {
                    this.Position_Bus = "false";
                    this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, "true", "255", "lecture mot", 0x1388, 1, bytes, 2, true);
                    if (!this.Attente_reponse(this.Cle_comm_lecture))
                    {
                        return false;
                    }
                }
            }
            // The probe reads one word at 0x1388. Its first reply byte must be 0x5D, or the
            // product is rejected for this page.
            this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 0x1388, 1, bytes, 2, true);
            if (this.Attente_reponse(this.Cle_comm_lecture))
            {
                string firmware;
                // Reply bytes start at SubItems[11], one byte per column.
                bytes[0] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11].Text);
                if (bytes[0] != 0x5d)
                {
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Once a reply's data has been copied out, its row's status column is set to "S".
                Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                valide = true;
                // Counts the first of the two validation steps on the progress bar.
                this.Bar_update.Value++;
                // Reads 10 at register 0x120; the loop below takes 10 reply bytes.
                this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture", 0x120, 10, bytes, 2, true);
                if (this.Attente_reponse(this.Cle_comm_lecture))
                {
                    int index;
                    DialogResult result;
                    for (index = 0; index < 10; index++)
                    {
                        bytes[index] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + index].Text);
                    }
                    // The serial number is two ASCII letters followed by the big-endian number in
                    // bytes 2 and 3. For example, bytes 0x01 and 0x2C give 300.
                    string num_serie = encoding.GetString(bytes, 0, 1) + encoding.GetString(bytes, 1, 1) + Convert.ToString((bytes[2] * 0x100) + bytes[3]);
                    // The designation is "TELIS ", then the big-endian number in bytes 4 and 5,
                    // then "D", then the low two bits of byte 6.
                    string designation = "TELIS ";
                    designation = designation + Convert.ToString((bytes[4] * 0x100) + bytes[5]);
                    designation = designation + "D";
                    designation = designation + Convert.ToString(bytes[6] & 3);
                    // A non-zero byte 8 adds a suffix. Its top three bits plus 0x40 and its low
                    // five bits plus 0x41 become two letters: 0x22 gives 0x41 and 0x43, so "-AC"
                    // is appended. If the top part is zero (0x40), as with 0x02, only "-C" is
                    // appended.
                    if (bytes[8] != 0)
                    {
                        byte[] suffixe = new byte[2];
                        suffixe[0] = Convert.ToByte(((bytes[8] & 0xe0) >> 5) + 0x40);
                        suffixe[1] = Convert.ToByte((bytes[8] & 0x1f) + 0x41);
                        if (suffixe[0] == 0x40)
                        {
                            designation = string.Concat(new object[] { designation, "-", encoding.GetString(suffixe, 1, 1) });
                        }
                        else
                        {
                            designation = string.Concat(new object[] { designation, "-", encoding.GetString(suffixe, 0, 2) });
                        }
                    }
                    // A non-zero byte 9 is appended as a character, and the user is told the
                    // product will be handled as standard.
                    if (bytes[9] != 0)
                    {
                        designation = designation + encoding.GetString(bytes, 9, 1);
                        MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Splits byte 7 into decimal digits for the firmware text. For 123, hundreds
                    // is 1, tens is (12.3 - 10) truncated to 2, and units is 123 - 100 - 20 = 3,
                    // giving "1.23".
                    int centaines = (int) (bytes[7] / 100f);
                    int dizaines = (int) ((bytes[7] / 10f) - (centaines * 10));
                    int unites = (bytes[7] - (centaines * 100)) - (dizaines * 10);
                    firmware = (centaines.ToString() + "." + dizaines.ToString()) + unites.ToString();
                    // Any difference from what the page holds needs the user's confirmation. The
                    // first communication is the exception: it takes the product's values without
                    // asking.
                    if (((num_serie != this.Chx_num_serie.Text) || (designation != this.Chx_designation.Text)) || (firmware != this.Chx_firmware.Text))
                    {
                        if (valide)
                        {
                            if (this.premiere_comm)
                            {
                                result = DialogResult.Yes;
                            }
                            else
                            {
                                result = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            }
                            // Refusing marks the row and ends validation with false, leaving the
                            // identity boxes unchanged.
                            if (result == DialogResult.No)
                            {
                                Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                                return false;
                            }
                            this.Chx_num_serie.Text = num_serie;
                            this.Chx_designation.Text = designation;
                            this.Chx_firmware.Text = firmware;
                            this.premiere_comm = false;
                        }
                    }
                    // On a read, register 0x17 supplies the product's own address (byte 11) and
                    // speed index (byte 12, looked up in Vitesse_modbus), which replace the boxes.
                    if (lecture)
                    {
                        this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 0x17, 1, bytes, 2, true);
                        if (this.Attente_reponse(this.Cle_comm_lecture))
                        {
                            this.Chx_esc_modbus.Text = Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11].Text;
                            this.Chx_vitesse_modbus.Text = this.Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12].Text)];
                        }
                    }
                    // The page layout is derived from the designation now held in Chx_designation.
                    this.Aiguillage_reference();
                    Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                    valide = true;
                }
            }
            return valide;
        }

        /// <summary>
        /// Reads fixed positions of the designation text: character 7 into Nbre_REL and character
        /// 11 into Nbre_SA. Character 10 picks the layout: "T" or "R" hides the display, contrast
        /// and programming controls, and any other letter shows them. If the text is too short or
        /// holds a non-digit at those positions, both counts become 0 and the controls keep their
        /// previous visibility.
        /// </summary>
        private void Aiguillage_reference()
        {
            try
            {
                this.Nbre_SA = Convert.ToByte(this.Chx_designation.Text.Substring(11, 1));
                this.Nbre_REL = Convert.ToByte(this.Chx_designation.Text.Substring(7, 1));
                if ((this.Chx_designation.Text.Substring(10, 1) == "T") || (this.Chx_designation.Text.Substring(10, 1) == "R"))
                {
                    this.Lbl_affichage.Visible = false;
                    this.Chx_affichage.Visible = false;
                    this.Lbl_contraste.Visible = false;
                    this.Chx_contraste.Visible = false;
                    this.Slash_acces.Visible = false;
                    this.Chx_type_prog.Visible = false;
                }
                else
                {
                    this.Lbl_affichage.Visible = true;
                    this.Chx_affichage.Visible = true;
                    this.Lbl_contraste.Visible = true;
                    this.Chx_contraste.Visible = true;
                    this.Slash_acces.Visible = true;
                    this.Chx_type_prog.Visible = true;
                }
            }
            catch
            {
                this.Nbre_SA = 0;
                this.Nbre_REL = 0;
            }
        }

        /// <summary>
        /// Widens the progress bar by value steps without moving its current position.
        /// </summary>
        private void MAJ_Bar_update(int value)
        {
            this.Bar_update.Maximum += value;
        }

        /// <summary>
        /// Finds the LinkLabel that shows the byte at offset Tag. It scans the form's direct
        /// children whose type text starts with the Panel type name. Of these it keeps the panels
        /// whose Tag, split on ';', contains the offset text exactly. Inside them it returns the
        /// first LinkLabel whose Tag parses to the same Int16 number. LinkLabels with non-numeric
        /// tags are skipped, and null is returned when nothing matches.
        /// </summary>
        private LinkLabel Recherche_control(string Tag)
        {
            char[] separator = new char[] { Convert.ToChar(";") };
            foreach (Control control in base.Controls)
            {
                // 0x1A is the 26-character length of "System.Windows.Forms.Panel", so this is a
                // prefix match on the control's ToString text.
                if (control.ToString().Substring(0, 0x1a) == "System.Windows.Forms.Panel")
                {
                    if (control.Tag == null)
                    {
                        continue;
                    }
                    string[] strArray = control.Tag.ToString().Split(separator);
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (Tag != strArray[i])
                        {
                            continue;
                        }
                        foreach (Control control2 in control.Controls)
                        {
                            if (control2.ToString().Substring(0, 30) != "System.Windows.Forms.LinkLabel")
                            {
                                continue;
                            }
                            Application.DoEvents();
                            if (control2.Tag == null)
                            {
                                continue;
                            }
                            try
                            {
                                if (Convert.ToInt16(control2.Tag.ToString()) == Convert.ToInt16(Tag))
                                {
                                    return (LinkLabel) control2;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the bytes to write for longueur words starting at register adresse_debut. Byte
        /// offsets run from (adresse_debut - 0x12) * 2 over longueur * 2 bytes; register 0x20 with
        /// length 4, for example, covers offsets 28 to 35. Offsets below 0x138 come from the page's
        /// LinkLabels and those below 0x450 from the Segments table. Later ranges come from
        /// Mapping, and beyond that from the tag and comment boxes.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur)
        {
            byte[] buffer = new byte[4];
            byte[] buffer2 = new byte[longueur * 2];
            int index = 0;
            // In the first two ranges each value spans MAP_modbus_type[offset] bytes. i therefore
            // jumps past them, and index advances by the same count.
            for (int i = (adresse_debut - 0x12) * 2; i < (((adresse_debut - 0x12) * 2) + (longueur * 2)); i++)
            {
                if (i < 0x138)
                {
                    LinkLabel label = this.Recherche_control(Convert.ToString(i));
                    // An offset with no LinkLabel leaves its byte at zero and moves on by one
                    // byte.
                    if (label == null)
                    {
                        index++;
                        continue;
                    }
                    // Mise_a_jour_comm with false turns the label text into bytes. Only the first
                    // MAP_modbus_type bytes of its result are copied.
                    buffer = this.Mise_a_jour_comm(false, label, label.Text, "", "", "");
                    for (int k = 0; k < this.MAP_modbus_type[Convert.ToInt16(label.Tag.ToString())]; k++)
                    {
                        buffer2[index + k] = buffer[k];
                    }
                    index += this.MAP_modbus_type[Convert.ToInt16(label.Tag.ToString())];
                    i += this.MAP_modbus_type[Convert.ToInt16(label.Tag.ToString())] - 1;
                    continue;
                }
                if (i < 0x450)
                {
                    // A new LinkLabel carries the offset as its Tag, so that Mise_a_jour_comm can
                    // encode the segment value the same way as a page field.
                    LinkLabel label2 = new LinkLabel();
                    label2.Tag = i;
                    // Segments has one row per 8 bytes; the first byte of each group uses column 0
                    // and the rest use column 1. Offset 0x140 gives row 1, column 0, and 0x142
                    // gives row 1, column 1.
                    if ((i - 0x138) == (((i - 0x138) / 8) * 8))
                    {
                        buffer = this.Mise_a_jour_comm(false, label2, this.Segments[(i - 0x138) / 8, 0], "", "", "");
                    }
                    else
                    {
                        buffer = this.Mise_a_jour_comm(false, label2, this.Segments[(i - 0x138) / 8, 1], "", "", "");
                    }
                    for (int m = 0; m < this.MAP_modbus_type[Convert.ToInt16(label2.Tag.ToString())]; m++)
                    {
                        buffer2[index + m] = buffer[m];
                    }
                    index += this.MAP_modbus_type[Convert.ToInt16(label2.Tag.ToString())];
                    i += this.MAP_modbus_type[Convert.ToInt16(label2.Tag.ToString())] - 1;
                    continue;
                }
                // Offsets up to 0x2F97 come from Mapping, one byte each, placed from the start of
                // this block's buffer. Conversion errors leave the byte at zero.
                if (i < 0x2f98)
                {
                    try
                    {
                        buffer2[i - ((adresse_debut - 0x12) * 2)] = (byte) this.Fcts.Decompose_en_float(this.Mapping[i - 0x2ebc]);
                    }
                    catch
                    {
                    }
                    continue;
                }
                // Beyond that, the buffer holds the four tags in 5-byte fields within 20 bytes,
                // then the comment in 80 bytes. Unused bytes stay zero.
                Encoding encoding = Encoding.ASCII;
                byte[] bytes = new byte[20];
                string[] tags = new string[] { this.Chx_tag_1.Text, this.Chx_tag_2.Text, this.Chx_tag_3.Text, this.Chx_tag_4.Text };
                for (int t = 0; t < 4; t++)
                {
                    // Characters past the fifth of a tag are not written.
                    for (int j = 0; j < Math.Min(tags[t].Length, 5); j++)
                    {
                        encoding.GetBytes(tags[t], j, 1, bytes, (t * 5) + j);
                    }
                }
                // The tag and comment bytes are placed from the start of the buffer, not from the
                // offset i.
                for (int n = 0; n < 20; n++)
                {
                    buffer2[n] = bytes[n];
                }
                bytes = new byte[80];
                for (int num9 = 0; num9 < this.Chx_commentaire.Text.Length; num9++)
                {
                    encoding.GetBytes(this.Chx_commentaire.Text, num9, 1, bytes, num9);
                }
                for (int num10 = 0; num10 < 80; num10++)
                {
                    buffer2[num10 + 20] = bytes[num10];
                }
            }
            return buffer2;
        }

        /// <summary>
        /// Writes the whole page to the product block by block. Rows 0 and 1 of Constantes.Map_GKD
        /// are skipped, Length / 3 is used as the row count, and each later row gives a start
        /// register (column 0) and a word count (column 1). The first failing block shows the sync
        /// error, switches the status to offline and stops.
        /// </summary>
        private void Ecriture_Totale(bool visible)
        {
            byte num = 2;
            try
            {
                // 0x516 is 1302 steps, and Synchronisation_donnees advances the bar as blocks
                // complete. A failure to set the maximum is ignored.
                this.Bar_update.Maximum = 0x516;
            }
            catch
            {
            }
            for (num = 2; num < (Constantes.Map_GKD.Length / 3); num = (byte) (num + 1))
            {
                if (!this.Synchronisation_donnees(visible, false, Constantes.Map_GKD[num, 0], (byte) Constantes.Map_GKD[num, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[1];
                    }
                    catch
                    {
                    }
                    return;
                }
            }
            // When the working address is "255", the user is offered to set the product to the
            // address and speed shown in the boxes.
            if (this.Adresse_modbus_valide == "255")
            {
                DialogResult result = MessageBox.Show(("Voulez vous forcer cet appareil en adresse " + this.Chx_esc_modbus.Text) + " et vitesse " + this.Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    Encoding ascii = Encoding.ASCII;
                    byte[] bytes = ascii.GetBytes(this.Chx_num_serie.Text);
                    // The six-byte payload starts with the two serial letters and the high byte of
                    // the serial number. It ends with the index of the chosen speed in
                    // Vitesse_modbus and the chosen address.
                    byte[] data = new byte[6];
                    data[0] = bytes[0];
                    data[1] = bytes[1];
                    data[2] = (byte) (Convert.ToInt32(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) / 0x100);
                    data[3] = (byte) (Convert.ToInt32(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) - (data[4] * 0x100));
                    data[4] = (byte) this.Fcts.Recup_index(this.Chx_vitesse_modbus.Text, this.Vitesse_modbus);
                    data[5] = Convert.ToByte(this.Fcts.Decompose_en_float(this.Chx_esc_modbus.Text));
                    this.Cle_comm_ecriture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, data, 2, true);
                    // When this request gets no answer, a probe at 0x1388 is sent using the new
                    // address and speed. Only a failed probe sends the page offline.
                    if (!this.Attente_reponse(this.Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                        this.Vitesse_modbus_valide = this.Chx_vitesse_modbus.Text;
                        this.Cle_comm_ecriture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Chx_esc_modbus.Text, "lecture mot", 0x1388, 1, data, 3, true);
                        if (this.Attente_reponse(this.Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else
                        {
                            this.Lbl_status.Text = "O f f l i n e";
                            try
                            {
                                this.Lbl_status.Image = this.imageList3.Images[1];
                            }
                            catch
                            {
                            }
                            return;
                        }
                    }
                }
                // Still within the "255" case: with online chosen, register 0x17 is read back into
                // the page.
                if (this.Chx_online.Checked)
                {
                    this.Synchronisation_donnees(visible, true, 0x17, 1);
                }
            }
            this.Mise_a_jour_affichage();
        }

        /// <summary>
        /// Moves one block between the page and the product. It does nothing and returns true while
        /// Pnl_configure is visible or the status is offline. A read stores by address: below 0xAE
        /// into page controls, below 0x17E6 into Mapping, otherwise into the tag and comment boxes.
        /// A write sends the bytes built by Regroupement_data. Returns true for an answered read,
        /// or for an answered write whose reply has "16" or "56" in SubItems[9].
        /// </summary>
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
        {
            byte[] data = new byte[] { 0 };
            if (!this.Pnl_configure.Visible && (this.Lbl_status.Text != "O f f l i n e"))
            {
                if (lecture)
                {
                    // Registers 0x1770 to 0x17C7 are queued as mapping reads; all others are
                    // queued as word reads.
                    if ((adresse > 0x176f) && (adresse < 0x17c8))
                    {
                        this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mapping", adresse, longueur, data, 3, true);
                    }
                    else
                    {
                        this.Cle_comm_lecture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", adresse, longueur, data, 3, true);
                    }
                    if (this.Attente_reponse(this.Cle_comm_lecture))
                    {
                        int num2;
                        int num3;
                        if (adresse < 0xae)
                        {
                            // SubItems[10] gives the reply's byte count and SubItems[7] its start
                            // register. Each value receives the next four bytes, then num2 skips
                            // the remaining bytes of its type. With start register 0x20 the first
                            // control offset is 28, and a type of 2 there moves num2 on to 2.
                            for (num2 = 0; num2 < Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[10].Text); num2++)
                            {
                                this.Mise_a_jour_comm(true, this.Recherche_control(Convert.ToString((num2 + ((Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 0x12) * 2)))), Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num2].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12 + num2].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[13 + num2].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[14 + num2].Text);
                                if (visible)
                                {
                                    this.Bar_update.Value += this.MAP_modbus_type[num2 + ((Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 0x12) * 2)];
                                }
                                num2 += this.MAP_modbus_type[num2 + ((Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 0x12) * 2)] - 1;
                            }
                        }
                        else if (adresse < 0x17e6)
                        {
                            for (num3 = 0; num3 < Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[10].Text); num3++)
                            {
                                // Mapping holds one reply byte per entry, indexed from register
                                // 0x1770, so register 0x1771 fills entries 2 and 3.
                                this.Mapping[num3 + ((adresse - 0x1770) * 2)] = Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num3].Text;
                                if (visible)
                                {
                                    this.Bar_update.Value++;
                                }
                            }
                        }
                        else
                        {
                            // This block holds 20 bytes of tags, five per box, followed by 80
                            // bytes of comment. Zero bytes are dropped from the tags but kept in
                            // the comment text.
                            int num4;
                            ASCIIEncoding encoding = new ASCIIEncoding();
                            this.Chx_tag_1.Text = "";
                            this.Chx_tag_2.Text = "";
                            this.Chx_tag_3.Text = "";
                            this.Chx_tag_4.Text = "";
                            this.Chx_commentaire.Text = "";
                            for (num4 = 0; num4 < 20; num4++)
                            {
                                data[0] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num4].Text);
                                if (data[0] > 0)
                                {
                                    if (num4 < 5)
                                    {
                                        this.Chx_tag_1.Text = this.Chx_tag_1.Text + encoding.GetString(data, 0, 1);
                                    }
                                    if ((num4 >= 5) && (num4 < 10))
                                    {
                                        this.Chx_tag_2.Text = this.Chx_tag_2.Text + encoding.GetString(data, 0, 1);
                                    }
                                    if ((num4 >= 10) && (num4 < 15))
                                    {
                                        this.Chx_tag_3.Text = this.Chx_tag_3.Text + encoding.GetString(data, 0, 1);
                                    }
                                    if (num4 >= 15)
                                    {
                                        this.Chx_tag_4.Text = this.Chx_tag_4.Text + encoding.GetString(data, 0, 1);
                                    }
                                }
                            }
                            for (int i = 0; i < 80; i++)
                            {
                                data[0] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[(11 + i) + 20].Text);
                                this.Chx_commentaire.Text = this.Chx_commentaire.Text + encoding.GetString(data, 0, 1);
                            }
                            // The loaded comment is copied to Chx_commentaires, and
                            // Nombre_Mise_a_jour_commentaire is reset to 0.
                            this.Chx_commentaires.Text = this.Chx_commentaire.Text;
                            this.Nombre_Mise_a_jour_commentaire = 0;
                        }
                        Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                        return true;
                    }
                    // An unanswered read is also marked "S" and reported as a failure.
                    Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                    return false;
                }
                // Writes use 0x1770 to 0x17C6 for mapping writes; other registers go as word
                // writes.
                if ((adresse > 0x176f) && (adresse < 0x17c7))
                {
                    this.Cle_comm_ecriture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture mapping", adresse, longueur, this.Regroupement_data(adresse, longueur), 3, true);
                }
                else
                {
                    this.Cle_comm_ecriture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture mot", adresse, longueur, this.Regroupement_data(adresse, longueur), 3, true);
                }
                if (this.Attente_reponse(this.Cle_comm_ecriture))
                {
                    Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                    if (visible)
                    {
                        // On writes the bar advances by the word count, whereas reads advance it
                        // per value or per byte.
                        this.Bar_update.Value += longueur;
                    }
                    if ((Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[9].Text == "16") || (Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[9].Text == "56"))
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every block of Constantes.Map_GKD from row 2 onward into the page, stopping at the
        /// first failure with the sync error and the offline status. After a full read it writes a
        /// single zero byte to register 0x4D8, ignores the answer and refreshes the display.
        /// </summary>
        private void Lecture_Totale(bool visible)
        {
            byte num = 2;
            byte[] data = new byte[] { 0 };
            try
            {
                this.Bar_update.Maximum = 0x516;
            }
            catch
            {
            }
            for (num = 2; num < (Constantes.Map_GKD.Length / 3); num = (byte) (num + 1))
            {
                if (!this.Synchronisation_donnees(visible, true, Constantes.Map_GKD[num, 0], (byte) Constantes.Map_GKD[num, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[1];
                    }
                    catch
                    {
                    }
                    return;
                }
            }
            this.Cle_comm_ecriture = Globale.Ajouter_communication(base.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture", 0x4d8, 1, data, 3, true);
            this.Attente_reponse(this.Cle_comm_ecriture);
            this.Mise_a_jour_affichage();
        }

        /// <summary>
        /// Read button handler, following the same flow as the write button.
        /// Validation_produit(true) also loads the address and speed from the product, then the
        /// measurements and every block are read. Going online also sets Mise_a_jour_mesures and
        /// Mise_a_jour_continue.
        /// </summary>
        private void Btn_lecture_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Bar_update.Value = 0;
            this.Bar_update.Maximum = 2;
            this.Bar_update.Visible = true;
            this.Lbl_status.Text = "U p d a t i n g";
            this.Btn_retour_Click(this, null);
            if (this.Validation_produit(true))
            {
                // Measurements are read before the configuration blocks.
                this.Lecture_Mesure();
                this.Lecture_Totale(true);
                foreach (Control control in this.Controls)
                {
                    control.Enabled = true;
                }
                this.Bar_update.Visible = false;
                if (this.Chx_online.Checked && (this.Lbl_status.Text != "O f f l i n e"))
                {
                    this.Lbl_status.Text = "O n l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[0];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = false;
                    this.Btn_lecture.Visible = false;
                    this.Chx_online.Visible = false;
                    this.Btn_offline.Visible = true;
                    this.Mise_a_jour_mesures = true;
                    this.Mise_a_jour_continue = true;
                    this.Chx_branchement.Enabled = false;
                    this.Chx_connexion.Enabled = false;
                    this.Chx_peripherique.Enabled = false;
                    this.Tmr_Online.Enabled = true;
                    this.Rangement_pages_mesures();
                    this.Page_mesure = 5;
                    if (!this.Lbl_start_infos.Visible)
                    {
                        this.Btn_page_mesure_suiv_Click(this, null);
                        this.Mise_a_jour_Pages_mesures();
                    }
                }
                else
                {
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[1];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = true;
                    this.Btn_lecture.Visible = true;
                    this.Chx_online.Visible = true;
                    this.Btn_offline.Visible = false;
                    this.Chx_branchement.Enabled = true;
                    this.Chx_connexion.Enabled = true;
                    this.Chx_peripherique.Enabled = true;
                }
            }
            else
            {
                this.Lbl_status.Text = "O f f l i n e";
                try
                {
                    this.Lbl_status.Image = this.imageList3.Images[1];
                }
                catch
                {
                }
                this.Btn_ecriture.Visible = true;
                this.Btn_lecture.Visible = true;
                this.Chx_online.Visible = true;
                this.Btn_offline.Visible = false;
                this.Bar_update.Visible = false;
                this.Chx_branchement.Enabled = true;
                this.Chx_connexion.Enabled = true;
                this.Chx_peripherique.Enabled = true;
            }
            this.Cursor = Cursors.Default;
        }
    }
}
