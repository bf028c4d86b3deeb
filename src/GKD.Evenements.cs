/*
 * Saves the form's configuration to a .jmc text file and handles the clicks, panel toggles, page
 * turns and scrolling of the GKD configuration form. Saving first clears the Tag of the
 * curve-point and mapping labels and removes leftover LinkLabels tagged "linklabel". It then
 * writes a header, one key=value line for each tagged LinkLabel found one or two levels deep in
 * the form, and finally the Segments and Mapping arrays under computed keys. The collapsible
 * panels switch between their header label's height and a full height, and then call
 * Mise_a_jour_affichage followed by Mise_a_jour_scroll, because the panel heights set the scroll
 * range. Most value labels pass their own label, a title and a list or numeric limits to
 * Configurer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace SETLINE
{
	public partial class GKD : System.Windows.Forms.Form
	 {

///-------------------------------------------
/// Enregistrement de la configuration GKD
/// Version 2
///-------------------------------------------
void 	Enregistrer_configuration_2()
{
  bool 			flag=false;
  Control		ctrl=null;
  // data_return is replaced by each Mise_a_jour_comm call. Only whether it is null decides which
  // kind of line is written.
  Byte[]		data_return={0};
  int			ind;
  StreamWriter	tape;
  int			ind_param;
  string		liste_config_suppl;
  int			var1,var2;

  //--------------------------------------
  // Efface les buffers de points de courbes
  //--------------------------------------
  for (ind=0;ind<12;ind++)
   {
     // Mapping labels use indices 0 to 11, but only 0 to 9 are touched on the segment label
     // arrays. The try drops any index or null error on those. With a null Tag these labels fail
     // the Tag test of the save loop, so segment and mapping values are written from the Segments
     // and Mapping arrays instead.
     if(ind<10){ 
       try{
                  Chx_pt_segment_entree[ind].Tag			= null;
                  Chx_pt_segment_affich[ind].Tag			= null;
          }catch{/*EMPTY*/}
	}
     Chx_adresse_modbus_mapping[ind].Tag				= null;
   }

  //--------------------------------------
  // Efface les reliquats de LabelLink de configuration suppl
  //--------------------------------------
  do
   {
   // The foreach restarts after every removal. Disposing a control takes it out of
   // Pnl_configure.Controls, so the enumeration cannot carry on after a change. One tagged control
   // is removed per pass until a pass finds none.
   flag=false;
   foreach(Control ctrl_utilise in Pnl_configure.Controls)
	{
     // Tag is tested for null first so that ToString is never called on a null Tag.
     if(ctrl_utilise.Tag != null)
      if(ctrl_utilise.Tag.ToString()=="linklabel")
        {
		 ctrl=ctrl_utilise;
		 flag=true;
		break;
	   }
	}
   if(flag)
    {
    ctrl.Visible=false;
    ctrl.Dispose();
	GC.Collect();
	GC.WaitForPendingFinalizers();
    }

   }while(flag);

 // The dialog suggests the name currently shown, and the filter only offers .jmc files. Nothing is
 // written if the dialog is cancelled.
 SaveFileDialog.FileName=Lbl_nom_fichier_clair.Text;
 SaveFileDialog.Filter="(*.jmc)|*.jmc";
 if(SaveFileDialog.ShowDialog()==DialogResult.OK)
{   
 // Chemin+Nom du nouveau fichier
 Fichier_en_cours=SaveFileDialog.FileName;
 // Any exception, from opening the file or while writing, goes to the final catch and shows the
 // message. Fichier_en_cours already holds the new path by then, and the title label keeps its old
 // text.
 try
 {
 // The false argument overwrites an existing file instead of appending. The text is written as
 // UTF-8.
 tape = new StreamWriter(SaveFileDialog.FileName,false,System.Text.Encoding.UTF8);

 // Fixed header in order: the "2.0" marker, "Lg_" followed by the i_Langue ini value, the constant
 // line "93", both size lines, and then keys 0, 4 and 7. The comment line has the literal "{@#"
 // appended after its text.
 tape.WriteLine("2.0");
 tape.WriteLine("Lg_"+Globale.fichier_ini.GetValue("GENERAL","i_Langue"));
 tape.WriteLine("93");
 tape.WriteLine("Taille_config="+Taille_config);
 tape.WriteLine("Taille_param="+Taille_param);
 tape.WriteLine("0="+Chx_num_serie.Text);
 tape.WriteLine("4="+Chx_designation.Text);
 tape.WriteLine("7="+Chx_firmware.Text);
 tape.WriteLine("commentaire="+Chx_commentaire.Text+"{@#");


 // Only top-level controls and their direct children are visited. A LinkLabel nested deeper is not
 // saved.
 foreach (Control ctrl_utilise in Controls)
  {
    foreach (Control lbl in ctrl_utilise.Controls)
     {
       try{
               // A LinkLabel is recognised by the first 30 characters of ToString(), which is
               // exactly "System.Windows.Forms.LinkLabel". If ToString() is shorter, Substring
               // throws, the empty catch swallows it and the control is skipped.
               if((lbl.Tag!=null) && (lbl.Tag.ToString()!="") && (lbl.ToString().Substring(0,30)=="System.Windows.Forms.LinkLabel"))
                 {
 	     // Lecture valeur des chx_tag de ce label
         	    data_return=Mise_a_jour_comm( false,(LinkLabel)lbl,
                                     							lbl.Text,
    					                						"",
    							                				"",
						                	    				"");
					// On null, the label text is searched in the jagged array MAP_config_suppl. A
					// match writes Tag=row;column, e.g. text equal to MAP_config_suppl[2][5] with
					// Tag "20" gives "20=2;5".
					if(data_return==null)
                     {
						//----------------------------------------
						// Configuration supplémentaire
						//----------------------------------------
						var1=0;var2=0;
						
   						for(var1=0;var1<MAP_config_suppl.Length;var1++)
						   {
						     	for(var2=0;var2<MAP_config_suppl[var1].Length;var2++)
						     	  {
							   	   	if(lbl.Text==MAP_config_suppl[var1][var2])
						     		  {
												tape.WriteLine(lbl.Tag.ToString()+"="+var1+";"+var2);
												// A matched label gets only the row;column line; the
												// plain Tag=text line below is not written for it.
												var1=MAP_config_suppl.Length+1;
										 }
								  }
						   }
						//----------------------------------------
						// Configuration standart
						//----------------------------------------
					    if (var1==MAP_config_suppl.Length)
						  {		   
								tape.WriteLine(lbl.Tag.ToString()+"="+lbl.Text);
    					  }						
                      }
                    else 
                     {
                     	// Each returned byte is written in decimal and followed by ';', so {3,0,7}
                     	// becomes "Tag=3;0;7;".
                     	liste_config_suppl="";
                     	for(var1=0;var1<data_return.Length;var1++)
                     		liste_config_suppl=liste_config_suppl+data_return[var1]+";";
                       	tape.WriteLine(lbl.Tag.ToString()+"="+liste_config_suppl);                    	 
        			 }
                  } // fin : if ((lbl.Tag!....
      	 
       }
       catch{/*EMPTY*/}
     } // next : foreach (control lbl
  }//next foreach (Control ctrl_utilise
  
  
   // 99 points with two values each, on keys spaced by 8. Point 0 writes 312 and 316, point 1
   // writes 320 and 324, and point 98 writes 1096 and 1100. Chx_pt_segment_entree_Click uses the
   // same spacing to turn a Tag back into an index. An error on a point drops only that point.
   for(ind_param=0;ind_param<99;ind_param++)
      {
        try{
         tape.WriteLine((312+ind_param*8)+"="+Segments[ind_param,0]);
         tape.WriteLine((316+ind_param*8)+"="+Segments[ind_param,1]);

           }catch{/*EMPTY*/}
      }

   // 174 mapping entries are written under keys 11964 to 12137. 11964+173 = 12137.
   for(ind_param=0;ind_param<174;ind_param++)
      {
        try{ 
            tape.WriteLine((11964+ind_param)+"="+Mapping[ind_param]); // Mapping

          }catch{/*EMPTY*/}
     }

   tape.Flush();
   tape.Close();
   // Once the stream is closed, the title label gets only the part after the last backslash, e.g.
   // C:\conf\a.jmc shows a.jmc.
   tape.Dispose();

   // Affiche le  nom du fichier clair dans la barre de titre de l'applicatif
    Lbl_nom_fichier_clair.Text	= Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\")+1,Fichier_en_cours.Length-Fichier_en_cours.LastIndexOf("\\")-1); 

 }catch{MessageBox.Show("impossible d'enregistrer ici...");}
 }
   // This runs whether the file was saved, cancelled or failed, so the display always reflects the
   // cleared label tags.
   Mise_a_jour_affichage();
}

