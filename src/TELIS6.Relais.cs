/*
 * Prints relay 1 in column 0 and relay 2 in column 1 and shows or hides the fields their mode and
 * alarm memory need. Before printing, it pulls each threshold's and the hysteresis's decimal point
 * and exponent back into what the relay's assignment allows, using the same Affectation_settings
 * checks as Mise_a_jour_SA. When Nbre_REL is 0, nothing is printed, shown or moved. The panel of
 * relay 2 is placed under Pnl_RL1, whose top Mise_a_jour_SA sets earlier in the same refresh.
 */
#region USING DIRECTIVES
using System.Windows.Forms;
#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {

        public void Mise_a_jour_relais()
        {
            if (Nbre_REL > 0)
            {
                Compil_print("", false, "false", 0, 0);

                Compil_print("", false, "ligne", 0, 0);
                // n is the line relay 1 starts on, and the heading of relay 2 in column 1 starts
                // on it too.
                byte n = Ligne_print[0];

                Compil_print(Lbl_RL1.Text, false, "true", 0, 0);

                Compil_print("", false, "false", 0, 0);


                Compil_print(Lbl_affectation_RL1.Text + " : " + Chx_affectation_RL1.Text, false, "false", 0, 0);

                Compil_print(Lbl_indication_RL1.Text + " : " + Chx_indication_RL1.Text, false, "false", 0, 0);

                Compil_print(Lbl_relais_RL1.Text + " : ", false, "false", 0, 0);
                // The relay setting is printed on a line of its own, indented by five spaces under
                // its label.
                Compil_print("     " + Chx_relais_RL1.Text, false, "false", 0, 0);

                Compil_print(Lbl_mode_RL1.Text + " : " + Chx_mode_RL1.Text, false, "false", 0, 0);

                string buffer0;

                int i;
                // Threshold 1: if column 3 flags the chosen decimal point as '0',
                // Mise_a_jour_Online is called for every allowed position in turn. The exponent
                // then keeps its first character plus the text in column 5, and falls back to
                // Exposant[0] when column 2 flags that first character as '0'.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), 1) == "0")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "1")
                        {
                            Mise_a_jour_Online(Chx_virgule_seuil1_RL1, Virgule[i]);
                        }
                    }
                }
                Chx_expo_seuil1_RL1.Text = Chx_expo_seuil1_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];


                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
                {
                    Mise_a_jour_Online(Chx_expo_seuil1_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
                }
                // The value is reformatted only after its decimal point has been settled.
                Chx_valeur_seuil1_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL1.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule), 0);



                // Threshold 2 is checked and reformatted whatever the mode; only its printing and
                // visibility depend on the mode.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), 1) == "0")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "1")
                        {
                            Mise_a_jour_Online(Chx_virgule_seuil2_RL1, Virgule[i]);
                        }
                    }
                }
                Chx_expo_seuil2_RL1.Text = Chx_expo_seuil2_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
                {
                    Mise_a_jour_Online(Chx_expo_seuil2_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
                }
                Chx_valeur_seuil2_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL1.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule), 0);

                buffer0 = Chx_valeur_seuil1_RL1.Text + " " + Chx_expo_seuil1_RL1.Text;
                Compil_print(Lbl_seuil1_RL1.Text + " : " + buffer0, false, "false", 0, 0);
                // Only modes Mode_RL[2] and Mode_RL[3] use a second threshold. In any other mode
                // its fields are hidden and it is not printed.
                if (Chx_mode_RL1.Text == Mode_RL[2] || Chx_mode_RL1.Text == Mode_RL[3])
                {
                    Chx_expo_seuil2_RL1.Visible = true;
                    buffer0 = Chx_valeur_seuil2_RL1.Text + " " + Chx_expo_seuil2_RL1.Text;
                    Compil_print(Lbl_seuil2_RL1.Text + " : " + buffer0, false, "false", 0, 0);
                    Lbl_seuil2_RL1.Visible = true;
                    Chx_virgule_seuil2_RL1.Visible = true;
                    Chx_valeur_seuil2_RL1.Visible = true;
                }
                else
                {
                    Lbl_seuil2_RL1.Visible = false;
                    Chx_virgule_seuil2_RL1.Visible = false;
                    Chx_valeur_seuil2_RL1.Visible = false;
                    Chx_expo_seuil2_RL1.Visible = false;
                }

                // The hysteresis goes through the same decimal point, exponent and reformatting
                // steps as the thresholds.
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), 1) == "0")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "1")
                        {
                            Mise_a_jour_Online(Chx_virgule_hyst_RL1, Virgule[i]);
                        }
                    }
                }
                Chx_expo_hyst_RL1.Text = Chx_expo_hyst_RL1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5];
                if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL1.Text.Substring(0, 1), Exposant), 1) == "0")
                {
                    Mise_a_jour_Online(Chx_expo_hyst_RL1, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 5]);
                }
                Chx_valeur_hyst_RL1.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL1.Text, Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule), 0);

                buffer0 = Chx_valeur_hyst_RL1.Text + " " + Chx_expo_hyst_RL1.Text;
                // The hysteresis line joins the hysteresis setting with its value and exponent,
                // separated by a comma.
                Compil_print(Lbl_hysteresis_RL1.Text + " : " + Chx_hysteresis_RL1.Text + ", " + buffer0, false, "false", 0, 0);
                Compil_print(Lbl_tempos_RL1.Text + " : " + Chx_tempo1_RL1.Text + " / " + Chx_tempo2_RL1.Text, false, "false", 0, 0);
                // The relay memory field only applies while the alarm memory is Flag_OffOn[1]. It
                // is shown or hidden here but never printed.
                if (Chx_memo_alarme_RL1.Text == Flag_OffOn[1])
                {
                    Lbl_memo_relais_RL1.Visible = true;
                    Chx_memo_relais_RL1.Visible = true;
                }
                else
                {
                    Lbl_memo_relais_RL1.Visible = false;
                    Chx_memo_relais_RL1.Visible = false;
                }


                // Relay 2 repeats every step of relay 1 on its own fields, in column 1.
                if (Nbre_REL > 1)
                {
                    Compil_print(Lbl_RL2.Text, false, "true", 1, n);

                    Compil_print("", false, "false", 1, 0);

                    Compil_print(Lbl_affectation_RL2.Text + " : " + Chx_affectation_RL2.Text, false, "false", 1, 0);

                    Compil_print(Lbl_indication_RL2.Text + " : " + Chx_indication_RL2.Text, false, "false", 1, 0);

                    Compil_print(Lbl_relais_RL2.Text + " : ", false, "false", 1, 0);
                    Compil_print("     " + Chx_relais_RL2.Text, false, "false", 1, 0);

                    Compil_print(Lbl_mode_RL2.Text + " : " + Chx_mode_RL2.Text, false, "false", 1, 0);
                    
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), 1) == "0")
                    {
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_seuil1_RL2, Virgule[i]);
                            }
                        }
                    }
                    Chx_expo_seuil1_RL2.Text = Chx_expo_seuil1_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];
                    

                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil1_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
                    {
                        Mise_a_jour_Online(Chx_expo_seuil1_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
                    }

                    Chx_valeur_seuil1_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil1_RL2.Text, Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule), 0);


                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), 1) == "0")
                    {
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_seuil2_RL2, Virgule[i]);
                            }
                        }
                    }
                    Chx_expo_seuil2_RL2.Text = Chx_expo_seuil2_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];

                    
                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_seuil2_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
                    {
                        Mise_a_jour_Online(Chx_expo_seuil2_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
                    }
                    Chx_valeur_seuil2_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_seuil2_RL2.Text, Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule), 0);

                    buffer0 = Chx_valeur_seuil1_RL2.Text + " " + Chx_expo_seuil1_RL2.Text;
                    Compil_print(Lbl_seuil1_RL2.Text + " : " + buffer0, false, "false", 1, 0);


                    if (Chx_mode_RL2.Text == Mode_RL[2] || Chx_mode_RL2.Text == Mode_RL[3])
                    {
                        Chx_expo_seuil2_RL2.Visible = true;
                        buffer0 = Chx_valeur_seuil2_RL2.Text + " " + Chx_expo_seuil2_RL2.Text;
                        Compil_print(Lbl_seuil2_RL2.Text + " : " + buffer0, false, "false", 1, 0);
                        Lbl_seuil2_RL2.Visible = true;
                        Chx_virgule_seuil2_RL2.Visible = true;
                        Chx_valeur_seuil2_RL2.Visible = true;
                    }
                    else
                    {
                        Lbl_seuil2_RL2.Visible = false;
                        Chx_virgule_seuil2_RL2.Visible = false;
                        Chx_valeur_seuil2_RL2.Visible = false;
                        Chx_expo_seuil2_RL2.Visible = false;
                        // For relay 2, folding the second threshold hides Chx_LC_seuil2_RL2 as
                        // well.
                        Chx_LC_seuil2_RL2.Visible = false;
                    }


                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), 1) == "0")
                    {
                        for (i = 0; i < 4; i++)
                        {
                            if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 3].Substring(i, 1) == "1")
                            {
                                Mise_a_jour_Online(Chx_virgule_hyst_RL2, Virgule[i]);
                            }
                        }
                    }
                    Chx_expo_hyst_RL2.Text = Chx_expo_hyst_RL2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5];


                    if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 2].Substring(Fcts.Recup_index(Chx_expo_hyst_RL2.Text.Substring(0, 1), Exposant), 1) == "0")
                    {
                        Mise_a_jour_Online(Chx_expo_hyst_RL2, Exposant[0] + Affectation_settings[Fcts.Recup_index(Chx_affectation_RL2.Text, Affectation), 5]);
                    }
                    Chx_valeur_hyst_RL2.Text = Fcts.Replace_valeur_num(Chx_valeur_hyst_RL2.Text, Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule), 0);

                    buffer0 = Chx_valeur_hyst_RL2.Text + " " + Chx_expo_hyst_RL2.Text;
                    Compil_print(Lbl_hysteresis_RL2.Text + " : " + Chx_hysteresis_RL2.Text + ", " + buffer0, false, "false", 1, 0);
                    Compil_print(Lbl_tempos_RL2.Text + " : " + Chx_tempo1_RL2.Text + " / " + Chx_tempo2_RL2.Text, false, "false", 1, 0);
                    if (Chx_memo_alarme_RL2.Text == Flag_OffOn[1])
                    {
                        Lbl_memo_relais_RL2.Visible = true;
                        Chx_memo_relais_RL2.Visible = true;
                    }
                    else
                    {
                        Lbl_memo_relais_RL2.Visible = false;
                        Chx_memo_relais_RL2.Visible = false;
                    }

                    // Relay 2 sits 10 pixels under Pnl_RL1, twice the 5-pixel gap used between the
                    // other stacked panels.
                    Pnl_RL2.Top = Pnl_RL1.Top + Pnl_RL1.Height + 10;
                }
                else
                {
                    // With only one relay, Pnl_RL2 is hidden and no position is changed.
                    Pnl_RL2.Visible = false;
                }
            }
        }
    }
}
