/*
 * Rebuilds the display and the printed summary for up to two SA blocks from the current state of
 * the form's controls. Nbre_SA decides how many blocks are handled: none, the first only, or both.
 * For each block, fields are shown or hidden according to the selected choices, some choices are
 * corrected against masks in Affectation_settings, numbers are reformatted, and one Compil_print
 * line is emitted per visible field. The method finishes by stacking Pnl_SA1, Pnl_SA2 and Pnl_RL1
 * so that the last shown panel sits directly above Pnl_RL1.
 */
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class EOLIS : Form
    {
        /// <summary>
        /// The SA2 half repeats the SA1 half control for control. The differences are that it
        /// passes 1 instead of 0 as the fourth Compil_print argument and that its heading call
        /// carries Ligne_temp. A change to one half usually needs the same change in the other.
        /// </summary>
        public void Mise_a_jour_SA()
        {
            byte Ligne_temp;
            // Holds the digit offset handed to Replace_valeur_num in the branch for designations
            // other than "6"; it is recomputed before every use there.
            byte Position_offset = 0;
            int i;
            int j;
            int k;
            int l;
            // With zero or a negative count, nothing is printed and only the layout in the final
            // else runs.
            if (Nbre_SA > 0)
            {
                // The argument pattern "", false, "false" appears to emit an empty line; here it
                // separates this block from whatever was printed before it.
                Compil_print("", false, "false", 0, 0);
                Pnl_SA1.Visible = Pnl_reference_entree.Visible;
                // Ligne_print[0] is read right after the "ligne" call and before the SA1 heading
                // is printed. The value is kept in Ligne_temp and passed only to the SA2 heading,
                // the one call in this method with a nonzero last argument.
                Compil_print("", false, "ligne", 0, 0);
                Ligne_temp = Ligne_print[0];
                // Block headings are the only calls here with "true" as the third argument.
                Compil_print(Lbl_SA1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);
                // The affectation row is printed only when the entry mode is not the first entry
                // of Mode_entree. The affectation value is still used below even when this line is
                // skipped.
                if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
                {
                    Compil_print(Lbl_affectation_SA1.Text + " : " + Chx_affectation_SA1.Text, false, "false", 0, 0);
                }
                Compil_print(Lbl_calibre_SA1.Text + " : " + Chx_calibre_SA1.Text, false, "false", 0, 0);
                // Only the calibres at indices 7 and 8 of Calibre_SA have an output range. The
                // four controls are shown and printed together, and hidden together otherwise.
                if ((Chx_calibre_SA1.Text == Calibre_SA[7]) || (Chx_calibre_SA1.Text == Calibre_SA[8]))
                {
                    Lbl_sortie_SA1.Visible = true;
                    Chx_depart_SA1.Visible = true;
                    Chx_arrivee_SA1.Visible = true;
                    Slash_sortie_SA1.Visible = true;
                    Compil_print(Lbl_sortie_SA1.Text + " : " + Chx_depart_SA1.Text + " / " + Chx_arrivee_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_sortie_SA1.Visible = false;
                    Chx_depart_SA1.Visible = false;
                    Chx_arrivee_SA1.Visible = false;
                    Slash_sortie_SA1.Visible = false;
                }
                // The seventh character of the designation picks between the mantissa/exponent
                // layout and the plain scale layout. The designation text must be at least 7
                // characters long, or Substring throws ArgumentOutOfRangeException.
                if (Chx_designation.Text.Substring(6, 1) == "6")
                {
                    // Column 3 of the affectation's row in Affectation_settings is a per-position
                    // mask over Virgule, where "1" marks an allowed decimal position. This check
                    // tests the currently selected position against that mask.
                    if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), 1) == "0"))
                    {
                        // When the current position is masked out, Mise_a_jour_Online is called
                        // for each allowed position in ascending order. For example, mask "0110"
                        // gives calls with Virgule[1] and then Virgule[2]. If the mask holds no
                        // "1" in its first four characters, no call is made.
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_deb_SA1, Virgule[(i)]);
                            }
                        }
                    }
                    // The first character of the exponent text is kept and the rest is replaced by
                    // column 5 of the row. This makes the unit suffix follow the affectation
                    // before the mask check below reads that first character.
                    Chx_expo_deb_SA1.Text = Chx_expo_deb_SA1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                    // Column 2 is the mask over Exposant, indexed by the exponent's first
                    // character. If that prefix is not allowed, the control is reset to
                    // Exposant[0] followed by the same column 5 suffix.
                    if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_deb_SA1.Text.Substring(0, 1), Exposant), 1) == "0"))
                    {
                        Mise_a_jour_Online(Chx_expo_deb_SA1, Exposant[(0)] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5]);
                    }
                    // The end decimal position is checked against the same column 3 mask,
                    // independently of the start, so the two may differ.
                    if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), 1) == "0"))
                    {
                        for (j = 0; j < 4; j++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(j, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_fin_SA1, Virgule[(j)]);
                            }
                        }
                    }
                    // The end exponent is rebuilt the same way as the start exponent, with the
                    // same suffix.
                    Chx_expo_fin_SA1.Text = Chx_expo_fin_SA1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5];
                    if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_fin_SA1.Text.Substring(0, 1), Exposant), 1) == "0"))
                    {
                        Mise_a_jour_Online(Chx_expo_fin_SA1, Exposant[(0)] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 5]);
                    }
                    // The decimal positions are read after the Mise_a_jour_Online calls above. The
                    // digits are therefore formatted for whatever selection those calls leave, and
                    // moving these lines earlier would format them for the old position.
                    Chx_valeur_deb_SA1.Text = Fcts.Replace_valeur_num(Chx_valeur_deb_SA1.Text, Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule), 0);
                    Chx_valeur_fin_SA1.Text = Fcts.Replace_valeur_num(Chx_valeur_fin_SA1.Text, Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule), 0);
                    Compil_print(Lbl_debut_echelle_SA1.Text + " : " + Chx_valeur_deb_SA1.Text + " " + Chx_expo_deb_SA1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_fin_echelle_SA1.Text + " : " + Chx_valeur_fin_SA1.Text + " " + Chx_expo_fin_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    // Each affectation takes its format from a different input's controls:
                    // Affectation[0] uses the v1 controls, Affectation[1] the v2 controls and
                    // Affectation[2] the v3 controls. With any other affectation, the scale texts
                    // are left as they are but are still printed below.
                    if ((Chx_affectation_SA1.Text == Affectation[0]))
                    {
                        if ((Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]))
                        {
                            // For the first two input types, the offset counts down from 4 as the
                            // Point index rises; for example, index 1 gives 3 and index 4 gives 0.
                            // The cast to byte is unchecked by default, so a negative difference
                            // would wrap, with -1 becoming 255.
                            Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                            Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Position_offset, 0);
                            Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Position_offset, 0);
                        }
                        else
                        {
                            // For the other input types, the resolution index gives the offset,
                            // and the third Replace_valeur_num argument switches to 1. Index 0
                            // gives 1 and index 1 gives 0.
                            Position_offset = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                            Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Position_offset, 1);
                            Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Position_offset, 1);
                        }
                    }
                    else if ((Chx_affectation_SA1.Text == Affectation[1]))
                    {
                        if ((Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]))
                        {
                            Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
                            Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Position_offset, 0);
                            Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Position_offset, 0);
                        }
                        else
                        {
                            Position_offset = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
                            Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Position_offset, 1);
                            Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Position_offset, 1);
                        }
                    }
                    else if ((Chx_affectation_SA1.Text == Affectation[2]))
                    {
                        // The v3 input has no type test; it always uses the Point index with the
                        // 4-based offset and mode 0.
                        Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Position_offset, 0);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Position_offset, 0);
                    }
                    // The start and end are printed on one line separated by " / ". This happens
                    // whichever affectation branch ran, or when none did.
                    Compil_print(Lbl_echelle_SA1.Text + " : " + Chx_debut_echelle_SA1.Text + " / " + Chx_fin_echelle_SA1.Text, false, "false", 0, 0);
                }
                Compil_print(Lbl_memo_SA1.Text + " : " + Chx_memo_SA1.Text, false, "false", 0, 0);
                // The security setting exists only when memo equals Flag_OffOn[0]. It is made
                // visible and printed in that case, and hidden without printing otherwise.
                if ((Chx_memo_SA1.Text == Flag_OffOn[0]))
                {
                    Lbl_securite_SA1.Visible = true;
                    Chx_securite_SA1.Visible = true;
                    Compil_print(Lbl_securite_SA1.Text + " : " + Chx_securite_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_securite_SA1.Visible = false;
                    Chx_securite_SA1.Visible = false;
                }
                Compil_print(Lbl_limite_SA1.Text + " : " + Chx_limite_SA1.Text, false, "false", 0, 0);
                // The sense is reversed from memo: when limite equals Flag_OffOn[0], the limit
                // values are hidden and not printed. Any other value shows and prints them.
                if ((Chx_limite_SA1.Text == Flag_OffOn[0]))
                {
                    Lbl_valeur_limite_SA1.Visible = false;
                    Chx_limite_basse_SA1.Visible = false;
                    Chx_limite_haute_SA1.Visible = false;
                    Slash_limite_SA1.Visible = false;
                }
                else
                {
                    Lbl_valeur_limite_SA1.Visible = true;
                    Chx_limite_basse_SA1.Visible = true;
                    Chx_limite_haute_SA1.Visible = true;
                    Slash_limite_SA1.Visible = true;
                    Compil_print(Lbl_valeur_limite_SA1.Text + " : " + Chx_limite_basse_SA1.Text + " / " + Chx_limite_haute_SA1.Text, false, "false", 0, 0);
                }
                // From here the SA1 sequence is repeated for the SA2 controls. Its own loop
                // counters k and l stand in for i and j.
                if ((Nbre_SA > 1))
                {
                    // Passing Ligne_temp and column 1 lets the SA2 block start from the line
                    // recorded before the SA1 heading, not from the line where SA1 ended.
                    Compil_print(Lbl_SA2.Text, false, "true", 1, Ligne_temp);
                    Compil_print("", false, "false", 1, 0);
                    if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0)
                    {
                        Compil_print(Lbl_affectation_SA2.Text + " : " + Chx_affectation_SA2.Text, false, "false", 1, 0);
                    }
                    Compil_print(Lbl_calibre_SA2.Text + " : " + Chx_calibre_SA2.Text, false, "false", 1, 0);
                    // The non-short-circuit | evaluates both comparisons. With two plain string
                    // comparisons, the result is the same as || on the SA1 side.
                    if ((Chx_calibre_SA2.Text == Calibre_SA[7]) | (Chx_calibre_SA2.Text == Calibre_SA[8]))
                    {
                        Lbl_sortie_SA2.Visible = true;
                        Chx_depart_SA2.Visible = true;
                        Chx_arrivee_SA2.Visible = true;
                        Slash_sortie_SA2.Visible = true;
                        Compil_print(Lbl_sortie_SA2.Text + " : " + Chx_depart_SA2.Text + " / " + Chx_arrivee_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        Lbl_sortie_SA2.Visible = false;
                        Chx_depart_SA2.Visible = false;
                        Chx_arrivee_SA2.Visible = false;
                        Slash_sortie_SA2.Visible = false;
                    }
                    // This uses the same designation test as SA1, so both blocks always take the
                    // same layout branch.
                    if (Chx_designation.Text.Substring(6, 1) == "6")
                    {
                        if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), 1) == "0"))
                        {
                            for (k = 0; k < 4; k++)
                            {
                                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(k, 1) == "1")
                                {
                                    Mise_a_jour_Online(Chx_virgule_deb_SA2, Virgule[(k)]);
                                }
                            }
                        }
                        Chx_expo_deb_SA2.Text = Chx_expo_deb_SA2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                        if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_deb_SA2.Text.Substring(0, 1), Exposant), 1) == "0"))
                        {
                            Mise_a_jour_Online(Chx_expo_deb_SA2, Exposant[(0)] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5]);
                        }
                        if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), 1) == "0"))
                        {
                            for (l = 0; l < 4; l++)
                            {
                                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(l, 1) == "1")
                                {
                                    Mise_a_jour_Online(Chx_virgule_fin_SA2, Virgule[(l)]);
                                }
                            }
                        }
                        Chx_expo_fin_SA2.Text = Chx_expo_fin_SA2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5];
                        if ((Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_fin_SA2.Text.Substring(0, 1), Exposant), 1) == "0"))
                        {
                            Mise_a_jour_Online(Chx_expo_fin_SA2, Exposant[(0)] + Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 5]);
                        }
                        Chx_valeur_deb_SA2.Text = Fcts.Replace_valeur_num(Chx_valeur_deb_SA2.Text, Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule), 0);
                        Chx_valeur_fin_SA2.Text = Fcts.Replace_valeur_num(Chx_valeur_fin_SA2.Text, Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule), 0);
                        Compil_print(Lbl_debut_echelle_SA2.Text + " : " + Chx_valeur_deb_SA2.Text + " " + Chx_expo_deb_SA2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_fin_echelle_SA2.Text + " : " + Chx_valeur_fin_SA2.Text + " " + Chx_expo_fin_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        // SA2 reads the same v1, v2 and v3 input controls as SA1, so two blocks
                        // with the same affectation get the same offset.
                        if ((Chx_affectation_SA2.Text == Affectation[0]))
                        {
                            if ((Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]))
                            {
                                Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Position_offset, 0);
                                Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Position_offset, 0);
                            }
                            else
                            {
                                Position_offset = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                                Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Position_offset, 1);
                                Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Position_offset, 1);
                            }
                        }
                        else if ((Chx_affectation_SA2.Text == Affectation[1]))
                        {
                            // The | here behaves like the || used in the matching SA1 test.
                            if ((Chx_type_entree_v2.Text == Type_entree[0] | Chx_type_entree_v2.Text == Type_entree[1]))
                            {
                                Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
                                Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Position_offset, 0);
                                Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Position_offset, 0);
                            }
                            else
                            {
                                Position_offset = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
                                Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Position_offset, 1);
                                Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Position_offset, 1);
                            }
                        }
                        else if ((Chx_affectation_SA2.Text == Affectation[2]))
                        {
                            Position_offset = (byte)(4 - Fcts.Recup_index(Chx_point_v3.Text, Point));
                            Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Position_offset, 0);
                            Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Position_offset, 0);
                        }
                        Compil_print(Lbl_echelle_SA2.Text + " : " + Chx_debut_echelle_SA2.Text + " / " + Chx_fin_echelle_SA2.Text, false, "false", 1, 0);
                    }
                    Compil_print(Lbl_memo_SA2.Text + " : " + Chx_memo_SA2.Text, false, "false", 1, 0);
                    if ((Chx_memo_SA2.Text == Flag_OffOn[0]))
                    {
                        Lbl_securite_SA2.Visible = true;
                        Chx_securite_SA2.Visible = true;
                        Compil_print(Lbl_securite_SA2.Text + " : " + Chx_securite_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        Lbl_securite_SA2.Visible = false;
                        Chx_securite_SA2.Visible = false;
                    }
                    Compil_print(Lbl_limite_SA2.Text + " : " + Chx_limite_SA2.Text, false, "false", 1, 0);
                    if ((Chx_limite_SA2.Text == Flag_OffOn[0]))
                    {
                        Lbl_valeur_limite_SA2.Visible = false;
                        Chx_limite_basse_SA2.Visible = false;
                        Chx_limite_haute_SA2.Visible = false;
                        Slash_limite_SA2.Visible = false;
                    }
                    else
                    {
                        Lbl_valeur_limite_SA2.Visible = true;
                        Chx_limite_basse_SA2.Visible = true;
                        Chx_limite_haute_SA2.Visible = true;
                        Slash_limite_SA2.Visible = true;
                        Compil_print(Lbl_valeur_limite_SA2.Text + " : " + Chx_limite_basse_SA2.Text + " / " + Chx_limite_haute_SA2.Text, false, "false", 1, 0);
                    }
                    // Pnl_SA2 follows the visibility of Pnl_reference_entree, just as Pnl_SA1 does
                    // above.
                    Pnl_SA2.Visible = Pnl_reference_entree.Visible;
                    // Each panel is placed 5 pixels below the bottom of the one above. Pnl_SA1's
                    // Top is never changed here, so the other panels are positioned relative to
                    // it.
                    Pnl_SA2.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                    Pnl_RL1.Top = Pnl_SA2.Top + Pnl_SA2.Height + 5;
                }
                else
                {
                    // With a single block, Pnl_RL1 moves up to sit 5 pixels under Pnl_SA1, closing
                    // the space Pnl_SA2 would take.
                    Pnl_SA2.Visible = false;
                    Pnl_RL1.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                }
            }
            else
            {
                // With no block, Pnl_RL1 takes the hidden Pnl_SA1's Top, and Pnl_SA2 is not
                // touched on this path.
                Pnl_SA1.Visible = false;
                Pnl_RL1.Top = Pnl_SA1.Top;
            }
        }
	}
}
