/*
 * Handles clicks on the XALIS form's setting rows and panel headers. Each setting handler passes
 * Configurer five things: its own control, the title from its row label, an edit kind from
 * TYPE_EDIT, and either a choice array or numeric bounds, a seventh value and a unit. For many
 * numeric rows that seventh value is worked out at click time from the text in Chx_type_entree,
 * Chx_point_v1 and Chx_resolution_v1, so changing those rows first changes how later values are
 * entered. The picture-box handlers fold or unfold a panel and then call Mise_a_jour_affichage and
 * Mise_a_jour_scroll. Pic_retour_config_Click calls Stop_Configurer, and the Bézier paging handler
 * wraps Page_segment around to the last page.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace SETLINE {
    public partial class XALIS : Form {
        // Valnum of Configurer: 0 a list to choose from, 1 a bounded numeric entry.
        private enum TYPE_EDIT { COMBO = 0, VAL_DECIMAL = 1 }
        //------------------------------------------------------------//
        #region Configurer la voie 1
        //------------------------------------------------------------//
        //-------------------------------------------------------//
        // Configurer le capteur RTD
        //-------------------------------------------------------//
        private void Chx_capteur_RTD_v1_Click(object sender, EventArgs e)
        {
            // List-mode call: the Capteur_RTD array supplies the choices and the row label's text
            // is passed as the title. Every COMBO call in this file passes 0, 0, 0 for the numeric
            // slots and an empty unit, so a numeric change here needs the VAL_DECIMAL form
            // instead.
            Configurer(Chx_capteur_RTD_v1, Lbl_capteur_RTD_v1.Text, (int)TYPE_EDIT.COMBO, Capteur_RTD, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le capteur thermocouple
        //-------------------------------------------------------//
        private void Chx_capteur_TC_v1_Click(object sender, EventArgs e)
        {
            // Capteur_thermocouple is the same array that Chx_TC_SPEC_v1_Click edits for a moment.
            // When this handler runs, that array holds its "SPEC" entry, so the list offered here
            // includes it.
            Configurer(Chx_capteur_TC_v1, Lbl_capteur_TC_v1.Text, (int)TYPE_EDIT.COMBO, Capteur_thermocouple, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le calibre tension
        //-------------------------------------------------------//
        private void Chx_calibre_tension_v1_Click(object sender, EventArgs e)
        {
            // Voltage range choices come from Calibre_tension and are shown under the
            // Lbl_calibre_tension_v1 title.
            Configurer(Chx_calibre_tension_v1, Lbl_calibre_tension_v1.Text, (int)TYPE_EDIT.COMBO, Calibre_tension, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le calibre courant
        //-------------------------------------------------------//
        private void Chx_calibre_courant_v1_Click(object sender, EventArgs e)
        {
            // Current range choices come from Calibre_courant, with the same all-zero numeric
            // slots as the other list rows.
            Configurer(Chx_calibre_courant_v1, Lbl_calibre_courant_v1.Text, (int)TYPE_EDIT.COMBO, Calibre_courant, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le capteur résistance
        //-------------------------------------------------------//
        private void Chx_capteur_resistance_v1_Click(object sender, EventArgs e)
        {
            // Resistance sensor choices come from the Capteur_resistance array.
            Configurer(Chx_capteur_resistance_v1, Lbl_capteur_resistance_v1.Text, (int)TYPE_EDIT.COMBO, Capteur_resistance, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le point de l'appareil
        //-------------------------------------------------------//
        private void Chx_point_v1_Click(object sender, EventArgs e)
        {
            // The index of the text chosen here within Point feeds many numeric rows below: they
            // pass 4 minus that index as their seventh argument. Changing the selection here
            // therefore changes how thresholds, offsets, cutoff and display limits are entered.
            Configurer(Chx_point_v1, Lbl_point_v1.Text, (int)TYPE_EDIT.COMBO, Point, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le début affichage
        //-------------------------------------------------------//
        private void Chx_debut_affichage_v1_Click(object sender, EventArgs e)
        {
            // The text is compared exactly against entries 0, 1 and 2 of Type_entree. Those three
            // types take the Point-based value. Every other type, index 3 included, takes the
            // Resolution_pt_tc-based value in the else branch.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Numeric entry is bounded to -19999..99999. Worked example: if Chx_point_v1.Text
                // equals Point[1], Recup_index returns 1 and the seventh argument is 4 - 1 = 3.
                // Point[4] would give 0.
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else {
                // Worked example: if Chx_resolution_v1.Text matches Resolution_pt_tc[0], the
                // seventh argument is 1 - 0 = 1. If it matches Resolution_pt_tc[1], the argument
                // is 0.
                Configurer(Chx_debut_affichage_v1, Lbl_affichage_v1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer le fin affichage
        //-------------------------------------------------------//
        private void Chx_fin_affichage_v1_Click(object sender, EventArgs e)
        {
            // The branch test and arguments match the display-start handler, so both ends of the
            // display scale are entered with the same bounds and the same seventh value.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Uses the same Lbl_affichage_v1 title as the display-start row, so both edits
                // show one shared heading.
                Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else {
                // Same Resolution_pt_tc rule as the start row. A display end of type 3 therefore
                // follows the Resolution_pt_tc list, not Resolution_r.
                Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la résolution
        //-------------------------------------------------------//
        private void Chx_resolution_v1_Click(object sender, EventArgs e)
        {
            // Three-way choice of resolution list by input type. A Chx_type_entree text that
            // matches none of Type_entree[0..5] reaches no branch, and the click opens nothing.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Types 0–2 offer the Resolution_pp list. This is the list for the channel whose
                // scaling otherwise follows Point.
                Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, (int)TYPE_EDIT.COMBO, Resolution_pp, 0, 0, 0, "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                // Type 3 has its own list, Resolution_r. The offset, threshold and hysteresis
                // handlers read this same list back through Recup_index for that type.
                Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, (int)TYPE_EDIT.COMBO, Resolution_r, 0, 0, 0, "");
            }
            else if (Chx_type_entree.Text == Type_entree[4] || Chx_type_entree.Text == Type_entree[5]) {
                // Types 4 and 5 share Resolution_pt_tc. The display-limit handlers also look up
                // this list for every type beyond 2.
                Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, (int)TYPE_EDIT.COMBO, Resolution_pt_tc, 0, 0, 0, "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la cutoff
        //-------------------------------------------------------//
        private void Chx_cutoff_v1_Click(object sender, EventArgs e)
        {
            // Flag_OffOn is the off/on list reused by every two-state row in this file: cutoff,
            // min/max memory, limitation, security, alarm memory and relay memory.
            Configurer(Chx_cutoff_v1, Lbl_cutoff_v1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la valeur cutoff
        //-------------------------------------------------------//
        private void Chx_valeur_cutoff_v1_Click(object sender, EventArgs e)
        {
            // Unlike the other numeric rows, the cutoff value always takes the Point-based seventh
            // value, whatever the input type. It shares the Lbl_cutoff_v1 title with the on/off
            // cutoff row.
            Configurer(Chx_valeur_cutoff_v1, Lbl_cutoff_v1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
        }
        //-------------------------------------------------------//
        // Configurer le filtre
        //-------------------------------------------------------//
        private void Chx_filtre_v1_Click(object sender, EventArgs e)
        {
            // The filter is entered from 0 to 250 with the unit "s". Its seventh argument is the
            // field Div_tempos, not a value derived from point or resolution, so it does not
            // change with the input type.
            Configurer(Chx_filtre_v1, Lbl_filtre.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "s");
        }
        //-------------------------------------------------------//
        // Configurer l'offset
        //-------------------------------------------------------//
        private void Chx_offset_v1_Click(object sender, EventArgs e)
        {
            // Offset follows the full three-way rule. Types 0–2 use Point. Type 3 uses
            // Resolution_r. Every other type uses Resolution_pt_tc.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Worked example: with Chx_point_v1.Text at index 2 of Point, the offset is
                // entered with seventh value 4 - 2 = 2, bounded to -19999..99999.
                Configurer(Chx_offset_v1, Lbl_offset.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                // For type 3 the resolution index is looked up in Resolution_r. Index 0 gives 1
                // and index 1 gives 0.
                Configurer(Chx_offset_v1, Lbl_offset.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                // Fallback for all other types. This includes types 4 and 5, and any text not
                // equal to Type_entree[0..3].
                Configurer(Chx_offset_v1, Lbl_offset.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la chaud/froid
        //-------------------------------------------------------//
        private void Chx_csf_Click(object sender, EventArgs e)
        {
            // Type_CSF gives the list of choices for this row under the Lbl_csf title.
            Configurer(Chx_csf, Lbl_csf.Text, (int)TYPE_EDIT.COMBO, Type_CSF, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Gestion de l'affichage du panneau de la voie 1
        //-------------------------------------------------------//
        private void Pic_voie1_Click(object sender, EventArgs e)
        {
            // A collapsed panel is recognised only by its height being exactly the header label's
            // height. Any other height is treated as expanded, so the next click collapses it.
            if (Pnl_reference_entree.Height == Lbl_voie1.Height) {
                // Expands down to the bottom edge of Chx_offset_v1, so that control must stay the
                // lowest one in the panel. If a row is placed below it, this target must move with
                // it or the new row stays hidden.
                Pnl_reference_entree.Height = Chx_offset_v1.Top + Chx_offset_v1.Height;
                // Images[0] marks the expanded state and Images[1] the collapsed state. All the
                // panel toggles in this file use this same pairing.
                Pic_voie1.Image = imageList1.Images[0];
            }
            else {
                Pnl_reference_entree.Height = Lbl_voie1.Height;
                Pic_voie1.Image = imageList1.Images[1];
            }
            // Both refreshes run after the height change, so the layout and the scroll range are
            // computed from the panel's new size. Display comes first, then scroll.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion
        //------------------------------------------------------------//
        #region Configurer la voie mesure
        //------------------------------------------------------------//
        #region Paramétrage simple
        //-------------------------------------------------------//
        // Configurer la mémorisation du minQ-maxQ
        //-------------------------------------------------------//
        private void Chx_memo_SA1_Click(object sender, EventArgs e)
        {
            // On/off setting for the min/max memory of the measurement channel, taken from
            // Flag_OffOn.
            Configurer(Chx_memo_SA1, Lbl_memo_SA1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        #endregion
        //-------------------------------------------------------//
        // Configurer la limitation
        //-------------------------------------------------------//
        private void Chx_limite_SA1_Click(object sender, EventArgs e)
        {
            // On/off switch for the limitation. The low and high limits below have their own
            // numeric rows under the same Lbl_limite_SA1 title.
            Configurer(Chx_limite_SA1, Lbl_limite_SA1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la limite basse
        //-------------------------------------------------------//
        private void Chx_limite_basse_SA1_Click(object sender, EventArgs e)
        {
            // The unit and range depend on the text in Chx_calibre_SA1. Entries 0, 1, 2 and 7 of
            // Calibre_SA take the mA branch, and every other entry takes the V branch.
            if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[2] || Chx_calibre_SA1.Text == Calibre_SA[7]) {
                // mA branch: bounded 0..220 with seventh argument 1 and unit "mA".
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 220, 1, "mA");
            }
            else {
                // V branch: bounded 0..110 with the same seventh argument 1 and unit "V".
                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 110, 1, "V");
            }
        }
        //-------------------------------------------------------//
        // Configurer la limite haute
        //-------------------------------------------------------//
        private void Chx_limite_haute_SA1_Click(object sender, EventArgs e)
        {
            // The test matches the low-limit handler, so both limits always share one unit and one
            // range for a given Chx_calibre_SA1 value.
            if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[2] || Chx_calibre_SA1.Text == Calibre_SA[7]) {
                // Same 0..220 mA entry as the low limit.
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 220, 1, "mA");
            }
            else {
                // Same 0..110 V entry as the low limit.
                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 110, 1, "V");
            }
        }
        #endregion
        //------------------------------------------------------------//
        #region Configurer les relais
        //------------------------------------------------------------//
        #region Configuration simple
        //-------------------------------------------------------//
        // Gestion de l'affichage du panneau RL1
        //-------------------------------------------------------//
        private void Pic_RL1_Click(object sender, EventArgs e)
        {
            // Relay panel toggle, using the same collapsed-height test as the channel panel. When
            // expanded, the panel ends at the bottom of Lbl_memo_relais_RL1, the lowest control of
            // this relay.
            if (Pnl_RL1.Height == Lbl_RL1.Height) {
                // If a row is added below the relay-memory label, this height target must be
                // changed to that new row.
                Pnl_RL1.Height = Lbl_memo_relais_RL1.Top + Lbl_memo_relais_RL1.Height;
                Pic_RL1.Image = imageList1.Images[0];
            }
            else {
                Pnl_RL1.Height = Lbl_RL1.Height;
                Pic_RL1.Image = imageList1.Images[1];
            }
            // Refresh layout and scroll after the new height is set, as for the channel panel.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //-------------------------------------------------------//
        // Gestion de l'affichage du panneau RL2
        //-------------------------------------------------------//
        private void Pic_RL2_Click(object sender, EventArgs e)
        {
            // Same toggle for RL2, ending at Lbl_memo_relais_RL2 when expanded.
            if (Pnl_RL2.Height == Lbl_RL2.Height) {
                Pnl_RL2.Height = Lbl_memo_relais_RL2.Top + Lbl_memo_relais_RL2.Height;
                Pic_RL2.Image = imageList1.Images[0];
            }
            else {
                Pnl_RL2.Height = Lbl_RL2.Height;
                Pic_RL2.Image = imageList1.Images[1];
            }
            // Refresh with the new RL2 height.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //-------------------------------------------------------//
        // Gestion de l'affichage du panneau RL3
        //-------------------------------------------------------//
        private void Pic_RL3_Click(object sender, EventArgs e)
        {
            // Same toggle for RL3, ending at Lbl_memo_relais_RL3 when expanded.
            if (Pnl_RL3.Height == Lbl_RL3.Height) {
                Pnl_RL3.Height = Lbl_memo_relais_RL3.Top + Lbl_memo_relais_RL3.Height;
                Pic_RL3.Image = imageList1.Images[0];
            }
            else {
                Pnl_RL3.Height = Lbl_RL3.Height;
                Pic_RL3.Image = imageList1.Images[1];
            }
            // Refresh with the new RL3 height.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //-------------------------------------------------------//
        // Gestion de l'affichage du panneau RL4
        //-------------------------------------------------------//
        private void Pic_RL4_Click(object sender, EventArgs e)
        {
            // Same toggle for RL4, ending at Lbl_memo_relais_RL4 when expanded.
            if (Pnl_RL4.Height == Lbl_RL4.Height) {
                Pnl_RL4.Height = Lbl_memo_relais_RL4.Top + Lbl_memo_relais_RL4.Height;
                Pic_RL4.Image = imageList1.Images[0];
            }
            else {
                Pnl_RL4.Height = Lbl_RL4.Height;
                Pic_RL4.Image = imageList1.Images[1];
            }
            // Refresh with the new RL4 height.
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        //-------------------------------------------------------//
        // Configurer le mode
        //-------------------------------------------------------//
        private void Chx_mode_RL1_Click(object sender, EventArgs e)
        {
            // Mode_RL is the mode list shared by all four relays.
            Configurer(Chx_mode_RL1, Lbl_mode_RL1.Text, (int)TYPE_EDIT.COMBO, Mode_RL, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le seuil 1
        //-------------------------------------------------------//
        private void Chx_seuil1_RL1_Click(object sender, EventArgs e)
        {
            // Relay thresholds read the channel's Chx_type_entree, Chx_point_v1 and
            // Chx_resolution_v1. Each threshold is therefore entered on the same scale as the
            // measured input.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Worked example: input type 0 with Chx_point_v1.Text at Point[3] gives a seventh
                // value of 4 - 3 = 1, bounded to -19999..99999.
                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                // Type 3 looks up the resolution in Resolution_r, as the offset row does.
                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                // All remaining types look up Resolution_pt_tc.
                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer le seuil 2
        //-------------------------------------------------------//
        private void Chx_seuil2_RL1_Click(object sender, EventArgs e)
        {
            // The second threshold uses exactly the same rule as the first and shares the
            // Lbl_seuils_RL1 title.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer l'indication
        //-------------------------------------------------------//
        private void Chx_indication_RL1_Click(object sender, EventArgs e)
        {
            // Visu_alarme gives the choices for the alarm indication of each relay.
            Configurer(Chx_indication_RL1, Lbl_indication_RL1.Text, (int)TYPE_EDIT.COMBO, Visu_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le relais
        //-------------------------------------------------------//
        private void Chx_relais_RL1_Click(object sender, EventArgs e)
        {
            // Relais_alarme gives the relay choices, shared by the four relays.
            Configurer(Chx_relais_RL1, Lbl_relais_RL1.Text, (int)TYPE_EDIT.COMBO, Relais_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer l'hystérésis
        //-------------------------------------------------------//
        private void Chx_hysteresis_RL1_Click(object sender, EventArgs e)
        {
            // Hysteresis gives the list for the hysteresis kind. The numeric value is set in the
            // following row.
            Configurer(Chx_hysteresis_RL1, Lbl_hysteresis_RL1.Text, (int)TYPE_EDIT.COMBO, Hysteresis, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la valeur hystérésis
        //-------------------------------------------------------//
        private void Chx_valeur_hyst_RL1_Click(object sender, EventArgs e)
        {
            // The hysteresis value uses the same seventh-value rule as the thresholds. Its lower
            // bound is 0 instead of -19999, so no negative value can be entered.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                // Worked example: Point index 4 gives 4 - 4 = 0, with entry bounded to 0..99999.
                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                // Type 3 hysteresis follows Resolution_r.
                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                // Other types follow Resolution_pt_tc.
                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la tempo 1
        //-------------------------------------------------------//
        private void Chx_tempo1_RL1_Click(object sender, EventArgs e)
        {
            // Delay 1 is entered from 0 to 250 with Div_tempos as the seventh value. Unlike the
            // filter, it passes an empty unit.
            Configurer(Chx_tempo1_RL1, Lbl_tempos_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la tempo 2
        //-------------------------------------------------------//
        private void Chx_tempo2_RL1_Click(object sender, EventArgs e)
        {
            // Delay 2 has the same bounds and Div_tempos value as delay 1, under the shared
            // Lbl_tempos_RL1 title.
            Configurer(Chx_tempo2_RL1, Lbl_tempos_RL1.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la sécurité
        //-------------------------------------------------------//
        private void Chx_securite_RL1_Click(object sender, EventArgs e)
        {
            // On/off security flag.
            Configurer(Chx_securite_RL1, Lbl_securite_RL1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo alarme
        //-------------------------------------------------------//
        private void Chx_memo_alarme_RL1_Click(object sender, EventArgs e)
        {
            // On/off alarm memory.
            Configurer(Chx_memo_alarme_RL1, Lbl_memo_alarme_RL1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo relais
        //-------------------------------------------------------//
        private void Chx_memo_relais_RL1_Click(object sender, EventArgs e)
        {
            // On/off relay memory. Its label is also the lower edge used when the RL1 panel
            // expands.
            Configurer(Chx_memo_relais_RL1, Lbl_memo_relais_RL1.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mode
        //-------------------------------------------------------//
        private void Chx_mode_RL2_Click(object sender, EventArgs e)
        {
            // The RL2 handlers repeat the RL1 set with RL2 controls and labels. Their bounds and
            // lists stay the same, so a change to one relay's rules must be copied to the others.
            Configurer(Chx_mode_RL2, Lbl_mode_RL2.Text, (int)TYPE_EDIT.COMBO, Mode_RL, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le seuil 1
        //-------------------------------------------------------//
        private void Chx_seuil1_RL2_Click(object sender, EventArgs e)
        {
            // Same three-way threshold rule as RL1, still based on the channel-1 controls.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                // Fallback to Resolution_pt_tc for types other than 0–3.
                Configurer(Chx_seuil1_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer le seuil 2
        //-------------------------------------------------------//
        private void Chx_seuil2_RL2_Click(object sender, EventArgs e)
        {
            // Second threshold for RL2, identical in rule to the first.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil2_RL2, Lbl_seuils_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer l'indication
        //-------------------------------------------------------//
        private void Chx_indication_RL2_Click(object sender, EventArgs e)
        {
            // Indication list for RL2.
            Configurer(Chx_indication_RL2, Lbl_indication_RL2.Text, (int)TYPE_EDIT.COMBO, Visu_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le relais
        //-------------------------------------------------------//
        private void Chx_relais_RL2_Click(object sender, EventArgs e)
        {
            // Relay list for RL2.
            Configurer(Chx_relais_RL2, Lbl_relais_RL2.Text, (int)TYPE_EDIT.COMBO, Relais_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer l'hystérésis
        //-------------------------------------------------------//
        private void Chx_hysteresis_RL2_Click(object sender, EventArgs e)
        {
            // Hysteresis kind for RL2.
            Configurer(Chx_hysteresis_RL2, Lbl_hysteresis_RL2.Text, (int)TYPE_EDIT.COMBO, Hysteresis, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la valeur hystérésis
        //-------------------------------------------------------//
        private void Chx_valeur_hyst_RL2_Click(object sender, EventArgs e)
        {
            // Hysteresis value for RL2, with lower bound 0.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                // Resolution_pt_tc fallback for the RL2 hysteresis value.
                Configurer(Chx_valeur_hyst_RL2, Lbl_hysteresis_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la tempo 1
        //-------------------------------------------------------//
        private void Chx_tempo1_RL2_Click(object sender, EventArgs e)
        {
            // Delays for RL2, 0..250 with Div_tempos.
            Configurer(Chx_tempo1_RL2, Lbl_tempos_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la tempo 2
        //-------------------------------------------------------//
        private void Chx_tempo2_RL2_Click(object sender, EventArgs e)
        {
            Configurer(Chx_tempo2_RL2, Lbl_tempos_RL2.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la sécurité
        //-------------------------------------------------------//
        private void Chx_securite_RL2_Click(object sender, EventArgs e)
        {
            // Security flag for RL2.
            Configurer(Chx_securite_RL2, Lbl_securite_RL2.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo alarme
        //-------------------------------------------------------//
        private void Chx_memo_alarme_RL2_Click(object sender, EventArgs e)
        {
            // Alarm memory for RL2.
            Configurer(Chx_memo_alarme_RL2, Lbl_memo_alarme_RL2.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo relais
        //-------------------------------------------------------//
        private void Chx_memo_relais_RL2_Click(object sender, EventArgs e)
        {
            // Relay memory for RL2, and the lower edge of its panel.
            Configurer(Chx_memo_relais_RL2, Lbl_memo_relais_RL2.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mode
        //-------------------------------------------------------//
        private void Chx_mode_RL3_Click(object sender, EventArgs e)
        {
            // The RL3 set mirrors RL1 and RL2 with RL3 controls.
            Configurer(Chx_mode_RL3, Lbl_mode_RL3.Text, (int)TYPE_EDIT.COMBO, Mode_RL, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le seuil 1
        //-------------------------------------------------------//
        private void Chx_seuil1_RL3_Click(object sender, EventArgs e)
        {
            // Threshold 1 for RL3. The input type decides the list that sets the seventh value.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil1_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer le seuil 2
        //-------------------------------------------------------//
        private void Chx_seuil2_RL3_Click(object sender, EventArgs e)
        {
            // Threshold 2 for RL3, using the same rule.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil2_RL3, Lbl_seuils_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer l'indication
        //-------------------------------------------------------//
        private void Chx_indication_RL3_Click(object sender, EventArgs e)
        {
            // Indication list for RL3.
            Configurer(Chx_indication_RL3, Lbl_indication_RL3.Text, (int)TYPE_EDIT.COMBO, Visu_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le relais
        //-------------------------------------------------------//
        private void Chx_relais_RL3_Click(object sender, EventArgs e)
        {
            // Relay list for RL3.
            Configurer(Chx_relais_RL3, Lbl_relais_RL3.Text, (int)TYPE_EDIT.COMBO, Relais_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer l'hystérésis
        //-------------------------------------------------------//
        private void Chx_hysteresis_RL3_Click(object sender, EventArgs e)
        {
            // Hysteresis kind for RL3.
            Configurer(Chx_hysteresis_RL3, Lbl_hysteresis_RL3.Text, (int)TYPE_EDIT.COMBO, Hysteresis, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la valeur hystérésis
        //-------------------------------------------------------//
        private void Chx_valeur_hyst_RL3_Click(object sender, EventArgs e)
        {
            // Hysteresis value for RL3, bounded 0..99999.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_valeur_hyst_RL3, Lbl_hysteresis_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la tempo 1
        //-------------------------------------------------------//
        private void Chx_tempo1_RL3_Click(object sender, EventArgs e)
        {
            // Delay 1 for RL3.
            Configurer(Chx_tempo1_RL3, Lbl_tempos_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la tempo 2
        //-------------------------------------------------------//
        private void Chx_tempo2_RL3_Click(object sender, EventArgs e)
        {
            // Delay 2 for RL3.
            Configurer(Chx_tempo2_RL3, Lbl_tempos_RL3.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la sécurité
        //-------------------------------------------------------//
        private void Chx_securite_RL3_Click(object sender, EventArgs e)
        {
            // Security flag for RL3.
            Configurer(Chx_securite_RL3, Lbl_securite_RL3.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo alarme
        //-------------------------------------------------------//
        private void Chx_memo_alarme_RL3_Click(object sender, EventArgs e)
        {
            // Alarm memory for RL3.
            Configurer(Chx_memo_alarme_RL3, Lbl_memo_alarme_RL3.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo relais
        //-------------------------------------------------------//
        private void Chx_memo_relais_RL3_Click(object sender, EventArgs e)
        {
            // Relay memory for RL3, and the lower edge of its panel.
            Configurer(Chx_memo_relais_RL3, Lbl_memo_relais_RL3.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mode
        //-------------------------------------------------------//
        private void Chx_mode_RL4_Click(object sender, EventArgs e)
        {
            // The RL4 set mirrors the other relays with RL4 controls.
            Configurer(Chx_mode_RL4, Lbl_mode_RL4.Text, (int)TYPE_EDIT.COMBO, Mode_RL, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le seuil 1
        //-------------------------------------------------------//
        private void Chx_seuil1_RL4_Click(object sender, EventArgs e)
        {
            // Threshold 1 for RL4, using the channel-1 type, point and resolution.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil1_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer le seuil 2
        //-------------------------------------------------------//
        private void Chx_seuil2_RL4_Click(object sender, EventArgs e)
        {
            // Threshold 2 for RL4, using the same rule.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_seuil2_RL4, Lbl_seuils_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer l'indication
        //-------------------------------------------------------//
        private void Chx_indication_RL4_Click(object sender, EventArgs e)
        {
            // Indication list for RL4.
            Configurer(Chx_indication_RL4, Lbl_indication_RL4.Text, (int)TYPE_EDIT.COMBO, Visu_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le relais
        //-------------------------------------------------------//
        private void Chx_relais_RL4_Click(object sender, EventArgs e)
        {
            // Relay list for RL4.
            Configurer(Chx_relais_RL4, Lbl_relais_RL4.Text, (int)TYPE_EDIT.COMBO, Relais_alarme, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer l'hystérésis
        //-------------------------------------------------------//
        private void Chx_hysteresis_RL4_Click(object sender, EventArgs e)
        {
            // Hysteresis kind for RL4.
            Configurer(Chx_hysteresis_RL4, Lbl_hysteresis_RL4.Text, (int)TYPE_EDIT.COMBO, Hysteresis, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer la valeur hystérésis
        //-------------------------------------------------------//
        private void Chx_valeur_hyst_RL4_Click(object sender, EventArgs e)
        {
            // Hysteresis value for RL4, bounded 0..99999.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
                Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3]) {
                Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else {
                Configurer(Chx_valeur_hyst_RL4, Lbl_hysteresis_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }
        //-------------------------------------------------------//
        // Configurer la tempo 1
        //-------------------------------------------------------//
        private void Chx_tempo1_RL4_Click(object sender, EventArgs e)
        {
            // Delay 1 for RL4.
            Configurer(Chx_tempo1_RL4, Lbl_tempos_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la tempo 2
        //-------------------------------------------------------//
        private void Chx_tempo2_RL4_Click(object sender, EventArgs e)
        {
            // Delay 2 for RL4.
            Configurer(Chx_tempo2_RL4, Lbl_tempos_RL4.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 0, 250, Div_tempos, "");
        }
        //-------------------------------------------------------//
        // Configurer la sécurité
        //-------------------------------------------------------//
        private void Chx_securite_RL4_Click(object sender, EventArgs e)
        {
            // Security flag for RL4.
            Configurer(Chx_securite_RL4, Lbl_securite_RL4.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo alarme
        //-------------------------------------------------------//
        private void Chx_memo_alarme_RL4_Click(object sender, EventArgs e)
        {
            // Alarm memory for RL4.
            Configurer(Chx_memo_alarme_RL4, Lbl_memo_alarme_RL4.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        //-------------------------------------------------------//
        // Configurer le mémo relais
        //-------------------------------------------------------//
        private void Chx_memo_relais_RL4_Click(object sender, EventArgs e)
        {
            // Relay memory for RL4, and the lower edge of its panel.
            Configurer(Chx_memo_relais_RL4, Lbl_memo_relais_RL4.Text, (int)TYPE_EDIT.COMBO, Flag_OffOn, 0, 0, 0, "");
        }
        #endregion
        #endregion
        //------------------------------------------------------------//
        #region Configurer le rétroéclairage BLEU
        //------------------------------------------------------------//
        //-------------------------------------------------------//
        // Configurer la couleur du rétroéclairage
        //-------------------------------------------------------//
        private void Chx_couleur_B_Click(object sender, EventArgs e)
        {
            // Couleur gives the choices for the backlight colour row.
            Configurer(Chx_couleur_B, Lbl_couleur_B.Text, (int)TYPE_EDIT.COMBO, Couleur, 0, 0, 0, "");
        }
        #endregion
        //------------------------------------------------------------//
        #region Configurer le capteur type TC spécifique
        //------------------------------------------------------------//
        private void Chx_TC_SPEC_v1_Click(object sender, EventArgs e)
        {
            // Créer un texte temporaire pour éviter le message d'erreur d'un doublon dans la liste
            int index = Fcts.Recup_index("SPEC", Capteur_thermocouple);
            // The "SPEC" slot of the shared Capteur_thermocouple array is cleared before the list
            // is handed to Configurer.
            Capteur_thermocouple[index] = null;
            // Opens the list edit on the specific-thermocouple row. It uses the Lbl_capteur_TC_v1
            // title and the array as it stands with that slot cleared.
            Configurer(Chx_TC_SPEC_v1, Lbl_capteur_TC_v1.Text, (int)TYPE_EDIT.COMBO, Capteur_thermocouple, 0, 0, 0, "");
            // Writes "SPEC" back into the same slot once Configurer returns. Later clicks on the
            // thermocouple row then see the full list again.
            Capteur_thermocouple[index] = "SPEC";
        }
        #endregion
        //------------------------------------------------------------//
        #region Bouton QUITTER le menu d'une ligne de réglage
        private void Pic_retour_config_Click(object sender, EventArgs e)
        {
            // Ends the current setting edit through Stop_Configurer. This is the only action of
            // the return button.
            Stop_Configurer();
        }
        #endregion
        //------------------------------------------------------------//
        //------------------------------------------------------------//
        #region Courbe bézier
        //------------------------------------------------------------//
        //-------------------------------------------------------//
        // Modifier le nombre de points de la courbe bézier 
        //-------------------------------------------------------//
        private void Chx_nbre_pts_segment_Click(object sender, EventArgs e)
        {
            // The point count is entered from 1 to 99 with a seventh value of 0 and the unit
            // "points". That range also caps the page count that the paging handler wraps to.
            Configurer(Chx_nbre_pts_segment, Lbl_nbre_pts_segment.Text, (int)TYPE_EDIT.VAL_DECIMAL, null, 1, 99, 0, "points");
        }
        //-------------------------------------------------------//
        // Défiler 10 par 10 les X-Y du nombre de points de la courbe bézier 
        //-------------------------------------------------------//
        private void Pic_prec_page_segment_Click(object sender, EventArgs e)
        {
            // Si page > 0 : décrementer la page
            // Sinon        : aller à la dernière page
            if (Page_segment > 0) {
                // The page only goes down while above 0, so Page_segment never goes below 0 here.
                Page_segment--;
            }
            else {
                // From page 0 it wraps to the last page of 10 points. Worked example: if
                // Decompose_en_float reads 25 from Chx_nbre_pts_segment.Text, then 25 - 1 = 24,
                // converted to 24, and 24 / 10 = 2 by integer division, so pages 0–2 exist. With
                // 10 points this gives 0 and with 99 it gives 9.
                Page_segment = (Int16)(Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - 1) / 10);
            }
            // Vérifier la continuité des X & des Y 
            Verif_continuite_segment();
            // Mettre à jour l'affichage
            Mise_a_jour_affichage();
        }
        #endregion
    }
}
