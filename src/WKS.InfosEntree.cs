/*
 * Both methods turn the form's current fields into report lines through Compil_print, one line per
 * call, so the report follows the order of the calls. They also adjust which controls are visible
 * or enabled. Mise_a_jour_infos prints the identity fields and the commentary, then fills a
 * two-row page of twelve Modbus mapping slots from Mapping and Page_mapping. Mise_a_jour_entree
 * starts its section with a blank line and a separator. It then corrects clashing input fields
 * through Mise_a_jour_Online before printing the network, transformer and cutoff values.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace SETLINE
{
	//===================================================================================================================================
	public partial class WKS : System.Windows.Forms.Form
	{
	//===================================================================================================================================

	//===================================================================================================================================
	public void Mise_a_jour_infos()
	{
	int Lp;
	int i;
	string [] Texte;
	Compil_print(Lbl_infos.Text,false,"true",2,0); Compil_print("",false,"false",0,0); Compil_print("",false,"false",0,0); //15/07/10//
	// A name of exactly three spaces counts as empty, and "..." is printed in its place.
	if(Chx_nom.Text != "   ")
		{
		Compil_print(Chx_nom.Text,false,"true",0,0); Compil_print("(" + Lbl_nom.Text + ")",false,"false",0,0);
		}
	else
		{
		Compil_print("...",false,"true",0,0); Compil_print("(" + Lbl_nom.Text + ")",false,"false",0,0);
		}
	Compil_print("",false,"false",0,0); //09/06/08//
	Compil_print(Lbl_commentaire.Text + " : ",false,"false",0,0);//09/06/08//

	// Only CRLF splits lines, and StringSplitOptions.None keeps blank commentary lines, so each
	// one prints as a blank report line.
	Texte = Chx_commentaire.Text.Split(new string [] {"\r\n"}, StringSplitOptions.None);
	Compil_print("",false,"false",0,0);//09/06/08//
	for(Lp = 0; Lp < Texte.Length; Lp++)
		{
		// A line is wrapped only once at 73 characters. A 100-character line prints as 73 then 27,
		// but a 200-character line prints as 73 then the other 127 unsplit.
		if(Texte[Lp].Length > 73)
			{
			Compil_print(Texte[Lp].Substring(0,73),false,"false",0,0);//09/06/08//
			Texte[Lp] = Texte[Lp].Substring(73,Texte[Lp].Length - 73);
			}
		Compil_print(Texte[Lp],false,"false",0,0);//09/06/08//
		}

	Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text,false,"false",2,0); //CR01/07/10&CR08/07/16&30/03/11//
	Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text,false,"false",2,0); //CR08/07/16&30/03/11//
	Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text,false,"false",2,0); //CR26/06/16//
	//23/11/18//
	Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text,false,"false",2,0);
	Compil_print("",false,"false",0,0);
	//23/11/18//

	Compil_print("",false,"ligne",0,0);
	Compil_print(Lbl_SN.Text,false,"true",0,0); Compil_print("",false,"false",0,0); //15/07/10//
	Compil_print(Lbl_esc_modbus.Text + " : " + Chx_adresse_modbus.Text,false,"false",0,0);//CR08/07/16//
	Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text,false,"false",0,0);//30/07/10//
	// Slot k = Lp + 6*i, from 0 to 11, shows entry Page_mapping*12 + k of Mapping, in two rows of
	// six.
	for (i=0;i<2;i++){
        for(Lp = 0; Lp < 6; Lp++)
            {
            // The printout below reads Mapping up to index 197, and slots past that are hidden.
            // For example, Page_mapping 16 leaves 198 - 192 = 6, so only the first row shows.
            if(Lp+6*i < 198-Page_mapping*12)
                {
                // The label is register 1200 plus the mapping index, so page 1, slot 7 gives 1219.
                Lbl_adresse_modbus[Lp+6*i].Text = Convert.ToString(1200+Lp+Page_mapping*12+6*i) + "  > ";
                Chx_adresse_modbus_mapping[Lp+6*i].Text = Mapping[Lp+Page_mapping*12+6*i];
				// The tag is 2202 plus twice the mapping index, so page 1, slot 7 (index 19) gives
				// 2202 + 38 = 2240.
				Chx_adresse_modbus_mapping[Lp+6*i].Tag = 2202+2*Lp+Page_mapping*24+12*i;
                Lbl_adresse_modbus[Lp+6*i].Visible = true;
                Chx_adresse_modbus_mapping[Lp+6*i].Visible = true;
                }
            else
                {
                Lbl_adresse_modbus[Lp+6*i].Visible = false;
                Chx_adresse_modbus_mapping[Lp+6*i].Visible = false;
                }
            }
        }
	try
		{
			// The baud-rate box is disabled when characters 4 to 7 read "LINE", unless the text
			// starts with "USBLINE". Text under seven characters makes Substring throw, and the
			// empty catch then leaves Enabled unchanged.
			if (Chx_peripherique.Text.Substring(3, 4) == "LINE" && Chx_peripherique.Text.Substring(0, 7) != "USBLINE")
				Chx_vitesse_modbus.Enabled = false;
			else
				Chx_vitesse_modbus.Enabled = true;
		}
		catch
		{
		}
	//CR26/06/16//

	Pnl_face_avant.Visible = false;
	// The panels are stacked 5 pixels apart, with SN under infos and mapping under SN.
	Pnl_SN.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
	//23/11/18//
	if(Fcts.Decompose_en_float(Chx_firmware.Text) > 1)
		{
		// This branch runs only for firmware above 1. The mapping panel is shown only while the SN
		// panel is visible, but the mapping is printed either way.
		Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
		if(Pnl_SN.Visible)
			{
			Pnl_mapping.Visible = true;
			}
		Compil_print("",false,"false",0,0);
		Compil_print("Mapping des adresses modbus : ",false,"true",0,0);
		Compil_print("",false,"false",0,0);
		// Eight rows of 24 values start at 1200, 1224 up to 1368, and a ninth row of six starts at
		// 1392, covering Mapping indices 0 to 197.
		for(Lp = 0; Lp < 0x9; Lp++)
			{
			if(Lp < 0x8)
				{
				Compil_print(Convert.ToString(1200+24*Lp) + " : " + Mapping[24*Lp] + " " + Mapping[24*Lp+1] + " " + Mapping[24*Lp+2] + " " + Mapping[24*Lp+3] + " " + Mapping[24*Lp+4] + " " + Mapping[24*Lp+5] +
							 " " + Mapping[24*Lp+6] + " " + Mapping[24*Lp+7] + " " + Mapping[24*Lp+8] + " " + Mapping[24*Lp+9] + " " + Mapping[24*Lp+10] + " " + Mapping[24*Lp+11] +
							 " " + Mapping[24*Lp+12] + " " + Mapping[24*Lp+13] + " " + Mapping[24*Lp+14] + " " + Mapping[24*Lp+15] + " " + Mapping[24*Lp+16] + " " + Mapping[24*Lp+17] +
							 " " + Mapping[24*Lp+18] + " " + Mapping[24*Lp+19] + " " + Mapping[24*Lp+20] + " " + Mapping[24*Lp+21] + " " + Mapping[24*Lp+22] + " " + Mapping[24*Lp+23]
							,false,"false",0,0);
				}
			else
				{
				Compil_print(Convert.ToString(1200+24*Lp) + " : " + Mapping[24*Lp] + " " + Mapping[24*Lp+1] + " " + Mapping[24*Lp+2] + " " + Mapping[24*Lp+3] + " " + Mapping[24*Lp+4] + " " + Mapping[24*Lp+5],false,"false",0,0);
				}
			}
		}
	else //04/11/19//
		{
		// Firmware of 1 or below hides the mapping panel and prints no mapping.
		Pnl_mapping.Visible = false;
		}
	}
	//===================================================================================================================================

	//===================================================================================================================================
	public void Mise_a_jour_entree()
	{
	Compil_print("",false,"false",0,0); Compil_print("",false,"ligne",0,0); //09/06/08//
	Compil_print(Lbl_reseau_elec.Text,false,"true",0,0); Compil_print("",false,"false",0,0); //15/07/10//
	Compil_print(Lbl_type_reseau.Text + " : " + Chx_type_reseau.Text,false,"false",0,0); //15/07/10//
	//10/02/09//
	if(Chx_ent_0.Text == Chx_ent_1.Text || Chx_ent_0.Text == Chx_ent_2.Text || Chx_ent_1.Text == Chx_ent_2.Text)
		{
		// When any two of the three input fields share a value, all three are passed "0", "1" and
		// "2" through Mise_a_jour_Online, and the phase correction is passed "0".
		Mise_a_jour_Online(Chx_ent_0,"0");Mise_a_jour_Online(Chx_ent_1,"1");Mise_a_jour_Online(Chx_ent_2,"2");Mise_a_jour_Online(Chx_correc_phases,"0");
		}
	// Only index 2 of Type_reseau shows Chx_2_3TI and adds its text to the network-type report
	// line.
	if(Fcts.Recup_index(Chx_type_reseau.Text, Type_reseau) == 2)
        {
		Chx_2_3TI.Visible = true;
		//15/07/10//
		Compil_print(" - " + Chx_2_3TI.Text,true,"false",0,1);
		//15/07/10//
		}
	else
		{
		Chx_2_3TI.Visible = false;
		}
	//10/02/09//
    if(Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) == 1 && Fcts.Decompose_en_float(Chx_primaire_TI.Text) < 5)
        {
        //CR01/07/10//
        Mise_a_jour_Online(Chx_primaire_TI,"5");
        //CR01/07/10//
        }
    // A secondary higher than the primary is brought down to the primary, so 400 / 690 becomes 400
    // / 400.
    if(Fcts.Decompose_en_float(Chx_primaire_TP.Text) < Fcts.Decompose_en_float(Chx_secondaire_TP.Text))
        {
        Mise_a_jour_Online(Chx_secondaire_TP,Chx_primaire_TP.Text);
        }
    //CR27/06/16//
      if(Fcts.Decompose_en_float(Chx_firmware.Text) < 1.11)
		{
		// For firmware below 1.11, entry 3 is restored to "700V" on each pass, so it comes back
		// after an earlier pass set it to null. Firmware 1.11 or later leaves the array untouched
		// here.
		Calibre_tension[3] = "700V";
		//TP externes//
        if(Chx_TP_externes.Text == TP_externes[1])
			{
			// External TP equal to TP_externes[1] forces the voltage range to entry 3.
			if(Chx_calibre_tension.Text != Calibre_tension[3])
				{
				//17/12/10//
				Mise_a_jour_Online(Chx_calibre_tension,Calibre_tension[3]);
				}
			}
		else
			{
				// Substring(6,1) is only read on a designation of seven characters or more, and the
				// "-MO" check only on one of at least three.
				if((Chx_designation.Text.Length > 6 && Chx_designation.Text.Substring(6,1) == "P") || (Chx_designation.Text.Length > 2 && Chx_designation.Text.Substring(Chx_designation.Text.Length - 3,3) == "-MO"))
					{
						// For a designation with "P" as its seventh character or ending in "-MO",
						// a range sitting on entry 3 is moved to entry 1.
						if(Chx_calibre_tension.Text == Calibre_tension[3])
						{
							Mise_a_jour_Online(Chx_calibre_tension,Calibre_tension[1]);
						}
					}
			}

			//TP off//
			if((Chx_designation.Text.Length > 6 && Chx_designation.Text.Substring(6,1) == "P") || (Chx_designation.Text.Length > 2 && Chx_designation.Text.Substring(Chx_designation.Text.Length - 3,3) == "-MO"))
				{
				// The same designation test removes entry 3 by setting it to null, after the range
				// was moved off it above.
				Calibre_tension[3] = null;
				}
			//TP off//
		}

    // The current ratio, current cutoff and integration time lines are printed only while
    // Chx_calibre_courant is visible.
    if(Chx_calibre_courant.Visible)
        {
        Compil_print(Lbl_primaire_TI.Text + " : " + Chx_primaire_TI.Text + " / " + Chx_calibre_courant.Text,false,"false",0,0);
        }
    //CR01/07/10//
    if(Chx_calibre_courant.Visible)
        {
        Compil_print(Lbl_cutoff_courant.Text + " : " + Chx_cutoff_courant.Text + " A",false,"false",0,0);
        }
    //CR01/07/10//
	Compil_print(Lbl_TP_externes.Text + " : " + Chx_TP_externes.Text,false,"false",0,0);
	// Index 1 shows and prints the TP ratio fields and hides the voltage range. Any other index
	// does the reverse.
	if(Fcts.Recup_index(Chx_TP_externes.Text, TP_externes) == 1)
		{
		Lbl_TP.Visible = true; Chx_primaire_TP.Visible = true; Slash_TP.Visible = true; Chx_secondaire_TP.Visible = true;
		Lbl_calibre_tension.Visible = false;
		Chx_calibre_tension.Visible = false;
		Compil_print(Lbl_TP.Text + " : " + Chx_primaire_TP.Text + " / " + Chx_secondaire_TP.Text,false,"false",0,0);
		}
	else
		{
		Lbl_TP.Visible = false; Chx_primaire_TP.Visible = false; Slash_TP.Visible = false; Chx_secondaire_TP.Visible = false;
		Lbl_calibre_tension.Visible = true;
		Chx_calibre_tension.Visible = true;
		Compil_print(Lbl_calibre_tension.Text + " : " + Chx_calibre_tension.Text,false,"false",0,0);
		}

	// The voltage cutoff is printed whatever TP mode is chosen.
	Compil_print(Lbl_cutoff_tension.Text + " : " + Chx_cutoff_tension.Text + " V",false,"false",0,0);
    if(Chx_calibre_courant.Visible)
        {
        Compil_print(Lbl_tps_integration.Text + " : " + Chx_tps_integration.Text + " min",false,"false",0,0);
        }
	}
	//===================================================================================================================================
	}
}