/// <summary>
/// The panel counts as collapsed when its height equals its header label. Expanding stretches it to
/// 10 pixels below Chx_commentaire. Image 0 marks the expanded state and image 1 the collapsed one,
/// the same as the other toggles in this file.
/// </summary>
void Pic_infos_Click(object sender, System.EventArgs e)
{
	if(Pnl_infos.Height==Lbl_infos.Height)
	   {
        Pnl_infos.Height=Chx_commentaire.Top+Chx_commentaire.Height+10;
        Pic_infos.Image = imageList1.Images[0];
		} 
	 else 
	  {
        Pnl_infos.Height=Lbl_infos.Height;
        Pic_infos.Image = imageList1.Images[1];
  	  }

  Mise_a_jour_affichage();
  Mise_a_jour_scroll();
}
	
/// <summary>
/// Like the other empty handlers below, a click on this label does nothing.
/// </summary>
void Chx_capteur_RTD_v1_Click(object sender, System.EventArgs e)
{
}

void Chx_capteur_TC_v1_Click(object sender, System.EventArgs e)
{
}



void Chx_calibre_tension_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_calibre_courant_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_capteur_resistance_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_point_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_debut_affichage_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_fin_affichage_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_resolution_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_cutoff_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_valeur_cutoff_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_filtre_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_offset_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_csf_Click(object sender, System.EventArgs e)
{
	}

