/*
 * Click handlers and layout helpers for the TELIS form's configuration screen. Most handlers call
 * Configurer with the clicked control and the text of its matching label. They pass either 0 with
 * a string array of choices, or 1 with a null array, a lower and upper bound, a number computed
 * from the current input settings and a unit text. The threshold and hysteresis handlers derive
 * that number from the input mode, input type and the display point or resolution of channel 1 or
 * 2. The paging handlers move Page_segment or Page_mapping with wrap-around and then call
 * Mise_a_jour_affichage. The scroll helpers measure the bottom of the lowest visible panel, then
 * either enable the scroll bar or resize the form to fit.
 */
namespace SETLINE {
using System;
using System.Drawing;
using System.Windows.Forms;
  
public partial class TELIS : Form
{
  
  /// <summary>
  /// Relay 1 memory setting, chosen from the Flag_OffOn list; the RL2 to RL4 handlers below repeat
  /// the same set of calls per relay, differing only in controls and labels.
  /// </summary>
  private void Chx_memo_relais_RL1_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_relais_RL1 , Lbl_memo_relais_RL1.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_affectation_RL2_Click(object sender, EventArgs e) {
    // Relay 2 assignment, chosen from Affectation; its current text decides which channel's point
    // setting the RL2 threshold and hysteresis handlers use.
    Configurer( Chx_affectation_RL2 , Lbl_affectation_RL2.Text , 0 , Affectation , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_mode_RL2_Click(object sender, EventArgs e) {
    Configurer( Chx_mode_RL2 , Lbl_mode_RL2.Text , 0 , Mode_RL , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_seuil1_RL2_Click(object sender, EventArgs e) {
    // Channel 1 settings apply when the input mode text equals Mode_entree[0] or Mode_entree[2],
    // or when the relay is assigned to Affectation[0]. Otherwise the later branch applies only for
    // Affectation[1]; with any other assignment text the click opens nothing.
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL2.Text == Affectation[0] ) {
      // Types 0 to 2 use the Point list with 4 minus the index, so a point text at index 1 gives
      // 3. Type 3 uses Resolution_r and any other type uses Resolution_pt_tc, both as 1 minus the
      // index, so index 0 gives 1.
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil1_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil1_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil1_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL2.Text == Affectation[1] ) Configurer( Chx_seuil1_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_seuil2_RL2_Click(object sender, EventArgs e) {
    // Same channel and type selection as the first threshold handler, applied to the second
    // threshold with identical bounds.
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL2.Text == Affectation[0] ) { 
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil2_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil2_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil2_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL2.Text == Affectation[1] ) Configurer( Chx_seuil2_RL2 , Lbl_seuils_RL2.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
    
  private void Chx_indication_RL2_Click(object sender, EventArgs e) {
    // Alarm indication choice for relay 2, taken from the Visu_alarme list.
    Configurer( Chx_indication_RL2 , Lbl_indication_RL2.Text , 0 , Visu_alarme , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_relais_RL2_Click(object sender, EventArgs e) {
    // Relay alarm behaviour for relay 2, taken from the Relais_alarme list.
    Configurer( Chx_relais_RL2 , Lbl_relais_RL2.Text , 0 , Relais_alarme , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_hysteresis_RL2_Click(object sender, EventArgs e) {
    // Hysteresis choice from the Hysteresis list; the numeric hysteresis amount is edited by the
    // next handler.
    Configurer( Chx_hysteresis_RL2 , Lbl_hysteresis_RL2.Text , 0 , Hysteresis , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_valeur_hyst_RL2_Click(object sender, EventArgs e) {
    // Same channel and type selection as the thresholds, but the lower bound is 0 instead of
    // -19999, so a negative hysteresis value is not offered.
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL2.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_valeur_hyst_RL2 , Lbl_hysteresis_RL2.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_valeur_hyst_RL2 , Lbl_hysteresis_RL2.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_valeur_hyst_RL2 , Lbl_hysteresis_RL2.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL2.Text == Affectation[1] ) Configurer( Chx_valeur_hyst_RL2 , Lbl_hysteresis_RL2.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_tempo1_RL2_Click(object sender, EventArgs e) {
    // Delay 1 for relay 2, bounded 0 to 250, with Div_tempos passed in the position where the
    // threshold handlers pass their computed point count.
    Configurer( Chx_tempo1_RL2 , Lbl_tempos_RL2.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_tempo2_RL2_Click(object sender, EventArgs e) {
    // Delay 2 shares the label, bounds and Div_tempos with delay 1.
    Configurer( Chx_tempo2_RL2 , Lbl_tempos_RL2.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_securite_RL2_Click(object sender, EventArgs e) {
    // Security flag for relay 2, chosen from Flag_OffOn.
    Configurer( Chx_securite_RL2 , Lbl_securite_RL2.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_alarme_RL2_Click(object sender, EventArgs e) {
    // Alarm memory flag for relay 2, chosen from Flag_OffOn.
    Configurer( Chx_memo_alarme_RL2 , Lbl_memo_alarme_RL2.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_relais_RL2_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_relais_RL2 , Lbl_memo_relais_RL2.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_affectation_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_affectation_RL3 , Lbl_affectation_RL3.Text , 0 , Affectation , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_mode_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_mode_RL3 , Lbl_mode_RL3.Text , 0 , Mode_RL , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_seuil1_RL3_Click(object sender, EventArgs e) {
    // Relay 3 threshold 1, same selection as relay 2 but keyed on Chx_affectation_RL3.
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL3.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil1_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil1_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil1_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL3.Text == Affectation[1] ) Configurer( Chx_seuil1_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_seuil2_RL3_Click(object sender, EventArgs e) {
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL3.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil2_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil2_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil2_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL3.Text == Affectation[1] ) Configurer( Chx_seuil2_RL3 , Lbl_seuils_RL3.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
    
  private void Chx_indication_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_indication_RL3 , Lbl_indication_RL3.Text , 0 , Visu_alarme , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_relais_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_relais_RL3 , Lbl_relais_RL3.Text , 0 , Relais_alarme , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_hysteresis_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_hysteresis_RL3 , Lbl_hysteresis_RL3.Text , 0 , Hysteresis , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_valeur_hyst_RL3_Click(object sender, EventArgs e) {
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL3.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_valeur_hyst_RL3 , Lbl_hysteresis_RL3.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_valeur_hyst_RL3 , Lbl_hysteresis_RL3.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_valeur_hyst_RL3 , Lbl_hysteresis_RL3.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL3.Text == Affectation[1] ) Configurer( Chx_valeur_hyst_RL3 , Lbl_hysteresis_RL3.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_tempo1_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_tempo1_RL3 , Lbl_tempos_RL3.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_tempo2_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_tempo2_RL3 , Lbl_tempos_RL3.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_securite_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_securite_RL3 , Lbl_securite_RL3.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_alarme_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_alarme_RL3 , Lbl_memo_alarme_RL3.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_relais_RL3_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_relais_RL3 , Lbl_memo_relais_RL3.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_affectation_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_affectation_RL4 , Lbl_affectation_RL4.Text , 0 , Affectation , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_mode_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_mode_RL4 , Lbl_mode_RL4.Text , 0 , Mode_RL , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_seuil1_RL4_Click(object sender, EventArgs e) {
    // Relay 4 threshold 1, same selection keyed on Chx_affectation_RL4.
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL4.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil1_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil1_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil1_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL4.Text == Affectation[1] ) Configurer( Chx_seuil1_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_seuil2_RL4_Click(object sender, EventArgs e) {
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL4.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_seuil2_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_seuil2_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_seuil2_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL4.Text == Affectation[1] ) Configurer( Chx_seuil2_RL4 , Lbl_seuils_RL4.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
    
  private void Chx_indication_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_indication_RL4 , Lbl_indication_RL4.Text , 0 , Visu_alarme , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_relais_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_relais_RL4 , Lbl_relais_RL4.Text , 0 , Relais_alarme , 0 , 0 , 0 , "" ) ;
  }
   
  private void Chx_hysteresis_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_hysteresis_RL4 , Lbl_hysteresis_RL4.Text , 0 , Hysteresis , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_valeur_hyst_RL4_Click(object sender, EventArgs e) {
    if ( Chx_mode_entree.Text == Mode_entree[0] || Chx_mode_entree.Text == Mode_entree[2] || Chx_affectation_RL4.Text == Affectation[0] ) {
      if ( Chx_type_entree.Text==Type_entree[0] || Chx_type_entree.Text==Type_entree[1] || Chx_type_entree.Text==Type_entree[2] ) Configurer( Chx_valeur_hyst_RL4 , Lbl_hysteresis_RL4.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
      else if ( Chx_type_entree.Text==Type_entree[3] ) Configurer( Chx_valeur_hyst_RL4 , Lbl_hysteresis_RL4.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r) , "" ) ;
      else Configurer( Chx_valeur_hyst_RL4 , Lbl_hysteresis_RL4.Text , 1 , null , 0 , 99999 , 1 - Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc) , "" ) ;
    }
    else if ( Chx_affectation_RL4.Text == Affectation[1] ) Configurer( Chx_valeur_hyst_RL4 , Lbl_hysteresis_RL4.Text , 1 , null , 0 , 99999 , 4 - Fcts.Recup_index(Chx_point_v2.Text,Point) , "" ) ;
  }
  
  private void Chx_tempo1_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_tempo1_RL4 , Lbl_tempos_RL4.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_tempo2_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_tempo2_RL4 , Lbl_tempos_RL4.Text , 1 , null , 0 , 250 , Div_tempos , "" ) ;
  }
  
  private void Chx_securite_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_securite_RL4 , Lbl_securite_RL4.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_alarme_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_alarme_RL4 , Lbl_memo_alarme_RL4.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
  
   private void Chx_memo_relais_RL4_Click(object sender, EventArgs e) {
    Configurer( Chx_memo_relais_RL4 , Lbl_memo_relais_RL4.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }
    
  private void Chx_contraste_Click(object sender, EventArgs e) {
    // Contrast is numeric, bounded 10 to 30, with 0 in the computed-number position.
    Configurer( Chx_contraste , Lbl_contraste.Text , 1 , null , 10 , 30 , 0 , "" ) ;
  }
    
  private void Chx_TC_SPEC_v1_Click(object sender, EventArgs e) {
    // Looks up where "SPEC" sits in the shared thermocouple list so that entry can be hidden while
    // this choice is offered.
    int numero = Fcts.Recup_index( "SPEC" , Capteur_thermocouple ) ;
    // The null replaces the entry only for the duration of the Configurer call below; the list
    // itself is shared with other code.
    Capteur_thermocouple[numero] = null ;
    Configurer( Chx_TC_SPEC_v1 , Lbl_capteur_TC_v1.Text , 0 , Capteur_thermocouple , 0 , 0 , 0 , "" ) ;
    // Puts "SPEC" back at the same index so later users of Capteur_thermocouple see the full list
    // again.
    Capteur_thermocouple[numero] = "SPEC" ;
  }
  
  private void Pic_retour_config_Click(object sender, EventArgs e) {
    // The return picture ends the current edit through Stop_Configurer.
    Stop_Configurer() ;
  }
  
  private void Chx_nbre_pts_segment_Click(object sender, EventArgs e) {
    // Segment point count is numeric from 1 to 99, shown with the unit text "points"; the paging
    // handlers below read this same text back.
    Configurer( Chx_nbre_pts_segment , Lbl_nbre_pts_segment.Text , 1 , null , 1 , 99 , 0 , "points" ) ;
  }
  
  private void Pic_prec_page_segment_Click(object sender, EventArgs e) {
    // Points are paged ten at a time, so the last page index is (count - 1) / 10; with 25 points
    // that is 24 / 10 = 2. Going back from page 0 therefore wraps to page 2.
    if ( Page_segment > 0 ) Page_segment-- ;
    else Page_segment = (Int16)(Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)-1)/10) ;
    // Called on every segment page change before the display refresh, in both directions.
    Verif_continuite_segment() ;
    Mise_a_jour_affichage() ;
  }
  
  private void Pic_suiv_page_segment_Click(object sender, EventArgs e) {
    // Forward paging uses the same last-page formula and wraps past it to page 0; with 10 points
    // the last page is 9 / 10 = 0, so the page stays at 0.
    if ( Page_segment < Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)-1)/10 ) Page_segment++ ;
    else Page_segment = 0 ;
    Verif_continuite_segment() ;
    Mise_a_jour_affichage() ;
  }
  
  private void Chx_pt_segment_entree_Click(object sender, EventArgs e) {
    // The sender's Tag holds a numeric code; it must be set, since both its string and its Int16
    // conversion are read.
    LinkLabel lnk = (LinkLabel)sender ;
    // Tag "312" is the first input point and may go from 0 to 10000, passed with 2 and the unit
    // "%".
    if ( lnk.Tag.ToString() == "312" ) Configurer( (LinkLabel)sender , Lbl_pt_entree_segment.Text , 1 , null , 0 , 10000 , 2 , "%" ) ;
    else {
      // Input point tags step by 8 from 312, so tag 320 gives (8 / 8) - 1 = 0 and tag 328 gives 1.
      // Each point thus maps to the Segments row of the point before it, and 312 alone would give
      // -1, which is why it is handled separately.
      int index = ( Convert.ToInt16(lnk.Tag) - 312 ) / 8 - 1 ;
      // The lower bound is the preceding point's input value times 100, on the same 0 to 10000
      // scale, so a point cannot be set below the one before it.
      Configurer( (LinkLabel)sender , Lbl_pt_entree_segment.Text , 1 , null , Fcts.Decompose_en_float(Segments[index,0])*100 , 10000 , 2 , "%" ) ;
    }
  }
  
 private void Chx_pt_segment_affich_Click(object sender, EventArgs e) {
    // Segment output points use the threshold bounds, and their number is always taken from
    // channel 1's Point index, whatever the input type.
    Configurer( (LinkLabel)sender , Lbl_pt_sortie_segment.Text , 1 , null , -19999 , 99999 , 4 - Fcts.Recup_index(Chx_point_v1.Text,Point) , "" ) ;
  }
  
  private void Chx_adresse_modbus_mapping_Click(object sender, EventArgs e) {
    // Modbus mapping source addresses run from 0 to 172; the title is a fixed text instead of a
    // label's text.
    Configurer( (LinkLabel)sender , "Adresse d'origine" , 1 , null , 0 , 172 , 0 , "" ) ;
  }
  
  private void Pic_prec_page_mapp_Click(object sender, EventArgs e) {
    // Mapping has 15 pages, 0 to 14; stepping back from 0 wraps to 14.
    if ( Page_mapping > 0 ) Page_mapping-- ;
    else Page_mapping = 14 ;
    Mise_a_jour_affichage() ;
  }
  
  private void Pic_suiv_page_mapp_Click(object sender, EventArgs e) {
    // Stepping forward from 14 wraps back to 0.
    if ( Page_mapping < 14 ) Page_mapping++ ;
    else Page_mapping = 0 ;
    Mise_a_jour_affichage() ;
  }
  
  private void Pic_mapping_Click(object sender, EventArgs e) {
    // The panel counts as collapsed when its height equals the header label's height. Expanding it
    // sets its bottom to that of Lbl_adresse_modbus[5] and swaps the image to index 0; collapsing
    // swaps it back to index 1.
    if ( Pnl_mapping.Height == Lbl_mapping.Height ) {
      Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height ;
      Pic_mapping.Image = imageList1.Images[0] ;
    }
    else {
      Pnl_mapping.Height = Lbl_mapping.Height ;
      Pic_mapping.Image = imageList1.Images[1] ;
    }
    // The scroll update follows because the infos page measures its content end from Pnl_mapping's
    // bottom, which has just changed.
    Mise_a_jour_affichage() ;
    Mise_a_jour_scroll() ;
  }
  
  private void Chx_simulation_voie1_Click(object sender, EventArgs e) {
    // Simulation on or off for channel 1, chosen from Flag_OffOn; channels 2 and 3 follow the same
    // pattern.
    Configurer( Chx_simulation_voie1 , Lbl_simulation_voie1.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }

  private void Chx_simulation_voie2_Click(object sender, EventArgs e) {
    Configurer( Chx_simulation_voie2 , Lbl_simulation_voie2.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }

  private void Chx_simulation_voie3_Click(object sender, EventArgs e) {
    Configurer( Chx_simulation_voie3 , Lbl_simulation_voie3.Text , 0 , Flag_OffOn , 0 , 0 , 0 , "" ) ;
  }

  private void Chx_retour_simul_Click(object sender, EventArgs e) {
    // Measure feedback during simulation, chosen from the Retour_mesure list.
    Configurer( Chx_retour_simul , Lbl_retour_simul.Text , 0 , Retour_mesure , 0 , 0 , 0 , "" ) ;
  }

  private void Chx_valeur_simul1_Click(object sender, EventArgs e) {
    // Simulated value for channel 1 is numeric, with 0 and 0 passed as its bounds, unlike the
    // other numeric fields.
    Configurer( Chx_valeur_simul1 , Lbl_simulation_voie1.Text , 1 , null , 0 , 0 , 0 , "" ) ;
  }
  
  private void Chx_valeur_simul2_Click(object sender, EventArgs e) {
    Configurer( Chx_valeur_simul2 , Lbl_simulation_voie2.Text , 1 , null , 0 , 0 , 0 , "" ) ;
  }

  private void Chx_valeur_simul3_Click(object sender, EventArgs e) {
    Configurer( Chx_valeur_simul3 , Lbl_simulation_voie3.Text , 1 , null , 0 , 0 , 0 , "" ) ;
  }

  /// <summary>
  /// Scroll and size update that uses a 31-pixel margin against Pnl_retour, where
  /// Mise_a_jour_scroll uses 32 against Pnl_start.Bottom. When the content fits, it keeps the form
  /// at least Constantes.Basse_hauteur tall.
  /// </summary>
  private void Save_Mise_a_jour_scroll() {
    int Fin = 0 ;
    ScrollBar.Height = Height - Pnl_start.Bottom - 32 ;
    Pnl_taille.Top = Height - Pnl_retour.Height - 6 ;
    // The else-if chain takes the lowest visible panel, checked from RL4 up to the input
    // reference. Its last test always passes here because the enclosing condition already checked
    // it, so Fin is never left at 0 on this path.
    if ( Pnl_reference_entree.Visible == true ) {
      if ( Pnl_RL4.Visible == true ) Fin = Pnl_RL4.Top + Pnl_RL4.Height ;
      else if ( Pnl_RL3.Visible == true ) Fin = Pnl_RL3.Top + Pnl_RL3.Height ;
      else if ( Pnl_RL2.Visible == true ) Fin = Pnl_RL2.Top + Pnl_RL2.Height ;
      else if ( Pnl_RL1.Visible == true ) Fin = Pnl_RL1.Top + Pnl_RL1.Height ;
      else if ( Pnl_SA2.Visible == true ) Fin = Pnl_SA2.Top + Pnl_SA2.Height ;
      else if ( Pnl_SA1.Visible == true ) Fin = Pnl_SA1.Top + Pnl_SA1.Height ;
      else if ( Pnl_voie3.Visible == true ) Fin = Pnl_voie3.Top + Pnl_voie3.Height ;
      else if ( Pnl_voie2.Visible == true ) Fin = Pnl_voie2.Top + Pnl_voie2.Height ;
      else if ( Pnl_reference_entree.Visible == true ) Fin = Pnl_reference_entree.Top + Pnl_reference_entree.Height ;
      // Scrolling is enabled only when the content height, Fin minus the panel's top, exceeds the
      // form height minus the Pnl_retour height and a 31-pixel margin.
      if ( Fin - Pnl_entree.Top > Height - Pnl_retour.Height - 31 ) {
        ScrollBar.Enabled = true ;
        ScrollBar.Maximum = Fin - Pnl_entree.Top - ScrollBar.Height + 31 ;
      }
      else {
        ScrollBar.Enabled = false ;
        ScrollBar.Value = 0 ;
        Pnl_entree.Top = Pnl_retour.Height ;
        // With 500 pixels of content, a 40-pixel Pnl_retour and a floor of 400, 500 > 400 - 40 -
        // 31 = 329, so the height becomes 500 + 40 + 31 = 571. Content of 300 pixels falls under
        // 329 and gets the floor of 400.
        if ( Fin - Pnl_entree.Top > Constantes.Basse_hauteur - Pnl_retour.Height - 31 ) {
          Height = Fin - Pnl_entree.Top + Pnl_retour.Height + 31 ;
        }
        else Height = Constantes.Basse_hauteur ;
        Mise_a_jour_affichage() ;
      }
    }
    else if ( Pnl_infos.Visible == true ) {
      // On the infos page the content ends at the bottom of Pnl_mapping, so expanding or
      // collapsing the mapping changes the scroll range.
      Fin = Pnl_mapping.Top + Pnl_mapping.Height ;
      if ( Fin - Pnl_infos.Top > Height - Pnl_retour.Height - 31 ) {
        ScrollBar.Enabled = true ;
        ScrollBar.Maximum = Fin - Pnl_infos.Top - ScrollBar.Height + 31 ;
      }
      else {
        ScrollBar.Enabled = false ;
        ScrollBar.Value = 0 ;
        Pnl_infos.Top = Pnl_retour.Height ;
        if ( Fin - Pnl_infos.Top > Constantes.Basse_hauteur - Pnl_retour.Height - 31 ) {
          Height = Fin - Pnl_infos.Top + Pnl_retour.Height + 31 ;
        }
        else Height = Constantes.Basse_hauteur ;
        Mise_a_jour_affichage() ;
      }
    }
  }

  /// <summary>
  /// Sizes the scroll bar to the form area below Pnl_start, then either enables scrolling over the
  /// overflow or shrinks the form to the content. Pnl_reference_entree decides between the input
  /// page and the infos page; when neither is visible, only the first two sizing lines run.
  /// </summary>
  private void Mise_a_jour_scroll() {
    int Fin = 0 ;
    // The scroll bar height and the threshold tested below are the same expression, so scrolling
    // turns on exactly when the content is taller than the scroll bar.
    ScrollBar.Height = Height - Pnl_start.Bottom - 32 ;
    Pnl_taille.Top = Height - Pnl_retour.Height - 6 ;
    if ( Pnl_reference_entree.Visible == true ) {
      // Same lowest-visible-panel chain as in the 31-pixel variant; the final branch always
      // matches within this block.
      if ( Pnl_RL4.Visible == true ) Fin = Pnl_RL4.Top + Pnl_RL4.Height ;
      else if ( Pnl_RL3.Visible == true ) Fin = Pnl_RL3.Top + Pnl_RL3.Height ;
      else if ( Pnl_RL2.Visible == true ) Fin = Pnl_RL2.Top + Pnl_RL2.Height ;
      else if ( Pnl_RL1.Visible == true ) Fin = Pnl_RL1.Top + Pnl_RL1.Height ;
      else if ( Pnl_SA2.Visible == true ) Fin = Pnl_SA2.Top + Pnl_SA2.Height ;
      else if ( Pnl_SA1.Visible == true ) Fin = Pnl_SA1.Top + Pnl_SA1.Height ;
      else if ( Pnl_voie3.Visible == true ) Fin = Pnl_voie3.Top + Pnl_voie3.Height ;
      else if ( Pnl_voie2.Visible == true ) Fin = Pnl_voie2.Top + Pnl_voie2.Height ;
      else if ( Pnl_reference_entree.Visible == true ) Fin = Pnl_reference_entree.Top + Pnl_reference_entree.Height ;
      if ( Fin - Pnl_entree.Top > Height - Pnl_start.Bottom - 32 ) {
        ScrollBar.Enabled = true ;
        // The maximum is the overflow plus 32. With 900 pixels of content and a 600-pixel scroll
        // bar it is 900 - 600 + 32 = 332.
        ScrollBar.Maximum = Fin - Pnl_entree.Top - ScrollBar.Height + 32 ;
      }
      else {
        ScrollBar.Enabled = false ;
        // When the content fits, the scroll position returns to 0 before the panel is moved back
        // to its unscrolled place below Pnl_start.
        ScrollBar.Value = 0 ;
        // The form shrinks so the content fits exactly: with 400 pixels of content and
        // Pnl_start.Bottom at 80, Height becomes 400 + 80 + 32 = 512.
        Height = Fin - Pnl_entree.Top + Pnl_start.Bottom + 32 ;
        // Repeated after the height change because the earlier placement of Pnl_taille used the
        // old Height.
        Pnl_taille.Top = Height - Pnl_retour.Height - 6 ;
        // The panel goes back to 5 pixels under Pnl_start, undoing any scroll offset, before the
        // display is refreshed.
        Pnl_entree.Top = Pnl_start.Bottom + 5 ;
        Mise_a_jour_affichage() ;
      }
    }
    else if ( Pnl_infos.Visible == true ) {
      // Infos page uses Pnl_mapping's bottom as the content end, and then follows the same
      // enable-or-shrink logic as the input page.
      Fin = Pnl_mapping.Top + Pnl_mapping.Height ;
      if ( Fin - Pnl_infos.Top > Height - Pnl_start.Bottom - 32 )  {
        ScrollBar.Enabled = true ;
        ScrollBar.Maximum = Fin - Pnl_infos.Top - ScrollBar.Height + 32 ;
      }
      else {
        ScrollBar.Enabled = false ;
        ScrollBar.Value = 0 ;
        Height = Fin - Pnl_infos.Top + Pnl_start.Bottom + 32 ;
        Pnl_taille.Top = Height - Pnl_retour.Height - 6 ;
        Pnl_infos.Top = Pnl_start.Bottom + 5 ;
        Mise_a_jour_affichage() ;
      }
    }
  }

  private void Btn_save_Click(object sender, EventArgs e) {
    // Saves through Enregistrer_configuration_2, then refreshes the display so it reflects the
    // state after saving.
    Enregistrer_configuration_2() ;
    Mise_a_jour_affichage() ;
  }
}

}
