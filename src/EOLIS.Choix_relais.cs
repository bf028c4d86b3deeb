/*
 * Click handlers for the four relay pages (RL1 to RL4), a contrast field and a return button, each
 * passing the clicked control, its row caption and a set of entry limits to Configurer. Choice
 * settings pass 0 with a string list and zeroed limits. Numeric settings pass 1, null for the
 * list, a minimum, a maximum and a seventh argument that is either fixed or computed from other
 * controls. Threshold and hysteresis handlers read the form's state when clicked: the relay's
 * affectation text selects which input channel's controls supply that seventh argument, so
 * affectation and the channel's input type should be set before thresholds are edited. The four
 * relay blocks are the same apart from the controls they name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;  //Multithread

//using Lib_PCC_Dll;


namespace SETLINE
{
    public partial class EOLIS : Form
    {
        //////////////////Point capteur/////////////////////
        private void Chx_affectation_RL1_Click(object sender, EventArgs e)
        {
            // List-style call: 0 plus the Affectation list, with the three numeric limits left at
            // 0 and an empty last string. The text this control holds afterwards is what the
            // threshold and hysteresis handlers compare with Affectation[0], [1] and [2].
            Configurer(Chx_affectation_RL1, Lbl_affectation_RL1.Text, 0, Affectation, 0, 0, 0, "");
        }
        private void Chx_mode_RL1_Click(object sender, EventArgs e)
        {
            // Same list-style call shape, offering the Mode_RL entries; nothing else in this file
            // reads the mode text.
            Configurer(Chx_mode_RL1, Lbl_mode_RL1.Text, 0, Mode_RL, 0, 0, 0, "");
        }
        /// <summary>
        /// Threshold 1 is entered as a number from -19999 to 99999. The relay's current affectation
        /// text decides which channel's controls give the seventh argument. If that text matches
        /// none of the first three Affectation entries, no branch runs and the click does nothing.
        /// </summary>
        private void Chx_seuil1_RL1_Click(object sender, EventArgs e)
        {
            // Affectation[0] routes to the first channel's controls, the ones ending in _v1.
            if (Chx_affectation_RL1.Text == Affectation[0])
            {
                // For the first two Type_entree entries (TC or PT1000) the seventh argument is 4
                // minus the position of the channel's Point text: position 1 gives 3 and position
                // 4 gives 0. Any other input type uses 1 minus the position of the
                // Resolution_pt_tc text, so position 0 gives 1 and position 1 gives 0.
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL1.Text == Affectation[1])
            {
                // Affectation[1] repeats the same test on the second channel, reading its _v2
                // type, point and resolution controls.
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL1.Text == Affectation[2])
            {
                // Affectation[2] has no input-type test. The third channel always uses 4 minus its
                // Point position, the same formula as the TC/PT1000 case.
                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }
        /// <summary>
        /// Same routing and limits as threshold 1; only the target control differs. Both thresholds
        /// share the Lbl_seuils_RL1 caption.
        /// </summary>
        private void Chx_seuil2_RL1_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_RL1.Text == Affectation[0])
            {
                // Mirrors the first-channel test in threshold 1, so a change to one formula must
                // be copied here to keep the two thresholds consistent.
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL1.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL1.Text == Affectation[2])
            {
                // Third-channel case, again tied only to the Point list.
                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        //////////////////Visu alarme/////////////////////
        private void Chx_indication_RL1_Click(object sender, EventArgs e)
        {
            // List-style call offering the Visu_alarme entries.
            Configurer(Chx_indication_RL1, Lbl_indication_RL1.Text, 0, Visu_alarme, 0, 0, 0, "");
        }
        private void Chx_relais_RL1_Click(object sender, EventArgs e)
        {
            // List-style call offering the Relais_alarme entries.
            Configurer(Chx_relais_RL1, Lbl_relais_RL1.Text, 0, Relais_alarme, 0, 0, 0, "");
        }

        //////////////////Hysteresis/////////////////////
        private void Chx_hysteresis_RL1_Click(object sender, EventArgs e)
        {
            // Picks a Hysteresis choice from a list; the numeric hysteresis value is edited
            // separately by the next handler.
            Configurer(Chx_hysteresis_RL1, Lbl_hysteresis_RL1.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        /// <summary>
        /// The hysteresis value gets its upper bound from one of two sources, chosen by one
        /// character of the designation text.
        /// </summary>
        private void Chx_valeur_hyst_RL1_Click(object sender, EventArgs e)
        {
            // Substring(6, 1) takes the character at zero-based position 6, so the designation
            // must be at least seven characters long or Substring throws
            // ArgumentOutOfRangeException. Only the character "6" selects the first branch.
            if (Chx_designation.Text.Substring(6, 1) == "6")
            {
                // The maximum is not fixed here. The relay's affectation position picks a row of
                // Affectation_settings, column 1 of that row goes through Fcts.Decompose_en_float,
                // and the result is the limit. The seventh argument is the position of the relay's
                // decimal-point text in Virgule and the last is its exponent text. These branches
                // are the only calls in this file whose last argument is not empty.
                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), Chx_expo_hyst_RL1.Text);
            }
            else
            {
                //Chercher quel point c'est 
                if (Chx_affectation_RL1.Text == Affectation[0])
                {
                    // Otherwise the value runs from 0 to 99999, so unlike the thresholds it cannot
                    // be negative. The decimals rule is the same per-channel one the thresholds
                    // use.
                    if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL1.Text == Affectation[1])
                {
                    // Second-channel case, reading the _v2 type, point and resolution controls.
                    if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL1.Text == Affectation[2])
                {
                    // Third-channel case with no type test; as in the thresholds, an affectation
                    // outside the first three entries leaves the click without effect.
                    Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
                }
            }
        }

        //////////////////Temporisations/////////////////////
        private void Chx_tempo1_RL1_Click(object sender, EventArgs e)
        {
            // Both delays use the range 0 to 250 and take the Div_tempos field as their seventh
            // argument. All eight delay handlers in this file share that field, so changing it
            // affects every relay.
            Configurer(Chx_tempo1_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, Div_tempos, "");
        }
        private void Chx_tempo2_RL1_Click(object sender, EventArgs e)
        {
            // Same range and divider as delay 1 and the same caption label.
            Configurer(Chx_tempo2_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, Div_tempos, "");
        }

        //////////////////Securite/////////////////////
        private void Chx_securite_RL1_Click(object sender, EventArgs e)
        {
            // On/off choice from Flag_OffOn. That list also serves both memorisation settings on
            // every relay.
            Configurer(Chx_securite_RL1, Lbl_securite_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Memorisations/////////////////////
        private void Chx_memo_alarme_RL1_Click(object sender, EventArgs e)
        {
            // Alarm memorisation uses the same Flag_OffOn list as security.
            Configurer(Chx_memo_alarme_RL1, Lbl_memo_alarme_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL1_Click(object sender, EventArgs e)
        {
            // Relay memorisation, again an on/off choice from Flag_OffOn.
            Configurer(Chx_memo_relais_RL1, Lbl_memo_relais_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Affectation/////////////////////
        private void Chx_affectation_RL2_Click(object sender, EventArgs e)
        {
            // Relay 2 block starts here. Its handlers match relay 1 call for call, differing only
            // in the _RL2 controls and labels.
            Configurer(Chx_affectation_RL2, Lbl_affectation_RL2.Text, 0, Affectation, 0, 0, 0, "");
        }

        //////////////////Mode de fonctionnement/////////////////////
        private void Chx_mode_RL2_Click(object sender, EventArgs e)
        {
            // Mode choice for relay 2, same Mode_RL list as relay 1.
            Configurer(Chx_mode_RL2, Lbl_mode_RL2.Text, 0, Mode_RL, 0, 0, 0, "");
        }

        //////////////////Points de mesure/////////////////////
        private void Chx_seuil1_RL2_Click(object sender, EventArgs e)
        {
            // Relay 2 reads the same _v1, _v2 and _v3 channel controls as relay 1. Only its own
            // affectation decides which one is used, so two relays assigned to the same channel
            // get the same decimals.
            if (Chx_affectation_RL2.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL2.Text == Affectation[1])
            {
                // Second-channel case: 4 minus the Point position for TC/PT1000, otherwise 1 minus
                // the resolution position.
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL2.Text == Affectation[2])
            {
                // Third channel: 4 minus the Point position with no input-type check.
                Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }
        /// <summary>
        /// Threshold 2 of relay 2 repeats threshold 1's routing and -19999 to 99999 range.
        /// </summary>
        private void Chx_seuil2_RL2_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_RL2.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL2.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL2.Text == Affectation[2])
            {
                Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        //////////////////Visu alarme/////////////////////
        private void Chx_indication_RL2_Click(object sender, EventArgs e)
        {
            // Visu_alarme list for relay 2.
            Configurer(Chx_indication_RL2, Lbl_indication_RL2.Text, 0, Visu_alarme, 0, 0, 0, "");
        }

        //////////////////Type de relais/////////////////////
        private void Chx_relais_RL2_Click(object sender, EventArgs e)
        {
            // Relais_alarme list for relay 2.
            Configurer(Chx_relais_RL2, Lbl_relais_RL2.Text, 0, Relais_alarme, 0, 0, 0, "");
        }

        //////////////////Hysteresis/////////////////////
        private void Chx_hysteresis_RL2_Click(object sender, EventArgs e)
        {
            // Hysteresis choice list for relay 2.
            Configurer(Chx_hysteresis_RL2, Lbl_hysteresis_RL2.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL2_Click(object sender, EventArgs e)
        {
            // Same seven-character precondition on the designation text as relay 1.
            if (Chx_designation.Text.Substring(6, 1) == "6")
            {
                // Bound from the Affectation_settings row chosen by relay 2's affectation. The
                // decimal and exponent controls are relay 2's own, so each relay can show a
                // different format for the same bound.
                Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), Chx_expo_hyst_RL2.Text);
            }
            else
            {
                //Chercher quel point c'est 
                if (Chx_affectation_RL2.Text == Affectation[0])
                {
                    // Fixed 0 to 99999 range with per-channel decimals when the designation's
                    // seventh character is not "6".
                    if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL2.Text == Affectation[1])
                {
                    if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL2.Text == Affectation[2])
                {
                    // Third-channel case for relay 2's hysteresis value.
                    Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
                }
            }
        }

        //////////////////Temporisations/////////////////////
        private void Chx_tempo1_RL2_Click(object sender, EventArgs e)
        {
            // Delay 1 for relay 2: 0 to 250, divided by the shared Div_tempos.
            Configurer(Chx_tempo1_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, Div_tempos, "");
        }
        private void Chx_tempo2_RL2_Click(object sender, EventArgs e)
        {
            // Delay 2 for relay 2, same limits.
            Configurer(Chx_tempo2_RL2, Lbl_tempos_RL2.Text, 1, null, 0, 250, Div_tempos, "");
        }

        //////////////////Securite/////////////////////
        private void Chx_securite_RL2_Click(object sender, EventArgs e)
        {
            // Security on/off for relay 2.
            Configurer(Chx_securite_RL2, Lbl_securite_RL2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Memorisations/////////////////////
        private void Chx_memo_alarme_RL2_Click(object sender, EventArgs e)
        {
            // Alarm memorisation on/off for relay 2.
            Configurer(Chx_memo_alarme_RL2, Lbl_memo_alarme_RL2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL2_Click(object sender, EventArgs e)
        {
            // Relay memorisation on/off for relay 2.
            Configurer(Chx_memo_relais_RL2, Lbl_memo_relais_RL2.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }


        //////////////////Affectation/////////////////////
        private void Chx_affectation_RL3_Click(object sender, EventArgs e)
        {
            // Relay 3 block starts here, built like the blocks above with _RL3 controls.
            Configurer(Chx_affectation_RL3, Lbl_affectation_RL3.Text, 0, Affectation, 0, 0, 0, "");
        }

        //////////////////Mode de fonctionnement/////////////////////
        private void Chx_mode_RL3_Click(object sender, EventArgs e)
        {
            // Mode choice for relay 3.
            Configurer(Chx_mode_RL3, Lbl_mode_RL3.Text, 0, Mode_RL, 0, 0, 0, "");
        }

        //////////////////Points de mesure/////////////////////
        private void Chx_seuil1_RL3_Click(object sender, EventArgs e)
        {
            // Relay 3's affectation picks the channel whose type and point or resolution set the
            // decimals of threshold 1.
            if (Chx_affectation_RL3.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL3.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL3.Text == Affectation[2])
            {
                // Third channel: Point-based formula only.
                Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }
        /// <summary>
        /// Threshold 2 of relay 3, same routing as threshold 1.
        /// </summary>
        private void Chx_seuil2_RL3_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_RL3.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL3.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL3.Text == Affectation[2])
            {
                // Third-channel case for threshold 2.
                Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        //////////////////Visu alarme/////////////////////
        private void Chx_indication_RL3_Click(object sender, EventArgs e)
        {
            // Visu_alarme list for relay 3.
            Configurer(Chx_indication_RL3, Lbl_indication_RL3.Text, 0, Visu_alarme, 0, 0, 0, "");
        }

        //////////////////Type de relais/////////////////////
        private void Chx_relais_RL3_Click(object sender, EventArgs e)
        {
            // Relais_alarme list for relay 3.
            Configurer(Chx_relais_RL3, Lbl_relais_RL3.Text, 0, Relais_alarme, 0, 0, 0, "");
        }

        //////////////////Hysteresis/////////////////////
        private void Chx_hysteresis_RL3_Click(object sender, EventArgs e)
        {
            // Hysteresis choice list for relay 3.
            Configurer(Chx_hysteresis_RL3, Lbl_hysteresis_RL3.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL3_Click(object sender, EventArgs e)
        {
            // Designation character at position 6 again chooses between the settings-derived bound
            // and the fixed 99999.
            if (Chx_designation.Text.Substring(6, 1) == "6")
            {
                // The Affectation_settings row follows relay 3's affectation position. Decimal and
                // exponent come from relay 3's own controls.
                Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL3.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL3.Text, Virgule), Chx_expo_hyst_RL3.Text);
            }
            else
            {
                //Chercher quel point c'est 
                if (Chx_affectation_RL3.Text == Affectation[0])
                {
                    // First channel: 0 to 99999 with decimals from channel 1's point or
                    // resolution.
                    if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL3.Text == Affectation[1])
                {
                    if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL3.Text == Affectation[2])
                {
                    // Third channel for relay 3's hysteresis value.
                    Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
                }
            }
        }

        //////////////////Temporisations/////////////////////
        private void Chx_tempo1_RL3_Click(object sender, EventArgs e)
        {
            // Relay 3 delay 1, 0 to 250 with Div_tempos.
            Configurer(Chx_tempo1_RL3, Lbl_tempos_RL3.Text, 1, null, 0, 250, Div_tempos, "");
        }
        private void Chx_tempo2_RL3_Click(object sender, EventArgs e)
        {
            // Relay 3 delay 2, same limits.
            Configurer(Chx_tempo2_RL3, Lbl_tempos_RL3.Text, 1, null, 0, 250, Div_tempos, "");
        }

        //////////////////Securite/////////////////////
        private void Chx_securite_RL3_Click(object sender, EventArgs e)
        {
            // Security on/off for relay 3.
            Configurer(Chx_securite_RL3, Lbl_securite_RL3.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Memorisations/////////////////////
        private void Chx_memo_alarme_RL3_Click(object sender, EventArgs e)
        {
            // Alarm memorisation for relay 3.
            Configurer(Chx_memo_alarme_RL3, Lbl_memo_alarme_RL3.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL3_Click(object sender, EventArgs e)
        {
            // Relay memorisation for relay 3.
            Configurer(Chx_memo_relais_RL3, Lbl_memo_relais_RL3.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }


        //////////////////Affectation/////////////////////
        private void Chx_affectation_RL4_Click(object sender, EventArgs e)
        {
            // Relay 4 block starts here, matching the others with _RL4 controls.
            Configurer(Chx_affectation_RL4, Lbl_affectation_RL4.Text, 0, Affectation, 0, 0, 0, "");
        }

        //////////////////Mode de fonctionnement/////////////////////
        private void Chx_mode_RL4_Click(object sender, EventArgs e)
        {
            // Mode choice for relay 4.
            Configurer(Chx_mode_RL4, Lbl_mode_RL4.Text, 0, Mode_RL, 0, 0, 0, "");
        }

        //////////////////Points de mesure/////////////////////
        private void Chx_seuil1_RL4_Click(object sender, EventArgs e)
        {
            // Threshold 1 of relay 4. Nothing happens if the affectation text matches none of
            // Affectation[0] to [2].
            if (Chx_affectation_RL4.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL4.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL4.Text == Affectation[2])
            {
                // Third channel: 4 minus the Point position.
                Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }
        /// <summary>
        /// Threshold 2 of relay 4, same routing and limits.
        /// </summary>
        private void Chx_seuil2_RL4_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_RL4.Text == Affectation[0])
            {
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL4.Text == Affectation[1])
            {
                if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                { Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                else//PT100S
                { Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
            }
            else if (Chx_affectation_RL4.Text == Affectation[2])
            {
                // Third-channel case for relay 4's threshold 2.
                Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        //////////////////Visu alarme/////////////////////
        private void Chx_indication_RL4_Click(object sender, EventArgs e)
        {
            // Visu_alarme list for relay 4.
            Configurer(Chx_indication_RL4, Lbl_indication_RL4.Text, 0, Visu_alarme, 0, 0, 0, "");
        }

        //////////////////Type de relais/////////////////////
        private void Chx_relais_RL4_Click(object sender, EventArgs e)
        {
            // Relais_alarme list for relay 4.
            Configurer(Chx_relais_RL4, Lbl_relais_RL4.Text, 0, Relais_alarme, 0, 0, 0, "");
        }

        //////////////////Hysteresis/////////////////////
        private void Chx_hysteresis_RL4_Click(object sender, EventArgs e)
        {
            // Hysteresis choice list for relay 4.
            Configurer(Chx_hysteresis_RL4, Lbl_hysteresis_RL4.Text, 0, Hysteresis, 0, 0, 0, "");
        }
        private void Chx_valeur_hyst_RL4_Click(object sender, EventArgs e)
        {
            // Same seven-character requirement on the designation text.
            if (Chx_designation.Text.Substring(6, 1) == "6")
            {
                // Bound taken from column 1 of the Affectation_settings row for relay 4's
                // affectation, with relay 4's decimal and exponent controls.
                Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL4.Text, Affectation), 1]), Fcts.Recup_index(Chx_virgule_hyst_RL4.Text, Virgule), Chx_expo_hyst_RL4.Text);
            }
            else
            {
                //Chercher quel point c'est 
                if (Chx_affectation_RL4.Text == Affectation[0])
                {
                    // Fixed-range path, decimals from channel 1.
                    if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL4.Text == Affectation[1])
                {
                    if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])//TC ou PT1000
                    { Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), ""); }
                    else//PT100S
                    { Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), ""); }
                }
                else if (Chx_affectation_RL4.Text == Affectation[2])
                {
                    // Third-channel case for relay 4's hysteresis value.
                    Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
                }
            }
        }

        //////////////////Temporisations/////////////////////
        private void Chx_tempo1_RL4_Click(object sender, EventArgs e)
        {
            // Relay 4 delay 1, 0 to 250 with the shared divider.
            Configurer(Chx_tempo1_RL4, Lbl_tempos_RL4.Text, 1, null, 0, 250, Div_tempos, "");
        }
        private void Chx_tempo2_RL4_Click(object sender, EventArgs e)
        {
            // Relay 4 delay 2, same limits.
            Configurer(Chx_tempo2_RL4, Lbl_tempos_RL4.Text, 1, null, 0, 250, Div_tempos, "");
        }

        //////////////////Securite/////////////////////
        private void Chx_securite_RL4_Click(object sender, EventArgs e)
        {
            // Security on/off for relay 4.
            Configurer(Chx_securite_RL4, Lbl_securite_RL4.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Memorisations/////////////////////
        private void Chx_memo_alarme_RL4_Click(object sender, EventArgs e)
        {
            // Alarm memorisation for relay 4.
            Configurer(Chx_memo_alarme_RL4, Lbl_memo_alarme_RL4.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_memo_relais_RL4_Click(object sender, EventArgs e)
        {
            // Relay memorisation for relay 4.
            Configurer(Chx_memo_relais_RL4, Lbl_memo_relais_RL4.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        //////////////////Contraste/////////////////////
        private void Chx_contraste_Click(object sender, EventArgs e)
        {
            // Contrast is the only numeric field here outside the relay pages. It runs from 10 to
            // 30 with a fixed 0 as the seventh argument.
            Configurer(Chx_contraste, Lbl_contraste.Text, 1, null, 10, 30, 0, "");
        }

        //////////////////Retour configuration/////////////////////
        private void Pic_retour_config_Click(object sender, EventArgs e)
        {
            // Stop_Configurer takes no arguments, so this button does not name which control was
            // being edited.
            Stop_Configurer();//On quitte avec StopConfigurer
        }



    }
}
