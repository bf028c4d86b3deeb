/*
 * Refreshes the channel-1 input section of the form from its current selections. It shows or hides
 * labels and choice boxes, corrects or recomputes dependent field values, and sends each setting
 * line to Compil_print to build the printed summary. The two designations tested first take a
 * short path that prints a few lines and toggles the unit boxes. Every other designation takes the
 * full path, which branches on the Type_entree entry held by Chx_type_entree. Both paths write
 * shared state (Unite, MAP_modbus_detail[26], Scrollevent and panel positions), and later blocks
 * read text written by earlier ones, so the order of the blocks matters.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class XALIS : System.Windows.Forms.Form
	{
  	/// <summary>
  	/// Runs straight through with no early return. The offset line, the label sort and the Pnl_SA1
  	/// placement at the end run for both designation paths.
  	/// </summary>
  	public void Mise_a_jour_entree()
  	{
    	// y is read again after the "ligne" call, and only the full path passes it on, to the
    	// simulation heading.
    	byte y=Ligne_print[0];
    	
    	// Exact text match. Any other designation, including an empty one, takes the full path
    	// below.
    	if((Chx_designation.Text == "XALIS 0030U1") || (Chx_designation.Text == "XALIS 0230U1"))
    	{
      // Bloc Entrée
      Compil_print("",false,"false",0,0);
      Compil_print("",false,"ligne",0,0);
      
      // Read after the "ligne" call so that y holds whatever that call left in Ligne_print[0].
      y = Ligne_print[0];
      
      Compil_print(Lbl_voie1.Text,false,"true",0,0);
      Compil_print("",false,"false",0,0);
      
      // Gestion du label Unit
      if(Chx_type_unite.Text=="Listing")
      {
      	// Only the "Listing" unit type adds the Chx_unit text to this printed unit line.
      	Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_unit.Text,false,"false",0,0);
      }
      else
      {
      	Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text,false,"false",0,0);
      }
      
      // Gestion des label
      Compil_print(Lbl_point_v1.Text+" : "+Chx_point_v1.Text,false,"false",0,0);
      
      Compil_print(Lbl_affichage_v1.Text+" : "+Chx_debut_affichage_v1.Text+" / "+Chx_fin_affichage_v1.Text,false,"false",0,0);
      
      //Unite pour les pouces
			Unite = Modif_unit();
      
      // Gestion Courant
      if(Chx_type_unite.Text == Type_unite[1])
      {
      	// Unit type Type_unite[1] shows the unit choice and the slash. Type_unite[3] shows
      	// Chx_2DGT instead, and any other type hides the slash.
      	Chx_unit.Visible = true;
      	slash_unit.Visible = true;
      	Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_unit.Text,false,"false",0,0);
      }
      else
      {
      	Chx_unit.Visible = false;
      }
      
      // Gestion 2 DGT
			if(Chx_type_unite.Text == Type_unite[3])
      {
      	Chx_2DGT.Visible=true;
      	slash_unit.Visible = true;
      	Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_2DGT.Text,false,"false",0,0);
      }
      else
      {
      	Chx_2DGT.Visible = false;
      }
      
      // Gestion Listing
      if((Chx_type_unite.Text != Type_unite[1] && (Chx_type_unite.Text != Type_unite[3])))
      {
        // Reached only when the unit type is neither Type_unite[1] nor Type_unite[3], so the slash
        // is hidden only here.
        slash_unit.Visible = false;
        Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text,false,"false",0,0);
      }
      }
      else
      {
      // Bloc Entrée
      Compil_print("",false,"false",0,0);
      Compil_print("",false,"ligne",0,0);
      
      y = Ligne_print[0];
      
      Compil_print(Lbl_voie1.Text,false,"true",0,0);
      
      Compil_print("",false,"false",0,0);
      
      // Bloc Suppression/Ajout Simulation.
      Pnl_simulation.Top = Pnl_start.Bottom+5;
      // The simulation lines pass 2 as the fourth argument. The heading also passes the saved y
      // rather than 0.
      Compil_print(Lbl_simulation0.Text,false,"true",2,y);
      
      Compil_print("",false,"false",2,0);
      
      Compil_print(Lbl_simulation_voie1.Text+" : "+Chx_simulation_voie1.Text,false,"false",2,0);
      Compil_print(Lbl_retour_simul.Text+" : "+Chx_retour_simul.Text,false,"false",2,0);
      
      // Ajout panel voie 1
      foreach (Control c in Pnl_voie1.Controls) 
      {
      	// Every control of the channel panel is made visible first. The blocks below then hide
      	// whatever does not apply, so a control left out of those hide steps stays visible.
      	c.Visible = true;
      }
      
			// These four are hidden right after the reveal because no later step shows them again.
			Chx_capteur_RTD_tt.Visible=false;
			Chx_famille_unite.Visible=false;
			Chx_capteur_TC_tt.Visible=false;
    	Chx_Offset.Visible=false;
      
			Lbl_voie1.Text="Entrée";
      
      // Modification Type entrée.
      Chx_type_entree.Visible=true;
      Lbl_type_entree.Visible=true;
      
      // Each Type_entree case below shows its own caliber or sensor box and hides it otherwise.
      // Index 0 takes the current caliber.
      if(Chx_type_entree.Text == Type_entree[0])
      {
      	
        Lbl_calibre_courant_v1.Visible=true;
        Chx_calibre_courant_v1.Visible=true;
        
        Compil_print(Lbl_calibre_courant_v1.Text+" : "+Chx_calibre_courant_v1.Text,false,"false",0,0);

        // Only current caliber index 7 exposes the editable start/end entry fields.
        if(Chx_calibre_courant_v1.Text==Calibre_courant[7])
        {
          Lbl_entree_v1.Visible=true;
          Slash_entree_v1.Visible=true;
          Chx_debut_entree_v1.Visible=true;
          Chx_fin_entree_v1.Visible=true;
          
          // The text must contain a '.', or IndexOf returns -1 and Substring throws. Example:
          // "12.5" has its dot at index 2, giving "12" plus Substring(3, 4-2-1=1) = "5", so the
          // result is "125".
          string decoup = Chx_debut_entree_v1.Text;
					decoup = decoup.Substring(0,decoup.IndexOf(".")) + decoup.Substring(decoup.IndexOf(".")+1,decoup.Length-decoup.IndexOf(".")-1);
					// The dot-free digits go through Decompose_en_float, and a '.' is appended so
					// the result can be compared with Tests_valeur's output.
					decoup = Convert.ToString(Fcts.Decompose_en_float(decoup))+".";

					string decoup2 = Chx_fin_entree_v1.Text;
					decoup2 = decoup2.Substring(0,decoup2.IndexOf(".")) + decoup2.Substring(decoup2.IndexOf(".")+1,decoup2.Length-decoup2.IndexOf(".")-1);
					decoup2 = Convert.ToString(Fcts.Decompose_en_float(decoup2))+".";

					// When Tests_valeur returns anything other than its input for the range
					// -2200..2200, the field is rewritten through Mise_a_jour_Online with
					// Tests_valeur applied to the raw text, using 2 as the fourth argument.
					if(decoup != Fcts.Tests_valeur(true,decoup,"",0,-2200,2200))
					{
          	Mise_a_jour_Online(Chx_debut_entree_v1,Fcts.Tests_valeur(true,Chx_debut_entree_v1.Text,"",2,-2200,2200));
		        }
          
					if(decoup2 != Fcts.Tests_valeur(true,decoup2,"",0,-2200,2200))
					{
          	Mise_a_jour_Online(Chx_fin_entree_v1,Fcts.Tests_valeur(true,Chx_fin_entree_v1.Text,"",2,-2200,2200));
		      	}
          
			      Compil_print(Lbl_entree_v1.Text+" : "+Chx_debut_entree_v1.Text+" / "+Chx_fin_entree_v1.Text,false,"false",0,0);
		     	}
        }
        else
        {
          // Masque du cadre entree
          Lbl_calibre_courant_v1.Visible=false;
          Chx_calibre_courant_v1.Visible=false;
        }
        
        if(Chx_type_entree.Text == Type_entree[1])
        {
          Lbl_calibre_tension_v1.Visible=true;
          Chx_calibre_tension_v1.Visible=true;
          Compil_print(Lbl_calibre_tension_v1.Text+" : "+Chx_calibre_tension_v1.Text,false,"false",0,0);

          // Voltage calibers 16, 17 and 18 expose the entry fields. The non-short-circuit |
          // evaluates all three comparisons but gives the same result as ||.
          if((Chx_calibre_tension_v1.Text == Calibre_tension[16])|(Chx_calibre_tension_v1.Text == Calibre_tension[17])|(Chx_calibre_tension_v1.Text == Calibre_tension[18]))
          {
            Lbl_entree_v1.Visible=true;
            Slash_entree_v1.Visible=true;
            Chx_debut_entree_v1.Visible=true;
            Chx_fin_entree_v1.Visible=true;

            string decoup = Chx_debut_entree_v1.Text;
		        decoup = decoup.Substring(0,decoup.IndexOf(".")) + decoup.Substring(decoup.IndexOf(".")+1,decoup.Length-decoup.IndexOf(".")-1);
		        decoup = Convert.ToString(Fcts.Decompose_en_float(decoup))+".";

				    string decoup2 = Chx_fin_entree_v1.Text;
				    decoup2 = decoup2.Substring(0,decoup2.IndexOf(".")) + decoup2.Substring(decoup2.IndexOf(".")+1,decoup2.Length-decoup2.IndexOf(".")-1);
				    decoup2 = Convert.ToString(Fcts.Decompose_en_float(decoup2))+".";

            // Gestion modif en ligne
            if(Chx_calibre_tension_v1.Text == Calibre_tension[16])
            {
							if(decoup != Fcts.Tests_valeur(true,decoup,"",0,-1100,1100))
							{
          		  Mise_a_jour_Online(Chx_debut_entree_v1,Fcts.Tests_valeur(true,Chx_debut_entree_v1.Text,"",1,-1100,1100));
		      		}
          
							if(decoup2 != Fcts.Tests_valeur(true,decoup2,"",0,-1100,1100))
							{
          	  Mise_a_jour_Online(Chx_fin_entree_v1,Fcts.Tests_valeur(true,Chx_fin_entree_v1.Text,"",1,-1100,1100));
		        	}
            }
            else if(Chx_calibre_tension_v1.Text == Calibre_tension[17])
            {
							if(decoup != Fcts.Tests_valeur(true,decoup,"",0,-200,1100))
							{
          	  Mise_a_jour_Online(Chx_debut_entree_v1,Fcts.Tests_valeur(true,Chx_debut_entree_v1.Text,"",2,-200,1100));
		        	}
          
							if(decoup2 != Fcts.Tests_valeur(true,decoup2,"",0,-200,1100))
							{
          	  Mise_a_jour_Online(Chx_fin_entree_v1,Fcts.Tests_valeur(true,Chx_fin_entree_v1.Text,"",2,-200,1100));
		        	}
            }
            else if(Chx_calibre_tension_v1.Text == Calibre_tension[18])
            {
							if(decoup != Fcts.Tests_valeur(true,decoup,"",0,-19999,22000))
							{
          	  Mise_a_jour_Online(Chx_debut_entree_v1,Fcts.Tests_valeur(true,Chx_debut_entree_v1.Text,"",2,-19999,22000));
		        	}
          
							if(decoup2 != Fcts.Tests_valeur(true,decoup2,"",0,-19999,22000))
							{
          	  Mise_a_jour_Online(Chx_fin_entree_v1,Fcts.Tests_valeur(true,Chx_fin_entree_v1.Text,"",2,-19999,22000));
		        	}
            }
            Compil_print(Lbl_entree_v1.Text+" : "+Chx_debut_entree_v1.Text+" / "+Chx_fin_entree_v1.Text,false,"false",0,0);
          }
        }
        else
        {
          //Masque du cadre entrée
          Lbl_calibre_tension_v1.Visible=false;
          Chx_calibre_tension_v1.Visible=false;
        }

        // Input type 2 always shows the entry fields and checks both values against 0..1100 with
        // fourth argument 1.
        if(Chx_type_entree.Text == Type_entree[2])
        {
          //Affiche les entrées
          Lbl_entree_v1.Visible=true;
          Slash_entree_v1.Visible=true;
          Chx_debut_entree_v1.Visible=true;
          Chx_fin_entree_v1.Visible=true;

          string decoup = Chx_debut_entree_v1.Text;
					decoup = decoup.Substring(0,decoup.IndexOf(".")) + decoup.Substring(decoup.IndexOf(".")+1,decoup.Length-decoup.IndexOf(".")-1);
					decoup = Convert.ToString(Fcts.Decompose_en_float(decoup))+".";

					string decoup2 = Chx_fin_entree_v1.Text;
					decoup2 = decoup2.Substring(0,decoup2.IndexOf(".")) + decoup2.Substring(decoup2.IndexOf(".")+1,decoup2.Length-decoup2.IndexOf(".")-1);
					decoup2 = Convert.ToString(Fcts.Decompose_en_float(decoup2))+".";

					if(decoup != Fcts.Tests_valeur(true,decoup,"",0,0,1100))
					{
          	Mise_a_jour_Online(Chx_debut_entree_v1,Fcts.Tests_valeur(true,Chx_debut_entree_v1.Text,"",1,0,1100));
		      }
          
					if(decoup2 != Fcts.Tests_valeur(true,decoup2,"",0,0,1100))
					{
          	Mise_a_jour_Online(Chx_fin_entree_v1,Fcts.Tests_valeur(true,Chx_fin_entree_v1.Text,"",1,0,1100));
		      }

          Compil_print(Lbl_entree_v1.Text+" : "+Chx_debut_entree_v1.Text+" / "+Chx_fin_entree_v1.Text,false,"false",0,0);
        }

        // Resistance input only shows and prints its sensor choice. Its display bounds are loaded
        // further down.
        if(Chx_type_entree.Text == Type_entree[3])
        {
          // Modification Type de capteur pour les résistances 
          Lbl_capteur_resistance_v1.Visible=true;
          Chx_capteur_resistance_v1.Visible=true;

          Compil_print(Lbl_capteur_resistance_v1.Text+" : "+Chx_capteur_resistance_v1.Text,false,"false",0,0);
        }
        else
        {
          //Masque du cadre capteur résistance
          Lbl_capteur_resistance_v1.Visible=false;
          Chx_capteur_resistance_v1.Visible=false;
        }

        if(Chx_type_entree.Text == Type_entree[4])
        {
          //Affichage cadre capteur RTD
          Lbl_capteur_RTD_v1.Visible=true;
          Chx_capteur_RTD_v1.Visible=true;

          Compil_print(Lbl_capteur_RTD_v1.Text+" : "+Chx_capteur_RTD_v1.Text,false,"false",0,0);

          //Gestion de la SPEC
          if(Convert.ToInt16(Chx_capteur_RTD_tt.Text) >= Fcts.Recup_index("SPEC",Capteur_RTD))
          {
            //en simu on affiche quand la SPEC
            Chx_capteur_RTD_v1.Text="SPEC";
            // The offset past "SPEC" picks the SPEC variant. Example: if "SPEC" sits at index 5
            // and the stored value is 7, Capteur_RTD[2] is shown.
            Chx_RTD_SPEC.Text=Capteur_RTD[Convert.ToInt16(Chx_capteur_RTD_tt.Text)-Fcts.Recup_index("SPEC",Capteur_RTD)];
            Chx_RTD_SPEC.Visible=true;

            //Affiche les entrées
            Lbl_entree_v1.Visible=true;
            Slash_entree_v1.Visible=true;
            Chx_debut_entree_v1.Visible=true;
            Chx_fin_entree_v1.Visible=true;
            Compil_print(Lbl_entree_v1.Text+" : "+Chx_debut_entree_v1.Text+" / "+Chx_fin_entree_v1.Text,false,"false",0,0);
          }
          else
          {
            // Below the SPEC position, the stored value indexes Capteur_RTD directly.
            Chx_capteur_RTD_v1.Text=Capteur_RTD[Convert.ToInt16(Chx_capteur_RTD_tt.Text)];
            Chx_RTD_SPEC.Visible=false;
          }
         }
         else
         {
            //Masque du cadre capteur RTD
            Lbl_capteur_RTD_v1.Visible=false;
            Chx_capteur_RTD_v1.Visible=false;
            Chx_RTD_SPEC.Visible=false;
         }

         if(Chx_type_entree.Text == Type_entree[5])
         {
            //Affichage du cadre capteur TC
            Lbl_capteur_TC_v1.Visible=true;
            Chx_capteur_TC_v1.Visible=true;

            Compil_print(Lbl_capteur_TC_v1.Text+" : "+Chx_capteur_TC_v1.Text,false,"false",0,0);

            //Gestion de la SPEC
            if(Convert.ToInt16(Chx_capteur_TC_tt.Text) >= Fcts.Recup_index("SPEC",Capteur_thermocouple))
            {
              // Affiche en simu la SPEC
              Chx_capteur_TC_v1.Text="SPEC";
              Chx_TC_SPEC_v1.Text=Capteur_thermocouple[Convert.ToInt16(Chx_capteur_TC_tt.Text)-Fcts.Recup_index("SPEC",Capteur_thermocouple)];
              Chx_TC_SPEC_v1.Visible=true;
              
              // Affiche les entrées
              Lbl_entree_v1.Visible=true;
              Slash_entree_v1.Visible=true;
              Chx_debut_entree_v1.Visible=true;
              Chx_fin_entree_v1.Visible=true;
              
              // The SPEC name is printed with true and a last argument of 1, the same form used
              // for the cutoff and filter values after their own lines.
              Compil_print(" - "+Chx_TC_SPEC_v1.Text,true,"false",0,1);
              
              Compil_print(Lbl_entree_v1.Text+" : "+Chx_debut_entree_v1.Text+" / "+Chx_fin_entree_v1.Text,false,"false",0,0);
            }
            else
            {
              Chx_capteur_TC_v1.Text = Capteur_thermocouple[Convert.ToInt16(Chx_capteur_TC_tt.Text)];
            }
          }
          else
          {
            // Masque du cadre capteur TC
            Lbl_capteur_TC_v1.Visible=false;
            Chx_capteur_TC_v1.Visible=false;
            Chx_TC_SPEC_v1.Visible=false;
          }
  
          // This condition is true exactly when none of the cases above showed the entry fields.
          // It reads the sensor texts just set to "SPEC" or a sensor name, so it must stay after
          // those blocks.
          if((Chx_type_entree.Text != Type_entree[0] | Chx_calibre_courant_v1.Text != Calibre_courant[7]) & 
             (Chx_type_entree.Text != Type_entree[1] | (Chx_calibre_tension_v1.Text!=Calibre_tension[16] & Chx_calibre_tension_v1.Text!=Calibre_tension[17] & Chx_calibre_tension_v1.Text!=Calibre_tension[18])) & 
             Chx_type_entree.Text != Type_entree[2] & 
             ((Chx_type_entree.Text != Type_entree[4])| (Chx_capteur_RTD_v1.Text != "SPEC")) & 
             ((Chx_type_entree.Text != Type_entree[5])| (Chx_capteur_TC_v1.Text != "SPEC")))
          {
            //Masque du cadre SPEC (Simu)
            Chx_TC_SPEC_v1.Visible=false;
            Chx_RTD_SPEC.Visible=false;

            //Masque du cadre Entrée
            Lbl_entree_v1.Visible=false;
            Slash_entree_v1.Visible=false;
            Chx_debut_entree_v1.Visible=false;
            Chx_fin_entree_v1.Visible=false;
          }

          //Si l'entrée est de type normalisé uniquement
          if((Chx_type_entree.Text == Type_entree[0])|(Chx_type_entree.Text == Type_entree[1])|(Chx_type_entree.Text == Type_entree[2]))
          {
            //Affiche unitée label
            Lbl_unit.Visible=true;
            Chx_unit.Visible=true;
            // Placed at 185 here, beside the visible unit type box. The sensor branch hides that
            // box and moves the unit to 108.
            Chx_unit.Left=185;
            
            //Affiche famille d'unité de l'appareil
            Chx_type_unite.Visible=true;
            
            // Gestion de l'affichage du mode compensée et non compensée en mode scan
            Lbl_csf.Visible=false;
            Chx_csf.Visible=false;
				
						// Gestion de l'affichage de la fonction d'entrée.
						Lbl_fonction.Visible=true;
            Chx_fonction.Visible=true;

						Compil_print(Lbl_fonction.Text+" : "+Chx_fonction.Text,false,"false",0,0);

						// Only function Fonction[2] shows the segment choice.
						if(Chx_fonction.Text == Fonction[2])
						{
							Chx_segment.Visible=true;
						}
						else
						{
							Chx_segment.Visible=false;
						}
						
						//Unite du pouces
						Unite = Modif_unit();

            // Gestion de l'affichage de l'unité
            if(Chx_type_unite.Text
            
            == Type_unite[1])
            {
              Chx_unit.Visible=true;
              slash_unit.Visible=true;
              Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_unit.Text,false,"false",0,0);
            }

            // Masque de l'unité
            else
            {
              Chx_unit.Visible=false;
            }
						// Gestion de l'affichage de 2 chiffres
						// apres la virgule pour inch
						if(Chx_type_unite.Text == Type_unite[3])
						{
							Chx_2DGT.Visible=true;
							slash_unit.Visible=true;
							Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_2DGT.Text,false,"false",0,0);
						}
						else
						{
							Chx_2DGT.Visible=false;
						}

						if((Chx_type_unite.Text != Type_unite[1]) && (Chx_type_unite.Text != Type_unite[3]))
            {
            slash_unit.Visible=false;
            Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text,false,"false",0,0);
            }                     
            
            // Mise a jour resolution
            MAP_modbus_detail[26]=Resolution_pp;
            if((Chx_resolution_v1.Text == Resolution_pt_tc[0]) | (Chx_resolution_v1.Text == Resolution_r[0]))
            {
            	Chx_resolution_v1.Text = Resolution_pp[0];
            }
            else if((Chx_resolution_v1.Text == Resolution_pt_tc[1]) | (Chx_resolution_v1.Text == Resolution_r[1]))
            {
            	Chx_resolution_v1.Text = Resolution_pp[1];
            }
            
            //Affiche nombre de décimal
            Lbl_point_v1.Visible=true;
            Chx_point_v1.Visible=true;
            
            Compil_print(Lbl_point_v1.Text+" : "+Chx_point_v1.Text,false,"false",0,0);
            
            //Affiche la valeur de Cut-Off
            Lbl_cutoff_v1.Visible=true;
            Chx_cutoff_v1.Visible=true;
            
            Compil_print(Lbl_cutoff_v1.Text+" : "+Chx_cutoff_v1.Text,false,"false",0,0);
            
            // Flag_OffOn[0] hides the cutoff value. Any other cutoff setting shows the value and
            // appends it to the cutoff line.
            if(Chx_cutoff_v1.Text == Flag_OffOn[0])
            {
              Chx_valeur_cutoff_v1.Visible=false;
              Slash_cutoff_v1.Visible=false;
            }
            else
            {
              Chx_valeur_cutoff_v1.Visible=true;
              Slash_cutoff_v1.Visible=true;
              Compil_print(", "+Chx_valeur_cutoff_v1.Text,true,"false",0,1);
            }

            //Affiche modif
            Chx_debut_affichage_v1.Enabled=true;
            Chx_fin_affichage_v1.Enabled=true;
            
            // The numeric argument is 4 minus the position of the decimal choice in Point.
            // Example: the entry at index 1 gives 3. The same value is applied to the display
            // bounds, cutoff and offset.
            Chx_debut_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text,4-Fcts.Recup_index(Chx_point_v1.Text,Point),0);
            Chx_fin_affichage_v1.Text = Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text,4-Fcts.Recup_index(Chx_point_v1.Text,Point),0);
            Chx_valeur_cutoff_v1.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff_v1.Text,4-Fcts.Recup_index(Chx_point_v1.Text,Point),0);
            Chx_offset_v1.Text = Fcts.Replace_valeur_num(Chx_offset_v1.Text,4-Fcts.Recup_index(Chx_point_v1.Text,Point),0);
          }
          else
          {
            // Masquage des cadres Point,Cutoff.
            Lbl_fonction.Visible=false;
            Chx_fonction.Visible=false;
						Chx_segment.Visible=false;
						
            Lbl_point_v1.Visible=false;
            Chx_point_v1.Visible=false;
            
            Lbl_cutoff_v1.Visible=false;
            Chx_cutoff_v1.Visible=false;
            Slash_cutoff_v1.Visible=false;
            Chx_valeur_cutoff_v1.Visible=false;

            // Mise a jour de l'unité hors résistance.
            if(Chx_type_entree.Text != Type_entree[3])
            {
              // Non-resistance sensors use the °C/°F pair. The unit type is forced to
              // Type_unite[1], and the unit to "° C" when it is neither pair value.
              // Mise_a_jour_Online is called only when the current text differs.
              Unite=new string[2]{"° C","° F"};

              if(Chx_type_unite.Text != Type_unite[1])
              {
                Mise_a_jour_Online(Chx_type_unite,Type_unite[1]);
              }

              if((Chx_unit.Text!="° C")&(Chx_unit.Text!="° F"))
              {
                Mise_a_jour_Online(Chx_unit,"° C");
              }
            }

            Chx_unit.Visible=true;
            Compil_print(Lbl_unit.Text+" : "+Chx_type_unite.Text+" : "+Chx_unit.Text,false,"false",0,0);
						
            // Gestion de l'activation des bornes d'affichage
            if((Chx_type_entree.Text == Type_entree[4] && Chx_capteur_RTD_v1.Text=="SPEC")|
               (Chx_type_entree.Text == Type_entree[5] && Chx_capteur_TC_v1.Text=="SPEC"))
            {
              Chx_debut_affichage_v1.Enabled=true;
              Chx_fin_affichage_v1.Enabled=true;
            }
            else
            {
              //Affiche les bornes parametres phase3
              Chx_debut_affichage_v1.Enabled=false;
              Chx_fin_affichage_v1.Enabled=false;
              
              if(Chx_type_entree.Text == Type_entree[3])
              {
                // The table row is the sensor's position in its list: column 0 holds the start
                // bound and column 1 the end bound.
                Chx_debut_affichage_v1.Text = Bornes_Capteur_Resistance[Fcts.Recup_index(Chx_capteur_resistance_v1.Text,Capteur_resistance),0];
                Chx_fin_affichage_v1.Text = Bornes_Capteur_Resistance[Fcts.Recup_index(Chx_capteur_resistance_v1.Text,Capteur_resistance),1];
              }
              else if(Chx_type_entree.Text == Type_entree[4])	//Affiche les bornes parametres phase3
              {
                Chx_debut_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text,Capteur_RTD),0];
                Chx_fin_affichage_v1.Text = Bornes_Capteur_RTD[Fcts.Recup_index(Chx_capteur_RTD_v1.Text,Capteur_RTD),1];
              }
              else if(Chx_type_entree.Text == Type_entree[5])	//Affiche les bornes parametres phase3
              {
                Chx_debut_affichage_v1.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_capteur_TC_v1.Text,Capteur_thermocouple),0];
                Chx_fin_affichage_v1.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_capteur_TC_v1.Text,Capteur_thermocouple),1];
              }
            }

            //Masque les cadres unité, °C, °F pour les format résistance, capteur RTD, TC
            Chx_type_unite.Visible=false;
            slash_unit.Visible=false;
            Chx_2DGT.Visible=false;

            //Masque les cadres unités pour resistance
            if(Chx_type_entree.Text == Type_entree[3])
            {
              Lbl_unit.Visible=false;
              Chx_unit.Visible=false;
            }
            else
            {
              Lbl_unit.Visible=true;
              Chx_unit.Visible=true;
              Chx_unit.Left=108;
              
              Compil_print(Lbl_unit.Text+" : "+Chx_unit.Text,false,"false",0,0);
              
              //Conversion possible avec saisie valeur start en F
              if((!Chx_debut_affichage_v1.Enabled)&(Chx_unit.Text==Unite[1])&!Pnl_configure.Visible)
              {
                Chx_debut_affichage_v1.Text=Convert.ToString(Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text) *1.8 + 32);
                Chx_fin_affichage_v1.Text=Convert.ToString(Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) *1.8 +32);
              }
            }

            // Mise a jour résolution.
            if((Chx_resolution_v1.Text == Resolution_pp[0]) | (Chx_resolution_v1.Text == Resolution_r[0]) | (Chx_resolution_v1.Text == Resolution_pt_tc[0]))
            {
              if(Chx_type_entree.Text == Type_entree[3])
              {
                MAP_modbus_detail[26] = Resolution_r;
                Chx_resolution_v1.Text = Resolution_r[0];
              }
              else
              {
                MAP_modbus_detail[26] = Resolution_pt_tc;
                Chx_resolution_v1.Text = Resolution_pt_tc[0];
              }
            }
            else if((Chx_resolution_v1.Text == Resolution_pp[1]) | (Chx_resolution_v1.Text == Resolution_r[1]) | (Chx_resolution_v1.Text == Resolution_pt_tc[1]))
            {
              if(Chx_type_entree.Text == Type_entree[3])
              {
                MAP_modbus_detail[26] = Resolution_r;
                Chx_resolution_v1.Text = Resolution_r[1];
              }
              else
              {
                MAP_modbus_detail[26] = Resolution_pt_tc;
                Chx_resolution_v1.Text = Resolution_pt_tc[1];
              }
            }

            if((Chx_resolution_v1.Text == Resolution_r[0])|(Chx_resolution_v1.Text == Resolution_r[1]))
            {
              // The argument is 1 minus the resolution position: position 0 gives 1 and position 1
              // gives 0. It is applied to both bounds and the offset, with a last argument of 1.
              Chx_debut_affichage_v1.Text=Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r),1);
              Chx_fin_affichage_v1.Text=Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r),1);
              Chx_offset_v1.Text=Fcts.Replace_valeur_num(Chx_offset_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_r),1);
            }
            else
            {
              Chx_debut_affichage_v1.Text=Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc),1);
              Chx_fin_affichage_v1.Text=Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc),1);
              Chx_offset_v1.Text=Fcts.Replace_valeur_num(Chx_offset_v1.Text,1-Fcts.Recup_index(Chx_resolution_v1.Text,Resolution_pt_tc),1);
            }
            
            // Gestion de l'affichage du mode compensée et non compensée en mode scan
            if(Chx_type_entree.Text==Type_entree[5])
            {
              Lbl_csf.Visible=true;
              Chx_csf.Visible=true;
              
              Compil_print(Lbl_csf.Text+" : "+Chx_csf.Text,false,"false",0,0);
            }
            else
            {
              Lbl_csf.Visible=false;
              Chx_csf.Visible=false;
            }
          }

          // Gestion de l'affichage de l'offset automatique.
          if((Lbl_status.Text!="O f f l i n e")&(Chx_Offset.Text==Flag_OffOn[1]))
          {
            if(Chx_type_entree.Text!=Type_entree[4] & Chx_type_entree.Text!=Type_entree[5])
            {
              Btn_offsetauto_v1.Visible=true;
            }
            else
            {
              Btn_offsetauto_v1.Visible=false;
            }
          }
          else
          {
            Btn_offsetauto_v1.Visible=false;
          }

          Compil_print(Lbl_affichage_v1.Text+" : "+Chx_debut_affichage_v1.Text+" / "+Chx_fin_affichage_v1.Text,false,"false",0,0);
          Compil_print(Lbl_resolution_v1.Text+" : "+Chx_resolution_v1.Text,false,"false",0,0);

          Compil_print(Lbl_filtre.Text+" : "+Chx_filtre.Text,false,"false",0,0);
          // As with the cutoff, Flag_OffOn[0] hides the filter value. Any other setting shows it
          // and appends it to the filter line.
          if(Chx_filtre.Text==Flag_OffOn[0])
          {
            Chx_filtre_v1.Visible=false;
            Slash_filtre.Visible=false;
          }
          else
          {
            Chx_filtre_v1.Visible=true;
            Slash_filtre.Visible=true;
            Compil_print(", "+Chx_filtre_v1.Text,true,"false",0,1);
          }
        } 
        // Runs after both designation paths, so the offset line is always printed.
        Compil_print(Lbl_offset.Text+" : "+Chx_offset_v1.Text,false,"false",0,0);
        
        // Labels are sorted only when the configure panel is hidden and Scrollevent is false.
        if(((Pnl_configure.Visible == false) && (Scrollevent == false)))
   	 			{
   	   			Tri_Lbl(Pnl_voie1);
   	   		}
   	   		
   	   		// Clearing the flag here means a true Scrollevent skips the sort for this one pass
   	   		// only.
   	   		Scrollevent=false;
        
        // Keeps Pnl_SA1 5 pixels below the bottom of Pnl_reference_entree.
        Pnl_SA1.Top=Pnl_reference_entree.Top+Pnl_reference_entree.Height+5;
    }
	}
}
