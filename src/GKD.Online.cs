/*
 * Partial form code that drives a device's live (online) session and its panel layout: it converts
 * map values between on-screen text and Modbus register bytes, polls live measurements and
 * periodically rereads everything on a timer tick, and animates the form between collapsed and
 * expanded layouts. Tmr_Online_Tick is the hub: it blinks the status label, flushes pending
 * comment writes, triggers Lecture_Totale and calls Lecture_Mesure, which fills the shared Mesures
 * table that Mise_a_jour_affichage then shows. The text of Lbl_status doubles as session state, so
 * Btn_offline_Click and the tick's else branch must set the same controls. The three panel buttons
 * close whichever layout is open before opening their own, and the page buttons cycle the
 * measurement pages shown inside Pnl_start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SETLINE
{
    public partial class GKD : System.Windows.Forms.Form
    {
     /// <summary>
     /// Converts one map entry, chosen by the integer in obj.Tag, either from received bytes to
     /// obj.Text (lecture true) or from the text valeur1 to bytes to write (lecture false);
     /// MAP_modbus_type gives the width in bytes, and a non-null MAP_modbus_detail entry turns it
     /// into a list choice. Any conversion or index failure is caught and yields null, so callers
     /// must treat null as "nothing to send".
     /// </summary>
     private byte[] Mise_a_jour_comm(bool lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
  { byte[] Data = null;
    byte Compteur1;
    float Valeur_temp;
    int index;
    try
    { index = System.Convert.ToInt16(obj.Tag);
      // A detail list exists, so the value is an enumeration handled in the outer else; the
      // branches below are numeric.
      if(MAP_modbus_detail[index] == null)
       {
        if(MAP_modbus_type[index] == 1)
        {
         Data = new Byte[1];
         // These single-byte entries hold tenths: writing "2.5" sends 25, and reading passes the
         // integer through Replace_valeur_num with precision 1.
         if((index == 59)||(index == 31)||(index == 64)||(index == 228)||(index == 229)||(index == 250)||(index == 251)||(index == 272)||(index == 273)||(index == 294)||(index == 295))
          { if(lecture)
             obj.Text = Fcts.Replace_valeur_num(System.Convert.ToString(System.Convert.ToInt16(valeur1)),1,0);
            else
              Data[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1)*10);
          }
         else
          if(lecture)
           obj.Text = System.Convert.ToString(valeur1);
          else
           Data[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1));
        }
      else if(MAP_modbus_type[index] == 2)
              {
               // Two-byte entries are also scaled by 10 on write; on read the two bytes are
               // rejoined by Recompose_le_c2 before formatting.
               if(lecture)
                {obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, true),1,0);
                }
               else
                {Data = new Byte[2];
                 Data = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1)*10, true);
                }
              }
       else if(MAP_modbus_type[index] == 4)
              {byte Precision_Demandee = 0;
               byte Precision_Recue = 0;

               // Entries 94 and 98 show one decimal, so a typed "12.3" is written as 123.
               if((index == 94)||(index == 98))
                Precision_Demandee = 1;
               // Entry 158 is stored times 1000: a device value of 12345 reads as 12.345, and
               // writing 12.345 sends 12345.
               if(index == 158)
                { Precision_Demandee = 3;
                  Precision_Recue = 3;
                }

               float mul = (float)Math.Pow(10,Precision_Demandee);
               if(Precision_Recue > Precision_Demandee)
                mul *= (float)Math.Pow(10, Precision_Recue);

               // The float and integer quotients match only when index-312 is a multiple of 8: 320
               // gives 1.0 and 1, so this branch, while 321 gives 1.125 and 1, so the POTF branch.
               // These entries show two decimals but are written unscaled.
               if(((index > 311)&&(((index-312f)/8f) == ((index-312)/8))))
               {// HP et HF
                Precision_Demandee = 2;
                mul = 1f;
               }
               else if(index > 311)// POTF
                    {mul = (float)Math.Pow(10,Precision_Demandee);
                    }
               // valeur1 is the first byte received and goes to the highest array index, so the
               // byte order is reversed before BitConverter rebuilds the float.
               if(lecture)
                { Data = new Byte[4];
                  Data[3] = System.Convert.ToByte(valeur1);
                  Data[2] = System.Convert.ToByte(valeur2);
                  Data[1] = System.Convert.ToByte(valeur3);
                  Data[0] = System.Convert.ToByte(valeur4);
                  // The cast through int drops the fraction before the Precision_Recue division,
                  // so 12345.9 becomes 12345 and then 12.345 for entry 158.
                  Valeur_temp = (int)System.BitConverter.ToSingle(Data, 0);
                  Valeur_temp /= (float)Math.Pow(10, Precision_Recue);
                  obj.Text = Fcts.Replace_valeur_num(Valeur_temp.ToString(), Precision_Demandee, Precision_Recue);
                }
               else
                { Data = System.BitConverter.GetBytes((float)Math.Round((Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1,Precision_Demandee, Precision_Recue)) * mul),4));

                  // Swapping bytes 0 and 3, then 1 and 2, reverses the array so the bytes leave in
                  // the same order the read path expects them to arrive.
                  Compteur1 = Data[3];
                  Data[3] = Data[0];
                  Data[0] = Compteur1;
                  Compteur1 = Data[2];
                  Data[2] = Data[1];
                  Data[1] = Compteur1;
                }
              }
       }
      else
       {if(lecture)
         obj.Text = MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)][System.Convert.ToInt16(valeur1)].ToString();
        else
         {Data = new Byte[1];
          // Writing looks up the position of the chosen label in the detail list and sends it as
          // one byte.
          Data[0] = System.Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)]));
          if((index == 26)&&(Data[0] == 2)&&(index == 26))
            {
             Compteur1 = Data[0];
            }
         }
       }
     }
    catch
    {return(null);
    }
    // Returns the bytes to send on write; on read the buffer may be null, an unused single byte,
    // or the four rebuilt bytes, depending on the type.
    return(Data);
   }

  private void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
  {
   // Hands Configurer the connexion choices for the connection link, showing Lbl_connexion's text
   // as its caption.
   Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0, "");

  }

  /// <summary>
  /// The peripheral choices depend on the connection type already picked, so this compares
  /// Chx_connexion.Text with each entry of connexion.
  /// </summary>
  private void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
  {
   // Refreshes the display before Configurer runs.
   Mise_a_jour_affichage();
   if(Chx_connexion.Text == connexion[0])
    {
     // The first connection type offers the serial port list.
     Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0, 0, 0, "");
    }
   else if(Chx_connexion.Text == connexion[1])
    {
     // The second connection type passes no list, mode 2 and an IP address prompt instead.
     Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
    }
   else if(Chx_connexion.Text == connexion[2])
    {
     // The USB list is offered only when at least its first entry is filled; otherwise the click
     // does nothing.
     if(Globale.Interfaces_USB[0] != null)
      {Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
      }
    }
  }

  /// <summary>
  /// Ends the live session by hand: stops polling, marks the status offline and restores the write,
  /// read and connection controls that the tick hides while online.
  /// </summary>
  private void Btn_offline_Click(object sender, System.EventArgs e)
  {
   Tmr_Online.Enabled = false;
   Lbl_status.Text = "O f f l i n e";
   try{Lbl_status.Image = imageList3.Images[1];}catch{}
   Btn_ecriture.Visible = true;
   Btn_lecture.Visible = true;
   Chx_online.Visible = true;
   Btn_offline.Visible = false;
   Chx_branchement.Enabled = true;
   Chx_connexion.Enabled = true;
   Chx_peripherique.Enabled = true;
   // Returns the panels to their starting view before the display is refreshed.
   Btn_retour_Click(this,null);
   Mise_a_jour_affichage();
  }

  /// <summary>
  /// One polling step for the live session, driven by Tmr_Online.
  /// </summary>
  private void Tmr_Online_Tick(object sender, System.EventArgs e)
  {
   bool Demande = false;
   // A disposed form gets its timer disposed rather than restarted, so ticks stop after the form
   // closes.
   if(!this.IsDisposed)
    {
     // The timer is off while this tick does blocking reads and DoEvents calls, so no second tick
     // can start inside them; it is turned back on at the end.
     Tmr_Online.Enabled = false;
     // The status label text is the session state: "O f f l i n e" and "U p d a t i n g" skip
     // polling and restore the offline controls.
     if((Lbl_status.Text != "O f f l i n e")&&(Lbl_status.Text != "U p d a t i n g"))
      {
       if(Chx_online.Checked)
       {
        if(Lbl_status.Text != "U p d a t i n g")
        {if(Lbl_status.Text == "O n l i n e")
          Lbl_status.Text = "";
         else
          Lbl_status.Text = "O n l i n e";
        }
        // While online, the write and read buttons and the connection choices are hidden or locked
        // so they cannot be used mid-session.
        Btn_ecriture.Visible = false;
        Btn_lecture.Visible = false;
        Chx_online.Visible = false;
        Btn_offline.Visible = true;
        Chx_branchement.Enabled = false;
        Chx_connexion.Enabled = false;
        Chx_peripherique.Enabled = false;

       }
       // Pending comment writes take priority: each tick sends one and returns early, so no
       // measurements are read on that tick.
       if((Mise_a_jour_commentaire)&&(Nombre_Mise_a_jour_commentaire > 0))
       {Mise_a_jour_commentaire = false;
       // The comment is cut to its first 80 characters before it is sent.
       if(Chx_commentaire.Text.Length > 80)
        Chx_commentaire.Text = Chx_commentaire.Text.Substring(0,80);
        Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
        if(Nombre_Mise_a_jour_commentaire == 0)
         { Chx_commentaires.Text = Chx_commentaire.Text;
         }
        else
        Nombre_Mise_a_jour_commentaire--;
        // The flag is set again so the next tick retries until the counter runs out; the early
        // return skips the re-enable at the end of the method, which is why the timer is
        // re-enabled here.
        Mise_a_jour_commentaire = true;
        Tmr_Online.Enabled = true;
        return;
       }
       else if((Mise_a_jour_mesures)&&(Mise_a_jour_continue)&&(!Pnl_configure.Visible))
       {
        // Compteur_Online counts measurement ticks; it sets both the full-reread period and the
        // even-tick measurement pacing below.
        Compteur_Online += 1;
        Demande = false;
        // For designations whose seventh character is "8", a full reread happens only when the
        // device raised Demande_mise_a_jour, which Lecture_Mesure reads; other models reread every
        // 60 ticks.
        if((Chx_designation.Text.Substring(6,1) == "8")||(Chx_designation.Text.Substring(0,7) == "GKD 5"))
         {if(Demande_mise_a_jour)
          {Demande = true;
           Compteur_Online = 0;
          }
         }
        else if(Compteur_Online >= 60)
         Demande = true;

        if(Demande)
        {

         Lbl_status.Text = "U p d a t e";
         // Mise_a_jour_continue is false while Lecture_Totale runs, so this branch cannot start
         // again until the full read has returned.
         Mise_a_jour_continue = false;
         Lecture_Totale(false);
         Mise_a_jour_continue = true;
         Compteur_Online = 0;
        }
        // Shifting right then left clears the lowest bit, so the test holds only for even counts:
        // measurements are read on every other tick, and only while Pnl_start is shown below the
        // top edge.
        if((Pnl_start.Visible)&&(Pnl_start.Top > 0)&&(Compteur_Online == Compteur_Online>>1<<1))
         {
          // Mise_a_jour_mesures is cleared around the read and display refresh, so this branch
          // cannot start again until they have finished.
          Mise_a_jour_mesures = false;
          Lecture_Mesure();
          Mise_a_jour_affichage();
          Mise_a_jour_mesures = true;
         }
       }
      }
     else
      {

       // Restores the same offline controls as Btn_offline_Click.
       Tmr_Online.Enabled = false;
       Btn_ecriture.Visible = true;
       Btn_lecture.Visible = true;
       Chx_online.Visible = true;
       Btn_offline.Visible = false;
       Chx_branchement.Enabled = true;
       Chx_connexion.Enabled = true;
       Chx_peripherique.Enabled = true;
       try{Lbl_status.Image = imageList3.Images[1];}catch{}
      }
     Tmr_Online.Enabled = true;
    }
   else
    Tmr_Online.Dispose();
  }

  /// <summary>
  /// Reads the live values in four queued "lecture mot" requests and stores them as text in the
  /// shared Mesures table; each reply's data bytes start at SubItems[11] of its CommView row, two
  /// per register.
  /// </summary>
  private void Lecture_Mesure()
  {byte[] Data = new Byte[1];
   int compteur;
   // Registers 0 to 5 give 12 bytes, read as three four-byte floats: Mesures rows 0 to 2 from
   // SubItems 11 to 14, 15 to 18 and 19 to 22.
   Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 6,Data,3, true);
   // Only a failed first request marks the session offline; the later requests are simply skipped
   // on failure and leave their Mesures entries unchanged.
   if(Attente_reponse(Cle_comm_mesure))
    {
     for(compteur=0; compteur<3; compteur++)
     Mesures[compteur,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11+(compteur*4)].Text),
                                                   System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12+(compteur*4)].Text),
                                                   System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13+(compteur*4)].Text),
                                                   System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14+(compteur*4)].Text));
     // Each row is marked "S" before Cle_comm_mesure is reused for the next request.
     Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";
     Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 46, 1, Data, 3, true);
     if(Attente_reponse(Cle_comm_mesure))
      {
       // The two bytes of register 46 are each mapped through Etat_TOR into Mesures rows 3 and 4.
       Mesures[3,0] = Etat_TOR[System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text)];
       Mesures[4,0] = Etat_TOR[System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12].Text)];
      }
     Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";
     // Register 64's first byte is stored as its decimal text in Mesures row 5.
     Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 64, 1, Data, 3, true);
     if(Attente_reponse(Cle_comm_mesure))
      {
       Mesures[5,0] = Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text;
      }
     Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";
     // Registers 73 to 98 give 52 bytes, SubItems 11 to 62, which hold every later value read in
     // this block.
     Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 73, 26, Data, 3, true);
     if(Attente_reponse(Cle_comm_mesure))
     {
      // Byte 9 of this block (SubItems[20]) holds the device's update request; any non-zero value
      // makes the next timer tick run Lecture_Totale.
      Demande_mise_a_jour = System.Convert.ToBoolean(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[20].Text));
      Mesures[9,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14].Text));
      Mesures[10,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[15].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[16].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[17].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[18].Text));
      // Each mask keeps one bit as 0 or the mask value: a byte of 0xA0 gives "128" for row 11, "0"
      // for row 12 and "32" for row 13.
      Mesures[11,0] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text)&(128));
      Mesures[12,0] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text)&(64));
      Mesures[13,0] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text)&(32));
      Mesures[14,0] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text)&(16));
      // The second column of rows 11 to 14 takes the low four bits of the byte at SubItems[36] in
      // the same way.
      Mesures[11,1] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text)&(1));
      Mesures[12,1] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text)&(2));
      Mesures[13,1] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text)&(4));
      Mesures[14,1] = System.Convert.ToString(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text)&(8));

      // Rows 15 to 20 take floats from non-consecutive offsets: row 15 from bytes 55 to 58, row 16
      // from 47 to 50, and so on.
      Mesures[15,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[55].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[56].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[57].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[58].Text));
      Mesures[16,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[47].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[48].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[49].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[50].Text));
      Mesures[17,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[39].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[40].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[41].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[42].Text));
      Mesures[18,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[59].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[60].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[61].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[62].Text));
      Mesures[19,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[51].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[53].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text));
      Mesures[20,0] = Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[43].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[44].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[45].Text),System.Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[46].Text));
     }
    }
   else
    Lbl_status.Text = "O f f l i n e";
  }

  /// <summary>
  /// Toggles the configuration layout: whichever of the parameter, simulation or configuration
  /// layouts is open is first shrunk in 40-pixel steps and hidden, and only if Pnl_GK was not open
  /// is it then shown.
  /// </summary>
  private void Btn_configuration_Click(object sender, System.EventArgs e)
  {
   if(Pnl_infos.Visible)
    {
     // DoEvents after each step repaints the form so the shrinking is visible; the height is then
     // fixed at Constantes.Basse_hauteur.
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_infos.Visible = false;
     Pnl_parametres.Visible = false;
     Pnl_SN.Visible = false;
     Pnl_mapping.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
   // Closing the simulation layout also hides Pnl_GK, so the Pnl_GK test below reaches its else
   // and opens the configuration layout.
   if(Pnl_simulation.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_simulation.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
    if(Pnl_GK.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_SA1.Visible = false;
     Pnl_SA2.Visible = false;
     Pnl_RL1.Visible = false;
     Pnl_RL2.Visible = false;
     Pnl_RL3.Visible = false;
     Pnl_RL4.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
    else
    {
     // taille tracks the height needed for the panels shown so far, plus 60 pixels of margin
     // below.
     int taille = 0;
     Pnl_start.BringToFront();
     Pnl_retour.BringToFront();
     Pnl_GK.Visible = true;
     Pnl_GK.Top = Pnl_start.Bottom+5;
     taille = Pnl_GK.Top + Pnl_GK.Height+60;
     ScrollBar.Visible = true;
     ScrollBar.Value = 0;
     ScrollBar.Top = Pnl_start.Bottom;
     Pnl_taille.Visible = true;
     Pnl_retour.BringToFront();
     Pnl_taille.BringToFront();
     ScrollBar.BringToFront();
     this.Height = taille;
     Application.DoEvents();

     // Each alarm or relay panel is shown up to Nbre_SA or Nbre_REL, and the form grows only while
     // it fits 20 pixels inside the parent and stays under Taille_config. With Nbre_SA 1 and
     // Nbre_REL 2, SA1, RL1 and RL2 are shown.
     if(Nbre_SA > 0)
     {Pnl_SA1.Visible = true;
      taille += Pnl_SA1.Height;
      if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_config))
       {
        this.Height = taille;
        Application.DoEvents();
       }
     }
     if(Nbre_SA > 1)
     {Pnl_SA2.Visible = true;
      taille += Pnl_SA2.Height;
      if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_config))
       {
        this.Height = taille;
        Application.DoEvents();
       }
     }
     if(Nbre_REL > 0)
     {Pnl_RL1.Visible = true;
      taille += Pnl_RL1.Height;
      if((this.Top+this.Height < this.Parent.Height-20)&&(taille < Taille_config))
       {this.Height = taille;
        Application.DoEvents();
       }
     }
     if(Nbre_REL > 1)
     {Pnl_RL2.Visible = true;
      taille += Pnl_RL2.Height;
      if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_config))
       {
        this.Height = taille;
        Application.DoEvents();
       }
     }
     if(Nbre_REL > 2)
     {Pnl_RL3.Visible = true;
      taille += Pnl_RL3.Height;
      if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_config))
       {this.Height = taille;
        Application.DoEvents();
       }
     }
     if(Nbre_REL > 3)
     {Pnl_RL4.Visible = true;
      taille += Pnl_RL4.Height;
      if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_config))
       {this.Height = taille;
        Application.DoEvents();
       }

     }
      // If the full remembered height still fits, the form takes it; otherwise the current height
      // becomes the new Taille_config, so a tight parent reduces it for later openings.
      if((this.Top+Taille_config < this.Parent.Height-10)&&(this.Height < Taille_config))
       {
        this.Height = Taille_config;
        Application.DoEvents();
       }
     else
       Taille_config = this.Height;
     Mise_a_jour_affichage();
     Mise_a_jour_scroll();
    }
    // Keeps Pnl_taille pinned near the bottom edge at every height, whether the layout opened or
    // closed.
    Pnl_taille.Top = this.Height-Pnl_retour.Height-6;
   }


    /// <summary>
    /// Enlarges the label's font by one point on hover; MouseLeave takes the point back, so the two
    /// events must stay paired.
    /// </summary>
    private void Btn_configuration_MouseEnter(object sender, System.EventArgs e)
    {
     float coef = Lbl_configuration.Font.Size;
     coef ++;
     Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, coef, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
     Lbl_configuration.BringToFront();
    }

    private void Btn_configuration_MouseLeave(object sender, System.EventArgs e)
    {
     float coef = Lbl_configuration.Font.Size;
     coef --;
     Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, coef, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
    }

    private void Btn_parametres_MouseLeave(object sender, System.EventArgs e)
    {
     float coef = Lbl_parametres.Font.Size;
     coef --;
     Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, coef, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
     Lbl_parametres.BringToFront();
    }

    private void Btn_parametres_MouseEnter(object sender, System.EventArgs e)
    {
     float coef = Lbl_parametres.Font.Size;
     coef ++;
     Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, coef, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
    }

    private void Btn_simulation_MouseLeave(object sender, System.EventArgs e)
    {
     float coef = Lbl_simulation.Font.Size;
     coef --;
     Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, coef, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
     Lbl_simulation.BringToFront();
    }

    private void Btn_simulation_MouseEnter(object sender, System.EventArgs e)
    {
     float coef = Lbl_simulation.Font.Size;
     coef ++;
     Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, coef, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
    }


  /// <summary>
  /// Toggles the parameters layout in the same way as the configuration button, with Pnl_infos as
  /// its test and Taille_param as its remembered height.
  /// </summary>
  private void Btn_parametres_Click(object sender, System.EventArgs e)
  {
   if((Pnl_GK.Visible))
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_SA1.Visible = false;
     Pnl_SA2.Visible = false;
     Pnl_RL1.Visible = false;
     Pnl_RL2.Visible = false;
     Pnl_RL3.Visible = false;
     Pnl_RL4.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
   if(Pnl_simulation.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_simulation.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
   if(Pnl_infos.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_infos.Visible = false;
     Pnl_parametres.Visible = false;
     Pnl_SN.Visible = false;
     Pnl_mapping.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
    else
    {
     int taille = 0;
     Pnl_start.BringToFront();
     Pnl_retour.BringToFront();
     Pnl_infos.Visible = true;
     Pnl_parametres.Visible = true;
     Pnl_SN.Visible = true;
     // Each opening starts the mapping panel on page 0.
     Page_mapping = 0;
     Pnl_mapping.Visible = true;
     Pnl_infos.Top = Pnl_start.Bottom+5;
     taille = Pnl_infos.Top + Pnl_infos.Height+60;
     ScrollBar.Visible = true;
     ScrollBar.Value = 0;
     ScrollBar.Top = Pnl_start.Bottom;
     Pnl_taille.Visible = true;
     Pnl_retour.BringToFront();
     Pnl_taille.BringToFront();
     ScrollBar.BringToFront();
     this.Height = taille;
     Application.DoEvents();

     // Parameters, serial number and mapping panels are added in turn, each growing the form only
     // while it fits.
     taille += Pnl_parametres.Height;
     if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_param))
      {
       this.Height = taille;
       Application.DoEvents();
      }
     taille += Pnl_SN.Height;
     if((this.Top+taille < this.Parent.Height-20)&&(taille < Taille_param))
      {
       this.Height = taille;
       Application.DoEvents();
      }
     taille += Pnl_mapping.Height;
     if((this.Top+Taille_param < this.Parent.Height-20)&&(taille < Taille_param))
      {
       this.Height = taille;
       Application.DoEvents();
      }
      if((this.Top+Taille_param < this.Parent.Height-10)&&(this.Height < Taille_param))
       {
        this.Height = Taille_param;
        Application.DoEvents();
       }
     else
       Taille_param = this.Height;
     Mise_a_jour_affichage();
     Mise_a_jour_scroll();
    }
    Pnl_taille.Top = this.Height-Pnl_retour.Height-6;
   }

    /// <summary>
    /// Toggles the simulation layout: other layouts are closed first, and the simulation panel is
    /// shown at its own height with no scroll bar or stepwise growth.
    /// </summary>
    private void Btn_simulation_Click(object sender, System.EventArgs e)
    {
     if((Pnl_GK.Visible))
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_SA1.Visible = false;
     Pnl_SA2.Visible = false;
     Pnl_RL1.Visible = false;
     Pnl_RL2.Visible = false;
     Pnl_RL3.Visible = false;
     Pnl_RL4.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
     if(Pnl_infos.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_infos.Visible = false;
     Pnl_parametres.Visible = false;
     Pnl_SN.Visible = false;
     Pnl_mapping.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
   if(Pnl_simulation.Visible)
    {
     do
     {this.Height -= 40;
      Application.DoEvents();
     }while(this.Height > Constantes.Hauteur_reduite);
     Pnl_GK.Visible = false;
     Pnl_simulation.Visible = false;
     ScrollBar.Visible = false;
     this.Height = Constantes.Basse_hauteur;
    }
    else
    {
     int taille = 0;
     Pnl_start.BringToFront();
     Pnl_retour.BringToFront();
     Pnl_simulation.Top = Pnl_start.Bottom+5;
     Pnl_simulation.Visible = true;
     taille = Pnl_simulation.Top + Pnl_simulation.Height+60;
     Pnl_taille.Visible = true;
     Pnl_retour.BringToFront();
     Pnl_taille.BringToFront();
     this.Height = taille;
     Application.DoEvents();
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
    }

    /// <summary>
    /// Moves forward to the next enabled measurement page, wrapping from page 5 to 0, and slides it
    /// in from the left.
    /// </summary>
    private void Btn_page_mesure_suiv_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Panel nouvelle_page = null;

        // Pages 2 and 3 start disabled; the simulation setting and the alarm and relay counts turn
        // off further pages.
        bool[] L_page = { true, true, false, false, true, true };

        // Page 0 is off only for "1" or "3", and page 1 is on then, while "0" keeps page 0 on; at
        // least one page is always enabled, so the search loop below ends.
        if (Chx_simul_ttv.Text == "0")
        {
            L_page[1] = false;
        }
        else
        {
            if ((Chx_simul_ttv.Text == "1") || (Chx_simul_ttv.Text == "3"))
            {
                L_page[0] = false;
            }
            if ((Chx_simul_ttv.Text == "2") || (Chx_simul_ttv.Text == "3"))
            {
                L_page[2] = false;
            }

        }
        if (Nbre_SA == 0)
            L_page[4] = false;
        if (Nbre_REL == 0)
            L_page[5] = false;

        // With Page_mesure 1, simulation "1", no alarms and some relays, pages 2, 3 and 4 are
        // skipped and page 5 is chosen.
        do
        {
            Page_mesure += 1;
            if (Page_mesure > 5) Page_mesure = 0;
        } while (!L_page[Page_mesure]);

        switch (Page_mesure)
        {
            case 0: nouvelle_page = Pnl_mes_voie1; break;
            case 1: nouvelle_page = Pnl_simul_v; break;
            case 2: nouvelle_page = Pnl_mes_voie2; break;
            case 3: nouvelle_page = Pnl_mes_voie3; break;
            case 4: nouvelle_page = Pnl_mes_SA; break;
            case 5: nouvelle_page = Pnl_mes_alarm; break;
        }

        // The page starts fully off to the left and moves 3 pixels per step; the last step may
        // pass 0, so Left is then set to exactly 0. A 100-pixel page moves from -100 up to 2, then
        // is set to 0.
        nouvelle_page.Left = -nouvelle_page.Width;
        nouvelle_page.BringToFront();

        do
        {
            nouvelle_page.Left += 3;
        } while (nouvelle_page.Left < 0);

        nouvelle_page.Left = 0;

        Mise_a_jour_affichage();
        // Focus goes back to Btn_configuration after the page change.
        Btn_configuration.Focus();
    }

    /// <summary>
    /// Moves back to the previous enabled page, wrapping from 0 to 5: the target is placed
    /// underneath first, then the current page slides out to the left.
    /// </summary>
    private void Btn_page_mesure_prec_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.Panel nouvelle_page = null;
        // Page_mesure still names the current page during the slide, so the target is kept
        // separately until the slide has finished.
        byte Page_future = Page_mesure;


        bool[] L_page = { true, true, false, false, true, true };

        if (Chx_simul_ttv.Text == "0")
        {
            L_page[1] = false;

        }
        else
        {
            if ((Chx_simul_ttv.Text == "1") || (Chx_simul_ttv.Text == "3"))
            {
                L_page[0] = false;
            }
            if ((Chx_simul_ttv.Text == "2") || (Chx_simul_ttv.Text == "3"))
            {
                L_page[2] = false;
            }

        }

        if (Nbre_SA == 0)
            L_page[4] = false;

        if (Nbre_REL == 0)
            L_page[5] = false;

        do
        {
            if (Page_future > 0) Page_future--; else Page_future = 5;
        } while (!L_page[Page_future]);

        switch (Page_future)
        {
            // The target page is set in place before the current one slides away, so it is already
            // positioned underneath when it is uncovered.
            case 0: Pnl_mes_voie1.Left = 0; break;
            case 1: Pnl_simul_v.Left = 0; break;
            case 2: Pnl_mes_voie2.Left = 0; break;
            case 3: Pnl_mes_voie3.Left = 0; break;
            case 4: Pnl_mes_SA.Left = 0; break;
            case 5: Pnl_mes_alarm.Left = 0; break;
        }


        switch (Page_mesure)
        {
            case 0: nouvelle_page = Pnl_mes_voie1; break;
            case 1: nouvelle_page = Pnl_simul_v; break;
            case 2: nouvelle_page = Pnl_mes_voie2; break;
            case 3: nouvelle_page = Pnl_mes_voie3; break;
            case 4: nouvelle_page = Pnl_mes_SA; break;
            case 5: nouvelle_page = Pnl_mes_alarm; break;
        }

        nouvelle_page.BringToFront();

        // Steps 3 pixels left until the page is fully off the left edge.
        do
        {
            nouvelle_page.Left += -3;
        } while (nouvelle_page.Left > -nouvelle_page.Width);

        Page_mesure = Page_future;
        Mise_a_jour_affichage();
        Btn_configuration.Focus();

    }

    private void Btn_offsetauto_v1_Click(object sender, System.EventArgs e)
    {

    }

    
  }
}