/// <summary>
/// This does not resize anything. It only redraws and recomputes the scroll range.
/// </summary>
void Pic_voie1_Click(object sender, System.EventArgs e)
{
    Mise_a_jour_affichage();
    Mise_a_jour_scroll();
}

void Chx_unite_Click(object sender, System.EventArgs e)
{
}

void Chx_calibre_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_point_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_debut_affichage_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_fin_affichage_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_resolution_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_cutoff_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_valeur_cutoff_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_filtre_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_offset_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_coef_v1_Click(object sender, System.EventArgs e)
{
	}

void Chx_coef_v2_Click(object sender, System.EventArgs e)
{
	}

void Chx_affectation_SA1_Click(object sender, System.EventArgs e)
{
	}

void Chx_memo_SA1_Click(object sender, System.EventArgs e)
{
	}

void Chx_limite_SA1_Click(object sender, System.EventArgs e)
{
}

void Chx_limite_basse_SA1_Click(object sender, System.EventArgs e)
{
}

void Chx_limite_haute_SA1_Click(object sender, System.EventArgs e)
{
}

void Pic_voie2_Click(object sender, System.EventArgs e)
{
}

void Pic_voie3_Click(object sender, System.EventArgs e)
{
	Mise_a_jour_affichage();
	Mise_a_jour_scroll();
}

