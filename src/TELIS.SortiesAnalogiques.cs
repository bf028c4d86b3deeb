using System.Windows.Forms;

namespace SETLINE
{
	public partial class TELIS : System.Windows.Forms.Form
    {
        public void Mise_a_jour_SA()
        {

            // Value read from Ligne_print[0] after the "ligne" call, kept so the SA2 heading can
            // be given the same value as its last argument.
            byte Ligne_a_garder;
            // Number of digits used to reformat the scale bounds; each branch that uses it sets it
            // first.
            byte Precision = 0;

            //-----------SA1-------------

            if (Nbre_SA > 0)
            {
                // Ligne_print[0] is read only after these two calls, and the value read is later
                // handed to the SA2 heading.
                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);
                Ligne_a_garder = Ligne_print[0];


                // The heading is the only line passed "true" as the third argument; every detail
                // line is passed "false".
                Compil_print(Lbl_SA1.Text, false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);

                // The assignment line is printed only when the selected input mode is not the
                // first entry of Mode_entree (index above 0).
                if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0) { Compil_print(Lbl_affectation_SA1.Text + " : " + Chx_affectation_SA1.Text, false, "false", 0, 0); }

                Compil_print(Lbl_calibre_SA1.Text + " : " + Chx_calibre_SA1.Text, false, "false", 0, 0);

