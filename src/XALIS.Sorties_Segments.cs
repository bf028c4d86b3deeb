/*
 * Builds the printed summary of the analog output and relay settings, and shows or hides the
 * matching form controls to suit the current choices. It also sets the visible rows of the
 * linearisation segment page. Mise_a_jour_SA and Mise_a_jour_relais walk the form fields in a
 * fixed order, rescale numeric texts through Fcts.Replace_valeur_num by input type, and make one
 * Compil_print call per summary line, so the order of calls is the layout of the printout.
 * Mise_a_jour_SA places Pnl_RL1 under the analog output panel, and Mise_a_jour_relais then stacks
 * Pnl_RL2 to Pnl_RL4 from wherever Pnl_RL1 was last placed. Mise_a_jour_Segments uses the shared
 * Page_segment field to pick which block of ten points the ten row controls show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class XALIS : Form
    {
        #region ====> Fonction de mise à jour des sorties analogiques
        /// <summary>
        /// Only the first analog output (SA1) is handled; Nbre_SA matters only as zero or non-zero.
        /// Visibility and printing are decided in the same branches, so each field this method
        /// hides is also left out of the summary.
        /// </summary>
        public void Mise_a_jour_SA()
        {
            // Holds the first numeric argument passed to Fcts.Replace_valeur_num, worked out from
            // the point choice or the resolution choice of the input type.
            byte mem;

            // With no analog output, no summary lines are printed and the panel is hidden in the
            // else branch.
            if (Nbre_SA > 0)
            {
                // The section opens with a blank entry and a "ligne" entry before the title, the
                // same opening used for the relay section.
                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);

                // The output title is passed with "true" as third argument, while the body lines
                // below pass "false".
                Compil_print(Lbl_SA1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print(Lbl_calibre_SA1.Text + " : " + Chx_calibre_SA1.Text, false, "false", 0, 0);
                // Only Calibre_SA entries 7 and 8 reveal the departure/arrival output range; any
                // other calibre hides both fields and leaves them out of the summary.
                if ((Chx_calibre_SA1.Text == Calibre_SA[7]) || (Chx_calibre_SA1.Text == Calibre_SA[8]))
                {
                    Lbl_sortie_SA1.Visible = true;
                    Chx_depart_SA1.Visible = true;
                    Chx_arrivee_SA1.Visible = true;
                    Slash_sortie_SA1.Visible = true;

                    // For calibre entry 8 only, both range texts are normalised and checked
                    // through Fcts.Tests_valeur before they are printed.
                    if (Chx_calibre_SA1.Text == Calibre_SA[8])
                    {
                        string val;
                        string val2;

                        val = Chx_depart_SA1.Text;
                        // Removes the first '.' by joining the text before and after it, so
                        // "12.50" becomes "1250"; the text must contain a '.' for IndexOf to give
                        // a usable position.
                        val = val.Substring(0, val.IndexOf(".")) + val.Substring(val.IndexOf(".") + 1, val.Length - val.IndexOf(".") - 1); // Supprimer le '.'
                        // The digit string goes through Fcts.Decompose_en_float, is turned back
                        // into text and gets a trailing '.', which is the form compared with
                        // Tests_valeur's result just below.
                        val = (Convert.ToString(Fcts.Decompose_en_float(val))) + ".";
                        val2 = Chx_arrivee_SA1.Text;
                        val2 = val2.Substring(0, val2.IndexOf(".")) + val2.Substring(val2.IndexOf(".") + 1, val2.Length - val2.IndexOf(".") - 1); // Supprimer le '.'
                        val2 = (Convert.ToString(Fcts.Decompose_en_float(val2))) + ".";

                        // If Tests_valeur returns something other than the normalised text, the
                        // control is rewritten through Mise_a_jour_Online with Tests_valeur's
                        // result on the raw control text, this time with 1 as fourth argument; if
                        // the results match, the control is left untouched.
                        if (val != Fcts.Tests_valeur(true, val, "", 0, 0, 110))
                        {
                            Mise_a_jour_Online(Chx_depart_SA1, Fcts.Tests_valeur(true, Chx_depart_SA1.Text, "", 1, 0, 110));
                        }

                        if (val2 != Fcts.Tests_valeur(true, val2, "", 0, 0, 110))
                        {
                            Mise_a_jour_Online(Chx_arrivee_SA1, Fcts.Tests_valeur(true, Chx_arrivee_SA1.Text, "", 1, 0, 110));
                        }
                    }
                    // Printed for both calibres 7 and 8 after any rewrite above, so the summary
                    // shows the range as it now stands in the controls.
                    Compil_print(Lbl_sortie_SA1.Text + " : " + Chx_depart_SA1.Text + " / " + Chx_arrivee_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_sortie_SA1.Visible = false;
                    Chx_depart_SA1.Visible = false;
                    Chx_arrivee_SA1.Visible = false;
                    Slash_sortie_SA1.Visible = false;
                }

                // For these two designations, the security and memo controls are hidden and not
                // printed, and the scale is printed as entered, without the rescaling done in the
                // other branch.
                if ((Chx_designation.Text == "XALIS 0030U1") || (Chx_designation.Text == "XALIS 0230U1"))
                {
                    Lbl_securite_SA1.Visible = false;
                    Chx_securite_SA1.Visible = false;
                    Lbl_memo_SA1.Visible = false;
                    Chx_memo_SA1.Visible = false;

                    Compil_print(Lbl_echelle_SA1.Text + " : " + Chx_debut_echelle_SA1.Text + " / " + Chx_fin_echelle_SA1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_limite_SA1.Text + " : " + Chx_limite_SA1.Text, false, "false", 0, 0);

                    // Flag_OffOn[0] hides the low/high limit pair and keeps it out of the summary;
                    // any other value shows the pair and prints it.
                    if (Chx_limite_SA1.Text == Flag_OffOn[0])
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
                }
                else
                {
                    // These four are made visible first; the memo test further down then sets the
                    // final visibility of the security pair, so this order lets the memo choice
                    // win.
                    Lbl_securite_SA1.Visible = true;
                    Chx_securite_SA1.Visible = true;
                    Lbl_memo_SA1.Visible = true;
                    Chx_memo_SA1.Visible = true;

                    // The first three input types scale by the decimal point choice, type 3 by
                    // Resolution_r, and every other type by Resolution_pt_tc.
                    if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                    {
                        mem = 4;
                        // mem is 4 minus the position of Chx_point_v1's text in Point, so a
                        // position of 1 gives 3. Both scale ends are rewritten with the same mem
                        // and 0 as last argument.
                        mem = (byte)(mem - Fcts.Recup_index(Chx_point_v1.Text, Point));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, mem, 0);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, mem, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[3])
                    {
                        mem = 1;
                        // mem is 1 minus the position of the resolution in Resolution_r, so
                        // position 0 gives 1 and position 1 gives 0. The last argument to
                        // Replace_valeur_num is 1 here, not 0.
                        mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, mem, 1);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, mem, 1);
                    }
                    else
                    {
                        mem = 1;
                        // Same computation as for input type 3, but the position is looked up in
                        // Resolution_pt_tc.
                        mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, mem, 1);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, mem, 1);
                    }

                    // Printed after the rewrite, so the summary carries the rescaled scale texts,
                    // not the ones entered before this call.
                    Compil_print(Lbl_echelle_SA1.Text + " : " + Chx_debut_echelle_SA1.Text + " / " + Chx_fin_echelle_SA1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_memo_SA1.Text + " : " + Chx_memo_SA1.Text, false, "false", 0, 0);

                    // Security is shown and printed only while memo equals Flag_OffOn[0]; any
                    // other memo value hides it again, overriding the visibility set at the start
                    // of this branch.
                    if (Chx_memo_SA1.Text == Flag_OffOn[0])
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

                    // Limit handling matches the other designation branch, but here it is printed
                    // after the memo and security lines.
                    Compil_print(Lbl_limite_SA1.Text + " : " + Chx_limite_SA1.Text, false, "false", 0, 0);

                    if (Chx_limite_SA1.Text == Flag_OffOn[0])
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
                }
                if (!Pnl_configure.Visible)
                {
                    // On ne prend pas en compte quand on est en mode off-line
                    Tri_Lbl(Pnl_SA1);
                }

                // Leaves a 5-pixel gap below the analog output panel; this Top is the base from
                // which Mise_a_jour_relais stacks the other relay panels.
                Pnl_RL1.Top = Pnl_SA1.Bottom + 5;
            }
            else
            {
                // With no analog output, the panel is hidden and Pnl_RL1 takes its top position,
                // so the relay panels move up into the freed space.
                Pnl_SA1.Visible = false;
                Pnl_RL1.Top = Pnl_SA1.Top;
            }
        }
        #endregion

        #region ====> Fonction de mise à jour des relais
        /// <summary>
        /// Describes up to four relays, with each further relay block nested inside the previous
        /// one, so Nbre_REL = 3 prints RL1, RL2 and RL3. Each block rescales the two thresholds and
        /// the hysteresis value, sets single or double threshold display from the mode, and prints
        /// its lines with its own column index, 0 to 3, as fourth Compil_print argument.
        /// </summary>
        public void Mise_a_jour_relais()
        {
            byte mem;
            // Keeps the value of Ligne_print[0] that stands where the relay section begins, for
            // reuse by the later relay titles.
            byte prec;
            if (Nbre_REL > 0)
            {
                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);
                // Read after the blank and "ligne" entries but before any relay line. RL2 to RL4
                // pass this value as the last argument of their title call, while RL1's title
                // passes 0.
                prec = Ligne_print[0];

                Compil_print(Lbl_RL1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);
                Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, false, "false", 0, 0);
                // For these two designations, only RL1's title and mode are printed and the
                // security controls of all four relays are hidden. Thresholds, hysteresis, tempos
                // and relays 2 to 4 are neither rescaled nor printed, since all of that sits in
                // the else branch.
                if ((Chx_designation.Text == "XALIS 0030U1") || (Chx_designation.Text == "XALIS 0230U1"))
                {
                    Lbl_securite_RL1.Visible = false;
                    Lbl_securite_RL2.Visible = false;
                    Lbl_securite_RL3.Visible = false;
                    Lbl_securite_RL4.Visible = false;
                    Chx_securite_RL1.Visible = false;
                    Chx_securite_RL2.Visible = false;
                    Chx_securite_RL3.Visible = false;
                    Chx_securite_RL4.Visible = false;
                }
                else
                {
                    Lbl_securite_RL1.Visible = true;
                    Lbl_securite_RL2.Visible = true;
                    Lbl_securite_RL3.Visible = true;
                    Lbl_securite_RL4.Visible = true;
                    Chx_securite_RL1.Visible = true;
                    Chx_securite_RL2.Visible = true;
                    Chx_securite_RL3.Visible = true;
                    Chx_securite_RL4.Visible = true;

                    // Same scaling rule as the analog output scale, applied to threshold 1,
                    // threshold 2 and the hysteresis value. Both thresholds are rewritten even
                    // when the mode displays only threshold 1.
                    if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                    {
                        mem = 4;
                        mem = (byte)(mem - Fcts.Recup_index(Chx_point_v1.Text, Point));
                        Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, mem, 0);
                        Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, mem, 0);
                        Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, mem, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[3])
                    {
                        mem = 1;
                        mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                        Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, mem, 1);
                        Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, mem, 1);
                        Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, mem, 1);
                    }
                    else
                    {
                        mem = 1;
                        mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                        Chx_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL1.Text, mem, 1);
                        Chx_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL1.Text, mem, 1);
                        Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, mem, 1);
                    }

                    if ((Chx_mode_RL1.Text == Mode_RL[2]) || (Chx_mode_RL1.Text == Mode_RL[3]))
                    {
                        // Modes fenêtre : Affichage double seuil
                        Lbl_seuils_RL1.Text = "Seuils 1/2";
                        Slash_seuils_RL1.Visible = true;
                        Chx_seuil2_RL1.Visible = true;
                        Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text + " / " + Chx_seuil2_RL1.Text, false, "false", 0, 0);
                    }
                    else
                    {
                        // Modes standards : affichage seuil 1 seulement
                        Lbl_seuils_RL1.Text = "Seuil 1";
                        Slash_seuils_RL1.Visible = false;
                        Chx_seuil2_RL1.Visible = false;
                        Compil_print(Lbl_seuils_RL1.Text + " : " + Chx_seuil1_RL1.Text, false, "false", 0, 0);
                    }

                    // These lines follow a fixed order that every relay block repeats, changing
                    // only the column index.
                    Compil_print(Lbl_indication_RL1.Text + " : " + Chx_indication_RL1.Text, false, "false", 0, 0);
                    // The label is printed on its own line ending in " : ", and the relay choice
                    // follows on the next line, indented by five spaces.
                    Compil_print(Lbl_relais_RL1.Text + " : ", false, "false", 0, 0);
                    Compil_print("     " + Chx_relais_RL1.Text, false, "false", 0, 0);
                    // Hysteresis prints the choice and the rescaled value separated by a comma;
                    // tempos print both delays separated by a slash.
                    Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + ", " + Chx_valeur_hyst_RL1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_securite_RL1.Text + " : " + Chx_securite_RL1.Text, false, "false", 0, 0);
                    Compil_print(Lbl_memo_alarme_RL1.Text + " : " + Chx_memo_alarme_RL1.Text, false, "false", 0, 0);

                    // Unlike the analog output memo, the relay memo field is shown and printed
                    // when the alarm memo equals Flag_OffOn[1], and hidden for any other value.
                    if (Chx_memo_alarme_RL1.Text == Flag_OffOn[1])
                    {
                        Lbl_memo_relais_RL1.Visible = true;
                        Chx_memo_relais_RL1.Visible = true;
                        Compil_print(Lbl_memo_relais_RL1.Text + " : " + Chx_memo_relais_RL1.Text, false, "false", 0, 0);
                    }
                    else
                    {
                        Lbl_memo_relais_RL1.Visible = false;
                        Chx_memo_relais_RL1.Visible = false;
                    }

                    // Because of the nesting, relay 2 is described only when there is more than
                    // one relay and the designation is not one of the two handled above.
                    if (Nbre_REL > 1)
                    {
                        // The title uses column index 1 and prec; RL2's body lines pass 1 and 0.
                        Compil_print(Lbl_RL2.Text, false, "true", 1, prec);
                        Compil_print("", false, "false", 1, 0);
                        Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, false, "false", 1, 0);

                        if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                        {
                            mem = 4;
                            mem = (byte)(mem - Fcts.Recup_index(Chx_point_v1.Text, Point));
                            Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, mem, 0);
                            Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, mem, 0);
                            Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, mem, 0);
                        }
                        else if (Chx_type_entree.Text == Type_entree[3])
                        {
                            mem = 1;
                            mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                            Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, mem, 1);
                            Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, mem, 1);
                            Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, mem, 1);
                        }
                        else
                        {
                            mem = 1;
                            mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                            Chx_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL2.Text, mem, 1);
                            Chx_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL2.Text, mem, 1);
                            Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, mem, 1);
                        }

                        if ((Chx_mode_RL2.Text == Mode_RL[2]) || (Chx_mode_RL2.Text == Mode_RL[3]))
                        {
                            // Modes fenêtre : affichage double seuil
                            Lbl_seuils_RL2.Text = "Seuils 1/2";
                            Slash_seuils_RL2.Visible = true;
                            Chx_seuil2_RL2.Visible = true;
                            Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text + " / " + Chx_seuil2_RL2.Text, false, "false", 1, 0);
                        }
                        else
                        {
                            // Modes standards : affichage seuil 1 seulement
                            Lbl_seuils_RL2.Text = "Seuil 1";
                            Slash_seuils_RL2.Visible = false;
                            Chx_seuil2_RL2.Visible = false;
                            Compil_print(Lbl_seuils_RL2.Text + " : " + Chx_seuil1_RL2.Text, false, "false", 1, 0);
                        }

                        Compil_print(Lbl_indication_RL2.Text + " : " + Chx_indication_RL2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_relais_RL2.Text + " : ", false, "false", 1, 0);
                        Compil_print("     " + Chx_relais_RL2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + ", " + Chx_valeur_hyst_RL2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_securite_RL2.Text + " : " + Chx_securite_RL2.Text, false, "false", 1, 0);
                        Compil_print(Lbl_memo_alarme_RL2.Text + " : " + Chx_memo_alarme_RL2.Text, false, "false", 1, 0);

                        if (Chx_memo_alarme_RL2.Text == Flag_OffOn[1])
                        {
                            Lbl_memo_relais_RL2.Visible = true;
                            Chx_memo_relais_RL2.Visible = true;
                            Compil_print(Lbl_memo_relais_RL2.Text + " : " + Chx_memo_relais_RL2.Text, false, "false", 1, 0);
                        }
                        else
                        {
                            Lbl_memo_relais_RL2.Visible = false;
                            Chx_memo_relais_RL2.Visible = false;
                        }



                        // Relay 3 block: the same steps as relay 2, with column index 2.
                        if (Nbre_REL > 2)
                        {
                            Compil_print(Lbl_RL3.Text, false, "true", 2, prec);
                            Compil_print("", false, "false", 2, 0);
                            Compil_print(Lbl_mode_RL3.Text + " : " + Chx_mode_RL3.Text, false, "false", 2, 0);

                            if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                            {
                                mem = 4;
                                mem = (byte)(mem - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, mem, 0);
                                Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, mem, 0);
                                Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, mem, 0);
                            }
                            else if (Chx_type_entree.Text == Type_entree[3])
                            {
                                mem = 1;
                                mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                                Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, mem, 1);
                                Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, mem, 1);
                                Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, mem, 1);
                            }
                            else
                            {
                                mem = 1;
                                mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                                Chx_seuil1_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL3.Text, mem, 1);
                                Chx_seuil2_RL3.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL3.Text, mem, 1);
                                Chx_valeur_hyst_RL3.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL3.Text, mem, 1);
                            }

                            if ((Chx_mode_RL3.Text == Mode_RL[2]) || (Chx_mode_RL3.Text == Mode_RL[3]))
                            {
                                // Modes fenêtre : affichage double seuil
                                Lbl_seuils_RL3.Text = "Seuils 1/2";
                                Slash_seuils_RL3.Visible = true;
                                Chx_seuil2_RL3.Visible = true;
                                Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text + " / " + Chx_seuil2_RL3.Text, false, "false", 2, 0);
                            }
                            else
                            {
                                // Modes standards : affichage seuil 1 seulement
                                Lbl_seuils_RL3.Text = "Seuil 1";
                                Slash_seuils_RL3.Visible = false;
                                Chx_seuil2_RL3.Visible = false;
                                Compil_print(Lbl_seuils_RL3.Text + " : " + Chx_seuil1_RL3.Text, false, "false", 2, 0);
                            }

                            Compil_print(Lbl_indication_RL3.Text + " : " + Chx_indication_RL3.Text, false, "false", 2, 0);
                            Compil_print(Lbl_relais_RL3.Text + " : ", false, "false", 2, 0);
                            Compil_print("     " + Chx_relais_RL3.Text, false, "false", 2, 0);
                            Compil_print(Lbl_hysteresis_RL3.Text + " : " + Chx_hysteresis_RL3.Text + ", " + Chx_valeur_hyst_RL3.Text, false, "false", 2, 0);
                            Compil_print(Lbl_tempos_RL3.Text + " : " + Chx_tempo1_RL3.Text + " / " + Chx_tempo2_RL3.Text, false, "false", 2, 0);
                            Compil_print(Lbl_securite_RL3.Text + " : " + Chx_securite_RL3.Text, false, "false", 2, 0);
                            Compil_print(Lbl_memo_alarme_RL3.Text + " : " + Chx_memo_alarme_RL3.Text, false, "false", 2, 0);


                            if (Chx_memo_alarme_RL3.Text == Flag_OffOn[1])
                            {
                                Lbl_memo_relais_RL3.Visible = true;
                                Chx_memo_relais_RL3.Visible = true;
                                Compil_print(Lbl_memo_relais_RL3.Text + " : " + Chx_memo_relais_RL3.Text, false, "false", 2, 0);
                            }
                            else
                            {
                                Lbl_memo_relais_RL3.Visible = false;
                                Chx_memo_relais_RL3.Visible = false;
                            }



                            // Relay 4 block with column index 3; as the deepest level, it runs
                            // only when Nbre_REL is above 3.
                            if (Nbre_REL > 3)
                            {
                                Compil_print(Lbl_RL4.Text, false, "true", 3, prec);
                                Compil_print("", false, "false", 3, 0);
                                Compil_print(Lbl_mode_RL4.Text + " : " + Chx_mode_RL4.Text, false, "false", 3, 0);

                                if ((Chx_type_entree.Text == Type_entree[0]) || (Chx_type_entree.Text == Type_entree[1]) || (Chx_type_entree.Text == Type_entree[2]))
                                {
                                    mem = 4;
                                    mem = (byte)(mem - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, mem, 0);
                                    Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, mem, 0);
                                    Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, mem, 0);
                                }
                                else if (Chx_type_entree.Text == Type_entree[3])
                                {
                                    mem = 1;
                                    mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                                    Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, mem, 1);
                                    Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, mem, 1);
                                    Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, mem, 1);
                                }
                                else
                                {
                                    mem = 1;
                                    mem = (byte)(mem - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                                    Chx_seuil1_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil1_RL4.Text, mem, 1);
                                    Chx_seuil2_RL4.Text = Fcts.Replace_valeur_num(Chx_seuil2_RL4.Text, mem, 1);
                                    Chx_valeur_hyst_RL4.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL4.Text, mem, 1);
                                }

                                if ((Chx_mode_RL4.Text == Mode_RL[2]) || (Chx_mode_RL4.Text == Mode_RL[3]))
                                {
                                    // Modes fenêtre : affichage double seuil
                                    Lbl_seuils_RL4.Text = "Seuils 1/2";
                                    Slash_seuils_RL4.Visible = true;
                                    Chx_seuil2_RL4.Visible = true;
                                    Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text + " / " + Chx_seuil2_RL4.Text, false, "false", 3, 0);
                                }
                                else
                                {
                                    // Modes standards : affichage seuil 1 seulement
                                    Lbl_seuils_RL4.Text = "Seuil 1";
                                    Slash_seuils_RL4.Visible = false;
                                    Chx_seuil2_RL4.Visible = false;
                                    Compil_print(Lbl_seuils_RL4.Text + " : " + Chx_seuil1_RL4.Text, false, "false", 3, 0);
                                }

                                Compil_print(Lbl_indication_RL4.Text + " : " + Chx_indication_RL4.Text, false, "false", 3, 0);
                                Compil_print(Lbl_relais_RL4.Text + " : ", false, "false", 3, 0);
                                Compil_print("     " + Chx_relais_RL4.Text, false, "false", 3, 0);
                                Compil_print(Lbl_hysteresis_RL4.Text + " : " + Chx_hysteresis_RL4.Text + ", " + Chx_valeur_hyst_RL4.Text, false, "false", 3, 0);
                                Compil_print(Lbl_tempos_RL4.Text + " : " + Chx_tempo1_RL4.Text + " / " + Chx_tempo2_RL4.Text, false, "false", 3, 0);
                                Compil_print(Lbl_securite_RL4.Text + " : " + Chx_securite_RL4.Text, false, "false", 3, 0);
                                Compil_print(Lbl_memo_alarme_RL4.Text + " : " + Chx_memo_alarme_RL4.Text, false, "false", 3, 0);


                                if (Chx_memo_alarme_RL4.Text == Flag_OffOn[1])
                                {
                                    Lbl_memo_relais_RL4.Visible = true;
                                    Chx_memo_relais_RL4.Visible = true;
                                    Compil_print(Lbl_memo_relais_RL4.Text + " : " + Chx_memo_relais_RL4.Text, false, "false", 3, 0);
                                }
                                else
                                {
                                    Lbl_memo_relais_RL4.Visible = false;
                                    Chx_memo_relais_RL4.Visible = false;
                                }
                            }
                        }
                    }
                }

                // Runs whenever Nbre_REL > 0, even for panels that hold no relay, putting each
                // panel 5 pixels below the previous one's bottom. With Nbre_REL = 0 no panel is
                // moved.
                Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 5;
                Pnl_RL3.Top = Pnl_RL2.Top + Pnl_RL2.Height + 5;
                Pnl_RL4.Top = Pnl_RL3.Top + Pnl_RL3.Height + 5;
            }
        }
        #endregion

        #region ====> Fonction de mise à jour des segments linéarisés
        /// <summary>
        /// Shows the ten row controls (label, input, display) for the current page of linearisation
        /// points, where page p covers points 10p+1 to 10p+10, then calls Verif_continuite_segment.
        /// </summary>
        public void Mise_a_jour_Segments()
        {
            int i = 0;
            // Resets Page_segment to 0 when it exceeds the point count / 10 + 1. With 25 points,
            // 25 / 10 is 2 in integer division, so pages up to 3 are kept and page 4 goes back to
            // 0.
            if (Page_segment > ((Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)) / 10) + 1))
            {
                Page_segment = 0;
            }

            // The empty catch swallows any exception from the loop or from
            // Verif_continuite_segment. Rows already updated keep their new state, and the
            // continuity check does not run if the loop threw.
            try
            {
                for (i = 0; i < 10; i++)
                {
                    // Row i is shown while i is below the number of points left from this page's
                    // start. With 25 points on page 2, 25 - 20 = 5, so rows 0 to 4 are shown and
                    // rows 5 to 9 are hidden.
                    if (i < (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - (Page_segment * 10)))
                    {
                        Lbl_pt_segment[i].Visible = true;
                        Chx_pt_segment_entree[i].Visible = true;
                        Chx_pt_segment_affich[i].Visible = true;

                        // The label carries the absolute point number, so row 0 on page 2 reads
                        // "Point n°21".
                        Lbl_pt_segment[i].Text = ("Point n°" + (Convert.ToString((i + 1) + (Page_segment * 10))));
                    }
                    else
                    {
                        Lbl_pt_segment[i].Visible = false;
                        Chx_pt_segment_entree[i].Visible = false;
                        Chx_pt_segment_affich[i].Visible = false;
                    }
                }
                // Called only after every row has its visibility set, so the check sees the page
                // as it is displayed.
                Verif_continuite_segment();
            }
            catch
            {
            }
        }
        #endregion
    }
}