/// <summary>
/// The same toggle as Pic_infos_Click, but the expanded height ends exactly at the bottom of
/// Lbl_valeur_limite_SA2, with no margin.
/// </summary>
void Pic_SA2_Click(object sender, System.EventArgs e)
{
	if(Pnl_SA2.Height==Lbl_SA2.Height)
        {
        Pnl_SA2.Height=Lbl_valeur_limite_SA2.Top+Lbl_valeur_limite_SA2.Height;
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
/// RL1 to RL4 use the same toggle, expanding to the bottom of each panel's Lbl_memo_relais label.
/// </summary>
void Pic_RL1_Click(object sender, System.EventArgs e)
{
	if(Pnl_RL1.Height==Lbl_RL1.Height)
        {
		Pnl_RL1.Height=Lbl_memo_relais_RL1.Top+Lbl_memo_relais_RL1.Height;
		Pic_RL1.Image=imageList1.Images[0];
		}
	else
        {
        Pnl_RL1.Height=Lbl_RL1.Height;
        Pic_RL1.Image=imageList1.Images[1];
		}
	Mise_a_jour_affichage();
	Mise_a_jour_scroll();
}

void Pic_RL2_Click(object sender, System.EventArgs e)
{
	if(Pnl_RL2.Height==Lbl_RL2.Height)
        {
		Pnl_RL2.Height=Lbl_memo_relais_RL2.Top+Lbl_memo_relais_RL2.Height;
		Pic_RL2.Image=imageList1.Images[0];
		}
	else
    {
    	Pnl_RL2.Height=Lbl_RL2.Height;
    	Pic_RL2.Image=imageList1.Images[1];
	}
	Mise_a_jour_affichage();
	Mise_a_jour_scroll();
}



void Pic_RL3_Click(object sender, System.EventArgs e)
{
	if(Pnl_RL3.Height==Lbl_RL3.Height)
        {
        Pnl_RL3.Height=Lbl_memo_relais_RL3.Top+Lbl_memo_relais_RL3.Height;
    	Pic_RL3.Image=imageList1.Images[0]; 
		}
	else
    {
    	Pnl_RL3.Height=Lbl_RL3.Height;
        Pic_RL3.Image=imageList1.Images[1];
	}
	Mise_a_jour_affichage();
	Mise_a_jour_scroll();
}

void Pic_RL4_Click(object sender, System.EventArgs e)
{
	if(Pnl_RL4.Height==Lbl_RL4.Height)
        {
        Pnl_RL4.Height=Lbl_memo_relais_RL4.Top+Lbl_memo_relais_RL4.Height;
		Pic_RL4.Image=imageList1.Images[0];  
		}
	else
    {
    	Pnl_RL4.Height=Lbl_RL4.Height;
        Pic_RL4.Image=imageList1.Images[1];
	}
	Mise_a_jour_affichage();
	Mise_a_jour_scroll();
}

void Chx_affectation_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_calibre_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_depart_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_arrivee_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_debut_echelle_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_fin_echelle_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_memo_SA2_Click(object sender, System.EventArgs e)
{
	// Mode 0 with the Flag_OffOn list and zero numbers: the value is picked from that list rather
	// than typed.
	Configurer(Chx_memo_SA2,Lbl_memo_SA2.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_securite_SA2_Click(object sender, System.EventArgs e)
{
	}


void Chx_limite_SA2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_limite_SA2,Lbl_limite_SA2.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_limite_basse_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_limite_haute_SA2_Click(object sender, System.EventArgs e)
{
	}

void Chx_affectation_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_mode_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil1_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil2_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_indication_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_relais_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_hysteresis_RL1_Click(object sender, System.EventArgs e)
{
	}

void Chx_valeur_hyst_RL1_Click(object sender, System.EventArgs e)
{
}	


void Chx_tempo1_RL1_Click(object sender, System.EventArgs e)
{
	// Mode 1 with no list: 0, 250 and 1 are passed as the numeric arguments. The RL2 to RL4 tempo
	// handlers pass the same ones.
	Configurer(Chx_tempo1_RL1,Lbl_tempos_RL1.Text,1
                    ,null,0,250,1,"");
}

void Chx_tempo2_RL1_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo2_RL1,Lbl_tempos_RL1.Text,1
                    ,null,0,250,1,"");
}

void Chx_securite_RL1_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_securite_RL1,Lbl_securite_RL1.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_alarme_RL1_Click(object sender, System.EventArgs e)
{
Configurer(Chx_memo_alarme_RL1,Lbl_memo_alarme_RL1.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_relais_RL1_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_relais_RL1,Lbl_memo_relais_RL1.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_affectation_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_mode_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil1_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil2_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_indication_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_relais_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_hysteresis_RL2_Click(object sender, System.EventArgs e)
{
	}

void Chx_valeur_hyst_RL2_Click(object sender, System.EventArgs e)
{
	}


void Chx_tempo1_RL2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo1_RL2,Lbl_tempos_RL2.Text,1
                    ,null,0,250,1,"");
	}

void Chx_tempo2_RL2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo2_RL2,Lbl_tempos_RL2.Text,1
                    ,null,0,250,1,"");
	}

void Chx_securite_RL2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_securite_RL2,Lbl_securite_RL2.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_alarme_RL2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_alarme_RL2,Lbl_memo_alarme_RL2.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_relais_RL2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_relais_RL2,Lbl_memo_relais_RL2.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_affectation_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_mode_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil1_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_seuil2_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_indication_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_relais_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_hysteresis_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_valeur_hyst_RL3_Click(object sender, System.EventArgs e)
{
	}

void Chx_tempo1_RL3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo1_RL3,Lbl_tempos_RL3.Text,1
                    ,null,0,250,1,"");
	}

