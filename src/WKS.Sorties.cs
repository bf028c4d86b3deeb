/*
 * Refreshes the output groups of the form (analog outputs, the SI outputs and the relays) from the
 * current control texts and appends their label and value lines to the print page through
 * Compil_print. Each method decodes packed setting bytes, shows or hides the controls each setting
 * needs, and rewrites units and numeric values from the rows of Affectation_settings. The code
 * relies on the call order Mise_a_jour_SA, Mise_a_jour_SI, Mise_a_jour_RL. Mise_a_jour_SA saves
 * the heading line in Ligne_print[3] for Mise_a_jour_SI and places Pnl_SI1. Mise_a_jour_SI places
 * Pnl_RL1, and Mise_a_jour_RL only places or hides Pnl_RL2, each panel 10 pixels below the one
 * above.
 */
using System;
using System.Windows.Forms;

namespace SETLINE{
public partial class WKS:System.Windows.Forms.Form{
/// <summary>
/// Refreshes SI1 and SI2 and prints them; with no SI output it only moves Pnl_RL1 under the analog
/// panels.
/// </summary>
public void Mise_a_jour_SI(){
if(Nbre_SI>0){
// Columns 1 and 2 take the line saved in Ligne_print[3] by Mise_a_jour_SA, so that method has to
// run first.
Ligne_print[1]=Ligne_print[3];
Ligne_print[2]=Ligne_print[3];
// SI1's print column is the position of Chx_nbre_SA_SI's text in the Nbre_SA_SI list; SI2 always
// prints in column 2.
Compil_print(Lbl_SI1.Text,false, "true",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
Compil_print("",false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
Compil_print(Lbl_affectation_SI1.Text+" : "+Chx_affectation_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
// Only an assignment other than the first entry of Affectation needs a duration and a weight, so
// the weight controls are shown or hidden together.
if(Chx_affectation_SI1.Text!=Affectation[0]){
Lbl_duree_SI1.Visible=true;
Chx_duree_SI1.Visible=true;
Lbl_poids_SI1.Visible=true;
Chx_virgule_SI1.Visible=true;
Chx_valeur_poids_SI1.Visible=true;
Chx_expo_SI1.Visible=true;
// These lines print the weight texts as they stand before the prefix and value are rewritten just
// below.
Compil_print(Lbl_duree_SI1.Text+" : "+Chx_duree_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
Compil_print(Lbl_poids_SI1.Text+" : "+Chx_valeur_poids_SI1.Text+" "+Chx_expo_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
// The first character (the prefix) is kept and the unit is taken from column 5 of the assignment's
// row; an empty text here would make Substring throw.
Chx_expo_SI1.Text=Chx_expo_SI1.Text.Substring(0, 1)+Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text, Affectation), 5];
// The weight value is reformatted for the decimal position whose index is found in Virgule.
Chx_valeur_poids_SI1.Text=Fcts.Replace_valeur_num(Chx_valeur_poids_SI1.Text,Fcts.Recup_index(Chx_virgule_SI1.Text,Virgule),0);
}else{
Lbl_duree_SI1.Visible=false;
Chx_duree_SI1.Visible=false;
Lbl_poids_SI1.Visible=false;
Chx_virgule_SI1.Visible=false;
Chx_valeur_poids_SI1.Visible=false;
Chx_expo_SI1.Visible=false;
}
if(Nbre_SI>1){
Compil_print(Lbl_SI2.Text,false, "true",2,0);//print
Compil_print("",false, "false",2,0);//print
Compil_print(Lbl_affectation_SI2.Text+" : "+Chx_affectation_SI2.Text,false, "false",2,0);//print
if(Chx_affectation_SI2.Text!=Affectation[0]){
Lbl_duree_SI2.Visible=true;
Chx_duree_SI2.Visible=true;
Lbl_poids_SI2.Visible=true;
Chx_virgule_SI2.Visible=true;
Chx_valeur_poids_SI2.Visible=true;
Chx_expo_SI2.Visible=true;
Compil_print(Lbl_duree_SI2.Text+" : "+Chx_duree_SI2.Text,false, "false",2,0);//print
Compil_print(Lbl_poids_SI2.Text+" : "+Chx_valeur_poids_SI2.Text+" "+Chx_expo_SI2.Text,false, "false",2,0);//print
Chx_expo_SI2.Text=Chx_expo_SI2.Text.Substring(0, 1)+Affectation_settings[Fcts.Recup_index(Chx_affectation_SI2.Text, Affectation), 5];
Chx_valeur_poids_SI2.Text=Fcts.Replace_valeur_num(Chx_valeur_poids_SI2.Text,Fcts.Recup_index(Chx_virgule_SI2.Text,Virgule),0);
}else{
Lbl_duree_SI2.Visible=false;
Chx_duree_SI2.Visible=false;
Lbl_poids_SI2.Visible=false;
Chx_virgule_SI2.Visible=false;
Chx_valeur_poids_SI2.Visible=false;
Chx_expo_SI2.Visible=false;
}
// Panels are stacked 10 pixels apart, so SI2 has to be placed before RL1 is placed under it.
Pnl_SI2.Top=Pnl_SI1.Top+Pnl_SI1.Height+10;
Pnl_RL1.Top=Pnl_SI2.Top+Pnl_SI2.Height+10;
}else{
Pnl_RL1.Top=Pnl_SI1.Top+Pnl_SI1.Height+10;
}
}else{
// With no SI output, RL1 goes under SA3 when it is visible, otherwise under SA2.
if(Pnl_SA3.Visible){
Pnl_RL1.Top=Pnl_SA3.Top+Pnl_SA3.Height+10;
}else{
Pnl_RL1.Top=Pnl_SA2.Top+Pnl_SA2.Height+10;
}
}
}
/// <summary>
/// Refreshes analog outputs 1 to 3 and adds them to the print page: output k in print column
/// k - 1, the three headings on the line kept in Ligne_print[3], where Mise_a_jour_SI starts
/// the pulse outputs. Pnl_SI1 is then placed 10 pixels below the last visible panel.
/// </summary>
public void Mise_a_jour_SA(){
// Index k in each array is output k + 1, so the loop below treats all three outputs with the same
// code.
LinkLabel[] tt={Chx_calibre_tt_SA1,Chx_calibre_tt_SA2,Chx_calibre_tt_SA3};
LinkLabel[] affectation={Chx_affectation_SA1,Chx_affectation_SA2,Chx_affectation_SA3};
LinkLabel[] calibre={Chx_calibre_SA1,Chx_calibre_SA2,Chx_calibre_SA3};
LinkLabel[] LC_deb={Chx_LC_deb_SA1,Chx_LC_deb_SA2,Chx_LC_deb_SA3};
LinkLabel[] LC_fin={Chx_LC_fin_SA1,Chx_LC_fin_SA2,Chx_LC_fin_SA3};
LinkLabel[] pente={Chx_pente_SA1,Chx_pente_SA2,Chx_pente_SA3};
LinkLabel[] virgule_deb={Chx_virgule_deb_SA1,Chx_virgule_deb_SA2,Chx_virgule_deb_SA3};
LinkLabel[] valeur_deb={Chx_valeur_deb_SA1,Chx_valeur_deb_SA2,Chx_valeur_deb_SA3};
LinkLabel[] expo_deb={Chx_expo_deb_SA1,Chx_expo_deb_SA2,Chx_expo_deb_SA3};
LinkLabel[] virgule_fin={Chx_virgule_fin_SA1,Chx_virgule_fin_SA2,Chx_virgule_fin_SA3};
LinkLabel[] valeur_fin={Chx_valeur_fin_SA1,Chx_valeur_fin_SA2,Chx_valeur_fin_SA3};
LinkLabel[] expo_fin={Chx_expo_fin_SA1,Chx_expo_fin_SA2,Chx_expo_fin_SA3};
LinkLabel[] segment_entree={Chx_segment_entree_SA1,Chx_segment_entree_SA2,Chx_segment_entree_SA3};
LinkLabel[] segment_sortie={Chx_segment_sortie_SA1,Chx_segment_sortie_SA2,Chx_segment_sortie_SA3};
Label[] Lbl_SA={Lbl_SA1,Lbl_SA2,Lbl_SA3};
Label[] Lbl_affectation={Lbl_affectation_SA1,Lbl_affectation_SA2,Lbl_affectation_SA3};
Label[] Lbl_calibre={Lbl_calibre_SA1,Lbl_calibre_SA2,Lbl_calibre_SA3};
Label[] Lbl_debut={Lbl_debut_echelle_SA1,Lbl_debut_echelle_SA2,Lbl_debut_echelle_SA3};
Label[] Lbl_fin={Lbl_fin_echelle_SA1,Lbl_fin_echelle_SA2,Lbl_fin_echelle_SA3};
Label[] Lbl_pente={Lbl_pente_SA1,Lbl_pente_SA2,Lbl_pente_SA3};
Label[] Lbl_entree={Lbl_segment_entree_SA1,Lbl_segment_entree_SA2,Lbl_segment_entree_SA3};
Label[] Lbl_sortie={Lbl_segment_sortie_SA1,Lbl_segment_sortie_SA2,Lbl_segment_sortie_SA3};
Label[] Unite_entree={Lbl_unité_segment_entree_SA1,Lbl_unité_segment_entree_SA2,Lbl_unité_segment_entree_SA3};
Label[] Unite_sortie={Lbl_unité_segment_sortie_SA1,Lbl_unité_segment_sortie_SA2,Lbl_unité_segment_sortie_SA3};
if(Nbre_SA>0){
// The blank line and the "ligne" line come before the group only when at least one analog output
// exists.
Compil_print("",false,"false",0,0);
Compil_print("",false,"ligne",0,0);
}
// The current line is saved so all three headings, and later Mise_a_jour_SI, start from it.
Ligne_print[3]=Ligne_print[0];
for(byte k=0;k<Nbre_SA&&k<3;k++){
// The packed byte (see Retour_config) holds the start L/C in bit 0, the calibre in bits 1-3,
// the end L/C in bit 4 and the slope in bit 5.
LC_deb[k].Text=LC[Convert.ToByte(tt[k].Text)&0x01];
// For example, a packed text of "45" (0b101101) gives LC[1] for the start, Calibre_SA[6] ((12 &
// 0x0E) >> 1), LC[0] for the end and Pente_SA[1]; a text that is not a number from 0 to 255 makes
// Convert.ToByte throw.
calibre[k].Text=Calibre_SA[(Convert.ToByte(tt[k].Text)&0x0E)>>1];
LC_fin[k].Text=LC[(Convert.ToByte(tt[k].Text)&0x10)>>4];
pente[k].Text=Pente_SA[(Convert.ToByte(tt[k].Text)&0x20)>>5];
// The heading passes the saved line, while the following lines pass 0.
Compil_print(Lbl_SA[k].Text,false,"true",k,Ligne_print[3]);
Compil_print("",false,"false",k,0);
Compil_print(Lbl_affectation[k].Text+" : "+affectation[k].Text,false,"false",k,0);
Compil_print(Lbl_calibre[k].Text+" : "+calibre[k].Text,false,"false",k,0);
int index=Fcts.Recup_index(affectation[k].Text,Affectation);
// An output assigned to the first Affectation entry has no scale, slope or break point.
bool echelle=affectation[k].Text!=Affectation[0];
Lbl_debut[k].Visible=virgule_deb[k].Visible=valeur_deb[k].Visible=
Lbl_fin[k].Visible=virgule_fin[k].Visible=valeur_fin[k].Visible=
Lbl_pente[k].Visible=pente[k].Visible=echelle;
// Cos phi (17 to 20) shows L/C instead of the exponent, as for the relays.
LC_deb[k].Visible=LC_fin[k].Visible=echelle&&index>16&&index<21;
// Either the L/C or the exponent is shown for the scale ends, never both.
expo_deb[k].Visible=expo_fin[k].Visible=echelle&&!LC_deb[k].Visible;
if(echelle){
expo_deb[k].Text=expo_deb[k].Text.Substring(0,1)+Affectation_settings[index,5];
expo_fin[k].Text=expo_fin[k].Text.Substring(0,1)+Affectation_settings[index,5];
// Both scale ends are reformatted for their own decimal positions before they are printed.
valeur_deb[k].Text=Fcts.Replace_valeur_num(valeur_deb[k].Text,Fcts.Recup_index(virgule_deb[k].Text,Virgule),0);
valeur_fin[k].Text=Fcts.Replace_valeur_num(valeur_fin[k].Text,Fcts.Recup_index(virgule_fin[k].Text,Virgule),0);
Unite_entree[k].Text=expo_deb[k].Text;
// The break point input value is kept like the scale start, a raw value with the start's decimals.
segment_entree[k].Text=Fcts.Replace_valeur_num(segment_entree[k].Text,Fcts.Recup_index(virgule_deb[k].Text,Virgule),0);
// The printed unit is the L/C text for cos phi assignments and the exponent otherwise.
Compil_print(Lbl_debut[k].Text+" : "+valeur_deb[k].Text+" "+(LC_deb[k].Visible?LC_deb[k].Text:expo_deb[k].Text),false,"false",k,0);
Compil_print(Lbl_fin[k].Text+" : "+valeur_fin[k].Text+" "+(LC_fin[k].Visible?LC_fin[k].Text:expo_fin[k].Text),false,"false",k,0);
Compil_print(Lbl_pente[k].Text+" : "+pente[k].Text,false,"false",k,0);
}
// The break point is only set for a segmented slope.
Lbl_entree[k].Visible=segment_entree[k].Visible=Unite_entree[k].Visible=
Lbl_sortie[k].Visible=segment_sortie[k].Visible=Unite_sortie[k].Visible=echelle&&pente[k].Text==Pente_SA[1];
if(segment_entree[k].Visible){
Compil_print(Lbl_entree[k].Text+" : "+segment_entree[k].Text+" "+Unite_entree[k].Text,false,"false",k,0);
Compil_print(Lbl_sortie[k].Text+" : "+segment_sortie[k].Text+" "+Unite_sortie[k].Text,false,"false",k,0);
}
}
// Pnl_SI1 goes under the last visible analog panel, or under Pnl_identif_sorties when none is
// visible.
if(Pnl_SA3.Visible){
Pnl_SI1.Top=Pnl_SA3.Top+Pnl_SA3.Height+10;
}else if(Pnl_SA2.Visible){
Pnl_SI1.Top=Pnl_SA2.Top+Pnl_SA2.Height+10;
}else if(Pnl_SA1.Visible){
Pnl_SI1.Top=Pnl_SA1.Top+Pnl_SA1.Height+10;
}else{
Pnl_SI1.Top=Pnl_identif_sorties.Top+Pnl_identif_sorties.Height+10;
}
}

/// <summary>
/// Refreshes relays 1 and 2 and adds them to the print page, relay k in print column k - 1,
/// both headings on the same line. The usage byte (tag 444/464) packs the usage in bits 0-2
/// and the L/C of thresholds 1 and 2 in bits 4 and 5. What shows follows the usage (alarm,
/// manual, unused), the assignment and the mode: threshold 2 only for the two band modes.
/// </summary>
public void Mise_a_jour_RL(){
// With no relay nothing is printed, and only the hiding of Pnl_RL2 below still runs.
if(Nbre_REL>0){
LinkLabel[] tt={Chx_utilisation_tt_RL1,Chx_utilisation_tt_RL2};
LinkLabel[] utilisation={Chx_utilisation_RL1,Chx_utilisation_RL2};
LinkLabel[] etat={Chx_etat_manuel_RL1,Chx_etat_manuel_RL2};
LinkLabel[] affectation={Chx_affectation_RL1,Chx_affectation_RL2};
LinkLabel[] mode={Chx_mode_RL1,Chx_mode_RL2};
LinkLabel[] virgule_s1={Chx_virgule_seuil1_RL1,Chx_virgule_seuil1_RL2};
LinkLabel[] valeur_s1={Chx_valeur_seuil1_RL1,Chx_valeur_seuil1_RL2};
LinkLabel[] expo_s1={Chx_expo_seuil1_RL1,Chx_expo_seuil1_RL2};
LinkLabel[] LC_s1={Chx_LC_seuil1_RL1,Chx_LC_seuil1_RL2};
LinkLabel[] virgule_s2={Chx_virgule_seuil2_RL1,Chx_virgule_seuil2_RL2};
LinkLabel[] valeur_s2={Chx_valeur_seuil2_RL1,Chx_valeur_seuil2_RL2};
LinkLabel[] expo_s2={Chx_expo_seuil2_RL1,Chx_expo_seuil2_RL2};
LinkLabel[] LC_s2={Chx_LC_seuil2_RL1,Chx_LC_seuil2_RL2};
LinkLabel[] hysteresis={Chx_hysteresis_RL1,Chx_hysteresis_RL2};
LinkLabel[] virgule_h={Chx_virgule_hyst_RL1,Chx_virgule_hyst_RL2};
LinkLabel[] valeur_h={Chx_valeur_hyst_RL1,Chx_valeur_hyst_RL2};
LinkLabel[] expo_h={Chx_expo_hyst_RL1,Chx_expo_hyst_RL2};
LinkLabel[] tempo1={Chx_tempo1_RL1,Chx_tempo1_RL2};
LinkLabel[] tempo2={Chx_tempo2_RL1,Chx_tempo2_RL2};
Label[] Lbl_RL={Lbl_RL1,Lbl_RL2};
Label[] Lbl_utilisation={Lbl_utilisation_RL1,Lbl_utilisation_RL2};
Label[] Lbl_etat={Lbl_etat_manuel_RL1,Lbl_etat_manuel_RL2};
Label[] Lbl_affectation={Lbl_affectation_RL1,Lbl_affectation_RL2};
Label[] Lbl_mode={Lbl_mode_RL1,Lbl_mode_RL2};
Label[] Lbl_seuil1={Lbl_seuil1_RL1,Lbl_seuil1_RL2};
Label[] Lbl_seuil2={Lbl_seuil2_RL1,Lbl_seuil2_RL2};
Label[] Lbl_hysteresis={Lbl_hysteresis_RL1,Lbl_hysteresis_RL2};
Label[] Lbl_tempos={Lbl_tempos_RL1,Lbl_tempos_RL2};
Label[] Lbl_unite_tempos={Lbl_unite_tempos_RL1,Lbl_unite_tempos_RL2};
Label[] Slash_tempos={Slash_tempos_RL1,Slash_tempos_RL2};
Compil_print("",false,"false",0,0);
Compil_print("",false,"ligne",0,0);
// The line after the separator is captured once, so both relay headings are printed on it.
byte couleur=Ligne_print[0];
for(byte k=0;k<Nbre_REL&&k<2;k++){
Compil_print(Lbl_RL[k].Text,false,"true",k,couleur);
Compil_print("",false,"false",k,0);
Compil_print(Lbl_utilisation[k].Text+" : "+utilisation[k].Text,false,"false",k,0);
// Usage, L/C of threshold 1 and L/C of threshold 2 are decoded from the same byte; the usage line
// above prints the usage text before this decode.
utilisation[k].Text=Utilisation[Convert.ToByte(tt[k].Text)&0x07];
LC_s1[k].Text=LC[(Convert.ToByte(tt[k].Text)&0x10)>>4];
LC_s2[k].Text=LC[(Convert.ToByte(tt[k].Text)&0x20)>>5];
// An alarm relay shows its assignment. Only an alarm relay with a real assignment (affecte) shows
// mode, thresholds, hysteresis and delays. Bande holds for the third and fourth Mode_RL entries.
bool alarme=utilisation[k].Text==Utilisation[0];
bool affecte=alarme&&affectation[k].Text!=Affectation[0];
bool bande=mode[k].Text==Mode_RL[2]||mode[k].Text==Mode_RL[3];
// The manual state appears only for the second usage entry.
Lbl_etat[k].Visible=etat[k].Visible=utilisation[k].Text==Utilisation[1];
Lbl_affectation[k].Visible=affectation[k].Visible=alarme;
Lbl_mode[k].Visible=mode[k].Visible=Lbl_seuil1[k].Visible=virgule_s1[k].Visible=valeur_s1[k].Visible=
Lbl_hysteresis[k].Visible=hysteresis[k].Visible=virgule_h[k].Visible=valeur_h[k].Visible=expo_h[k].Visible=
Lbl_tempos[k].Visible=tempo1[k].Visible=tempo2[k].Visible=Slash_tempos[k].Visible=Lbl_unite_tempos[k].Visible=affecte;
// Threshold 2 is shown only for an assigned relay in one of the two band modes.
Lbl_seuil2[k].Visible=virgule_s2[k].Visible=valeur_s2[k].Visible=affecte&&bande;
int index=Fcts.Recup_index(affectation[k].Text,Affectation);
// Cos phi (17 to 20) shows L/C instead of the exponent.
bool cos=index>16&&index<21;
LC_s1[k].Visible=affecte&&cos;
LC_s2[k].Visible=affecte&&cos&&bande;
expo_s1[k].Visible=affecte&&!cos;
expo_s2[k].Visible=affecte&&!cos&&bande;
if(utilisation[k].Text==Utilisation[1]){
Compil_print(Lbl_etat[k].Text+" : "+etat[k].Text,false,"false",k,0);
}
if(alarme){
Compil_print(Lbl_affectation[k].Text+" : "+affectation[k].Text,false,"false",k,0);
}
if(affecte){
Compil_print(Lbl_mode[k].Text+" : "+mode[k].Text,false,"false",k,0);
// Threshold 1, threshold 2 and hysteresis go through the same normalization, even when threshold 2
// is hidden.
LinkLabel[] virgules={virgule_s1[k],virgule_s2[k],virgule_h[k]};
LinkLabel[] expos={expo_s1[k],expo_s2[k],expo_h[k]};
LinkLabel[] valeurs={valeur_s1[k],valeur_s2[k],valeur_h[k]};
for(int v=0;v<3;v++){
// A decimal position the assignment does not allow (column 3) is replaced by the allowed
// ones in turn, the last allowed one remaining; a prefix it does not allow (column 2) falls
// back to none. The unit after the prefix follows the assignment (column 5).
if(Affectation_settings[index,3].Substring(Fcts.Recup_index(virgules[v].Text,Virgule),1)=="0"){
// For example, with allowed flags "0110" and the current position at index 0, Mise_a_jour_Online
// is called with Virgule[1] and then Virgule[2].
for(int i=0;i<4;i++){
if(Affectation_settings[index,3].Substring(i,1)=="1"){
Mise_a_jour_Online(virgules[v],Virgule[i]);
}
}
}
// The unit is refreshed before the prefix check, so a fallback keeps the assignment's unit after
// Exposant[0].
expos[v].Text=expos[v].Text.Substring(0,1)+Affectation_settings[index,5];
if(Affectation_settings[index,2].Substring(Fcts.Recup_index(expos[v].Text.Substring(0,1),Exposant),1)=="0"){
Mise_a_jour_Online(expos[v],Exposant[0]+Affectation_settings[index,5]);
}
// The value is reformatted only after the decimal position may have changed, so it matches the
// final position.
valeurs[v].Text=Fcts.Replace_valeur_num(valeurs[v].Text,Fcts.Recup_index(virgules[v].Text,Virgule),0);
}
// Threshold 2 is printed only in a band mode, and the hysteresis is always printed with its
// exponent, never with L/C.
Compil_print(Lbl_seuil1[k].Text+" : "+valeur_s1[k].Text+" "+(cos?LC_s1[k].Text:expo_s1[k].Text),false,"false",k,0);
if(bande){
Compil_print(Lbl_seuil2[k].Text+" : "+valeur_s2[k].Text+" "+(cos?LC_s2[k].Text:expo_s2[k].Text),false,"false",k,0);
}
Compil_print(Lbl_hysteresis[k].Text+" : "+valeur_h[k].Text+" "+expo_h[k].Text,false,"false",k,0);
Compil_print(Lbl_tempos[k].Text+" : "+tempo1[k].Text+" / "+tempo2[k].Text,false,"false",k,0);
}
}
// A second relay panel is placed under RL1; with fewer than two relays it is hidden instead.
if(Nbre_REL>1){
Pnl_RL2.Top=Pnl_RL1.Top+Pnl_RL1.Height+10;
}else{
Pnl_RL2.Visible=false;
}
}
}
}
}
