/*
 * Event handlers for the WKS form's relay 1, relay 2, front panel, reset and communication
 * options. Most of them open a chooser through Configurer. They pass either mode 0 with a list of
 * choices, or mode 1 with a null list plus a minimum, a maximum, an index and a suffix. The
 * decimal-point and exponent lists are first narrowed with the row of Affectation_settings for the
 * current affectation, which Recup_index finds in Affectation. The collapsible sections switch
 * their panel between title height and full height, then refresh layout and scrolling. Two
 * handlers queue a one-register write through Globale, store the returned key in Cle_comm_acquit
 * and wait for its acknowledgement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Policy;

namespace SETLINE
{
    public partial class WKS : Form
    {
        #region options RELAIS ALARME 1
        #region options Table des matières RELAIS RL1
        /// <summary>
        /// Builds the exponent choices for relay 1 threshold 2. Column 2 of the affectation's row
        /// is a mask of at least four characters, and a '0' at position ix removes choice ix. For
        /// example, mask "1010" keeps choices 0 and 2, each followed by the text in column 5, and
        /// leaves 1 and 3 null.
        /// </summary>
        private void Chx_expo_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The array holds four slots, so Exposant must have at most four entries or CopyTo
            // throws. If Exposant has fewer, the trailing slots stay null.
            string[] Liste = new string[4];
            /// On recopie les options 
            Exposant.CopyTo(Liste, 0);
            // The loop reads positions 0 to 3 of the mask, so a mask shorter than four characters
            // makes Substring throw.
            for (int ix = 0; ix < 4; ix++)
            {
                // The row index is looked up again from Chx_affectation_RL1.Text on every pass, so
                // the list follows the affectation chosen at click time.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(ix, 1) == "0") Liste[ix] = null;
                else Liste[ix] = Liste[ix] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            }
            // Mode 0 with the filtered list; the numeric arguments are zero because no range
            // applies.
            Configurer(Chx_expo_seuil2_RL1,
                Lbl_seuil2_RL1.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Threshold 2's LC choice takes the LC list unchanged, with no filtering by affectation.
        /// </summary>
        private void Chx_LC_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil2_RL1,
                Lbl_seuil2_RL1.Text, 0, LC, 0, 0, 0, "");
        }

        /// <summary>
        /// The hysteresis choice offers the full Hysteresis list under the hysteresis label.
        /// </summary>
        private void Chx_hysteresis_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_hysteresis_RL1,
                Lbl_hysteresis_RL1.Text, 0, Hysteresis, 0, 0, 0, "");
        }

        /// <summary>
        /// Builds the decimal-point choices for the relay 1 hysteresis. It uses mask column 3,
        /// where a '0' at position ix blanks Virgule entry ix, and no suffix is added, unlike the
        /// exponent lists.
        /// </summary>
        private void Chx_virgule_hyst_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Virgule.CopyTo(Liste, 0);
            // Same four-position rule as the exponent lists: column 3 needs at least four
            // characters and Virgule at most four entries.
            for (int ix = 0; ix < 4; ix++)
            {
                // Only '0' removes an entry; any other character keeps it as copied.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(ix, 1) == "0") Liste[ix] = null;
            }
            Configurer(Chx_virgule_hyst_RL1,
                Lbl_hysteresis_RL1.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Numeric entry for the relay 1 hysteresis value. The minimum is fixed at 0, the maximum
        /// comes from column 1 of the affectation row, and the index of the chosen decimal point
        /// and the current exponent text go with it, so the value follows the other two hysteresis
        /// settings.
        /// </summary>
        private void Chx_valeur_hyst_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_hyst_RL1,
                Lbl_hysteresis_RL1.Text, 1, null,
                0,
                /// Pour le super maximum, on utilise la valeur maximale parametrée dans WKC
                /// plutôt que l'inutile 999999
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]),
                Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), Chx_expo_hyst_RL1.Text
            );
        }

        /// <summary>
        /// Exponent list for the relay 1 hysteresis, filtered by mask column 2 and suffixed with
        /// column 5 in the same way as the threshold 2 exponent list.
        /// </summary>
        private void Chx_expo_hyst_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Exposant.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(ix, 1) == "0") Liste[ix] = null;
                else Liste[ix] = Liste[ix] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
            }
            Configurer(Chx_expo_hyst_RL1,
                Lbl_hysteresis_RL1.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Delay 1 is entered as a number from 0 to 250, with 1 as the seventh argument and no
        /// suffix.
        /// </summary>
        private void Chx_tempo1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo1_RL1,
                Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }

        /// <summary>
        /// Delay 2 uses the same 0 to 250 range and the same label as delay 1.
        /// </summary>
        private void Chx_tempo2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo2_RL1,
                Lbl_tempos_RL1.Text, 1, null, 0, 250, 1, "");
        }

        /// <summary>
        /// The relay's manual state is picked from the same Relais_alarme list that the alarm relay
        /// setting uses.
        /// </summary>
        private void Chx_etat_manuel_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_etat_manuel_RL1
                , Lbl_etat_manuel_RL1.Text, 0, Relais_alarme, 0, 0, 0, "");
        }
        #endregion

        #region options Face avant Alarme
        /// <summary>
        /// The front-panel alarm filter is numeric, from 0 to 50, with "s" as the suffix.
        /// </summary>
        private void Chx_filtre_SA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_filtre_SA,
                Lbl_filtre_SA.Text, 1, null, 0, 50, 1, "s");
        }
        #endregion

        #region options Relais alarme
        /// <summary>
        /// Mode 0 with the Relais_alarme list, titled by the alarm relay label.
        /// </summary>
        private void Chx_relais_alarme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_relais_alarme,
                Lbl_relais_alarme.Text, 0, Relais_alarme, 0, 0, 0, "");
        }

        /// <summary>
        /// The alarm memory choice is an off/on pick from Flag_OffOn.
        /// </summary>
        private void Chx_memo_alarme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_memo_alarme,
               Lbl_memo_alarme.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        /// <summary>
        /// The alarm LED behaviour is chosen from Visu_alarme.
        /// </summary>
        private void Chx_LED_alarme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LED_alarme,
              Lbl_LED_alarme.Text, 0, Visu_alarme, 0, 0, 0, "");
        }
        #endregion
        #endregion

        #region options RELAIS ALARME 2
        #region options Table des matières RELAIS RL2
        /// <summary>
        /// Toggles the relay 2 section. The panel counts as collapsed only when its height exactly
        /// equals its title label's height, so any other height makes a click collapse it.
        /// </summary>
        private void Pic_RL2_Click(object sender, EventArgs e)
        {
            /// Si la taille du panel est déjà réduite, on agrandit
            if (Pnl_RL2.Height == Lbl_RL2.Height)
            {
                // Expanded height reaches the bottom of the delays label, which makes that label
                // the lowest control shown in the section.
                Pnl_RL2.Height = Lbl_tempos_RL2.Top + Lbl_tempos_RL2.Height;
                // Image 0 of imageList1 marks the expanded state and image 1 the collapsed state;
                // the face avant toggle follows the same convention.
                Pic_RL2.Image = imageList1.Images[0];
            }
            /// sinon on réduit
            else
            {
                // Collapsing leaves only the title label visible, which restores the height the
                // test above looks for.
                Pnl_RL2.Height = Lbl_RL2.Height;
                Pic_RL2.Image = imageList1.Images[1];
            }
            // The display update and then the scroll update follow each height change, so the form
            // lays out again around the new panel size.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion

        #region options Relais alarme 2
        /// <summary>
        /// Relay 2 usage is chosen from the Utilisation list.
        /// </summary>
        private void Chx_utilisation_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_utilisation_RL2,
                Lbl_utilisation_RL2.Text, 0, Utilisation, 0, 0, 0, "");
        }

        /// <summary>
        /// Mise_a_jour_affectations("RL") must run first because it prepares
        /// Famille_affectations_ajusté, the list handed to Configurer just after.
        /// </summary>
        private void Chx_affectation_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste
            Mise_a_jour_affectations("RL");
            // The chooser is opened on Chx_famille_affectations_RL2, the family control, although
            // the click came from the affectation link.
            Configurer(Chx_famille_affectations_RL2,
                Lbl_affectation_RL2.Text, 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        /// <summary>
        /// The relay 2 mode comes from Mode_RL.
        /// </summary>
        private void Chx_mode_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_mode_RL2,
                Lbl_mode_RL2.Text, 0, Mode_RL, 0, 0, 0, "");
        }

        /// <summary>
        /// Decimal-point choices for relay 2 threshold 1. Mask column 3 of the row for
        /// Chx_affectation_RL2 blanks each position holding '0'.
        /// </summary>
        private void Chx_virgule_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Virgule.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                /// On récupère le caractère ix de la colonne 3 
                /// qui correspond à l'index de la variable Chx_affectation_RL2.Text dans la variable Affectation
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(ix, 1) == "0") Liste[ix] = null;
            }
            Configurer(Chx_virgule_seuil1_RL2,
                Lbl_seuil1_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Threshold 1 value for relay 2. Both the minimum (column 0) and the maximum (column 1)
        /// come from the affectation row through Decompose_en_float, unlike the hysteresis value,
        /// whose minimum is 0.
        /// </summary>
        private void Chx_valeur_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil1_RL2,
                Lbl_seuil1_RL2.Text, 1, null,
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0]),
                /// Pour le super maximum, on utilise la valeur maximale parametrée dans WKC
                /// plutôt que l'inutile 999999
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
                Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), Chx_expo_seuil1_RL2.Text
            );
        }

        /// <summary>
        /// Exponent list for threshold 1, with a column 2 mask and a column 5 suffix added to each
        /// kept entry.
        /// </summary>
        private void Chx_expo_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Exposant.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(ix, 1) == "0") Liste[ix] = null;
                else Liste[ix] = Liste[ix] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }
            Configurer(Chx_expo_seuil1_RL2,
                Lbl_seuil1_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// LC choice for threshold 1, with the unfiltered LC list.
        /// </summary>
        private void Chx_LC_seuil1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil1_RL2,
                Lbl_seuil1_RL2.Text, 0, LC, 0, 0, 0, "");
        }

        /// <summary>
        /// Decimal-point list for threshold 2, filtered by column 3 in the same way as threshold 1.
        /// </summary>
        private void Chx_virgule_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Virgule.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(ix, 1) == "0") Liste[ix] = null;
            }
            Configurer(Chx_virgule_seuil2_RL2,
                Lbl_seuil2_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Threshold 2 value, ranging from column 0 to column 1 of the affectation row, with
        /// threshold 2's own decimal point and exponent.
        /// </summary>
        private void Chx_valeur_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_seuil2_RL2,
                Lbl_seuil2_RL2.Text, 1, null,
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 0]),
                /// Pour le super maximum, on utilise la valeur maximale parametrée dans WKC
                /// plutôt que l'inutile 999999
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
                Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), Chx_expo_seuil2_RL2.Text
            );
        }

        /// <summary>
        /// Exponent list for threshold 2, with the same column 2 mask and column 5 suffix.
        /// </summary>
        private void Chx_expo_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Exposant.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(ix, 1) == "0") Liste[ix] = null;
                else Liste[ix] = Liste[ix] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }
            Configurer(Chx_expo_seuil2_RL2,
                Lbl_seuil2_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// LC choice for threshold 2.
        /// </summary>
        private void Chx_LC_seuil2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_LC_seuil2_RL2,
                Lbl_seuil2_RL2.Text, 0, LC, 0, 0, 0, "");
        }

        /// <summary>
        /// Hysteresis type for relay 2.
        /// </summary>
        private void Chx_hysteresis_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_hysteresis_RL2,
                Lbl_hysteresis_RL2.Text, 0, Hysteresis, 0, 0, 0, "");
        }

        /// <summary>
        /// Decimal-point list for the relay 2 hysteresis, filtered by mask column 3.
        /// </summary>
        private void Chx_virgule_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Virgule.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(ix, 1) == "0") Liste[ix] = null;
            }
            Configurer(Chx_virgule_hyst_RL2,
                Lbl_hysteresis_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Relay 2 hysteresis value, from 0 up to the column 1 maximum of the affectation row.
        /// </summary>
        private void Chx_valeur_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_valeur_hyst_RL2,
                Lbl_hysteresis_RL2.Text, 1, null,
                0,
                /// Pour le super maximum, on utilise la valeur maximale parametrée dans WKC
                /// plutôt que l'inutile 999999
                Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]),
                Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), Chx_expo_hyst_RL2.Text
            );
        }

        /// <summary>
        /// Exponent list for the relay 2 hysteresis, with a column 2 mask and a column 5 suffix.
        /// </summary>
        private void Chx_expo_hyst_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[] Liste = new string[4];
            /// On recopie les options 
            Exposant.CopyTo(Liste, 0);
            for (int ix = 0; ix < 4; ix++)
            {
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(ix, 1) == "0") Liste[ix] = null;
                else Liste[ix] = Liste[ix] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
            }
            Configurer(Chx_expo_hyst_RL2,
                Lbl_hysteresis_RL2.Text, 0, Liste, 0, 0, 0, "");
        }

        /// <summary>
        /// Relay 2 delay 1, from 0 to 250.
        /// </summary>
        private void Chx_tempo1_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo1_RL2,
                Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }

        /// <summary>
        /// Relay 2 delay 2, from 0 to 250.
        /// </summary>
        private void Chx_tempo2_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tempo2_RL2,
                Lbl_tempos_RL2.Text, 1, null, 0, 250, 1, "");
        }

        /// <summary>
        /// Relay 2 manual state, taken from Relais_alarme.
        /// </summary>
        private void Chx_etat_manuel_RL2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_etat_manuel_RL2
                , Lbl_etat_manuel_RL2.Text, 0, Relais_alarme, 0, 0, 0, "");
        }
        #endregion
        #endregion

        #region options FACE AVANT  
        /// <summary>
        /// Toggles the front panel section with the same exact-height test and image convention as
        /// the relay 2 section.
        /// </summary>
        private void Pic_face_avant_Click(object sender, EventArgs e)
        {
            /// Si la taille du panel est déjà réduite, on agrandit
            if (Pnl_face_avant.Height == Lbl_face_avant.Height)
            {
                // The extra 10 pixels leave a margin under the LED3 label, the last control in the
                // section.
                Pnl_face_avant.Height = Lbl_affectation_LED3.Top + Lbl_affectation_LED3.Height + 10;
                Pic_face_avant.Image = imageList1.Images[0];
            }
            /// sinon on réduit
            else
            {
                Pnl_face_avant.Height = Lbl_face_avant.Height;
                Pic_face_avant.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Each of the three LED handlers opens the same Affectation_LED list, under its own label.
        /// </summary>
        private void Chx_affectation_LED1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED1,
              Lbl_affectation_LED1.Text, 0, Affectation_LED, 0, 0, 0, "");
        }

        private void Chx_affectation_LED2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED2,
             Lbl_affectation_LED2.Text, 0, Affectation_LED, 0, 0, 0, "");
        }

        private void Chx_affectation_LED3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_affectation_LED3,
              Lbl_affectation_LED3.Text, 0, Affectation_LED, 0, 0, 0, "");
        }
        #endregion

        #region options REMISE A ZERO 
        private void Lbl_mes_1_2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The five measure handlers share one chooser control. The Tag they store on it, "mes
        /// perso N-1", is the only thing that tells them apart, so it has to be set before
        /// Configurer opens.
        /// </summary>
        private void Chx_mes_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste de sélection du couple ID variable
            Chx_famille_affectation_mes.Tag = "mes perso 1-1";
            // "all" prepares Famille_affectations_ajusté here, where the relay handler uses "RL".
            Mise_a_jour_affectations("all");
            Configurer(Chx_famille_affectation_mes,
               "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        /// <summary>
        /// Same sequence as measure 1, with tag "mes perso 2-1".
        /// </summary>
        private void Chx_mes_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste de sélection du couple ID variable
            Chx_famille_affectation_mes.Tag = "mes perso 2-1";
            Mise_a_jour_affectations("all");
            Configurer(Chx_famille_affectation_mes,
               "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste de sélection du couple ID variable
            Chx_famille_affectation_mes.Tag = "mes perso 3-1";
            Mise_a_jour_affectations("all");
            Configurer(Chx_famille_affectation_mes,
               "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste de sélection du couple ID variable
            Chx_famille_affectation_mes.Tag = "mes perso 4-1";
            Mise_a_jour_affectations("all");
            Configurer(Chx_famille_affectation_mes,
               "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }

        private void Chx_mes_5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// on prépare la liste de sélection du couple ID variable
            Chx_famille_affectation_mes.Tag = "mes perso 5-1";
            Mise_a_jour_affectations("all");
            Configurer(Chx_famille_affectation_mes,
               "Mesure personnalisée", 0, Famille_affectations_ajusté, 0, 0, 0, "");
        }
        /// <summary>
        /// The reset type is picked from Type_RAZ, and the next handler reads that choice back from
        /// Chx_type_RAZ.Text.
        /// </summary>
        private void Chx_type_RAZ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_type_RAZ,
               Lbl_remise_zero.Text, 0, Type_RAZ, 0, 0, 0, "");
        }
        /// <summary>
        /// Sends the chosen reset type to the device as a single-register write and waits for the
        /// acknowledgement. The value is the type's position in Type_RAZ plus one, so the first
        /// type writes 1 and the third writes 3.
        /// </summary>
        private void Chx_activer_RAZ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            /// Valeur RAZ qui se trouve en adresse 8
            byte[] valeur = { (byte)(Fcts.Recup_index(Chx_type_RAZ.Text, Type_RAZ) + 1) };
            // OK becomes true only after an acknowledged reply, and it decides whether the offline
            // status is shown.
            bool OK = false;
            // The wait cursor covers the whole blocking exchange and is reset at the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;
            // The form's Tag and the previous key are passed with the connection, device, speed,
            // bus position and Modbus address. The returned key replaces Cle_comm_acquit, and the
            // wait and status update below use it.
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(),
                Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide,
                Position_Bus, Adresse_modbus_valide,
                "ecriture", // lecture/ecriture
                                                8, // Adresse
                1, // nb registres
                valeur, // registres 
                3, true
           );
            // On an acknowledged reply, the queued exchange's row in Globale.CommView gets "S" in
            // sub-item 2.
            if (Attente_reponse(Cle_comm_acquit)) { Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S"; OK = true; }
            // Without an acknowledgement, the status label switches to offline.
            if (!OK)
            {
                // The offline text is spaced out letter by letter.
                Lbl_status.Text = "O f f l i n e";
                // Any exception from fetching image 1 of imageList3 is swallowed, so the offline
                // text still shows without its image.
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            // Restores the normal cursor on both outcomes.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes the value 1 to register 0, following the same queue, wait and status sequence as
        /// the reset write.
        /// </summary>
        private void Chx_activer_top_synchro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The value is fixed at 1, so no user choice is read.
            byte[] valeur = { 1 };
            bool OK = false;
            this.Cursor = Cursors.WaitCursor;

            // The new key again replaces Cle_comm_acquit before Attente_reponse waits on it.
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(),
                Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide,
                Position_Bus, Adresse_modbus_valide,
                "ecriture", // lecture/ecriture
                                                0, // Adresse
                1, // nb registres
                valeur, // registres 
                3, true
           );
            // Marks the exchange "S" in CommView once it is acknowledged.
            if (Attente_reponse(Cle_comm_acquit)) { Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S"; OK = true; }
            // A missing acknowledgement shows offline with image 1 of imageList3.
            if (!OK)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            // The cursor returns to default whatever the outcome.
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region options COMMUNICATION
        /// <summary>
        /// The wiring option is picked from the Branchement list.
        /// </summary>
        private void Chx_branchement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_branchement,
                  Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
        }

        #endregion

        #region Animations
        /// <summary>
        /// Each tick flips the label's visibility, so the label blinks at the timer's interval for
        /// as long as the timer runs.
        /// </summary>
        private void Tmr_detect_rotation_Tick(object sender, EventArgs e)
        {
            Lbl_detect_rotation.Visible = !Lbl_detect_rotation.Visible;
        }
        #endregion

        #region form closing
        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only if it
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception raised by the base form's Dispose is caught and discarded, so closing
            // the form does not surface it.
            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }
        #endregion
    }
}
