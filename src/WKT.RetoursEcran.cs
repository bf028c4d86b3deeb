/*
 * Refreshes the screens of the WKT form from shared arrays and controls, and builds the printable
 * summary through Compil_print as it goes. Mise_a_jour_Pages_mesures reads the Mesures string
 * array and derives the largest phase value and the phase spread into Mesures[46] and Mesures[47].
 * It then picks the power unit suffix in Affectation_settings and fills five value/unit label
 * pairs and the relay alarm indicators. Mise_a_jour_infos prints identification, comment, serial
 * link and Modbus mapping, and stacks the info panels vertically. Mise_a_jour_entree prints the
 * network input settings, first pushing corrected values back through Mise_a_jour_Online when the
 * current choices conflict.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class WKT : Form
    {
        #region RETOURS D'ECRAN
        #region Pages...
        //Gestion du numéro de page et des affichages de mesures et alarmes
        public void Mise_a_jour_Pages_mesures()
        {
            // The whole refresh sits in a try with an empty catch, so any exception (an index
            // outside Mesures, a designation shorter than three characters) stops the refresh
            // silently and leaves the labels as far as they had been updated.
            try
            {//Pour couvrir tous les cas de figure, sinon cet écran ne peut s'afficher
                //D'abord on regroupe les cas pour lesquels il faut mettre à jour le bloc principal comportant les pages de mesures et alarmes
                if (Lbl_status.Text == "O f f l i n e")  //Cas coupure de communication alors que l'écran est ouvert
                {
                    //On masque le bloc des mesures
                    Lbl_start_infos.Text = "\n\r" + "\n\r" + " - Appareil Offline - " + "\n\r" + "\n\n\r" + " Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. " + "\n\r" + "\n";
                    Btn_AL_acquit.Visible = false;
                    return;
                }
                // Past the offline test the info label is hidden and the acknowledge button shown;
                // the alarm section at the end may hide the button again during the same refresh.
                Lbl_start_infos.Visible = false;
                Btn_AL_acquit.Visible = true;
                // The rotation warning is shown only when Mesures[54] is "2" and the firmware is
                // above 1.02, blinking through Tmr_detect_rotation. In every other case the
                // timer is stopped, so it cannot bring the label back.
                if (Mesures[54] == "2" && Fcts.Decompose_en_float(Chx_firmware.Text) > 1.02F) { Lbl_detect_rotation.Visible = true; Tmr_detect_rotation.Enabled = true; }  //Affiche l'avertissement "Sens de raccordement incorrect" ssi la mesure du sens est possible
                else
                {
                    Tmr_detect_rotation.Enabled = false;
                    Lbl_detect_rotation.Visible = false;
                }

                //Mesure F et écart max entre les phases
                if (Fcts.Decompose_en_float(Mesures[9]) >= Fcts.Decompose_en_float(Mesures[10]))    //L1>=L2
                {
                    if (Fcts.Decompose_en_float(Mesures[9]) >= Fcts.Decompose_en_float(Mesures[11]))   //L1>=L2 et L1>=L3 soit L1>= (L2,L3)
                    {
                        // Mesures[46] copies the string of the largest phase as received, not its
                        // parsed float.
                        Mesures[46] = Mesures[9].ToString(); //F
                        if (Fcts.Decompose_en_float(Mesures[10]) >= Fcts.Decompose_en_float(Mesures[11])) //L1>=L2>=L3    
                            Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[9]) / Fcts.Decompose_en_float(Mesures[11])));  //L1>=L2>=L3
                        else //L1>=L3>=L2
                            Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[9]) / Fcts.Decompose_en_float(Mesures[10])));  //L1>=L3>=L2
                    }
                    else //L3>L1>=L2
                    {
                        Mesures[46] = Mesures[11].ToString(); //F
                        Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[11]) / Fcts.Decompose_en_float(Mesures[10])));  //L3>L1>=L2
                    }
                }
                else //L2>L1
                {
                    if (Fcts.Decompose_en_float(Mesures[10]) >= Fcts.Decompose_en_float(Mesures[11]))       //L2>=L3 et L2>L1 soit L2>= (L1,L3)
                    {
                        Mesures[46] = Mesures[10].ToString(); //F
                        if (Fcts.Decompose_en_float(Mesures[9]) >= Fcts.Decompose_en_float(Mesures[11]))
                            Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[10]) / Fcts.Decompose_en_float(Mesures[11])));  //L2>=L1>=L3
                        else //L2>=L3>L1
                            Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[10]) / Fcts.Decompose_en_float(Mesures[9])));    //L2>=L3>L1
                    }
                    else //L3>L2
                    {
                        Mesures[46] = Mesures[11].ToString(); //F
                        Mesures[47] = System.Convert.ToString(100 * (1 - Fcts.Decompose_en_float(Mesures[11]) / Fcts.Decompose_en_float(Mesures[9])));    //L3>L2>L1
                    }
                }
                //Gestion des cas spéciaux : une ou plusieurs phases à zero
                if (Mesures[9] == "0" || Mesures[10] == "0" || Mesures[11] == "0")
                {
                    if (Mesures[9] == "0" && Mesures[10] == "0" && Mesures[11] == "0")
                        Mesures[47] = "0"; //tous à zero
                    else
                        Mesures[47] = "100"; //au moins un à 0
                }


                // Both page headers go back to blue on each refresh. Only the alarm page
                // (Page_mesure 12) turns Lbl_alarmes green in the switch below, and no case
                // recolours Lbl_page_mes.
                Lbl_page_mes.BackColor = Color.RoyalBlue;
                Lbl_alarmes.BackColor = Color.RoyalBlue;
                // Pages 0 to 11 each use five entries of Mesures_persos, page p reading indices 5p
                // to 5p+4 (page 2 reads 10 to 14), turned into names through Affectation_mesures.
                // For page 12, and for designations ending in "-MO", the five selectors keep their
                // current text.
                if (Page_mesure < 12 && Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) != "-MO")        //PAGES PERSOS
                {
                    Chx_mes_1.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5]];
                    Chx_mes_2.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 1]];
                    Chx_mes_3.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 2]];
                    Chx_mes_4.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 3]];
                    Chx_mes_5.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 4]];
                }
                switch (Page_mesure)
                {
                    case 12: //PAGE ALARMES
                        Lbl_alarmes.BackColor = Color.MediumSeaGreen;
                        break;
                }
                //Gestion du sens de la puissance via les unités
                if (Fcts.Decompose_en_float(Mesures[29]) >= 0)   //Prise en compte de l'éventuel signe
                {
                    Affectation_settings[17, 5] = "L"; //PL1
                    Affectation_settings[18, 5] = "L"; //PL2
                    Affectation_settings[19, 5] = "L"; //PL3
                    Affectation_settings[20, 5] = "L"; //PMO
                }
                else
                {
                    Affectation_settings[17, 5] = "C"; //PL1
                    Affectation_settings[18, 5] = "C"; //PL2
                    Affectation_settings[19, 5] = "C"; //PL3
                    Affectation_settings[20, 5] = "C"; //PMO
                }


                //Remplissage et mise en forme des 5 emplacements par page d'affichage
                if (Fcts.Recup_index(Chx_mes_1.Text, Affectation_mesures) > 0)//Si on affecte des mesures aux emplacements d'affichage
                {
                    Lbl_mes_1.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[Fcts.Recup_index(Chx_mes_1.Text, Affectation_mesures) - 1]), System.Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Chx_mes_1.Text, Affectation_mesures), 4]));
                    Lbl_unit_1.Text = Lbl_mes_1.Text.Substring(Lbl_mes_1.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Chx_mes_1.Text, Affectation_mesures), 5];
                    Lbl_mes_1.Text = Lbl_mes_1.Text.Substring(0, Lbl_mes_1.Text.Length - 1);
                }
                else
                {
                    Lbl_mes_1.Text = "";
                    Lbl_unit_1.Text = "";
                }
                if (Fcts.Recup_index(Chx_mes_2.Text, Affectation_mesures) > 0)//Si on affecte des mesures à tous les emplacements d'affichage
                {
                    Lbl_mes_2.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[Fcts.Recup_index(Chx_mes_2.Text, Affectation_mesures) - 1]), System.Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Chx_mes_2.Text, Affectation_mesures), 4]));
                    Lbl_unit_2.Text = Lbl_mes_2.Text.Substring(Lbl_mes_2.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Chx_mes_2.Text, Affectation_mesures), 5];
                    Lbl_mes_2.Text = Lbl_mes_2.Text.Substring(0, Lbl_mes_2.Text.Length - 1);
                }
                else
                {
                    Lbl_mes_2.Text = "";
                    Lbl_unit_2.Text = "";
                }
                if (Fcts.Recup_index(Chx_mes_3.Text, Affectation_mesures) > 0)//Si on affecte des mesures à tous les emplacements d'affichage
                {
                    Lbl_mes_3.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[Fcts.Recup_index(Chx_mes_3.Text, Affectation_mesures) - 1]), System.Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Chx_mes_3.Text, Affectation_mesures), 4]));
                    Lbl_unit_3.Text = Lbl_mes_3.Text.Substring(Lbl_mes_3.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Chx_mes_3.Text, Affectation_mesures), 5];
                    Lbl_mes_3.Text = Lbl_mes_3.Text.Substring(0, Lbl_mes_3.Text.Length - 1);
                }
                else
                {
                    Lbl_mes_3.Text = "";
                    Lbl_unit_3.Text = "";
                }
                if (Fcts.Recup_index(Chx_mes_4.Text, Affectation_mesures) > 0)//Si on affecte des mesures à tous les emplacements d'affichage
                {
                    Lbl_mes_4.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[Fcts.Recup_index(Chx_mes_4.Text, Affectation_mesures) - 1]), System.Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Chx_mes_4.Text, Affectation_mesures), 4]));
                    Lbl_unit_4.Text = Lbl_mes_4.Text.Substring(Lbl_mes_4.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Chx_mes_4.Text, Affectation_mesures), 5];
                    Lbl_mes_4.Text = Lbl_mes_4.Text.Substring(0, Lbl_mes_4.Text.Length - 1);
                }
                else
                {
                    Lbl_mes_4.Text = "";
                    Lbl_unit_4.Text = "";
                }
                if (Fcts.Recup_index(Chx_mes_5.Text, Affectation_mesures) > 0)//Si on affecte des mesures à tous les emplacements d'affichage
                {
                    Lbl_mes_5.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(Mesures[Fcts.Recup_index(Chx_mes_5.Text, Affectation_mesures) - 1]), System.Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Chx_mes_5.Text, Affectation_mesures), 4]));
                    Lbl_unit_5.Text = Lbl_mes_5.Text.Substring(Lbl_mes_5.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Chx_mes_5.Text, Affectation_mesures), 5];
                    Lbl_mes_5.Text = Lbl_mes_5.Text.Substring(0, Lbl_mes_5.Text.Length - 1);
                }
                else
                {
                    Lbl_mes_5.Text = "";
                    Lbl_unit_5.Text = "";
                }

                //Page d'affichage des états des alarmes
                if (Nbre_REL > 0)
                {
                    Lbl_alarmes.Visible = true;
                    Chx_AL1.Visible = true;
                    // The Mesures flag behind relay 1 depends on its use: Utilisation[0] reads
                    // Mesures[50] and Utilisation[1] reads Mesures[48]. An active flag is exactly
                    // "1" and shows the relay number on red; any other value or use shows "." on
                    // blue.
                    if (Chx_utilisation_RL1.Text == Utilisation[0])
                    {
                        if (Mesures[50] == "1")
                        {
                            Chx_AL1.Text = "1";
                            Chx_AL1.BackColor = Color.Red;
                        }
                        else
                        {
                            Chx_AL1.Text = ".";
                            Chx_AL1.BackColor = Color.RoyalBlue;
                        }
                    }
                    else if (Chx_utilisation_RL1.Text == Utilisation[1])
                    {
                        if (Mesures[48] == "1")
                        {
                            Chx_AL1.Text = "1";
                            Chx_AL1.BackColor = Color.Red;
                        }
                        else
                        {
                            Chx_AL1.Text = ".";
                            Chx_AL1.BackColor = Color.RoyalBlue;
                        }
                    }
                    else
                    {
                        Chx_AL1.Text = ".";
                        Chx_AL1.BackColor = Color.RoyalBlue;
                    }

                    // Relay 2 follows the same rule with its own flags: Mesures[51] for
                    // Utilisation[0] and Mesures[49] for Utilisation[1].
                    if (Nbre_REL > 1)
                    {
                        Chx_AL2.Visible = true;
                        if (Chx_utilisation_RL2.Text == Utilisation[0])
                        {
                            if (Mesures[51] == "1")
                            {
                                Chx_AL2.Text = "2";
                                Chx_AL2.BackColor = Color.Red;
                            }
                            else
                            {
                                Chx_AL2.Text = ".";
                                Chx_AL2.BackColor = Color.RoyalBlue;
                            }
                        }
                        else if (Chx_utilisation_RL2.Text == Utilisation[1])
                        {
                            if (Mesures[49] == "1")
                            {
                                Chx_AL2.Text = "2";
                                Chx_AL2.BackColor = Color.Red;
                            }
                            else
                            {
                                Chx_AL2.Text = ".";
                                Chx_AL2.BackColor = Color.RoyalBlue;
                            }
                        }
                        else
                        {
                            Chx_AL2.Text = ".";
                            Chx_AL2.BackColor = Color.RoyalBlue;
                        }
                    }
                    //Si pas d'alarme ou mémorisation désactivée -> cache le bouton Acquittement
                    if ((Chx_AL1.Text == "." && Chx_AL2.Text == ".") || Chx_memo_alarme.Text == Flag_OffOn[0])
                    { //Si AL1 et AL2 n'ont aucune alarme, on masque le bouton d'acquittement
                        Btn_AL_acquit.Visible = false;
                    }
                    else
                    {
                        Btn_AL_acquit.Visible = true;
                    }
                }
                else //Si pas de REL, on masque carrément les affichage AL1 et AL2
                {
                    Lbl_alarmes.Visible = false;
                    Btn_AL_acquit.Visible = false;
                    Chx_AL1.Visible = false;
                    Chx_AL2.Visible = false;
                }
            }
            catch { }
        }

        public void Mise_a_jour_Simulation()
        {
        }
        #endregion

        #region Infos... Entree... Sortie...
        //Gestion des affichages des écrans Infos, Entrée, Sortie
        public void Mise_a_jour_infos()
        {
            // Print lines are added in the order they will appear. An exception anywhere stops the
            // rest silently through the empty catch at the end.
            try
            {
                Compil_print(Lbl_infos.Text, false, "true", 2, 0);
                #region Section infos
                Compil_print("", false, "false", 0, 0);
                // Tags print as a group: if any of the four is filled, all four are printed,
                // blanks included. Only when all four are empty is a single "..." printed.
                if (Chx_tag_1.Text != "" || Chx_tag_2.Text != "" || Chx_tag_3.Text != "" || Chx_tag_4.Text != "")
                {
                    Compil_print(Chx_tag_1.Text, false, "true", 0, 0);
                    Compil_print(Chx_tag_2.Text, false, "true", 0, 0);
                    Compil_print(Chx_tag_3.Text, false, "true", 0, 0);
                    Compil_print(Chx_tag_4.Text, false, "true", 0, 0);
                }
                else Compil_print("...", false, "true", 0, 0);

                Compil_print("(" + Lbl_nom.Text + ")", false, "false", 0, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print(Lbl_commentaire.Text + " : ", false, "false", 0, 0);
                #region Découpage commentaire en lignes de caractères
                // The comment is split on "\r\n" only. A line longer than 73 characters is printed
                // as its first 73 characters, then the whole remainder with no further cutting.
                // Example: a 150-character line gives one line of 73 and one of 77.
                string[] sep1 = new string[] { "\r\n" };
                string[] lignes = Chx_commentaire.Text.Split(sep1, StringSplitOptions.None);
                Compil_print("", false, "false", 0, 0);
                for (int i = 0; i < lignes.Length; i++)
                {
                    if (lignes[i].Length > 73)
                    {
                        Compil_print(lignes[i].Substring(0, 73), false, "false", 0, 0);
                        lignes[i] = lignes[i].Substring(73, lignes[i].Length - 73);
                    }
                    Compil_print(lignes[i], false, "false", 0, 0);
                }
                #endregion
                Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 2, 0);
                Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 2, 0);
                Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 2, 0);
                Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 2, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);

                // ligne keeps the first entry of Ligne_print as it stands before the serial
                // section is printed. It is passed later with the front panel title, after more
                // lines have been added.
                byte ligne = Ligne_print[0];
                Compil_print(Lbl_SN.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print(Lbl_esc_modbus.Text + " : " + Chx_esc_modbus.Text, false, "false", 0, 0);
                Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false", 0, 0);

                #region Verrouillage / déverrouillage Vitesse modbus selon le périphérique
                try
                {
                    // The speed is locked when characters 3 to 6 of the peripheral read "LINE",
                    // unless the text starts with "USBLINE", whose Substring(3, 4) is also "LINE".
                    // A text shorter than seven characters makes Substring throw; the inner catch
                    // leaves Enabled unchanged and lets the method go on.
                    if (Chx_peripherique.Text.Substring(3, 4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE") Chx_vitesse_modbus.Enabled = false;
                    else Chx_vitesse_modbus.Enabled = true;
                }
                catch { }
                #endregion

                #region print Adresses 1200 à 1399
                // The mapping page has twelve slots in two rows of six. Slot k = i + 6j stands for
                // entry n = Page_mapping * 12 + k, labelled with address 1200 + n and tagged 2202
                // + 2n. Slots with n of 198 or more are hidden: on page 16 only slots 0 to 5 show,
                // for addresses 1392 to 1397.
                for (int j = 0; j < 2; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        if (i + 6 * j < 198 - Page_mapping * 12)
                        {
                            Lbl_adresse_modbus[i + 6 * j].Text = System.Convert.ToString(1200 + i + Page_mapping * 12 + 6 * j) + "  > ";
                            Chx_adresse_modbus_mapping[i + 6 * j].Text = Mapping[i + Page_mapping * 12 + 6 * j];
                            Chx_adresse_modbus_mapping[i + 6 * j].Tag = 2202 + 2 * i + Page_mapping * 24 + 12 * j;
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
                #endregion
                #region print Affectation LED WK6000TU
                //Positionnement Face avant pour TU
                if (Chx_designation.Text.Substring(0, 8) == "WK6000TU")
                {//Print Face_avant : Affectation_LED1/2/3
                    Pnl_face_avant.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
                    // The front panel becomes visible only while the serial panel is visible, and
                    // this branch never hides it.
                    if (Pnl_SN.Visible) Pnl_face_avant.Visible = true;
                    Pnl_SN.Top = Pnl_face_avant.Top + Pnl_face_avant.Height + 5;

                    Compil_print(Lbl_face_avant.Text, false, "true", 2, ligne);
                    Compil_print("", false, "false", 2, 0);
                    Compil_print(Lbl_affectation_LED1.Text + " : " + Chx_affectation_LED1.Text, false, "false", 2, 0);
                    Compil_print(Lbl_affectation_LED2.Text + " : " + Chx_affectation_LED2.Text, false, "false", 2, 0);
                    Compil_print(Lbl_affectation_LED3.Text + " : " + Chx_affectation_LED3.Text, false, "false", 2, 0);
                }
                else
                {
                    Pnl_face_avant.Visible = false;
                    Pnl_SN.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
                }
                #endregion
                #region print Mapping modbus
                //Positionnement Mapping modbus pour les firmwares > 1.00
                if (Fcts.Decompose_en_float(Chx_firmware.Text) > 1.00f)
                {
                    Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
                    if (Pnl_SN.Visible) Pnl_mapping.Visible = true;
                    Compil_print("", false, "false", 0, 0);
                    Compil_print("Mapping des adresses modbus : ", false, "true", 0, 0);
                    Compil_print("", false, "false", 0, 0);
                    // Print rows 0 to 7 list 24 entries each, starting at address 1200 + 24i. Row
                    // 8 lists the last six (entries 192 to 197, from address 1392), so the print
                    // covers the same 198 entries as the paged view.
                    for (int i = 0; i < 9; i++)
                    {   
                        if (i < 8) Compil_print(System.Convert.ToString(1200 + 24 * i) + " : " + Mapping[24 * i].ToString() + " " + Mapping[24 * i + 1].ToString() + " " + Mapping[24 * i + 2].ToString() + " " + Mapping[24 * i + 3].ToString() + " " + Mapping[24 * i + 4].ToString() + " " + Mapping[24 * i + 5].ToString() + " " + Mapping[24 * i + 6].ToString() + " " + Mapping[24 * i + 7].ToString() + " " + Mapping[24 * i + 8].ToString() + " " + Mapping[24 * i + 9].ToString() + " " + Mapping[24 * i + 10].ToString() + " " + Mapping[24 * i + 11].ToString() + " " + Mapping[24 * i + 12].ToString() + " " + Mapping[24 * i + 13].ToString() + " " + Mapping[24 * i + 14].ToString() + " " + Mapping[24 * i + 15].ToString() + " " + Mapping[24 * i + 16].ToString() + " " + Mapping[24 * i + 17].ToString() + " " + Mapping[24 * i + 18].ToString() + " " + Mapping[24 * i + 19].ToString() + " " + Mapping[24 * i + 20].ToString() + " " + Mapping[24 * i + 21].ToString() + " " + Mapping[24 * i + 22].ToString() + " " + Mapping[24 * i + 23].ToString(), false, "false", 0, 0);
                        else Compil_print(System.Convert.ToString(1200 + 24 * i) + " : " + Mapping[24 * i].ToString() + " " + Mapping[24 * i + 1].ToString() + " " + Mapping[24 * i + 2].ToString() + " " + Mapping[24 * i + 3].ToString() + " " + Mapping[24 * i + 4].ToString() + " " + Mapping[24 * i + 5].ToString(), false, "false", 0, 0);
                    }
                }
                else
                {
                    Pnl_mapping.Visible = false;
                }
                #endregion
                #endregion
            }
            catch { }
        }
        //REseau Entree
        public void Mise_a_jour_entree()
        {
            //Mise à jour de REseau, Entrée

            Compil_print("", false, "false", 0, 0);
            #region print Titre reseau
            // Unlike the two methods above, nothing here catches exceptions. A Substring on a
            // short designation, or a failure in a called method, reaches the caller.
            Compil_print("", false, "ligne", 0, 0);
            Compil_print(Lbl_reseau_elec.Text, false, "true", 0, 0);
            Compil_print("", false, "false", 0, 0);
            #endregion
            #region print typeReseau Tp Ts TC Int Cof
            Compil_print(Lbl_type_reseau.Text + " : " + Chx_type_reseau.Text, false, "false", 0, 0);
            #region Remise à l'ordre par défaut des entrées quand deux d'entre elles sont identiques
            // If any two of the three input selectors hold the same text, all three are reset to
            // the order 0, 1, 2, and phase correction to "0", through Mise_a_jour_Online. This
            // happens before any of the checks below.
            if (Chx_ent_0.Text == Chx_ent_1.Text || Chx_ent_0.Text == Chx_ent_2.Text || Chx_ent_1.Text == Chx_ent_2.Text) //si deux entrées sont identiques
            {
                Mise_a_jour_Online(Chx_ent_0, "0");
                Mise_a_jour_Online(Chx_ent_1, "1");
                Mise_a_jour_Online(Chx_ent_2, "2");
                Mise_a_jour_Online(Chx_correc_phases, "0");
            }
            #endregion
            //Affichage du choix 2/3 T.I. pour le réseau 3P3F
            if (Fcts.Recup_index(Chx_type_reseau.Text, Type_reseau) == 2)
            {
                Chx_2_3TI.Visible = true;
                Compil_print(" - " + Chx_2_3TI.Text, true, "false", 0, 1);
            }
            else
                Chx_2_3TI.Visible = false;

            //Forçage primaire TI à 5 minimum pour le calibre 1A
            if (Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) == 1 && Fcts.Decompose_en_float(Chx_primaire_TI.Text) < 5F)
                Mise_a_jour_Online(Chx_primaire_TI, "5");

            //Forçage du rapport T.P.
            if (Fcts.Decompose_en_float(Chx_primaire_TP.Text) < Fcts.Decompose_en_float(Chx_secondaire_TP.Text))
            {
                Mise_a_jour_Online(Chx_secondaire_TP, Chx_primaire_TP.Text); //parce qu'on force ici une cohérence secondaire<primaire
            }

            //Forçage calibre de tension apparents dans ecran Reseau / Entree pour qu'ils correspondent bien aux versions de firmware
            if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.11F)
            {
                Calibre_tension[3] = "700V";
                if (Chx_TP_externes.Text == TP_externes[1]) //Avec TP externes, on force le calibre 700V
                {
                    if (Chx_calibre_tension.Text != Calibre_tension[3]) Mise_a_jour_Online(Chx_calibre_tension, Calibre_tension[3]);
                }
                else    //Cas TP internes : pour une désignation P ou MO, le calibre 700V est ramené à 230V
                {
                    if ((Chx_designation.Text.Substring(6, 1) == "P") || Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-MO")
                        if (Chx_calibre_tension.Text == Calibre_tension[3]) Mise_a_jour_Online(Chx_calibre_tension, Calibre_tension[1]);
                }
                //Pour une désignation P ou MO, le calibre 700V n'est pas proposé
                if (Chx_designation.Text.Substring(6, 1) == "P" || Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-MO") Calibre_tension[3] = null;
            }
            //Print T.I.
            if (Chx_calibre_courant.Visible)
            {
                Compil_print(Lbl_primaire_TI.Text + " : " + Chx_primaire_TI.Text + " / " + Chx_calibre_courant.Text, false, "false", 0, 0);

            }
            if (Chx_calibre_courant.Visible) Compil_print(Lbl_cutoff_courant.Text + " : " + Chx_cutoff_courant.Text + " A", false, "false", 0, 0);

            Compil_print(Lbl_TP_externes.Text + " : " + Chx_TP_externes.Text, false, "false", 0, 0);//print Chx_TP_externes

            //Print T.P.
            if (Fcts.Recup_index(Chx_TP_externes.Text, TP_externes) == 1)
            {
                Lbl_TP.Visible = true;
                Chx_primaire_TP.Visible = true;
                Slash_TP.Visible = true;
                Chx_secondaire_TP.Visible = true;

                Lbl_calibre_tension.Visible = false;
                Chx_calibre_tension.Visible = false;
                Compil_print(Lbl_TP.Text + " : " + Chx_primaire_TP.Text + " / " + Chx_secondaire_TP.Text, false, "false", 0, 0);
            }
            else
            {
                Lbl_TP.Visible = false;
                Chx_primaire_TP.Visible = false;
                Slash_TP.Visible = false;
                Chx_secondaire_TP.Visible = false;

                Lbl_calibre_tension.Visible = true;
                Chx_calibre_tension.Visible = true;

                Compil_print(Lbl_calibre_tension.Text + " : " + Chx_calibre_tension.Text, false, "false", 0, 0);
            }

            // The voltage cutoff is printed in every case, after whichever T.P. or rating line was
            // chosen above.
            Compil_print(Lbl_cutoff_tension.Text + " : " + Chx_cutoff_tension.Text + " V", false, "false", 0, 0);

            // The integration time is printed under the same visibility condition as the T.I.
            // lines above.
            if (Chx_calibre_courant.Visible) Compil_print(Lbl_tps_integration.Text + " : " + Chx_tps_integration.Text + " min", false, "false", 0, 0); //calcul des énergies
            #endregion
        }
        #endregion
        #endregion
    }
}
