using System ;
using System.Windows.Forms ;
using System.Drawing.Printing ;
using Microsoft.Win32 ;

namespace SETLINE
{
partial class XALIS
{
    public void Mise_a_jour_infos()
    {
        Compil_print(Lbl_infos.Text, false, "true",2,0);
        Compil_print("", false, "false",0,0);

       if (Chx_tag_1.Text != "" ) { Compil_print(Chx_tag_1.Text , false, "true",0,0 ); }
       else
       {
           Compil_print("...", false, "true",0,0 );
           for (int i = 0 ; i < 3 ; i++) { Compil_print("", false, "true",0,0 ); }
       }

        Compil_print("("+Lbl_nom.Text+")", false, "false",0,0);
        Compil_print("", false, "false",0,0);

       Compil_print(Lbl_commentaire.Text+" : ", false, "false",0,0);

       string[] com_1 ;
       string[] com_2 ={"\r\n"} ;

       com_2[0] = "\r\n" ;
       com_1 = Chx_commentaire.Text.Split(com_2, StringSplitOptions.None ) ;

       for (int i = 0 ; i < com_1.Length ; i++) {
            if (com_1[i].Length > 73) {
                Compil_print(com_1[i].Substring(0,73) , false, "false",0,0 ); com_1[i] = com_1[i].Substring(73,com_1[i].Length-73);
           }
            Compil_print(com_1[i] , false, "false",0,0 ); 
        }

       Compil_print("", false, "true",0,0);
       Compil_print("", false, "ligne",0,0);
       byte  lig = Ligne_print[0] ;
       Compil_print(Lbl_parametres0.Text, false, "true",0,0);
        Compil_print("", false, "false",0,0);
       if (Chx_designation.Text.Substring(10,1)=="U") {
       Compil_print(Lbl_couleur_H.Text+" : " +  Chx_couleur_H.Text, false, "false",0,0);
       Compil_print(Lbl_couleur_B.Text+" : " +  Chx_couleur_B.Text, false, "false",1, (byte) (lig + 2) );
       Compil_print(Lbl_affichage_H.Text+" : " +  Chx_affichage_H.Text, false, "false",0,0);
       Compil_print(Lbl_affichage_B.Text+" : " +  Chx_affichage_B.Text, false, "false",1,0);

        if (Nbre_REL > 0 ) 
        {Compil_print(Lbl_chg_couleur.Text+" : " +  Chx_chg_couleur.Text, false, "false",0,0);}
     }

        Compil_print(Lbl_acces.Text+" : " +  Chx_acces_prog.Text, false, "false",0,0);

        Compil_print(Lbl_designation.Text+" : " +  Chx_designation.Text, false, "false",2,0);
        Compil_print(Lbl_num_serie.Text+" : " +  Chx_num_serie.Text, false, "false",2,0);
        Compil_print(Lbl_firmware.Text+" : " +  Chx_firmware.Text, false, "false",2,0);
        Compil_print(Lbl_nom_fichier.Text+" : " +  Lbl_nom_fichier_clair.Text, false, "false",2,0);
        Compil_print(Lbl_SN.Text, false, "true",2, lig );
        Compil_print("", false, "false",2,0);
        Compil_print(Lbl_esc_modbus.Text + " : " + Chx_esc_modbus.Text, false, "false",2, 0);
        Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false",2, 0);
       try
       {
            if (  Chx_peripherique.Text.Substring( 3 ,4) == "LINE" && Chx_peripherique.Text.Substring(0,7) != "USBLINE")
        {Chx_vitesse_modbus.Enabled = false; }
        else {Chx_vitesse_modbus.Enabled = true;}
        }
        catch  { }

        if (Chx_acces_prog.Text == Acces_prog[ 2 ] ) 
        {Slash_acces.Visible = false; Chx_type_prog.Visible= false;}
       else if (Chx_designation.Text.Substring(10,1)=="U") 
        {Slash_acces.Visible = true; Chx_type_prog.Visible= true;
        Compil_print(" - "+Chx_type_prog.Text, true, "false",0,1);
        }

        if (Nbre_REL == 0 && Chx_chg_couleur.Text == Flag_OffOn[1] &&  Fcts.Decompose_en_float(Chx_firmware.Text)>1 ) 
        {Chx_seuil_couleur.Visible = true; }
        else {Chx_seuil_couleur.Visible = false; }

       
       for (int j = 0 ; j < 2 ; j++)
       {
        for (int i = 0 ; i < 6 ; i++)
        {
          if ( i + ( j * 6 ) < 122 - Page_mapping * 12 )
          {Lbl_adresse_modbus[i + (j * 6)].Text = Convert.ToString(6000+i/2+ Page_mapping * 6 + (j * 3)) + "  > " ;
          Chx_adresse_modbus_mapping[i + (j * 6)].Text = Mapping[i+Page_mapping * 12 + (j * 6)] ;
          Chx_adresse_modbus_mapping[i + (j * 6)].Tag = 11956+i+Page_mapping * 12 + (j * 6) ;
          if (i == ( i >> 1 ) << 1)
          {Lbl_adresse_modbus[i + (j * 6)].Visible = true ;}
          else
          {Lbl_adresse_modbus[i + (j * 6)].Visible = false ;}
          Chx_adresse_modbus_mapping[i + (j * 6)].Visible = true;
         }
          else {
            Lbl_adresse_modbus[i + (j * 6)].Visible = false ;
            Chx_adresse_modbus_mapping[i + (j * 6)].Visible = false ; }
        }
      }



        Compil_print("", false, "false",0,0);
       Compil_print("Mapping des adresses modbus : ", false, "true",0,0);

        Compil_print("", false, "false",0,0);

        for (int k = 0 ; k < 6 ; k++) 
        {
          if (k<5) {
            Compil_print(Convert.ToString(6000+12 * k)+ " : " + 
            Mapping[24*k+0] + " " +
            Mapping[24*k+1] + " " +
            Mapping[24*k+2] + " " +
            Mapping[24*k+3] + " " +
            Mapping[24*k+4] + " " +
            Mapping[24*k+5] + " " +
            Mapping[24*k+6] + " " +
            Mapping[24*k+7] + " " +
            Mapping[24*k+8] + " " +
            Mapping[24*k+9] + " " +
            Mapping[24*k+10] + " " +
            Mapping[24*k+11] + " " +
            Mapping[24*k+12] + " " +
            Mapping[24*k+13] + " " +
            Mapping[24*k+14] + " " +
            Mapping[24*k+15] + " " +
            Mapping[24*k+16] + " " +
            Mapping[24*k+17] + " " +
            Mapping[24*k+18] + " " +
            Mapping[24*k+19] + " " +
            Mapping[24*k+20] + " " +
            Mapping[24*k+21] + " " +
            Mapping[24*k+22] + " " +
            Mapping[24*k+23]
            , false, "false",0,0);
           }
          else {
            Compil_print(Convert.ToString(6000+12 * k)+ " : " + 
            Mapping[24*k+0] + " " +
            Mapping[24*k+1]
            , false, "false",0,0);
           }
        }


        if ( !Pnl_configure.Visible && !Scrollevent ) { Tri_Lbl(Pnl_parametres); }

        Scrollevent = false ;


        Pnl_parametres.Top = Pnl_infos.Top + Pnl_infos.Height+5 ;
        Pnl_SN.Top = Pnl_parametres.Top + Pnl_parametres.Height+5 ;
        Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height+5 ;
    }
    }
}
