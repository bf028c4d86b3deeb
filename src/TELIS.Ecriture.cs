/*
 * Handles the form's back navigation, scrolling and communication-panel toggle, and runs the
 * synchronisation that validates the connected product and then writes its configuration. Panels
 * are shown or hidden by moving their Top property in fixed steps inside a loop.
 * Btn_ecriture_Click first calls Validation_produit, which queues requests through
 * Globale.Ajouter_communication and waits on each with Attente_reponse. Ecriture_Totale then walks
 * the Constantes.Map_TELIS rows through Synchronisation_donnees. Position_Bus,
 * Adresse_modbus_valide, Vitesse_modbus_valide, Cle_comm_lecture, Cle_comm_ecriture and
 * premiere_comm are fields shared between these calls, so each step sees the bus settings the
 * previous one worked out.
 */
using System;
using System.Text;
using System.Windows.Forms;
// using Telis_Base; -- namespace declared nowhere in the program
using System.Drawing;

namespace SETLINE
{
    public partial class TELIS : System.Windows.Forms.Form
    {
        #region Méthodes (18) 

        #region Méthodes de gestion d'événements (16) 

        // Déclenché par l'appui sur le bouton de retour en haut à gauche dans la barre de droite
        private void Btn_retour_Click(object sender, System.EventArgs e)
        {
            // With the communication panel closed, the four checks below are separate ifs and not
            // else-ifs, so each visible page is closed in turn. With the panel open, only that
            // panel is closed.
            if (!Pnl_communication.Visible)
            {
                if (Pnl_reference_entree.Visible)
                {
                    // on affiche les différentes pages de menu disponibles sur le produit
                    Pnl_start.BringToFront();
                    // Pnl_retour is brought to the front after Pnl_start so the back bar stays
                    // above the menu while it slides in.
                    Pnl_retour.BringToFront();

                    // The menu starts one full height above the form and moves down 3 pixels per
                    // pass until its top reaches the bottom of Pnl_retour. For example, with a
                    // height of 100 and a back bar of 31, 44 passes leave Top at 32, so it can end
                    // up to 2 pixels past the bar.
                    Pnl_start.Top = -Pnl_start.Height;
                    Pnl_start.Visible = true;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);

                    // on cache les pages de menu que l'on affichait avant
                    Pnl_entree.Visible = false;
                    Pnl_reference_entree.Visible = false;
                    Pnl_voie2.Visible = false;
                    Pnl_voie3.Visible = false;
                    Pnl_SA1.Visible = false;
                    Pnl_SA2.Visible = false;
                    Pnl_RL1.Visible = false;
                    Pnl_RL2.Visible = false;
                    Pnl_RL3.Visible = false;
                    Pnl_RL4.Visible = false;
                    ScrollBar.Visible = false;
                    Btn_total_mini.Enabled = false;
                    Btn_retour.Visible = false;
                    // The form goes back to its small height, and Pnl_taille is placed 6 pixels
                    // above the height of the back bar, measured from the new bottom.
                    this.Height = Constantes.Basse_hauteur;
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
                    Rangement_pages_mesures();
                    // The measurement pages are reset to page 5 and advanced once through the
                    // "next page" handler, but only while Lbl_start_infos is hidden.
                    Page_mesure = 5;
                    if (!Lbl_start_infos.Visible)
                    {
                        Btn_page_mesure_suiv_Click(this, null);
                        Mise_a_jour_Pages_mesures();
                    }
                }

                // Closing the info pages follows the same slide-in, but it does not touch the
                // measurement pages.
                if (Pnl_infos.Visible)
                {
                    // on affiche les différentes pages de menu disponibles sur le produit
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();

                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);

                    // on cache les pages de menu que l'on affichait avant
                    Pnl_infos.Visible = false;
                    Pnl_parametres.Visible = false;
                    Pnl_SN.Visible = false;
                    Pnl_mapping.Visible = false;
                    ScrollBar.Visible = false;
                    Btn_total_mini.Enabled = false;
                    Btn_retour.Visible = false;
                    Pnl_start.Visible = true;
                    this.Height = Constantes.Basse_hauteur;
                    Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
                }

                // Closing the simulation page leaves the form height and the scroll bar as they
                // are. It only slides the menu back and resets the measurement pages.
                if (Pnl_simulation.Visible)
                {
                    // on affiche les différentes pages de menu disponibles sur le produit
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();

                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);

                    // on cache les pages de menu que l'on affichait avant
                    Pnl_simulation.Visible = false;
                    Btn_retour.Visible = false;
                    Rangement_pages_mesures();
                    Page_mesure = 5;
                    if (!Lbl_start_infos.Visible)
                    {
                        Btn_page_mesure_suiv_Click(this, null);
                        Mise_a_jour_Pages_mesures();
                    }
                }

