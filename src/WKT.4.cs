using System.Windows.Forms;

namespace SETLINE
{
	public partial class WKT : Form
	{
		/// <summary>
		/// Refreshes pulse-input panels 1 and 2, queues their lines for the print summary, then
		/// places Pnl_RL1 10 pixels below the last visible panel.
		/// </summary>
		public void Mise_a_jour_SI()
		{
		    if (Nbre_SI > 0)
		    {
                // Both print slots 1 and 2 start as a copy of slot 3 before this section's lines
                // are compiled.
                Ligne_print[1] = Ligne_print[3];
                Ligne_print[2] = Ligne_print[3];
                Compil_print(Lbl_SI1.Text, false, "true", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                Compil_print("", false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                Compil_print(Lbl_affectation_SI1.Text + " : " + Chx_affectation_SI1.Text, false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                // Any assignment other than the first entry of Affectation shows duration and
                // weight fields; the first entry hides them and prints only the assignment line.
                if (Chx_affectation_SI1.Text != Affectation[0])
                {
                    Lbl_duree_SI1.Visible = true;
                    Chx_duree_SI1.Visible = true;
                    Lbl_poids_SI1.Visible = true;
                    Chx_virgule_SI1.Visible = true;
                    Chx_valeur_poids_SI1.Visible = true;
                    Chx_expo_SI1.Visible = true;
                    Compil_print(Lbl_duree_SI1.Text + " : " + Chx_duree_SI1.Text, false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                    Compil_print(Lbl_poids_SI1.Text + " : " + Chx_valeur_poids_SI1.Text + " " + Chx_expo_SI1.Text, false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                    // Keeps only the first character of the exponent text and appends column 5 of
                    // the settings row for the chosen assignment, so the unit follows the
                    // assignment.
                    Chx_expo_SI1.Text = Chx_expo_SI1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text, Affectation), 5];
                    // Reformats the weight using the index of the selected decimal-separator
                    // choice, after its old text was already printed above.
                    Chx_valeur_poids_SI1.Text = Fcts.Replace_valeur_num(Chx_valeur_poids_SI1.Text, Fcts.Recup_index(Chx_virgule_SI1.Text, Virgule), 0);
                }
                else
                {
                    Lbl_duree_SI1.Visible = false;
                    Chx_duree_SI1.Visible = false;
                    Lbl_poids_SI1.Visible = false;
                    Chx_virgule_SI1.Visible = false;
                    Chx_valeur_poids_SI1.Visible = false;
                    Chx_expo_SI1.Visible = false;
                }

                // Input 2 is printed with a fixed value of 2 where input 1 uses the index looked
                // up from Chx_nbre_SA_SI.
                if (Nbre_SI > 1)
                {
                    Compil_print(Lbl_SI2.Text, false, "true", 2, 0);
                    Compil_print("", false, "false", 2, 0);
                    Compil_print(Lbl_affectation_SI2.Text + " : " + Chx_affectation_SI2.Text, false, "false", 2, 0);
                    if (Chx_affectation_SI2.Text != Affectation[0])
                    {
                        Lbl_duree_SI2.Visible = true;
                        Chx_duree_SI2.Visible = true;
                        Lbl_poids_SI2.Visible = true;
                        Chx_virgule_SI2.Visible = true;
                        Chx_valeur_poids_SI2.Visible = true;
                        Chx_expo_SI2.Visible = true;
                        Compil_print(Lbl_duree_SI2.Text + " : " + Chx_duree_SI2.Text, false, "false", 2, 0);
                        Compil_print(Lbl_poids_SI2.Text + " : " + Chx_valeur_poids_SI2.Text + " " + Chx_expo_SI2.Text, false, "false", 2, 0);
                        Chx_expo_SI2.Text = Chx_expo_SI2.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SI2.Text, Affectation), 5];
                        Chx_valeur_poids_SI2.Text = Fcts.Replace_valeur_num(Chx_valeur_poids_SI2.Text, Fcts.Recup_index(Chx_virgule_SI2.Text, Virgule), 0);
                    }
                    else
                    {
                        Lbl_duree_SI2.Visible = false;
                        Chx_duree_SI2.Visible = false;
                        Lbl_poids_SI2.Visible = false;
                        Chx_virgule_SI2.Visible = false;
                        Chx_valeur_poids_SI2.Visible = false;
                        Chx_expo_SI2.Visible = false;
                    }
                    // Panel 2 sits 10 pixels under panel 1, and Pnl_RL1 under panel 2; with one
                    // input Pnl_RL1 follows panel 1 directly.
                    Pnl_SI2.Top = Pnl_SI1.Top + Pnl_SI1.Height + 10;
                    Pnl_RL1.Top = Pnl_SI2.Top + Pnl_SI2.Height + 10;
                }
                else
                    Pnl_RL1.Top = Pnl_SI1.Top + Pnl_SI1.Height + 10;
            }
		else
		if (Pnl_SA3.Visible)
			Pnl_RL1.Top = Pnl_SA3.Top + Pnl_SA3.Height + 10;
		else
			if (Pnl_SA2.Visible)
				Pnl_RL1.Top = Pnl_SA2.Top + Pnl_SA2.Height + 10;
			else
				if (Pnl_SA1.Visible)
					Pnl_RL1.Top = Pnl_SA1.Top + Pnl_SA1.Height + 10;
				else
					if (Pnl_identif_sorties.Visible)
						Pnl_RL1.Top = Pnl_identif_sorties.Top + Pnl_identif_sorties.Height + 10;
					else
						Pnl_RL1.Top = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height + 10;
		}
    }
}