void Chx_tempo2_RL3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo2_RL3,Lbl_tempos_RL3.Text,1
                    ,null,0,250,1,"");
	}

void Chx_securite_RL3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_securite_RL3,Lbl_securite_RL3.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_alarme_RL3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_alarme_RL3,Lbl_memo_alarme_RL3.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_relais_RL3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_relais_RL3,Lbl_memo_relais_RL3.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_affectation_RL4_Click(object sender, System.EventArgs e)
{
	}

void Chx_mode_RL4_Click(object sender, System.EventArgs e)
{
}
void Chx_seuil1_RL4_Click(object sender, System.EventArgs e)
{
}
void Chx_seuil2_RL4_Click(object sender, System.EventArgs e)
{
}
void Chx_indication_RL4_Click(object sender, System.EventArgs e)
{
}
void Chx_relais_RL4_Click(object sender, System.EventArgs e)
{
 }
void Chx_hysteresis_RL4_Click(object sender, System.EventArgs e)
{
}

void Chx_valeur_hyst_RL4_Click(object sender, System.EventArgs e)
{
 }

void Chx_tempo1_RL4_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo1_RL4,Lbl_tempos_RL4.Text,1
                    ,null,0,250,1,"");
	}

void Chx_tempo2_RL4_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_tempo2_RL4,Lbl_tempos_RL4.Text,1
                    ,null,0,250,1,"");
	}

void Chx_securite_RL4_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_securite_RL4,Lbl_securite_RL4.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_alarme_RL4_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_alarme_RL4,Lbl_memo_alarme_RL4.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_memo_relais_RL4_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_memo_relais_RL4,Lbl_memo_relais_RL4.Text,0
                    ,Flag_OffOn,0,0,0,"");
	}

void Chx_contraste_Click(object sender, System.EventArgs e)
{
	// Numeric entry with 10 and 30 passed in place of the 0 and 250 used for the tempos.
	Configurer(Chx_contraste,Lbl_contraste.Text,1
                    ,null,10,30,0,"");
	}

void Chx_TC_SPEC_v1_Click(object sender, System.EventArgs e)
{
}



void Pic_retour_config_Click(object sender, System.EventArgs e)
{
	// The panel's back arrow only calls Stop_Configurer.
	Stop_Configurer();
}

//===================================================================================
//
//                    GRAPP_3_14
//
//===================================================================================

 
void Chx_nbre_pts_segment_Click(object sender, System.EventArgs e)
{
      // Envoi à la fonction 'configurer' qui permet de saisir un valeur numérique
    Configurer(Chx_nbre_pts_segment,Lbl_nbre_pts_segment.Text,1
    			,null,1,99,0,"points");
}

void Pic_prec_page_segment_Click(object sender, System.EventArgs e)
{
	// Pages hold 10 points each. The last page is (n-1)/10 in integer division, with n read from
	// Chx_nbre_pts_segment, so 25 points give pages 0 to 2. Going back from page 0 wraps to the
	// last page.
	if(Page_segment>0)
		Page_segment-=1;
        else
		Page_segment=Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)-1)/10;

	// Verif_continuite_segment runs before the redraw, on every page change.
	Verif_continuite_segment();
    Mise_a_jour_affichage();
}

void Pic_suiv_page_segment_Click(object sender, System.EventArgs e)
{
	// Turning forward past the last page, (n-1)/10, wraps back to page 0.
	if(Page_segment<Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text)-1)/10)
    	Page_segment+=1;
    else
    	Page_segment=0;

	Verif_continuite_segment();
    Mise_a_jour_affichage();
}

void Chx_pt_segment_entree_Click(object sender, System.EventArgs e)
{
  LinkLabel		link_label	= new LinkLabel();
  int			index;

  link_label=(LinkLabel)sender;

  // The first point (Tag "312") passes 0 as the lower value. Any other point passes the previous
  // point's Segments entry multiplied by 100 in its place.
  if (link_label.Tag.ToString()=="312")
		Configurer((LinkLabel)sender,Lbl_pt_entree_segment.Text,1
    										,null,0,10000,2,"%");
  else
       	{
		// The index of the previous point. Tag "328" gives (328-312)/8-1 = 1, the point stored
		// under key 320.
		index = (Convert.ToInt16(link_label.Tag)-312)/8-1; // Recherche du numero d'index

        Configurer((LinkLabel)sender,Lbl_pt_entree_segment.Text,1
                    ,null,Fcts.Decompose_en_float(Segments[index,0])*100,10000,
                    2,"%");
    	}
}

