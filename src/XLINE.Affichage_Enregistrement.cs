/*
 * Refreshes the window title, the printable summary and the visible panels; applies values typed
 * in the editor either to the live device or to the offline copy; saves the configuration to a
 * .jmc text file; and slides, sizes and scrolls the full-screen panels. Mise_a_jour_affichage is
 * the shared refresh that most handlers call last, and Verrouille_affichage turns it off while a
 * save runs. The text of Lbl_status works as a mode flag read across methods: "O f f l i n e"
 * chooses offline paths, and "U p d a t i n g" blocks the status-bar click during a write.
 * Mise_a_jour_scroll sizes the scroll bar or shrinks the form to fit, and ScrollBar_Scroll then
 * moves the one visible panel by the bar's value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Text;


namespace SETLINE
{
    public partial class XLINE : Form
    {
        #region Mise_a_jour_affichage;
        /// <summary>
        /// Mise à jour du tableau de bord
        /// </summary>
        public void Mise_a_jour_infos()
        {
            // Writes the summary into the print buffers through Compil_print, which
            // Mise_a_jour_affichage empties just before calling this. The third argument is
            // "true", "false" or "ligne" in this method, and the fourth is 0 or 2.
            Compil_print(Lbl_infos.Text, false, "true", 2, 0);
            Compil_print("", false, "false", 0, 0);
            // If every tag is empty, four placeholder lines ("..." then three blanks) keep the
            // same number of lines as when tags exist. Mise_a_jour_affichage turns "?" or empty
            // tags into five spaces, which are not empty, so after a refresh this test is usually
            // true.
            if (Chx_tag_1.Text != "" || Chx_tag_2.Text != "" || Chx_tag_3.Text != "" || Chx_tag_4.Text != "")
            {
                Compil_print(Chx_tag_1.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_2.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_3.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_4.Text, false, "true", 0, 0);
            }
            else
            {
                Compil_print("...", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
            }
            Compil_print("(" + Lbl_nom.Text + ")", false, "false", 0, 0);
            Compil_print("", false, "false", 0, 0);
            Compil_print(Lbl_commentaire.Text + " : ", false, "false", 0, 0);
            int i;
            string[] temp = { "\r\n" };
            // The comment is split on CRLF only, so every typed line becomes its own print line; a
            // lone LF stays inside a line.
            string[] tablo = Chx_commentaire.Text.Split(temp, StringSplitOptions.None);
            for (i = 0; i < tablo.Length; i++)
            {
                // A line is cut once only: a 160-character line prints as 73 characters and then
                // the remaining 87 characters on one line.
                if (tablo[i].Length > 73)
                {
                    Compil_print(tablo[i].Substring(0, 73), false, "false", 0, 0);
                    tablo[i] = tablo[i].Substring(73, tablo[i].Length - 73);
                }
                Compil_print(tablo[i], false, "false", 0, 0);
            }
            Compil_print("", false, "true", 0, 0);
            // The "ligne" argument comes between the comment block and the product fields.
            Compil_print("", false, "ligne", 0, 0);
            Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 2, 0);
            Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 2, 0);
            Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 2, 0);
            Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 2, 0);
            Compil_print("", false, "false", 2, 0);
        }
        #region Mise à jour du titre de la fenêtre ET de l'affichage
        /// <summary>
        /// Rebuilds the state shared by all views and then refreshes each view that is shown or
        /// that must stay current. It does nothing once the form is disposed or while
        /// Verrouille_affichage is true.
        /// </summary>
        public void Mise_a_jour_affichage()
        {
            if (!IsDisposed)
            {
                if (Verrouille_affichage == false)
                {
                    string Nom = "";

                    // Empties print slots 0 and 1 of the 100 x 4 page buffer and the four line
                    // counters. The sub-refreshes called below then fill the buffer again from the
                    // top.
                    for (int i = 0; i < 100; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            Page_print[i, j, 0] = "";
                            Page_print[i, j, 1] = "";
                        }
                    }
                    Ligne_print[0] = 0;
                    Ligne_print[1] = 0;
                    Ligne_print[2] = 0;
                    Ligne_print[3] = 0;

                    // A tag of "?", "" or five spaces becomes five spaces and is left out of the
                    // title. If tag 1 is "A", tag 2 is "?" and tag 3 is "B", the title is "A B".
                    // If tag 1 is empty and tag 2 is "X", the title is " X", with a leading space.
                    if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ") Chx_tag_1.Text = "     ";
                    else Nom = Chx_tag_1.Text;
                    if (Chx_tag_2.Text == "?" || Chx_tag_2.Text == "" || Chx_tag_2.Text == "     ") Chx_tag_2.Text = "     ";
                    else Nom = Nom + " " + Chx_tag_2.Text;
                    if (Chx_tag_3.Text == "?" || Chx_tag_3.Text == "" || Chx_tag_3.Text == "     ") Chx_tag_3.Text = "     ";
                    else Nom = Nom + " " + Chx_tag_3.Text;
                    if (Chx_tag_4.Text == "?" || Chx_tag_4.Text == "" || Chx_tag_4.Text == "     ") Chx_tag_4.Text = "     ";
                    else Nom = Nom + " " + Chx_tag_4.Text;

                    // Fallback order for the title: the tags, then the file name, then the
                    // designation.
                    if (Nom == "" && Lbl_nom_fichier_clair.Text != "") Nom = Lbl_nom_fichier_clair.Text;
                    if (Nom == "") Nom = Chx_designation.Text;

                    // The caption is set only when it changes.
                    if (Nom != Text) Text = Nom;
                    if (Lbl_status.Text == "O f f l i n e")
                        Btn_bus_serie.Enabled = false;
                    else
                        Btn_bus_serie.Enabled = true;

                    // Infos, BT and BI are refreshed when their panel is visible, when a device is
                    // not offline, or when Requete_print is set. Communication and measurement
                    // pages are refreshed only while their panel is visible.
                    if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print) Mise_a_jour_infos();
                    if (Pnl_communication.Visible) Mise_a_jour_Communication();
                    if (Pnl_reference.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print) Mise_a_jour_BT();
                    if (Pnl_SN.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print) Mise_a_jour_BI();
                    if (Pnl_start.Visible) Mise_a_jour_Pages_mesures();
                }
            }
        }
        #endregion

        #endregion

        #region Configuration
        #region Valeurs numériques
        /// <summary>
        /// Lance la configuration
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // Btn_ok stays disabled while the entry is applied. Every reject path enables it again
            // before returning.
            Btn_ok.Enabled = false;
            Encoding myAscii = Encoding.ASCII;
            // The three address fields take dotted addresses. An empty string from
            // Valide_adresse_IP means the entry is rejected and the editor stays open.
            if (Retour_chx == Chx_MIP_IP || Retour_chx == Chx_MIP_netmask || Retour_chx == Chx_MIP_gateway)
            {
                string Adresse_ip = Valide_adresse_IP(Valeur_num.Text);
                if (Adresse_ip != "")
                {
                    // When online, the value goes to the device through Mise_a_jour_Online. When
                    // offline, Mise_a_jour_comm stores it and the label shows it.
                    if (Lbl_status.Text != "O f f l i n e")
                    {
                        Mise_a_jour_Online(Retour_chx, Adresse_ip);
                    }
                    else
                    {
                        Mise_a_jour_comm(false, Retour_chx, Adresse_ip, "", "", "");
                        Retour_chx.Text = Adresse_ip;
                    }
                    Retour_chx.Text = Adresse_ip; 
                }
                else 
                {
                    Btn_ok.Enabled = true;
                    return;
                }
            }
            else
            {
                // Val is the value as Tests_valeur returns it for the field's decimal position and
                // min/max. The entry is accepted only when Val parses to the same number as the
                // text typed. Any other result re-enables OK and keeps the editor open.
                string Val = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
                if (Position_virgule < 5)
                {
                    if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(Val))
                    {
                        // The page selector, production reset, product search number and assign
                        // number are local settings. Each one closes the editor and returns
                        // without being sent and without the final refresh.
                        if (Retour_chx == Chx_Page_mesure)
                        {
                            // Choosing a measurement page marks all four results as "LOAD" and
                            // sets Requete_cours to 4.
                            Page_mesure = (byte)Fcts.Decompose_en_float(Val);
                            Resultats[0] = "LOAD";
                            Resultats[1] = "LOAD";
                            Resultats[2] = "LOAD";
                            Resultats[3] = "LOAD";
                            Requete_cours = 4;
                            Stop_Configurer();
                            return;
                        }
                        if (Retour_chx == Chx_reset_prod)
                        {
                            Chx_reset_prod.Text = Val;
                            Stop_Configurer();
                            return;
                        }
                        if (Retour_chx == Chx_num_recherche_produit)
                        {
                            Chx_num_recherche_produit.Text = Val;
                            Stop_Configurer();
                            return;
                        }
                        if (Retour_chx == Chx_num_affecter)
                        {
                            Chx_num_affecter.Text = Val;
                            Stop_Configurer();
                            return;
                        }

                        if (Lbl_status.Text != "O f f l i n e")
                        {
                            Mise_a_jour_Online(Retour_chx, Val);
                        }
                        else
                        {
                            Mise_a_jour_comm(false, Retour_chx, Val, "", "", "");
                            Retour_chx.Text = Val;
                        }

                        // Cas d'un paramètre du scénarion
                        if (Convert.ToInt16(Retour_chx.Tag) > 99 && Convert.ToInt16(Retour_chx.Tag) < 2060)
                        {
                            // 1 paramètre sur 8 bits pour seuil 1 et 2
                            if (Retour_chx.Name.Substring(1, 8) == Chx_prod_scenar[0].Name.Substring(1, 8))
                            {
                                // Fields whose name matches Chx_prod_scenar[0] in characters 1 to
                                // 8 hold one byte, so tag 112 stores Scenarios[12].
                                Scenarios[Convert.ToInt16(Retour_chx.Tag) - 100] = (byte)Fcts.Decompose_en_float(Retour_chx.Text);
                            }
                            // 1 paramètre sur 16 bits pour tempos
                            else
                            {
                                byte[] Valeur = new byte[2];
                                // Other scenario fields hold two bytes taken from Decompose_le_c2.
                                // Tag 112 writes Valeur[0] to Scenarios[12] and Valeur[1] to
                                // Scenarios[13].
                                Valeur = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(Retour_chx.Text), false);
                                Scenarios[Convert.ToInt16(Retour_chx.Tag) - 100] = Valeur[0];
                                Scenarios[Convert.ToInt16(Retour_chx.Tag) + 1 - 100] = Valeur[1];
                            }
                        }
                    }
                    else 
                    {
                        Btn_ok.Enabled = true;
                        return;
                    }
                }
                else
                {
                    // The branch where Position_virgule is 5 or more sends Valeur_num as text.
                    // Tags 2060, 2065, 2070 and 2075 also get a fixed five-character check.
                    if (Retour_chx.Tag.ToString() == "2060" || Retour_chx.Tag.ToString() == "2065" ||
                        Retour_chx.Tag.ToString() == "2070" || Retour_chx.Tag.ToString() == "2075")
                    {
                        // The text is cut or padded with spaces to exactly five characters, so
                        // "AB" becomes "AB   " and always fills the five-byte buffer.
                        if (Valeur_num.Text.Length > 5) Valeur_num.Text = Valeur_num.Text.Substring(0, 5);
                        while (Valeur_num.Text.Length < 5) Valeur_num.Text += " ";
                        byte[] ascii = new byte[5];
                        myAscii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, ascii, 0);
                        for (int i = 0; i < 5; i++)
                        {
                            // In ASCII, the characters allowed are '-', '.', the digits and the
                            // letters, and space is also accepted. '/' is excluded on purpose,
                            // though it lies between '.' and '0'. A non-ASCII character is encoded
                            // as '?' and so fails the test.
                            if (ascii[i] < 45 || (ascii[i] > 57 && ascii[i] < 65) || (ascii[i] > 90 && ascii[i] < 97) || ascii[i] > 122 || ascii[i]==47)
                            {
                                if (ascii[i] != 32)
                                {
                                    MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(i, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // Replace swaps every copy of the refused character, and
                                    // because each swap is one character for one, the text keeps
                                    // five characters.
                                    Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(i, 1), " ");
                                }
                            }
                        }
                    }
                    Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
                    Retour_chx.Text = Valeur_num.Text;

                }
                
            }
            // The refresh runs before the editor closes so the new value is shown at once.
            Mise_a_jour_affichage();
            Stop_Configurer();
        }
        #endregion

        #endregion

        #region Gestion des events
        // event sur la flèche à droite du Numéro de série
        private void Pic_SN_Click(object sender, EventArgs e)
        {
            // A panel whose height equals its header label is folded. Clicking unfolds it down to
            // Lbl_sec and shows image 0; clicking again folds it and shows image 1. Then the
            // scroll range is worked out again for the new height.
            if (Pnl_SN.Height == Lbl_SN.Height)
            {
                Pnl_SN.Height = this.Lbl_sec.Bottom;
                Pic_SN.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SN.Height = this.Lbl_SN.Height;
                Pic_SN.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        // event sur la flèche à droite de la configuration
        private void Pic_config_Click(object sender, EventArgs e)
        {
            // Same fold toggle for the configuration panel, which unfolds down to lbl_reset_total.
            if (Pnl_config.Height == Lbl_synchro.Height)
            {
                Pnl_config.Height = lbl_reset_total.Bottom;
                Pic_config.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_config.Height = this.Lbl_synchro.Height;
                Pic_config.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Enregistre la configuration en cours
        /// </summary>
        private void Enregistrer_configuration()
        {
            // The lock stops Mise_a_jour_affichage, and so stops the sub-refreshes, while controls
            // are removed and the file is written. It is released at the end even when the save
            // fails or is cancelled.
            Verrouille_affichage = true;
            bool Boucle = false;
            Control Element = null;
            byte[] Resultats_requetes = { 0 };
            // The first ten scenario fields lose their Tag, so the save loop below skips them,
            // since it needs a non-empty Tag. Their values are written from Scenarios at the end
            // instead. The empty catch skips any index the arrays don't have.
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Chx_operation_scenar[i].Tag = null;
                    Chx_prod_scenar[i].Tag = null;
                    Chx_adresse_scenar[i].Tag = null;
                }
                catch { }
            }
            // Only one "linklabel" control is disposed per pass, and then the scan starts again.
            // Disposing takes a control out of Pnl_configure.Controls, so the collection never
            // changes while it is being enumerated.
            do
            {
                Boucle = false;
                // suppression des linklabels du panel premier plan s'ils existent
                foreach (Control ControleTempo in Pnl_configure.Controls)
                {
                    if (ControleTempo.Tag != null && ControleTempo.Tag.ToString() == "linklabel")
                    {
                        Element = ControleTempo;
                        Boucle = true;
                        break;
                    }
                }
                if (Boucle)
                {
                    Element.Visible = false;
                    Element.Dispose();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }
            } while (Boucle);

            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The old path is kept so a failed write can restore it.
                string Ancien_fichier = Fichier_en_cours;
                Fichier_en_cours = SaveFileDialog.FileName;
                try
                {
                    StreamWriter fs = new StreamWriter(SaveFileDialog.FileName,false,Encoding.UTF8);
                    // The header is three lines: format "2.0", "Lg_" with the language from the
                    // ini file, and "20". Then come Tag=Text lines for four product fields.
                    fs.WriteLine("2.0"); // Numéro de version du paramétrage
                    fs.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue")); // langue d'utilisation
                    fs.WriteLine("20"); // taille fonte
                    fs.WriteLine(Chx_num_serie.Tag + "=" + Chx_num_serie.Text);
                    fs.WriteLine(Chx_designation.Tag + "=" + Chx_designation.Text);
                    fs.WriteLine(Chx_firmware.Tag + "=" + Chx_firmware.Text);
                    fs.WriteLine(Chx_designation_BT.Tag + "=" + Chx_designation_BT.Text);
                    // The comment may span several lines, so the "{@#" marker closes it in the
                    // file.
                    fs.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");
                    // Only link labels two levels down (children of the form's direct children)
                    // with a non-empty Tag are saved. Any exception for one control, including a
                    // ToString shorter than 30 characters, skips only that control.
                    foreach (Control Controle in Controls)
                    {
                        foreach (Control ControleTempo in Controle.Controls)
                        {
                            try
                            {
                                if (ControleTempo.Tag != null && ControleTempo.Tag.ToString() != "" && ControleTempo.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    Resultats_requetes = Mise_a_jour_comm(false, (LinkLabel)ControleTempo, ControleTempo.Text, "", "","");
                                    // A null answer from Mise_a_jour_comm means there is no byte
                                    // value. The label text is then looked up in
                                    // MAP_config_suppl[2]. If it matches entry 3, the line is
                                    // "Tag=2;3"; with no match, the raw text is written.
                                    if (Resultats_requetes == null)
                                    {
                                        int j = 0;
                                        j = 0;
                                        for (; j < MAP_config_suppl[2].Length; j++)
                                        {
                                            if (ControleTempo.Text == MAP_config_suppl[2][j])
                                            {
                                                fs.WriteLine(ControleTempo.Tag.ToString() + "=" + 2 + ";" + j);
                                                break;
                                            }
                                        }
                                        if (j == MAP_config_suppl[2].Length) fs.WriteLine(ControleTempo.Tag.ToString() + "=" + ControleTempo.Text);
                                    }
                                    else
                                    {
                                        // Each byte is followed by ";", so the bytes {1, 44} are
                                        // saved as "Tag=1;44;".
                                        string Valeur = "";
                                        for (int i = 0; i < Resultats_requetes.Length; i++)
                                        {
                                            Valeur = Valeur + Resultats_requetes[i] + ";"; // le retour peut être de 1 byte ou 2 byte
                                        }
                                        fs.WriteLine(ControleTempo.Tag.ToString() + "=" + Valeur);
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // Scenario bytes are saved as keys from 100 up, matching the Tag - 100
                    // indexing in Btn_ok_Click.
                    for (int i = 0; i < Scenarios.Length; i++)
                    {
                        fs.WriteLine(Convert.ToString(100 + i) + "=" + Scenarios[i].ToString());
                    }
                    fs.Flush();
                    fs.Close();
                    fs.Dispose();
                    // The display name is the part after the last backslash, so "C:\cfg\line.jmc"
                    // gives "line.jmc".
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch { Fichier_en_cours = Ancien_fichier; MessageBox.Show("impossible d'enregistrer ici..."); }
            }
            Verrouille_affichage = false;
            Mise_a_jour_affichage();
        }

        #region Event bouton fermeture
        //event sur la flèche à droite des infos
        private void Pic_infos_Click(object sender, EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                // Unfolding the infos panel makes it reach 10 pixels below the comment box.
                Pnl_infos.Height = Chx_commentaire.Top+ Chx_commentaire.Height + 10;
                Pic_infos.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_infos.Height = this.Lbl_infos.Height;
                Pic_infos.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion


        private void Pic_retour_config_Click(object sender, EventArgs e)
        {
            Stop_Configurer();
        }
        #endregion

        #region  Event affichage
        #region Config scénario
        private void Chx_adresse_modbus_mapping_Click(object sender, EventArgs e)
        {
            // Opens the shared configuration editor for the clicked link label, with the title
            // "Adresse d'origine" and the numbers given here.
            Configurer((LinkLabel)sender,"Adresse d'origine",1, null, 0, 172, 0, "");
        }
        #endregion

        #region Scrollbar
        /// <summary>
        /// Mise à jour de la taille du scroll
        /// </summary>
        private void Mise_a_jour_scroll()
        {
            int Taille = 0;
            // The space for content is the form height minus Pnl_start.Bottom minus 32, and the
            // scroll bar is given that height. Only the first visible panel among reference, SN
            // and infos is measured.
            ScrollBar.Height = Height - Pnl_start.Bottom - 32;
            Pnl_taille.Top = Height - Pnl_retour.Height-6;
            if (Pnl_reference.Visible)
            {
                // When any of the six sub-panels is shown, the content ends at Pnl_securité_BT.
                // Otherwise it ends at the bottom of the reference panel.
                if (Pnl_MIP.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_MPB.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_MRS.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_MPN.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_EIP.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_MCO.Visible) Taille = Pnl_securité_BT.Bottom;
                else if (Pnl_reference.Visible) Taille = Pnl_reference.Bottom;

                // Content taller than the space turns on scrolling with Maximum = content - bar
                // height + 32. For a form 600 high with Pnl_start.Bottom at 100 and content 900,
                // the bar is 468 and Maximum is 464.
                if (Taille - Pnl_reference.Top > Height - Pnl_start.Bottom - 32)
                {
                    ScrollBar.Enabled = true;
                    ScrollBar.Maximum = Taille - Pnl_reference.Top - ScrollBar.Height + 32;
                }
                else
                {
                    // Otherwise scrolling is turned off, the form shrinks to fit the content, and
                    // the panel goes back to its rest position 5 pixels under Pnl_start. That is
                    // the same place ScrollBar_Scroll puts it at value 0.
                    ScrollBar.Enabled = false;
                    ScrollBar.Value = 0;
                    Height = Taille - Pnl_reference.Top + Pnl_start.Bottom + 32;
                    Pnl_taille.Top = Height- Pnl_retour.Height - 6;
                    Pnl_reference.Top = Pnl_start.Bottom + 5;
                    Mise_a_jour_affichage();
                }
            }
            else if (Pnl_SN.Visible)
            {
                Taille = Pnl_scenarios.Bottom;
                if (Taille - Pnl_SN.Top > Height - Pnl_start.Bottom - 32)
                {
                    ScrollBar.Enabled = true;
                    ScrollBar.Maximum = Taille - Pnl_SN.Top - ScrollBar.Height + 32;
                }
                else
                {
                    ScrollBar.Enabled = false;
                    ScrollBar.Value = 0;
                    // The SN and infos panels add 5 more pixels to the shrunken height than the
                    // reference panel.
                    Height = Taille - Pnl_SN.Top + Pnl_start.Bottom + 32 + 5;
                    Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                    Pnl_SN.Top = Pnl_start.Bottom + 5;
                    Mise_a_jour_affichage();
                }
            }
            else if (Pnl_infos.Visible)
            {
                Taille = Pnl_infos.Bottom + 10;
                if (Taille - Pnl_infos.Top > Height - Pnl_start.Bottom - 32)
                {
                    ScrollBar.Enabled = true;
                    ScrollBar.Maximum = Taille - Pnl_infos.Top - ScrollBar.Height + 32;
                }
                else
                {
                    ScrollBar.Enabled = false;
                    ScrollBar.Value = 0;
                    Height = Taille - Pnl_infos.Top + Pnl_start.Bottom + 32 + 5;
                    Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                    Pnl_infos.Top = Pnl_start.Bottom + 5;
                    Mise_a_jour_affichage();
                }
            }
        }
        #endregion


        #region Mise à jour des paramètres
        #region Enregistrement configuration
        private void Btn_save_Click(object sender, EventArgs e)
        {
            // Enregistrer_configuration already refreshes after it unlocks, so this second refresh
            // only repeats it.
            Enregistrer_configuration();
            Mise_a_jour_affichage();
        }
        #endregion

        #region Effacement des panels plein écran
        /// <summary>
        /// Efface les panels plein écran et demande à la fenêtre de se redimensionner
        /// </summary>
        private void Btn_retour_Click(object sender, EventArgs e)
        {
            // When the communication panel is shown, Return closes only that panel. Otherwise it
            // closes whichever full-screen panels are visible and brings back the start panel.
            if (!Pnl_communication.Visible)
            {
                if (Pnl_reference.Visible)
                {
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    // Pnl_start slides down from above its own height in 3-pixel steps until its
                    // top reaches the bottom of Pnl_retour. Setting Top in a loop gives the slide
                    // effect.
                    Pnl_start.Top = -Pnl_start.Height;
                    Pnl_start.Visible = true;
                    do
                    {
                        Pnl_start.Top += 3;
                    } while (Pnl_start.Top < Pnl_retour.Height);
                    Pnl_reference.Visible = false;
                    ScrollBar.Visible = false;
                    Btn_total_mini.Enabled = false;
                    Btn_retour.Visible = false;
                    // Coming back to the start view sets the compact height, hides the scroll bar
                    // and return button, and disables Btn_total_mini.
                    Height = Constantes.Basse_hauteur;
                    Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                }
                if (Pnl_infos.Visible)
                {
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    } while (Pnl_start.Top < Pnl_retour.Height);
                    Pnl_infos.Visible = false;
                    ScrollBar.Visible = false;
                    Btn_total_mini.Enabled = false;
                    Btn_retour.Visible = false;
                    Pnl_start.Visible = true;
                    Height = Constantes.Basse_hauteur;
                    Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                }
                if (Pnl_SN.Visible)
                {
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    } while (Pnl_start.Top < Pnl_retour.Height);
                    // Leaving the SN view also hides the configuration panel that sits inside it.
                    Pnl_config.Visible = false;
                    Pnl_SN.Visible = false;
                    ScrollBar.Visible = false;
                    Btn_total_mini.Enabled = false;
                    Btn_retour.Visible = false;
                    Pnl_start.Visible = true;
                    Height = Constantes.Basse_hauteur;
                    Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                }
            }
            else
            {
                // The communication panel slides up in 3-pixel steps until it is fully above the
                // form. The return button stays only if no start panel is under it.
                do
                {
                    Pnl_communication.Top -= 3;
                } while (Pnl_communication.Top > -Pnl_communication.Height);
                Pnl_communication.Visible = false;
                if (Pnl_start.Visible)
                {
                    Btn_retour.Visible = false;
                }
            }
        }
        #endregion

        #region Affichage tableau de configuration
        /// <summary>
        /// Déplace la slider (curseur de lascens=ceur) à l'aide de la roulette de la souris
        /// </summary>
        private void ScrollBar_MouseWheel(object sender, MouseEventArgs MouseEvent)
        {
            try
            {
                // Each wheel notch of 120 moves 12 pixels, and scrolling up lowers the value.
                // Values below zero are set to 0. A value above Maximum makes the setter throw,
                // and the empty catch leaves the position as it was.
                if (ScrollBar.Value - (MouseEvent.Delta / 10) > 0)
                    ScrollBar.Value -= MouseEvent.Delta / 10;
                else ScrollBar.Value = 0;
                ScrollBar_Scroll(sender, null);
            }
            catch { }
        }
        /// <summary>
        /// Déplace la slider (curseur de lascens=ceur)
        /// </summary>
        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // A value of 1 or less snaps to 0, so the panel lands exactly at rest.
            if (ScrollBar.Value <= 1) ScrollBar.Value = 0;
            if (ScrollBar.Enabled)
            {
                try
                {
                    if (Pnl_reference.Visible)
                    {
                        // The visible panel moves up by the bar value from its rest position,
                        // Pnl_start.Bottom + 5.
                        Pnl_reference.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
                    }
                    else if (Pnl_infos.Visible)
                    {
                        Pnl_infos.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
                    }
                    else if (Pnl_SN.Visible)
                    {
                        Pnl_SN.Top = -ScrollBar.Value + 5 + Pnl_start.Bottom;
                    }
                }
                catch { }
            }
            Mise_a_jour_affichage();
        }
        #endregion

        #region Communication

        #region Evènements sur la status bar

        /// <summary>
        /// affiche la fenêtre de configuration des communications
        /// </summary>
        private void Lbl_status_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while Btn_ecriture_Click shows "U p d a t i n g". Otherwise the
            // click toggles the communication panel: Btn_retour_Click slides it out, or it slides
            // in from above in 2-pixel steps.
            if (Lbl_status.Text != "U p d a t i n g")
            {
                if (Pnl_communication.Visible) Btn_retour_Click(this, null);
                else
                {
                    Pnl_communication.Top = -Pnl_communication.Height;
                    Pnl_communication.Visible = true;
                    Pnl_retour.BringToFront();
                    Pnl_communication.BringToFront();
                    Btn_retour.Visible = true;
                    do
                    {
                        Pnl_communication.Top += 2;
                    } while (Pnl_communication.Top < Pnl_retour.Height);
                }
            }
            Mise_a_jour_affichage();
            // Brought to the front again after the refresh so that it stays on top of the other
            // panels.
            Pnl_communication.BringToFront();
        }
        #endregion

        /// <summary>
        /// Ecriture complète dans le périphérique pour les paramètres graduels
        /// </summary>
        private void Btn_ecriture_Click(object sender, EventArgs e)
        {
            // The status text and timer state are kept first so that a failed validation can put
            // them back unchanged.
            Cursor = Cursors.WaitCursor;
            Bar_update.Value = 0;
            Bar_update.Maximum = 2;
            Bar_update.Visible = true;
            string Status_avant = Lbl_status.Text;
            bool Tmr_actif = Tmr_Online.Enabled;
            // The "U p d a t i n g" status blocks the status-bar click. Closing the panels and
            // stopping Tmr_Online keep other actions from running during the full write.
            Lbl_status.Text = "U p d a t i n g";
            Btn_retour_Click(this, null);
            Tmr_Online.Enabled = false;
            Adresse_modbus_valide = "255";
            // The full write runs only if Validation_produit(false) accepts the device. After
            // that, all top-level controls are enabled again.
            if (Validation_produit(false))
            {
                Ecriture_Totale(true);
                // On remet le contrôle en service
                foreach (Control Ctrl in Controls)
                {
                    Ctrl.Enabled = true;
                }
                Bar_update.Visible = false;
                // Online mode is entered only when Chx_online is checked and the status has not
                // turned to "O f f l i n e" during the write. It restarts the timer, shows only
                // the offline button and locks the device choice. Otherwise the window returns to
                // offline mode with the read and write buttons shown.
                if (Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
                {
                    Lbl_status.Text = "O n l i n e";
                    try
                    {
                        Lbl_status.Image = imageList3.Images[0];
                    }
                    catch { }
                    Btn_ecriture.Visible = false;
                    Btn_lecture.Visible = false;
                    Chx_online.Visible = false;
                    Btn_offline.Visible = true;
                    Tmr_Online.Enabled = true;
                    Chx_peripherique.Enabled = false;
                    Mise_a_jour_affichage();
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
                    Chx_peripherique.Enabled = true;
                }
            }
            else
            {
                Bar_update.Visible = false;
                Lbl_status.Text = Status_avant;
                Tmr_Online.Enabled = Tmr_actif;
            }
            Cursor = Cursors.Default;
        }

        private void XLINE_Closing(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion
        #endregion
        #region Les fonctions de l'application

        #region Fonction d'attente de réponse du périphérique
        /// <summary>
        /// attend la réponse du périphérique et affiche l'état
        /// </summary>
        private bool Attente_reponse(int ligne)
        {
            // Blocks until row ligne of the shared CommView belongs to this window, which means
            // column 0 equals this form's Tag, and column 2 reads "R" (result true) or "I" or "S"
            // (result false).
            bool Boucle = true;
            do
            {
                try
                {
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == Tag.ToString())
                    {
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {
                            Boucle = false;
                            return true;
                        }
                        
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
                        {
                            Boucle = false;
                            return false;
                        }
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "S")
                        {
                            Boucle = false;
                            return false;
                        }
                    }
                    // DoEvents keeps messages flowing while the loop polls, so the display and the
                    // exchange can move forward.
                    Application.DoEvents();
                    // The wait ends with false, closing the form, when the form or its MDI parent
                    // is disposed or when Globale.Running drops below 2.
                    if (IsDisposed)
                    {
                        Close();
                        return false;
                    }
                    if (MdiParent.IsDisposed)
                    {
                        Close();
                        return false;
                    }
                    if (Globale.Running < 2)
                    {
                        Close();
                        return false;
                    }
                }
                catch
                {
                    Boucle = false;
                }
            } while (Boucle);
            return false;
        }
        #endregion
        #endregion
    }
}
