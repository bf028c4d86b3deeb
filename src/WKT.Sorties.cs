/*
 * Refreshes the output section of the form from its selection controls, analogue outputs first and
 * then pulse outputs. For each output the methods decode or reformat the chosen settings, show or
 * hide the dependent fields according to the assignment, and send label-and-value lines to
 * Compil_print by print column. Mise_a_jour_SI relies on two values that Mise_a_jour_SA sets: the
 * start line in Ligne_print[3], which it copies into Ligne_print[1] and Ligne_print[2], and the
 * position of Pnl_SI1, under which it stacks Pnl_SI2 and Pnl_RL1. Panels are stacked top to bottom
 * with a 10-pixel gap.
 */
using System;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class WKT : Form
	{
		/// <summary>
		/// Refreshes analogue outputs 1 to 3 (output k in print column k - 1, all three headings on
		/// the line kept in Ligne_print[3], where Mise_a_jour_SI starts the pulse outputs), then
		/// places Pnl_SI1 10 pixels below the last visible panel.
		/// </summary>
		public void Mise_a_jour_SA()
		{
			// These are parallel arrays indexed by output number minus one, so index k selects the
			// controls of output k + 1 in every array, and they must stay in the same order.
			LinkLabel[] tt = { Chx_calibre_tt_SA1, Chx_calibre_tt_SA2, Chx_calibre_tt_SA3 };
			LinkLabel[] affectation = { Chx_affectation_SA1, Chx_affectation_SA2, Chx_affectation_SA3 };
			LinkLabel[] calibre = { Chx_calibre_SA1, Chx_calibre_SA2, Chx_calibre_SA3 };
			LinkLabel[] LC_deb = { Chx_LC_deb_SA1, Chx_LC_deb_SA2, Chx_LC_deb_SA3 };
			LinkLabel[] LC_fin = { Chx_LC_fin_SA1, Chx_LC_fin_SA2, Chx_LC_fin_SA3 };
			LinkLabel[] pente = { Chx_pente_SA1, Chx_pente_SA2, Chx_pente_SA3 };
			LinkLabel[] virgule_deb = { Chx_virgule_deb_SA1, Chx_virgule_deb_SA2, Chx_virgule_deb_SA3 };
			LinkLabel[] valeur_deb = { Chx_valeur_deb_SA1, Chx_valeur_deb_SA2, Chx_valeur_deb_SA3 };
			LinkLabel[] expo_deb = { Chx_expo_deb_SA1, Chx_expo_deb_SA2, Chx_expo_deb_SA3 };
			LinkLabel[] virgule_fin = { Chx_virgule_fin_SA1, Chx_virgule_fin_SA2, Chx_virgule_fin_SA3 };
			LinkLabel[] valeur_fin = { Chx_valeur_fin_SA1, Chx_valeur_fin_SA2, Chx_valeur_fin_SA3 };
			LinkLabel[] expo_fin = { Chx_expo_fin_SA1, Chx_expo_fin_SA2, Chx_expo_fin_SA3 };
			LinkLabel[] segment_entree = { Chx_segment_entree_SA1, Chx_segment_entree_SA2, Chx_segment_entree_SA3 };
			LinkLabel[] segment_sortie = { Chx_segment_sortie_SA1, Chx_segment_sortie_SA2, Chx_segment_sortie_SA3 };
			Label[] Lbl_SA = { Lbl_SA1, Lbl_SA2, Lbl_SA3 };
			Label[] Lbl_affectation = { Lbl_affectation_SA1, Lbl_affectation_SA2, Lbl_affectation_SA3 };
			Label[] Lbl_calibre = { Lbl_calibre_SA1, Lbl_calibre_SA2, Lbl_calibre_SA3 };
			Label[] Lbl_debut = { Lbl_debut_echelle_SA1, Lbl_debut_echelle_SA2, Lbl_debut_echelle_SA3 };
			Label[] Lbl_fin = { Lbl_fin_echelle_SA1, Lbl_fin_echelle_SA2, Lbl_fin_echelle_SA3 };
			Label[] Lbl_pente = { Lbl_pente_SA1, Lbl_pente_SA2, Lbl_pente_SA3 };
			Label[] Lbl_entree = { Lbl_segment_entree_SA1, Lbl_segment_entree_SA2, Lbl_segment_entree_SA3 };
			Label[] Lbl_sortie = { Lbl_segment_sortie_SA1, Lbl_segment_sortie_SA2, Lbl_segment_sortie_SA3 };
			Label[] Unite_entree = { Lbl_unité_segment_entree_SA1, Lbl_unité_segment_entree_SA2, Lbl_unité_segment_entree_SA3 };
			Label[] Unite_sortie = { Lbl_unité_segment_sortie_SA1, Lbl_unité_segment_sortie_SA2, Lbl_unité_segment_sortie_SA3 };

			// The two preliminary print calls at column 0 run only when there is at least one
			// analogue output. They come before Ligne_print[0] is copied, so the saved start line
			// follows any change they make to it.
			if (Nbre_SA > 0)
			{
				Compil_print("", false, "false", 0, 0);
				Compil_print("", false, "ligne", 0, 0);
			}
			// The copy is made even when Nbre_SA is 0, so Mise_a_jour_SI still finds a start line
			// in Ligne_print[3].
			Ligne_print[3] = Ligne_print[0];
			// The k < 3 test caps the loop at the three sets of controls even if Nbre_SA is
			// larger, and with Nbre_SA at 0 no analogue output is processed.
			for (byte k = 0; k < Nbre_SA && k < 3; k++)
			{
				// The packed byte (Retour_config) holds LC start in bit 0, the calibre in bits 1-3,
				// LC end in bit 4 and the slope in bit 5.
				LC_deb[k].Text = LC[Convert.ToByte(tt[k].Text) & 0x01];
				// For example, the text "37" is 0x25 (binary 100101). It gives LC[1] at the start,
				// Calibre_SA[2] (0x25 & 0x0E = 0x04, shifted right to 2), LC[0] at the end and
				// Pente_SA[1]. Convert.ToByte throws if the text is not a whole number from 0 to
				// 255.
				calibre[k].Text = Calibre_SA[(Convert.ToByte(tt[k].Text) & 0x0E) >> 1];
				LC_fin[k].Text = LC[(Convert.ToByte(tt[k].Text) & 0x10) >> 4];
				pente[k].Text = Pente_SA[(Convert.ToByte(tt[k].Text) & 0x20) >> 5];

				// The heading goes in column k starting at the saved line, then a blank line, then
				// the assignment and calibre lines, which are printed whatever the assignment.
				Compil_print(Lbl_SA[k].Text, false, "true", k, Ligne_print[3]);
				Compil_print("", false, "false", k, 0);
				Compil_print(Lbl_affectation[k].Text + " : " + affectation[k].Text, false, "false", k, 0);
				Compil_print(Lbl_calibre[k].Text + " : " + calibre[k].Text, false, "false", k, 0);

				int index = Fcts.Recup_index(affectation[k].Text, Affectation);
				// An output assigned to the first Affectation entry counts as unassigned, so its
				// scale, slope and segment fields are hidden and not printed.
				bool scale = affectation[k].Text != Affectation[0];
				Lbl_debut[k].Visible = virgule_deb[k].Visible = valeur_deb[k].Visible =
				Lbl_fin[k].Visible = virgule_fin[k].Visible = valeur_fin[k].Visible =
				Lbl_pente[k].Visible = pente[k].Visible = scale;
				// Cos phi (17 to 20) shows L/C instead of the exponent, as for the relays.
				LC_deb[k].Visible = LC_fin[k].Visible = scale && index > 16 && index < 21;
				// The exponent is the alternative to L/C, so exactly one of the two unit fields
				// shows for an assigned output and neither shows for an unassigned one.
				expo_deb[k].Visible = expo_fin[k].Visible = scale && !LC_deb[k].Visible;
				if (scale)
				{
					// Only the first character of the exponent text is kept, and column 5 of the
					// assignment's Affectation_settings row is appended. An empty text would make
					// Substring throw.
					expo_deb[k].Text = expo_deb[k].Text.Substring(0, 1) + Affectation_settings[index, 5];
					expo_fin[k].Text = expo_fin[k].Text.Substring(0, 1) + Affectation_settings[index, 5];
					// The values are rewritten through Fcts.Replace_valeur_num with the index of
					// the selected decimal option in Virgule, before they are printed below.
					valeur_deb[k].Text = Fcts.Replace_valeur_num(valeur_deb[k].Text, Fcts.Recup_index(virgule_deb[k].Text, Virgule), 0);
					valeur_fin[k].Text = Fcts.Replace_valeur_num(valeur_fin[k].Text, Fcts.Recup_index(virgule_fin[k].Text, Virgule), 0);
					// The segment input unit follows the start-of-scale exponent text that was
					// just rebuilt.
					Unite_entree[k].Text = expo_deb[k].Text;
					Compil_print(Lbl_debut[k].Text + " : " + valeur_deb[k].Text + " " + (LC_deb[k].Visible ? LC_deb[k].Text : expo_deb[k].Text), false, "false", k, 0);
					Compil_print(Lbl_fin[k].Text + " : " + valeur_fin[k].Text + " " + (LC_fin[k].Visible ? LC_fin[k].Text : expo_fin[k].Text), false, "false", k, 0);
					Compil_print(Lbl_pente[k].Text + " : " + pente[k].Text, false, "false", k, 0);
				}
				// The segment point is set only for a segmented slope.
				Lbl_entree[k].Visible = segment_entree[k].Visible = Unite_entree[k].Visible =
				Lbl_sortie[k].Visible = segment_sortie[k].Visible = Unite_sortie[k].Visible = scale && pente[k].Text == Pente_SA[1];
				if (segment_entree[k].Visible)
				{
					Compil_print(Lbl_entree[k].Text + " : " + segment_entree[k].Text + " " + Unite_entree[k].Text, false, "false", k, 0);
					Compil_print(Lbl_sortie[k].Text + " : " + segment_sortie[k].Text + " " + Unite_sortie[k].Text, false, "false", k, 0);
				}
			}

			// Panels are tried from analogue output 3 down to the identification panel, with
			// Pnl_reseau_elec as the last resort.
			if (Pnl_SA3.Visible)
				Pnl_SI1.Top = Pnl_SA3.Top + Pnl_SA3.Height + 10;
			else if (Pnl_SA2.Visible)
				Pnl_SI1.Top = Pnl_SA2.Top + Pnl_SA2.Height + 10;
			else if (Pnl_SA1.Visible)
				Pnl_SI1.Top = Pnl_SA1.Top + Pnl_SA1.Height + 10;
			else if (Pnl_identif_sorties.Visible)
				Pnl_SI1.Top = Pnl_identif_sorties.Top + Pnl_identif_sorties.Height + 10;
			else
				Pnl_SI1.Top = Pnl_reseau_elec.Top + Pnl_reseau_elec.Height + 10;
		}

		/// <summary>
		/// Refreshes pulse outputs 1 and 2 in the same way Mise_a_jour_SA handles the analogue
		/// ones, then positions Pnl_SI2 and Pnl_RL1 below them.
		/// </summary>
		public void Mise_a_jour_SI()
		{
		    // With no pulse output, the final else branch prints nothing and puts Pnl_RL1 directly
		    // below the lowest visible analogue panel. It falls back to the identification panel
		    // and then the network panel, in the same order Mise_a_jour_SA uses for Pnl_SI1.
		    if (Nbre_SI > 0)
		    {
                // Both pulse lines start on the line saved by Mise_a_jour_SA, so the pulse
                // headings line up with the analogue ones.
                Ligne_print[1] = Ligne_print[3];
                Ligne_print[2] = Ligne_print[3];
                // The first pulse output's print column is the index of the selected
                // Chx_nbre_SA_SI entry in Nbre_SA_SI. For index 1 it prints in column 1, the
                // column analogue output 2 uses in Mise_a_jour_SA.
                Compil_print(Lbl_SI1.Text, false, "true", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                Compil_print("", false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                Compil_print(Lbl_affectation_SI1.Text + " : " + Chx_affectation_SI1.Text, false, "false", (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI), 0);
                // As for analogue outputs, the first Affectation entry means unassigned and hides
                // the duration, weight, decimal and exponent fields.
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
                    // The exponent keeps its first character and takes column 5 of the
                    // assignment's Affectation_settings row, and the weight is rewritten with the
                    // selected decimal option, as in Mise_a_jour_SA.
                    Chx_expo_SI1.Text = Chx_expo_SI1.Text.Substring(0, 1) + Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text, Affectation), 5];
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

                // The second pulse output always prints in column 2, whatever column the first one
                // used.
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
                    // Pnl_SI2 sits under Pnl_SI1, then Pnl_RL1 goes under the last pulse panel
                    // shown.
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