void Chx_pt_segment_affich_Click(object sender, System.EventArgs e)
{
}



void Chx_adresse_modbus_mapping_Click(object sender, System.EventArgs e)
{
  // The entry is numeric, with 0 and 172 passed as its limits.
  Configurer((LinkLabel)sender,"Adresse d'origine",1
  							,null,0,172,0,"");
}

void Pic_prec_page_mapp_Click(object sender, System.EventArgs e)
{
	// Mapping pages run from 0 to 14 and wrap at both ends.
	if(Page_mapping>0)
   		Page_mapping-=1;
   	else
    	Page_mapping=14;

    Mise_a_jour_affichage();
}

void Pic_suiv_page_mapp_Click(object sender, System.EventArgs e)
{
	if(Page_mapping<14)
    	Page_mapping+=1;
    else
    	Page_mapping=0;

    Mise_a_jour_affichage();
}

void Pic_mapping_Click(object sender, System.EventArgs e)
{

     if(Pnl_mapping.Height==Lbl_mapping.Height)
      {
        // When expanded, the panel ends at the bottom of Lbl_adresse_modbus[5].
        Pnl_mapping.Height=Lbl_adresse_modbus[5].Top+Lbl_adresse_modbus[5].Height;
        Pic_mapping.Image = imageList1.Images[0];
      }
	else 
	  {
        Pnl_mapping.Height=Lbl_mapping.Height;
        Pic_mapping.Image = imageList1.Images[1];
	  }

    Mise_a_jour_affichage();
    Mise_a_jour_scroll();

}
	
//===========================================
// Simulation d'entrées
//===========================================
void Chx_simulation_voie1_Click(object sender, System.EventArgs e)
{
	// Simulation on each channel is switched through the Flag_OffOn list. The return choice below
	// uses the Retour_mesure list instead.
	Configurer(Chx_simulation_voie1,Lbl_simulation_voie1.Text,0,
                    Flag_OffOn,0,0,0,"");
}
void Chx_simulation_voie2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_simulation_voie2,Lbl_simulation_voie2.Text,0,
                    Flag_OffOn,0,0,0,"");
}

void Chx_simulation_voie3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_simulation_voie3,Lbl_simulation_voie3.Text,0,
                    Flag_OffOn,0,0,0,"");
}

void Chx_retour_simul_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_retour_simul,Lbl_retour_simul.Text,0,
                    Retour_mesure,0,0,0,"");
}

void Chx_valeur_simul1_Click(object sender, System.EventArgs e)
{
	// Numeric entry with all numeric arguments left at 0. The label title is shared with the
	// on/off choice for the same channel.
	Configurer(Chx_valeur_simul1,Lbl_simulation_voie1.Text,1,
                    null,0,0,0,"");
}

void Chx_valeur_simul2_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_valeur_simul2,Lbl_simulation_voie2.Text,1,
                    null,0,0,0,"");
}

void Chx_valeur_simul3_Click(object sender, System.EventArgs e)
{
	Configurer(Chx_valeur_simul3,Lbl_simulation_voie3.Text,1,
                    null,0,0,0,"");
}

