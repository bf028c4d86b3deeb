/*
 * Runs the measurement and configuration form's page navigation, alarm acknowledgement over
 * Modbus, printing and per-field editors. The page button slides the current measurement panel out
 * to reveal the previous visible one. The two acknowledge buttons write a one-byte code through
 * the shared Globale communication queue and wait for the reply. Each link label opens Configurer
 * with either a list of choices or numeric limits and a unit, chosen from the current input type
 * and calibre. Printing draws a framed settings table, then an optional second page with the
 * segment points and their curve.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace SETLINE
{
    public partial class AKP : Form
    {
        /// <summary>
        /// Steps back to the previous measurement panel that applies to the current configuration,
        /// then slides the old panel out to the left.
        /// </summary>
        private void Btn_page_mesure_prec_Click(object sender, EventArgs e)
        {
            Panel Pnl = null;
            byte Page_courante = this.Page_mesure;
            // Visibility flags for panels 0 to 3; index 2 is cleared right away, so the backward
            // search never stops on it.
            Boolean[] Page_aff = new Boolean[4] { true, true, true, true };
            Page_aff[2] = false;
            // Panels 0 and 1 are exclusive: display types 1 and 2 show panel 1, and every other
            // type shows panel 0, so at least one flag is always true and the search loop ends.
            if (this.Chx_type_affichage.Text == this.Type_affichage[1] || this.Chx_type_affichage.Text == this.Type_affichage[2])
            {
                Page_aff[0] = false;
                Page_aff[1] = true;
            }
            else
            {
                Page_aff[0] = true;
                Page_aff[1] = false;
            }
            if (this.Nbre_SA == 0)
            {
                Page_aff[2] = false;
            }
            if (this.Nbre_REL == 0)
            {
                Page_aff[3] = false;
            }
            // Page_courante is a byte, so 0 - 1 wraps to 255, which the clamp turns into 3.
            // Example: Page_mesure = 0 with flags {true,false,false,true} gives 255, then 3, which
            // is visible. With Page_mesure = 3 and no relays, the search tries 2, then stops on 1.
            do
            {
                Page_courante -= 1;
                if (Page_courante > 3)
                {
                    Page_courante = 3;
                }
            }
            while (!Page_aff[Page_courante]);
            Byte temp = Page_courante;
            // The target panel is placed at Left 0 first, so it is already in place underneath
            // when the old panel slides away.
            switch (temp)
            {
                case 0:
                    this.Pnl_mes_ent.Left = 0; break;
                case 1:
                    this.Pnl_simul_v.Left = 0; break;
                case 2:
                    this.Pnl_mes_SA.Left = 0; break;
                case 3:
                    this.Pnl_mes_alarm.Left = 0; break;
            }
            // The old panel is chosen from Page_mesure, which still holds the page being left.
            switch (this.Page_mesure)
            {
                case 0:
                    Pnl = this.Pnl_mes_ent;
                    break;
                case 1:
                    Pnl = this.Pnl_simul_v;
                    break;
                case 2:
                    Pnl = this.Pnl_mes_SA;
                    break;
                case 3:
                    Pnl = this.Pnl_mes_alarm;
                    break;
            }
            // Raised above the target panel so the slide uncovers the new page.
            Pnl.BringToFront();
            // Moves 3 pixels per step until the panel's right edge is at or past the form's left
            // edge.
            do
            {
                Pnl.Left -= 3;
            } while (Pnl.Left > -Pnl.Width);
            // The page number changes only after the animation, then the display refresh uses the
            // new page.
            this.Page_mesure = Page_courante;
            this.Mise_a_jour_affichage();
            this.Btn_configuration.Focus();
        }
        private void Btn_AL_acquit_Click(object sender, EventArgs e)
        {
            // Acknowledge code 1 is sent by this button and code 2 by the general acknowledge
            // button.
            this.Acquit(1);
        }

        private void Btn_acquit_Click(object sender, System.EventArgs e)
        {
            this.Acquit(2);
        }

        /// <summary>
        /// Writes the single byte numero to register 1296 of the device at the validated Modbus
        /// address and speed. It blocks with a wait cursor until Attente_reponse reports success or
        /// failure.
        /// </summary>
        private void Acquit(byte numero)
        {
            Byte[] Donnee = new Byte[1] { numero };
            Boolean Recu_ok = false;
            this.Cursor = Cursors.WaitCursor;
            // The returned key is kept in Cle_comm_acquit and passed back on the next call, so
            // each acknowledgement reuses the same queue entry.
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 1296, 1, Donnee, 3, true);
            if (Attente_reponse(Cle_comm_acquit))
            {
                // On success, sub-item 2 of this request's row in the shared communication list is
                // set to "S".
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
                Recu_ok = true;
            }
            // Any failed reply switches the status label to offline. The icon lookup is guarded so
            // that a missing image cannot stop the method.
            if (Recu_ok == false)
            {
                this.Lbl_status.Text = "O f f l i n e";
                try { Lbl_status.Image = imageList3.Images[(int)Constantes.STATUS.OFFLINE]; }
                catch { }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens a numeric editor for the simulation value, bounded by the display start and end
        /// values. For input types 0 and 1, the seventh argument is 3 minus the index of the
        /// decimal-point choice (index 1 gives 2). For other types it is 1 minus the index of the
        /// resolution choice.
        /// </summary>
        private void Chx_simul_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_type_entree.Text == this.Type_entree[0] || this.Chx_type_entree.Text == this.Type_entree[1])
                this.Configurer(this.Chx_simul, this.Lbl_simul.Text, 1, null, this.Fcts.Decompose_en_float(this.Fcts.Replace_valeur_num(this.Chx_debut_affichage.Text, 0, 0)), this.Fcts.Decompose_en_float(this.Fcts.Replace_valeur_num(this.Chx_fin_affichage.Text, 0, 0)), (int)(3) - (int)Fcts.Recup_index(this.Chx_point.Text, this.Point), "");
            else
                this.Configurer(this.Chx_simul, this.Lbl_simul.Text, 1, null, this.Fcts.Decompose_en_float(this.Fcts.Replace_valeur_num(this.Chx_debut_affichage.Text, 0, 0)), this.Fcts.Decompose_en_float(this.Fcts.Replace_valeur_num(this.Chx_fin_affichage.Text, 0, 0)), (int)(1) - (int)Fcts.Recup_index(this.Chx_resolution.Text, this.Resolution_t), "");
        }

        /// <summary>
        /// Limits the comment box to six carriage returns. When a seventh "\r" is found at position
        /// i, the two characters at i and i+1 are removed, which is the CR/LF pair typed by Enter.
        /// </summary>
        private void Chx_commentaire_TextChanged(object sender, System.EventArgs e)
        {
            Int32 Nbre_entree = 0;
            for (Int32 i = 0; i < Chx_commentaire.Text.Length; i++)
            {
                if (Chx_commentaire.Text.Substring(i, 1) == "\r")
                    Nbre_entree += 1;
                if (Nbre_entree > 6)
                {
                    // Assigning Text raises this handler again. That second pass counts only six
                    // returns and leaves the text unchanged.
                    Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i + 2, Chx_commentaire.Text.Length - (i + 2));
                    break;
                }
            }
        }

        private void Btn_val_simul_Click(object sender, EventArgs e)
        {
            // Reuses the link handler; it reads neither sender nor e, so the null arguments are
            // harmless.
            Chx_simul_LinkClicked(this, null);
        }

        private void imprimerToolStripButton_Click(object sender, EventArgs e)
        {
            // Reset before each print job so that the first page drawn is always the settings
            // table.
            Page_count = 0;
            PrintDocument Doc_printer = new PrintDocument();
            PrintDialog Print_bo = new PrintDialog();
            if (Print_bo.ShowDialog() == DialogResult.OK)
            {
                Doc_printer.PrinterSettings = Print_bo.PrinterSettings;
                Doc_printer.PrintPage += Lancer_PrintPage;
                // Print raises Lancer_PrintPage once per page until a call leaves HasMorePages
                // false.
                Doc_printer.Print();
            }
        }
        /// <summary>
        /// Draws one page. Page_count 0 gives the settings table, and any later count gives the
        /// segment page. Both pages share a frame with the caption and current time at the top and
        /// "SET LINE" at the bottom right.
        /// </summary>
        private void Lancer_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Font Police_segment = new Font("Arial", 9);
            Font Police_segment_bold = new Font("Arial", 9, FontStyle.Bold);
            Font Police_date = new Font("Arial", 8);

            // Coordinates are relative to the printable area. Offsetting by 10 minus its left edge
            // moves the frame toward 10 units from the paper edge; for example, Left = 4 gives
            // marge_x = 6. A left edge beyond 10 gives no offset.
            Single marge_x = ev.PageSettings.PrintableArea.Left;
            if (marge_x < 10)
            {
                marge_x = 10 - marge_x;
            }
            if (marge_x > 10)
            {
                marge_x = 0;
            }
            // The same rule applies vertically with 5 units, then 5 more are added. Top = 2 gives
            // marge_y = 3 + 5 = 8.
            Single marge_y = ev.PageSettings.PrintableArea.Top;
            if (marge_y < 5)
            {
                marge_y = 5 - marge_y;
            }
            if (marge_y > 5)
            {
                marge_y = 0;
            }
            Single largeur_page = ev.PageSettings.PrintableArea.Width;
            Single hauteur_page = ev.PageSettings.PrintableArea.Height - 5;
            marge_y += 5;
            Pen Styl_marge = new Pen(Color.Black);

            // The top border is broken around the caption and the timestamp: short segment,
            // caption, line to just before the timestamp, timestamp, short segment.
            ev.Graphics.DrawLine(Styl_marge, marge_x - 0.5F, marge_y, marge_x + 10, marge_y);
            ev.Graphics.DrawString("Nordal Instruments", Police_date, Brushes.Black, marge_x + 10, marge_y - 5);
            ev.Graphics.DrawLine(Styl_marge, ev.Graphics.MeasureString("Nordal Instruments", Police_date).Width + marge_x + 10, marge_y, largeur_page - ev.Graphics.MeasureString(DateTime.Now.ToString(), Police_date).Width - 10, marge_y);
            ev.Graphics.DrawString(DateTime.Now.ToString(), Police_date, Brushes.Black, largeur_page - ev.Graphics.MeasureString(DateTime.Now.ToString(), Police_date).Width - 10, marge_y - 5);
            ev.Graphics.DrawLine(Styl_marge, largeur_page - 10, marge_y, largeur_page, marge_y);
            ev.Graphics.DrawLine(Styl_marge, largeur_page - 0.5F, marge_y, largeur_page - 0.5F, hauteur_page);
            ev.Graphics.DrawLine(Styl_marge, largeur_page - 10, hauteur_page, largeur_page, hauteur_page);
            ev.Graphics.DrawString("SET LINE", Police_date, Brushes.Black, largeur_page - ev.Graphics.MeasureString("SET LINE", Police_date).Width - 10, hauteur_page - 5);
            ev.Graphics.DrawLine(Styl_marge, marge_x - 0.5F, hauteur_page, largeur_page - ev.Graphics.MeasureString("SET LINE", Police_date).Width - 10, hauteur_page);
            ev.Graphics.DrawLine(Styl_marge, marge_x, marge_y, marge_x, hauteur_page);

            if (this.Page_count == 0)
            {
                // Requete_print is set only around this call. Page_print, 100 rows by 4 columns of
                // text and style, is read right after it.
                this.Requete_print = true;
                this.Mise_a_jour_affichage();
                this.Requete_print = false;
                for (Int32 i = 0; i < 100; i++)
                {
                    for (Int32 j = 0; j < 4; j++)
                    {
                        // Cell style "false" prints regular text, "ligne" draws a horizontal rule
                        // across the full page width at that row, and any other value prints bold.
                        // Row i, column j sits at x = marge_x + 10 + 204·j, y = marge_y + 20 +
                        // 14·i; for example, row 2, column 1 is at marge_x + 214, marge_y + 48.
                        if (this.Page_print[i, j, 1] == "false")
                            ev.Graphics.DrawString(this.Page_print[i, j, 0], Police_segment, Brushes.Black, marge_x + 10 + (206 - 2) * j, 20 + 14 * i + marge_y);
                        else if (this.Page_print[i, j, 1] == "ligne")
                            ev.Graphics.DrawLine(Styl_marge, marge_x, (20 + 14 * i) + marge_y, largeur_page, (20 + 14 * i) + marge_y);
                        else
                            ev.Graphics.DrawString(this.Page_print[i, j, 0], Police_segment_bold, Brushes.Black, marge_x + 10 + (206 - 2) * j, 20 + 14 * i + marge_y);
                    }
                }

                // Only when the function is Fonction[2] does a second page follow. Incrementing
                // Page_count sends the next call to the segment branch.
                if (this.Chx_fonction.Text == this.Fonction[2])
                {
                    this.Page_count += 1;
                    ev.HasMorePages = true;
                }
                else
                    ev.HasMorePages = false;
            }
            else
            {
                // The segment page is positioned without marge_y. HasMorePages is not set on this
                // branch, so the job ends after this page.
                ev.Graphics.DrawString(Lbl_segment.Text, Police_segment_bold, Brushes.Black, marge_x + 10, 20);
                ev.Graphics.DrawString(Lbl_nbre_pts_segment.Text, Police_segment, Brushes.Black, marge_x + 10, 50);
                ev.Graphics.DrawString(Chx_nbre_pts_segment.Text, Police_segment, Brushes.Black, marge_x + 10 + 205, 50);
                // Points are listed in up to four columns of 25 rows, 200 units apart. A column is
                // drawn only when the point count exceeds 25·i. With 60 points, columns 0 and 1
                // get 25 rows, column 2 gets 10, and column 3 is skipped.
                for (Int32 i = 0; i < 4; i++)
                {
                    if (this.Fcts.Decompose_en_float(this.Chx_nbre_pts_segment.Text) > 25 * i)
                    {
                        Int32 ligne_max = (Int32)(this.Fcts.Decompose_en_float(this.Chx_nbre_pts_segment.Text) - 25 * i);
                        if (ligne_max > 25)
                            ligne_max = 25;
                        ev.Graphics.DrawString(this.Lbl_pt_entree_segment.Text, Police_segment, Brushes.Black, marge_x + 10 + 200 * i, 80);
                        ev.Graphics.DrawString(this.Lbl_pt_sortie_segment.Text, Police_segment, Brushes.Black, marge_x + 10 + 200 * i + 100, 80);
                        for (Int32 j = 0; j < ligne_max; j++)
                        {
                            ev.Graphics.DrawString(Segments[j + 25 * i, 0], Police_segment, Brushes.Black, marge_x + 10 + 200 * i, 110 + 15 * j);
                            ev.Graphics.DrawString(Segments[j + 25 * i, 1], Police_segment, Brushes.Black, marge_x + 10 + 200 * i + 100, 110 + 15 * j);
                        }
                    }
                }

                // Curve axes: the vertical scale runs from y = 520 (display end) down to
                // hauteur_page - 60 (display start). The horizontal axis runs from 0% at x = 69.5
                // to 100% at largeur_page - 40.
                ev.Graphics.DrawLine(Styl_marge, 70, 520, 70, hauteur_page - 60);
                ev.Graphics.DrawLine(Styl_marge, 69.5F, hauteur_page - 60, largeur_page - 40, hauteur_page - 60);
                ev.Graphics.DrawString(this.Chx_debut_affichage.Text, Police_segment, Brushes.Black, 25, hauteur_page - 70);
                ev.Graphics.DrawString(this.Chx_fin_affichage.Text, Police_segment, Brushes.Black, 25, 510);
                ev.Graphics.DrawString("0%", Police_segment, Brushes.Black, 65, hauteur_page - 50);
                ev.Graphics.DrawString("100%", Police_segment, Brushes.Black, largeur_page - 45, hauteur_page - 50);
                // unite_x is the width of one percent of input.
                Single unite_x = ((largeur_page - 40) - 69.5F) / 100;
                // unite_y is negative when the bottom axis lies below y = 520, so larger values
                // are drawn higher. A value v maps to 520 + unite_y·(v - fin). Example: start 0,
                // end 100, hauteur_page 1000 gives unite_y = (520 - 940) / 100 = -4.2, and v = 50
                // lands at y = 730, midway between 940 and 520.
                Single unite_y = (520 - hauteur_page + 60) / (this.Fcts.Decompose_en_float(Chx_fin_affichage.Text) - this.Fcts.Decompose_en_float(Chx_debut_affichage.Text));
                // The curve starts at the axis origin (0%, display start) and runs to the first
                // point.
                ev.Graphics.DrawLine(Styl_marge, 69.5F, hauteur_page - 60, this.Fcts.Decompose_en_float(Segments[0, 0]) * unite_x + 69.5F, this.Fcts.Decompose_en_float(Segments[0, 1]) * unite_y + 520 - unite_y * this.Fcts.Decompose_en_float(Chx_fin_affichage.Text));
                Int32 k;
                // Joins each point to the next. With one point or none the loop body never runs,
                // and k stays 1.
                for (k = 1; k < this.Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text); k++)
                {
                    ev.Graphics.DrawLine(Styl_marge, this.Fcts.Decompose_en_float(Segments[k - 1, 0]) * unite_x + 69.5F, this.Fcts.Decompose_en_float(Segments[k - 1, 1]) * unite_y + 520 - unite_y * this.Fcts.Decompose_en_float(Chx_fin_affichage.Text), this.Fcts.Decompose_en_float(Segments[k, 0]) * unite_x + 69.5F, this.Fcts.Decompose_en_float(Segments[k, 1]) * unite_y + 520 - unite_y * this.Fcts.Decompose_en_float(Chx_fin_affichage.Text));
                }
                // The curve closes from the last drawn point to 100% at the top of the scale (y =
                // 520).
                ev.Graphics.DrawLine(Styl_marge, this.Fcts.Decompose_en_float(Segments[k - 1, 0]) * unite_x + 69.5F, this.Fcts.Decompose_en_float(Segments[k - 1, 1]) * unite_y + 520 - unite_y * this.Fcts.Decompose_en_float(Chx_fin_affichage.Text), largeur_page - 40, 520);
            }
        }

        private void Chx_afficheur_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Choice-mode editor: mode 0 with a list of entries, with the numeric limits left at
            // 0.
            this.Configurer(this.Chx_afficheur, this.Lbl_afficheur.Text, 0, this.Affichage, 0, 0, 0, "");
        }

        private void Chx_type_entree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_type_entree, this.Lbl_type_entree.Text, 0, this.Type_entree, 0, 0, 0, "");
        }

        private void Chx_capteur_temperature_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_calibre_temperature, this.Lbl_capteur_temperature.Text, 0, this.Calibre_temperature, 0, 0, 0, "");
        }

        private void Chx_calibre_process_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_calibre_process, this.Lbl_calibre_process.Text, 0, this.Calibre_process, 0, 0, 0, "");
        }

        /// <summary>
        /// Entry 11, and also entry 6 when the designation contains the "AK3400P1" code, is nulled
        /// only for the duration of the Configurer call. Afterwards, "SPEC" is written back to
        /// entry 6 when the code is present, leaving entry 11 null; otherwise it is written back to
        /// entry 11.
        /// </summary>
        private void Chx_Temp_SPEC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Calibre_temperature[11] = null;
            if (this.Chx_designation.Text.IndexOf("AK3400P1") != -1)
            {
                this.Calibre_temperature[6] = null;
            }
            this.Configurer(this.Chx_Temp_SPEC, this.Lbl_capteur_temperature.Text, 0, this.Calibre_temperature, 0, 0, 0, "");
            if (this.Chx_designation.Text.IndexOf("AK3400P1") != -1)
            {
                this.Calibre_temperature[6] = "SPEC";
            }
            else
            {
                this.Calibre_temperature[11] = "SPEC";
            }
        }

        /// <summary>
        /// Limits and unit for the special input start depend on the input type. For type 0, only
        /// process calibres 12, 13 and 14 open an editor, and any other calibre does nothing.
        /// </summary>
        private void Chx_debut_entree_spec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_type_entree.Text == this.Type_entree[0])
            {
                if (this.Chx_calibre_process.Text == this.Calibre_process[12])
                    this.Configurer(this.Chx_debut_entree_spec, this.Lbl_entree_spec.Text, 1, null, -200, 1100, 1, "mV");
                else if (this.Chx_calibre_process.Text == this.Calibre_process[13])
                    this.Configurer(this.Chx_debut_entree_spec, this.Lbl_entree_spec.Text, 1, null, -2000, 20000, 2, "V");
                else if (this.Chx_calibre_process.Text == this.Calibre_process[14])
                    this.Configurer(this.Chx_debut_entree_spec, this.Lbl_entree_spec.Text, 1, null, -200, 2100, 2, "mA");
            }
            else if (this.Chx_type_entree.Text == this.Type_entree[1])
            {
                this.Configurer(this.Chx_debut_entree_spec, this.Lbl_entree_spec.Text, 1, null, 0, 1100, 1, "%");
            }
            else if (this.Chx_type_entree.Text == this.Type_entree[2])
            {
                this.Configurer(this.Chx_debut_entree_spec, this.Lbl_entree_spec.Text, 1, null, -19999, 99999, 1, "°");
            }
        }

        /// <summary>
        /// Uses the same limits and units as the start value, applied to the end field.
        /// </summary>
        private void Chx_fin_entree_spec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_type_entree.Text == this.Type_entree[0])
            {
                if (this.Chx_calibre_process.Text == this.Calibre_process[12])
                    this.Configurer(this.Chx_fin_entree_spec, this.Lbl_entree_spec.Text, 1, null, -200, 1100, 1, "mV");
                else if (this.Chx_calibre_process.Text == this.Calibre_process[13])
                    this.Configurer(this.Chx_fin_entree_spec, this.Lbl_entree_spec.Text, 1, null, -2000, 20000, 2, "V");
                else if (this.Chx_calibre_process.Text == this.Calibre_process[14])
                    this.Configurer(this.Chx_fin_entree_spec, this.Lbl_entree_spec.Text, 1, null, -200, 2100, 2, "mA");
            }
            else if (this.Chx_type_entree.Text == this.Type_entree[1])
            {
                this.Configurer(this.Chx_fin_entree_spec, this.Lbl_entree_spec.Text, 1, null, 0, 1100, 1, "%");
            }
            else if (this.Chx_type_entree.Text == this.Type_entree[2])
            {
                this.Configurer(this.Chx_fin_entree_spec, this.Lbl_entree_spec.Text, 1, null, -19999, 99999, 1, "°");
            }
        }

        private void Chx_point_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_point, this.Lbl_point.Text, 0, this.Point, 0, 0, 0, "");
        }

        /// <summary>
        /// Limits are -19999 to 99999. The seventh argument follows the same point/resolution rule
        /// as the simulation editor.
        /// </summary>
        private void Chx_debut_affichage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_type_entree.Text == this.Type_entree[0] || this.Chx_type_entree.Text == this.Type_entree[1])
            {
                this.Configurer(this.Chx_debut_affichage, this.Lbl_affichage.Text, 1, null, -19999, 99999, 3 - Fcts.Recup_index(this.Chx_point.Text, this.Point), "");
            }
            else
            {
                this.Configurer(this.Chx_debut_affichage, this.Lbl_affichage.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(this.Chx_resolution.Text, this.Resolution_t), "");
            }
        }

        private void Chx_filtre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_filtre, this.Lbl_filtre.Text, 1, null, 0, 50, 1, "s");
        }

        private void Chx_type_csf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Only SA1 calibres 6 (0–200, mA) and 7 (0–100, V) open an editor; the other calibres do
        /// nothing.
        /// </summary>
        private void Chx_arrivee_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_calibre_SA1.Text == this.Calibre_SA[6])
            {
                this.Configurer(this.Chx_arrivee_SA1, this.Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (this.Chx_calibre_SA1.Text == this.Calibre_SA[7])
            {
                this.Configurer(this.Chx_arrivee_SA1, this.Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
            }
        }

        /// <summary>
        /// Fallback limits: calibres 0, 1 and 6 use 0–210 mA, calibres 2 to 5 and 7 use 0–110 V,
        /// and any other calibre gets the symmetric -110 to 110 V range.
        /// </summary>
        private void Chx_securite_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Chx_calibre_SA1.Text == this.Calibre_SA[0] || this.Chx_calibre_SA1.Text == this.Calibre_SA[1] || this.Chx_calibre_SA1.Text == this.Calibre_SA[6])
            {
                this.Configurer(this.Chx_securite_SA1, this.Lbl_securite_SA1.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (this.Chx_calibre_SA1.Text == this.Calibre_SA[2] || this.Chx_calibre_SA1.Text == this.Calibre_SA[3] || this.Chx_calibre_SA1.Text == this.Calibre_SA[4] || this.Chx_calibre_SA1.Text == this.Calibre_SA[5] || this.Chx_calibre_SA1.Text == this.Calibre_SA[7])
            {
                this.Configurer(this.Chx_securite_SA1, this.Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
            else
            {
                this.Configurer(this.Chx_securite_SA1, this.Lbl_securite_SA1.Text, 1, null, -110, 110, 1, "V");
            }
        }

        private void Chx_acces_prog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_acces_prog, this.Lbl_acces.Text, 0, this.Acces_prog, 0, 0, 0, "");
        }

        private void Chx_adresse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Numeric Modbus address limited to 1–254, with the seventh argument 0.
            this.Configurer(this.Chx_adresse_modbus, this.Lbl_adresse_modbus.Text, 1, null, 1, 254, 0, "");
        }

        private void Chx_vitesse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_vitesse_modbus, this.Lbl_vitesse_modbus.Text, 0, this.Vitesse_modbus, 0, 0, 0, "");
        }

        /// <summary>
        /// Toggles the relay common section. It counts as collapsed when the panel is exactly as
        /// tall as its header label, and expanding extends it to the bottom of Lbl_memo_relais_RL.
        /// </summary>
        private void Pic_commun_relais_Click(object sender, EventArgs e)
        {
            if (this.Pnl_commun_relais.Height == this.Lbl_commun_relais.Height)
            {
                this.Pnl_commun_relais.Height = this.Lbl_memo_relais_RL.Top + this.Lbl_memo_relais_RL.Height;
                this.Pic_commun_relais.Image = this.imageList1.Images[0];
            }
            else
            {
                this.Pnl_commun_relais.Height = this.Lbl_commun_relais.Height;
                this.Pic_commun_relais.Image = this.imageList1.Images[1];
            }
            // The panel's height changed, so the display and then the scroll range are recomputed.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        private void Chx_type_affichage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_type_affichage, this.Lbl_type_affichage.Text, 0, this.Type_affichage, 0, 0, 0, "");
        }

        private void Chx_retour_mesure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_retour_mesure, this.Lbl_retour_mesure.Text, 0, this.Retour_mesure, 0, 0, 0, "");
        }

        /// <summary>
        /// Releases designer components only on an explicit dispose, and any exception from the
        /// base dispose is caught and ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            try { base.Dispose(disposing); }
            catch { }
        }
    }
}
