/*
 * Click handlers for the option rows of the TELIS form. Each handler reads the current text of
 * other choice controls to pick the arguments for one Configurer call on the clicked control.
 * Choice options pass 0, a string array and zero bounds. Numeric options pass 1, null, a lower and
 * an upper bound, a derived integer and a unit text. That integer is derived from the selected
 * point or resolution through Fcts.Recup_index, so each bound reflects whatever the input type,
 * mode, assignment, point and resolution rows show at click time. The Pic_*_Click handlers fold or
 * unfold a panel instead, then refresh the display and scrolling.
 */
using System;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class TELIS : System.Windows.Forms.Form
    {
		//********************************************************************************
		// Fonctions de gestion des evenements, pour les differentes OPTIONS
		//********************************************************************************
		private void Chx_fin_affichage_v1_Click(object sender, System.EventArgs e)
		{
                // For the input types at Type_entree indices 0 to 2, the fifth numeric argument is
                // 4 minus the index Fcts.Recup_index gives for the point text in Point, so index 0
                // gives 4 and index 3 gives 1. Every other type, index 3 included, uses 1 minus
                // the index of the resolution text in Resolution_pt_tc, so index 0 gives 1 and
                // index 1 gives 0.
                if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                                                    // Thermoc, Thermocouple or Thermoresist
                    Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                else      
                    Configurer(Chx_fin_affichage_v1, Lbl_affichage_v1.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
		}
		/// <summary>
		/// The resolution list depends on the input type. Indices 0 to 2 get Resolution_pp, index 3
		/// gets Resolution_r, and indices 4 and 5 get Resolution_pt_tc. Any other input type text
		/// matches no branch, so the click makes no call.
		/// </summary>
		private void Chx_resolution_v1_Click(object sender, System.EventArgs e)
		{	
			
			if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) 	// Thermocouple ou Thermoresist
				Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, 0, Resolution_pp, 0, 0, 0, "");
			else if (Chx_type_entree.Text == Type_entree[3])                                  // Resistance
				Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, 0, Resolution_r, 0, 0, 0, "");
			else if (Chx_type_entree.Text == Type_entree[4] || Chx_type_entree.Text == Type_entree[5])                                  // Pt 100 - Pt 1000
				Configurer(Chx_resolution_v1, Lbl_resolution_v1.Text, 0, Resolution_pt_tc, 0, 0, 0, "");
		}
		private void Chx_cutoff_v1_Click(object sender, System.EventArgs e)
		{
			// Plain on/off choice from Flag_OffOn. The numeric cutoff value below shares the same
			// label, Lbl_cutoff_v1.
			Configurer(Chx_cutoff_v1, Lbl_cutoff_v1.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_valeur_cutoff_v1_Click(object sender, System.EventArgs e)
		{
			// The cutoff value always uses the point-based derivation from Chx_point_v1, whatever
			// the input type, unlike the display and offset rows of channel 1.
			Configurer(Chx_valeur_cutoff_v1, Lbl_cutoff_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
		}
		private void Chx_filtre_v1_Click(object sender, System.EventArgs e)
		{
			
			// Bounded 0 to 250 with Div_tempos as the derived argument and "s" as the unit text.
			// The relay delays further down use the same bounds with an empty unit.
			Configurer(Chx_filtre_v1, Lbl_filtre_v1.Text, 1, null, 0, 250, Div_tempos, "s");
		}
		private void Chx_offset_v1_Click(object sender, System.EventArgs e)
		{

            // Three derivations by input type: point-based for indices 0 to 2, the resolution
            // index in Resolution_r for index 3, and the resolution index in Resolution_pt_tc for
            // all others. For example, resolution index 0 gives 1, and index 1 gives 0.
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                            // Thermoc, Thermocouple or Thermoresist
				Configurer(Chx_offset_v1, Lbl_offset_v1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            else if (Chx_type_entree.Text == Type_entree[3])
				Configurer(Chx_offset_v1, Lbl_offset_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            else
				Configurer(Chx_offset_v1, Lbl_offset_v1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
		}
		private void Chx_csf_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_csf, Lbl_csf.Text, 0, Type_CSF, 0, 0, 0, "");
		}
		private void Pic_voie1_Click(object sender, System.EventArgs e)	 	// Contraction/Expansion de l'option d'entree
		{
			
			// The panel counts as folded exactly when its height equals the header label's height,
			// so the folded height must stay Lbl_voie1.Height or the toggle misreads its state.
			// Unfolding stretches the panel to the bottom edge of Chx_offset_v1 (Top plus Height)
			// and shows image 0. Folding shows image 1.
			if (Pnl_reference_entree.Height == Lbl_voie1.Height)
			{
				Pnl_reference_entree.Height = Chx_offset_v1.Top + Chx_offset_v1.Height;
				Pic_voie1.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_reference_entree.Height = Lbl_voie1.Height;
				Pic_voie1.Image = imageList1.Images[1];
			}
			// Both refresh calls follow the height change, so they run against the new panel size.
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Chx_unite_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_unite, Lbl_unite.Text, 0, Unite, 0, 0, 0, "");
		}
		private void Chx_calibre_v2_Click(object sender, System.EventArgs e)
		{
			
			Configurer(Chx_calibre_v2, Lbl_calibre_v2.Text, 0, Calibre_courant_v2, 0, 0, 0, "");
		}
		private void Chx_point_v2_Click(object sender, System.EventArgs e)
		{
			// Choice list Point. Its selected index drives the derived argument of the channel 2
			// numeric rows for input types 0 to 2.
			Configurer(Chx_point_v2, Lbl_point_v2.Text, 0, Point, 0, 0, 0, "");
		}
		private void Chx_debut_affichage_v2_Click(object sender, System.EventArgs e)
		{
                // The same two-way choice as the channel 1 display bounds. Input types 0 to 2 use
                // 4 minus the Chx_point_v2 index in Point. Other types use 1 minus a resolution
                // index in Resolution_pt_tc.
                if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                    // ou Thermoc, Thermocouple or Thermoresist
                    Configurer(Chx_debut_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                else     
                    Configurer(Chx_debut_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
		}
		private void Chx_fin_affichage_v2_Click(object sender, System.EventArgs e)
		{
                if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                                                    // Thermoc, Thermocouple or Thermoresist
                    Configurer(Chx_fin_affichage_v2, Lbl_affichage_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                else      
                    Configurer(Chx_fin_affichage_v2, Lbl_affichage_v2.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");		}
		private void Chx_resolution_v2_Click(object sender, System.EventArgs e)
		{
				// Channel 2 always offers Resolution_pp, whatever the input type.
				Configurer(Chx_resolution_v2, Lbl_resolution_v2.Text, 0, Resolution_pp, 0, 0, 0, "");
		}
		private void Chx_cutoff_v2_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_cutoff_v2, Lbl_cutoff_v2.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_valeur_cutoff_v2_Click(object sender, System.EventArgs e)
		{
			// Shares Lbl_cutoff_v2 with the on/off row and always derives from the channel 2
			// point, for example point index 1 gives 3.
			Configurer(Chx_valeur_cutoff_v2, Lbl_cutoff_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_filtre_v2_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_filtre_v2, Lbl_filtre_v2.Text, 1, null, 0, 250, Div_tempos, "s");
		}
		private void Chx_offset_v2_Click(object sender, System.EventArgs e)
		{
			// Unlike the channel 1 offset, this row always uses the channel 2 point derivation,
			// regardless of input type.
			Configurer(Chx_offset_v2, Lbl_offset_v2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_coef_v1_Click(object sender, System.EventArgs e)
		{
			// Both coefficients start limited to -1 to 1, in the units that
			// Fcts.Decompose_en_float parses from the control texts.
			Single lim_inf = -1, lim_sup = 1;
			// Below firmware 1.03, the other coefficient narrows one side of the range, so the sum
			// of the two stays within -1 to 1. With coef_v2 at -0.4, the lower bound becomes -0.6.
			// With coef_v2 at 0.3, the upper bound becomes 0.7. From 1.03 up, each coefficient
			// gets the full range on its own.
			if(Fcts.Decompose_en_float(Chx_firmware.Text) < 1.03F)
			{
				if(Fcts.Decompose_en_float(Chx_coef_v2.Text) < 0)
					lim_inf = -1 - Fcts.Decompose_en_float(Chx_coef_v2.Text);
				else
					lim_sup = 1 - Fcts.Decompose_en_float(Chx_coef_v2.Text);
			}
			// The bounds are scaled by 1000 after the adjustment and passed with 3 as the derived
			// argument. The -0.4 case gives -600 to 1000, and the 0.3 case gives -1000 to 700.
			lim_inf = lim_inf*1000;
			lim_sup = lim_sup*1000;
			Configurer(Chx_coef_v1, Lbl_formule1.Text, 1, null, lim_inf, lim_sup, 3, "");
		}
		private void Chx_coef_v2_Click(object sender, System.EventArgs e)
		{
			// The same limits as Chx_coef_v1_Click with the two coefficients swapped. Here the
			// text of Chx_coef_v1 narrows the bounds below firmware 1.03.
			Single lim_inf = -1, lim_sup = 1;
			if(Fcts.Decompose_en_float(Chx_firmware.Text) < 1.03F)
			{
				if(Fcts.Decompose_en_float(Chx_coef_v1.Text) < 0)
					lim_inf = -1 - Fcts.Decompose_en_float(Chx_coef_v1.Text);
				else
					lim_sup = 1 - Fcts.Decompose_en_float(Chx_coef_v1.Text);
			}
			lim_inf = lim_inf*1000;
			lim_sup = lim_sup*1000;
			Configurer(Chx_coef_v2, Lbl_formule2.Text, 1, null, lim_inf, lim_sup, 3, "");
		}
		private void Chx_affectation_SA1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_affectation_SA1, Lbl_affectation_SA1.Text, 0, Affectation, 0, 0, 0, "");
		}
		private void Chx_memo_SA1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_SA1, Lbl_memo_SA1.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_limite_SA1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_limite_SA1, Lbl_limite_SA1.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_limite_basse_SA1_Click(object sender, System.EventArgs e)
		{
			// The bounds follow the range chosen in Chx_calibre_SA1. Calibre_SA indices 0, 1 and 7
			// allow 0 to 210 mA, index 2 allows 0 to 110 mA, 3 and 4 allow 0 to 55 V, and 5 and 6
			// allow 0 to 110 V. Any other range, such as index 8 or 9, falls through to the
			// designation test below.
			if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[7])
				Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
			else if (Chx_calibre_SA1.Text == Calibre_SA[2])
				Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
                        else if (Chx_calibre_SA1.Text == Calibre_SA[3] || Chx_calibre_SA1.Text == Calibre_SA[4])
                                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
                        else if (Chx_calibre_SA1.Text == Calibre_SA[5] || Chx_calibre_SA1.Text == Calibre_SA[6])
                                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
			else if(Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300")
                                Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
			else 
				Configurer(Chx_limite_basse_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
		}
		private void Chx_limite_haute_SA1_Click(object sender, System.EventArgs e)
		{
			// The same range table and designation test as the low limit, so the SA1 low and high
			// limits always get identical bounds.
			if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[7])
				Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 210, 1, "mA");
			else if (Chx_calibre_SA1.Text == Calibre_SA[2])
				Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "mA");
                        else if (Chx_calibre_SA1.Text == Calibre_SA[3] || Chx_calibre_SA1.Text == Calibre_SA[4])
                                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 55, 1, "V");
                        else if (Chx_calibre_SA1.Text == Calibre_SA[5] || Chx_calibre_SA1.Text == Calibre_SA[6])
                                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
			else if(Chx_designation.Text.Substring(6, 4).ToString() != "9150" && Chx_designation.Text.Substring(6, 4).ToString() != "9300")
                                Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, -110, 110, 1, "V");
			else 
				Configurer(Chx_limite_haute_SA1, Lbl_limite_SA1.Text, 1, null, 0, 110, 1, "V");
		}
		private void Pic_voie2_Click(object sender, System.EventArgs e)
		{
		
			// The same fold/unfold toggle as Pic_voie1_Click. Unfolding reaches the bottom of
			// Chx_offset_v2.
			if (Pnl_voie2.Height == Lbl_voie2.Height)
			{
				Pnl_voie2.Height = Chx_offset_v2.Top + Chx_offset_v2.Height;
				Pic_voie2.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_voie2.Height = Lbl_voie2.Height;
				Pic_voie2.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_voie3_Click(object sender, System.EventArgs e)
		{
			
			// The same toggle for the third panel, unfolded down to the bottom of Lbl_formule2.
			if (Pnl_voie3.Height == Lbl_voie3.Height)
			{
				Pnl_voie3.Height = Lbl_formule2.Top + Lbl_formule2.Height;
				Pic_voie3.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_voie3.Height = Lbl_voie3.Height;
				Pic_voie3.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_SA2_Click(object sender, System.EventArgs e)
		{
			
			// The same toggle for the SA2 panel, unfolded down to the bottom of
			// Lbl_valeur_limite_SA2.
			if (Pnl_SA2.Height == Lbl_SA2.Height)
			{
				Pnl_SA2.Height = Lbl_valeur_limite_SA2.Top + Lbl_valeur_limite_SA2.Height;
				Pic_SA2.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_SA2.Height = Lbl_SA2.Height;
				Pic_SA2.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_RL1_Click(object sender, System.EventArgs e)
		{
			
			// The same toggle for the RL1 panel, unfolded down to the bottom of
			// Lbl_memo_relais_RL1. The RL2 to RL4 handlers below repeat it with their own
			// controls.
			if (Pnl_RL1.Height == Lbl_RL1.Height)
			{
				Pnl_RL1.Height = Lbl_memo_relais_RL1.Top + Lbl_memo_relais_RL1.Height;
				Pic_RL1.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_RL1.Height = Lbl_RL1.Height;
				Pic_RL1.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_RL2_Click(object sender, System.EventArgs e)
		{
			
			if (Pnl_RL2.Height == Lbl_RL2.Height)
			{
				Pnl_RL2.Height = Lbl_memo_relais_RL2.Top + Lbl_memo_relais_RL2.Height;
				Pic_RL2.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_RL2.Height = Lbl_RL2.Height;
				Pic_RL2.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_RL3_Click(object sender, System.EventArgs e)
		{
			
			if (Pnl_RL3.Height == Lbl_RL3.Height)
			{
				Pnl_RL3.Height = Lbl_memo_relais_RL3.Top + Lbl_memo_relais_RL3.Height;
				Pic_RL3.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_RL3.Height = Lbl_RL3.Height;
				Pic_RL3.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Pic_RL4_Click(object sender, System.EventArgs e)
		{
			
			if (Pnl_RL4.Height == Lbl_RL4.Height)
			{
				Pnl_RL4.Height = Lbl_memo_relais_RL4.Top + Lbl_memo_relais_RL4.Height;
				Pic_RL4.Image = imageList1.Images[0];
			}
			else
			{
				Pnl_RL4.Height = Lbl_RL4.Height;
				Pic_RL4.Image = imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		private void Chx_affectation_SA2_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_affectation_SA2, Lbl_affectation_SA2.Text, 0, Affectation, 0, 0, 0, "");
		}
		private void Chx_calibre_SA2_Click(object sender, System.EventArgs e)
		{
			// If character 10 of the designation is "S", or the designation ends in "-ZS", only
			// Calibre_SA_courant is offered. The designation needs at least 11 characters, or
			// Substring throws. The first test is evaluated first.
			if (Chx_designation.Text.Substring(10, 1).ToString() == "S" 
				|| Chx_designation.Text.Substring(Chx_designation.Text.Length-3, 3) == "-ZS")
				Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, Calibre_SA_courant, 0, 0, 0, "");
			else
			{
				// Entry 9 of the shared Calibre_SA array is blanked only for this one call. It is
				// then restored to "+/- 10 V", so the other handlers that compare against
				// Calibre_SA see the full list.
				Calibre_SA[9] = null;
				Configurer(Chx_calibre_SA2, Lbl_calibre_SA2.Text, 0, Calibre_SA, 0, 0, 0, "");
				Calibre_SA[9]= "+/- 10 V";
			}
		}
		private void Chx_depart_SA2_Click(object sender, System.EventArgs e)
		{
			// Only two ranges are handled: Calibre_SA index 7 gives 0 to 200 mA, and index 8 gives
			// 0 to 100 V. With any other range shown, the click makes no Configurer call.
			if (Chx_calibre_SA2.Text == Calibre_SA[7])
				Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
			else if (Chx_calibre_SA2.Text == Calibre_SA[8])
				Configurer(Chx_depart_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
		}
		private void Chx_arrivee_SA2_Click(object sender, System.EventArgs e)
		{
			// The same two handled ranges as the start value, so both ends of the SA2 output span
			// share one set of bounds.
			if (Chx_calibre_SA2.Text == Calibre_SA[7])
				Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 200, 1, "mA");
			else if (Chx_calibre_SA2.Text == Calibre_SA[8])
				Configurer(Chx_arrivee_SA2, Lbl_sortie_SA2.Text, 1, null, 0, 100, 1, "V");
		}
		private void Chx_debut_echelle_SA2_Click(object sender, System.EventArgs e)
		{
			// The scale follows the quantity SA2 is assigned to. If the input mode is Mode_entree
			// index 0 or 2, or the assignment is Affectation index 0, the channel 1 precision by
			// input type is used. Otherwise, assignment index 1 uses the channel 2 point, and any
			// other assignment makes no call.
			if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2]	|| Chx_affectation_SA2.Text == Affectation[0])
			{
                        // Inside the channel 1 case, input types 0 to 2 use the point in Point,
                        // type 3 uses the resolution in Resolution_r, and the rest use
                        // Resolution_pt_tc.
                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                    // Thermoc, Thermocouple or Thermoresist
                                Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                        else if(Chx_type_entree.Text == Type_entree[3])
                                Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                        else
                                Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
			}
			else if (Chx_affectation_SA2.Text == Affectation[1])
				Configurer(Chx_debut_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_fin_echelle_SA2_Click(object sender, System.EventArgs e)
		{
			// The same selection as the scale start, so the start and end of the SA2 scale always
			// get the same bounds and derived argument.
			if (Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2]	|| Chx_affectation_SA2.Text == Affectation[0])
			{
                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                    // Thermoc, Thermocouple or Thermoresist
                                Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                        else if(Chx_type_entree.Text == Type_entree[3])
                                Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                        else
                                Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
			}
			else if (Chx_affectation_SA2.Text == Affectation[1])
				Configurer(Chx_fin_echelle_SA2, Lbl_echelle_SA2.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_memo_SA2_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_SA2, Lbl_memo_SA2.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_securite_SA2_Click(object sender, System.EventArgs e)
		{
			// Range 2 is tested after ranges 3 and 4 here. Order does not matter because each test
			// is an exact text match. Ranges 5, 6, 8, 9 and any unlisted text all end in 0 to 110
			// V.
			if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
				Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 210, 1, "mA");
			
			else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
				Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 55, 1, "V");
			else if (Chx_calibre_SA2.Text == Calibre_SA[2])
				Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 110, 1, "mA");
			else Configurer(Chx_securite_SA2, Lbl_securite_SA2.Text, 1, null, 0, 110, 1, "V");
		}
		private void Chx_limite_SA2_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_limite_SA2, Lbl_limite_SA2.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_limite_basse_SA2_Click(object sender, System.EventArgs e)
		{
			// The same table as the SA1 limits except the last case. Any range outside indices 0
			// to 7 gets -110 to 110 V, with no designation test.
			if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
				Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
			else if (Chx_calibre_SA2.Text == Calibre_SA[2])
				Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
                        else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
                                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
                        else if (Chx_calibre_SA2.Text == Calibre_SA[5] || Chx_calibre_SA2.Text == Calibre_SA[6])
                                Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
			else Configurer(Chx_limite_basse_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
		}
		private void Chx_limite_haute_SA2_Click(object sender, System.EventArgs e)
		{
			// The same bounds as the SA2 low limit, so both SA2 limits always match.
			if (Chx_calibre_SA2.Text == Calibre_SA[0] || Chx_calibre_SA2.Text == Calibre_SA[1] || Chx_calibre_SA2.Text == Calibre_SA[7])
				Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 210, 1, "mA");
			else if (Chx_calibre_SA2.Text == Calibre_SA[2])
				Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "mA");
                        else if (Chx_calibre_SA2.Text == Calibre_SA[3] || Chx_calibre_SA2.Text == Calibre_SA[4])
                                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 55, 1, "V");
                        else if (Chx_calibre_SA2.Text == Calibre_SA[5] || Chx_calibre_SA2.Text == Calibre_SA[6])
                                Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, 0, 110, 1, "V");
			else Configurer(Chx_limite_haute_SA2, Lbl_limite_SA2.Text, 1, null, -110, 110, 1, "V");
		}
		private void Chx_affectation_RL1_Click(object sender, System.EventArgs e)
		{
				Configurer(Chx_affectation_RL1, Lbl_affectation_RL1.Text, 0, Affectation, 0, 0, 0, "");
		}
		private void Chx_mode_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_mode_RL1, Lbl_mode_RL1.Text, 0, Mode_RL, 0, 0, 0, "");
		}
		private void Chx_seuil1_RL1_Click(object sender, System.EventArgs e)
		{
                // The threshold follows what RL1 watches. Mode_entree index 0 or 2, or Affectation
                // index 0, selects the channel 1 precision by input type. Affectation index 1
                // selects the channel 2 point. Any other combination makes no call. The bounds are
                // -19999 to 99999.
                if(Chx_mode_entree.Text == Mode_entree[0]
					|| Chx_mode_entree.Text == Mode_entree[2]
					|| Chx_affectation_RL1.Text == Affectation[0])
                {
                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                    // Thermoc, Thermocouple or Thermoresist
                                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                        else if(Chx_type_entree.Text == Type_entree[3])
                                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                        else
                                Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");

                }
				else if(Chx_affectation_RL1.Text == Affectation[1])
					Configurer(Chx_seuil1_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_seuil2_RL1_Click(object sender, System.EventArgs e)
		{
			// The same rules and bounds as the first threshold, so both RL1 thresholds stay
			// aligned.
			if(Chx_mode_entree.Text == Mode_entree[0]
				|| Chx_mode_entree.Text == Mode_entree[2]
				|| Chx_affectation_RL1.Text == Affectation[0])
                {
                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                    // Thermoc, Thermocouple or Thermoresist
                                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                        else if(Chx_type_entree.Text == Type_entree[3])
                                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                        else
                                Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null,-19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");

                }
				else if(Chx_affectation_RL1.Text == Affectation[1])
					Configurer(Chx_seuil2_RL1, Lbl_seuils_RL1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_indication_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_indication_RL1, Lbl_indication_RL1.Text, 0, Visu_alarme, 0, 0, 0, "");
		}
		private void Chx_relais_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_relais_RL1, Lbl_relais_RL1.Text, 0, Relais_alarme, 0, 0, 0, "");
		}
		private void Chx_hysteresis_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_hysteresis_RL1, Lbl_hysteresis_RL1.Text, 0, Hysteresis, 0, 0, 0, "");
		}
		private void Chx_valeur_hyst_RL1_Click(object sender, System.EventArgs e)
		{
			// The same selection as the thresholds, but the lower bound is 0, so the hysteresis
			// value cannot be negative. The inner type chain ends in a plain else, so the trailing
			// else if pairs with this outer if and handles Affectation index 1.
			if(Chx_mode_entree.Text == Mode_entree[0]
				|| Chx_mode_entree.Text == Mode_entree[2]
				|| Chx_affectation_RL1.Text == Affectation[0])
                        if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
                                                                                    // Thermoc, Thermocouple or Thermoresist
                                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                        else if(Chx_type_entree.Text == Type_entree[3])
                                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null,0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                        else
                                Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null,0, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
			else if(Chx_affectation_RL1.Text == Affectation[1])
					Configurer(Chx_valeur_hyst_RL1, Lbl_hysteresis_RL1.Text, 1, null, 0, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
		}
		private void Chx_tempo1_RL1_Click(object sender, System.EventArgs e)
		{
			// The delay bounds match the input filter (0 to 250 with Div_tempos) but pass an empty
			// unit text. The second delay below uses the same bounds.
			Configurer(Chx_tempo1_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, Div_tempos, "");
		}
		private void Chx_tempo2_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_tempo2_RL1, Lbl_tempos_RL1.Text, 1, null, 0, 250, Div_tempos, "");
		}
		private void Chx_securite_RL1_Click(object sender, System.EventArgs e)
		{
			// Plain on/off choices from Flag_OffOn. The alarm memory option below uses the same
			// list.
			Configurer(Chx_securite_RL1, Lbl_securite_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
		private void Chx_memo_alarme_RL1_Click(object sender, System.EventArgs e)
		{
			Configurer(Chx_memo_alarme_RL1, Lbl_memo_alarme_RL1.Text, 0, Flag_OffOn, 0, 0, 0, "");
		}
	}
}
