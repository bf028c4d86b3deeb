/*
 * Refreshes the TELIS6 measurement page from the latest readings, which are held as strings in
 * Mesures, from the page layout in Mesures_persos and from the choices made in the form's
 * selectors. Control runs through one method in a fixed order: offline check, navigation
 * visibility, label and simulation state for the current page, value and unit text, analogue
 * output bar graphs, then alarm indicators and acknowledge buttons. Later stages read state
 * written by earlier ones, such as the label texts and the visibility of Lbl_simul_mesN, so the
 * stages must keep this order. Any exception stops the refresh part way and is discarded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class TELIS6 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Every displayed value is recomputed from the form's fields on each call, with nothing
        /// cached between calls. The method also writes back into Mesures_persos (slots 1, 6, 31
        /// and 33) and into Affectation_settings[5, 5], so those fields change as a side effect of
        /// every online refresh.
        /// </summary>
        public void Mise_a_jour_Pages_mesures()
        //Met a jour l'ensemble des mesures, en fonction de l'existant sur Telis6 et du calibre choisi pour les modules SA
        {
            // The whole refresh sits in one try with an empty catch. A throw, for example from
            // Substring on a designation shorter than nine characters, from an array index out of
            // range or from a failed Convert.ToInt16, abandons the remaining steps silently.
            // Controls already updated keep their new state, and the rest keep the state from the
            // previous call.
            try
            {
                // The status text is compared exactly, spaces included; any other text is treated
                // as online and takes the full refresh path.
                if (Lbl_status.Text == "O f f l i n e") // Pas de synchro
                {
                    // Only the message text is set here and its visibility is left unchanged. No
                    // measurement, bar or alarm control is touched in this branch, so they keep
                    // what the last online refresh gave them.
                    Lbl_start_infos.Text = "\n\r" + "\n\r" + " - Appareil Offline - " + "\n\r" + "\n" +
                    "\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. " +
                    "\n\r" + "\n";
                    // All five acknowledge buttons are hidden while offline. The online branch
                    // shows them again, and the alarm section then hides the ones with nothing to
                    // acknowledge.
                    Btn_AL_acquit.Visible = false;
                    Btn_AL1_acquit.Visible = false;
                    Btn_AL2_acquit.Visible = false;
                    Btn_AL3_acquit.Visible = false;
                    Btn_AL4_acquit.Visible = false;
                }
                else
                {
                    // Every online pass starts with all five acknowledge buttons visible. The
                    // alarm section narrows this down per relay, and the last test of the method
                    // hides the common button when no per-relay button is left.
                    Lbl_start_infos.Visible = false;
                    Btn_AL1_acquit.Visible = true;
                    Btn_AL2_acquit.Visible = true;
                    Btn_AL3_acquit.Visible = true;
                    Btn_AL4_acquit.Visible = true;
                    Btn_AL_acquit.Visible = true;

                    // The ninth character of the designation (Substring(8, 1)) selects the device
                    // variant. The values "2" and "3" are handled apart here, and again below when
                    // the second channel of pages 0 and 1 is chosen.
                    if (Chx_designation.Text.Substring(8, 1) == "2" || Chx_designation.Text.Substring(8, 1) == "3")
                    {
                        // For these two variants the page arrows and page label depend on the I/O
                        // count: both counts at zero hide them.
                        if (Nbre_REL == 0 && Nbre_SA == 0)   //Pas d'entrées sorties
                        {
                            Btn_page_mesure_prec.Visible = false;
                            Btn_page_mesure_suiv.Visible = false;
                            Lbl_page_mes.Visible = false;
                        }
                        else           //Présence au moins d'un  IO
                        {
                            // A single relay or analogue output, e.g. Nbre_REL = 0 and Nbre_SA =
                            // 1, is enough to show the navigation again.
                            Btn_page_mesure_prec.Visible = true;
                            Btn_page_mesure_suiv.Visible = true;
                            Lbl_page_mes.Visible = true;
                        }
                    }
                    else
                    {
                        // Every other designation always shows the page navigation, whatever the
                        // I/O counts.
                        Btn_page_mesure_prec.Visible = true;
                        Btn_page_mesure_suiv.Visible = true;
                        Lbl_page_mes.Visible = true;
                    }

                    // Both header labels are reset to RoyalBlue on each pass, so any other colour
                    // they were given lasts only until the next refresh.
                    Lbl_page_mes.BackColor = Color.RoyalBlue;
                    Lbl_alarmes.BackColor = Color.RoyalBlue;

                    //Cas des StarLines avec 2 tensions => 3ième label, U ou I, toujours U (sauf avec FREQ_COS choisi!)
                    if (Chx_designation.Text.Substring(8, 1) == "2") // cas d'une StarLine 2 U !!
                    {
                        // Mesures_persos holds five row numbers per page, so slot 1 is the second
                        // channel of page 0 and slot 6 the second channel of page 1. These two
                        // slots always receive rows 2 and 23 in one order or the other. Variant
                        // "2" puts row 2 on page 0 and row 23 on page 1.
                        this.Mesures_persos[1] = 2;
                        this.Mesures_persos[6] = 23;
                    }
                    else if (Chx_designation.Text.Substring(8, 1) == "3") //cas d'une StarLine 2 I !!
                    {
                        // Variant "3" swaps the pair: row 23 goes on page 0 and row 2 on page 1.
                        this.Mesures_persos[1] = 23;
                        this.Mesures_persos[6] = 2;
                    }
                    else
                    {
                        // For other variants the frequency-calculation selector decides.
                        // Calcul_freq[0] gives the same layout as variant "2".
                        if (Chx_calcul_freq.Text == Calcul_freq[0])  // calcul sur U : mes_pers5 = 2eme voie fréquence
                        {
                            this.Mesures_persos[1] = 2;
                            this.Mesures_persos[6] = 23;
                        }
                        else // calcul sur I : mes_pers5 = fréquence du U1
                        {
                            // Any selector text other than Calcul_freq[0], an empty one included,
                            // gives the layout of variant "3".
                            this.Mesures_persos[1] = 23;
                            this.Mesures_persos[6] = 2;
                        }
                    }
                    // Only pages 0 to 6 have their labels and simulation state refreshed. With
                    // Page_mesure at 7 or more, this block is skipped and the value section below
                    // works on the labels and simulation markers left by the previous refresh.
                    if (Page_mesure < 7)
                    {
                        // label 1ère voie de mesure
                        Lbl_mes_1.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5]];
                        // Each page reads four consecutive slots starting at Page_mesure * 5, and
                        // each slot is a row index whose Affectation_mesures text becomes the
                        // label. For example, page 2 reads Mesures_persos[10] to [13]; the fifth
                        // slot of each page, [14] here, is not displayed.
                        Lbl_mes_2.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 1]];
                        Lbl_mes_3.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 2]];
                        Lbl_mes_4.Text = Affectation_mesures[Mesures_persos[Page_mesure * 5 + 3]];
                        // Rows are recognised by comparing the label text with Affectation_mesures
                        // entries. Row 0 is tied to Chx_simulation_U and row 1 to
                        // Chx_simulation_I, and the text Flag_OffOn[1] in a selector switches
                        // simulation on.
                        if (Lbl_mes_1.Text == Affectation_mesures[0])
                        {
                            if (Chx_simulation_U.Text == Flag_OffOn[1])
                            {
                                // Simulation turns the value and unit into hover-underlined links,
                                // shows the simulation button and marker, and stores 278 in the
                                // value's Tag. In the other slots, rows 1, 2 and 5 store 274, 282
                                // and 286 the same way.
                                Btn_val_simul1.Visible = true;
                                Chx_mes_1.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_1.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes1.Visible = true;
                                Chx_mes_1.Tag = 278;
                                // Setting labels 3 and 4 to row 23 blanks both slots. Row 23
                                // matches none of their simulation tests, and the value section
                                // clears any slot whose row index is 23 or more. This must stay
                                // ahead of the slot 3 and 4 checks, which read these labels.
                                Lbl_mes_3.Text = Affectation_mesures[23]; //efface les labels des voies 5 et 6 en mode simulation
                                Lbl_mes_4.Text = Affectation_mesures[23]; //efface les labels des voies 5 et 6 en mode simulation
                            }
                            else
                            {
                                // Turning simulation off resets the link styles and hides the
                                // button and marker, because these controls otherwise keep
                                // whatever the previous refresh set.
                                Btn_val_simul1.Visible = false;
                                Chx_mes_1.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_1.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes1.Visible = false;
                            }
                        }
                        else if (Lbl_mes_1.Text == Affectation_mesures[1])
                        {
                            if (Chx_simulation_I.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul1.Visible = true;
                                Chx_mes_1.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_1.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes1.Visible = true;
                                Chx_mes_1.Tag = 274;
                                // A simulated current in slot 1 blanks slots 3 and 4 in the same
                                // way as a simulated voltage.
                                Lbl_mes_3.Text = Affectation_mesures[23]; //efface les labels des voies 5 et 6 en mode simulation
                                Lbl_mes_4.Text = Affectation_mesures[23]; //efface les labels des voies 5 et 6 en mode simulation
                            }
                            else
                            {
                                Btn_val_simul1.Visible = false;
                                Chx_mes_1.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_1.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes1.Visible = false;
                            }
                        }
                        else
                        {
                            // Any row other than 0 or 1 in slot 1 can never be simulated, so its
                            // simulation controls are hidden.
                            Btn_val_simul1.Visible = false;
                            Chx_mes_1.LinkBehavior = LinkBehavior.NeverUnderline;
                            Lbl_unit_1.LinkBehavior = LinkBehavior.NeverUnderline;
                            Lbl_simul_mes1.Visible = false;
                        }

                        // 2ème voie de mesure
                        if (Lbl_mes_2.Text == Affectation_mesures[0])
                        {
                            if (Chx_simulation_U.Text == Flag_OffOn[1])
                            {
                                // Slot 2 accepts four simulated rows: rows 0 and 1 as in slot 1,
                                // row 2 tied to Chx_simulation_freq and row 5 tied to
                                // Chx_simulation_cos. Unlike slot 1, it never blanks other slots.
                                Btn_val_simul2.Visible = true;
                                Chx_mes_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes2.Visible = true;
                                Chx_mes_2.Tag = 278;
                            }
                            else
                            {
                                Btn_val_simul2.Visible = false;
                                Chx_mes_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes2.Visible = false;
                            }
                        }
                        else if (Lbl_mes_2.Text == Affectation_mesures[1])
                        {
                            if (Chx_simulation_I.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul2.Visible = true;
                                Chx_mes_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes2.Visible = true;
                                Chx_mes_2.Tag = 274;
                            }
                            else
                            {
                                Btn_val_simul2.Visible = false;
                                Chx_mes_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes2.Visible = false;
                            }
                        }
                        else if (Lbl_mes_2.Text == Affectation_mesures[2])
                        {
                            if (Chx_simulation_freq.Text == Flag_OffOn[1])
                            {
                                // For the frequency and cos rows (2 and 5), only the value link,
                                // button and marker change; the unit label's link style is not set
                                // for them.
                                Btn_val_simul2.Visible = true;
                                Chx_mes_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes2.Visible = true;
                                Chx_mes_2.Tag = 282;
                            }
                            else
                            {
                                Btn_val_simul2.Visible = false;
                                Chx_mes_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes2.Visible = false;
                            }
                        }
                        else if (Lbl_mes_2.Text == Affectation_mesures[5])
                        {
                            if (Chx_simulation_cos.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul2.Visible = true;
                                Chx_mes_2.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes2.Visible = true;
                                Chx_mes_2.Tag = 286;
                            }
                            else
                            {
                                Btn_val_simul2.Visible = false;
                                Chx_mes_2.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes2.Visible = false;
                            }
                        }
                        else
                        {
                            // Rows with no simulation selector hide slot 2's simulation controls.
                            Btn_val_simul2.Visible = false;
                            Chx_mes_2.LinkBehavior = LinkBehavior.NeverUnderline;
                            Lbl_unit_2.LinkBehavior = LinkBehavior.NeverUnderline;
                            Lbl_simul_mes2.Visible = false;
                        }

                        // 3ème affectation
                        if (Lbl_mes_3.Text == Affectation_mesures[5])
                        {
                            // Slot 3 can be simulated only when it shows row 5 with cos simulation
                            // on. After a simulated slot 1 it holds row 23, so it falls to the
                            // else branch.
                            if (Chx_simulation_cos.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul3.Visible = true;
                                Chx_mes_3.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes3.Visible = true;
                                Chx_mes_3.Tag = 286;
                            }
                            else
                            {
                                // Lbl_unit_3's link style is never changed in this method; only
                                // the value link, button and marker are switched for slot 3.
                                Chx_mes_3.LinkBehavior = LinkBehavior.NeverUnderline;
                                Btn_val_simul3.Visible = false;
                                Lbl_simul_mes3.Visible = false;
                            }
                        }
                        else
                        {
                            Chx_mes_3.LinkBehavior = LinkBehavior.NeverUnderline;
                            Btn_val_simul3.Visible = false;
                            Lbl_simul_mes3.Visible = false;
                        }

                        // 4ème affectation
                        if (Lbl_mes_4.Text == Affectation_mesures[0])
                        {
                            if (Chx_simulation_U.Text == Flag_OffOn[1])
                            {
                                // Slot 4 follows the same four-row rules as slot 2, unless a
                                // simulated slot 1 has already set it to row 23.
                                Btn_val_simul4.Visible = true;
                                Chx_mes_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes4.Visible = true;
                                Chx_mes_4.Tag = 278;
                            }
                            else
                            {
                                Btn_val_simul4.Visible = false;
                                Chx_mes_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes4.Visible = false;
                            }
                        }
                        else if (Lbl_mes_4.Text == Affectation_mesures[1])
                        {
                            if (Chx_simulation_I.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul4.Visible = true;
                                Chx_mes_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_unit_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes4.Visible = true;
                                Chx_mes_4.Tag = 274;
                            }
                            else
                            {
                                Btn_val_simul4.Visible = false;
                                Chx_mes_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_unit_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes4.Visible = false;
                            }
                        }
                        else if (Lbl_mes_4.Text == Affectation_mesures[2])
                        {
                            if (Chx_simulation_freq.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul4.Visible = true;
                                Chx_mes_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes4.Visible = true;
                                Chx_mes_4.Tag = 282;
                            }
                            else
                            {
                                Btn_val_simul4.Visible = false;
                                Chx_mes_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Lbl_simul_mes4.Visible = false;
                            }
                        }
                        else if (Lbl_mes_4.Text == Affectation_mesures[5])
                        {
                            if (Chx_simulation_cos.Text == Flag_OffOn[1])
                            {
                                Btn_val_simul4.Visible = true;
                                Chx_mes_4.LinkBehavior = LinkBehavior.HoverUnderline;
                                Lbl_simul_mes4.Visible = true;
                                Chx_mes_4.Tag = 286;
                            }
                            else
                            {
                                Chx_mes_4.LinkBehavior = LinkBehavior.NeverUnderline;
                                Btn_val_simul4.Visible = false;
                                Lbl_simul_mes4.Visible = false;
                            }
                        }
                        else
                        {
                            // Any other row, including row 23 from simulation blanking, hides slot
                            // 4's simulation controls.
                            Chx_mes_4.LinkBehavior = LinkBehavior.NeverUnderline;
                            Btn_val_simul4.Visible = false;
                            Lbl_simul_mes4.Visible = false;
                        }
                    }
                    //#####################################################
                    //################### MISE A JOUR #####################
                    //        DES DIFFERENTES AFFICHAGES
                    //#####################################################

                    // ajustement du signe de l'affichage des puissances reactives et des cos
                    if (Fcts.Decompose_en_float(this.Mesures[11]) >= 0f) // Q+ ou facteur puissance
                    {
                        // The sign of Mesures[11] selects the suffix stored in the unit column of
                        // row 5: zero or above gives "L", below zero gives "C". This runs before
                        // the value section so that any slot showing row 5 takes the suffix of the
                        // current reading.
                        Affectation_settings[5, 5] = "L";
                        Affectation_settings[5, 5] = "L";
                        Affectation_settings[5, 5] = "L";
                        Affectation_settings[5, 5] = "L";
                    }
                    else                                             // Q- ou facteur puissance
                    {
                        Affectation_settings[5, 5] = "C";
                        Affectation_settings[5, 5] = "C";
                        Affectation_settings[5, 5] = "C";
                        Affectation_settings[5, 5] = "C";
                    }

                    // Slot 1 is split by the row index of its label. Rows 0 to 20 are formatted
                    // measurements, rows 21 and 22 are analogue output readings, and row 23 or
                    // above is blanked.
                    if (Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures) < 21)
                    {
                        // The simulated flag comes from the label section above. When that section
                        // was skipped, the flag is whatever the previous refresh left.
                        if (Lbl_simul_mes1.Visible)       // mesures type U ou I en mode simulation
                        {
                            // Simulated values are read at Mesures[25 + position of the label in
                            // Affectation_simul]; live values use the row index in
                            // Affectation_mesures directly. Column 4 of the row's settings is
                            // parsed as a 16-bit integer and passed with the value to Mise_expo.
                            Chx_mes_1.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_simul) + 25]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures), 4]));
                            // The last character of the formatted text is moved into the unit: it
                            // is put before column 5 of the row's settings and then cut from the
                            // value. For example, a formatted "12.5k" with column 5 "W" leaves
                            // "12.5" as the value and "kW" as the unit. The unit must be taken
                            // before the value text is shortened.
                            Lbl_unit_1.Text = Chx_mes_1.Text.Substring(Chx_mes_1.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures), 5];
                            Chx_mes_1.Text = Chx_mes_1.Text.Substring(0, Chx_mes_1.Text.Length - 1);
                        }
                        else
                        {
                            // A live reading gets the same formatting and unit split as a
                            // simulated one, but reads Mesures at the row index itself.
                            Chx_mes_1.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures)]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures), 4]));
                            Lbl_unit_1.Text = Chx_mes_1.Text.Substring(Chx_mes_1.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures), 5];
                            Chx_mes_1.Text = Chx_mes_1.Text.Substring(0, Chx_mes_1.Text.Length - 1);
                        }
                    }
                    else if (Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures) < 23)
                    {
                        // Rows 21 and 22 in slot 1 show the first analogue output. The unit
                        // follows the position of Chx_calibre_SA1 in Calibre_SA: positions below 3
                        // give "mA", 3 to 6 give "V", 7 gives "mA" and 8 gives "V". A text
                        // matching none of these tests leaves the unit unchanged.
                        if (Fcts.Recup_index(Chx_calibre_SA1.Text, Calibre_SA) < 3)
                        {
                            Lbl_unit_1.Text = "mA";
                        }
                        else if (Fcts.Recup_index(Chx_calibre_SA1.Text, Calibre_SA) < 7)
                        {
                            Lbl_unit_1.Text = "V";
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[7])
                        {
                            Lbl_unit_1.Text = "mA";
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[8])
                        {
                            Lbl_unit_1.Text = "V";
                        }
                        // The raw reading is divided by 10 and rounded to three decimals, without
                        // Mise_expo. For example, a raw 123.4 displays as 12.34.
                        Chx_mes_1.Text = Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_1.Text, Affectation_mesures)]) / 10f, 3));
                        // On each refresh of this case, the index of the SA1 assignment selector
                        // in Affectation is stored as a byte in Mesures_persos[31]. Slot 3 does
                        // the same for SA2 in [33].
                        this.Mesures_persos[31] = (byte)(Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation));

                    }
                    else
                    {
                        // Row 23 and above clear both the value and the unit.
                        Chx_mes_1.Text = "";
                        Lbl_unit_1.Text = "";
                    }

                    // Slot 2 has no analogue-output case: rows 0 to 22 all go through Mise_expo,
                    // and only row 23 and above are blanked.
                    if (Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures) < 23)
                    {
                        if (Lbl_simul_mes2.Visible)  //mesures type U ou I ou S en mode simulation
                        {
                            Chx_mes_2.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_simul) + 25]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures), 4]));
                            Lbl_unit_2.Text = Chx_mes_2.Text.Substring(Chx_mes_2.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures), 5];
                            Chx_mes_2.Text = Chx_mes_2.Text.Substring(0, Chx_mes_2.Text.Length - 1);
                        }
                        else
                        {
                            Chx_mes_2.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures)]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures), 4]));
                            Lbl_unit_2.Text = Chx_mes_2.Text.Substring(Chx_mes_2.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_2.Text, Affectation_mesures), 5];
                            Chx_mes_2.Text = Chx_mes_2.Text.Substring(0, Chx_mes_2.Text.Length - 1);
                        }
                    }
                    else
                    {
                        Chx_mes_2.Text = "";
                        Lbl_unit_2.Text = "";
                    }

                    // Slot 3 uses the same three-way split as slot 1, but with the second analogue
                    // output's calibre and assignment selectors.
                    if (Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures) < 21)
                    {
                        if (Lbl_simul_mes3.Visible)   //mesures type U ou I ou cos en mode simulation
                        {
                            Chx_mes_3.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_simul) + 25]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures), 4]));
                            Lbl_unit_3.Text = Chx_mes_3.Text.Substring(Chx_mes_3.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures), 5];
                            Chx_mes_3.Text = Chx_mes_3.Text.Substring(0, Chx_mes_3.Text.Length - 1);
                        }
                        else
                        {
                            Chx_mes_3.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures)]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures), 4]));
                            Lbl_unit_3.Text = Chx_mes_3.Text.Substring(Chx_mes_3.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures), 5];
                            Chx_mes_3.Text = Chx_mes_3.Text.Substring(0, Chx_mes_3.Text.Length - 1);
                        }
                    }
                    else if (Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures) < 23) // cas des SA, U voie 2 de la standard
                    {
                        // Same unit rule by calibre position as slot 1, applied to
                        // Chx_calibre_SA2.
                        if (Fcts.Recup_index(Chx_calibre_SA2.Text, Calibre_SA) < 3)
                        {
                            Lbl_unit_3.Text = "mA";
                        }
                        else if (Fcts.Recup_index(Chx_calibre_SA2.Text, Calibre_SA) < 7)
                        {
                            Lbl_unit_3.Text = "V";
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[7])
                        {
                            Lbl_unit_3.Text = "mA";
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[8])
                        {
                            Lbl_unit_3.Text = "V";
                        }
                        // Same division by 10 and three-decimal rounding as slot 1, applied to the
                        // row's own reading.
                        Chx_mes_3.Text = Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_3.Text, Affectation_mesures)]) / 10f, 3));
                        this.Mesures_persos[33] = (byte)(Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation));
                    }
                    else
                    {
                        Chx_mes_3.Text = "";
                        Lbl_unit_3.Text = "";
                    }

                    // Slot 4, like slot 2, formats every row below 23 through Mise_expo.
                    if (Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures) < 23)
                    {
                        if (Lbl_simul_mes4.Visible)   //mesures type U ou I ou S en mode simulation
                        {
                            Chx_mes_4.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_simul) + 25]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures), 4]));
                            Lbl_unit_4.Text = Chx_mes_4.Text.Substring(Chx_mes_4.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures), 5];
                            Chx_mes_4.Text = Chx_mes_4.Text.Substring(0, Chx_mes_4.Text.Length - 1);
                        }
                        else
                        {
                            Chx_mes_4.Text = Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures)]), Convert.ToInt16(Affectation_settings[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures), 4]));
                            Lbl_unit_4.Text = Chx_mes_4.Text.Substring(Chx_mes_4.Text.Length - 1, 1) + Affectation_settings[Fcts.Recup_index(Lbl_mes_4.Text, Affectation_mesures), 5];
                            Chx_mes_4.Text = Chx_mes_4.Text.Substring(0, Chx_mes_4.Text.Length - 1);
                        }
                    }
                    else
                    {
                        Chx_mes_4.Text = "";
                        Lbl_unit_4.Text = "";
                    }

                    // SORTIES ANALOGIQUES.
                    if (Nbre_SA > 0)
                    {
                        // Each bar graph is two stacked panels. Bar_mes_upN hangs from its fixed
                        // top (ligne_1) and gets shorter as the reading rises; Bar_mes_downN fills
                        // from its end down to y = 137. ligne_0, the bottom of the scale, sits 5
                        // pixels above Lbl_mes_mini_3.
                        int ligne_0;
                        int ligne_1;
                        ligne_0 = Lbl_mes_mini_3.Top - 5;
                        ligne_1 = Bar_mes_up1.Top;
                        if (Chx_calibre_SA1.Text == Calibre_SA[0])   // 0 - 200 mV  (137 points = 1,46 mV par point)
                        {
                            // With f = reading / 200, the height works out to (1 - f) * (ligne_0 -
                            // ligne_1): f = 0 gives the full span and f = 1 gives zero. For
                            // example, ligne_1 = 20, ligne_0 = 120 and a raw 100 give f = 0.5, so
                            // (int)(0.5 * -100 + 120) - 20 = 50.
                            Bar_mes_up1.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[21]) / 200f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[1])   // 40 - 200 mV ( 137 points = 1,168 mV par point)
                        {
                            // Position 1 subtracts 40 and divides by 160, so raw 40 sits at the
                            // bottom, raw 200 at the top and raw 120 halfway.
                            Bar_mes_up1.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[21]) - 40f) / 160f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[2])   // 0 - 1 V
                        {
                            // Positions 2 and 5 share the divisor 100, so a raw 100 empties the up
                            // bar in both cases.
                            Bar_mes_up1.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[21]) / 100f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[3])   // 0 - 5 V
                        {
                            // Position 3 divides by 50, so a raw 25 gives f = 0.5.
                            Bar_mes_up1.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[21]) / 50f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[4])   // 2 - 10 V
                        {
                            // Position 4 maps raw 10 to the bottom and raw 50 to the top; raw 30
                            // gives f = 0.5.
                            Bar_mes_up1.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[21]) - 10f) / 40f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[5])   // 0 - 20 mA
                        {
                            Bar_mes_up1.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[21]) / 100f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[6])   // 4 - 20 mA
                        {
                            // Position 6 maps raw 20 to the bottom and raw 100 to the top; raw 60
                            // gives f = 0.5.
                            Bar_mes_up1.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[21]) - 20f) / 80f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[7])   // Départ -> Arrivée perso en mA
                        {
                            // Custom ranges use a fixed 57-pixel span instead of ligne_0 and
                            // ligne_1. The height is 57 * (end - reading / 10) / (end - start),
                            // with start and end parsed from the SA1 start and end boxes. For
                            // example, start 4, end 20 and a raw 120 give 57 * 8 / 16 = 28.5, cast
                            // to 28; a reading equal to the end gives 0.
                            Bar_mes_up1.Height = (int)((Fcts.Decompose_en_float(this.Mesures[21]) / 10f * (-57f) / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))
                                                + Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 57f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))));
                        }
                        else if (Chx_calibre_SA1.Text == Calibre_SA[8])   // Départ -> Arrivée perso en V
                        {
                            // Position 8 uses the same formula as position 7; only the unit chosen
                            // in the value section differs.
                            Bar_mes_up1.Height = (int)((Fcts.Decompose_en_float(this.Mesures[21]) / 10f * (-57f) / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))
                                                + Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) * 57f / (Fcts.Decompose_en_float(Chx_arrivee_SA1.Text) - Fcts.Decompose_en_float(Chx_depart_SA1.Text))));
                        }

                        // A reading below the start of the range makes the height overshoot the
                        // scale, so it is cut back to end at ligne_0.
                        if (Bar_mes_up1.Top + Bar_mes_up1.Height > ligne_0)            //limite haute de l'écran
                            Bar_mes_up1.Height = ligne_0 - Bar_mes_up1.Top;

                        // The down bar starts one pixel inside the end of the up bar. For example,
                        // an up bar at top 20 with height 50 gives a down bar at 69.
                        Bar_mes_down1.Top = Bar_mes_up1.Top + Bar_mes_up1.Height - 1;
                        // The bottom at 137 is an absolute coordinate and does not follow ligne_0;
                        // with top 69 the height is 68.
                        Bar_mes_down1.Height = 137 - Bar_mes_down1.Top;

                    }
                    else
                    {
                        // With no analogue output, both bar pairs and the mini labels 3 and 4 are
                        // hidden.
                        Lbl_mes_mini_3.Visible = false;
                        Lbl_mes_mini_4.Visible = false;

                        Bar_mes_down1.Visible = false;
                        Bar_mes_up1.Visible = false;
                        Bar_mes_down2.Visible = false;
                        Bar_mes_up2.Visible = false;

                    }

                    if (Nbre_SA > 1)
                    {
                        int ligne_0;
                        int ligne_1;
                        // The second output shares the same bottom line, recomputed from
                        // Lbl_mes_mini_3, while ligne_1 comes from the top of Bar_mes_up2.
                        ligne_0 = Lbl_mes_mini_3.Top - 5;
                        ligne_1 = Bar_mes_up2.Top;
                        if (Chx_calibre_SA2.Text == Calibre_SA[0])   // 0 - 200 mV
                        {
                            // Same calibre formulas as the first output, applied to Mesures[22]
                            // with Chx_calibre_SA2.
                            Bar_mes_up2.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[22]) / 200f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[1])   // 40 - 200 mV
                        {
                            Bar_mes_up2.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[22]) - 40f) / 160f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[2])   // 0 - 1 V
                        {
                            Bar_mes_up2.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[22]) / 100f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[3])  // 0 - 5 V
                        {
                            Bar_mes_up2.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[22]) / 50f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[4]) // 2 - 10 V
                        {
                            Bar_mes_up2.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[22]) - 10f) / 40f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[5]) //0 - 20 mA
                        {
                            Bar_mes_up2.Height = ((int)((Fcts.Decompose_en_float(this.Mesures[22]) / 100f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[6]) //4 - 20 mA
                        {
                            Bar_mes_up2.Height = ((int)(((Fcts.Decompose_en_float(this.Mesures[22]) - 20f) / 80f) * (ligne_1 - ligne_0) + ligne_0) - ligne_1);
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[7])   // Départ -> Arrivée perso en mA
                        {
                            // The SA2 custom range takes its start and end from Chx_depart_SA2 and
                            // Chx_arrivee_SA2, with the same 57-pixel formula.
                            Bar_mes_up2.Height = (int)((Fcts.Decompose_en_float(this.Mesures[22]) / 10f * (-57f) / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))
                                                + Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) * 57f / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))));
                        }
                        else if (Chx_calibre_SA2.Text == Calibre_SA[8])   // Départ -> Arrivée perso en V
                        {
                            Bar_mes_up2.Height = (int)((Fcts.Decompose_en_float(this.Mesures[22]) / 10f * (-57f) / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))
                                                + Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) * 57f / (Fcts.Decompose_en_float(Chx_arrivee_SA2.Text) - Fcts.Decompose_en_float(Chx_depart_SA2.Text))));
                        }

                        if (Bar_mes_up2.Top + Bar_mes_up2.Height > ligne_0)            //limite haute de l'écran
                            Bar_mes_up2.Height = ligne_0 - Bar_mes_up2.Top;

                        // Same one-pixel overlap and fixed bottom at 137 as the first bar.
                        Bar_mes_down2.Top = Bar_mes_up2.Top + Bar_mes_up2.Height - 1;
                        Bar_mes_down2.Height = 137 - Bar_mes_down2.Top;
                    }

                    //#####################################################
                    //################### ALARMES #########################
                    //#####################################################
                    if (Nbre_REL == 0)     // pas d'alarme : on cache les widgets concernés
                    {
                        // Without relays, the alarms label, the first indicator and the common
                        // acknowledge button are hidden.
                        Lbl_alarmes.Visible = false;
                        Chx_AL1.Visible = false;
                        Btn_AL_acquit.Visible = false;
                    }
                    else
                    {
                        // Relay 1 is shown whenever there is at least one relay; relays 2 to 4
                        // each need Nbre_REL above their number minus one. For example, Nbre_REL =
                        // 2 shows relays 1 and 2 and hides relays 3 and 4 with their state label,
                        // panel and button.
                        Lbl_alarmes.Visible = true;
                        Chx_AL1.Visible = true;
                        // Alarm states are compared as exact strings. Relays 1 to 4 are active
                        // when Mesures[36] and [29] to [31] read "128", "64", "32" and "16"
                        // respectively.
                        // They are memorised when Mesures[32] to [35] read "1", "2", "4" and "8".
                        // An active alarm takes precedence: it is shown in red and its acknowledge
                        // button is hidden. Only a memorised, inactive alarm offers
                        // acknowledgement.
                        if (this.Mesures[36] == "128") //Alarmes actives
                        {
                            Chx_AL1.Text = "1";
                            Chx_AL1.BackColor = System.Drawing.Color.Red;
                            // Because the memorised test sits in the else branch, an alarm that is
                            // active and memorised at once shows red with no acknowledge button.
                            Btn_AL1_acquit.Visible = false;
                        }
                        else if (this.Mesures[32] == "1") //Alarmes mémorisées
                        {
                            // Memorised but not active: the relay number on blue, with its
                            // acknowledge button shown.
                            Chx_AL1.Text = "1";
                            Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
                            Btn_AL1_acquit.Visible = true;
                        }
                        else
                        {
                            // Neither active nor memorised: a "." on blue, with no button.
                            Chx_AL1.Text = ".";
                            Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
                            Btn_AL1_acquit.Visible = false;
                        }

                        if (Nbre_REL > 1)
                        {
                            Chx_AL2.Visible = true;
                            Lbl_etat_AL2.Visible = true;
                            Pnl_mes_AL2.Visible = true;
                            if (this.Mesures[29] == "64") //Alarmes actives
                            {
                                Chx_AL2.Text = "2";
                                Chx_AL2.BackColor = System.Drawing.Color.Red;
                                Btn_AL2_acquit.Visible = false;
                            }
                            else if (this.Mesures[33] == "2") //Alarmes mémorisées
                            {
                                Chx_AL2.Text = "2";
                                Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL2_acquit.Visible = true;
                            }
                            else
                            {
                                Chx_AL2.Text = ".";
                                Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL2_acquit.Visible = false;
                            }

                        }
                        else
                        {
                            // Below two relays, indicator 2, its state label, button and panel are
                            // hidden together.
                            Chx_AL2.Visible = false;
                            Lbl_etat_AL2.Visible = false;
                            Btn_AL2_acquit.Visible = false;
                            Pnl_mes_AL2.Visible = false;
                        }
                        if (Nbre_REL > 2)
                        {
                            Chx_AL3.Visible = true;
                            Lbl_etat_AL3.Visible = true;
                            Pnl_mes_AL3.Visible = true;
                            if (this.Mesures[30] == "32") //Alarmes actives
                            {
                                Chx_AL3.Text = "3";
                                Chx_AL3.BackColor = System.Drawing.Color.Red;
                                Btn_AL3_acquit.Visible = false;
                            }
                            else if (this.Mesures[34] == "4") //Alarmes mémorisées
                            {
                                Chx_AL3.Text = "3";
                                Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL3_acquit.Visible = true;
                            }
                            else
                            {
                                Chx_AL3.Text = ".";
                                Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL3_acquit.Visible = false;
                            }

                        }
                        else
                        {
                            // Below three relays, relay 3's controls are hidden the same way.
                            Chx_AL3.Visible = false;
                            Lbl_etat_AL3.Visible = false;
                            Btn_AL3_acquit.Visible = false;
                            Pnl_mes_AL3.Visible = false;
                        }
                        if (Nbre_REL > 3)
                        {
                            Chx_AL4.Visible = true;
                            Lbl_etat_AL4.Visible = true;
                            Pnl_mes_AL4.Visible = true;
                            if (this.Mesures[31] == "16") //Alarmes actives
                            {
                                Chx_AL4.Text = "4";
                                Chx_AL4.BackColor = System.Drawing.Color.Red;
                                Btn_AL4_acquit.Visible = false;
                            }
                            else if (this.Mesures[35] == "8") //Alarmes mémorisées
                            {
                                Chx_AL4.Text = "4";
                                Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL4_acquit.Visible = true;
                            }
                            else
                            {
                                Chx_AL4.Text = ".";
                                Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
                                Btn_AL4_acquit.Visible = false;
                            }

                        }
                        else
                        {
                            // Below four relays, relay 4's controls are hidden the same way.
                            Chx_AL4.Visible = false;
                            Lbl_etat_AL4.Visible = false;
                            Btn_AL4_acquit.Visible = false;
                            Pnl_mes_AL4.Visible = false;
                        }
                    }
                    // The common acknowledge button stays visible only while at least one
                    // per-relay button is visible, so this test must run after every relay check
                    // has set its button.
                    if (!Btn_AL1_acquit.Visible && !Btn_AL2_acquit.Visible && !Btn_AL3_acquit.Visible && !Btn_AL4_acquit.Visible)
                    {
                        Btn_AL_acquit.Visible = false;
                    }
                }
            }

            catch
            { }
        }
    }
}
