/*
 * Rebuilds the configuration window from its fields. Mise_a_jour_affichage clears the print
 * buffers and sets the window title from the tags. It then calls the page updates for the panels
 * that are shown, and for most pages also while the device is online or when Requete_print is set.
 * The input, analogue-output and relay updates each print their lines through Compil_print into
 * numbered columns and also lay their panels out one under another. Each of them places its first
 * panel from a panel the previous update positioned: Mise_a_jour_entree sets Pnl_SA1,
 * Mise_a_jour_SA sets Pnl_RL1 and Mise_a_jour_relais uses Pnl_RL1. Before printing, the output and
 * relay updates pull decimal points and exponents back into what the chosen assignment allows.
 */
#region USING DIRECTIVES
using System.Windows.Forms;
#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {

        /// <summary>
        /// Called on every refresh, and it does nothing once the form is disposed, so a call that
        /// arrives after the form has closed leaves its controls alone.
        /// </summary>
        public void Mise_a_jour_affichage()
        {
            if (!this.IsDisposed)
            {
                string titre = "";
                int i, j;

                // The print buffer is 100 lines by 4 columns with two strings per cell. The buffer
                // and the four per-column line counters are emptied so that the Compil_print calls
                // of the page updates below start a new page.
                for (i = 0; i < 100; i++)
                {
                    for (j = 0; j < 4; j++)
                    {
                        Page_print[i, j, 0] = "";
                        Page_print[i, j, 1] = "";
                    }
                }
                Ligne_print[0] = 0;
                Ligne_print[1] = 0;
                Ligne_print[2] = 0;
                Ligne_print[3] = 0;

                // A tag reading '?', empty or five spaces counts as unset and is written back as
                // five spaces. Set tags are joined into the title, and each tag after the first is
                // added with a leading space. So with tag 1 unset and tag 2 'P1', the title
                // becomes ' P1'.
                if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ")
                {
                    Chx_tag_1.Text = "     ";
                }
                else
                {
                    titre = Chx_tag_1.Text;
                }
                if (Chx_tag_2.Text == "?" || Chx_tag_2.Text == "" || Chx_tag_2.Text == "     ")
                {
                    Chx_tag_2.Text = "     ";
                }
                else
                {
                    titre += " " + Chx_tag_2.Text;
                }
                if (Chx_tag_3.Text == "?" || Chx_tag_3.Text == "" || Chx_tag_3.Text == "     ")
                {
                    Chx_tag_3.Text = "     ";
                }
                else
                {
                    titre += " " + Chx_tag_3.Text;
                }
                if (Chx_tag_4.Text == "?" || Chx_tag_4.Text == "" || Chx_tag_4.Text == "     ")
                {
                    Chx_tag_4.Text = "     ";
                }
                else
                {
                    titre += " " + Chx_tag_4.Text;
                }
                // With no tag set, the title falls back to the loaded file name, then to the
                // designation.
                if (titre == "" && Lbl_nom_fichier_clair.Text != "")
                {
                    titre = Lbl_nom_fichier_clair.Text;
                    
                }
                if (titre == "")
                {
                    titre = Chx_designation.Text;
                }
                // The caption is only reassigned when it has changed, since this method runs on
                // every refresh.
                if (titre != this.Text)
                {
                    this.Text = titre;
                }

                // The status label text is compared exactly as shown. Any other text counts as
                // online and enables Btn_applications.
                if (Lbl_status.Text == "O f f l i n e")
                {
                    Btn_applications.Enabled = false;
                }
                else
                {
                    Btn_applications.Enabled = true;
                }
                // The information, simulation, input, output and relay pages are rebuilt when
                // their panel is shown, while online, or when Requete_print is set. The
                // communication and measure pages are rebuilt only when shown.
                if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_infos();
                }
                if (Pnl_communication.Visible)
                {
                    Mise_a_jour_Communication();
                }
                if (Pnl_simulation.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_Simulation();
                }
                // The order matters. Mise_a_jour_entree sets Pnl_SA1.Top, Mise_a_jour_SA places
                // Pnl_RL1 from it, and Mise_a_jour_relais places Pnl_RL2 from Pnl_RL1.
                if (Pnl_reference_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_entree();
                    Mise_a_jour_SA();
                    Mise_a_jour_relais();
                }
                if (Pnl_start.Visible)
                {
                    Mise_a_jour_Pages_mesures();
                }
            }
        }

        /// <summary>
        /// Information pages: prints the tags, comment, identity, device parameters and serial
        /// link, fills the shown mapping page (12 of the 198 mapping words, registers 1200 to
        /// 1397) and stacks Pnl_parametres, Pnl_SN and Pnl_mapping under Pnl_infos.
        /// </summary>
        public void Mise_a_jour_infos()
        {
            byte ligne;

            // The fourth argument of Compil_print is the column, so the information heading goes
            // to column 2 while the tags and comment below run down column 0.
            Compil_print(Lbl_infos.Text, false, "true", 2, 0);
            Compil_print("", false, "false", 0, 0);
            // When all four tags are empty, the placeholder '...' and three blank lines are
            // printed instead, so the block is four lines long either way.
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
            // Splitting on CRLF with StringSplitOptions.None keeps blank comment lines, so the
            // printout keeps the empty lines of the comment.
            string[] sep = { "\r\n" };
            string[] lignes = Chx_commentaire.Text.Split(sep, System.StringSplitOptions.None);
            for (int i = 0; i < lignes.Length; i++)
            {
                // Only one 73-character piece is split off each comment line.
                if (lignes[i].Length > 73)
                {
                    // For example, a 160-character line prints its first 73 characters here and
                    // its remaining 87 as one line below.
                    Compil_print(lignes[i].Substring(0, 73), false, "false", 0, 0);
                    lignes[i] = lignes[i].Substring(73, lignes[i].Length - 73);
                }
                Compil_print(lignes[i], false, "false", 0, 0);
            }
            Compil_print("", false, "true", 0, 0);
            Compil_print("", false, "ligne", 0, 0);
            // The identity lines go to column 2, under the information heading printed first.
            Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 2, 0);
            Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 2, 0);
            Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 2, 0);
            Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 2, 0);

            // The device parameters start in column 0 and the serial link in column 2 on the same
            // line.
            ligne = Ligne_print[0];
            Compil_print(Lbl_parametres0.Text, false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);
            // The display and contrast settings do not exist on the 'T' and 'R' variants
            // (character 11 of the designation, as in Aiguillage_reference).
            if (Chx_designation.Text.Substring(10, 1) != "T" && Chx_designation.Text.Substring(10, 1) != "R")
            {
                // Other variants print the display, the contrast, and the access mode with its
                // programming type. Substring(10, 1) throws on a designation shorter than 11
                // characters.
                Compil_print(Lbl_affichage.Text + " : " + Chx_affichage.Text, false, "false", 0, 0);
                Compil_print(Lbl_contraste.Text + " : " + Chx_contraste.Text, false, "false", 0, 0);
                Compil_print(Lbl_acces.Text + " : " + Chx_acces_prog.Text + " - " + Chx_type_prog.Text, false, "false", 0, 0);
            }
            else
            {
                Compil_print(Lbl_acces.Text + " : " + Chx_acces_prog.Text, false, "false", 0, 0);
            }
            Compil_print(Lbl_SN.Text, false, "true", 2, ligne);
            Compil_print("", false, "false", 2, 0);
            Compil_print(Lbl_esc_modbus.Text + " : " + Chx_adresse_modbus.Text, false, "false", 2, 0);
            Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false", 2, 0);

            // Mapping page: 2 rows of 6, page Page_mapping. The Tag is 2300 plus twice the entry
            // index, the key Btn_ok_Click and Mise_a_jour_Online turn back into Mapping[] and the
            // register 1200 + index.
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 6; i++)
                {
                    // The last page can be partial: 198 words fill 16 pages of 12 plus 6 more, so
                    // on page 16 only positions 0 to 5 pass this test and positions 6 to 11 are
                    // hidden. Worked example: page 2, row 1, position 0 is entry 30, shown as
                    // register 1230 with Tag 2360.
                    if (i + 6 * j < 198 - Page_mapping * 12)
                    {
                        Lbl_adresse_modbus[i + 6 * j].Text = System.Convert.ToString(1200 + i + Page_mapping * 12 + 6 * j) + "  > ";
                        Chx_adresse_modbus_mapping[i + 6 * j].Text = Mapping[i + Page_mapping * 12 + 6 * j];
                        Chx_adresse_modbus_mapping[i + 6 * j].Tag = 2300 + 2 * (i + Page_mapping * 12 + 6 * j);
                        Lbl_adresse_modbus[i + 6 * j].Visible = true;
                        Chx_adresse_modbus_mapping[i + 6 * j].Visible = true;
                    }
                    else
                    {
                        Lbl_adresse_modbus[i + 6 * j].Visible = false;
                        Chx_adresse_modbus_mapping[i + 6 * j].Visible = false;
                    }
                }
            }
            Compil_print("", false, "false", 0, 0);
            Compil_print("Mapping des adresses modbus : ", false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);
            // 8 rows of 24 entries from 1200, then 6 entries from 1392: the 198 mapping words.
            for (int i = 0; i < 9; i++)
            {
                // Each row is labelled with the register of its first entry, so row 3 begins '1272
                // :'.
                string texte = System.Convert.ToString(1200 + 24 * i) + " :";
                for (int k = 0; k < 24 && 24 * i + k < 198; k++)
                {
                    texte += " " + Mapping[24 * i + k];
                }
                Compil_print(texte, false, "false", 0, 0);
            }

            // The panels are stacked 5 pixels apart, each from the one above.
            Pnl_parametres.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
            // Pnl_parametres and Pnl_SN change height when Pic_parametres0_Click and Pic_SN_Click
            // fold or open them, so the stack is recomputed on every call.
            Pnl_SN.Top = Pnl_parametres.Top + Pnl_parametres.Height + 5;
            Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
        }

        /// <summary>
        /// Input pages: shows either the transformer ratio or the calibre of each input, prints
        /// the voltage, current and power inputs the product has (character 9 of the designation:
        /// '2' voltage, '3' current, '9' both and power) side by side, and stacks the input panels
        /// and Pnl_SA1 under Pnl_reference_entree.
        /// </summary>
        public void Mise_a_jour_entree()
        {
            // Throws on a designation shorter than 9 characters. A character other than '2', '3'
            // or '9' prints no input block and places Pnl_SA1 straight under Pnl_reference_entree.
            string type = Chx_designation.Text.Substring(8, 1);
            byte colonne = 0;
            byte ligne;

            // Like the other sections, this one starts with an empty line and a 'ligne' call. The
            // column 0 line counter read just after it is where every heading of the section
            // starts, so the blocks sit side by side.
            Compil_print("", false, "false", 0, 0);
            Compil_print("", false, "ligne", 0, 0);
            ligne = Ligne_print[0];

            // External transformers: the primary / secondary pair takes the place of the calibre.
            if (Chx_presence_TP.Text == Transfo_externes[1])
            {
                Lbl_rapport_TP.Visible = Chx_primaire_TP.Visible = Slash_TP.Visible = Chx_secondaire_TP.Visible = true;
                Lbl_calibre_V.Visible = Chx_calibre_tension.Visible = false;
            }
            else
            {
                Lbl_rapport_TP.Visible = Chx_primaire_TP.Visible = Slash_TP.Visible = Chx_secondaire_TP.Visible = false;
                Lbl_calibre_V.Visible = Chx_calibre_tension.Visible = true;
            }
            // For current transformers only the primary field and its slash appear, and
            // Chx_calibre_courant stays shown. It also serves as the secondary in the ratio
            // printed below.
            if (Chx_presence_TI.Text == Transfo_externes[1])
            {
                Lbl_primaire_TI.Visible = Chx_primaire_TI.Visible = Slash_primaire_TI.Visible = true;
                Lbl_calibre_I.Visible = false;
            }
            else
            {
                Lbl_primaire_TI.Visible = Chx_primaire_TI.Visible = Slash_primaire_TI.Visible = false;
                Lbl_calibre_I.Visible = true;
            }

            // colonne moves one to the right after each printed block. Type '2' or '3' prints a
            // single block in column 0, while type '9' prints voltage in column 0, current in
            // column 1 and power in column 2.
            if (type == "2" || type == "9")
            {
                Compil_print(Lbl_entree_tension.Text, false, "true", colonne, ligne);
                Compil_print("", false, "false", colonne, 0);
                Compil_print(Lbl_presence_TP.Text + " : " + Chx_presence_TP.Text, false, "false", colonne, 0);
                if (Chx_presence_TP.Text == Transfo_externes[1])
                {
                    Compil_print(Lbl_rapport_TP.Text + " : " + Chx_primaire_TP.Text + " / " + Chx_secondaire_TP.Text, false, "false", colonne, 0);
                }
                else
                {
                    Compil_print(Lbl_calibre_V.Text + " : " + Chx_calibre_tension.Text, false, "false", colonne, 0);
                }
                Compil_print(Lbl_cutoff_V.Text + " : " + Chx_cutoff_V.Text + " " + Lbl_unit_cutoff_V.Text, false, "false", colonne, 0);
                colonne++;
            }
            if (type == "3" || type == "9")
            {
                Compil_print(Lbl_entree_courant.Text, false, "true", colonne, ligne);
                Compil_print("", false, "false", colonne, 0);
                Compil_print(Lbl_presence_TI.Text + " : " + Chx_presence_TI.Text, false, "false", colonne, 0);
                if (Chx_presence_TI.Text == Transfo_externes[1])
                {
                    Compil_print(Lbl_primaire_TI.Text + " : " + Chx_primaire_TI.Text + " / " + Chx_calibre_courant.Text, false, "false", colonne, 0);
                }
                else
                {
                    Compil_print(Lbl_calibre_I.Text + " : " + Chx_calibre_courant.Text, false, "false", colonne, 0);
                }
                Compil_print(Lbl_cutoff_courant.Text + " : " + Chx_cutoff_courant.Text + " " + Lbl_unite_cutoff_courant.Text, false, "false", colonne, 0);
                colonne++;
            }
            if (type == "9")
            {
                // With both inputs the other input sits under Pnl_reference_entree (Pnl_entree_I
                // once Aiguillage_reference has run), then the power panel.
                Panel autre = (Pnl_reference_entree == Pnl_entree_I) ? Pnl_entree_V : Pnl_entree_I;
                autre.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;
                Pnl_entree_P.Top = autre.Top + autre.Height + 5;
                Compil_print(Lbl_calcul_puissance.Text, false, "true", colonne, ligne);
                Compil_print("", false, "false", colonne, 0);
                Compil_print(Lbl_calcul_freq.Text + " : " + Chx_calcul_freq.Text, false, "false", colonne, 0);
                Compil_print(Lbl_tps_integr.Text + " : " + Chx_tps_integr.Text + " " + Lbl_unit_tps.Text, false, "false", colonne, 0);
                // Pnl_SA1 goes under the power panel, and Mise_a_jour_SA then places the relay
                // panel from Pnl_SA1.
                Pnl_SA1.Top = Pnl_entree_P.Top + Pnl_entree_P.Height + 5;
            }
            else
            {
                Pnl_SA1.Top = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 5;
            }
        }

        /// <summary>
        /// Analogue outputs: keeps each scale's decimal point and exponent within what the
        /// assignment allows (columns 2 and 3 of Affectation_settings, as for the relays), shows
        /// the output range and limit fields that apply, prints output 1 in column 0 and output 2
        /// in column 1, and stacks Pnl_SA2 and Pnl_RL1 under Pnl_SA1.
        /// </summary>
        public void Mise_a_jour_SA()
        {
            byte Ligne_temp;
            int i;

            // When Nbre_SA is 0, nothing is printed and Pnl_SA1 is hidden. When it is 1, only
            // output 1 is handled. At 2 or more, output 2 is added.
            if (Nbre_SA > 0)
            {
                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);
                // Ligne_temp is the line output 1 starts on, so the heading of output 2 in column
                // 1 lines up with it.
                Ligne_temp = Ligne_print[0];
                Compil_print(Lbl_SA1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print(Lbl_affectation_SA1.Text + " : " + Chx_affectation_SA1.Text, false, "false", 0, 0);
                Compil_print(Lbl_calibre_SA1.Text + " : " + Chx_calibre_SA1.Text, false, "false", 0, 0);
                // Only the calibres 7 and 8 (SPEC mA, SPEC V) have an output range.
                if (Chx_calibre_SA1.Text == Calibre_SA[7] || Chx_calibre_SA1.Text == Calibre_SA[8])
                {
                    Lbl_sortie_SA1.Visible = Chx_depart_SA1.Visible = Chx_arrivee_SA1.Visible = Slash_sortie_SA1.Visible = true;
                    Compil_print(Lbl_sortie_SA1.Text + " : " + Chx_depart_SA1.Text + " / " + Chx_arrivee_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_sortie_SA1.Visible = Chx_depart_SA1.Visible = Chx_arrivee_SA1.Visible = Slash_sortie_SA1.Visible = false;
                }
                // The row of Affectation_settings is the index of the chosen assignment in
                // Affectation. Column 3 holds '0'/'1' flags where position i stands for
                // Virgule[i], and column 2 does the same for Exposant. When the chosen decimal
                // point's flag is '0', Mise_a_jour_Online is called for every allowed position in
                // turn: with flags '0110' it gets Virgule[1], then Virgule[2].
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), 1) == "0")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "1")
                        {
                            Mise_a_jour_Online(Chx_virgule_deb_SA1, Virgule[i]);
                        }
                    }
                }
                // The exponent keeps its first character and takes the rest from column 5 of the
                // assignment's row, so a new assignment changes that part here.
                Chx_expo_deb_SA1.Text = Chx_expo_deb_SA1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                // If column 2 flags the exponent's first character as '0', the exponent falls back
                // to Exposant[0] followed by the same column 5 text.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_deb_SA1.Text.Substring(0, 1), Exposant), 1) == "0")
                {
                    Mise_a_jour_Online(Chx_expo_deb_SA1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5]);
                }
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), 1) == "0")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "1")
                        {
                            Mise_a_jour_Online(Chx_virgule_fin_SA1, Virgule[i]);
                        }
                    }
                }
                Chx_expo_fin_SA1.Text = Chx_expo_fin_SA1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_fin_SA1.Text.Substring(0, 1), Exposant), 1) == "0")
                {
                    Mise_a_jour_Online(Chx_expo_fin_SA1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5]);
                }
                // The values are passed through Fcts.Replace_valeur_num only after the decimal
                // points are settled, each with the index of its own scale's decimal point.
                Chx_valeur_deb_SA1.Text = Fcts.Replace_valeur_num(Chx_valeur_deb_SA1.Text, Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), 0);
                Chx_valeur_fin_SA1.Text = Fcts.Replace_valeur_num(Chx_valeur_fin_SA1.Text, Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), 0);
                Compil_print(Lbl_debut_echelle_SA1.Text + " : " + Chx_valeur_deb_SA1.Text + " " + Chx_expo_deb_SA1.Text, false, "false", 0, 0);
                Compil_print(Lbl_fin_echelle_SA1.Text + " : " + Chx_valeur_fin_SA1.Text + " " + Chx_expo_fin_SA1.Text, false, "false", 0, 0);
                Compil_print(Lbl_limite_SA1.Text + " : " + Chx_limite_SA1.Text, false, "false", 0, 0);
                // The limit values are hidden while the limitation is Flag_OffOn[0].
                if (Chx_limite_SA1.Text == Flag_OffOn[0])
                {
                    Lbl_valeur_limite_SA1.Visible = Chx_limite_basse_SA1.Visible = Chx_limite_haute_SA1.Visible = Slash_limite_SA1.Visible = false;
                }
                else
                {
                    Lbl_valeur_limite_SA1.Visible = Chx_limite_basse_SA1.Visible = Chx_limite_haute_SA1.Visible = Slash_limite_SA1.Visible = true;
                    Compil_print(Lbl_valeur_limite_SA1.Text + " : " + Chx_limite_basse_SA1.Text + " / " + Chx_limite_haute_SA1.Text, false, "false", 0, 0);
                }
                // The filter field is shared by both outputs and is printed once, under output 1.
                Compil_print(Lbl_filtre_SA.Text + " : " + Chx_filtre_SA.Text + " " + Lbl_unite_filtre_SA.Text, false, "false", 0, 0);

                // Output 2 goes through the same checks on its own fields and prints in column 1.
                if (Nbre_SA > 1)
                {
                    Compil_print(Lbl_SA2.Text, false, "true", 1, Ligne_temp);
                    Compil_print("", false, "false", 1, 0);
                    Compil_print(Lbl_affectation_SA2.Text + " : " + Chx_affectation_SA2.Text, false, "false", 1, 0);
                    Compil_print(Lbl_calibre_SA2.Text + " : " + Chx_calibre_SA2.Text, false, "false", 1, 0);
                    if (Chx_calibre_SA2.Text == Calibre_SA[7] || Chx_calibre_SA2.Text == Calibre_SA[8])
                    {
                        Lbl_sortie_SA2.Visible = Chx_depart_SA2.Visible = Chx_arrivee_SA2.Visible = Slash_sortie_SA2.Visible = true;
                        Compil_print(Lbl_sortie_SA2.Text + " : " + Chx_depart_SA2.Text + " / " + Chx_arrivee_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        Lbl_sortie_SA2.Visible = Chx_depart_SA2.Visible = Chx_arrivee_SA2.Visible = Slash_sortie_SA2.Visible = false;
                    }
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), 1) == "0")
                    {
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_deb_SA2, Virgule[i]);
                            }
                        }
                    }
                    Chx_expo_deb_SA2.Text = Chx_expo_deb_SA2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_deb_SA2.Text.Substring(0, 1), Exposant), 1) == "0")
                    {
                        Mise_a_jour_Online(Chx_expo_deb_SA2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5]);
                    }
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), 1) == "0")
                    {
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_fin_SA2, Virgule[i]);
                            }
                        }
                    }
                    Chx_expo_fin_SA2.Text = Chx_expo_fin_SA2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_fin_SA2.Text.Substring(0, 1), Exposant), 1) == "0")
                    {
                        Mise_a_jour_Online(Chx_expo_fin_SA2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5]);
                    }
                    Chx_valeur_deb_SA2.Text = Fcts.Replace_valeur_num(Chx_valeur_deb_SA2.Text, Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), 0);
                    Chx_valeur_fin_SA2.Text = Fcts.Replace_valeur_num(Chx_valeur_fin_SA2.Text, Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), 0);
                    Compil_print(Lbl_debut_echelle_SA2.Text + " : " + Chx_valeur_deb_SA2.Text + " " + Chx_expo_deb_SA2.Text, false, "false", 1, 0);
                    Compil_print(Lbl_fin_echelle_SA2.Text + " : " + Chx_valeur_fin_SA2.Text + " " + Chx_expo_fin_SA2.Text, false, "false", 1, 0);
                    Compil_print(Lbl_limite_SA2.Text + " : " + Chx_limite_SA2.Text, false, "false", 1, 0);
                    if (Chx_limite_SA2.Text == Flag_OffOn[0])
                    {
                        Lbl_valeur_limite_SA2.Visible = Chx_limite_basse_SA2.Visible = Chx_limite_haute_SA2.Visible = Slash_limite_SA2.Visible = false;
                    }
                    else
                    {
                        Lbl_valeur_limite_SA2.Visible = Chx_limite_basse_SA2.Visible = Chx_limite_haute_SA2.Visible = Slash_limite_SA2.Visible = true;
                        Compil_print(Lbl_valeur_limite_SA2.Text + " : " + Chx_limite_basse_SA2.Text + " / " + Chx_limite_haute_SA2.Text, false, "false", 1, 0);
                    }
                    // With two outputs the stack runs Pnl_SA1, Pnl_SA2, then Pnl_RL1, each 5
                    // pixels below the one above.
                    Pnl_SA2.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                    Pnl_RL1.Top = Pnl_SA2.Top + Pnl_SA2.Height + 5;
                }
                else
                {
                    Pnl_SA2.Visible = false;
                    Pnl_RL1.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                }
            }
            else
            {
                // With no analogue output the first relay takes the place of Pnl_SA1.
                Pnl_SA1.Visible = false;
                // Pnl_SA1.Top has already been set by Mise_a_jour_entree during the same refresh.
                Pnl_RL1.Top = Pnl_SA1.Top;
            }
        }

        /// <summary>
        /// Simulation page: the on/off links follow the bits of the simulation word Chx_simul_ttv
        /// (bit 0 current, 1 voltage, 2 frequency, 3 cos phi, as Retour_config builds it), then
        /// the page is printed, with the measure return in column 1.
        /// </summary>
        public void Mise_a_jour_Simulation()
        {
            // The simulation word is read as a number and truncated to int. For 5 (binary 0101),
            // current and frequency read Flag_OffOn[1], and voltage and cos phi read
            // Flag_OffOn[0].
            int simulation = (int)Fcts.Decompose_en_float(Chx_simul_ttv.Text);
            string type = Chx_designation.Text.Substring(8, 1);

            Chx_simulation_I.Text = Flag_OffOn[simulation & 0x01];
            Chx_simulation_U.Text = Flag_OffOn[(simulation & 0x02) >> 1];
            Chx_simulation_freq.Text = Flag_OffOn[(simulation & 0x04) >> 2];
            Chx_simulation_cos.Text = Flag_OffOn[(simulation & 0x08) >> 3];

            Compil_print("", false, "false", 0, 0);
            Compil_print("", false, "ligne", 0, 0);
            Compil_print(Lbl_simulation0.Text, false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);
            // The measure return goes to column 1 on the line column 0 has reached, beside the
            // first simulation setting printed below.
            Compil_print(Lbl_retour_simul.Text + " : " + Chx_retour_simul.Text, false, "false", 1, Ligne_print[0]);
            // Only the inputs the product has (character 9 of the designation) are printed.
            if (type == "3" || type == "9")
            {
                Compil_print(Lbl_simulation_I.Text + " : " + Chx_simulation_I.Text, false, "false", 0, 0);
            }
            if (type == "2" || type == "9")
            {
                Compil_print(Lbl_simulation_U.Text + " : " + Chx_simulation_U.Text, false, "false", 0, 0);
            }
            // Frequency is printed for every product type, and cos phi only for type '9'.
            Compil_print(Lbl_simulation_freq.Text + " : " + Chx_simulation_freq.Text, false, "false", 0, 0);
            if (type == "9")
            {
                Compil_print(Lbl_simulation_cos.Text + " : " + Chx_simulation_cos.Text, false, "false", 0, 0);
            }
        }
    }
}