void Mise_a_jour_scroll()
{
int var_max=0;

// The usable height is the form height minus Pnl_start's bottom minus 32. The scrollbar fills that
// height.
ScrollBar.Height=Height-Pnl_start.Bottom-32;
Pnl_taille.Top=Height-Pnl_retour.Height-6;

if (Pnl_GK.Visible)
{
    // The content bottom is taken from the first visible panel in the order RL4, RL3 … SA1, GK, so
    // the lowest shown panel is expected to come first. The final test on Pnl_GK always holds
    // inside this branch.
    if(Pnl_RL4.Visible)
        var_max=Pnl_RL4.Top+Pnl_RL4.Height;
    else if(Pnl_RL3.Visible)
        var_max=Pnl_RL3.Top+Pnl_RL3.Height;
    else if(Pnl_RL2.Visible)
        var_max=Pnl_RL2.Top+Pnl_RL2.Height;
    else if(Pnl_RL1.Visible)
        var_max=Pnl_RL1.Top+Pnl_RL1.Height;
    else if(Pnl_SA2.Visible)
        var_max=Pnl_SA2.Top+Pnl_SA2.Height;
    else if(Pnl_SA1.Visible)
        var_max=Pnl_SA1.Top+Pnl_SA1.Height;
    else if(Pnl_GK.Visible)
        var_max=Pnl_GK.Top+Pnl_GK.Height;

    // Example: with Height 600 and Pnl_start.Bottom 100, the usable height is 468. Content 700
    // high enables the scrollbar with Maximum 700-468+32 = 264. Content 400 high instead shrinks
    // the form to 400+100+32 = 532.
    if (var_max-Pnl_GK.Top>Height-Pnl_start.Bottom-32)
        {
            ScrollBar.Enabled = true;
            ScrollBar.Maximum=var_max-Pnl_GK.Top-ScrollBar.Height+32;
        }
         else
        {
            ScrollBar.Enabled=false;
            ScrollBar.Value=0;
            Height=var_max-Pnl_GK.Top+Pnl_start.Bottom+32;
            Pnl_taille.Top=Height-Pnl_retour.Height-6;
            // In the fitting case the scroll is reset, so the page is placed back 5 pixels below
            // Pnl_start and redrawn.
            Pnl_GK.Top = Pnl_start.Bottom + 5;
            Mise_a_jour_affichage();
        }

}
else if(Pnl_infos.Visible)
{
    // The infos page always measures down to the bottom of Pnl_mapping, whether or not it is
    // visible.
    var_max=Pnl_mapping.Top+Pnl_mapping.Height;

    if (var_max-Pnl_infos.Top>Height-Pnl_start.Bottom-32)
        {
            ScrollBar.Enabled = true;
            ScrollBar.Maximum=var_max-Pnl_infos.Top-ScrollBar.Height+32;
        }
        else
        {
            ScrollBar.Enabled=false;
            ScrollBar.Value=0;
            Height=var_max-Pnl_infos.Top+Pnl_start.Bottom+32;
            Pnl_taille.Top=Height-Pnl_retour.Height-6;
            Pnl_infos.Top = Pnl_start.Bottom + 5;
            Mise_a_jour_affichage();
        }
}

}

void Btn_save_Click(object sender, System.EventArgs e)
{
	// Enregistrer_configuration_2 already refreshes at its end, so the display is refreshed twice.
	Enregistrer_configuration_2();
    Mise_a_jour_affichage();
}



