/*
 * Handles the events of the XLINE form. Section headers expand and collapse their panels, arrows
 * page through scenarios and measurement steps, and each setting link opens Configurer with its
 * own list or numeric arguments. Device actions queue a request with
 * Globale.Ajouter_communication, block on Attente_reponse, then either mark the request's row in
 * Globale.CommView with "S" or switch Lbl_status to offline. Page handlers rely on shared state:
 * Page_scenar, Page_mesure, Resultats, Requete_cours and Statuts. The Cle_comm_ecriture and
 * Cle_comm_lecture keys are passed back into each new request and replaced by the returned key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;


namespace SETLINE
{
    public partial class XLINE : System.Windows.Forms.Form
    {
        #region pages

        /// <summary>
        /// Toggles the scenario section. Collapsed means the panel is exactly as tall as its title
        /// label. Expanding stretches the panel to 10 pixels below the tenth step label (index 9)
        /// and shows image 0; collapsing shows image 1. The two refresh calls then re-lay out the
        /// form and its scroll bar for the new height.
        /// </summary>
        private void Pic_scenarios_Click(object sender, System.EventArgs e)
        {
            if (Pnl_scenarios.Height == Lbl_scenarios.Height)
            {
                Pnl_scenarios.Height = Lbl_etape_scenar[9].Bottom + 10;
                Pic_scenarios.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_scenarios.Height = Lbl_scenarios.Height;
                Pic_scenarios.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Steps back one page of ten scenarios, wrapping from page 0 to the last page.
        /// </summary>
        private void Pic_prec_page_scenar_Click(object sender, System.EventArgs e)
        {
            if (Page_scenar > 0)
            {
                Page_scenar--;
            }
            else
            {

                // The last page index is (count - 1) / 10, with the float first rounded by
                // Convert.ToInt16 and then integer-divided. For example, 25 scenarios give 24 / 10
                // = 2, so pages 0, 1 and 2 exist.
                Page_scenar = Convert.ToInt16(Fcts.Decompose_en_float(Chx_nombre_scenar.Text) - 1) / 10;
            }
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Steps forward one page of ten scenarios. It uses the same last-page formula as the
        /// previous-page handler and wraps back to page 0 past the end.
        /// </summary>
        private void Pic_suiv_page_scenar_Click(object sender, System.EventArgs e)
        {
            if (Page_scenar < Convert.ToInt16(Fcts.Decompose_en_float(Chx_nombre_scenar.Text) - 1) / 10)
            {
                Page_scenar++;
            }
            else
            {

                Page_scenar = 0;
            }
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Opens Configurer for the scenario count, choosing the sixth argument from the product
        /// designation. MIPLINE, MRSLINE and MPNLINE use 20 * 6 = 120. MPBLINE and EIPLINE use 26
        /// or 29 times one more than the index of the current integer format in Format_donnees_BT;
        /// index 1 gives 52 or 58. Designations that match none of the branches open nothing.
        /// </summary>
        private void Chx_nombre_scenar_Click(object sender, EventArgs e)
        {
            if (Chx_designation.Text == "MIPLINE")
            {
                Configurer(Chx_nombre_scenar, Lbl_nombre_scenar.Text, 1, null, 0, 20 * 6, 0, "");
            }
            if (Chx_designation.Text == "MPBLINE")
            {
                Configurer(Chx_nombre_scenar, Lbl_nombre_scenar.Text, 1, null, 0, 26 * (Fcts.Recup_index(Chx_format_entier.Text, Format_donnees_BT) + 1), 0, "");
            }
            if (Chx_designation.Text == "EIPLINE")
            {
                Configurer(Chx_nombre_scenar, Lbl_nombre_scenar.Text, 1, null, 0, 29 * (Fcts.Recup_index(Chx_format_entier.Text, Format_donnees_BT) + 1), 0, "");
            }
            if (Chx_designation.Text == "MRSLINE")
            {
                Configurer(Chx_nombre_scenar, Lbl_nombre_scenar.Text, 1, null, 0, 20 * 6, 0, "");
            }
            if (Chx_designation.Text == "MCOLINE")
            {
                throw new Exception("not implemented");
            }
            if (Chx_designation.Text == "MPNLINE")
            {
                Configurer(Chx_nombre_scenar, Lbl_nombre_scenar.Text, 1, null, 0, 20 * 6, 0, "");
            }
        }
        /// <summary>
        /// Opens Configurer in list mode (0) with the Vitesse_modbus choices.
        /// </summary>
        private void Chx_vitesse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }
        /// <summary>
        /// Same toggle as the scenario section, but the collapsed test compares against the label's
        /// Bottom, and the expanded height reaches 10 pixels past the apply button.
        /// </summary>
        private void Pic_MIP_Click(object sender, System.EventArgs e)
        {
            if (Pnl_MIP.Height == Lbl_MIP.Bottom)
            {
                Pnl_MIP.Height = Btn_app_MIP.Bottom + 10;
                Pic_MIP.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_MIP.Height = Lbl_MIP.Bottom;
                Pic_MIP.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// The minutes and seconds links both use Lbl_tempo as their title and 0 and 60 as numeric
        /// arguments; they differ only in the unit text.
        /// </summary>
        private void Chx_tempo_demar_min_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo_demar_min, Lbl_tempo.Text, 1, null, 0, 60, 0, "min.");
        }

        private void Chx_tempo_demar_sec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo_demar_sec, Lbl_tempo.Text, 1, null, 0, 60, 0, "sec.");
        }
        /// <summary>
        /// Steps back through the measurement pages, which run from 0 up to the scenario count
        /// itself (not count - 1). From 0 it wraps to that count. For example, 5 scenarios give
        /// pages 0 to 5.
        /// </summary>
        private void Btn_page_mesure_prec_Click(object sender, EventArgs e)
        {
            if (Page_mesure > 0)
            {
                Page_mesure--;
            }
            else
            {
                // The cast to byte truncates the float, and values above 255 wrap.
                Page_mesure = (byte)Fcts.Decompose_en_float(Chx_nombre_scenar.Text);
            }
            // Resets the four result slots to "LOAD" and Requete_cours to 4, the same state
            // Chk_data_swap_CheckedChanged sets, before the display is redrawn for the new page.
            Resultats[0] = "LOAD";
            Resultats[1] = "LOAD";
            Resultats[2] = "LOAD";
            Resultats[3] = "LOAD";
            Requete_cours = 4;
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Steps forward through the measurement pages and wraps to 0 once the page reaches the
        /// scenario count. It applies the same reset of Resultats and Requete_cours as the
        /// previous-page handler.
        /// </summary>
        private void Btn_page_mesure_suiv_Click(object sender, EventArgs e)
        {
            if (Page_mesure < Fcts.Decompose_en_float(Chx_nombre_scenar.Text))
            {
                Page_mesure++;
            }
            else
            {

                Page_mesure = 0;
            }
            Resultats[0] = "LOAD";
            Resultats[1] = "LOAD";
            Resultats[2] = "LOAD";
            Resultats[3] = "LOAD";
            Requete_cours = 4;
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Applies the fieldbus configuration by writing the single byte 100 with the "ecriture"
        /// request at 664. Chx_activer_reset_total writes 255 to the same place. The dialog is
        /// shown before the form is disabled and the wait cursor is set.
        /// </summary>
        private void Btn_app_BT_Click(object sender, System.EventArgs e)
        {
            byte[] valeur_a_ecrire = new byte[] { 100 };

            MessageBox.Show("La nouvelle configuration du bus de terrain va être appliquée et la page va être bloquée.\n\rMerci de patientier pendant l'initilisation des paramètres", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The returned key replaces Cle_comm_ecriture and is the key Attente_reponse waits on
            // and the key used to reach the CommView row afterwards.
            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 664, 1, valeur_a_ecrire, 3, true);
            if (Attente_reponse(Cle_comm_ecriture))
            {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
            }
            else
            {
                // On failure the status label shows the offline text. Any exception from setting
                // the offline icon is discarded so the handler still finishes.
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }

            // Status slot 58 is set to 4 whether or not the write was acknowledged.
            Statuts[58] = 4;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows or hides the information panel. Any other open group (configuration, infos or
        /// reference) is closed first, so only one group is expanded at a time.
        /// </summary>
        private void Btn_info_Click(object sender, System.EventArgs e)
        {

            #region Fermeture des panels ouverts
            if (Pnl_SN.Visible)
            {
                // Animates the close by shrinking the form 40 pixels at a time and pumping
                // messages so each step repaints. The loop ends once the height is at or below
                // Hauteur_reduite, and the height then snaps to Basse_hauteur.
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_config.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_scenarios.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_infos.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_reference.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_reference.Visible = false;
                Pnl_MIP.Visible = false;
                Pnl_MPB.Visible = false;
                Pnl_securité_BT.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            #endregion

            #region Ouverture du panel
            // A second click on the same button closes the information panel with the same
            // shrinking animation.
            if (Pnl_informations.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);
                Pnl_informations.Visible = false;

                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                // Opening places the panel right under Pnl_start and sizes the form to the panel's
                // bottom plus 60 pixels. The z-order calls keep the header, return bar, resize
                // grip and scroll bar above the newly shown panel.
                int hauteur = 0;

                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                this.Pnl_informations.Visible = true;
                Pnl_informations.Top = Pnl_start.Top + Pnl_start.Height;
                hauteur = Pnl_informations.Top + Pnl_informations.Height + 60;

                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;

                Pnl_taille.Visible = true;

                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                this.Height = hauteur;
                Application.DoEvents();

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();

            }
            // The resize grip is pinned just above the bottom edge for both the open and the close
            // path.
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

            #endregion
        }

        /// <summary>
        /// Preloads the link text with the current page so the editor starts from it. It passes 1
        /// and the scenario count as the numeric pair.
        /// </summary>
        private void Chx_Page_mesure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Chx_Page_mesure.Text = Convert.ToString(Page_mesure);
            Configurer(Chx_Page_mesure, "Etape à afficher", 1, null, 1, Fcts.Decompose_en_float(Chx_nombre_scenar.Text), 0, "");
        }

        /// <summary>
        /// The product number entered here goes from 101 to 124; Chx_activer_reset_prod turns it
        /// into a write position.
        /// </summary>
        private void Chx_reset_prod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_reset_prod, Lbl_reset_prod.Text, 1, null, 101, 124, 0, "");
        }
        private void Chx_synchro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_Mode_synchro, Lbl_synchro.Text, 0, Mode_synchro, 0, 0, 0, "");
        }
        /// <summary>
        /// Resets one product's counters by writing five words of zeros from a ten-byte buffer. The
        /// position is 1880 plus 1100 for each step above product 101. For example, product 103
        /// gives 1880 + 2 * 1100 = 4080, and product 101 gives 1880.
        /// </summary>
        private void Chx_activer_reset_prod_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte[] val = new byte[1*10];
            bool fini = false;

            this.Cursor = Cursors.WaitCursor;
            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", 1880 + (Int32)((Fcts.Decompose_en_float(Chx_reset_prod.Text) - 101) * 1100), 5, val, 3, true);
            if (Attente_reponse(Cle_comm_ecriture))
            {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                fini = true;
            }
            // Only a failed wait changes the status label; success just marks the CommView row
            // with "S".
            if (!fini)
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
        }

        /// <summary>
        /// Writes the single byte 255 with the "ecriture" request at 664, the same place Btn_app_BT
        /// writes 100.
        /// </summary>
        private void Chx_activer_reset_total_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte[] val = new byte[] { 255 };
            bool fini = false;

            this.Cursor = Cursors.WaitCursor;
            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 664, 1, val, 3, true);
            if (Attente_reponse(Cle_comm_ecriture))
            {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                fini = true;
            }
            if (!fini)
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
        }

        /// <summary>
        /// Toggling the data swap marks the four results as "LOAD" and sets Requete_cours to 4.
        /// Unlike the page buttons, it does not redraw.
        /// </summary>
        private void Chk_data_swap_CheckedChanged(object sender, EventArgs e)
        {
            Resultats[0] = "LOAD";
            Resultats[1] = "LOAD";
            Resultats[2] = "LOAD";
            Resultats[3] = "LOAD";
            Requete_cours = 4;

        }

        private void Chx_secu_Field_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_secu_Field, Lbl_secu_Field.Text, 0, Secu_Field, 0, 0, 0, "");
        }

        private void Chx_parité_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_parité, Lbl_parité.Text, 0, Parité, 0, 0, 0, "");
        }

        private void Chx_sens_coupure_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_sens_coupure, Lbl_sens_coupure.Text, 0, Sens_coupure, 0, 0, 0, "");
        }

        /// <summary>
        /// Same toggle pattern as the scenario section. The expanded height runs to 10 pixels below
        /// the integer-format label.
        /// </summary>
        private void Pic_securité_BT_Click(object sender, System.EventArgs e)
        {
            if (Pnl_securité_BT.Height == Lbl_securité_BT.Height)
            {
                Pnl_securité_BT.Height = Lbl_format_entier.Bottom + 10;
                Pic_securité_BT.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_securité_BT.Height = Lbl_securité_BT.Height;
                Pic_securité_BT.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// The MRS address link uses 1 and 254 as its numeric pair, the same pair as the product
        /// search number.
        /// </summary>
        private void Chx_adresse_MRS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_adresse_MRS, Lbl_adresse_MRS.Text, 1, null, 1, 254, 0, "");
        }

        private void Chx_vitesse_MRS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_vitesse_MRS, Lbl_vitesse_MRS.Text, 0, Vitesse_MRS, 0, 0, 0, "");
        }

        private void Chx_parité_MRS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_parité_MRS, Lbl_parité_MRS.Text, 0, Parité_MRS, 0, 0, 0, "");
        }

        private void Chx_bit_stop_MRS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_bit_stop_MRS, Lbl_bit_stop_MRS.Text, 0, Bit_stop_MRS, 0, 0, 0, "");
        }

        private void Chx_timeout_MRS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// The index of the selected entry in Format_donnees_BT also scales the scenario-count
        /// argument for MPBLINE and EIPLINE.
        /// </summary>
        private void Chx_format_entier_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_format_entier, Lbl_format_entier.Text, 0, Format_donnees_BT, 0, 0, 0, "");
        }

        /// <summary>
        /// Takes the product number from the text after the last space of Lbl_produit_BI; "PRODUIT
        /// 105" gives "105". With no space, LastIndexOf returns -1 and the whole text is used. The
        /// configuration is loaded only when Detection_configuration returns true.
        /// </summary>
        private void Chx_configurer_prod_BI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Num_Prod_BI = Lbl_produit_BI.Text.Substring(Lbl_produit_BI.Text.LastIndexOf(" ") + 1, Lbl_produit_BI.Text.Length - Lbl_produit_BI.Text.LastIndexOf(" ") - 1);
            if (Detection_configuration(Num_Prod_BI))
            {
                Chx_configurer_prod_BI.Text = "CHARGEMENT EN COURS DU " + Num_Prod_BI;
                Chargement_Configuration(Num_Prod_BI);
            }
            // Restoring the link text, Enabled and the cursor here is required, because
            // Chargement_Configuration disables the form and the cursor and does not restore them
            // itself.
            Chx_configurer_prod_BI.Text = "CONFIGURER LE " + Num_Prod_BI;
            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the window for the detected bus product as an MDI child, then arranges the
        /// children according to the i_fenetres setting in the ini file. The caller must re-enable
        /// the form afterwards, since only the two links are turned back on here.
        /// </summary>
        public void Chargement_Configuration(string numero_produit)
        {

            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Chx_configurer_prod_BI.Enabled = false;
            Chx_active_recherche.Enabled = false;
            // A trailing dot is removed from the product number before it goes into the
            // configuration string.
            if (numero_produit.Substring(numero_produit.Length - 1, 1) == ".")
            {
                numero_produit = numero_produit.Substring(0, numero_produit.Length - 1);
            }
            // Globale.Fichier_configuration is set before the product window is created. For
            // device "COM3" and product "105" it becomes "ONLINE;USB;COM3;38400;true;105".
            Globale.Fichier_configuration = "ONLINE;USB;" + Chx_peripherique.Text + ";38400;" + "true" + ";" + numero_produit;
            Form fenetre = new Form();

            try
            {
                // Produit_BI picks the window type. "WK6000T" and "WK6000S" map to WKT and WKS,
                // and "UNILINE" opens another XLINE. Any other value shows the compatibility
                // message instead.
                switch (Produit_BI)
                {
                    case "AKP":
                        fenetre = new AKP();
                        break;
                    case "TELIS":
                        fenetre = new TELIS();
                        break;
                    case "TELIS6":
                        fenetre = new TELIS6();
                        break;
                    case "EOLIS":
                        fenetre = new EOLIS();
                        break;
                    case "WK6000T":
                        fenetre = new WKT();
                        break;
                    case "WK6000S":
                        fenetre = new WKS();
                        break;
                    case "GKD":
                        fenetre = new GKD();
                        break;
                    case "UNILINE":
                        fenetre = new XLINE();
                        break;
                    case "XALIS":
                        fenetre = new XALIS();
                        break;
                    default:
                        MessageBox.Show("Impossible d'accéder à cet appareil.\r\nUtilisez une version plus récente de Setline.", "Compatibilité", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
                fenetre.MdiParent = MdiParent;
                fenetre.Name = Produit_BI;
                fenetre.Show();

                #region Rangement des fenetres
                // In the mosaique layout every child except "Pub" is tiled in 250-pixel columns
                // and 305-pixel rows, in the width left after the Pub window. For example, a
                // parent 1000 pixels wide with a 200-pixel Pub leaves 800 pixels: windows go to x
                // = 0, 250 and 500, because the fourth test 800 <= 1000 starts a new row at y =
                // 305.
                if (Globale.fichier_ini.GetValue("GENERAL", "i_fenetres") == "mosaique")
                {
                    Form[] fenetre_ouverte = MdiParent.MdiChildren;
                    Int32 delta_x = 0;
                    Int32 delta_y = 0;
                    Int32 larg_pub = 0;

                    for (int cpt_fenetre = 0; cpt_fenetre < fenetre_ouverte.Length; cpt_fenetre++)
                    {
                        if (fenetre_ouverte[cpt_fenetre].Name == "Pub")
                        {
                            larg_pub = fenetre_ouverte[cpt_fenetre].Width;
                        }
                    }

                    for (int cpt_fenetre = 0; cpt_fenetre < fenetre_ouverte.Length; cpt_fenetre++)
                    {
                        if (fenetre_ouverte[cpt_fenetre].Name != "Pub")
                        {
                            if (MdiParent.Width - larg_pub <= 250 * delta_x + 250)
                            {
                                delta_y = delta_y + 305;
                                delta_x = 0;
                            }
                            fenetre_ouverte[cpt_fenetre].Left = 250 * delta_x;
                            delta_x++;
                            fenetre_ouverte[cpt_fenetre].Top = delta_y;
                        }
                    }
                }
                else if (Globale.fichier_ini.GetValue("GENERAL", "i_fenetres") == "cascade")
                {
                    MdiParent.LayoutMdi(MdiLayout.Cascade);
                    Form[] fenetre_ouverte = MdiParent.MdiChildren;
                    for (int cpt_fenetre = 0; cpt_fenetre < fenetre_ouverte.Length; cpt_fenetre++)
                    {
                        if (fenetre_ouverte[cpt_fenetre].Name == "Pub")
                        {
                            fenetre_ouverte[cpt_fenetre].Top = 0;
                            fenetre_ouverte[cpt_fenetre].Left = MdiParent.Width - fenetre_ouverte[cpt_fenetre].Width - 4;
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }
            // The catch above discards any error from creating, showing or arranging the window,
            // so these two links are re-enabled in every case.
            Chx_configurer_prod_BI.Enabled = true;
            Chx_active_recherche.Enabled = true;
        }

        /// <summary>
        /// Shows or hides the configuration group made of the serial, config and scenario panels.
        /// The search, infos and reference groups are closed first with the same 40-pixel shrinking
        /// animation used by Btn_info_Click.
        /// </summary>
        private void Btn_configuration_Click(object sender, System.EventArgs e)
        {

            #region Fermeture des panels ouverts
            if (Pnl_recherche_produit.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_recherche_produit.Visible = false;
                Pnl_produit_BI.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_infos.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_reference.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_reference.Visible = false;
                Pnl_MIP.Visible = false;
                Pnl_MPB.Visible = false;
                Pnl_securité_BT.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            #endregion

            #region Ouverture du panel
            if (Pnl_SN.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                } while (this.Height > Constantes.Hauteur_reduite);

                Pnl_SN.Visible = false;
                Pnl_config.Visible = false;
                Pnl_scenarios.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else
            {
                // Opening sizes the form to the scenario panel's bottom plus 60 pixels, but never
                // taller than the parent minus 20 pixels. For example, with Top = 100, a target of
                // 900 and a parent 800 pixels tall, 1000 < 780 fails, so the height becomes 780
                // and the scroll bar handles the rest.
                int hauteur = 0;

                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                this.Pnl_SN.Visible = true;
                this.Pnl_config.Visible = true;
                this.Pnl_scenarios.Visible = true;

                Pnl_SN.Top = Pnl_start.Bottom + 5;
                hauteur = Pnl_scenarios.Bottom + 60;

                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;

                Pnl_taille.Visible = true;

                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                if (this.Top + hauteur < this.Parent.Height - 20)
                {
                    this.Height = hauteur;
                    Application.DoEvents();
                }
                else
                {
                    this.Height = this.Parent.Height - 20;
                }

                Application.DoEvents();

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();

            }
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

            #endregion
        }

        /// <summary>
        /// Hover grows the label's font by one point and the leave handler shrinks it by one. The
        /// two must stay paired or the size drifts with each hover.
        /// </summary>
        private void Btn_configuration_MouseEnter(object sender, EventArgs e)
        {
            float taille = Lbl_configuration.Font.Size;
            taille++;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);

            Lbl_configuration.BringToFront();
        }

        private void Btn_configuration_MouseLeave(object sender, EventArgs e)
        {
            float taille = Lbl_configuration.Font.Size;
            taille--;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);

        }

        #endregion

        private void Chx_num_recherche_produit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_num_recherche_produit, Lbl_num_recherche_produit.Text, 1, null, 1, 254, 0, "");
        }

        /// <summary>
        /// Copies the search number into Num_Prod_BI and runs detection without using its result.
        /// It then restores the link text, the cursor and Enabled.
        /// </summary>
        private void Chx_active_recherche_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Chx_active_recherche.Text = "CHARGEMENT...";
            Num_Prod_BI = Chx_num_recherche_produit.Text;
            Detection_configuration(Chx_num_recherche_produit.Text);

            Chx_active_recherche.Text = "DETECTER";
            this.Cursor = Cursors.Default;
            this.Enabled = true;
        }

        private void Chx_num_affecter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_num_affecter, Lbl_num_affecter.Text, 1, null, 101, 124, 0, "");
        }

        /// <summary>
        /// Assigns a bus address and speed to a product identified by its serial number. The first
        /// two characters go in as ASCII bytes, and the number after them is split into bytes. The
        /// request is sent to the address chosen in Chx_num_affecter rather than the current valid
        /// address.
        /// </summary>
        private void Chx_affecter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte[] valeurs_a_ecrire = new byte[6];
            byte[] valeur_serie = Encoding.ASCII.GetBytes(Chx_numserie_prod_BI.Text);

            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            valeurs_a_ecrire[0] = valeur_serie[0];
            valeurs_a_ecrire[1] = valeur_serie[1];
            // The high byte is the integer division by 256. For example, a serial "AB1234" gives
            // 1234 / 256 = 4.
            valeurs_a_ecrire[2] = (byte)((Convert.ToInt32(Chx_numserie_prod_BI.Text.Substring(2, Chx_numserie_prod_BI.Text.Length - 2))) / 256);
            valeurs_a_ecrire[3] = (byte)((Convert.ToInt32(Chx_numserie_prod_BI.Text.Substring(2, Chx_numserie_prod_BI.Text.Length - 2))) - valeurs_a_ecrire[4] * 256);
            // Byte 4 is the index of the selected speed in Vitesse_modbus, and byte 5 is the new
            // address, from 101 to 124.
            valeurs_a_ecrire[4] = (byte)(Fcts.Recup_index(Chx_vitesse_modbus.Text, Vitesse_modbus));
            valeurs_a_ecrire[5] = Convert.ToByte(Fcts.Decompose_en_float(Chx_num_affecter.Text));

            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Chx_num_affecter.Text, "ecriture adresse vitesse", 0, 2, valeurs_a_ecrire, 1, true);
            if (!Attente_reponse(Cle_comm_ecriture))
            {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                // The start delay in seconds is sent as a single byte. The second request passes
                // "true" where the other requests pass Position_Bus, and after it is acknowledged
                // the assigned product is detected again.
                byte[] tempo = new byte[] { Convert.ToByte(Fcts.Decompose_en_float(Chx_tempo_demar_sec.Text)) };

                Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", Adresse_modbus_valide, "ecriture", 648, 1, tempo, 3, true);
                if (Attente_reponse(Cle_comm_ecriture))
                {
                    Detection_configuration(Chx_num_affecter.Text);
                }
            }
            this.Cursor = Cursors.Default;
            this.Enabled = true;

        }

        /// <summary>
        /// Finds the first free product address and puts it in Chx_num_affecter. Tmr_Online is off
        /// while the status words are read and the measurement pages refreshed, and is turned back
        /// on afterwards.
        /// </summary>
        private void Place_libre()
        {
            byte[] donnees = new byte[4];
            Byte compteur_statuts;
            Byte libre;

            Tmr_Online.Enabled = false;

            Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 30, donnees, 3, true);
            if (Attente_reponse(Cle_comm_lecture))
            {
                // The read asks for 30 words, and the 60 status bytes are taken from the CommView
                // row's subitems starting at index 11.
                for (compteur_statuts = 0; compteur_statuts < 60; compteur_statuts++)
                {
                    Statuts[compteur_statuts] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + compteur_statuts].Text);
                }
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
            }

            // The measurement pages are refreshed whether or not the read succeeded.
            Mise_a_jour_Pages_mesures();

            Tmr_Online.Enabled = true;

            // Scans the 23 product status labels for the first one showing "." or a red
            // background, and uses address 101 plus its index. A match at index 4 gives 105. With
            // no match the default 101 is kept, so results range from 101 to 123.
            libre = 101;
            for (compteur_statuts = 0; compteur_statuts < 23; compteur_statuts++)
            {
                if (Lbl_statuts_prod[compteur_statuts].Text == "." || Lbl_statuts_prod[compteur_statuts].BackColor == Color.Red)
                {
                    libre = (byte)(101 + compteur_statuts);
                    break;

                }
            }
            Chx_num_affecter.Text = libre.ToString();
        }

        private void Chx_Station_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_Station, Lbl_station.Text, 1, null, 0, 126, 0, "");
        }

        private void Chx_baudrate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_baudrate, Lbl_baudrate.Text, 0, Baudrate, 0, 0, 0, "");
        }

        /// <summary>
        /// Same toggle pattern for the MPB panel. The expanded height runs to 10 pixels past its
        /// apply button.
        /// </summary>
        private void Pic_PFB_Click(object sender, System.EventArgs e)
        {
            if (Pnl_MPB.Height == Lbl_PFB.Bottom)
            {
                Pnl_MPB.Height = Btn_app_MPB.Bottom + 10;
                Pic_PFB.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_MPB.Height = Lbl_PFB.Bottom;
                Pic_PFB.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }


        /// <summary>
        /// The BootP and DHCP links of both interfaces use list mode with the Flag_OffOn choices.
        /// </summary>
        private void Chx_EIP_BootP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_BootP, Lbl_EIP_BootP.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_EIP_DHCP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_DHCP, Lbl_EIP_DHCP.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_MIP_BootP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_MIP_BootP, Lbl_MIP_BootP.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_MIP_DHCP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_MIP_DHCP, Lbl_MIP_DHCP.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        /// <summary>
        /// Mode 2 is used for the address, netmask and gateway links. The address links also pass a
        /// descriptive text as the last argument.
        /// </summary>
        private void Chx_MIP_IP_Click(object sender, EventArgs e)
        {
            Configurer(Chx_MIP_IP, Lbl_MIP_IP.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
        }
        private void Chx_MIP_netmask_Click(object sender, EventArgs e)
        {
            Configurer(Chx_MIP_netmask, Lbl_MIP_netmask.Text, 2, null, 0, 0, 0, "");
        }
        private void Chx_MIP_gateway_Click(object sender, EventArgs e)
        {
            Configurer(Chx_MIP_gateway, Lbl_MIP_gateway.Text, 2, null, 0, 0, 0, "");
        }
        /// <summary>
        /// The timeout links pass 10 and 2e+09 as their numeric pair, with " ms" as the unit text.
        /// </summary>
        private void Chx_MIP_send_timeout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_MIP_send_timeout, Lbl_MIP_send_timeout.Text, 1, null, 10, 2e+09f, 0, " ms");
        }
        private void Chx_EIP_IP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_IP, Lbl_EIP_IP.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
        }
        private void Chx_EIP_netmask_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_netmask, Lbl_EIP_netmask.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_EIP_gateway_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_gateway, Lbl_EIP_gateway.Text, 2, null, 0, 0, 0, "");
        }
        private void Chx_EIP_timeout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_EIP_timeout, Lbl_EIP_timeout.Text, 1, null, 10, 2e+09f, 0, " ms");
        }



        /// <summary>
        /// Same toggle pattern for the EIP panel, collapsed at the label's Bottom and expanded to
        /// 10 pixels past its apply button.
        /// </summary>
        private void Pic_EIP_Click(object sender, System.EventArgs e)
        {
            if (Pnl_EIP.Height == Lbl_EIP.Bottom)
            {
                Pnl_EIP.Height = Btn_app_EIP.Bottom + 10;
                Pic_EIP.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_EIP.Height = Lbl_EIP.Bottom;
                Pic_EIP.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Same toggle pattern for the MPN panel.
        /// </summary>
        private void Pic_MPN_Click(object sender, System.EventArgs e)
        {
            if (Pnl_MPN.Height == Lbl_MPN.Bottom)
            {
                Pnl_MPN.Height = Btn_app_MPN.Bottom + 10;
                Pic_MPN.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_MPN.Height = Lbl_MPN.Bottom;
                Pic_MPN.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true. Any exception
        /// thrown by the base Form disposal is discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }


    }
}
