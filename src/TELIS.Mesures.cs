/*
 * Runs the online session of the TELIS form with a connected device. A timer tick polls the device
 * through the shared Globale communication queue and decodes the reply bytes, kept as text
 * sub-items in Globale.CommView, into the Mesures table before the display is refreshed. Menu
 * buttons open one group of panels and close the others, animating the form height. Page buttons
 * slide measurement pages in and out, skipping pages that the current settings turn off.
 * Auto-offset buttons read the live value and write its opposite as the channel offset, and alarm
 * buttons send acknowledgements. Each exchange here queues a request with Ajouter_communication,
 * waits with Attente_reponse, then reads CommView.
 */
using System;
using System.Windows.Forms;
using System.Threading;

#region ScriptSimpleStrings
#endregion

namespace SETLINE
{
    partial class TELIS
    {
        #region Timer_Tick

        /// <summary>
        /// Mise à jour du timer de statut online
        /// </summary>
        private void Tmr_Online_Tick(object sender, EventArgs e)
        {
            // Set to true further down only when this tick must run a full Lecture_Totale instead
            // of the short measurement read.
            bool mise_a_jour = false;

            // After the form is disposed, a pending tick only disposes the timer, so no control of
            // the closed form is touched again.
            if (!this.IsDisposed)
            {

                // The timer stays off for the whole tick and is switched on again just before
                // leaving, at the end or in the early comment return. A slow device exchange, or a
                // message pumped by Application.DoEvents, therefore cannot start a second tick
                // that overlaps this one.
                Tmr_Online.Enabled = false;

                // The online branch runs only while the status label shows neither the offline
                // text nor the updating text. Lecture_Mesure writes the offline text when the
                // device stops answering, and the next tick then takes the else branch that
                // restores the offline controls.
                if ((Lbl_status.Text != "O f f l i n e") && (Lbl_status.Text != "U p d a t i n g"))
                {
                    if (Chx_online.Checked)
                    {
                        if (Lbl_status.Text != "U p d a t i n g")
                        {
                            // Swapping between "O n l i n e" and an empty text on each tick makes
                            // the status label blink while the session is live.
                            if (Lbl_status.Text == "O n l i n e")
                                Lbl_status.Text = "";
                            else
                                Lbl_status.Text = "O n l i n e";
                        }

                        // While online, the read and write buttons and the online check box are
                        // hidden and only the offline button is shown. The connection choices are
                        // locked so they cannot change during polling.
                        Btn_ecriture.Visible = false;
                        Btn_lecture.Visible = false;
                        Chx_online.Visible = false;
                        Btn_offline.Visible = true;

                        Chx_branchement.Enabled = false;
                        Chx_connexion.Enabled = false;
                        Chx_peripherique.Enabled = false;
                    }
                    // A pending comment change takes priority over polling. Each tick sends the
                    // comment once and lowers Nombre_Mise_a_jour_commentaire by one. For example,
                    // a count of 3 sends it on three ticks in a row, after which the count is 0
                    // and polling resumes.
                    if (Mise_a_jour_commentaire && Nombre_Mise_a_jour_commentaire > 0)
                    {
                        Mise_a_jour_commentaire = false;

                        // The comment is cut to its first 80 characters before it is sent, so a
                        // text of 95 characters goes out as 80.
                        if (Chx_commentaire.Text.Length > 80)
                            Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, 80);

                        Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);

                        if (Nombre_Mise_a_jour_commentaire == 0)
                            Chx_commentaires.Text = Chx_commentaire.Text;
                        else
                            Nombre_Mise_a_jour_commentaire--;

                        // The flag is set again after the send, so the block can repeat on the
                        // next tick while the count is still above zero.
                        Mise_a_jour_commentaire = true;

                        // The timer must be switched on here because the return skips the
                        // re-enable at the end of the method.
                        Tmr_Online.Enabled = true;

                        return;
                    }
                    // Polling runs only while both flags are set and the configuration panel is
                    // hidden. Each block that reads the device clears one of these flags and sets
                    // it again after the read, so a tick raised during the read skips polling.
                    if (Mise_a_jour_mesures && (Mise_a_jour_continue) && (!Pnl_configure.Visible))
                    {
                        Compteur_Online++;
                        mise_a_jour = false;

                        // These models report through Demande_mise_a_jour, read from the device by
                        // Lecture_Mesure, when a full reread is needed, and the reread then
                        // happens at once. Other models reread on a fixed count: after 60 passes
                        // through this block, Compteur_Online reaches 60 and a full read runs. The
                        // designation must be at least 7 characters long, or Substring throws
                        // ArgumentOutOfRangeException.
                        if (Chx_designation.Text.Substring(6, 1) == "8" || Chx_designation.Text.Substring(0, 7) == "TELIS 5" || (Chx_designation.Text.Substring(0, 7) == "TELIS 9" && Fcts.Decompose_en_float(Chx_firmware.Text) > 1.04f))
                        {
                            if (this.Demande_mise_a_jour)
                            {
                                mise_a_jour = true;
                                Compteur_Online = 0;
                            }
                        }
                        else if (Compteur_Online >= 60)
                            mise_a_jour = true;

                        if (mise_a_jour)
                        {
                            // Mise_a_jour_continue is cleared for the duration of Lecture_Totale
                            // so that the condition guarding this block is false if a tick runs
                            // meanwhile. The counter is reset afterwards, which starts a new count
                            // of 60 for the models on the fixed schedule.
                            Lbl_status.Text = "U p d a t e";
                            Mise_a_jour_continue = false;

                            Lecture_Totale(false);

                            Mise_a_jour_continue = true;
                            Compteur_Online = 0;
                        }

                        // The short measurement read runs only while the start panel is shown
                        // below the top edge, and only on even counts, so every other pass. For
                        // example, counts 1 and 3 skip it and counts 2 and 4 read. After a full
                        // update the counter is 0, so the measurements are read in the same tick.
                        if (Pnl_start.Visible && (Pnl_start.Top > 0) && (Compteur_Online % 2 == 0))
                        {
                            // Mise_a_jour_mesures is cleared while reading and redrawing, which
                            // makes the polling condition false for any tick raised during
                            // Lecture_Mesure.
                            Mise_a_jour_mesures = false;

                            Lecture_Mesure();
                            Mise_a_jour_affichage();

                            Mise_a_jour_mesures = true;
                        }
                        // Lets the window process waiting input and paint messages between polls.
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Offline or updating: the controls hidden while online are restored and the
                    // connection choices are unlocked so the user can reconnect.
                    Tmr_Online.Enabled = false;

                    Btn_ecriture.Visible = true;
                    Btn_lecture.Visible = true;
                    Chx_online.Visible = true;
                    Btn_offline.Visible = false;

                    Chx_branchement.Enabled = true;
                    Chx_connexion.Enabled = true;
                    Chx_peripherique.Enabled = true;

                    // Image index 1 of imageList3 is the status image for this state. The empty
                    // catch leaves the label unchanged if the list has no such entry.
                    try
                    {
                        Lbl_status.Image = imageList3.Images[1];
                    }
                    catch
                    {
                    }
                }

                // The timer is switched on again in both branches, so ticks continue even while
                // offline and the online branch resumes once the status text changes.
                Tmr_Online.Enabled = true; ;
            }
            else
            {
                Tmr_Online.Dispose();
            }
        }