void Btn_retour_Click(object sender, System.EventArgs e)
{

    //---------------------------------------
    // PANNEAU DE COMMUNICATION
    //---------------------------------------
    if (Pnl_communication.Visible==false)
    {
        //---------------------------------------
        // PAGE MESURE
        //---------------------------------------
        if (Pnl_GK.Visible)
        {
            // Both panels are brought to the front so they cover the page while Pnl_start slides
            // in.
            Pnl_start.BringToFront ();
            Pnl_retour.BringToFront();
            
            // Pnl_start starts just above the form and moves down 3 pixels per step until its top
            // reaches Pnl_retour's height. With height 90 and Pnl_retour 30, it takes 40 steps
            // from -90 to 30.
            Pnl_start.Top	= -Pnl_start.Height;
            Pnl_start.Visible	= true;
            do
                {
                    Pnl_start.Top=Pnl_start.Top+3;
                }
            while (Pnl_start.Top<Pnl_retour.Height);

            // Every measurement panel is hidden and the form drops to Constantes.Basse_hauteur.
            // The grip panel is then moved to the new bottom edge.
            Pnl_GK.Visible = false;
            Pnl_SA1.Visible = false;
            Pnl_SA2.Visible = false;
            Pnl_RL1.Visible = false;
            Pnl_RL2.Visible = false;
            Pnl_RL3.Visible = false;
            Pnl_RL4.Visible = false;
            ScrollBar.Visible = false;
            Btn_total_mini.Enabled = false;
            Btn_retour.Visible=false;
            Height=Constantes.Basse_hauteur;
            Pnl_taille.Top=Height-Pnl_retour.Height-6;
            Rangement_pages_mesures();
            Page_mesure=5;
            // The measurement pages are only rebuilt and shown when Lbl_start_infos is hidden.
            if(Lbl_start_infos.Visible==false)
                {
                Btn_page_mesure_suiv_Click(this,null);
            	Mise_a_jour_Pages_mesures();
                }
        }
        //---------------------------------------
        // PAGE INFOS
        //---------------------------------------
        if (Pnl_infos.Visible)
        {
            // These are separate ifs, not else-ifs, so each page block tests its own panel
            // independently after the previous block has run.
            Pnl_start.Visible	= true;
        	Pnl_start.BringToFront ();
        	Pnl_retour.BringToFront();

            Pnl_start.Top	= -Pnl_start.Height;
            do
                {
                Pnl_start.Top=Pnl_start.Top+3;
                }
            while (Pnl_start.Top<Pnl_retour.Height);
    
    
            Pnl_infos.Visible	= false;            
            Pnl_parametres.Visible	= false;
            Pnl_SN.Visible	= false;
            Pnl_mapping.Visible	= false;

            ScrollBar.Visible	= false;
            Btn_total_mini.Enabled = false;
            Btn_retour.Visible=false;
            Pnl_start.Visible	= true;
            Height=Constantes.Basse_hauteur;
            Pnl_taille.Top=Height-Pnl_retour.Height-6;
        }
        //---------------------------------------
        // PAGE SIMULATION
        //---------------------------------------
        if (Pnl_simulation.Visible)
         {
            Pnl_start.Visible	= true;
        	Pnl_start.BringToFront ();
            Pnl_retour.BringToFront();

            Pnl_start.Top	= -Pnl_start.Height;
            do
                {
                Pnl_start.Top=Pnl_start.Top+3;
                }
            while (Pnl_start.Top<Pnl_retour.Height);

            Pnl_simulation.Visible	= false;
            Btn_retour.Visible=false;
            Rangement_pages_mesures();
            Page_mesure=5;
            if(Lbl_start_infos.Visible==false)
                {
                Btn_page_mesure_suiv_Click(this,null);
            	Mise_a_jour_Pages_mesures();
                }
        }
        //---------------------------------------
        // PAGE SEGMENT
        //---------------------------------------
        if (Pnl_segment.Visible)
        {
	    	// Btn_configuration_Click runs first. Then the segment panel slides up 3 pixels at a
	    	// time until it is fully above the form, and the scrollbar and Btn_total_mini come
	    	// back.
	    	Btn_configuration_Click(sender,e);
            do
                {
                    Pnl_segment.Top=Pnl_segment.Top-3;
                }
            while (Pnl_segment.Top>-Pnl_segment.Height);

            ScrollBar.Visible=true;
            Pnl_segment.Visible = false;
            Btn_total_mini.Enabled = true;

            Pnl_start.BringToFront ();
            Pnl_retour.BringToFront();

            Pnl_start.Top	= -Pnl_start.Height;
            Pnl_start.Visible	= true;
            do
                {
                    Pnl_start.Top=Pnl_start.Top+3;
                }
            while (Pnl_start.Top<Pnl_retour.Height);

            Btn_retour.Visible=false;
        }
    }
    //---------------------------------------
    // PANNEAU DE PARAMETRAGE RS232 FERME
    //---------------------------------------
    else
    {
        // With the communication panel open, only that panel slides away. The page underneath is
        // left as it is.
        do
            {
                Pnl_communication.Top=Pnl_communication.Top-3;
            }
        while (Pnl_communication.Top>-Pnl_communication.Height);
        // The back button is hidden only when the start panel is the one left showing.
        Pnl_communication.Visible=false;

        //--- si 'Pnl_start' visible, effacer le bouton RETOUR -
        if (Pnl_start.Visible)
            {Btn_retour.Visible=false;}
    }

}

void ScrollBar_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
{
try
    {
    // A wheel notch usually gives Delta 120, so one notch moves 12 units. Scrolling up lowers
    // Value, clamped at 0. A value above Maximum makes the setter throw, the empty catch drops
    // that step, and ScrollBar_Scroll is not called.
    if (ScrollBar.Value-MouseEvent.Delta/10>0)
        ScrollBar.Value=ScrollBar.Value-MouseEvent.Delta/10;
    else
        ScrollBar.Value=0;

    // ScrollBar_Scroll is called directly with null arguments, because setting Value in code does
    // not raise the Scroll event.
    ScrollBar_Scroll(sender,null);
    }
    catch
    { }

}

	}
}
