/*
 * Refreshes the measurement page of the device form from the shared Mesures string table and from
 * the settings shown in the form's own controls. Mise_a_jour_Pages_mesures first shows or hides
 * panels and buttons according to the device designation and the number of relay and sub-display
 * channels, and stops early when the status label reads offline. Otherwise it formats channel 1's
 * current, minimum and maximum values with a decimal count taken from the input type, and fills
 * the sub-display bar when one exists. It then lays out one alarm bar per relay on a 139-pixel
 * scale. While handling alarm blinking it writes back into Mesures, and any exception inside the
 * main block is swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class XALIS : Form
	{
        /// <summary>
        /// Branches by comparing control texts with the shared tables Type_entree, Calibre_tension,
        /// Calibre_SA, Mode_RL, Point, Resolution_r, Resolution_pt_tc and Visu_alarme, so changing
        /// the order of any table changes which branch runs. Mesures holds every value as a string.
        /// Column 0 carries a value or a state code, and for rows 11 to 14 column 1 carries a
        /// second state flag. There is no return value: all effects land on control properties and
        /// on those Mesures cells.
        /// </summary>
        public void Mise_a_jour_Pages_mesures()
        {
            // Variables locales
            byte Resolution_v1;
            byte Index;

            // Recalcul des affichages des pages mesures suivant les indications 
            // Modification de l'affichage des fenêtres mesures suivant le type d'appareil
            if (Chx_designation.Text == "XALIS 0030U1" | Chx_designation.Text == "XALIS 0230U1")
            {
                // The two U1 designations hide the sub-display readouts and their acknowledge
                // button and label the channel 1 simulation field "Pilotage". Every other
                // designation shows them and reads "Simulation". The SA layout further down tests
                // the same two designations to pick the state label height.
                Lbl_mes_SA1.Visible = false;
                Chx_mes_SA1.Visible = false;
                Lbl_mes_SA_min.Visible = false;
                Chx_mes_SA_min.Visible = false;
                Lbl_mes_SA_max.Visible = false;
                Chx_mes_SA_max.Visible = false;
                Btn_SA_acquit.Visible = false;
                Lbl_simul_v1.Text = "Pilotage";
            }
            else
            {
                Lbl_mes_SA1.Visible = true;
                Chx_mes_SA1.Visible = true;
                Lbl_mes_SA_min.Visible = true;
                Chx_mes_SA_min.Visible = true;
                Lbl_mes_SA_max.Visible = true;
                Chx_mes_SA_max.Visible = true;
                Btn_SA_acquit.Visible = true;
                Lbl_simul_v1.Text = "Simulation";
            }
            if (Nbre_REL == 0 & Nbre_SA == 0)
            {
                // The previous and next page buttons are hidden only when there is neither a relay
                // nor a sub-display. The single & evaluates both comparisons, which has no side
                // effect here.
                Btn_page_mesure_prec.Visible = false;
                Btn_page_mesure_suiv.Visible = false;
            }
            else
            {
                Btn_page_mesure_prec.Visible = true;
                Btn_page_mesure_suiv.Visible = true;
            }
            if (Chx_simulation_voie1.Text == Flag_OffOn[1] && Pnl_mes_voie1.Left == 0)  // Voie 1
            {
                // When the selector reads Flag_OffOn[1] while the channel 1 panel sits at Left 0,
                // the pages are rearranged. A click on the next-page button is then replayed with
                // Page_mesure preset to 5 and null event arguments, so that handler decides which
                // page ends up shown.
                Rangement_pages_mesures();
                Page_mesure = 5;
                Btn_page_mesure_suiv_Click(this, null);
            }
            if (Chx_simulation_voie1.Text == Flag_OffOn[0] && Pnl_simul_v.Left == 0) // Simulation
            {
                // The mirror case: with the selector at Flag_OffOn[0] while the simulation panel
                // sits at Left 0, the same rearrangement and replayed next-page click run.
                Rangement_pages_mesures();
                Page_mesure = 5;
                Btn_page_mesure_suiv_Click(this, null);
            }

            // The catch below is empty. An exception anywhere in this block ends the refresh
            // without a message and leaves the controls as far as they had been updated. Examples
            // are Substring on a designation shorter than seven characters, or a text that Fcts
            // cannot handle.
            try
            {

                // Mise à jour des indications de mesure voie 1
                if (Lbl_status.Text == "O f f l i n e")
                {
                    // The status text is compared with its letter-spaced form. Offline, only the
                    // hint text is set, and the six acknowledge buttons are hidden before
                    // returning. Nothing below runs, including the final check on Btn_AL_acquit.
                    Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";
                    Btn_AL1_acquit.Visible = false;// L'appareil n'est pas connecté: on cache les boutons acquittement et affiche ce qui suit
                    Btn_AL2_acquit.Visible = false;
                    Btn_AL3_acquit.Visible = false;
                    Btn_AL4_acquit.Visible = false;
                    Btn_AL_acquit.Visible = false;
                    Btn_v1_acquit.Visible = false;
                    return; // Si l'appareil n'est pas connecté pas de suite
                }
                else
                {
                    // Online, the hint label is hidden and all six acknowledge buttons are shown
                    // first. The alarm code further down hides each relay button again unless that
                    // relay shows a cleared alarm waiting for acknowledgement.
                    Lbl_start_infos.Visible = false;
                    Btn_AL1_acquit.Visible = true;
                    Btn_AL2_acquit.Visible = true;
                    Btn_AL3_acquit.Visible = true;
                    Btn_AL4_acquit.Visible = true;
                    Btn_AL_acquit.Visible = true;
                    Btn_v1_acquit.Visible = true;
                }
                // Calcul position virgule choix 'Nbre de chiffres après la virgule'
                if (Chx_type_entree.Text == Type_entree[0] | Chx_type_entree.Text == Type_entree[1] | Chx_type_entree.Text == Type_entree[2]) // 4mA 20mA ou 10V ou % Position
                {
                    // For the first three input types the decimal count comes from the chosen
                    // entry in Point: Index is 4 minus its position, so position 1 gives 3 and
                    // position 4 gives 0. The byte cast keeps Index small only while the position
                    // stays between 0 and 4.
                    Index = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                    Resolution_v1 = 0;
                }
                else if (Chx_type_entree.Text == Type_entree[3]) // Thermocouple
                {
                    // For a thermocouple, Index is 1 minus the position of the chosen resolution
                    // in Resolution_r: 1 for position 0, 0 for position 1. Resolution_v1 ends as
                    // that same position, except that position 2 is mapped to 0. The values
                    // written by the first pair of lines are overwritten by the second pair.
                    Index = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                    Resolution_v1 = 1;
                    Index = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                    Resolution_v1 = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
                    if (Resolution_v1 == 2)
                    {
                        Resolution_v1 = 0;
                    }
                }
                else// RTD et mV
                {
                    // All remaining input types use Resolution_pt_tc the same way: Index is 1 for
                    // position 0 and 0 for position 1, and Resolution_v1 is fixed at 0.
                    Index = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                    Resolution_v1 = 0;
                }
                // Three exact strings in Mesures[0, 0] are treated as state codes rather than
                // numbers, and both readouts get words instead of values. The alarm pointer code
                // below recognises "-Rupt-", "Maxi" and "Mini" again through
                // Chx_mes_v1_format.Text, so those words must stay identical in both places.
                if (Mesures[0, 0] == "100000") // mesure en rupture
                {
                    Chx_mes_v1_format.Text = "-Rupt-";
                    Chx_mes_v1_phy.Text = ".rupt.";
                }
                else if (Mesures[0, 0] == "150000") // mesure maxi haut
                {
                    Chx_mes_v1_format.Text = "Maxi";
                    Chx_mes_v1_phy.Text = "max";
                }
                else if (Mesures[0, 0] == "-150000") // mesure mini bas
                {
                    Chx_mes_v1_format.Text = "Mini";
                    Chx_mes_v1_phy.Text = "min";
                }
                else // affichage normal
                {
                    // The value is multiplied by 10^Index and rounded to a whole number before
                    // Replace_valeur_num receives the digits with Index and Resolution_v1. For
                    // example, 12.34 with Index 2 becomes "1234". Math.Round without a mode sends
                    // a midpoint to the even neighbour, so 12.5 with Index 0 becomes 12.
                    Chx_mes_v1_format.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[0, 0]) * Math.Pow(10, Index), 0)), Index, Resolution_v1);
                    // The physical value from Mesures[3, 0] uses a fixed decimal count per input
                    // type, not the user's resolution. Current, percent, thermocouple and RTD get
                    // one decimal and mV gets two. Voltage gets two in the Calibre_tension entries
                    // 0, 6 and 16, the same three entries that receive the mV unit below.
                    if (Chx_type_entree.Text == Type_entree[0]) // 4mA 20mA
                    {
                        Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, 1), 0)), 1, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[1]) // 10V
                    {
                        if (Chx_calibre_tension_v1.Text == Calibre_tension[0] | Chx_calibre_tension_v1.Text == Calibre_tension[6] | Chx_calibre_tension_v1.Text == Calibre_tension[16])
                        {
                            Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, 2), 0)), 2, 0);
                        }
                        else
                        {
                            Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round((double)Fcts.Decompose_en_float(Mesures[3, 0]), 0)), 2, 0);
                        }
                    }
                    else if (Chx_type_entree.Text == Type_entree[2]) // %
                    {
                        Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, 1), 0)), 1, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[3] | Chx_type_entree.Text == Type_entree[4])  // thermocouple, RTD
                    {
                        Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, 1), 0)), 1, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[5]) // mV
                    {
                        Chx_mes_v1_phy.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[3, 0]) * Math.Pow(10, 2), 0)), 2, 0);
                    }
                }
                // Détermination de l'unité du 'physique du procédé'
                if (Chx_designation.Text.Substring(6, 1) == "8")
                {
                    Chx_mes_v1_unite.Text = "Hz";
                }
                else if (Chx_type_entree.Text == Type_entree[0]) // 4mA 20ma
                {
                    Chx_mes_v1_unite.Text = "mA";
                }
                else if (Chx_type_entree.Text == Type_entree[1]) // 10V
                {
                    // The unit test uses the same three voltage calibres as the physical value
                    // formatting above. These two lists must change together, or the unit and the
                    // decimal count will disagree.
                    if (Chx_calibre_tension_v1.Text == Calibre_tension[0] | Chx_calibre_tension_v1.Text == Calibre_tension[6] | Chx_calibre_tension_v1.Text == Calibre_tension[16])
                    {
                        Chx_mes_v1_unite.Text = "mV";
                    }
                    else
                    {
                        Chx_mes_v1_unite.Text = "V";
                    }
                }
                else if (Chx_type_entree.Text == Type_entree[2]) // % Position
                {
                    Chx_mes_v1_unite.Text = "%";
                }
                else if (Chx_type_entree.Text == Type_entree[3] | Chx_type_entree.Text == Type_entree[4])  //  Résistance et RTD
                {
                    Chx_mes_v1_unite.Text = "ohms";
                }
                else if (Chx_type_entree.Text == Type_entree[5]) // mV
                {
                    Chx_mes_v1_unite.Text = "mV";
                }

                // En SIMULATION
                if (Chx_simulation_voie1.Text == "On")
                {
                    Chx_simul_v1.Text = Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[18, 0]) / Math.Pow(10, Index), (int)Index));
                    Chx_mes_v1_format.Text = Chx_simul_v1.Text;
                }
                // Mesure mini, max et val sortie sans signe
                Chx_mes_v1_min.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[1, 0]) * Math.Pow(10, Index), 0)), Index, Resolution_v1);
                Chx_mes_v1_max.Text = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(Fcts.Decompose_en_float(Mesures[2, 0]) * Math.Pow(10, Index), 0)), Index, Resolution_v1);

                // Calcul et mise à jour du sous-affichage SA (XALIS 0330U) avec recopie mesure, mini et maxi et état
                if (Nbre_SA > 0)
                {
                    // Only with exactly one sub-display are the mini label and both bars moved to
                    // fixed x positions and made visible. With more than one, their positions stay
                    // as they are and only the vertical stack below is recomputed.
                    if (Nbre_SA == 1) // Si un seul sous affichage mettre le sous affichage à sa position
                    {
                        Lbl_mes_mini_3.Left = 205;
                        Lbl_mes_mini_3.Visible = true;
                        Bar_mes_down1.Left = 211;
                        Bar_mes_down1.Visible = true;
                        Bar_mes_up1.Left = 211;
                        Bar_mes_up1.Visible = true;
                        // U1 designations put the SA state label at y = 55, others at y = 15.
                        // Every SA control below is placed relative to that height.
                        if (Chx_designation.Text == "XALIS 0030U1" | Chx_designation.Text == "XALIS 0230U1") // Si XALIS U1 mettre le sous affichage à sa position
                        {
                            Lbl_etat_SA1.Top = 55;
                        }
                        else
                        {
                            Lbl_etat_SA1.Top = 15;
                        }
                    }
                    // The SA controls are stacked from Lbl_etat_SA1.Top. With Top 15: state field
                    // at 3, unit at 16, measure field at 45 with its label at 48, minimum field at
                    // 70 with label at 73, maximum field at 95 with label at 98. Each label sits 3
                    // pixels below its field.
                    Chx_etat_SA1.Top = Lbl_etat_SA1.Top - 12;
                    Lbl_mes_SA1.Top = Lbl_etat_SA1.Top + 33;
                    Chx_mes_SA1.Top = Lbl_etat_SA1.Top + 30;
                    Lbl_mes_SA_min.Top = Lbl_mes_SA1.Top + 25;
                    Chx_mes_SA_min.Top = Lbl_mes_SA1.Top + 22;
                    Lbl_mes_SA_max.Top = Lbl_mes_SA_min.Top + 25;
                    Chx_mes_SA_max.Top = Lbl_mes_SA_min.Top + 22;
                    Chx_etat_SA1_unite.Top = Lbl_etat_SA1.Top + 1;
                    // calcul de la barre suivant le type de calibre
                    if (Chx_calibre_SA1.Text == Calibre_SA[0])                                                                       // (-10V,+10V)
                    {
                        // The bar height falls as the value rises, over a 110-pixel full length,
                        // after Mesures[5, 0] is divided by 10. In this calibre a divided value of
                        // 0 gives 110, 10 gives 110 - 55 = 55, and 20 gives 0. Negative values
                        // give more than 110 and are capped below.
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 20f + 110f);                  // 110 = longueur bar
                        Chx_etat_SA1_unite.Text = "mA";
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[1])                                                                  // (-10V,+6V)
                    {
                        // Offset calibres add 124.25 instead of 110. Here a divided value of 0
                        // gives 124 after the int cast, which the cap brings back to 110, and 6
                        // gives 124.25 - 41.25 = 83.
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 16f + 124.25d);                // 110 = longueur bar  facteur=10/(6-10), terme=(-10)*110/(6+10)
                        Chx_etat_SA1_unite.Text = "mA";
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[2])                                                                  // (0,10V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 10f + 110f);
                        Chx_etat_SA1_unite.Text = "mA";    // 10=somme des deux min S1 et min S2
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[3])                                                                  // (-5V,+5V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 5f + 110f);
                        Chx_etat_SA1_unite.Text = "V";
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[4])                                                                  // (-5V,+1V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 4f + 124.25d);
                        Chx_etat_SA1_unite.Text = "V"; // 110 = longueur bar  facteur=10/(1-5), terme=(-5)*110/(1+5)
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[5])                                                                  // (0,10V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 10f + 110f);
                        Chx_etat_SA1_unite.Text = "V";    // 10=somme des deux min S1 et min S2
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[6])                                                                  // (-5V,+3V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / 8f + 124.25d);
                        Chx_etat_SA1_unite.Text = "V";
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[7])                                                                  // (4mA,20mA)
                    {
                        // These two calibres scale between the user-entered start and end fields.
                        // With start 4 and end 20, a divided value of 4 gives -27.5 + 137.5 = 110
                        // and 20 gives 0, so the bar empties as the signal moves from start to
                        // end. Equal start and end fields make the divisor zero.
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)) + Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 110f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)));
                        Chx_etat_SA1_unite.Text = "mA";
                    }
                    else if (Chx_calibre_SA1.Text == Calibre_SA[8])                                                                  // (4V,20 V)
                    {
                        Bar_mes_up1.Height = (int)(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f * -110f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)) + Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 110f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text)));
                        Chx_etat_SA1_unite.Text = "V";
                    }

                    // Bar upper plafonnée
                    if (Bar_mes_up1.Height > 110)
                    {
                        // Only heights above 110 are brought back to the full length. No lower
                        // bound is applied here.
                        Bar_mes_up1.Height = 110;
                    }
                    // Affichage en mode barre
                    Bar_mes_down1.Top = Bar_mes_up1.Bottom - 1;
                    Bar_mes_down1.Height = 140 - Bar_mes_down1.Top;
                    // Recopie sur S1 du SA1
                    Chx_etat_SA1.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[5, 0]) / 10f);
                    Chx_mes_SA1.Text = Chx_mes_v1_format.Text;
                    Chx_mes_SA_min.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[6, 0]) / 10f);
                    Chx_mes_SA_max.Text = Convert.ToString(Fcts.Decompose_en_float(Mesures[7, 0]) / 10f);
                }
                else
                {
                    // With no sub-display, the mini label and both bars are hidden and the SA
                    // positions are left untouched.
                    Lbl_mes_mini_3.Visible = false;
                    Bar_mes_down1.Visible = false;
                    Bar_mes_up1.Visible = false;
                }

                // Calcul et affichage des barres alarmes voie 1 et ind. rouges et 'acquit' alarmes
                if (Lbl_status.Text == "U p d a t e")
                {
                    Index = 0;
                }
                // With no relay and firmware above 1, the page switches to colour-change mode. The
                // alarm title, the relay 1 indicator and the global acknowledge button are hidden.
                // When the colour-change selector reads Flag_OffOn[1], the relay 1 bar is reused
                // to show Chx_seuil_couleur as a single threshold. Because & does not
                // short-circuit, the firmware text is parsed even when relays exist.
                if (Nbre_REL == 0 & Fcts.Decompose_en_float(Chx_firmware.Text) > 1f)// pas de voie relais
                {
                    if (Chx_chg_couleur.Text == Flag_OffOn[1])
                    {
                        float mini;
                        float maxi;
                        float valeur;
                        mini = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
                        maxi = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);

                        if (Chx_mes_v1_format.Text == "-Rupt-")
                        {
                            // Rupture places the pointer at the scale end, not on a value. This
                            // valeur is chosen so that the position formula below gives about 142
                            // + 3. With mini 0 and maxi 100, valeur is about 102.16 and the
                            // pointer lands near x = 145.
                            valeur = 142f * (maxi - mini) / 139f + mini;
                        }
                        else if (Chx_mes_v1_format.Text == "Maxi")
                        {
                            valeur = maxi;
                        }
                        else if (Chx_mes_v1_format.Text == "Mini")
                        {
                            valeur = mini;
                        }
                        else
                        {
                            valeur = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
                        }
                        // Colour-change mode uses only the lower bar and Bar_AL1, so the upper bar
                        // and the second threshold label are hidden.
                        Bar_upper_AL1.Visible = false;
                        Lbl_mes_seuil2_AL1.Visible = false;
                        // The scale maps mini to maxi onto 139 pixels. With mini 0, maxi 100 and
                        // threshold 50: 139 / 100 * 50 = 69.5, truncated to 69, plus 1 gives a
                        // width of 70. Bar_AL1 starts one pixel before that width ends and runs up
                        // to x = 142. Equal mini and maxi make the divisor zero.
                        Bar_under_AL1.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil_couleur.Text) - mini)) + 1;
                        Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
                        Bar_AL1.Width = 142 - Bar_AL1.Left;
                        Lbl_mes_seuil1_AL1.Text = Chx_seuil_couleur.Text;
                        // The threshold label is pinned at x = 3 when the lower bar is narrower
                        // than half the label. It is right-aligned to the end of Bar_AL1 when that
                        // bar is narrower than half the label. Otherwise it is centred on the
                        // threshold: for a 30-pixel label and a 70-pixel lower bar, Left = 70 - 30
                        // + 15 = 55.
                        if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
                        {
                            Lbl_mes_seuil1_AL1.Left = 3;
                        }
                        else
                        {
                            if (Bar_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
                            {
                                Lbl_mes_seuil1_AL1.Left = Bar_AL1.Width + Bar_AL1.Left - Lbl_mes_seuil1_AL1.Width;
                            }
                            else
                            {
                                Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width + (int)(Lbl_mes_seuil1_AL1.Width / 2d);
                            }
                        }
                        // The measure pointer uses the same 139-pixel mapping plus the 3-pixel
                        // scale start. A valeur of 50 on a 0 to 100 scale gives 69 + 3 = 72.
                        Lbl_affect_AL1.Left = (int)(139f / (maxi - mini) * (valeur - mini)) +  3; // 3 début echelle
                        // Only the relay 1 bar is used in colour-change mode. The relay 1
                        // acknowledge button and every control of relays 2 to 4 are hidden.
                        Btn_AL1_acquit.Visible = false;
                        Chx_AL2.Visible = false;
                        Lbl_etat_AL2.Visible = false;
                        Btn_AL2_acquit.Visible = false;
                        Pnl_mes_AL2.Visible = false;
                        Chx_AL3.Visible = false;
                        Lbl_etat_AL3.Visible = false;
                        Btn_AL3_acquit.Visible = false;
                        Pnl_mes_AL3.Visible = false;
                        Chx_AL4.Visible = false;
                        Lbl_etat_AL4.Visible = false;
                        Btn_AL4_acquit.Visible = false;
                        Pnl_mes_AL4.Visible = false;
                    }
                    // These three are hidden whether the colour-change selector is on or off. With
                    // it off, the relay 1 bar keeps whatever layout it last had.
                    Lbl_alarmes.Visible = false;
                    Chx_AL1.Visible = false;
                    Btn_AL_acquit.Visible = false;
                }
                else
                {
                    // This branch also runs with no relay when the firmware reads 1 or lower.
                    // Relay 1's indicator and bar are then still shown and laid out.
                    float mini;
                    float maxi;
                    float valeur;
                    Lbl_alarmes.Visible = true;
                    Chx_AL1.Visible = true;
                    // With the indication selector at Visu_alarme[0] and a nonzero column 1, one
                    // flag is cleared in the shared table. With "128" and "1", column 0 is reset
                    // and the indicator below shows blue with its acknowledge button. With "0" and
                    // "1", column 1 is reset and a dot is shown. What the next call shows depends
                    // on what refills Mesures in between.
                    if (Chx_indication_RL1.Text == Visu_alarme[0] && Mesures[11, 1] != "0") // Indication Alarme = état actif
                    {
                        if (Mesures[11, 0] == "128") // en front montant
                        {
                            Mesures[11, 0] = "0";
                        }
                        else  // sinon pour forcer le clignotement
                        {
                            Mesures[11, 1] = "0";
                        }

                    }
                    // Column 0 equal to "128" is an active alarm: red, with no acknowledge button.
                    // Otherwise, column 1 equal to "1" shows blue with the button so the cleared
                    // alarm can be acknowledged, and anything else shows a dot. Relays 2 to 4
                    // follow this pattern with "64"/"2", "32"/"4" and "16"/"8".
                    if (Mesures[11, 0] == "128") // s'il y a une alarme
                    {
                        Chx_AL1.Text = "1";
                        Chx_AL1.BackColor = Color.Red;
                        Btn_AL1_acquit.Visible = false;
                    }
                    else if (Mesures[11, 1] == "1") // s'il n'y a plus d'alarme sous la forme de l'alarme clignotante voir bit 0 envoi état affichage
                    {
                        Chx_AL1.Text = "1";
                        Chx_AL1.BackColor = Color.RoyalBlue;
                        Btn_AL1_acquit.Visible = true;
                    }
                    else
                    {
                        Chx_AL1.Text = ".";
                        Chx_AL1.BackColor = Color.RoyalBlue;
                        Btn_AL1_acquit.Visible = false;
                    }
                    if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                    {
                        // Positions 0 and 3 of Mode_RL colour both outer bars Firebrick and the
                        // middle bar white. Every other position reverses the colours, so red
                        // always marks the side that triggers the alarm.
                        Bar_under_AL1.BackColor = Color.Firebrick;
                        Bar_upper_AL1.BackColor = Color.Firebrick;
                        Bar_AL1.BackColor = Color.White;
                    }
                    else // Alarme bas
                    {
                        Bar_under_AL1.BackColor = Color.White;
                        Bar_upper_AL1.BackColor = Color.White;
                        Bar_AL1.BackColor = Color.Firebrick;
                    }
                    // Scale limits and the pointer value follow the same rules as in colour-change
                    // mode, including the rupture position past the scale end.
                    mini = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
                    maxi = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
                    if (Chx_mes_v1_format.Text == "-Rupt-")
                    {
                        valeur = 142f * (maxi - mini) / 139f + mini;
                    }
                    else if (Chx_mes_v1_format.Text == "Maxi")
                    {
                        valeur = maxi;
                    }
                    else if (Chx_mes_v1_format.Text == "Mini")
                    {
                        valeur = mini;
                    }
                    else
                    {
                        valeur = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
                    }
                    // Mode positions above 1 draw two thresholds. Position 3 is therefore coloured
                    // as a high alarm above and also laid out with two thresholds here, while
                    // positions 0 and 1 draw one.
                    if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) > 1) // si at=1(h) ou at=2(b) pour 4(h)ou5(b)
                    {
                        Bar_upper_AL1.Visible = true;
                        Lbl_mes_seuil2_AL1.Visible = true;
                        Bar_under_AL1.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - mini)) + 1;
                        Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
                        // The middle bar spans seuil1 to seuil2, proportioned against the room
                        // left between its start and x = 142 for maxi - seuil1. With
                        // Bar_under_AL1.Left 3, mini 0, maxi 100, seuil1 30 and seuil2 70: lower
                        // width 41 + 1 = 42, middle left 44, middle width 98 / 70 * 40 - 1 = 55,
                        // upper left 98, upper width 44.
                        Bar_AL1.Width = (int)((142 - Bar_AL1.Left) / (maxi - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL1.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL1.Text))) - 1;
                        Bar_upper_AL1.Left = Bar_AL1.Left + Bar_AL1.Width - 1;
                        Bar_upper_AL1.Width = 142 - Bar_upper_AL1.Left;
                        Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
                        Lbl_mes_seuil2_AL1.Text = Chx_seuil2_RL1.Text;
                        // In the two-threshold layout each label sits at a bar edge instead of
                        // being centred. The first goes at the lower bar's width minus its own
                        // width, or at x = 3 when the bar is narrower than the label. The second
                        // starts at the upper bar, or is right-aligned to its end when that bar is
                        // narrower than the label.
                        if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width)
                        {
                            Lbl_mes_seuil1_AL1.Left = 3;
                        }
                        else
                        {
                            Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width;
                        }
                        if (Bar_upper_AL1.Width < Lbl_mes_seuil2_AL1.Width)
                        {
                            Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Width + Bar_upper_AL1.Left - Lbl_mes_seuil2_AL1.Width;
                        }
                        else
                        {
                            Lbl_mes_seuil2_AL1.Left = Bar_upper_AL1.Left;
                        }
                    }
                    else // at=0(h) ou at=3(b) pour 0(h) ou 3(b)
                    {
                        // Positions 0 and 1 hide the upper bar and second label and lay out one
                        // threshold exactly as colour-change mode does, but from Chx_seuil1_RL1.
                        Bar_upper_AL1.Visible = false;
                        Lbl_mes_seuil2_AL1.Visible = false;
                        Bar_under_AL1.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL1.Text) - mini)) + 1;
                        Bar_AL1.Left = Bar_under_AL1.Left + Bar_under_AL1.Width - 1;
                        Bar_AL1.Width = 142 - Bar_AL1.Left;
                        Lbl_mes_seuil1_AL1.Text = Chx_seuil1_RL1.Text;
                        if (Bar_under_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
                        {
                            Lbl_mes_seuil1_AL1.Left = 3;
                        }
                        else
                        {
                            if (Bar_AL1.Width < Lbl_mes_seuil1_AL1.Width / 2)
                            {
                                Lbl_mes_seuil1_AL1.Left = Bar_AL1.Width + Bar_AL1.Left - Lbl_mes_seuil1_AL1.Width;
                            }
                            else
                            {
                                Lbl_mes_seuil1_AL1.Left = Bar_under_AL1.Width - Lbl_mes_seuil1_AL1.Width + (int)(Lbl_mes_seuil1_AL1.Width / 2d);
                            }
                        }
                    }
                    // The pointer is placed after either layout, so it is drawn over the bars on
                    // the same 139-pixel mapping.
                    Lbl_affect_AL1.Left = (int)(139f / (maxi - mini) * (valeur - mini)) + 3; // 3 début echelle

                    // Alarme voie relais 2
                    if (Nbre_REL > 1)
                    {
                        // Relay 2 is drawn only with at least two relays. It reads row 12 of
                        // Mesures and follows the same blinking, colouring and bar rules as relay
                        // 1, applied to its own controls.
                        Chx_AL2.Visible = true;
                        Lbl_etat_AL2.Visible = true;
                        Pnl_mes_AL2.Visible = true;
                        if (Chx_indication_RL2.Text == Visu_alarme[0] && Mesures[12, 1] != "0") // Indication Alarme = état actif
                        {
                            if (Mesures[12, 0] == "64") // en front montant
                            {
                                Mesures[12, 0] = "0";
                            }
                            else  // sinon pour forcer le clignotement
                            {
                                Mesures[12, 1] = "0";
                            }

                        }
                        if (Mesures[12, 0] == "64") // s'il y a une alarme
                        {
                            Chx_AL2.Text = "2";
                            Chx_AL2.BackColor = Color.Red;
                            Btn_AL2_acquit.Visible = false;
                        }
                        else if (Mesures[12, 1] == "2") // s'il n'y a plus d'alarme sous la forme de l'alarme clignotante voir bit 1 envoi état affichage
                        {
                            Chx_AL2.Text = "2";
                            Chx_AL2.BackColor = Color.RoyalBlue;
                            Btn_AL2_acquit.Visible = true;
                        }
                        else
                        {
                            Chx_AL2.Text = ".";
                            Chx_AL2.BackColor = Color.RoyalBlue;
                            Btn_AL2_acquit.Visible = false;
                        }
                        if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched = rouge
                        {
                            Bar_under_AL2.BackColor = Color.Firebrick;
                            Bar_upper_AL2.BackColor = Color.Firebrick;
                            Bar_AL2.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL2.BackColor = Color.White;
                            Bar_upper_AL2.BackColor = Color.White;
                            Bar_AL2.BackColor = Color.Firebrick;
                        }

                        // Superposition des deux barres pour alarmes 1 et 2 pour que le début de la bar rouge soit sous l'autre et que les seuils le soient également
                        if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                        {
                            Bar_under_AL1.BackColor = Color.Firebrick;
                            Bar_upper_AL1.BackColor = Color.Firebrick;
                            Bar_AL1.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL1.BackColor = Color.White;
                            Bar_upper_AL1.BackColor = Color.White;
                            Bar_AL1.BackColor = Color.Firebrick;
                        }
                        // Mise à jour des bar mesure physique et position
                        mini = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
                        maxi = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
                        if (Chx_mes_v1_format.Text == "-Rupt-")
                        {
                            valeur = 142f * (maxi - mini) / 139f + mini;
                        }
                        else if (Chx_mes_v1_format.Text == "Maxi")
                        {
                            valeur = maxi;
                        }
                        else if (Chx_mes_v1_format.Text == "Mini")
                        {
                            valeur = mini;
                        }
                        else
                        {
                            valeur = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
                        }
                        // Mise à jour des bar alarmes 2
                        if (Fcts.Recup_index(Chx_mode_RL2.Text, Mode_RL) > 1)
                        {
                            Bar_upper_AL2.Visible = true;
                            Lbl_mes_seuil2_AL2.Visible = true;
                            // Same two-threshold arithmetic as relay 1 on relay 2's fields. For
                            // example, on 0 to 100 with seuil1 20, the lower bar is int(27.8) + 1
                            // = 28 pixels wide.
                            Bar_under_AL2.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - mini)) + 1;
                            Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
                            Bar_AL2.Width = (int)((142 - Bar_AL2.Left) / (maxi - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL2.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL2.Text))) - 1;
                            Bar_upper_AL2.Left = Bar_AL2.Left + Bar_AL2.Width - 1;
                            Bar_upper_AL2.Width = 142 - Bar_upper_AL2.Left;
                            Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
                            Lbl_mes_seuil2_AL2.Text = Chx_seuil2_RL2.Text;
                            if (Bar_under_AL2.Width < Lbl_mes_seuil1_AL2.Width)
                            {
                                Lbl_mes_seuil1_AL2.Left = 3;
                            }
                            else
                            {
                                Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width;
                            }
                            if (Bar_upper_AL2.Width < Lbl_mes_seuil2_AL2.Width)
                            {
                                Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Width + Bar_upper_AL2.Left - Lbl_mes_seuil2_AL2.Width;
                            }
                            else
                            {
                                Lbl_mes_seuil2_AL2.Left = Bar_upper_AL2.Left;
                            }
                        }
                        else
                        {
                            Bar_upper_AL2.Visible = false;
                            Lbl_mes_seuil2_AL2.Visible = false;
                            Bar_under_AL2.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL2.Text) - mini)) + 1;
                            Bar_AL2.Left = Bar_under_AL2.Left + Bar_under_AL2.Width - 1;
                            Bar_AL2.Width = 142 - Bar_AL2.Left;
                            Lbl_mes_seuil1_AL2.Text = Chx_seuil1_RL2.Text;
                            if (Bar_under_AL2.Width < Lbl_mes_seuil1_AL2.Width / 2)
                            {
                                Lbl_mes_seuil1_AL2.Left = 3;
                            }
                            else
                            {
                                if (Bar_AL2.Width < Lbl_mes_seuil1_AL2.Width / 2)
                                {
                                    Lbl_mes_seuil1_AL2.Left = Bar_AL2.Width + Bar_AL2.Left - Lbl_mes_seuil1_AL2.Width;
                                }
                                else
                                {
                                    Lbl_mes_seuil1_AL2.Left = Bar_under_AL2.Width - Lbl_mes_seuil1_AL2.Width + (int)(Lbl_mes_seuil1_AL2.Width / 2d);
                                }
                            }
                        }
                        Lbl_affect_AL2.Left = (int)(139f / (maxi - mini) * (valeur - mini)) + 3; // 3 début echelle
                    }
                    else
                    {
                        // With a single relay, relay 2's row is hidden, including its acknowledge
                        // button, which the final check counts as hidden.
                        Chx_AL2.Visible = false;
                        Lbl_etat_AL2.Visible = false;
                        Btn_AL2_acquit.Visible = false;
                        Pnl_mes_AL2.Visible = false;
                    }

                    // Alarme voie relais 3
                    if (Nbre_REL > 2)
                    {
                        // Relay 3 needs at least three relays and reads row 13 of Mesures: "32"
                        // means an active alarm and "4" a cleared one waiting for acknowledgement.
                        Chx_AL3.Visible = true;
                        Lbl_etat_AL3.Visible = true;
                        Pnl_mes_AL3.Visible = true;
                        if (Chx_indication_RL3.Text == Visu_alarme[0] && Mesures[13, 1] != "0") // Indication Alarme = état actif
                        {
                            if (Mesures[13, 0] == "32") // en front montant
                            {
                                Mesures[13, 0] = "0";
                            }
                            else  // sinon pour forcer le clignotement
                            {
                                Mesures[13, 1] = "0";
                            }
                        }
                        if (Mesures[13, 0] == "32") // s'il y a une alarme
                        {
                            Chx_AL3.Text = "3";
                            Chx_AL3.BackColor = Color.Red;
                            Btn_AL3_acquit.Visible = false;
                        }
                        else if (Mesures[13, 1] == "4") // s'il n'y a plus d'alarme sous la forme de l'alarme clignotante voir bit 2 envoi état affichage
                        {
                            Chx_AL3.Text = "3";
                            Chx_AL3.BackColor = Color.RoyalBlue;
                            Btn_AL3_acquit.Visible = true;
                        }
                        else
                        {
                            Chx_AL3.Text = ".";
                            Chx_AL3.BackColor = Color.RoyalBlue;
                            Btn_AL3_acquit.Visible = false;
                        }
                        if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                        {
                            Bar_under_AL3.BackColor = Color.Firebrick;
                            Bar_upper_AL3.BackColor = Color.Firebrick;
                            Bar_AL3.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL3.BackColor = Color.White;
                            Bar_upper_AL3.BackColor = Color.White;
                            Bar_AL3.BackColor = Color.Firebrick;
                        }

                        // Superposition des trois barres pour alarmes 1, 2 et 3 pour que le début de la bar rouge soit sous les autres et que les seuils le soient également
                        if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                        {
                            Bar_under_AL1.BackColor = Color.Firebrick;
                            Bar_upper_AL1.BackColor = Color.Firebrick;
                            Bar_AL1.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL1.BackColor = Color.White;
                            Bar_upper_AL1.BackColor = Color.White;
                            Bar_AL1.BackColor = Color.Firebrick;
                        }
                        // Mise à jour des bar mesure physique et position
                        mini = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
                        maxi = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
                        if (Chx_mes_v1_format.Text == "-Rupt-")
                        {
                            valeur = 142f * (maxi - mini) / 139f + mini;
                        }
                        else if (Chx_mes_v1_format.Text == "Maxi")
                        {
                            valeur = maxi;
                        }
                        else if (Chx_mes_v1_format.Text == "Mini")
                        {
                            valeur = mini;
                        }
                        else
                        {
                            valeur = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
                        }
                        // Mise à jour des bar alarmes 3
                        if (Fcts.Recup_index(Chx_mode_RL3.Text, Mode_RL) > 1)
                        {
                            Bar_upper_AL3.Visible = true;
                            Lbl_mes_seuil2_AL3.Visible = true;
                            // Same two-threshold arithmetic as relays 1 and 2, applied to relay
                            // 3's bars and threshold fields.
                            Bar_under_AL3.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - mini)) + 1;
                            Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
                            Bar_AL3.Width = (int)((142 - Bar_AL3.Left) / (maxi - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL3.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL3.Text))) - 1;
                            Bar_upper_AL3.Left = Bar_AL3.Left + Bar_AL3.Width - 1;
                            Bar_upper_AL3.Width = 142 - Bar_upper_AL3.Left;
                            Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
                            Lbl_mes_seuil2_AL3.Text = Chx_seuil2_RL3.Text;
                            if (Bar_under_AL3.Width < Lbl_mes_seuil1_AL3.Width)
                            {
                                Lbl_mes_seuil1_AL3.Left = 3;
                            }
                            else
                            {
                                Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width;
                            }
                            if (Bar_upper_AL3.Width < Lbl_mes_seuil2_AL3.Width)
                            {
                                Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Width + Bar_upper_AL3.Left - Lbl_mes_seuil2_AL3.Width;
                            }
                            else
                            {
                                Lbl_mes_seuil2_AL3.Left = Bar_upper_AL3.Left;
                            }
                        }
                        else
                        {
                            Bar_upper_AL3.Visible = false;
                            Lbl_mes_seuil2_AL3.Visible = false;
                            Bar_under_AL3.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL3.Text) - mini)) + 1;
                            Bar_AL3.Left = Bar_under_AL3.Left + Bar_under_AL3.Width - 1;
                            Bar_AL3.Width = 142 - Bar_AL3.Left;
                            Lbl_mes_seuil1_AL3.Text = Chx_seuil1_RL3.Text;
                            if (Bar_under_AL3.Width < Lbl_mes_seuil1_AL3.Width / 2)
                            {
                                Lbl_mes_seuil1_AL3.Left = 3;
                            }
                            else
                            {
                                if (Bar_AL3.Width < Lbl_mes_seuil1_AL3.Width / 2)
                                {
                                    Lbl_mes_seuil1_AL3.Left = Bar_AL3.Width + Bar_AL3.Left - Lbl_mes_seuil1_AL3.Width;
                                }
                                else
                                {
                                    Lbl_mes_seuil1_AL3.Left = Bar_under_AL3.Width - Lbl_mes_seuil1_AL3.Width + (int)(Lbl_mes_seuil1_AL3.Width / 2d);
                                }
                            }
                        }
                        Lbl_affect_AL3.Left = (int)(139f / (maxi - mini) * (valeur - mini)) + 3; // 3 début echelle
                    }
                    else
                    {
                        // With fewer than three relays, relay 3's row and acknowledge button are
                        // hidden.
                        Chx_AL3.Visible = false;
                        Lbl_etat_AL3.Visible = false;
                        Btn_AL3_acquit.Visible = false;
                        Pnl_mes_AL3.Visible = false;
                    }

                    // Alarme voie relais 4
                    if (Nbre_REL > 3)
                    {
                        // Relay 4 needs at least four relays and reads row 14 of Mesures: "16"
                        // means an active alarm and "8" a cleared one waiting for acknowledgement.
                        Chx_AL4.Visible = true;
                        Lbl_etat_AL4.Visible = true;
                        Pnl_mes_AL4.Visible = true;
                        if (Chx_indication_RL4.Text == Visu_alarme[0] && Mesures[14, 1] != "0") // Indication Alarme = état actif
                        {
                            if (Mesures[14, 0] == "16") // en front montant
                            {
                                Mesures[14, 0] = "0";
                            }
                            else  // sinon pour forcer le clignotement
                            {
                                Mesures[14, 1] = "0";
                            }
                        }
                        if (Mesures[14, 0] == "16") // s'il y a une alarme
                        {
                            Chx_AL4.Text = "4";
                            Chx_AL4.BackColor = Color.Red;
                            Btn_AL4_acquit.Visible = false;
                        }
                        else if (Mesures[14, 1] == "8") // s'il n'y a plus d'alarme sous la forme de l'alarme clignotante voir bit 3 envoi état affichage
                        {
                            Chx_AL4.Text = "4";
                            Chx_AL4.BackColor = Color.RoyalBlue;
                            Btn_AL4_acquit.Visible = true;
                        }
                        else
                        {
                            Chx_AL4.Text = ".";
                            Chx_AL4.BackColor = Color.RoyalBlue;
                            Btn_AL4_acquit.Visible = false;
                        }

                        if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                        {
                            Bar_under_AL4.BackColor = Color.Firebrick;
                            Bar_upper_AL4.BackColor = Color.Firebrick;
                            Bar_AL4.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL4.BackColor = Color.White;
                            Bar_upper_AL4.BackColor = Color.White;
                            Bar_AL4.BackColor = Color.Firebrick;
                        }

                        // Superposition des quatre barres pour alarmes 1, 2, 3et 4 pour que le début de la bar rouge soit sous les autres et que les seuils le soient également
                        if (Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 0 || Fcts.Recup_index(Chx_mode_RL1.Text, Mode_RL) == 3) // alarme haut ou alarme haut latched
                        {
                            Bar_under_AL1.BackColor = Color.Firebrick;
                            Bar_upper_AL1.BackColor = Color.Firebrick;
                            Bar_AL1.BackColor = Color.White;
                        }
                        else // Alarme bas
                        {
                            Bar_under_AL1.BackColor = Color.White;
                            Bar_upper_AL1.BackColor = Color.White;
                            Bar_AL1.BackColor = Color.Firebrick;
                        }
                        // Mise à jour des bar mesure physique et position
                        mini = Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text);
                        maxi = Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text);
                        if (Chx_mes_v1_format.Text == "-Rupt-")
                        {
                            valeur = 142f * (maxi - mini) / 139f + mini;
                        }
                        else if (Chx_mes_v1_format.Text == "Maxi")
                        {
                            valeur = maxi;
                        }
                        else if (Chx_mes_v1_format.Text == "Mini")
                        {
                            valeur = mini;
                        }
                        else
                        {
                            valeur = Fcts.Decompose_en_float(Chx_mes_v1_format.Text);
                        }
                        // Mise à jour des bar alarmes 4
                        if (Fcts.Recup_index(Chx_mode_RL4.Text, Mode_RL) > 1)
                        {
                            Bar_upper_AL4.Visible = true;
                            Lbl_mes_seuil2_AL4.Visible = true;
                            // Same two-threshold arithmetic as the other relays. For example, on 0
                            // to 100 with seuil1 80, the lower bar is int(111.2) + 1 = 112 pixels
                            // wide.
                            Bar_under_AL4.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - mini)) + 1;
                            Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
                            Bar_AL4.Width = (int)((142 - Bar_AL4.Left) / (maxi - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text)) * (Fcts.Decompose_en_float(Chx_seuil2_RL4.Text) - Fcts.Decompose_en_float(Chx_seuil1_RL4.Text))) - 1;
                            Bar_upper_AL4.Left = Bar_AL4.Left + Bar_AL4.Width - 1;
                            Bar_upper_AL4.Width = 142 - Bar_upper_AL4.Left;
                            Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
                            Lbl_mes_seuil2_AL4.Text = Chx_seuil2_RL4.Text;
                            if (Bar_under_AL4.Width < Lbl_mes_seuil1_AL4.Width)
                            {
                                Lbl_mes_seuil1_AL4.Left = 3;
                            }
                            else
                            {
                                Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width;
                            }
                            if (Bar_upper_AL4.Width < Lbl_mes_seuil2_AL4.Width)
                            {
                                Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Width + Bar_upper_AL4.Left - Lbl_mes_seuil2_AL4.Width;
                            }
                            else
                            {
                                Lbl_mes_seuil2_AL4.Left = Bar_upper_AL4.Left;
                            }
                        }
                        else
                        {
                            Bar_upper_AL4.Visible = false;
                            Lbl_mes_seuil2_AL4.Visible = false;
                            Bar_under_AL4.Width = (int)(139f / (maxi - mini) * (Fcts.Decompose_en_float(Chx_seuil1_RL4.Text) - mini)) + 1;
                            Bar_AL4.Left = Bar_under_AL4.Left + Bar_under_AL4.Width - 1;
                            Bar_AL4.Width = 142 - Bar_AL4.Left;
                            Lbl_mes_seuil1_AL4.Text = Chx_seuil1_RL4.Text;
                            if (Bar_under_AL4.Width < Lbl_mes_seuil1_AL4.Width / 2)
                            {
                                Lbl_mes_seuil1_AL4.Left = 3;
                            }
                            else
                            {
                                if (Bar_AL4.Width < Lbl_mes_seuil1_AL4.Width / 2)
                                {
                                    Lbl_mes_seuil1_AL4.Left = Bar_AL4.Width + Bar_AL4.Left - Lbl_mes_seuil1_AL4.Width;
                                }
                                else
                                {
                                    Lbl_mes_seuil1_AL4.Left = Bar_under_AL4.Width - Lbl_mes_seuil1_AL4.Width + (int)(Lbl_mes_seuil1_AL4.Width / 2d);
                                }
                            }
                        }
                        Lbl_affect_AL4.Left = (int)(139f / (maxi - mini) * (valeur - mini)) + 3; // 3 début echelle
                    }

                    else
                    {
                        // With fewer than four relays, relay 4's row and acknowledge button are
                        // hidden.
                        Chx_AL4.Visible = false;
                        Lbl_etat_AL4.Visible = false;
                        Btn_AL4_acquit.Visible = false;
                        Pnl_mes_AL4.Visible = false;
                    }
                }

                // Mise à  jour des boutons acquittement rl4, rl3, rl2, rl1
                if (!Btn_AL1_acquit.Visible &&
                    !Btn_AL2_acquit.Visible &&
                    !Btn_AL3_acquit.Visible &&
                    !Btn_AL4_acquit.Visible)
                {
                    // The global acknowledge button, made visible in the online branch, is hidden
                    // here only when all four relay buttons are hidden. If any one remains
                    // visible, the global button keeps its earlier state, which in colour-change
                    // mode is already hidden.
                    Btn_AL_acquit.Visible = false;
                }
            }
            catch
            {

            }
        }
    }
}