        /// <summary>
        /// Lecture des mesures
        /// </summary>
        private void Lecture_Mesure()
        {
            // Reads the live values in two requests and fills the Mesures table, whose first index
            // is the measurement row and second index the column. Column 0 holds values and column
            // 1 holds four extra flags.
            byte[] buffer;

            // The one-byte buffer is only passed along with the read requests. The reply data is
            // taken from CommView, not from this buffer.
            buffer = new byte[1] { 0 };

            // The current key is handed back as text and the returned key replaces it. Every
            // CommView lookup below uses the updated key, so this assignment must come before
            // them.
            Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(),
                                            Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide,
                                            Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 18, buffer, 3, true);

            // If the first request gets no answer, no value is updated and the status switches to
            // offline. A missing answer to the second request leaves rows 9 to 20 and the update
            // flag unchanged, without the offline status.
            if (Attente_reponse(Cle_comm_mesure))
            {
                // Rows 0 to 8 each come from four consecutive sub-items, starting at 11 + 4 × i.
                // For example, row 2 uses sub-items 19 to 22, and row 8 uses 43 to 46. Each
                // sub-item text must parse as a byte, or Convert.ToByte throws.
                for (int i = 0; i < 9; i++)
                {
                    this.Mesures[i, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[11 + i * 4].Text),
                                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[12 + i * 4].Text),
                                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[13 + i * 4].Text),
                                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[14 + i * 4].Text));
                }

                // The reply line is marked "S" once its bytes are read, as every completed
                // exchange in this file does.
                Globale.CommView.Items[this.Cle_comm_mesure].SubItems[2].Text = "S";

                Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(),
                                            Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide,
                                            Position_Bus, Adresse_modbus_valide, "lecture mot", 73, 26, buffer, 3, true);

                if (Attente_reponse(Cle_comm_mesure))
                {
                    // Any non-zero byte in sub-item 20 sets Demande_mise_a_jour. For the models
                    // chosen in the timer tick, this flag triggers the next full reread.
                    this.Demande_mise_a_jour = Convert.ToBoolean(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[20].Text));

                    // Rows 9 and 10 are the first two floats of the second reply, from sub-items
                    // 11 to 14 and 15 to 18.
                    this.Mesures[9, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[11].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[12].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[13].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[14].Text));

                    this.Mesures[10, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[15].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[16].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[17].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[18].Text));

                    // Each flag keeps the masked value as text, not a boolean. For example, a byte
                    // of 0xA0 (160) gives "128", "0", "32" and "0" for rows 11 to 14, so any text
                    // other than "0" means the bit is set. Bits 7 down to 4 of sub-item 30 go to
                    // rows 11 to 14.
                    this.Mesures[11, 0] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[30].Text) & 0x80);
                    this.Mesures[12, 0] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[30].Text) & 0x40);
                    this.Mesures[13, 0] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[30].Text) & 0x20);
                    this.Mesures[14, 0] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[30].Text) & 0x10);

                    // Bits 0 to 3 of sub-item 36 go to column 1 of rows 11 to 14, also as masked
                    // values, for example "4" for bit 2 set.
                    this.Mesures[11, 1] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[36].Text) & 0x01);
                    this.Mesures[12, 1] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[36].Text) & 0x02);
                    this.Mesures[13, 1] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[36].Text) & 0x04);
                    this.Mesures[14, 1] = System.Convert.ToString(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[36].Text) & 0x08);

                    // Rows 15 to 20 do not follow the order of the reply. Row 15 reads sub-items
                    // 55 to 58, row 16 reads 47 to 50, row 17 reads 39 to 42, row 18 reads 59 to
                    // 62, row 19 reads 51 to 54, and row 20 reads 43 to 46. A change here must
                    // keep each row tied to its own group of four.
                    this.Mesures[15, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[55].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[56].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[57].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[58].Text));
                    this.Mesures[16, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[47].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[48].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[49].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[50].Text));

                    this.Mesures[17, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[39].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[40].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[41].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[42].Text));
                    this.Mesures[18, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[59].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[60].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[61].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[62].Text));

                    this.Mesures[19, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[51].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[52].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[53].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[54].Text));
                    this.Mesures[20, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[43].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[44].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[45].Text),
                                                Convert.ToByte(Globale.CommView.Items[this.Cle_comm_mesure].SubItems[46].Text));
                }
            }
            else
            {
                // This text makes the timer's online branch give way to the offline branch on the
                // next tick.
                Lbl_status.Text = "O f f l i n e";
            }
        }
        #endregion

        #region Menus

        /// <summary>
		/// Affiche ou masque les parametres de configuration
		/// </summary>
		private void Btn_configuration_Click(object sender, EventArgs e)
        {
            // An open parameter view is closed first. The form shrinks by 40 pixels per step,
            // pumping messages so each step is drawn, until it is no higher than Hauteur_reduite.
            // The panels are then hidden and the height is set to Basse_hauteur.
            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            // The simulation view is closed the same way, so at most one of the three panel groups
            // is left open.
            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            // The configuration group toggles. If it is open, it collapses. Otherwise it opens
            // with the panels its hardware counts call for.
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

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
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                int hauteur = 0;

                // The start and return panels are brought to the front so that the panels below
                // cannot cover them.
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                Pnl_entree.Visible = true;
                Pnl_reference_entree.Visible = true;

                // The entry panel starts 5 pixels below the start panel and the reference panel
                // directly below it. The form height is the reference panel's bottom plus 60
                // pixels.
                Pnl_entree.Top = Pnl_start.Bottom + 5;
                Pnl_reference_entree.Top = Pnl_entree.Top + Pnl_entree.Height;

                hauteur = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 60;

                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;

                Pnl_taille.Visible = true;

                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                this.Height = hauteur;

                Application.DoEvents();

                // Each analog output and relay panel shown adds its height to hauteur. The form
                // grows only while its bottom stays more than 20 pixels above the parent's bottom
                // and below the saved Taille_config. hauteur keeps growing even when a step does
                // not fit, so later checks use the full sum. Up to two analog outputs and four
                // relays are shown, according to Nbre_SA and Nbre_REL.
                if (this.Nbre_SA > 0)
                {
                    Pnl_SA1.Visible = true;
                    hauteur += Pnl_SA1.Height;

                    if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                if (this.Nbre_SA > 1)
                {
                    Pnl_SA2.Visible = true;
                    hauteur += Pnl_SA2.Height;

                    if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                if (this.Nbre_REL > 0)
                {
                    Pnl_RL1.Visible = true;
                    hauteur += Pnl_RL1.Height;

                    if (this.Top + this.Height < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                if (this.Nbre_REL > 1)
                {
                    Pnl_RL2.Visible = true;
                    hauteur += Pnl_RL2.Height;

                    if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                if (this.Nbre_REL > 2)
                {
                    Pnl_RL3.Visible = true;
                    hauteur += Pnl_RL3.Height;

                    if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                if (this.Nbre_REL > 3)
                {
                    Pnl_RL4.Visible = true;
                    hauteur += Pnl_RL4.Height;

                    if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_config)
                    {
                        this.Height = hauteur;
                        Application.DoEvents();
                    }
                }
                // If the saved size fits in the parent with a 10-pixel margin, the form opens to
                // that size. Otherwise the saved size becomes the current height. For example,
                // with Top 100, a parent 800 pixels high and Taille_config 750, the sum 850 is not
                // below 790, so Taille_config takes the smaller current height.
                if (this.Top + this.Taille_config < this.Parent.Height - 10 && this.Height < this.Taille_config)
                {
                    this.Height = this.Taille_config;
                    Application.DoEvents();
                }
                else
                {
                    this.Taille_config = this.Height;
                }

                // Positions and scroll range are refreshed only after the final height is known.
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }

            // The resize handle is kept at the bottom edge for whichever height was chosen, open
            // or collapsed.
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        }

        /// <summary>
        /// Hovering enlarges the label by one point and leaving shrinks it by one. The font size
        /// stays right only if every enter is matched by one leave. Each change creates a new Font
        /// object.
        /// </summary>
        private void Btn_configuration_MouseEnter(object sender, EventArgs e)
        {
            float taille = Lbl_configuration.Font.Size;

            taille++;
            Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
            Lbl_configuration.BringToFront();
        }

        private void Btn_configuration_MouseLeave(object sender, EventArgs e)
        {
            float taille = Lbl_configuration.Font.Size;

            taille--;
            Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
        }

        private void Btn_parametres_MouseLeave(object sender, EventArgs e)
        {
            float taille = Lbl_parametres.Font.Size;

            taille--;
            Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, taille, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
            Lbl_parametres.BringToFront();
        }

        private void Btn_parametres_MouseEnter(object sender, EventArgs e)
        {
            float taille = Lbl_parametres.Font.Size;

            taille++;
            Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, taille, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
        }

        private void Btn_simulation_MouseLeave(object sender, EventArgs e)
        {
            float taille = Lbl_simulation.Font.Size;

            taille--;
            Lbl_simulation.Font = new System.Drawing.Font(Lbl_simulation.Font.Name, taille, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
            Lbl_simulation.BringToFront();
        }
        private void Btn_simulation_MouseEnter(object sender, EventArgs e)
        {
            float taille = Lbl_simulation.Font.Size;

            taille++;
            Lbl_simulation.Font = new System.Drawing.Font(Lbl_simulation.Font.Name, taille, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
        }

        /// <summary>
		/// Affiche ou masque les parametres des messages
		/// </summary>
		private void Btn_parametres_Click(object sender, EventArgs e)
        {
            // Closes the configuration view and the simulation view first, then toggles the
            // parameter view. Its panels are info, parameters, serial number and mapping.
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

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
                this.Height = Constantes.Basse_hauteur;
            }

            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                int hauteur = 0;

                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                Pnl_infos.Visible = true;
                Pnl_parametres.Visible = true;
                Pnl_SN.Visible = true;
                // The mapping page is reset to the first page each time the view opens.
                this.Page_mapping = 0;
                Pnl_mapping.Visible = true;

                Pnl_infos.Top = Pnl_start.Bottom + 5;
                // The height starts at the info panel's bottom plus 60 pixels. The parameter,
                // serial number and mapping panels are each added with the same fit test as in the
                // configuration view, against Taille_param.
                hauteur = Pnl_infos.Top + Pnl_infos.Height + 60;

                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;

                Pnl_taille.Visible = true;

                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                this.Height = hauteur;

                Application.DoEvents();
                hauteur += Pnl_parametres.Height;

                if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_param)
                {
                    this.Height = hauteur;
                    Application.DoEvents();
                }

                hauteur += Pnl_SN.Height;

                if (this.Top + hauteur < this.Parent.Height - 20 && hauteur < this.Taille_param)
                {
                    this.Height = hauteur;
                    Application.DoEvents();
                }

                hauteur += Pnl_mapping.Height;

                if (this.Top + this.Taille_param < this.Parent.Height - 20 && hauteur < this.Taille_param)
                {
                    this.Height = hauteur;
                    Application.DoEvents();
                }
                // Same rule as for Taille_config: the saved size is used when it fits with a
                // 10-pixel margin. Otherwise it shrinks to the current height.
                if (this.Top + this.Taille_param < this.Parent.Height - 10 && this.Height < this.Taille_param)
                {
                    this.Height = this.Taille_param;
                    Application.DoEvents();
                }
                else
                {
                    this.Taille_param = this.Height;
                }

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        }

        /// <summary>
		/// Affiche ou masque les paramêtres de simulation
		/// </summary>
		private void Btn_simulation_Click(object sender, EventArgs e)
        {
            // Closes the other two views, then toggles the simulation view. When it opens, the
            // simulation panel sits 5 pixels below the entry panel and the form height is its
            // bottom plus 60 pixels, with no saved size limit. The scroll bar is not made visible
            // here.
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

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
                this.Height = Constantes.Basse_hauteur;
            }

            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);

                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                int hauteur = 0;

                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                Pnl_entree.Visible = true;

                Pnl_entree.Top = Pnl_start.Bottom + 5;
                Pnl_simulation.Top = Pnl_entree.Top + Pnl_entree.Height + 5;

                Pnl_simulation.Visible = true;

                hauteur = Pnl_simulation.Top + Pnl_simulation.Height + 60;

                Pnl_taille.Visible = true;

                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();

                this.Height = hauteur;

                Application.DoEvents();

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }

            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        }
        #endregion

        #region Mes_Sim
        /// <summary>
		/// Permet d'alterner entre les pages de mesures et simulations depuis la connexion online.
		/// </summary>
		private void Btn_page_mesure_suiv_Click(object sender, EventArgs e)
        {
            // Moves to the next page that the current settings allow. Pages are numbered 0 channel
            // 1, 1 simulation, 2 channel 2, 3 channel 3, 4 analog outputs and 5 alarms.
            Panel Pnl_affich = null;
            bool[] actif = new bool[6] { true, true, true, true, true, true };

            // Simulation setting "0" hides the simulation page. "1" hides channel 1, "2" hides
            // channel 2, and "3" hides both. Because channel 1 is hidden only when simulation is
            // shown, at least one page is always enabled and the search loop below ends.
            if (Chx_simul_ttv.Text == "0")
                actif[1] = false;
            else
            {
                if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3")
                    actif[0] = false;
                if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3")
                    actif[2] = false;
            }
            // The first input mode hides channels 2 and 3, and the second hides channel 3 only.
            if (Chx_mode_entree.Text == this.Mode_entree[0])
            {
                actif[2] = false;
                actif[3] = false;
            }
            else if (Chx_mode_entree.Text == this.Mode_entree[1])
                actif[3] = false;

            if (this.Nbre_SA == 0)
                actif[4] = false;
            if (this.Nbre_REL == 0)
                actif[5] = false;

            //On execute la boucle once en tout cas
            do
            {
                // Advances at least once and wraps from 5 to 0. For example, from page 0 with
                // simulation "0", the first input mode and one analog output, pages 1, 2 and 3 are
                // skipped and page 4 is shown.
                Page_mesure++;

                if (Page_mesure > 5)
                    Page_mesure = 0;

            } while (actif[Page_mesure] == false);

            switch (Page_mesure)
            {
                case 0:
                    Pnl_affich = Pnl_mes_voie1;
                    break;
                case 1:
                    Pnl_affich = Pnl_simul_v;
                    break;
                case 2:
                    Pnl_affich = Pnl_mes_voie2;
                    break;
                case 3:
                    Pnl_affich = Pnl_mes_voie3;
                    break;
                case 4:
                    Pnl_affich = Pnl_mes_SA;
                    break;
                case 5:
                    Pnl_affich = Pnl_mes_alarm;
                    break;
            }

            // The new page starts fully off to the left, on top of the others, and moves right 3
            // pixels per step. It is then set to exactly 0, because the last step can pass it.
            Pnl_affich.Left = -Pnl_affich.Width;
            Pnl_affich.BringToFront();

            do
            {
                Pnl_affich.Left += 3;
            } while (Pnl_affich.Left < 0);

            Pnl_affich.Left = 0;
            Mise_a_jour_affichage();
            // Focus moves away from the page button.
            Btn_configuration.Focus();
        }

        /// <summary>
		/// Permet d'alterner entre les pages de mesures et simulations depuis la connexion online.
		/// </summary>
		private void Btn_page_mesure_prec_Click(object sender, EventArgs e)
        {
            // Works on a local copy so the page currently shown can still be found while the
            // previous page is being chosen.
            byte prochaine_page = Page_mesure;
            Panel Pnl_affich = null;
            bool[] actif = new bool[6] { true, true, true, true, true, true };

            if (Chx_simul_ttv.Text == "0")
                actif[1] = false;
            else
            {
                if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3")
                    actif[0] = false;
                if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3")
                    actif[2] = false;
            }
            if (Chx_mode_entree.Text == this.Mode_entree[0])
            {
                actif[2] = false;
                actif[3] = false;
            }
            else if (Chx_mode_entree.Text == this.Mode_entree[1])
                actif[3] = false;

            if (this.Nbre_SA == 0)
                actif[4] = false;
            if (this.Nbre_REL == 0)
                actif[5] = false;

            //On execute la boucle once en tout cas
            do
            {
                // The page number is a byte, so going back from 0 wraps to 255. The check turns
                // that into 5, giving a loop from 0 back to 5, for example 0, 255, then 5.
                prochaine_page--;

                if (prochaine_page > 5)
                    prochaine_page = 5;
            }
            while (actif[prochaine_page] == false);

            // The previous page is placed at 0 underneath, so it is revealed as the current page
            // slides away.
            switch (prochaine_page)
            {
                case 0:
                    Pnl_mes_voie1.Left = 0;
                    break;
                case 1:
                    Pnl_simul_v.Left = 0;
                    break;
                case 2:
                    Pnl_mes_voie2.Left = 0;
                    break;
                case 3:
                    Pnl_mes_voie3.Left = 0;
                    break;
                case 4:
                    Pnl_mes_SA.Left = 0;
                    break;
                case 5:
                    Pnl_mes_alarm.Left = 0;
                    break;
            }

            switch (Page_mesure)
            {
                case 0:
                    Pnl_affich = Pnl_mes_voie1;
                    break;
                case 1:
                    Pnl_affich = Pnl_simul_v;
                    break;
                case 2:
                    Pnl_affich = Pnl_mes_voie2;
                    break;
                case 3:
                    Pnl_affich = Pnl_mes_voie3;
                    break;
                case 4:
                    Pnl_affich = Pnl_mes_SA;
                    break;
                case 5:
                    Pnl_affich = Pnl_mes_alarm;
                    break;
            }

            // The current page moves left 3 pixels per step until it is fully off screen. Only
            // then does Page_mesure take the new value.
            Pnl_affich.BringToFront();

            do
            {
                Pnl_affich.Left -= 3;
            } while (Pnl_affich.Left > -Pnl_affich.Width);

            Page_mesure = prochaine_page;
            Mise_a_jour_affichage();
            Btn_configuration.Focus();
        }
        #endregion

        #region offset

        /// <summary>
        /// Permet d'effectuer le tarrage de la voie 1
        /// </summary>
        private void Btn_offsetauto_v1_Click(object sender, EventArgs e)
        {
            // Sets the offset of channel 1 from a fresh reading. The offset is first reset to 0, a
            // short wait follows, then the raw value is read and its opposite is written back.
            // Thread.Sleep blocks the interface for the 500 milliseconds.
            byte pos;
            // The four-byte buffer is only passed with the read request. The value is decoded from
            // CommView.
            byte[] buffer = new byte[4];
            bool actif = false;
            string valeur = "";

            Btn_offsetauto_v1.Enabled = false;
            Chx_offset_v1.Enabled = false;

            this.Cursor = Cursors.WaitCursor;
            Mise_a_jour_Online(Chx_offset_v1, "0");
            Thread.Sleep(500);

            this.Cle_comm_tarage = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_tarage.ToString(), Chx_connexion.Text,
                                                    Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus,
                                                    Adresse_modbus_valide, "lecture mot", 0, 2, buffer, 3, true);

            // actif records whether the device answered, so that only a failed read switches the
            // status to offline at the end.
            if (Attente_reponse(this.Cle_comm_tarage))
            {
                valeur = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_tarage].SubItems[11].Text),
                                            Convert.ToByte(Globale.CommView.Items[this.Cle_comm_tarage].SubItems[12].Text),
                                            Convert.ToByte(Globale.CommView.Items[this.Cle_comm_tarage].SubItems[13].Text),
                                            Convert.ToByte(Globale.CommView.Items[this.Cle_comm_tarage].SubItems[14].Text));

                Globale.CommView.Items[this.Cle_comm_tarage].SubItems[2].Text = "S";

                actif = true;
            }

            // For the first three input types, the value is negated and scaled to a whole number,
            // with the scale set by the decimal point choice. For example, a reading of 1.25 with
            // point index 2 gives pos 2 and Math.Round(-1.25 × 100) = -125, passed on with pos 2.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
            {
                pos = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, this.Point));
                valeur = Fcts.Replace_valeur_num(System.Convert.ToString(Math.Round(-Fcts.Decompose_en_float(valeur) * Math.Pow(10, pos), 0)), pos, 0);

                Mise_a_jour_Online(Chx_offset_v1, valeur);
                Chx_offset_v1.Text = valeur;
            }
            else if (Chx_type_entree.Text == Type_entree[3])
            {
                // The resistance type and the other types keep the decimal reading. The resolution
                // index sets the decimals, and the "-" in front of the text is added or removed.
                pos = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, this.Resolution_r));
                valeur = Fcts.Replace_valeur_num(valeur.StartsWith("-") ? valeur.Substring(1) : "-" + valeur, pos, 1);

                Mise_a_jour_Online(Chx_offset_v1, valeur);
                Chx_offset_v1.Text = valeur;
            }
            else
            {
                // The last branch handles every type after the fourth, with the resolution looked
                // up in Resolution_pt_tc, not Resolution_r.
                pos = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, this.Resolution_pt_tc));
                valeur = Fcts.Replace_valeur_num(valeur.StartsWith("-") ? valeur.Substring(1) : "-" + valeur, pos, 1);

                Mise_a_jour_Online(Chx_offset_v1, valeur);
                Chx_offset_v1.Text = valeur;
            }


            // Controls are enabled again and the cursor is reset whether or not the device
            // answered.
            if (!actif)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }
            this.Cursor = Cursors.Default;

            Btn_offsetauto_v1.Enabled = true;
            Chx_offset_v1.Enabled = true;
        }

        /// <summary>
        /// Permet d'effectuer le tarrage de la voie 2
        /// </summary>
        private void Btn_offsetauto_v2_Click(object sender, EventArgs e)
        {
            // Resets the channel 2 offset to 0, reads the channel, then writes the opposite of the
            // reading as the new offset. The steps run only when Validation_produit(false) accepts
            // the product.
            byte pos;

            Btn_offsetauto_v2.Enabled = false;
            Chx_offset_v2.Enabled = false;

            if (Validation_produit(false))
            {
                Mise_a_jour_Online(Chx_offset_v2, "0");
                // Lecture_Mesure runs after the offset is reset to 0, so Mesures[3, 0] holds the
                // raw channel 2 value. It is negated by adding or removing the "-" in front of its text.
                Lecture_Mesure();

                // The number of digits comes from the decimal point choice, as for channel 1, for
                // example index 1 gives pos 3.
                pos = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, this.Point));

                string mesure_v2 = this.Mesures[3, 0];
                string oppose_v2 = mesure_v2.StartsWith("-") ? mesure_v2.Substring(1) : "-" + mesure_v2;

                Mise_a_jour_Online(Chx_offset_v2, Fcts.Replace_valeur_num(oppose_v2, pos, 0));
                Chx_offset_v2.Text = Fcts.Replace_valeur_num(oppose_v2, pos, 0);
            }
            Btn_offsetauto_v2.Enabled = true;
            Chx_offset_v2.Enabled = true;
        }
        #endregion

        #region Alarmes

        /// <summary>
		/// Effectue un acquitement de toutes alarmes générales
		/// </summary>
		private void Btn_AL_acquit_Click(object sender, EventArgs e)
        {
            // The four general alarms are acknowledged one after the other, each in its own
            // exchange that waits for its own answer.
            Acquit(1);
            Acquit(2);
            Acquit(3);
            Acquit(4);
        }

        /// <summary>
        /// Effectue un acquitement de toutes les alarmes voie 1
        /// </summary>>
        private void Btn_v1_acquit_Click(object sender, EventArgs e)
        {

            // Number 5 acknowledges the alarms of all channels in one exchange.
            Acquit(5);
        }

        /// <summary>
		/// Effectue un acquitement de toutes alarmes d'alarme 1
		/// </summary>
		private void Btn_AL1_acquit_Click(object sender, EventArgs e)
        {
            Acquit(1);
        }

        /// <summary>
        /// Acquitter les alarmes
        /// </summary>
        /// <param name="numero">Numero d'alarme à acquiter, 5 signifie toutes les alarmes de voies</param>
        private void Acquit(byte numero)
        {
            // Sends one write that carries the alarm number as its only data byte. The key
            // returned by Ajouter_communication replaces Cle_comm_acquit.
            byte[] buffer;

            bool actif = false;

            buffer = new byte[] { numero };

            this.Cursor = Cursors.WaitCursor;

            this.Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_acquit.ToString(), Chx_connexion.Text,
                                                    Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus,
                                                    Adresse_modbus_valide, "ecriture", 1312, 1, buffer, 3, true);

            // A reply marks the line "S". With no reply, the status switches to offline, which the
            // timer then picks up.
            if (Attente_reponse(this.Cle_comm_acquit))
            {
                Globale.CommView.Items[this.Cle_comm_acquit].SubItems[2].Text = "S";
                actif = true;
            }

            if (!actif)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }
            // The default cursor comes back in both cases.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Effectue un acquitement de toutes alarmes d'alarme 2
        /// </summary>
        private void Btn_AL2_acquit_Click(object sender, EventArgs e)
        {
            // Acknowledges general alarm 2 only.
            Acquit(2);
        }

        /// <summary>
        /// Effectue un acquitement de toutes alarmes d'alarme 3
        /// </summary>
        private void Btn_AL3_acquit_Click(object sender, EventArgs e)
        {
            // Acknowledges general alarm 3 only.
            Acquit(3);
        }

        /// <summary>
        /// Effectue un acquitement de toutes alarmes d'alarme 4
        /// </summary>
        private void Btn_AL4_acquit_Click(object sender, EventArgs e)
        {
            // Acknowledges general alarm 4 only.
            Acquit(4);
        }
        #endregion
    }
}
