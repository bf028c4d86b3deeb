/*
 * Handles the link clicks of the WKT form that edit device settings, and each handler passes
 * Configurer the clicked control, a caption and either a string array or numeric arguments. Some
 * handlers first call Mise_a_jour_affectations with "SI", "RL" or "all" and then read the shared
 * Famille_affectations_ajusté field. Other handlers build four-slot choice arrays from Virgule or
 * Exposant, masked or suffixed by columns of the Affectation_settings row that the current
 * assignment text selects. The value handlers read the decimal and exponent choices already made,
 * so those are expected to be set first. Two picture handlers fold or unfold panels, and two links
 * queue a write through Globale and wait for the reply.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SETLINE
{
    public partial class WKT : System.Windows.Forms.Form
    {
        #region CELLULE SORTIE ANALOGIQUE

        /// <summary>
        /// Mode 0 calls in this file always pass a string array with the three numeric arguments at
        /// 0 and an empty unit. Here the array is LC and the caption is the full-scale label of
        /// SA3.
        /// </summary>
        private void Chx_LC_fin_SA3_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_fin_SA3, Lbl_fin_echelle_SA3.Text, 0, this.LC, 0, 0, 0, "");
        }

        /// <summary>
        /// Same mode 0 pattern, with the Pente_SA array.
        /// </summary>
        private void Chx_pente_SA3_LinkClicked(object sender,
                                               System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_pente_SA3, Lbl_pente_SA3.Text, 0, this.Pente_SA, 0, 0, 0, "");
        }

        /// <summary>
        /// Mode 1 calls always pass a null array, then a numeric pair, a decimal-position index and
        /// a unit. Here the pair is 0 and 100000. The index is the position of
        /// Chx_virgule_deb_SA3's current text inside Virgule, so the decimal choice is read at the
        /// moment of the click.
        /// </summary>
        private void Chx_segment_entree_SA3_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_segment_entree_SA3, Lbl_segment_entree_SA3.Text, 1, null, 0, 100000,
                       Fcts.Recup_index(Chx_virgule_deb_SA3.Text, Virgule), Lbl_unité_segment_entree_SA3.Text);
        }

        /// <summary>
        /// Chooses the numeric pair and the unit of the output segment from the product designation
        /// and the selected calibre. Every branch passes the fixed index Vdeb instead of a decimal
        /// choice.
        /// </summary>
        private void Chx_segment_sortie_SA3_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            int Vdeb = 1;//Affectation a un VirgulePosition par défaut, peut importe laquelle il faut juste qu'il soit ok

            // A designation ending in "-AAK" takes the "V" branch with the pair 0 and 100.
            // Substring throws ArgumentOutOfRangeException when the designation has fewer than
            // four characters.
            if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 4, 4) == "-AAK")
            {
                Configurer(Chx_segment_sortie_SA3, Lbl_segment_sortie_SA3.Text, 1, null, 0, 100, Vdeb, "V");
            } //Cas des sorties standards
            else
            {
                // The calibre text is compared with the first four Calibre_SA entries in turn. If
                // it matches none of them, no branch runs and Configurer is not called.
                if (Chx_calibre_SA3.Text == Calibre_SA[0]) //0-20mA
                {
                    Configurer(Chx_segment_sortie_SA3, Lbl_segment_sortie_SA3.Text, 1, null, 0,
                               200, Vdeb, "mA");
                }
                else if (Chx_calibre_SA3.Text == Calibre_SA[1])
                {
                    // For the second calibre the pair starts at 40 instead of 0, with the same
                    // second value of 200 as the first calibre.
                    Configurer(Chx_segment_sortie_SA3, Lbl_segment_sortie_SA3.Text, 1, null, 40, 200, Vdeb, "mA");
                }
                else if (Chx_calibre_SA3.Text == Calibre_SA[2])
                {
                    // The third and fourth calibres keep 0 as the first value and lower the second
                    // value to 100 and then to 50.
                    Configurer(Chx_segment_sortie_SA3, Lbl_segment_sortie_SA3.Text, 1, null, 0, 100, Vdeb, "mA");
                }
                else if (Chx_calibre_SA3.Text == Calibre_SA[3])
                {
                    Configurer(Chx_segment_sortie_SA3, Lbl_segment_sortie_SA3.Text, 1, null, 0, 50, Vdeb, "mA");
                }
            }
        }
        #endregion

        #region SORTIE ENERGIE IMPULSIONNELLE

        /// <summary>
        /// Opens the family control Chx_famille_affectations_SI1, not Chx_affectation_SI1. The text
        /// of Chx_affectation_SI1 is what the exponent handler reads to find the settings row.
        /// </summary>
        private void Chx_affectation_SI1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Mise_a_jour_affectations("SI") is called before Famille_affectations_ajusté is read.
            // The relay handlers call it with "RL" and the measure handlers with "all" before
            // reading the same field, so this order must be kept.
            Mise_a_jour_affectations("SI");
            Configurer(Chx_famille_affectations_SI1, Lbl_affectation_SI1.Text, 0,
                       this.Famille_affectations_ajusté, 0, 0, 0, "");
        }

        /// <summary>
        /// The duration choice comes from the Duree array.
        /// </summary>
        private void Chx_duree_SI1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_duree_SI1, Lbl_duree_SI1.Text, 0, this.Duree, 0, 0, 0, "");
        }

        /// <summary>
        /// The decimal, value and exponent links of SI1 all use Lbl_poids_SI1 as their caption.
        /// </summary>
        private void Chx_virgule_SI1_LinkClicked(object sender,
                                                 System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_virgule_SI1, Lbl_poids_SI1.Text, 0, this.Virgule, 0, 0, 0, "");
        }

        private void Chx_valeur_poids_SI1_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Uses the pair -19999 and 99999. The index comes from Chx_virgule_SI1 and the unit is
            // the text currently in Chx_expo_SI1, so both are read as they stand when the value is
            // edited.
            Configurer(Chx_valeur_poids_SI1, Lbl_poids_SI1.Text, 1, null, -19999, 99999,
                       Fcts.Recup_index(Chx_virgule_SI1.Text, Virgule), Chx_expo_SI1.Text);
        }

        /// <summary>
        /// Builds the exponent choices by appending column 5 of the current SI1 assignment's
        /// settings row to each of the first four Exposant entries. Unlike the relay exponents, no
        /// mask removes any entry.
        /// </summary>
        private void Chx_expo_SI1_LinkClicked(object sender,
                                              System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];

            // Recup_index finds Chx_affectation_SI1's text in Affectation, and that index selects
            // the Affectation_settings row. The index is recomputed on every pass, but the text
            // does not change inside the loop, so all four entries get the same suffix. Exposant
            // needs at least four entries.
            for (int i = 0; i < 4; i++)
                tab_Expo[i] = Exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text, Affectation), 5];

            Configurer(Chx_expo_SI1, Lbl_poids_SI1.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        /// <summary>
        /// The SI2 handlers mirror SI1 with the same "SI" filter, pair and arrays, but read SI2's
        /// own controls and captions.
        /// </summary>
        private void Chx_affectation_SI2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Mise_a_jour_affectations("SI");
            Configurer(Chx_famille_affectations_SI2, Lbl_affectation_SI2.Text, 0,
                       this.Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_duree_SI2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_duree_SI2, Lbl_duree_SI2.Text, 0, this.Duree, 0, 0, 0, "");
        }

        private void Chx_virgule_SI2_LinkClicked(object sender,
                                                 System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_virgule_SI2, Lbl_poids_SI2.Text, 0, this.Virgule, 0, 0, 0, "");
        }

        private void Chx_valeur_poids_SI2_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same pair, -19999 to 99999, with the index and unit taken from SI2's decimal and
            // exponent controls.
            Configurer(Chx_valeur_poids_SI2, Lbl_poids_SI2.Text, 1, null, -19999, 99999,
                       Fcts.Recup_index(Chx_virgule_SI2.Text, Virgule), Chx_expo_SI2.Text);
        }

        private void Chx_expo_SI2_LinkClicked(object sender,
                                              System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];

            // The suffix comes from the settings row of Chx_affectation_SI2, not from the SI1 row.
            for (int i = 0; i < 4; i++)
                tab_Expo[i] = Exposant[i] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SI2.Text, Affectation), 5];

            Configurer(Chx_expo_SI2, Lbl_poids_SI2.Text, 0, tab_Expo, 0, 0, 0, "");
        }
        #endregion

        #region RELAIS DE LIGNE
        /// <summary>
        /// Each RL1 setting has its own link: usage, assignment family, mode, two thresholds,
        /// hysteresis, two tempos and manual state.
        /// </summary>
        private void Chx_utilisation_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_utilisation_RL1, Lbl_utilisation_RL1.Text, 0, this.Utilisation, 0, 0, 0, "");
        }

        private void Chx_affectation_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The relay links use the "RL" filter instead of the "SI" filter of the pulse outputs.
            Mise_a_jour_affectations("RL");
            Configurer(Chx_famille_affectations_RL1, Lbl_affectation_RL1.Text, 0,
                       this.Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mode_RL1_LinkClicked(object sender,
                                              System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_mode_RL1, Lbl_mode_RL1.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }

        /// <summary>
        /// Offers only those of the first four decimal positions that the current RL1 assignment
        /// allows.
        /// </summary>
        private void Chx_virgule_seuil1_RL1_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            // CopyTo into four slots throws ArgumentException if Virgule has more than four
            // entries. With fewer entries, the trailing slots stay null.
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                // Column 3 of the settings row is read as a mask with one character per decimal
                // position, and a "0" at position i blanks slot i. For example, mask "1100" keeps
                // slots 0 and 1 and sets slots 2 and 3 to null. A mask shorter than four
                // characters makes Substring throw.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, tab_Virgule, 0, 0, 0, "");
        }

        /// <summary>
        /// The numeric pair is Decompose_en_float of columns 0 and 1 of the RL1 settings row, so it
        /// changes with the assignment. The index and the unit are read from threshold 1's current
        /// decimal and exponent choices.
        /// </summary>
        private void Chx_valeur_seuil1_RL1_LinkClicked(object sender,
                                                       System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil1_RL1, Lbl_seuil1_RL1.Text, 1, null,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0])
                       ,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]),
                       Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), Chx_expo_seuil1_RL1.Text);
        }

        /// <summary>
        /// Filters the exponents by the mask in column 2. A "0" leaves the slot null, and any other
        /// character keeps Exposant[i] and appends the column 5 suffix. For example, mask "0110"
        /// gives null, Exposant[1]+suffix, Exposant[2]+suffix, null.
        /// </summary>
        private void Chx_expo_seuil1_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            // The copy fills the slots first, so that += appends the suffix to the copied Exposant
            // text. More than four Exposant entries would make CopyTo throw.
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            }

            Configurer(Chx_expo_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        /// <summary>
        /// Offers the LC list, captioned with threshold 1's label.
        /// </summary>
        private void Chx_LC_seuil1_RL1_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, this.LC, 0, 0, 0, "");
        }

        /// <summary>
        /// Threshold 2 repeats the decimal, value, exponent and LC handlers of threshold 1 with its
        /// own controls and caption. The masks and columns are unchanged.
        /// </summary>
        private void Chx_virgule_seuil2_RL1_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, tab_Virgule, 0, 0, 0, "");
        }

        private void Chx_valeur_seuil2_RL1_LinkClicked(object sender,
                                                       System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // As for threshold 1, the pair comes from columns 0 and 1 of the RL1 row, and the
            // index and unit come from threshold 2's controls.
            Configurer(Chx_valeur_seuil2_RL1, Lbl_seuil2_RL1.Text, 1, null,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 0])
                       ,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]),
                       Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), Chx_expo_seuil2_RL1.Text);
        }

        private void Chx_expo_seuil2_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                // Same column 2 mask and column 5 suffix as threshold 1.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            }

            Configurer(Chx_expo_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        private void Chx_LC_seuil2_RL1_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, this.LC, 0, 0, 0, "");
        }

        /// <summary>
        /// The hysteresis choice comes from the Hysteresis array.
        /// </summary>
        private void Chx_hysteresis_RL1_LinkClicked(object sender,
                                                    System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_hysteresis_RL1, Lbl_hysteresis_RL1.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }

        private void Chx_virgule_hyst_RL1_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                // Same column 3 decimal mask as the two thresholds.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, tab_Virgule, 0, 0, 0, "");
        }

        /// <summary>
        /// Unlike the thresholds, the first value of the pair is fixed at 0, and only the second
        /// value comes from column 1 of the settings row.
        /// </summary>
        private void Chx_valeur_hyst_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL2.Text, 1, null, 0,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1])
                       , Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), Chx_expo_hyst_RL1.Text);
        }

        private void Chx_expo_hyst_RL1_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                // Same column 2 mask and column 5 suffix as the threshold exponents.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            }

            Configurer(Chx_expo_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        /// <summary>
        /// Both tempos use the pair 0 and 250 with the fixed index 1 and no unit, and share the
        /// caption Lbl_tempos_RL1.
        /// </summary>
        private void Chx_tempo1_RL1_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo1_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }

        private void Chx_tempo2_RL1_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo2_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }

        /// <summary>
        /// Manual state reuses the Relais_alarme array, which the alarm relay link below also
        /// offers.
        /// </summary>
        private void Chx_etat_manuel_RL1_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_etat_manuel_RL1, Lbl_etat_manuel_RL1.Text, 0, Relais_alarme, 0, 0, 0, "");
        }
        #endregion

        /// <summary>
        /// The filter takes the pair 0 and 50, the fixed index 1 and the unit "s".
        /// </summary>
        private void Chx_filtre_SA_LinkClicked(object sender,
                                               System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_filtre_SA, Lbl_filtre_SA.Text, 1, null, 0, 50, 1, "s");
        }

        private void Chx_relais_alarme_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_relais_alarme, Lbl_relais_alarme.Text, 0, this.Relais_alarme, 0, 0, 0,
                       "");
        }

        /// <summary>
        /// The memo choice is the Flag_OffOn array, and the LED choice below is the Visu_alarme
        /// array.
        /// </summary>
        private void Chx_memo_alarme_LinkClicked(object sender,
                                                 System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_memo_alarme, Lbl_memo_alarme.Text, 0, this.Flag_OffOn, 0, 0, 0, "");
        }

        private void Chx_LED_alarme_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LED_alarme, Lbl_LED_alarme.Text, 0, this.Visu_alarme, 0, 0, 0, "");
        }

        /// <summary>
        /// Folds or unfolds the RL2 panel. Folded means its height equals the header label Lbl_RL2.
        /// Unfolding sets the height to the bottom edge of Lbl_tempos_RL2 and shows image 0, while
        /// folding shows image 1.
        /// </summary>
        private void Pic_RL2_Click(object sender, System.EventArgs e)
        {
            if (Pnl_RL2.Height == Lbl_RL2.Height)
            {
                Pnl_RL2.Height = Lbl_tempos_RL2.Top + Lbl_tempos_RL2.Height;
                Pic_RL2.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_RL2.Height = Lbl_RL2.Height;
                Pic_RL2.Image = imageList1.Images[1];
            }

            // Both refreshes run after the new height is set, in this order, and the front-panel
            // toggle does the same.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// The RL2 handlers mirror RL1 with RL2's controls and read the settings row of
        /// Chx_affectation_RL2.
        /// </summary>
        private void Chx_utilisation_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_utilisation_RL2, Lbl_utilisation_RL2.Text, 0, this.Utilisation, 0, 0, 0, "");
        }

        private void Chx_affectation_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // RL2 also applies the "RL" filter before reading the shared family array.
            Mise_a_jour_affectations("RL");
            Configurer(Chx_famille_affectations_RL2, Lbl_affectation_RL2.Text, 0,
                       this.Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mode_RL2_LinkClicked(object sender,
                                              System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_mode_RL2, Lbl_mode_RL2.Text, 0, this.Mode_RL, 0, 0, 0, "");
        }

        private void Chx_virgule_seuil1_RL2_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                // Column 3 mask of the RL2 row: a "0" at position i blanks decimal slot i.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, tab_Virgule, 0, 0, 0, "");

        }

        private void Chx_valeur_seuil1_RL2_LinkClicked(object sender,
                                                       System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The pair comes from columns 0 and 1 of the RL2 row, and the index and unit come from
            // threshold 1 of RL2.
            Configurer(Chx_valeur_seuil1_RL2, Lbl_seuil1_RL2.Text, 1, null,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0])
                       ,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
                       Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), Chx_expo_seuil1_RL2.Text);
        }

        private void Chx_expo_seuil1_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                // Column 2 of the RL2 row masks the exponents, and column 5 is appended to the
                // entries that are kept.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }

            Configurer(Chx_expo_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        private void Chx_LC_seuil1_RL2_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil1_RL2, Lbl_seuil1_RL2.Text, 0, this.LC, 0, 0, 0, "");
        }

        private void Chx_virgule_seuil2_RL2_LinkClicked(object sender,
                                                        System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, tab_Virgule, 0, 0, 0, "");
        }

        private void Chx_valeur_seuil2_RL2_LinkClicked(object sender,
                                                       System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Threshold 2 of RL2 uses the same columns as threshold 1, with its own decimal and
            // exponent controls.
            Configurer(Chx_valeur_seuil2_RL2, Lbl_seuil2_RL2.Text, 1, null,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0])
                       ,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
                       Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), Chx_expo_seuil2_RL2.Text);
        }

        private void Chx_expo_seuil2_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }

            Configurer(Chx_expo_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        private void Chx_LC_seuil2_RL2_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil2_RL2, Lbl_seuil2_RL2.Text, 0, this.LC, 0, 0, 0, "");
        }

        private void Chx_hysteresis_RL2_LinkClicked(object sender,
                                                    System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_hysteresis_RL2, Lbl_hysteresis_RL2.Text, 0, this.Hysteresis, 0, 0, 0, "");
        }

        private void Chx_virgule_hyst_RL2_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Virgule = new string[4];
            Virgule.CopyTo(tab_Virgule, 0);

            for (int i = 0; i < 4; i++)
            {
                // Same column 3 mask for the RL2 hysteresis decimals.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) ==
                    "0")
                    tab_Virgule[i] = null;
            }

            Configurer(Chx_virgule_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, tab_Virgule, 0, 0, 0, "");
        }

        private void Chx_valeur_hyst_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The first value is fixed at 0 and the second comes from column 1 of the RL2 row.
            Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0,
                       Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1])
                       , Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), Chx_expo_hyst_RL2.Text);
        }

        private void Chx_expo_hyst_RL2_LinkClicked(object sender,
                                                   System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string[] tab_Expo = new string[4];
            Exposant.CopyTo(tab_Expo, 0);

            for (int i = 0; i < 4; i++)
            {
                // Same column 2 mask and column 5 suffix for the RL2 hysteresis exponent.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(i, 1) ==
                    "0")
                    tab_Expo[i] = null;
                else
                    tab_Expo[i] += Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }

            Configurer(Chx_expo_hyst_RL2, Lbl_hysteresis_RL2.Text, 0, tab_Expo, 0, 0, 0, "");
        }

        private void Chx_tempo1_RL2_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Same pair 0 and 250 and index 1 as the RL1 tempos.
            Configurer(Chx_tempo1_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }

        private void Chx_tempo2_RL2_LinkClicked(object sender,
                                                System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo2_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }

        private void Chx_etat_manuel_RL2_LinkClicked(object sender,
                                                     System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Like RL1, the manual state offers the Relais_alarme array.
            Configurer(Chx_etat_manuel_RL2, Lbl_etat_manuel_RL2.Text, 0, Relais_alarme, 0, 0, 0, "");
        }


        #region Face Avant
        /// <summary>
        /// Uses the same fold toggle as RL2. Unfolded, the panel reaches the bottom of
        /// Lbl_affectation_LED3 plus a 10-pixel margin; for example, a top of 200 and a height of
        /// 20 give 230.
        /// </summary>
        private void Pic_face_avant_Click(object sender, System.EventArgs e)
        {
            if (Pnl_face_avant.Height == Lbl_face_avant.Height)
            {
                Pnl_face_avant.Height = Lbl_affectation_LED3.Top + Lbl_affectation_LED3.Height + 10;
                Pic_face_avant.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_face_avant.Height = Lbl_face_avant.Height;
                Pic_face_avant.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// All three LED links offer the same Affectation_LED array and differ only in their
        /// control and caption.
        /// </summary>
        private void Chx_affectation_LED1_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED1, Lbl_affectation_LED1.Text, 0, this.Affectation_LED, 0, 0, 0, "");
        }

        private void Chx_affectation_LED2_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED2, Lbl_affectation_LED2.Text, 0, this.Affectation_LED, 0, 0, 0, "");
        }

        private void Chx_affectation_LED3_LinkClicked(object sender,
                                                      System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED3, Lbl_affectation_LED3.Text, 0, this.Affectation_LED, 0, 0, 0, "");
        }



        private void Lbl_mes_1_2_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The five measure links share one control, Chx_famille_affectation_mes. Its Tag is set
        /// first, from "mes perso 1-1" to "mes perso 5-1", so the shared control records which link
        /// opened it. The caption is a fixed text rather than a label.
        /// </summary>
        private void Chx_mes_1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Chx_famille_affectation_mes.Tag = "mes perso 1-1";
            // Uses the "all" filter, unlike the "SI" and "RL" filters of the output handlers.
            Mise_a_jour_affectations(@"all");
            Configurer(Chx_famille_affectation_mes, "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Chx_famille_affectation_mes.Tag = "mes perso 2-1";
            Mise_a_jour_affectations(@"all");
            Configurer(Chx_famille_affectation_mes, "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Chx_famille_affectation_mes.Tag = "mes perso 3-1";
            Mise_a_jour_affectations(@"all");
            Configurer(Chx_famille_affectation_mes, "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Chx_famille_affectation_mes.Tag = "mes perso 4-1";
            Mise_a_jour_affectations(@"all");
            Configurer(Chx_famille_affectation_mes, "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Chx_famille_affectation_mes.Tag = "mes perso 5-1";
            Mise_a_jour_affectations(@"all");
            Configurer(Chx_famille_affectation_mes, "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        /// <summary>
        /// The reset type is picked from the Type_RAZ array, and the activation link below sends
        /// that choice.
        /// </summary>
        private void Chx_type_RAZ_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_type_RAZ, Lbl_remise_zero.Text, 0, this.Type_RAZ, 0, 0, 0, "");
        }

        /// <summary>
        /// Sends the selected reset type to the device and waits for the reply while the wait
        /// cursor is shown.
        /// </summary>
        private void Chx_activer_RAZ_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Queues a write through Globale.Ajouter_communication with the connection and device
            // texts, Vitesse_modbus_valide, Position_Bus and Adresse_modbus_valide, then the
            // arguments 8 and 1 and one data byte. The byte is the position of Chx_type_RAZ's text
            // in Type_RAZ plus one; for example, the third entry, index 2, sends 3. The returned
            // key replaces Cle_comm_acquit.
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text,
                                                                Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 8, 1, new byte[] { (byte)(Fcts.Recup_index(Chx_type_RAZ.Text, Type_RAZ) + 1) }, 3, true);
            if (Attente_reponse(Cle_comm_acquit))
            {
                // When a reply arrives, the CommView row found by the new key gets "S" in its
                // third column.
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
            }
            else
            {
                // Without a reply, the status label shows the spaced offline text and the second
                // image of imageList3. Any exception from setting that image is swallowed, so the
                // cursor reset still runs.
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch
                {
                }
            }
            // The wait cursor set on entry is restored on both paths.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same exchange as the reset, but with the arguments 0 and 1 and a fixed data byte 1, so
        /// no selection is read.
        /// </summary>
        private void Chx_activer_top_synchro_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text,
                                                                Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 0, 1, new byte[] { 1 }, 3, true);
            if (Attente_reponse(Cle_comm_acquit))
            {
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
            }
            else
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

        private void Chx_branchement_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The wiring choice comes from the Branchement array.
            Configurer(Chx_branchement, Lbl_branchement.Text, 0, this.Branchement, 0, 0, 0, "");
        }

        /// <summary>
        /// Mode 2 is used only by the two tag links, with a null array and zeroed numeric
        /// arguments, and both share Lbl_nom as caption.
        /// </summary>
        private void Chx_tag_1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_1, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_tag_2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_2, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        #endregion
    }
}