                // Btn_configuration_Click runs before the segment panel slides up by its own
                // height. The scroll bar and Btn_total_mini are then restored, because the start
                // menu slides in over the configuration view.
                if(Pnl_segment.Visible)
                {
                    Btn_configuration_Click(sender,e);
                    // on cache les pages de menu que l'on affichait avant
                    do
                    {
                        Pnl_segment.Top -= 3;
                    }
                    while(Pnl_segment.Top > -Pnl_segment.Height);

                    ScrollBar.Visible = true;

                    Pnl_segment.Visible = false;
                    Btn_total_mini.Enabled = true;

                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();

                    Pnl_start.Top = -Pnl_start.Height;
                    Pnl_start.Visible = true;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);

                    Btn_retour.Visible = false;
                }
            }
            else
            {
                // Slides the communication panel up until it is fully above the form, then hides
                // it.
                do
                {
                    Pnl_communication.Top -= 3;
                }
                while (Pnl_communication.Top > -Pnl_communication.Height);
                Pnl_communication.Visible = false;
                // The back button stays visible when another page is still open under the panel,
                // so that page can be closed next.
                if (Pnl_start.Visible)
                {
                    Btn_retour.Visible = false;
                }
            }
        }

        // Déclenché par l'appui sur la molette de la souris
        private void ScrollBar_MouseWheel(object sender, MouseEventArgs MouseEvent)
        {
            // Assigning a Value outside the scroll bar's range raises an exception, which this
            // catch swallows, so a wheel turn past the maximum does nothing.
            try
            {
                // One wheel notch usually reports a Delta of 120, which moves the bar by 12.
                // Turning the wheel forward gives a positive Delta and scrolls up. The value is
                // clamped at 0 so it never goes negative.
                if (ScrollBar.Value - MouseEvent.Delta / 10 > 0)
                {
                    ScrollBar.Value -= MouseEvent.Delta / 10;
                }
                else
                {
                    ScrollBar.Value = 0;
                }
                // The scroll handler is called directly so the panels move as if the bar had been
                // dragged. It receives null event args, which it does not read.
                ScrollBar_Scroll(sender, null);
            }
            catch
            {
            }
        }

        // Déclenché par le glissement de la molette de droite
        private void ScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Values of 1 or less snap to 0, so the content lines up exactly under the menu at the
            // top.
            if (ScrollBar.Value <= 1)
            {
                ScrollBar.Value = 0;
            }
            if (ScrollBar.Enabled)
            {
                try
                {

                    if (Pnl_reference_entree.Visible)
                    {
                        // The visible content panel sits 5 pixels under Pnl_start, shifted up by
                        // the scroll value. For example, with Bottom = 60 and Value = 40, Top
                        // becomes 25.
                        Pnl_entree.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
                    }
                    else if (Pnl_infos.Visible)
                    {
                        Pnl_infos.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;

                    }
                }
                catch
                {
                }
            }
            Mise_a_jour_affichage();
        }

        // Déclenché par un click sur le Label d'état dans la barre supérieure
        private void Lbl_status_Click(object sender, System.EventArgs e)
        {
            // Clicks are ignored while Btn_ecriture_Click has the status showing "U p d a t i n
            // g".
            if (Lbl_status.Text != "U p d a t i n g")
            {
                if (Pnl_communication.Visible)
                {
                    // When the panel is already open, Btn_retour_Click closes it through its else
                    // branch.
                    Btn_retour_Click(this, null);
                }
                else
                {
                    // Opening slides the panel down in 2-pixel steps from fully above the form
                    // until it reaches the back bar. The back button is made visible so the panel
                    // can be closed again.
                    Pnl_communication.Top = -Pnl_communication.Height;
                    Pnl_communication.Visible = true;
                    Pnl_communication.BringToFront();
                    Pnl_retour.BringToFront();
                    Btn_retour.Visible = true;
                    do
                    {
                        Pnl_communication.Top += 2;
                    }
                    while (Pnl_communication.Top < Pnl_retour.Height);
                }
            }
            Mise_a_jour_affichage();
        }

        // Déclenché par l'appui sur le bouton "SYNCHRONISER" de la page des infos

        private void Btn_ecriture_Click(object sender, EventArgs e)
        {
            // The progress bar starts at 0 of 2. Validation_produit and Ecriture_Totale later
            // change its Maximum.
            this.Cursor = Cursors.WaitCursor;

            Bar_update.Value = 0;
            Bar_update.Maximum = 2;
            Bar_update.Visible = true;
            Lbl_status.Text = "U p d a t i n g";
            // The status is set to "U p d a t i n g" before Btn_retour_Click runs, so any open
            // page is closed and status clicks are blocked for the whole write.
            Btn_retour_Click(this, null);

            // The online timer is stopped during the write. It is turned back on only if the form
            // goes online below.
            Tmr_Online.Enabled = false;
            // Passing false means the product is checked, but its address and speed are not read
            // back into the combo boxes.
            if (Validation_produit(false))
            {
                Ecriture_Totale(true);

                // Every direct child control of the form is re-enabled after the write.
                foreach (Control ctrl in this.Controls) { ctrl.Enabled = true; }

                Bar_update.Visible = false;

                // Ecriture_Totale sets the status to "O f f l i n e" when it fails, so this check
                // keeps a failed write from being shown as online.
                if (Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
                {
                    Lbl_status.Text = "O n l i n e";
                    try { Lbl_status.Image = imageList3.Images[0]; }
                    catch { }
                    Btn_ecriture.Visible = false;
                    Btn_lecture.Visible = false;
                    Chx_online.Visible = false;
                    Btn_offline.Visible = true;
                    Tmr_Online.Enabled = true;

                    // While online, the connection, branch and device choices are locked and only
                    // Btn_offline is offered.
                    Chx_branchement.Enabled = false;
                    Chx_connexion.Enabled = false;
                    Chx_peripherique.Enabled = false;

                    Mise_a_jour_affichage();
                    Rangement_pages_mesures();
                    Page_mesure = 5;
                    if (!Lbl_start_infos.Visible)
                    {
                        Btn_page_mesure_suiv_Click(this, null);
                        Mise_a_jour_Pages_mesures();
                    }
                }
                else
                {
                    // Offline state: the write and read buttons and the online checkbox come back,
                    // and the connection choices are unlocked.
                    Lbl_status.Text = "O f f l i n e";
                    try { Lbl_status.Image = imageList3.Images[1]; }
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
                // Same offline state as above, but reached when the product could not be
                // validated. The progress bar is also hidden here because the write branch was
                // skipped.
                Lbl_status.Text = "O f f l i n e";
                try { Lbl_status.Image = imageList3.Images[1]; }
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

            this.Cursor = Cursors.Default;
        }

        // Déclenché par la fermeture de la fenêtre de menu
        private void TELIS_Closing(object sender, System.EventArgs e)
        {
        }

        #endregion Méthodes de gestion d'événements 

        #region Méthodes privées (2) 

        /// <summary>
        /// Polls row ligne of Globale.CommView until this form's request is settled. Column 2 set
        /// to "R" returns true, and "I" returns false. Other states on this form's row let pending
        /// window messages run. The loop also returns false and closes the form once it or its MDI
        /// parent is disposed, or Globale.Running falls below 2. Any exception, such as a missing
        /// row, ends the loop with false.
        /// </summary>
        private bool Attente_reponse(int ligne)
        {
            bool attend = true;
            do
            {
                try
                {
                    // A row is only read when column 0 holds this form's Tag, so rows queued by
                    // other forms are never taken as this form's answer.
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
                    {
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {
                            attend = false;
                            return true;
                        }
                        else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
                        {
                            attend = false;
                            return false;
                        }
                        else
                        {
                            Application.DoEvents();
                        }
                    }

                    if (this.IsDisposed)
                    {
                        this.Close();
                        return false;
                    }
                    else
                    {
                        if (this.MdiParent.IsDisposed)
                        {
                            this.Close();
                            return false;
                        }
                        else
                        {
                            if (Globale.Running < 2)
                            {
                                this.Close();
                                return false;
                            }
                        }
                    }
                }
                catch
                {
                    attend = false;
                }
            } while (attend);
            return false;
        }

        /// <summary>
        /// Finds the bus settings that reach the product, checks the product type, and decodes its
        /// identity from 12 bytes read at 0x120. The result is compared with the designation,
        /// serial number and firmware fields. It returns true only once those reads succeed and any
        /// identity change is accepted. When lecture is true, the product's address and speed are
        /// also read into the combo boxes.
        /// </summary>
        private bool Validation_produit(bool lecture)
        {

            bool valide = false;

            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] First = new byte[12];

            // First is used both as the data buffer passed with each request and as the buffer the
            // 12 identity bytes are copied into.
            Bar_update.Maximum = 2;
            Bar_update.Value = 0;

            // Speed detection runs when bus position is unknown ("") or known to be "false". The
            // detected value may be overwritten just below.
            if (Position_Bus == "" || Position_Bus == "false")
            {
                Vitesse_modbus_valide = (Comm.Detection_vitesse(this.Tag.ToString(), Chx_peripherique.Text)).ToString();
            }

            // Unless an earlier run fell back to address 255, the address and speed come from the
            // combo boxes. Devices whose text has "LINE" at characters 3 to 6, but which do not
            // start with "USBLINE", are forced to 38400.
            if (Adresse_modbus_valide != "255")
            {
                Adresse_modbus_valide = Chx_esc_modbus.Text;
                Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
                if(Chx_peripherique.Text.Length > 6 &&  Chx_peripherique.Text.Substring(3,4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE")
                {
                    Vitesse_modbus_valide = "38400";
                }
            }

            // A detected speed of "0" falls back to the speed chosen in the combo box.
            if (Vitesse_modbus_valide == "0") { Vitesse_modbus_valide = Chx_vitesse_modbus.Text; }

            // Only on the very first run: one word is read at 5000 with Position_Bus "true". If
            // that fails, it is retried with Position_Bus recorded as "false" and address 255.
            // Success of the retry leaves Adresse_modbus_valide at "255", which later makes
            // Ecriture_Totale offer to force a new address.
            if (Position_Bus == "")
            {
                Position_Bus = "true";
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, First, 2, true);
                if (!Attente_reponse(Cle_comm_lecture))
                {
                    Position_Bus = "false";
                    Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, First, 2, true);
                    if (!Attente_reponse(Cle_comm_lecture))
                    {
                        return false;
                    }
                    Adresse_modbus_valide = "255";
                }
            }
            // Reads one word at 5000 with the settings found above. Its first byte, in column 11,
            // must be 0x5E or 0x62, or the update is refused.
            Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, First, 2, true);
            if (Attente_reponse(Cle_comm_lecture))
            {
                // 0x5e ou 0x62 pour validation

                First[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);
                if (First[0] != 0x5E && First[0] != 0x62)
                {
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }



                // Setting column 2 to "S" marks the row as handled once its data has been used.
                // The same is done after every later read.
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";

                valide = true;
                Bar_update.Value += 1;

                // Reads 12 identity bytes at 0x120. The answer bytes start in column 11, one byte
                // per column.
                Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture", 0x120, 12, First, 2, true);


                if (Attente_reponse(Cle_comm_lecture))
                {
                    for (int i = 0; i < 12; i++)
                    {
                        First[i] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text);
                    }


                    // The serial number is two ASCII letters followed by bytes 2 and 3 read
                    // big-endian in decimal. For example, bytes 'A', 'B', 0x01, 0x02 give "AB258".
                    string Num_serie = encoding.GetString(First, 0, 1) + encoding.GetString(First, 1, 1) + System.Convert.ToString((First[2] * 256) + First[3]);
                    string Designation;

                    // The top two bits of byte 6 choose the prefix. 00 gives "    JK", padded to
                    // six characters like "TELIS ", so the model number always starts at index 6.
                    if (((First[6] & 0xC0) == 0x00))
                    {
                        Designation = "    JK";
                    }
                    else
                    {
                        Designation = "TELIS ";
                    }

                    Designation = Designation + System.Convert.ToString((First[4] * 256) + First[5]);


                    // Letter after the number: top bits 00 give "R" ("T" for "    JK5150"), and 10
                    // gives "S". Otherwise bit 0x20 chooses "U" when clear and "T" when set. The
                    // low two bits of byte 6 are then appended as a digit.
                    if ((First[6] & 0xC0) == 0x00)
                    {
                        if (Designation == "    JK5150")
                        {
                            Designation = Designation + "T";
                        }
                        else
                        {
                            Designation = Designation + "R";
                        }
                    }
                    else if ((First[6] & 0xC0) == 0x80)
                    {
                        Designation = Designation + "S";
                    }
                    else if ((First[6] & 0x20) == 0x00)
                    {
                        Designation = Designation + "U";
                    }
                    else
                    {
                        Designation = Designation + "T";
                    }

                    Designation = Designation + (First[6] & 0x03);
                    // A non-zero byte 8 adds a suffix. The top 3 bits plus 0x40 give the first
                    // character, and the low 5 bits plus 65 give the second. When the top bits are
                    // 0, only the second character is used. For example, 0x25 gives "-AF" and 0x02
                    // gives "-C".
                    if (First[8] != 0)
                    {
                        byte[] suffixe = new byte[2];
                        suffixe[0] = System.Convert.ToByte(((First[8] & 0xE0) >> 5) + 0x40);
                        suffixe[1] = System.Convert.ToByte((First[8] & 0x1F) + 65);
                        if (suffixe[0] == 0x40)
                        {
                            Designation = Designation + "-" + encoding.GetString(suffixe, 1, 1);
                        }
                        else
                        {
                            Designation = Designation + "-" + encoding.GetString(suffixe, 0, 2);
                        }
                    }

                    // A non-zero byte 9 is appended as one ASCII character. Only designations
                    // ending in "-VW" or "-ZS" are handled without a warning.
                    if (First[9] != 0)
                    {
                        Designation = Designation + encoding.GetString(First, 9, 1);

                        if (Designation.Substring(Designation.Length - 3, 3) != "-VW" && Designation.Substring(Designation.Length - 3, 3) != "-ZS")
                        {
                            MessageBox.Show("Ce produit est une version speciale non définie sur ce logiciel.\r\nIl sera traité comme un produit standard", "Version speciale", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }

                    // Byte 7 is split into hundreds, tens and units to form the firmware text. For
                    // example, 105 gives "1.05" and 7 gives "0.07".
                    int Cent = First[7] / 100;
                    int Diz = First[7] / 10 - Cent * 10;
                    int Unit = First[7] - Cent * 100 - Diz * 10;
                    string firmware = Cent.ToString() + "." + Diz.ToString() + Unit.ToString();

                    // If any identity field changed, the change is accepted silently on the first
                    // exchange, and after that only when the user confirms. Refusing marks the row
                    // handled and returns false, leaving the fields unchanged.
                    if (Num_serie != Chx_num_serie.Text || Designation != Chx_designation.Text || firmware != Chx_firmware.Text)
                    {
                        DialogResult resultat;
                        if (valide)
                        {
                            if (premiere_comm)
                            {
                                resultat = DialogResult.Yes;
                            }
                            else
                            {
                                resultat = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            if (resultat == DialogResult.No)
                            {
                                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                                return false;
                            }
                            Chx_num_serie.Text = Num_serie;
                            Chx_designation.Text = Designation;
                            Chx_firmware.Text = firmware;

                            premiere_comm = false;

                        }
                    }


                    if (lecture)
                    {
                        // Row 1 of Constantes.Map_TELIS gives the start and length of the address
                        // and speed registers. The second byte is an index into Vitesse_modbus.
                        Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", Constantes.Map_TELIS[1, 0], (byte)Constantes.Map_TELIS[1, 1], First, 2, true);

                        if (Attente_reponse(Cle_comm_lecture))
                        {
                            Chx_esc_modbus.Text = Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text;
                            Chx_vitesse_modbus.Text = Vitesse_modbus[System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12].Text)];
                        }
                    }

                    // Aiguillage_reference relies on the designation and firmware fields set just
                    // above.
                    Aiguillage_reference();

                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";

                    valide = true;
                }
            }
            return valide;
        }

        /// <summary>
        /// Adjusts panels, visible controls and option lists to the product named in
        /// Chx_designation, using fixed character positions. For "TELIS 9150U2", index 6 is '9',
        /// index 7 gives Nbre_REL = 1, index 8 is '5', index 10 is 'U' and index 11 gives Nbre_SA =
        /// 2. Option entries are removed by setting array slots to null.
        /// </summary>
        private void Aiguillage_reference()
        {
            // Pnl_reference_entree is pointed at Pnl_voie1, so the back and scroll handlers treat
            // channel 1 as the input page.
            Pnl_reference_entree = Pnl_voie1;

            if (Chx_designation.Text.Substring(0, 6) == "    JK")
            {
                Pnl_entree.Height = 0;
            }

            if (Chx_designation.Text.Substring(0, 7) == "    JK5")
            {
                Capteur_RTD[1] = null;
                Capteur_RTD[2] = null;
                Capteur_RTD[3] = null;
                Type_entree[0] = null;
                Type_entree[1] = null;
                Type_entree[2] = null;
                Type_entree[3] = null;
                Type_entree[5] = null;

            }

            if (Chx_designation.Text.Substring(0, 7) == "TELIS 5")
            {
                Chx_mes_v2_unite.Text = "ohms";
                Chx_mes_v3_unite.Text = "ohms";
                Designation_calcul[2] = null;
                Designation_calcul[3] = null;
                Mode_entree[0] = null;

                Capteur_RTD[1] = null;
                Capteur_RTD[2] = null;
                Capteur_RTD[3] = null;

                MAP_modbus_detail[0x3C] = Capteur_RTD;
                Lbl_capteur_RTD_v2.Visible = true;
                Chx_capteur_RTD_v2.Visible = true;

                Chx_capteur_RTD_v2.Tag = "60";

                Chx_calibre_v2.Tag = "";
                Lbl_entree_v2.Visible = true;
                Chx_debut_entree_v2.Visible = true;
                Slash_entree_v2.Visible = true;
                Chx_fin_entree_v2.Visible = true;
                Chx_calibre_v2.Tag = "";
                Lbl_calibre_v2.Visible = false;
                Chx_calibre_v2.Visible = false;
                Lbl_point_v2.Visible = false;
                Chx_point_v2.Visible = false;
                Lbl_resolution_v2.Visible = false;
                Chx_resolution_v2.Visible = false;
                Lbl_cutoff_v2.Visible = false;
                Chx_cutoff_v2.Visible = false;
                Slash_cutoff_v2.Visible = false;
                Chx_valeur_cutoff_v2.Visible = false;

                Pnl_entree.Controls.Add(Lbl_unite);
                Pnl_entree.Controls.Add(Chx_unite);
                Pnl_entree.Controls.Add(Lbl_resolution_v1);
                Pnl_entree.Controls.Add(Chx_resolution_v1);

                Lbl_unite.Top = 36;
                Chx_unite.Top = 36;
                Lbl_resolution_v1.Top = 36 + 18;
                Chx_resolution_v1.Top = 36 + 18;

                Pnl_entree.Height = Chx_resolution_v1.Top + Chx_resolution_v1.Height;

                // Panel tags hold semicolon-separated byte offsets that Recherche_control
                // searches. Pnl_voie1's tag is rebuilt from the LinkLabels inside it whose Tag
                // parses as a 16-bit integer, and the others are skipped.
                Pnl_entree.Tag = "18;26;28;";
                Pnl_voie1.Tag = "";
                int Temp;
                foreach (Control ctrl in Pnl_voie1.Controls)
                {
                    if (ctrl.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && ctrl.Tag != null)
                    {
                        try
                        {
                            Temp = (System.Convert.ToInt16(ctrl.Tag.ToString()));
                            Pnl_voie1.Tag = Pnl_voie1.Tag + Temp.ToString() + ";";
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // A model number starting with '8' turns channel 1 into a frequency input. The current
            // range is copied into Chx_calibre_freq, which takes over offset 20 in
            // MAP_modbus_detail, and the input type is locked.
            if (Chx_designation.Text.Substring(6, 1) == "8")
            {
                Pnl_entree.Height = 0;
                Chx_calibre_courant_v1.Tag = "";
                Chx_calibre_freq.Text = Chx_calibre_courant_v1.Text;
                Chx_calibre_freq.Tag = 20;
                MAP_modbus_detail[20] = Calibre_freq;
                Type_entree[1] = "Fréquence";
                Chx_type_entree.Enabled = false;

                Lbl_voie1.Text = "Entrée";
            }
            else
            {
                Lbl_calibre_freq.Visible = false;
                Chx_calibre_freq.Visible = false;
            }

            // The "+/- 10 V" range in slot 9 is offered on all models except 9150, 9300, 8150,
            // "TELIS 5" and "    JK5".
            if (Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300" && Chx_designation.Text.Substring(6, 4).ToString() != "8150" && Chx_designation.Text.Substring(0, 7).ToString() != "TELIS 5" && Chx_designation.Text.Substring(0, 7).ToString() != "    JK5")
            {
                Calibre_SA[9] = "+/- 10 V";
            }
            else
            {
                Calibre_SA[9] = null;
            }


            // Firmware values are compared as the numbers Fcts.Decompose_en_float returns for the
            // firmware text, so for example "1.05" passes the 1.04 test.
            if (Fcts.Decompose_en_float(Chx_firmware.Text) > 1.02f)
            {
                Chx_operation_calcul.Visible = true;
            }
            else
            {
                Chx_operation_calcul.Visible = false;
            }

            if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-VW")
            {
                Capteur_RTD[1] = null;
                Capteur_RTD[2] = null;
                Capteur_RTD[3] = null;
                Capteur_RTD[4] = null;
                Mode_entree[1] = null;
                Mode_entree[2] = null;
            }

            if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-ZS")
            {
                Capteur_RTD[4] = null;
            }

            if ((Chx_designation.Text.Substring(6, 1) == "9") && (Fcts.Decompose_en_float(Chx_firmware.Text) > 1.04f))
            {
                Capteur_thermocouple[11] = "Couple P";
                Capteur_thermocouple[12] = "SPEC";
                Div_tempos = 0;
            }

            // Speed slot 5 and relay mode slot 4 stay only when index 8 is '9' and the firmware is
            // at least 1.11.
            if ((Chx_designation.Text.Substring(8, 1) != "9") || (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.11f))
            {
                Vitesse_modbus[5] = null;
                Mode_RL[4] = null;
            }

            // If the designation is too short, or the characters at 11 and 7 are not digits, both
            // the analogue output count and the relay count fall back to 0.
            try
            {

                Nbre_SA = System.Convert.ToByte(Chx_designation.Text.Substring(11, 1));
                Nbre_REL = System.Convert.ToByte(Chx_designation.Text.Substring(7, 1));

                // A 'T' or 'R' letter at index 10 hides the display, contrast and access settings.
                // Any other letter shows them.
                if (Chx_designation.Text.Substring(10, 1) == "T" || Chx_designation.Text.Substring(10, 1) == "R")
                {
                    Lbl_affichage.Visible = false;
                    Chx_affichage.Visible = false;
                    Lbl_contraste.Visible = false;
                    Chx_contraste.Visible = false;
                    Slash_acces.Visible = false;
                    Chx_type_prog.Visible = false;
                }
                else
                {
                    Lbl_affichage.Visible = true;
                    Chx_affichage.Visible = true;
                    Lbl_contraste.Visible = true;
                    Chx_contraste.Visible = true;
                    Slash_acces.Visible = true;
                    Chx_type_prog.Visible = true;
                }
            }
            catch
            {
                Nbre_SA = 0;
                Nbre_REL = 0;
            }
        }

        /// <summary>
        /// Adds value to the progress bar's Maximum instead of replacing it.
        /// </summary>
        private void MAJ_Bar_update(int value)
        {
            Bar_update.Maximum += value;
        }

        /// <summary>
        /// Looks through the form's direct child panels for one whose tag list contains Tag. Inside
        /// that panel it returns the first LinkLabel whose own Tag is the same 16-bit number. Tags
        /// that cannot be parsed are skipped, and null is returned when nothing matches.
        /// </summary>
        private LinkLabel Recherche_control(string Tag)
        {
            char[] split = { System.Convert.ToChar(";") };
            foreach (Control ctrl in Controls)
            {

                if ((ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel") && (ctrl.Tag != null))
                {
                    string[] texte_decoupe = (ctrl.Tag.ToString()).Split(split);
                    for (int i = 0; i < texte_decoupe.Length; i++)
                    {
                        if (Tag == texte_decoupe[i])
                        {
                            foreach (Control ctrl2 in ctrl.Controls)
                            {
                                if (ctrl2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    // Pending window messages run for each LinkLabel checked, so
                                    // the form keeps responding during long searches.
                                    Application.DoEvents();
                                    if (ctrl2.Tag != null)
                                    {
                                        try
                                        {
                                            if (System.Convert.ToInt16(ctrl2.Tag.ToString()) == System.Convert.ToInt16(Tag))
                                            {
                                                return ((LinkLabel)ctrl2);
                                            }
                                        }
                                        catch
                                        {
                                        }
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
        /// Builds the 2 × longueur bytes of the registers that start at adresse_debut. Register 18
        /// maps to byte 0, so byte i is (adresse_debut - 18) * 2 onwards. For example,
        /// adresse_debut 20 and longueur 3 cover bytes 4 to 9. The byte range chooses the source:
        /// form fields below 0x138, the Segments table up to 0x44F, Mapping below 12200, and tag
        /// and comment texts above.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur)
        {
            byte[] donnees_int = new byte[4];
            byte[] donnees = new byte[longueur * 2];
            int j = 0;
            LinkLabel ctrl;

            for (int i = (adresse_debut - 18) * 2; i < ((adresse_debut) - 18) * 2 + longueur * 2; i++)
            {
                // A field found by byte offset is encoded with Mise_a_jour_comm. MAP_modbus_type
                // for its tag gives how many bytes to copy and how far to skip ahead. Offsets with
                // no field leave one zero byte.
                if (i < 0x138)
                {
                    ctrl = Recherche_control(i.ToString());
                    if (ctrl != null)
                    {
                        donnees_int = Mise_a_jour_comm(false, ctrl, ctrl.Text, "", "", "");

                        for (int n = 0; n < MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())]; n++)
                        {
                            donnees[j + n] = donnees_int[n];
                        }

                        j += MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())];
                        i += (MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())]) - 1;

                    }
                    else
                    {
                        j++;
                    }
                }
                else if (i < 0x450)
                {
                    // Segment bytes have no control, so a temporary LinkLabel carries the offset
                    // as its Tag for Mise_a_jour_comm and MAP_modbus_type.
                    ctrl = new LinkLabel();
                    ctrl.Tag = i;

                    // Each segment uses 8 bytes. The first offset of a row encodes Segments[row,
                    // 0] and the other offsets encode Segments[row, 1]. For example, 0x140 is
                    // offset 8, which is row 1, column 0.
                    if ((i - 0x138) == ((i - 0x138) / 8) * 8)
                    {
                        donnees_int = Mise_a_jour_comm(false, ctrl, Segments[(i - 0x138) / 8, 0], "", "", "");
                    }
                    else
                    {
                        donnees_int = Mise_a_jour_comm(false, ctrl, Segments[(i - 0x138) / 8, 1], "", "", "");
                    }

                    for (int n = 0; n < MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())]; n++)
                    {
                        donnees[j + n] = donnees_int[n];
                    }

                    j += MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())];
                    i += (MAP_modbus_type[System.Convert.ToInt16(ctrl.Tag.ToString())]) - 1;
                }
                else if (i < 12200)
                {
                    try
                    {
                        // Mapping values are taken one byte each from Mapping[i - 11964] and placed
                        // at the byte's position in this request. Values that cannot be converted
                        // are left at 0.
                        donnees[i - (adresse_debut - 18) * 2] = (byte)Fcts.Decompose_en_float(Mapping[i - 11964]);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Layout at the start of the buffer: 20 bytes for the four tag texts, each in
                    // its own 5-byte slot, then 80 bytes of comment, padded with zeros.
                    Encoding enc = System.Text.Encoding.ASCII;
                    // Each tag field's Tag minus 12200 gives where its text starts in the 20-byte
                    // block. The whole buffer must be at least 100 bytes (longueur 50 or more) for
                    // these copies.
                    byte[] db = new byte[20];
                    foreach (Control champ in new Control[] { Chx_tag_1, Chx_tag_2, Chx_tag_3, Chx_tag_4 })
                    {
                        enc.GetBytes(champ.Text, 0, champ.Text.Length, db, System.Convert.ToInt16(champ.Tag) - 12200);
                    }
                    for (int k = 0; k < 20; k++)
                    {
                        donnees[k] = db[k];
                    }

                    db = new byte[80];
                    for (int k = 0; k < Chx_commentaire.Text.Length; k++)
                    {
                        enc.GetBytes(Chx_commentaire.Text, k, 1, db, k);
                    }
                    for (int k = 0; k < 80; k++)
                    {
                        donnees[k + 20] = db[k];
                    }
                }
            }

            return donnees;
        }

        private void Ecriture_Totale(bool visible)
        {
            // j is a byte, and the loop starts at row 2. Rows 0 and 1 of Constantes.Map_TELIS are
            // not written here, and row 1 is the address and speed block read in
            // Validation_produit.
            byte j = 2;


            try
            {
                // 1306 is the progress bar's fixed Maximum for a complete write.
                Bar_update.Maximum = 1306;
            }
            catch
            {

            }
            

            // Length / 3 gives the row count when each row has three columns. Each row's start and
            // length are synchronised in order, and the first failure shows an error, sets offline
            // and stops the write.
            for (j = 2; j < (Constantes.Map_TELIS.Length / 3); j++)
            {
                if (!Synchronisation_donnees(visible, false, Constantes.Map_TELIS[j, 0], (byte)Constantes.Map_TELIS[j, 1]))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    Lbl_status.Text = "O f f l i n e";
                    try { Lbl_status.Image = imageList3.Images[1]; }
                    catch { }
                    return;
                }
            }


            #region ECRITURE ADRESSE

            // "255" is the fallback address set by Validation_produit. In that case the user may
            // force the device to the address and speed chosen in the combo boxes.
            if (Adresse_modbus_valide == "255")
            {
                DialogResult resultat = MessageBox.Show( "Voulez vous forcer cet appareil en adresse " + Chx_esc_modbus.Text + " et vitesse " + Chx_vitesse_modbus.Text + " ?", "Setline", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (resultat == DialogResult.Yes)
                {
                    // The 6-byte request holds the two serial letters in bytes 0 and 1, then
                    // values taken from the numeric part of the serial number. Byte 4 is the
                    // speed's index in Vitesse_modbus, and byte 5 is the chosen address.
                    Encoding enc = System.Text.Encoding.ASCII;
                    byte[] SN = enc.GetBytes(Chx_num_serie.Text);
                    byte[] Rsp = new byte[6];
                    Rsp[0] = SN[0];
                    Rsp[1] = SN[1];
                    Rsp[2] = (byte)(System.Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) / 256);
                    Rsp[3] = (byte)(System.Convert.ToInt32(Chx_num_serie.Text.Substring(2, Chx_num_serie.Text.Length - 2)) - Rsp[4] * 256);
                    Rsp[4] = (byte)Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus);
                    Rsp[5] = System.Convert.ToByte(Fcts.Decompose_en_float(Chx_esc_modbus.Text));

                    Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text,Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", 0, 0, Rsp, 2, true);

                    // When the write gets no answer, the device is checked by reading word 5000 at
                    // the new address and speed. If that read also fails, the status goes offline
                    // and the write stops.
                    if (!Attente_reponse(Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        Vitesse_modbus_valide = Chx_vitesse_modbus.Text;
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_esc_modbus.Text, "lecture mot", 5000, 1, Rsp, 3, true);

                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else
                        {
                            Lbl_status.Text = "O f f l i n e";
                            try { Lbl_status.Image = imageList3.Images[1]; }
                            catch { }
                            return;
                        }
                    }
                }


                // In online mode, register 23 (1 register) is synchronised once more after a
                // forced address. The comment names it as network initialisation.
                if (Chx_online.Checked)
                {
                    Synchronisation_donnees(visible, true, 23, 1); // Init réseau
                }
            }

            #endregion ECRITURE ADRESSE


            // The display is refreshed after every outcome that reaches the end, whether or not an
            // address was forced.
            Mise_a_jour_affichage();
        }

        #endregion Méthodes privées 

        #endregion Méthodes 
    }
}
