using System.Windows.Forms;

namespace SETLINE{
public partial class WKS:System.Windows.Forms.Form{
/// <summary>
/// Rebuilds print lines and layout for up to two inputs; panels are stacked with a 10 pixel gap, so
/// Pnl_RL1 always lands under the last visible panel.
/// </summary>
public void Mise_a_jour_SI(){
if(Nbre_SI>0){
// Slots 1 and 2 take the value of slot 3 before the input lines are added.
Ligne_print[1]=Ligne_print[3];
Ligne_print[2]=Ligne_print[3];
Compil_print(Lbl_SI1.Text,false, "true",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
Compil_print("",false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
Compil_print(Lbl_affectation_SI1.Text+" : "+Chx_affectation_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
// Affectation[0] counts as unassigned, so duration and weight stay hidden and are not printed.
if(Chx_affectation_SI1.Text!=Affectation[0]){
Lbl_duree_SI1.Visible=true;
Chx_duree_SI1.Visible=true;
Lbl_poids_SI1.Visible=true;
Chx_virgule_SI1.Visible=true;
Chx_valeur_poids_SI1.Visible=true;
Chx_expo_SI1.Visible=true;
Compil_print(Lbl_duree_SI1.Text+" : "+Chx_duree_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
// The weight is printed before it is normalised below, so the printed text is the value as it
// stood on entry.
Compil_print(Lbl_poids_SI1.Text+" : "+Chx_valeur_poids_SI1.Text+" "+Chx_expo_SI1.Text,false, "false",(byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI),0);//print
// Keeps the first character of the unit and takes the rest from column 5 of the chosen
// assignment's settings; an empty field would throw here.
Chx_expo_SI1.Text=Chx_expo_SI1.Text.Substring(0, 1)+Affectation_settings[Fcts.Recup_index(Chx_affectation_SI1.Text, Affectation), 5];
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
Pnl_SI2.Top=Pnl_SI1.Top+Pnl_SI1.Height+10;
Pnl_RL1.Top=Pnl_SI2.Top+Pnl_SI2.Height+10;
}else{
Pnl_RL1.Top=Pnl_SI1.Top+Pnl_SI1.Height+10;
}
}else{
// With no inputs, the following panel moves under SA3 when shown, else under SA2.
if(Pnl_SA3.Visible){
Pnl_RL1.Top=Pnl_SA3.Top+Pnl_SA3.Height+10;
}else{
Pnl_RL1.Top=Pnl_SA2.Top+Pnl_SA2.Height+10;
}
}
}
}
}