                // Only the calibres at indices 7 and 8 of Calibre_SA use the start and end output
                // fields; for any other calibre those fields are hidden and not printed.
                if (Chx_calibre_SA1.Text == Calibre_SA[7] || Chx_calibre_SA1.Text == Calibre_SA[8])
                {
                    Lbl_sortie_SA1.Visible =
                        Chx_depart_SA1.Visible =
                        Chx_arrivee_SA1.Visible =
                        Slash_sortie_SA1.Visible = true;

                    Compil_print(Lbl_sortie_SA1.Text + " : " + Chx_depart_SA1.Text + " / " + Chx_arrivee_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_sortie_SA1.Visible =
                        Chx_depart_SA1.Visible =
                        Chx_arrivee_SA1.Visible =
                        Slash_sortie_SA1.Visible = false;
                }

                //------ECHELLE DE TRAVAIL

                if (Chx_mode_entree.Text == Mode_entree[0] ||
                    Chx_mode_entree.Text == Mode_entree[2] ||
                    Chx_affectation_SA1.Text == Affectation[0])
                {
                    // Scale bounds follow the first input's settings when the mode is entry 0 or 2
                    // of Mode_entree or the output has Affectation[0]. For the first three input
                    // types the precision is 4 minus the decimal-point index, so point index 1
                    // gives 3 digits and index 4 gives 0.
                    if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                    {
                        Precision = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Precision, 0);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Precision, 0);
                    }
                    else if (Chx_type_entree.Text == Type_entree[3])
                    {
                        // For input type 3 the precision is 1 minus the resolution index in
                        // Resolution_r: index 0 gives 1 digit, index 1 gives 0. Replace_valeur_num
                        // is given 1 as its third argument here, against 0 in the decimal-point
                        // case.
                        Precision = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Precision, 1);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Precision, 1);
                    }

                    else
                    {
                        // Any other input type uses the same rule against the Resolution_pt_tc
                        // list.
                        Precision = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                        Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, Precision, 1);
                        Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, Precision, 1);
                    }
                }
                else if (Chx_affectation_SA1.Text == Affectation[1])
                {
                    // Outputs with Affectation[1] take the precision from the second input's
                    // decimal point instead; with any other assignment outside the first branch,
                    // the bounds are printed unchanged.
                    Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
                    Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
                }

                // The bounds are printed after reformatting, so the printed values match what the
                // fields now show.
                Compil_print(Lbl_echelle_SA1.Text + " : " + Chx_debut_echelle_SA1.Text + " / " + Chx_fin_echelle_SA1.Text, false, "false", 0, 0);
                Compil_print(Lbl_memo_SA1.Text + " : " + Chx_memo_SA1.Text, false, "false", 0, 0);

                // With the memo set to Flag_OffOn[0], the security choice is shown and printed;
                // otherwise it is hidden and left out.
                if (Chx_memo_SA1.Text == Flag_OffOn[0])
                {
                    Lbl_securite_SA1.Visible = Chx_securite_SA1.Visible = true;

                    Compil_print(Lbl_securite_SA1.Text + " : " + Chx_securite_SA1.Text, false, "false", 0, 0);
                }
                else
                {
                    Lbl_securite_SA1.Visible = Chx_securite_SA1.Visible = false;
                }
                //-----LIMITE-----

                Compil_print(Lbl_limite_SA1.Text + " : " + Chx_limite_SA1.Text, false, "false", 0, 0);

                // Unlike the memo, Flag_OffOn[0] here hides the low and high limit fields; only
                // the other setting shows and prints them.
                if (Chx_limite_SA1.Text == Flag_OffOn[0])
                {
                    Lbl_valeur_limite_SA1.Visible =
                        Chx_limite_basse_SA1.Visible =
                        Chx_limite_haute_SA1.Visible =
                        Slash_limite_SA1.Visible = false;
                }
                else
                {
                    Lbl_valeur_limite_SA1.Visible =
                        Chx_limite_basse_SA1.Visible =
                        Chx_limite_haute_SA1.Visible =
                        Slash_limite_SA1.Visible = true;

                    Compil_print(Lbl_valeur_limite_SA1.Text + " : " + Chx_limite_basse_SA1.Text + " / " + Chx_limite_haute_SA1.Text, false, "false", 0, 0);
                }

                //-------------SA2-----------------

                if (Nbre_SA > 1)
                {
                    // SA2 repeats the SA1 steps on its own controls, passing 1 as the fourth
                    // argument, and its heading carries the value saved before the SA1 heading was
                    // printed.
                    Compil_print(Lbl_SA2.Text, false, "true", 1, Ligne_a_garder);
                    Compil_print("", false, "false", 1, 0);

                    if (Fcts.Recup_index(Chx_mode_entree.Text, Mode_entree) > 0) { Compil_print(Lbl_affectation_SA2.Text + " : " + Chx_affectation_SA2.Text, false, "false", 1, 0); }

                    Compil_print(Lbl_calibre_SA2.Text + " : " + Chx_calibre_SA2.Text, false, "false", 1, 0);

                    if (Chx_calibre_SA2.Text == Calibre_SA[7] || Chx_calibre_SA2.Text == Calibre_SA[8])
                    {
                        Lbl_sortie_SA2.Visible =
                            Chx_depart_SA2.Visible =
                            Chx_arrivee_SA2.Visible =
                            Slash_sortie_SA2.Visible = true;

                        Compil_print(Lbl_sortie_SA2.Text + " : " + Chx_depart_SA2.Text + " / " + Chx_arrivee_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        Lbl_sortie_SA2.Visible =
                            Chx_depart_SA2.Visible =
                            Chx_arrivee_SA2.Visible =
                            Slash_sortie_SA2.Visible = false;
                    }

                    if (Chx_mode_entree.Text == Mode_entree[0] ||
                        Chx_mode_entree.Text == Mode_entree[2] ||
                        Chx_affectation_SA2.Text == Affectation[0])
                    {

                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                        {
                            // The precision rules match SA1 and still read the first input's
                            // decimal point and resolution settings.
                            Precision = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                            Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Precision, 0);
                            Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Precision, 0);
                        }
                        else if (Chx_type_entree.Text == Type_entree[3])
                        {
                            Precision = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
                            Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Precision, 1);
                            Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Precision, 1);
                        }

                        else
                        {
                            Precision = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                            Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, Precision, 1);
                            Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, Precision, 1);
                        }
                    }
                    else if (Chx_affectation_SA2.Text == Affectation[1])
                    {
                        // As for SA1, Affectation[1] reads the second input's decimal point.
                        Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
                        Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), 0);
                    }

                    Compil_print(Lbl_echelle_SA2.Text + " : " + Chx_debut_echelle_SA2.Text + " / " + Chx_fin_echelle_SA2.Text, false, "false", 1, 0);
                    Compil_print(Lbl_memo_SA2.Text + " : " + Chx_memo_SA2.Text, false, "false", 1, 0);

                    if (Chx_memo_SA2.Text == Flag_OffOn[0])
                    {
                        Lbl_securite_SA2.Visible = Chx_securite_SA2.Visible = true;

                        Compil_print(Lbl_securite_SA2.Text + " : " + Chx_securite_SA2.Text, false, "false", 1, 0);
                    }
                    else
                    {
                        Lbl_securite_SA2.Visible = Chx_securite_SA2.Visible = false;
                    }
                    //-----LIMITE-----

                    Compil_print(Lbl_limite_SA2.Text + " : " + Chx_limite_SA2.Text, false, "false", 1, 0);

                    if (Chx_limite_SA2.Text == Flag_OffOn[0])
                    {
                        Lbl_valeur_limite_SA2.Visible =
                            Chx_limite_basse_SA2.Visible =
                            Chx_limite_haute_SA2.Visible =
                            Slash_limite_SA2.Visible = false;
                    }
                    else
                    {
                        Lbl_valeur_limite_SA2.Visible =
                            Chx_limite_basse_SA2.Visible =
                            Chx_limite_haute_SA2.Visible =
                            Slash_limite_SA2.Visible = true;

                        Compil_print(Lbl_valeur_limite_SA2.Text + " : " + Chx_limite_basse_SA2.Text + " / " + Chx_limite_haute_SA2.Text, false, "false", 1, 0);
                    }

                    // Pnl_SA2 goes 5 pixels under Pnl_SA1, then Pnl_RL1 5 pixels under Pnl_SA2;
                    // the order matters because the second line reads the top just set.
                    Pnl_SA2.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                    Pnl_RL1.Top = Pnl_SA2.Top + Pnl_SA2.Height + 5;
                }
                else
                {
                    // With a single output, SA2 is hidden and Pnl_RL1 moves up to sit 5 pixels
                    // under Pnl_SA1.
                    Pnl_SA2.Visible = false;

                    Pnl_RL1.Top = Pnl_SA1.Top + Pnl_SA1.Height + 5;
                }
            }
            else
            {
                // When Nbre_SA is not above 0, nothing is printed and Pnl_RL1 takes Pnl_SA1's top,
                // filling the space of the hidden panel.
                Pnl_SA1.Visible = false;

                Pnl_RL1.Top = Pnl_SA1.Top;
            }
        }
    }
}
