/*
 * Handles link-label and picture clicks for the output groups SA1 to SA3, SI1, SI2 and RL1 on the
 * WKS form. Each link click gathers either a list of choices or a set of numeric parameters and
 * passes them to Configurer, together with the clicked control and the caption of its section
 * label. In mode 0 a string list is passed. In mode 1 the list is null and the call carries two
 * numbers, a position within Virgule and a unit or exponent text. Decimal-point and exponent lists
 * are filtered per assignment: the row of Affectation_settings is the position of the group's
 * current assignment text within Affectation, and flag strings in columns 2 and 3 of that row
 * blank out entries. Picture clicks fold or unfold a group panel and then refresh the display and
 * scrolling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using SETLINE;
using System.IO.Ports;

namespace SETLINE
{
	public partial class WKS:Form
	{
		#region Evenements

		/// <summary>
		/// Builds the decimal-point choices for the start-of-scale value. Virgule is copied into a
		/// fresh array, so nulling entries leaves the shared list unchanged; Virgule must hold at
		/// most four items for CopyTo to fit. Column 3 of the assignment row is a flag string read
		/// one character per slot. With flags "1100", slots 2 and 3 become null and only the first
		/// two choices remain. The flag string needs at least four characters, or Substring throws.
		/// </summary>
		private void Chx_virgule_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				// The row index is recomputed from Chx_affectation_SA1.Text on every pass, so it
				// follows whatever assignment is currently shown.
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

            // Mode 0 with a list; as in every mode-0 call in this file, the numeric arguments stay
            // at zero and the text is empty.
            Configurer(Chx_virgule_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, virg, 0, 0, 0, "");		
		}
		/// <summary>
		/// Opens numeric entry (mode 1, no list) for the start value. The two numbers come from
		/// columns 0 and 1 of the assignment row, each converted by Fcts.Decompose_en_float. The
		/// next argument is the position of the current decimal-point text within Virgule, and the
		/// last is the current exponent text, so the decimal and exponent choices made earlier feed
		/// this entry.
		/// </summary>
		private void Chx_valeur_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA1,Lbl_debut_echelle_SA1.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_deb_SA1.Text,Virgule),
				Chx_expo_deb_SA1.Text);
	
		}
		/// <summary>
		/// Builds the exponent choices for the start value. Exposant is copied so the shared list
		/// is untouched, and column 2 of the assignment row gives one flag character per slot. Each
		/// allowed entry gets column 5 of the row appended. Example: flags "0110" with suffix S
		/// give null, Exposant[1]+S, Exposant[2]+S, null.
		/// </summary>
		private void Chx_expo_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),5];}
			}
			Configurer(Chx_expo_deb_SA1,Lbl_debut_echelle_SA1.Text,0,expo,0,0,0,"");
		}
		/// <summary>
		/// The LC list is passed whole, with no per-assignment filtering.
		/// </summary>
		private void Chx_LC_deb_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA1,Lbl_debut_echelle_SA1.Text,0,LC,0,0,0,"");
		}
		/// <summary>
		/// Same filter as the start decimal point, read from the same row and column 3, so start
		/// and end of scale always offer the same decimal choices.
		/// </summary>
		private void Chx_virgule_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_fin_SA1,Lbl_fin_echelle_SA1.Text,0,virg,0,0,0,"");
		}
		/// <summary>
		/// Mirrors the start value but reads the end-of-scale decimal and exponent controls; the
		/// pair from columns 0 and 1 is the same for both ends.
		/// </summary>
		private void Chx_valeur_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA1,Lbl_fin_echelle_SA1.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_fin_SA1.Text,Virgule),
				Chx_expo_fin_SA1.Text);
		}
		/// <summary>
		/// End-of-scale exponent list, built exactly like the start one from columns 2 and 5 of the
		/// same row.
		/// </summary>
		private void Chx_expo_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text,Affectation),5];}
			}
			Configurer(Chx_expo_fin_SA1,Lbl_fin_echelle_SA1.Text,0,expo,0,0,0,"");
		}
		private void Chx_LC_fin_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_fin_SA1,Lbl_fin_echelle_SA1.Text,0,LC,0,0,0,"");
		}
		/// <summary>
		/// Pente_SA is offered whole; no assignment flags apply to it.
		/// </summary>
		private void Chx_pente_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_pente_SA1,Lbl_pente_SA1.Text,0,Pente_SA,0,0,0,"");
		}
		/// <summary>
		/// The numeric pair 0 and 100000 is fixed rather than read from the assignment row. The
		/// decimal position comes from the start-of-scale decimal choice, and the text argument is
		/// the caption of the segment unit label.
		/// </summary>
		private void Chx_segment_entree_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_segment_entree_SA1,Lbl_segment_entree_SA1.Text,1,null,0,100000,Fcts.Recup_index(Chx_virgule_deb_SA1.Text,Virgule),Lbl_unité_segment_entree_SA1.Text);
		}
		/// <summary>
		/// The numeric pair depends on which Calibre_SA entry the current calibre text equals.
		/// Entry 0 gives 0 and 200, entry 1 gives 40 and 200, and entry 2 gives 0 and 100, always
		/// with decimal position 1 and unit "mA". If the text matches none of the three, no branch
		/// runs and the click does nothing.
		/// </summary>
		private void Chx_segment_sortie_SA1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (Chx_calibre_SA1.Text==Calibre_SA[0])
			{Configurer(Chx_segment_sortie_SA1,Lbl_segment_sortie_SA1.Text,1,null,0,200,1,"mA");}
			else if (Chx_calibre_SA1.Text==Calibre_SA[1])
			{Configurer(Chx_segment_sortie_SA1,Lbl_segment_sortie_SA1.Text,1,null,40,200,1,"mA");}
			else if (Chx_calibre_SA1.Text==Calibre_SA[2])
			{Configurer(Chx_segment_sortie_SA1,Lbl_segment_sortie_SA1.Text,1,null,0,100,1,"mA");}
		}

		/// <summary>
		/// Folds or unfolds the identification panel. The panel counts as folded when its height
		/// equals the header label's height. Unfolding sizes it to the bottom of Lbl_LED_alarme
		/// plus a 10-pixel margin. Image 0 of imageList1 marks the open state and image 1 the
		/// folded one.
		/// </summary>
		private void Pic_identif_sorties_Click(object sender, System.EventArgs e)
		{
			if (Pnl_identif_sorties.Height==Lbl_identif_sorties.Height)
			{
				Pnl_identif_sorties.Height=Lbl_LED_alarme.Top+Lbl_LED_alarme.Height+10;
				Pic_identif_sorties.Image=imageList1.Images[0];
			}
			else
			{
				Pnl_identif_sorties.Height=Lbl_identif_sorties.Height;
				Pic_identif_sorties.Image=imageList1.Images[1];
			}

			// Both refreshes run after the height is set, so they see the new panel size.
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}
		/// <summary>
		/// Nbre_SA_SI is offered as a plain list.
		/// </summary>
		private void Chx_nbre_SA_SI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_nbre_SA_SI,Lbl_nbre_SA_SI.Text,0,Nbre_SA_SI,0,0,0,"");
		}
		/// <summary>
		/// Same fold toggle for SA2. The unfolded height ends at the bottom of
		/// Lbl_segment_sortie_SA2, with no extra margin.
		/// </summary>
		private void Pic_SA2_Click(object sender, System.EventArgs e)
		{
			if (Pnl_SA2.Height==Lbl_SA2.Height)
			{
				Pnl_SA2.Height=Lbl_segment_sortie_SA2.Top+Lbl_segment_sortie_SA2.Height;
				Pic_SA2.Image=imageList1.Images[0];
			}
			else
			{
				Pnl_SA2.Height=Lbl_SA2.Height;
				Pic_SA2.Image=imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// SA3 fold toggle, sized to the bottom of Lbl_segment_sortie_SA3.
		/// </summary>
		private void Pic_SA3_Click(object sender, System.EventArgs e)
		{
			if (Pnl_SA3.Height==Lbl_SA3.Height)
			{
				Pnl_SA3.Height=Lbl_segment_sortie_SA3.Top+Lbl_segment_sortie_SA3.Height;
				Pic_SA3.Image=imageList1.Images[0];
			}
			else
			{
				Pnl_SA3.Height=Lbl_SA3.Height;
				Pic_SA3.Image=imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// Mise_a_jour_affectations is called with the group code "SA" before Configurer reads
		/// Famille_affectations_ajusté. The control passed is Chx_famille_affectations_SA2,
		/// captioned with the assignment label.
		/// </summary>
		private void Chx_affectation_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("SA");
			Configurer(Chx_famille_affectations_SA2,Lbl_affectation_SA2.Text,0,Famille_affectations_ajusté,0,0,0,"");
		}

		/// <summary>
		/// SA3 follows the same order: refresh with "SA" first, then open the family list.
		/// </summary>
		private void Chx_affectation_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("SA");
			Configurer(Chx_famille_affectations_SA3,Lbl_affectation_SA3.Text,0,Famille_affectations_ajusté,0,0,0,"");
		}

		/// <summary>
		/// The full Calibre_SA list is offered. The chosen text later selects the numeric pair in
		/// the segment-output handler.
		/// </summary>
		private void Chx_calibre_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_SA2,Lbl_calibre_SA2.Text,0,Calibre_SA,0,0,0,"");
		}

		private void Chx_calibre_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_calibre_SA3,Lbl_calibre_SA3.Text,0,Calibre_SA,0,0,0,"");
		}

		/// <summary>
		/// SA2 start decimal list, filtered by column 3 of the row for SA2's own assignment.
		/// </summary>
		private void Chx_virgule_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_deb_SA2,Lbl_debut_echelle_SA2.Text,0,virg,0,0,0,"");		
		}

		/// <summary>
		/// SI1 fold toggle. When open, the panel reaches the bottom of Chx_valeur_poids_SI1.
		/// </summary>
		private void Pic_SI1_Click(object sender, System.EventArgs e)
		{
			if (Pnl_SI1.Height==Lbl_SI1.Height)
			{
				Pnl_SI1.Height=Chx_valeur_poids_SI1.Top+Chx_valeur_poids_SI1.Height;
				Pic_SI1.Image=imageList1.Images[0];
			}
			else
			{
				Pnl_SI1.Height=Lbl_SI1.Height;
				Pic_SI1.Image=imageList1.Images[1];
			}
			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// SI2 fold toggle, sized to the bottom of Chx_valeur_poids_SI2.
		/// </summary>
		private void Pic_SI2_Click(object sender, System.EventArgs e)
		{
			if (Pnl_SI2.Height==Lbl_SI2.Height)
			{
				Pnl_SI2.Height=Chx_valeur_poids_SI2.Top+Chx_valeur_poids_SI2.Height;
				Pic_SI2.Image=imageList1.Images[0];
			}
			else
			{
				Pnl_SI2.Height=Lbl_SI2.Height;
				Pic_SI2.Image=imageList1.Images[1];
			}

			Mise_a_jour_affichage();
			Mise_a_jour_scroll();
		}

		/// <summary>
		/// SA3 start decimal list, filtered by the SA3 assignment row.
		/// </summary>
		private void Chx_virgule_deb_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_deb_SA3,Lbl_debut_echelle_SA3.Text,0,virg,0,0,0,"");	
		}

		/// <summary>
		/// SA2 start value: pair from columns 0 and 1 of the SA2 row, decimal position and exponent
		/// from SA2's start controls.
		/// </summary>
		private void Chx_valeur_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA2,Lbl_debut_echelle_SA2.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_deb_SA2.Text,Virgule),
				Chx_expo_deb_SA2.Text);
		}
		/// <summary>
		/// SA2 start exponent list, using flags from column 2 and the suffix from column 5 of the
		/// SA2 row.
		/// </summary>
		private void Chx_expo_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),5];}
			}
			Configurer(Chx_expo_deb_SA2,Lbl_debut_echelle_SA2.Text,0,expo,0,0,0,"");
		}
		private void Chx_LC_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA2,Lbl_debut_echelle_SA2.Text,0,LC,0,0,0,"");
		}
		/// <summary>
		/// SA2 end decimal list, identical filtering to the SA2 start.
		/// </summary>
		private void Chx_virgule_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_fin_SA2,Lbl_fin_echelle_SA2.Text,0,virg,0,0,0,"");
		}
		/// <summary>
		/// SA2 end value reads the end decimal and exponent controls.
		/// </summary>
		private void Chx_valeur_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA2,Lbl_fin_echelle_SA2.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_fin_SA2.Text,Virgule),
				Chx_expo_fin_SA2.Text);
		}
		/// <summary>
		/// SA2 end exponent list, same row and columns as the start.
		/// </summary>
		private void Chx_expo_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text,Affectation),5];}
			}
			Configurer(Chx_expo_fin_SA2,Lbl_fin_echelle_SA2.Text,0,expo,0,0,0,"");
		}
		private void Chx_LC_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_fin_SA2,Lbl_fin_echelle_SA2.Text,0,LC,0,0,0,"");
		}
		private void Chx_pente_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_pente_SA2,Lbl_pente_SA2.Text,0,Pente_SA,0,0,0,"");
		}
		/// <summary>
		/// The decimal position is taken from SA2's start-of-scale decimal choice.
		/// </summary>
		private void Chx_segment_entree_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_segment_entree_SA2,Lbl_segment_entree_SA2.Text,1,null,0,100000,Fcts.Recup_index(Chx_virgule_deb_SA2.Text,Virgule),Lbl_unité_segment_entree_SA2.Text);
		}
		/// <summary>
		/// Same three calibre cases as SA1; an unmatched calibre text opens nothing.
		/// </summary>
		private void Chx_segment_sortie_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (Chx_calibre_SA2.Text==Calibre_SA[0])
			{Configurer(Chx_segment_sortie_SA2,Lbl_segment_sortie_SA2.Text,1,null,0,200,1,"mA");}
			else if (Chx_calibre_SA2.Text==Calibre_SA[1])
			{Configurer(Chx_segment_sortie_SA2,Lbl_segment_sortie_SA2.Text,1,null,40,200,1,"mA");}
			else if (Chx_calibre_SA2.Text==Calibre_SA[2])
			{Configurer(Chx_segment_sortie_SA2,Lbl_segment_sortie_SA2.Text,1,null,0,100,1,"mA");}
		}
		
		/// <summary>
		/// SA3 start value, built from the SA3 assignment row.
		/// </summary>
		private void Chx_valeur_deb_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_deb_SA3,Lbl_debut_echelle_SA3.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_deb_SA3.Text,Virgule),
				Chx_expo_deb_SA3.Text);
		}
		/// <summary>
		/// SA3 start exponent list, filtered by column 2 with the column 5 suffix appended.
		/// </summary>
		private void Chx_expo_deb_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),5];}
			}
			Configurer(Chx_expo_deb_SA3,Lbl_debut_echelle_SA3.Text,0,expo,0,0,0,"");
		}
		private void Chx_LC_deb_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_deb_SA3,Lbl_debut_echelle_SA3.Text,0,LC,0,0,0,"");
		}
		/// <summary>
		/// SA3 end decimal list, same filter as the SA3 start.
		/// </summary>
		private void Chx_virgule_fin_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_fin_SA3,Lbl_fin_echelle_SA3.Text,0,virg,0,0,0,"");
		}
		/// <summary>
		/// SA3 end value, using the SA3 end decimal and exponent controls.
		/// </summary>
		private void Chx_valeur_fin_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_fin_SA3,Lbl_fin_echelle_SA3.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_fin_SA3.Text,Virgule),
				Chx_expo_fin_SA3.Text);
		}
		/// <summary>
		/// SA3 end exponent list.
		/// </summary>
		private void Chx_expo_fin_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SA3.Text,Affectation),5];}
			}
			Configurer(Chx_expo_fin_SA3,Lbl_fin_echelle_SA3.Text,0,expo,0,0,0,"");
		}
		private void Chx_LC_fin_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_fin_SA3,Lbl_fin_echelle_SA3.Text,0,LC,0,0,0,"");
		}
		private void Chx_pente_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_pente_SA3,Lbl_pente_SA3.Text,0,Pente_SA,0,0,0,"");
		}
		private void Chx_segment_entree_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_segment_entree_SA3,Lbl_segment_entree_SA3.Text,1,null,0,100000,Fcts.Recup_index(Chx_virgule_deb_SA3.Text,Virgule),Lbl_unité_segment_entree_SA3.Text);
		}
		/// <summary>
		/// SA3 calibre cases: 0 to 200, 40 to 200, or 0 to 100 mA; no call is made otherwise.
		/// </summary>
		private void Chx_segment_sortie_SA3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (Chx_calibre_SA3.Text==Calibre_SA[0])
			{Configurer(Chx_segment_sortie_SA3,Lbl_segment_sortie_SA3.Text,1,null,0,200,1,"mA");}
			else if (Chx_calibre_SA3.Text==Calibre_SA[1])
			{Configurer(Chx_segment_sortie_SA3,Lbl_segment_sortie_SA3.Text,1,null,40,200,1,"mA");}
			else if (Chx_calibre_SA3.Text==Calibre_SA[2])
			{Configurer(Chx_segment_sortie_SA3,Lbl_segment_sortie_SA3.Text,1,null,0,100,1,"mA");}
		}

		/// <summary>
		/// Refreshes with the group code "SI" before opening the SI1 family list.
		/// </summary>
		private void Chx_affectation_SI1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("SI");
			Configurer(Chx_famille_affectations_SI1,Lbl_affectation_SI1.Text,0,Famille_affectations_ajusté,0,0,0,"");
		}

		/// <summary>
		/// Duree is offered whole.
		/// </summary>
		private void Chx_duree_SI1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_duree_SI1,Lbl_duree_SI1.Text,0,Duree,0,0,0,"");
		}

		/// <summary>
		/// Unlike the SA and RL handlers, the SI decimal list is the full Virgule array with no
		/// per-assignment flags. It is captioned with the weight label.
		/// </summary>
		private void Chx_virgule_SI1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_virgule_SI1,Lbl_poids_SI1.Text,0,Virgule,0,0,0,"");
		}

		/// <summary>
		/// Weight entry uses the fixed pair -19999 and 99999 instead of assignment columns 0 and 1,
		/// together with SI1's decimal position and exponent text.
		/// </summary>
		private void Chx_valeur_poids_SI1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_poids_SI1,Lbl_poids_SI1.Text,1,null,-19999,99999,Fcts.Recup_index(Chx_virgule_SI1.Text,Virgule),Chx_expo_SI1.Text);
		}

		/// <summary>
		/// The SI exponent list has no flag filter: all four Exposant entries get column 5 of the
		/// SI1 assignment row appended, so Exposant needs at least four items. Exposant is read
		/// rather than copied, and only the new array is written.
		/// </summary>
		private void Chx_expo_SI1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			for (int i=0;i<4;i++)
			{
				expo[i]=Exposant[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text,Affectation),5];
			}
			
			Configurer(Chx_expo_SI1,Lbl_poids_SI1.Text,0,expo,0,0,0,"");
		}

		/// <summary>
		/// Same refresh-then-open order as SI1, with the "SI" code.
		/// </summary>
		private void Chx_affectation_SI2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("SI");
			Configurer(Chx_famille_affectations_SI2,Lbl_affectation_SI2.Text,0,Famille_affectations_ajusté,0,0,0,"");
		}

		private void Chx_duree_SI2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_duree_SI2,Lbl_duree_SI2.Text,0,Duree,0,0,0,"");
		}

		private void Chx_virgule_SI2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_virgule_SI2,Lbl_poids_SI2.Text,0,Virgule,0,0,0,"");
		}

		/// <summary>
		/// Same fixed weight range as SI1, with SI2's decimal position and exponent.
		/// </summary>
		private void Chx_valeur_poids_SI2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_poids_SI2,Lbl_poids_SI2.Text,1,null,-19999,99999,Fcts.Recup_index(Chx_virgule_SI2.Text,Virgule),Chx_expo_SI2.Text);
		}

		/// <summary>
		/// SI2 exponent list: every Exposant entry, suffixed with column 5 of the SI2 row.
		/// </summary>
		private void Chx_expo_SI2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			for (int i=0;i<4;i++)
			{
				expo[i]=Exposant[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_SI2.Text,Affectation),5];
			}
			
			Configurer(Chx_expo_SI2,Lbl_poids_SI2.Text,0,expo,0,0,0,"");
		}

		/// <summary>
		/// Utilisation is offered as a plain list.
		/// </summary>
		private void Chx_utilisation_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_utilisation_RL1,Lbl_utilisation_RL1.Text,0,Utilisation,0,0,0,"");
		}

		/// <summary>
		/// Group code "RL" is refreshed before the RL1 family list opens.
		/// </summary>
		private void Chx_affectation_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affectations("RL");
			Configurer(Chx_famille_affectations_RL1,Lbl_affectation_RL1.Text,0,Famille_affectations_ajusté,0,0,0,"");
		}

		/// <summary>
		/// Mode_RL is offered whole.
		/// </summary>
		private void Chx_mode_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_mode_RL1,Lbl_mode_RL1.Text,0,Mode_RL,0,0,0,"");
		}

		/// <summary>
		/// Threshold 1 decimals follow the same column-3 filter as the SA scales, keyed on the RL1
		/// assignment.
		/// </summary>
		private void Chx_virgule_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_seuil1_RL1,Lbl_seuil1_RL1.Text,0,virg,0,0,0,"");
		}

		/// <summary>
		/// Threshold 1 value: pair from columns 0 and 1 of the RL1 row, decimal position and
		/// exponent text from threshold 1's own controls.
		/// </summary>
		private void Chx_valeur_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_seuil1_RL1,Lbl_seuil1_RL1.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text,Virgule),
				Chx_expo_seuil1_RL1.Text);
		}

		/// <summary>
		/// Threshold 1 exponent list, using flags from column 2 and the suffix from column 5 of the
		/// RL1 row.
		/// </summary>
		private void Chx_expo_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] expo=new string[4];
			Exposant.CopyTo(expo,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),2].Substring(i,1)=="0")
				{expo[i]=null;}
				else
				{expo[i]=expo[i]+Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),5];}
			}
			Configurer(Chx_expo_seuil1_RL1,Lbl_seuil1_RL1.Text,0,expo,0,0,0,"");
		}

		/// <summary>
		/// LC list for threshold 1, unfiltered.
		/// </summary>
		private void Chx_LC_seuil1_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_LC_seuil1_RL1,Lbl_seuil1_RL1.Text,0,LC,0,0,0,"");
		}

		/// <summary>
		/// Threshold 2 reads the same row and column as threshold 1, so both thresholds offer the
		/// same decimal choices.
		/// </summary>
		private void Chx_virgule_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] virg=new string[4];
			Virgule.CopyTo(virg,0);
			for (int i=0;i<4;i++)
			{
				if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),3].Substring(i,1)=="0")
				{virg[i]=null;}
			}

			Configurer(Chx_virgule_seuil2_RL1,Lbl_seuil2_RL1.Text,0,virg,0,0,0,"");
		}

		/// <summary>
		/// Threshold 2 uses the same pair as threshold 1 but reads threshold 2's decimal and
		/// exponent controls.
		/// </summary>
		private void Chx_valeur_seuil2_RL1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_valeur_seuil2_RL1,Lbl_seuil2_RL1.Text,1,null,
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),0]),
				Fcts.Decompose_en_float(Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text,Affectation),1]),
				Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text,Virgule),
				Chx_expo_seuil2_RL1.Text);
		}
		#endregion
	}
}
