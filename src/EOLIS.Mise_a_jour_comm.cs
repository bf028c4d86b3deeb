/*
 * Converts values between the device's register format and the text shown in the form's
 * LinkLabels, and drives the online session from a polling timer. Mise_a_jour_comm uses the
 * label's Tag as a register address and looks it up in MAP_modbus_detail and MAP_modbus_type. It
 * then either formats the received bytes into obj.Text (lecture true) or builds the byte array to
 * send from a text value (lecture false). For many addresses the number of decimals depends on
 * other on-screen selections: input type, decimal point, resolution and assignment.
 * Tmr_Online_Tick runs one step per tick: it sends pending comments, rereads the configuration
 * when asked, and refreshes measurements on every other tick. The offline button and the
 * disconnect branch both restore the controls that are locked while online.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class EOLIS : System.Windows.Forms.Form
    {

        ///////////////////////////////////////////////////////////////////////
        // FONCTION QUI MET A JOUR LES COMMENTAIRES ///////////////////////////
        ///////////////////////////////////////////////////////////////////////
        byte [] Mise_a_jour_comm(Boolean lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
        {
         // Stays null on the read paths of type 2 data and list data, and when the register type
         // is not 1, 2 or 4, so those calls return null without building any bytes.
         Byte[] valeur = null ;
         Byte virgule, virgule_res;

         try 
         {
          // The Tag must convert to Int16 and be a valid index into MAP_modbus_detail and
          // MAP_modbus_type; otherwise the exception is caught below and the method returns null.
          int Adresse = Convert.ToInt16(obj.Tag) ;

          // Valeur par défaut //
          virgule = 0 ;
          // virgule is the number of decimals shown, and virgule_res is an extra resolution scale
          // used only by type 4 data; both default to 0 when no address rule below matches.
          virgule_res = 0 ;

          // Il s'agit d'une donnée standard avec une liste //
          if (MAP_modbus_detail[Adresse] == null)
          {
           // Il s'agit d'une donnée valeur temporisée ou nombre entier //
           if (MAP_modbus_type[Adresse] == 1)
           {
            // on alloue la variable à envoyer //
            valeur = new Byte[1] ;

            // il s'agit d'une valeur temporisée //
            if
            (
             Adresse == 31  || // Temporo deb SA1
             Adresse == 64  || // Temporo fin SA1
             Adresse == 228 || // temporo de relais 1
             Adresse == 229 || // temporo enclenchement relais 1
             Adresse == 250 || // temporo desenclenchement
             Adresse == 251 || // temporo de relais 2
             Adresse == 272 || // temporo enclenchement relais 2
             Adresse == 273 || // temporo de relais 3
             Adresse == 294 || // temporo enclenchement relais 3
             Adresse == 295    // temporo desenclenchement
            )

            {
             // on met a jour la valeur lue //
             if (lecture) 
             {
              // Parsing through Int16 and back makes sure the received value is an integer in
              // Int16 range; anything else throws and the method returns null.
              valeur1 = Convert.ToString(Convert.ToInt16(valeur1));
              // Shows the timer value with Div_tempos decimals applied to the raw count.
              obj.Text =  Fcts.Replace_valeur_num(valeur1, Div_tempos, 0);
             }
             // on stocke la valeur à envoyer //
             else 
             {
              // Scales the typed value by 10^Div_tempos before storing it in one byte; with
              // Div_tempos 1, "2.5" gives 25. A result outside 0–255 makes Convert.ToByte throw,
              // so the method returns null.
              valeur[0] = Convert.ToByte (Fcts.Decompose_en_float (valeur1) * Math.Pow(10, Div_tempos)) ; }
             }
            // sinon il s'agit d'un entier //
            else 
            {
             // on met a jour la valeur lue //
             if (lecture) 
              {
               // Plain integers are shown exactly as received, with no scaling.
               obj.Text = Convert.ToString (valeur1) ;
              }
            // on stocke la valeur à envoyer //
            else 
             {
              // Convert.ToByte rounds the parsed value to the nearest integer and throws outside
              // 0–255, which leads to the null return.
              valeur[0] = Convert.ToByte (Fcts.Decompose_en_float (valeur1)) ;
             }
            }
           }
          // Il s'agit d'une donnée virgule sur 2 octets //
          else if (MAP_modbus_type[Adresse] == 2)
          {
        
            ////////////////////////////////////
            // Recup la position de la virgule 
            ////////////////////////////////////
            // Pas de virgule dans les secondes/minutes/heures //
            if (Adresse == 60) 
              { virgule = 0 ;}

            // Virgule sur la détection de sous/sur tension //
            if (Adresse == 174)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_deb_SA1.Text, Virgule) ; }
            // Each of these addresses takes its decimals from its own decimal selector through
            // Fcts.Recup_index. The tests are separate ifs over distinct addresses, so at most one
            // of them sets virgule.
            if (Adresse == 178)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_fin_SA1.Text, Virgule) ; }            

            // Virgule sur la détection de décroissante de tension ou baisse de fréquence //
            if (Adresse == 182 || Adresse == 212 )
              {virgule = 1 ; }

            // Virgule sur la détection de sous/sur tension //
            if (Adresse == 204)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_deb_SA2.Text, Virgule) ; }
            if (Adresse == 208)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_fin_SA2.Text, Virgule) ; }            

            // Virgule sur les seuils //
            if (Adresse == 234)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil1_RL1.Text, Virgule) ; }
            if (Adresse == 238)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil2_RL1.Text, Virgule) ; }
            if (Adresse == 242)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_hyst_RL1.Text, Virgule) ; }

            if (Adresse == 256)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil1_RL2.Text, Virgule) ; }
            if (Adresse == 260)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil2_RL2.Text, Virgule) ; }
            if (Adresse == 264)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_hyst_RL2.Text, Virgule) ; }

            if (Adresse == 278)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil1_RL3.Text, Virgule) ; }
            if (Adresse == 282)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil2_RL3.Text, Virgule) ; }
            if (Adresse == 286)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_hyst_RL3.Text, Virgule) ; }

            if (Adresse == 300)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil1_RL4.Text, Virgule) ; }
            if (Adresse == 304)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_seuil2_RL4.Text, Virgule) ; }
            if (Adresse == 308)
              {virgule = (byte)Fcts.Recup_index (Chx_virgule_hyst_RL4.Text, Virgule) ; }

            //////////////////////////
            // Mise a jour les valeurs
            //////////////////////////
            // on met a jour la valeur lue //
            if (lecture)
             {
              // Joins the two received bytes with Fcts.Recompose_le_c2 before formatting the
              // result with virgule decimals and no resolution part.
              string temp= Fcts.Recompose_le_c2(valeur1, valeur2, true);
              obj.Text =  Fcts.Replace_valeur_num(temp, virgule, 0);
             }
            // on stocke la valeur à envoyer //
            else 
             {
              valeur = new Byte[2] ;
              // Scales the value by 10^virgule before splitting it into two bytes. With virgule 1,
              // "12.3" becomes 123 before Fcts.Decompose_le_c2 runs.
              valeur = Fcts.Decompose_le_c2 ((float)(Fcts.Decompose_en_float (valeur1)*Math.Pow (10,virgule)), true);
             }
           }
           //// Affectaction par 1 caractere //
           else if (MAP_modbus_type[Adresse] == 4)
            {

            ////////////////////////////////////
            // Affectation des entrées V1
            ////////////////////////////////////
            // temporo //
            if (Adresse == 32 || Adresse == 36)
              { 
               // Timer decimals for input V1: Type_entree[0] gives 2; Type_entree[1] gives 1 when
               // the voltage range is Calibre_tension_v1[2] and 2 otherwise; any other type gives
               // 1.
               if (Chx_type_entree_v1.Text == Type_entree[0]) 
                 { virgule = 2 ;}
              else if (Chx_type_entree_v1.Text == Type_entree[1]) 
                { if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[2]) 
                  {virgule = 1;}
                  else
                   { virgule = 2 ;}
                }
                else
                 { virgule = 1 ;}
              }
            // det sous tension //
            if (Adresse == 40 || Adresse == 44 || Adresse == 48 || Adresse == 52)
             { 
              // seuil //
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
              else
               {
                // For the other input types, the resolution choice sets both scales. A Recup_index
                // result of 0 gives virgule 1 and virgule_res 0; a result of 1 gives virgule 0 and
                // virgule_res 1. A result of 2 forces virgule_res back to 0.
                virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                if (virgule_res == 2) { virgule_res = 0 ; }
               }
             }

            ////////////////////////////////////
            // Affectation des entrées V2
            ////////////////////////////////////
            // temporo //
            if (Adresse == 66 || Adresse == 70)
              { 
              // Reads the seventh character of the designation; a designation shorter than 7
              // characters makes Substring throw, and the method returns null. When that character
              // is "6", the V2 timers use no decimals at all.
              if (Chx_designation.Text.Substring(6,1)=="6")
              {
               virgule = 0;
              }
              else
               { 
                if (Chx_type_entree_v2.Text == Type_entree[0]) 
                {virgule = 2 ;}
                else if (Chx_type_entree_v2.Text == Type_entree[1]) 
                { if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[2]) 
                  {virgule = 1;}
                  else
                   { virgule = 2 ;}
                }
                else
                 { virgule = 1 ;}
               }
              }
            // det sous tension //
            if (Adresse == 74 || Adresse == 78 || Adresse == 82 || Adresse == 86)
             { 
              // seuil //
              if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
              else
               {
                // Same resolution rule as for V1, but read from the V2 resolution selector.
                virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                if (virgule_res == 2) { virgule_res = 0 ; }
               }
             }

            ////////////////////////////////////
            // Affectation des entrées V3
            ////////////////////////////////////
            // det decroissance de tentions//
            if (Adresse == 94 || Adresse == 98)
              { virgule = 3 ;}
            // det frequence //
            if (Adresse == 102 || Adresse == 106)
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ;}

            //////////////////////
            // MAX et GAP
            //////////////////////
            if (Adresse == 150)
              {
               // seuil //
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {virgule = 0; virgule_res = 0; }
              }
            // 150 follows input V2 and 158 follows input V1; the MAX block further down can still
            // override both results.
            if (Adresse == 158)
              {
               // seuil //
               if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {virgule = 0; virgule_res = 0; }
              }

            ////////////////////////////////////
            // Consigne de detection
            ////////////////////////////////////
            if (Adresse == 164 || Adresse == 168 || Adresse == 184 || Adresse == 188 || Adresse == 194 || Adresse == 198 || Adresse == 214 || Adresse == 218)
              { virgule = 1 ;} 

            ////////////////////////////////////
            // Affectation des SA
            ////////////////////////////////////

            // Affectation du SA1 //
            if (Adresse == 172 || Adresse == 176) 
            {
              // SA1 thresholds take their decimals from the input chosen in Chx_affectation_SA1:
              // Affectation[0] applies the V1 rules, [1] the V2 rules and [2] the V3 decimal
              // point. Any other choice leaves virgule at 0.
              if (Chx_affectation_SA1.Text == Affectation[0])
               { 
               if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
              }
              else if (Chx_affectation_SA1.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_SA1.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }


            // Affectation du SA2 //
            if (Adresse == 202 || Adresse == 206) 
             {
              // Same selection as for SA1, driven by Chx_affectation_SA2.
              if (Chx_affectation_SA2.Text == Affectation[0])
               { 
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_SA2.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_SA2.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }

            ///////////////////////////////////
            // Affectation des relais
            ////////////////////////////////////

            // Affectation de RL1 //
            if (Adresse == 232 || Adresse == 236 || Adresse ==240)
             {
              // Relay 1 thresholds and hysteresis follow the input chosen in Chx_affectation_RL1,
              // using the same three-way rule as the SA blocks.
              if (Chx_affectation_RL1.Text == Affectation[0])
               { 
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL1.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL1.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }

            // Affectation de RL2 //
            if (Adresse == 254 || Adresse == 258 || Adresse ==262)
             {
              // Relay 2, driven by Chx_affectation_RL2.
              if (Chx_affectation_RL2.Text == Affectation[0])
               { 
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL2.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL2.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }

             // Affectation de RL3 //
             if (Adresse == 276 || Adresse == 280 || Adresse ==284)
              {
             // Relay 3, driven by Chx_affectation_RL3.
             if (Chx_affectation_RL3.Text == Affectation[0])
              { 
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
              }
              else if (Chx_affectation_RL3.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
              }
              else if (Chx_affectation_RL3.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }

            // Affectation de RL4 //
            if (Adresse == 298 || Adresse == 302 || Adresse ==306)
             {
              // Relay 4, driven by Chx_affectation_RL4.
              if (Chx_affectation_RL4.Text == Affectation[0])
               { 
              if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]) 
              { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v1.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL4.Text == Affectation[1])
               { 
               if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]) 
                 { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v2.Text, Point)) ;}
               else
                {
                 virgule = (byte)(1 - Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc)) ;
                 virgule_res = (byte)Fcts.Recup_index (Chx_resolution_v2.Text, Resolution_pt_tc) ;
                 if (virgule_res == 2) { virgule_res = 0 ; }
                }
               }
              else if (Chx_affectation_RL4.Text == Affectation[2])
                { virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v3.Text, Point)) ; }
             }

            ///////////////////////////////////////
            // Mise a jour des valeurs graphiques //
            ////////////////////////////////////////

            // LECTURE des différentes valeurs //
            float facteur = (float)Math.Pow (10, virgule) ;
            // The write scale is 10^virgule, multiplied by 10^virgule_res only when virgule_res is
            // larger. With virgule 0 and virgule_res 1 the factor is 10; with virgule 2 and
            // virgule_res 0 it is 100.
            if (virgule_res > virgule)
            {
             facteur *= (float)Math.Pow (10, virgule_res) ;
            }

            // on lit une valeur GAP //
            if (Adresse >311 && Adresse < 8000)
            {
             // on recupere le rapport total GAP //
             // untrasonde
             if ((Adresse - 312.00)/8 == (Adresse - 312)/8)
              { virgule = 2 ;
              // The test compares floating division with integer division, which are equal only
              // when Adresse - 312 is a multiple of 8. 320 gives 1.0 and 1, so it takes this
              // branch; 324 gives 1.5 and 1, so it does not. These registers always use 2 decimals
              // and are sent unscaled.
              facteur = 1 ;}
             // mono sonde //
             else 
             {
              // The other GAP registers use the V1 decimal point, and this recomputes the factor
              // from scratch, dropping any resolution scale set above.
              virgule = (byte)(4 - Fcts.Recup_index (Chx_point_v1.Text, Point)) ;
              facteur = (float)Math.Pow (10, virgule) ;
             }
            }
            // MAX //
            else if (Adresse == 150 || Adresse == 158)
              {
              // Same designation test as for the V2 timers: a "6" at the seventh character
              // switches MAX to 3 decimals with no scaling on write.
              if (Chx_designation.Text.Substring(6,1)=="6")
              {
              facteur = 1;
              virgule = 3;
              virgule_res = 3;
              }
              }

            // on met a jour les valeurs //
            if (lecture)
             {
              // Lays out the four received bytes in reverse order, so valeur1 lands in the highest
              // index and valeur4 in index 0.
              valeur = new Byte[4] ;
              // on recopie les valeurs //
              valeur[3] = Convert.ToByte(valeur1) ;
              valeur[2] = Convert.ToByte(valeur2) ;
              valeur[1] = Convert.ToByte(valeur3) ;
              valeur[0] = Convert.ToByte(valeur4) ;
              // On a little-endian machine the reversed array makes valeur1 the most significant
              // byte of an IEEE single. The Int32 cast drops any fraction before the division by
              // 10^virgule_res; 1234.0 with virgule_res 1 shows as 123.4.
              float temp=(Int32)BitConverter.ToSingle(valeur, 0) ;
              temp /= (float)(Math.Pow (10,virgule_res)) ;
              obj.Text =  Fcts.Replace_valeur_num(temp.ToString(), virgule, virgule_res) ;
             }
            // on stocke la valeur à envoyer //
            else 
             {
              byte temp;
              Fcts.Replace_valeur_num(valeur1, 3, 3);
              // The text is first reformatted with Replace_valeur_num, then parsed, multiplied by
              // facteur and rounded to 4 decimals before becoming a single. "12.5" with facteur 10
              // becomes 125.0.
              valeur = BitConverter.GetBytes(Convert.ToSingle(Math.Round(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, virgule, virgule_res))*facteur, 4))) ;
              // These two swaps reverse the four bytes from BitConverter so they match the order
              // that the read path expects.
              temp = valeur[3] ;
              valeur[3] = valeur[0] ;
              valeur[0] = temp ;
              temp = valeur[2] ;
              valeur[2] = valeur[1] ;
              valeur[1] = temp ;
             }
           }
        }

         /////////////////////////////////
         // pour les listes déroulantes //
         /////////////////////////////////
        // pour les binaires //
         else if (lecture)
           {
      // Registers 26 and 62 show their value from one of two resolution lists, chosen by the type
      // of input V1 (26) or V2 (62), instead of from MAP_modbus_detail.
      if (Adresse==26)
      {
       if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
              {obj.Text = Resolution_pp[Convert.ToInt16  (valeur1)].ToString() ; }
              else
              {obj.Text = Resolution_pt_tc[Convert.ToInt16  (valeur1)].ToString() ; }
      }
      else if (Adresse==62)
      {
       if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
              {obj.Text = Resolution_pp[Convert.ToInt16  (valeur1)].ToString() ; }
              else
              {obj.Text = Resolution_pt_tc[Convert.ToInt16  (valeur1)].ToString() ; }
      }
      else
      {
           // valeur1 is used as an index into the register's list; an index outside the list
           // throws and the method returns null.
           obj.Text = MAP_modbus_detail[Convert.ToInt16 (obj.Tag)][Convert.ToInt16  (valeur1)].ToString() ;
      }
              

        }
         // on stocke la valeur à envoyer //
           
           else 
           {
            valeur = new Byte[1] ;
            // Sends the value returned by Fcts.Recup_index for the chosen text within this
            // register's list, stored as one byte.
            valeur [0] = Convert.ToByte(Fcts.Recup_index (valeur1, MAP_modbus_detail [Convert.ToInt16 (obj.Tag)])) ;
           }

        }
         catch { return (null) ; }

         // Returns null on any exception. Otherwise it returns the bytes to send, or null on the
         // read paths that build none.
         return (valeur) ;

        }


        ///////////////////////////////////////////////////////
        // FONCTION ONLINE ////////////////////////////////////
        ///////////////////////////////////////////////////////
        private void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Lets the user pick the connection type from the connexion list, using the label text
            // as the prompt.
            Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0,"");
        }
        //////////////////////////////////
        private void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Refreshes the display before the choices are shown.
            Mise_a_jour_affichage();

            // The peripheral choice depends on the connection type. connexion[0] offers
            // Globale.Interfaces_Portserie, connexion[1] asks for an IP address, and connexion[2]
            // offers Globale.Interfaces_USB only when its first entry is not null.
            if (Chx_connexion.Text == connexion[0])
            {
                Configurer(Chx_peripherique, Lbl_peripherique.Text,0, Globale.Interfaces_Portserie, 0, 0, 0, "");
            }
            else if (Chx_connexion.Text == connexion[1])
            {
                Configurer(Chx_peripherique, Lbl_peripherique.Text,2, null, 0, 0, 0, "Adresse IP de l'interface");
            }
            else if ((Chx_connexion.Text == connexion[2]) && (Globale.Interfaces_USB[0] != null))
            {
                Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
            }
            else if (Chx_connexion.Text == connexion[3])
            {
                // connexion[3] needs no peripheral. A connexion[2] choice with no USB interface
                // matches no branch and also does nothing.
                return;
            }
        }
        //////////////////////////////////
        private void Btn_offline_Click(object sender, System.EventArgs e)
        {
            // Stopping the timer first keeps a tick from relocking the controls while the form
            // returns to offline mode.
            Tmr_Online.Enabled = false;
            Lbl_status.Text = "O f f l i n e";

            try
            {
                // A missing image is ignored so the switch to offline still completes.
                Lbl_status.Image = imageList3.Images[1];
            }
            catch 
            {
            }

            // Brings back the read, write and online controls and hides the offline button, which
            // reverses what the online tick hides.
            Btn_ecriture.Visible = true;
            Btn_lecture.Visible = true;
            Chx_online.Visible = true;
            Btn_offline.Visible = false;

            Chx_branchement.Enabled = true;
            Chx_connexion.Enabled = true;
            Chx_peripherique.Enabled = true;

            // Calls the back button's handler with null event arguments, then redraws the form.
            Btn_retour_Click(this, null);
            Mise_a_jour_affichage();
        }
        //////////////////////////////////
        private void Tmr_Online_Tick(object sender, System.EventArgs e)
        {
         // Set only when Demande_mise_a_jour asks for a full configuration reread.
         Boolean Relecture_config;

         // Once the form is disposed, the timer is disposed in the else branch and no more ticks
         // do work.
         if (!IsDisposed)
         {
          // Disabled while the tick runs, so a long read cannot overlap the next tick; it is
          // turned back on before each exit.
          Tmr_Online.Enabled = false ;

          // The status text doubles as the session state: "O f f l i n e" or "U p d a t i n g"
          // sends the tick to the disconnect branch below.
          if (Lbl_status.Text != "O f f l i n e" && Lbl_status.Text != "U p d a t i n g")
          {
              ///////////////////////////////////
              //// Cache objet inutile
              ///////////////////////////////////
              if (Chx_online.Checked == true)
              {
                  if (Lbl_status.Text != "U p d a t i n g")
                  {
                      // Toggles the status between "O n l i n e" and empty on each tick, which
                      // makes it blink while polling.
                      if (Lbl_status.Text == "O n l i n e")
                      {
                          Lbl_status.Text = "" ;
                      }
                      else
                      {
                          Lbl_status.Text = "O n l i n e" ;
                      }
                  }

                  // While online, the read, write and online controls are hidden and the
                  // connection choices are locked.
                  Btn_ecriture.Visible = false;
                  Btn_lecture.Visible = false;
                  Chx_online.Visible = false;
                  Btn_offline.Visible = true;

                  Chx_branchement.Enabled = false;
                  Chx_connexion.Enabled = false;
                  Chx_peripherique.Enabled = false;
              }

              //////////////////////////////////
              //// Mise a jour des commentaires
              //////////////////////////////////
              if (Mise_a_jour_commentaire == true && Nombre_Mise_a_jour_commentaire >0)
              {
               // Il a déjà automatiquement été fait une fois.
               Mise_a_jour_commentaire = false;
               //// Mise a jour du texte de la zone saisie
               if (Chx_commentaire.Text.Length > 80)
               {
                // The comment field is cut to 80 characters before it is sent.
                Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, 80);
               }

               // Sends the comment text through Mise_a_jour_Online for the Chx_commentaires
               // control.
               Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);

               if (Nombre_Mise_a_jour_commentaire == 0)
               {
                Chx_commentaires.Text = Chx_commentaire.Text;
               }
               else
               {
                 // Each tick sends once and lowers the count, so the comment is sent again on
                 // later ticks until the count reaches 0.
                 Nombre_Mise_a_jour_commentaire--; 
               }
               // Set back to true so the next tick can send again while the count stays above 0.
               Mise_a_jour_commentaire = true;
               
               // Returns early, so no measurement refresh happens on a tick that sent a comment.
               Tmr_Online.Enabled = true;
               return;
              }
              


              ///////////////////////////////
              //// Mise a jour des mesures
              ///////////////////////////////
              if (Mise_a_jour_mesures == true && Mise_a_jour_continue == true && Pnl_configure.Visible == false)
              {
               // Counts polling ticks; the even/odd test below uses it to space out measurement
               // reads.
               Compteur_Online++;
               Relecture_config = false ;
               // A pending update request forces a full reread and resets the tick count.
               if (Demande_mise_a_jour == true)
               {
                Relecture_config = true ;
                Compteur_Online= 0;
               }
               //////////////////////////////////
               //// Mise a jour de la configuaration
               //////////////////////////////////
               if (Relecture_config )
               {
                // This text differs from "U p d a t i n g", so the next tick still passes the
                // state test above.
                Lbl_status.Text = "U p d a t e" ;
                Mise_a_jour_continue = false ;
                // Mise_a_jour_continue is false during Lecture_Totale, which blocks this block
                // from running again until the reread ends.
                Lecture_Totale(false) ;
                Mise_a_jour_continue = true ;
                Compteur_Online= 0;
               }

                //////////////////////////////////
                //// Mise a jour des mesures
                //////////////////////////////////
               if (Pnl_start.Visible && Pnl_start.Top > 0 )
               {
                // Shifting right then left clears the lowest bit, so the test holds only for even
                // counts: 6 gives 3, then 6, and passes; 5 gives 2, then 4, and fails.
                // Measurements are therefore read on every other tick.
                if  (Compteur_Online == ((Compteur_Online >> 1)<<1))
                 {
                  // The flag is cleared during Lecture_Measure and the redraw, then set again.
                  Mise_a_jour_mesures = false ;
                  Lecture_Mesure() ;
                  Mise_a_jour_affichage() ;
                  Mise_a_jour_mesures = true ;
                 }
                }
               }
              }

              ////////////////////////////
              //// quand il ya une deconnexion
              ////////////////////////////
              else 
              {
               // Runs when the status is offline or updating: it restores the offline controls and
               // the offline image.
               Tmr_Online.Enabled = false ;
               Btn_ecriture.Visible = true ;
               Btn_lecture.Visible = true ;
               Chx_online.Visible = true ;
               Btn_offline.Visible = false ;
               
               Chx_branchement.Enabled = true ;
               Chx_connexion.Enabled = true ;
               Chx_peripherique.Enabled = true ;
               
               try
               {
                Lbl_status.Image = imageList3.Images[1];
               }
               catch { }
              }

              // Re-enables the timer for both branches above, including the disconnect branch, so
              // ticks keep running.
              Tmr_Online.Enabled = true ;
            }
            else
            {
              // The form is already disposed, so its timer is released instead of restarted.
              Tmr_Online.Dispose() ;
            }
        }
    }
}
