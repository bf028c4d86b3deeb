/*
 * Carries edits of the form's configuration link labels to a connected device, sets up the
 * connection choices, and refreshes the measurement page. Mise_a_jour_Online handles each edit.
 * Offline it only stores the text. Online it picks a frame by the label's Tag, queues it with
 * Globale.Ajouter_communication, waits with Attente_reponse, and keeps or drops the change; for
 * plain registers Mise_a_jour_comm turns the text into bytes. Lbl_status text is the
 * online/offline switch that both Mise_a_jour_Online and Mise_a_jour_Pages_mesures test, and
 * Cle_comm_ecriture carries the request key from one call to the next. Mise_a_jour_Communication
 * sets Position_Bus and Adresse_modbus_valide, which every queued request uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SETLINE
{
  public partial class WKS : System.Windows.Forms.Form 
  {
    /// <summary>
    /// Applies an edit, original being the label and modifie its new text. Online, the label text
    /// changes only after the chosen branch completes; each early return leaves the label showing
    /// its old text.
    /// </summary>
    private void Mise_a_jour_Online (LinkLabel original, string modifie)
    {
      byte[] trame;
      System.Text.Encoding ascii = System.Text.Encoding.ASCII;
      // The comparison is with the spaced text exactly, so any other status, online or updating,
      // takes the device path.
      if (Lbl_status.Text !="O f f l i n e")
      {
        this.Cursor = Cursors.WaitCursor;
        Lbl_status.Text = "U p d a t i n g";
        // Disables only the "linklabel"-tagged controls placed directly on Pnl_configure; controls
        // nested deeper are not reached by this loop.
        foreach (Control composant_courant in Pnl_configure.Controls)
        {
          if (composant_courant.Tag!=null)
          {
            if (composant_courant.Tag.ToString()=="linklabel")
            {
              composant_courant.Enabled = false;
            }
          }
        }
        // Nothing is sent when the text is unchanged or the label has no Tag, though status and
        // cursor are still reset below. The string tags are tested before the numeric test because
        // Convert.ToInt16 would throw on "RAZ".
        if (original.Text !=modifie && original.Tag !=null)
        {
          // A "RAZ" label sends nothing but still takes the new text at the end.
          if (original.Tag.ToString()=="RAZ")
          {
          }
          else if (original.Tag.ToString()=="421")
          {
            // Frame for a new address: two ASCII characters of the serial number, two bytes built
            // from the digits after them, the index of the current speed, then the new address. A
            // serial number without two leading characters and an Int16 number, or an address
            // above 255, throws here.
            byte[] ascii_num_serie = ascii.GetBytes(Chx_num_serie.Text);
            trame = new byte[6];
            trame[0]=ascii_num_serie[0];
            trame[1]=ascii_num_serie[1];
            trame[2]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2)) / 256);
            trame[3]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2)) - trame[4] * 256);
            trame[4]=(byte)Fcts.Recup_index(Chx_vitesse_modbus.Text,Vitesse_modbus);
            trame[5]=System.Convert.ToByte(Fcts.Decompose_en_float((modifie)));
            // The write goes to the stored address Adresse_modbus_valide at register (Tag+198)*8,
            // so 421 gives 4952, with MAP_modbus_type[Tag] as its type.
            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, 
              Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", (System.Convert.ToInt16(original.Tag)+198)*8,
              MAP_modbus_type[System.Convert.ToInt16(original.Tag)], trame,2,true);
            // A write with no reply is not taken as failure: a read is queued at the new address,
            // and only if that also fails is the change dropped.
            if (!(Attente_reponse(Cle_comm_ecriture)))
            {
              // The entry keyed by Cle_comm_ecriture gets "S" in its third column; each
              // Ajouter_communication call receives the previous key and returns the next one.
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
              Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, 
                Vitesse_modbus_valide, "true", modifie, "lecture", (System.Convert.ToInt16(original.Tag)+198)*8,
                MAP_modbus_type[System.Convert.ToInt16(original.Tag)], trame,3,true);
              if (Attente_reponse(Cle_comm_ecriture))
              {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                Adresse_modbus_valide = modifie;
              }
              else 
              {
                // Reassigning modifie changes only the local copy; the label keeps its old text
                // because the method returns before updating it.
                modifie = Adresse_modbus_valide;
                if (Chx_online.Checked)
                {
                  Lbl_status.Text = "O n l i n e";
                  try
                  {
                    // A failing image lookup is ignored; the status text set above still stands.
                    Lbl_status.Image = imageList3.Images[0];
                  }
                  catch{}
                }
                this.Cursor = Cursors.Default;
                return;
              }
            }
            else
              Adresse_modbus_valide = modifie;
          }
          else if (original.Tag.ToString()=="420")
          {
            // Same layout as the address frame, except that byte 4 is the index of the new speed
            // in Vitesse_modbus and byte 5 the address in Chx_adresse_modbus.
            byte[] ascii_num_serie = ascii.GetBytes(Chx_num_serie.Text);
            trame = new byte[6];
            trame[0]=ascii_num_serie[0];
            trame[1]=ascii_num_serie[1];
            trame[2]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2)) / 256);
            trame[3]=(byte)(System.Convert.ToInt16(Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2)) - trame[4] * 256);
            trame[4]=(byte)Fcts.Recup_index(modifie,Vitesse_modbus);
            trame[5]=System.Convert.ToByte(Fcts.Decompose_en_float(Chx_adresse_modbus.Text));
            // The write uses the stored speed and Chx_adresse_modbus's address at (420+198)*8 =
            // 4944; the check read below switches to the new speed modifie.
            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, 
              Vitesse_modbus_valide, Position_Bus, Chx_adresse_modbus.Text, "ecriture adresse vitesse", (System.Convert.ToInt16(original.Tag)+198)*8,
              MAP_modbus_type[System.Convert.ToInt16(original.Tag)], trame,2,true);
            if (!(Attente_reponse(Cle_comm_ecriture)))
            {
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
              Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text,
                modifie, "true",Chx_adresse_modbus.Text, "lecture", (System.Convert.ToInt16(original.Tag)+198)*8,
                MAP_modbus_type[System.Convert.ToInt16(original.Tag)], trame,3,true);
              if (Attente_reponse(Cle_comm_ecriture))
              {
                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                Vitesse_modbus_valide = modifie;
              }
              else
              {
                modifie = Vitesse_modbus_valide;
                if (Chx_online.Checked)
                {
                  Lbl_status.Text = "O n l i n e";
                  try
                  {
                    Lbl_status.Image = imageList3.Images[0];
                  }
                  catch{}
                }
                this.Cursor = Cursors.Default;
                return;
              }
            }
            else
              Vitesse_modbus_valide = modifie;
          }
          else if (original.Tag.ToString()=="2002")
          {
            // The designation is zero-padded to 20 bytes, one character encoded at a time, so text
            // longer than 20 characters throws from GetBytes.
            byte[] byte_designation=new byte[20];
            for (int i=0;i<modifie.Length;i++)
              ascii.GetBytes(modifie,i,1,byte_designation,i);
            // Word address (2002+198)/2 = 1100, with 20/2 = 10 words.
            Cle_comm_ecriture=Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mot",(System.Convert.ToInt16(original.Tag)+198) / 2,System.Convert.ToByte(byte_designation.Length / 2),byte_designation,3,true);
            // Whether or not the device answers, the label takes the new text below.
            if (Attente_reponse(Cle_comm_ecriture)) 
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
          }
          else if (original.Tag.ToString()=="2022")
          {
            // As above but 80 bytes: address (2022+198)/2 = 1110 and 40 words; more than 80
            // characters throws.
            byte[] byte_designation=new byte[80];
            for (int i=0;i<modifie.Length;i++)
              ascii.GetBytes(modifie,i,1,byte_designation,i);
            Cle_comm_ecriture=Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mot",(System.Convert.ToInt16(original.Tag)+198) / 2,System.Convert.ToByte(byte_designation.Length / 2),byte_designation,3,true);
            if (Attente_reponse(Cle_comm_ecriture)) 
            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
          }
          // ecriture reduction des mappings
          else if (System.Convert.ToInt16(original.Tag)>2201)
          {
            // Tags above 2201 send one word, high byte first: the Int16 value shifted right by 8
            // gives byte 0, so 300 gives 1. Address is (Tag+198)/2, so 2202 gives 1200.
            trame=new byte[2];
            trame[0]=System.Convert.ToByte((System.Convert.ToInt16(Fcts.Decompose_en_float((modifie))))>>8);
            trame[1]=(byte)Fcts.Decompose_en_float((modifie));
            Cle_comm_ecriture=Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(),Chx_connexion.Text, Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mapping",(System.Convert.ToInt16(original.Tag)+198) / 2,1,trame,3,true);
            if (Attente_reponse(Cle_comm_ecriture))
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
          }
          else
          { 
            // Any other numeric Tag is a register whose bytes come from Mise_a_jour_comm.
            trame=Mise_a_jour_comm(false,original,modifie,null,null,null);
            Cle_comm_ecriture=Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture",(System.Convert.ToInt16(original.Tag)+198)*8,MAP_modbus_type[System.Convert.ToInt16(original.Tag)],trame,3,true);
            // Unlike the address and speed paths, no reply here takes the form offline: every
            // top-level control is enabled, the progress bar hidden and the status set to "O f f l
            // i n e" with image 1.
            if (Attente_reponse(Cle_comm_ecriture))
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
            else
            {
              Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S";
              foreach (Control composant_courant in this.Controls)
              {
                composant_courant.Enabled=true;
              }
              Bar_update.Visible=false;
              Lbl_status.Text = "O f f l i n e";
              try
              {
                Lbl_status.Image = imageList3.Images[1];
              }
              catch{}
              return;
            }  
          }
          // Reached by every branch that did not return, including the designation and mapping
          // writes whose reply is not checked.
          original.Text = modifie;
          // Changing Tag 416 while Pnl_reseau_elec is shown also sends Chx_nbre_SI_SA as 3 minus
          // the index of Chx_nbre_SA_SI's text in Nbre_SA_SI: index 1 gives "2". The nested call
          // runs this whole method, waiting for its own reply first.
          if (Pnl_reseau_elec.Visible && original.Tag.ToString()=="416")
          {
            Mise_a_jour_Online(Chx_nbre_SI_SA,System.Convert.ToString(3-Fcts.Recup_index(Chx_nbre_SA_SI.Text,Nbre_SA_SI))); 
          }
        }
        // The online status is restored only when Chx_online is checked; otherwise the updating
        // text stays.
        if (Chx_online.Checked)
        {
          Lbl_status.Text = "O n l i n e";
          try
          {
            Lbl_status.Image = imageList3.Images[0];
          }
          catch{}
        }
        this.Cursor = Cursors.Default;
      }
      else
      {
        // Offline, the label changes at once and the stored address or speed follows it, so later
        // requests use the new value.
        original.Text = modifie;
        if (original.Tag.ToString()=="421") 
          Adresse_modbus_valide = modifie;
        else if (original.Tag.ToString()=="420")
          Vitesse_modbus_valide = modifie;   
      }
    }

    /// <summary>
    /// Converts between a link label's text and the device bytes of its register, the label's
    /// Tag giving the register (MAP_modbus_type, MAP_modbus_detail). With lecture true the bytes
    /// valeur1 to valeur4 are turned into the label text; with lecture false the text valeur1 is
    /// turned into the bytes to write. Any failure (a Tag that is not a register, a value out of
    /// range) returns null.
    /// </summary>
    private byte[] Mise_a_jour_comm(bool lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
    {
      byte[] comm = null;
      byte Virg = 0, virg2 = 0;
      try
      {
        // A Tag that is not a number throws here, and the catch returns null.
        int ind = System.Convert.ToInt16(obj.Tag);
        // A null detail entry means the register holds a number; otherwise it holds an index into
        // that list.
        if (MAP_modbus_detail[ind] == null)
        {
          // Type 1: one byte. The SA filter and the relay delays are kept in tenths: "5.5" is
          // sent as 55.
          if (MAP_modbus_type[ind] == 1)
          {
            // comm is allocated on read too, so a type 1 read returns a one-byte array, not null.
            comm = new byte[1];
            switch (ind)
            {
              case 436:   // filtre des SA
              case 449:   // tempo 1 RL1
              case 450:   // tempo 2 RL1
              case 469:   // tempo 1 RL2
              case 470:   // tempo 2 RL2
                // Convert.ToByte rounds and throws above 255, so the largest tenths value is
                // "25.5"; a larger entry returns null.
                if (lecture) obj.Text = Fcts.Replace_valeur_num(System.Convert.ToString(System.Convert.ToInt16(valeur1)), 1, 0);
                else comm[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1) * 10);
                break;
              default:
                // Other type 1 registers carry the number itself, 0 to 255.
                if (lecture) obj.Text = System.Convert.ToString(valeur1);
                else comm[0] = System.Convert.ToByte(Fcts.Decompose_en_float(valeur1));
                break;
            }
          }
          // Type 2: a signed 16-bit raw value whose decimal position is the matching "virgule"
          // choice: with 2 decimals "1.5" is sent as 150.
          if (MAP_modbus_type[ind] == 2)
          {
            // Registers not listed keep Virg 0 and are sent without scaling.
            if (ind == 454) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL1.Text, Virgule);
            if (ind == 458) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL1.Text, Virgule);
            if (ind == 462) Virg = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL1.Text, Virgule);
            if (ind == 474) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil1_RL2.Text, Virgule);
            if (ind == 478) Virg = (byte)Fcts.Recup_index(Chx_virgule_seuil2_RL2.Text, Virgule);
            if (ind == 482) Virg = (byte)Fcts.Recup_index(Chx_virgule_hyst_RL2.Text, Virgule);
            if (ind == 508) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA1.Text, Virgule);
            if (ind == 512) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA1.Text, Virgule);
            if (ind == 518) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA2.Text, Virgule);
            if (ind == 522) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA2.Text, Virgule);
            if (ind == 528) Virg = (byte)Fcts.Recup_index(Chx_virgule_deb_SA3.Text, Virgule);
            if (ind == 532) Virg = (byte)Fcts.Recup_index(Chx_virgule_fin_SA3.Text, Virgule);
            if (ind == 538) Virg = (byte)Fcts.Recup_index(Chx_virgule_SI1.Text, Virgule);
            if (ind == 544) Virg = (byte)Fcts.Recup_index(Chx_virgule_SI2.Text, Virgule);
            // Reading joins valeur1 and valeur2 with Recompose_le_c2 and places Virg decimals;
            // writing scales by 10 to the power Virg before Decompose_le_c2 splits it.
            if (lecture) obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, true), Virg, 0);
            else comm = Fcts.Decompose_le_c2((float)(Fcts.Decompose_en_float(valeur1) * System.Math.Pow(10, Virg)), true);
          }
          // Type 4: a float, most significant byte first. The SA output break points (16, 24,
          // 32) have one decimal and the current cutoff (4) two.
          if (MAP_modbus_type[ind] == 4)
          {
            // Only 16, 24 and 32 get one decimal here; other type 4 registers keep 0, and 4 is set
            // within each direction.
            switch (ind)
            {
              case 16:
              case 24:
              case 32:
                Virg = 1;
                virg2 = 0;
                break;
            }
            if (lecture)
            {
              if (ind == 4) { Virg = 2; virg2 = 0; }
              comm = new byte[4];
              // valeur1 goes to comm[3] and valeur4 to comm[0], reversing the device order for
              // BitConverter on a little-endian machine.
              comm[3] = System.Convert.ToByte(valeur1);
              comm[2] = System.Convert.ToByte(valeur2);
              comm[1] = System.Convert.ToByte(valeur3);
              comm[0] = System.Convert.ToByte(valeur4);
              float val = (float)System.Math.Round((double)System.BitConverter.ToSingle(comm, 0), 3);
              // The value rounded to 3 decimals is scaled by 10 to the power Virg and rounded to a
              // whole number before Replace_valeur_num places the decimals: 12.34 with Virg 1
              // becomes 123.
              obj.Text = Fcts.Replace_valeur_num(System.Convert.ToString(System.Math.Round(val * System.Math.Pow(10, Virg), 0)), Virg, virg2);
            }
            else
            {
              // Register 4 writes with virg2 2, whereas its read uses 0.
              if (ind == 4) { Virg = 2; virg2 = 2; }
              comm = System.BitConverter.GetBytes((float)System.Math.Round((double)Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, Virg, virg2)), 4));
              // Swaps bytes 0 with 3 and 1 with 2, so the float goes out most significant byte
              // first instead of BitConverter's little-endian order.
              byte by = comm[3];
              comm[3] = comm[0];
              comm[0] = by;
              by = comm[2];
              comm[2] = comm[1];
              comm[1] = by;
            }
          }
        }
        else
        {
          // Registers with a label list hold the index of the text in that list.
          switch (ind)
          {
            case 452:   // exposants des seuils et de l'hystérésis RL1
            case 456:
            case 460:
            case 472:   // exposants des seuils et de l'hystérésis RL2
            case 476:
            case 480:
            case 506:   // exposants début/fin d'échelle SA1
            case 510:
            case 516:   // SA2
            case 520:
            case 526:   // SA3
            case 530:
            case 536:   // exposant SI1
            case 542:   // exposant SI2
              // An exponent text is the prefix followed by the unit: only the prefix is the
              // list entry, the unit text is kept.
              if (lecture) obj.Text = MAP_modbus_detail[ind][System.Convert.ToInt16(valeur1)].ToString() + obj.Text.Substring(1, 1);
              else
              {
                comm = new byte[1];
                // Only the first character is looked up, so the unit after the prefix does not
                // change the index.
                comm[0] = System.Convert.ToByte(Fcts.Recup_index(valeur1.Substring(0, 1), MAP_modbus_detail[ind]));
              }
              break;
            case 442:   // état des LED en alarme, dans le quartet haut
              // The list index sits in the top four bits: a raw 32 reads as entry 2 and writing
              // entry 2 sends 32; an index of 16 or more overflows Convert.ToByte and returns
              // null.
              if (lecture) obj.Text = MAP_modbus_detail[ind][System.Convert.ToInt16(valeur1) >> 4].ToString();
              else
              {
                comm = new byte[1];
                comm[0] = System.Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[ind]) << 4);
              }
              break;
            default:
              // Other list registers hold the index itself; a value past the end of the list
              // throws and null is returned.
              if (lecture) obj.Text = MAP_modbus_detail[ind][System.Convert.ToInt16(valeur1)].ToString();
              else
              {
                comm = new byte[1];
                comm[0] = System.Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[ind]));
              }
              break;
          }
        }
      }
      catch { return null; }
      // On read, comm stays null for type 2 and list registers.
      return comm;
    }

    /// <summary>
    /// Sets bus position and address from Chx_branchement, then fixes the connection kind and
    /// device text, enabling the read and write buttons only when a device is found.
    /// </summary>
    public void Mise_a_jour_Communication()
    {
      int i;
      bool position = false;
      // The first Branchement choice takes the address from Chx_adresse_modbus and offers serial
      // or Ethernet; any other forces address "255", clears connexion entries 0 and 1, and sets
      // and hides the connection as entry 2.
      if (Chx_branchement.Text==Branchement[0])
      {
        Position_Bus = "true";
        Adresse_modbus_valide = Chx_adresse_modbus.Text;
        connexion[0] = "Port série";
        connexion[1] = "Ethernet TCPIP";
        Chx_connexion.Visible = true;
        Lbl_connexion.Visible = true;
      }
      else
      {
        Position_Bus = "false";
        Adresse_modbus_valide = "255";
        connexion[0] = null;
        connexion[1] = null;
        Chx_connexion.Text = connexion[2];
        Chx_connexion.Visible = false;
        Lbl_connexion.Visible = false;
      }
      // A "?" connection falls back to entry 0, which is null outside the first Branchement
      // choice.
      if (Chx_connexion.Text == "?")
        Chx_connexion.Text = connexion[0];
      if (Chx_connexion.Text == connexion[0])
      {
        // The port list is refreshed first; a null first entry means no port, and the buttons are
        // disabled.
        Globale.ListSerialPortdevices("");
        if (Globale.Interfaces_Portserie[0]==null)
        {
          Chx_peripherique.Text = "Non disponible";
          Btn_lecture.Enabled = false;
          Btn_ecriture.Enabled = false;
          return;
        }
        // The current device is kept if it is still listed; otherwise the first port is taken.
        for (i = 0;i<Globale.Interfaces_Portserie.Length;i++)
          if (Chx_peripherique.Text==Globale.Interfaces_Portserie[i])
          {
            position = true;
            break;
          }
        if (!position)
          Chx_peripherique.Text=Globale.Interfaces_Portserie[0];
        Btn_lecture.Enabled = true;
        Btn_ecriture.Enabled = true;
      }
      else if (Chx_connexion.Text == connexion[1])
      {
        // An Ethernet device must be four dot-separated numbers from 0 to 255. The text is rebuilt
        // from the parsed bytes, so a part "010" becomes "10". Anything else, including an empty
        // part, falls back to Globale.Interface_Ethernet.
        char[] caractere ={Convert.ToChar(".")};
        string[] ip_ethernet = Chx_peripherique.Text.Split(caractere);
        if (ip_ethernet.Length==4)
        {
          try
          {
            for (i = 0;i<4;i++)
              Convert.ToByte(ip_ethernet[i]);
            Chx_peripherique.Text = Convert.ToString(Convert.ToByte(ip_ethernet[0])) + "." + Convert.ToString(Convert.ToByte(ip_ethernet[1])) + "." + Convert.ToString(Convert.ToByte(ip_ethernet[2])) + "." + Convert.ToString(Convert.ToByte(ip_ethernet[3]));
          }
          catch
          {
            Chx_peripherique.Text = Globale.Interface_Ethernet;
          }
        }
        else
        {
          Chx_peripherique.Text = Globale.Interface_Ethernet;
        }
        Btn_lecture.Enabled = true;
        Btn_ecriture.Enabled = true;
      }
      else if (Chx_connexion.Text == connexion[2])
      {
        // USB devices follow the same rule as serial ports.
        Globale.ListUSBDevices("",false);
        if (Globale.Interfaces_USB[0]==null)
        {
          Chx_peripherique.Text = "Non disponible";
          Btn_lecture.Enabled = false;
          Btn_ecriture.Enabled = false;
          return;
        }
        for (i = 0;i<Globale.Interfaces_USB.Length;i++)
          if (Chx_peripherique.Text==Globale.Interfaces_USB[i])
          {
            position = true;
            break;
          }
        if (!position)
          Chx_peripherique.Text=Globale.Interfaces_USB[0];
        Btn_lecture.Enabled = true;
        Btn_ecriture.Enabled = true;
      }
      else if (Chx_connexion.Text == connexion[3])
      {
        // Connection entry 3 has no device, so both buttons are disabled.
        Chx_peripherique.Text = "Non disponible";
        Btn_lecture.Enabled = false;
        Btn_ecriture.Enabled = false;
      }
    }

    /// <summary>
    /// Refreshes the measurement page from Mesures. The body sits in an empty catch, so any
    /// exception, such as a designation shorter than three characters, silently stops the rest of
    /// the refresh.
    /// </summary>
    public void Mise_a_jour_Pages_mesures()
    {
      try
      {
        if (Lbl_status.Text=="O f f l i n e")
        {
          Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n"; 
          Btn_AL_acquit.Visible = false;
        }
        else 
        {
          // Btn_AL_acquit is shown here, but the alarm logic below sets it again.
          Lbl_start_infos.Visible=false;
          Btn_AL_acquit.Visible=true;
          // The rotation label needs Mesures[54] equal to "2" and firmware above 1.02; otherwise
          // its timer is stopped too.
          if ((this.Mesures[54]=="2") && (Fcts.Decompose_en_float(this.Chx_firmware.Text)>1.02f))
            this.Lbl_detect_rotation.Visible=true;
          else
          {
            Tmr_detect_rotation.Enabled=false;
            Lbl_detect_rotation.Visible=false;
          }    
          // Entries 9 to 11 give 46 and 47. 46 gets the text of the largest and 47 the value (1 −
          // largest/smallest) × 100. With 230, 220 and 225 the largest is 230 and the smallest
          // 220, so 47 is about −4.55.
          if (Fcts.Decompose_en_float(this.Mesures[9])>=Fcts.Decompose_en_float(this.Mesures[10]))
          {
            if (Fcts.Decompose_en_float(this.Mesures[9])>=Fcts.Decompose_en_float(this.Mesures[11])) 
            {
              this.Mesures[46]=this.Mesures[9].ToString();
              if (Fcts.Decompose_en_float(this.Mesures[10])>=Fcts.Decompose_en_float(this.Mesures[11])) 
                this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[9]) / Fcts.Decompose_en_float(this.Mesures[11])) * 100f);
              else 
                this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[9]) / Fcts.Decompose_en_float(this.Mesures[10])) * 100f);
            }
            else
            {
              this.Mesures[46]=this.Mesures[11].ToString();
              this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[11]) / Fcts.Decompose_en_float(this.Mesures[10])) * 100f);
            }
          }
          else if (Fcts.Decompose_en_float(this.Mesures[10])>=Fcts.Decompose_en_float(this.Mesures[11])) 
          {
            this.Mesures[46]=this.Mesures[10].ToString();
            if (Fcts.Decompose_en_float(this.Mesures[9])>=Fcts.Decompose_en_float(this.Mesures[11])) 
              this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[10]) / Fcts.Decompose_en_float(this.Mesures[11])) * 100f);
            else 
              this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[10]) / Fcts.Decompose_en_float(this.Mesures[9])) * 100f);
          }
          else
          {
            this.Mesures[46]=this.Mesures[11].ToString();
            this.Mesures[47]=Convert.ToString((1f-Fcts.Decompose_en_float(this.Mesures[11]) / Fcts.Decompose_en_float(this.Mesures[9])) * 100f);
          }
          // A zero among the three replaces 47, overriding the division by zero above: all three
          // zero gives "0", any other zero "100". Only the exact text "0" counts.
          if (this.Mesures[9]=="0"||this.Mesures[10]=="0"||this.Mesures[11]=="0")
          {
            if (this.Mesures[9]=="0"&&this.Mesures[10]=="0"&&this.Mesures[11]=="0")
              this.Mesures[47]="0";
            else
              this.Mesures[47]="100";
          }
          Lbl_page_mes.BackColor=Color.RoyalBlue;
          Lbl_alarmes.BackColor=Color.RoyalBlue;
          // Pages below 12 load five choices from Mesures_persos, page n using entries 5n to 5n+4,
          // so page 2 reads 10 to 14; a designation ending in "-MO" keeps the current choices.
          if (Page_mesure<12 && Chx_designation.Text.Substring(Chx_designation.Text.Length-3,3)!="-MO")
          {
            Chx_mes_1.Text=Affectation_mesures[Mesures_persos[Page_mesure*5]];
            Chx_mes_2.Text=Affectation_mesures[Mesures_persos[Page_mesure*5+1]];
            Chx_mes_3.Text=Affectation_mesures[Mesures_persos[Page_mesure*5+2]];
            Chx_mes_4.Text=Affectation_mesures[Mesures_persos[Page_mesure*5+3]];
            Chx_mes_5.Text=Affectation_mesures[Mesures_persos[Page_mesure*5+4]];
          }
          // Page 12 highlights the alarms label instead.
          switch (Page_mesure)
          {
            case 12:
            {
              Lbl_alarmes.BackColor=Color.MediumSeaGreen;
              break;
            }
          }
          // A non-negative Mesures[29] sets the column 5 suffix of settings rows 17 to 20 to "L",
          // a negative one to "C".
          if (Fcts.Decompose_en_float(this.Mesures[29])>=0f) 
          {
            Affectation_settings[17,5]="L";
            Affectation_settings[18,5]="L";
            Affectation_settings[19,5]="L";
            Affectation_settings[20,5]="L";
          }
          else
          {
            Affectation_settings[17,5]="C";
            Affectation_settings[18,5]="C";
            Affectation_settings[19,5]="C";
            Affectation_settings[20,5]="C";
          }
          // Index 0 in Affectation_mesures shows nothing. Index k shows Mesures[k−1] formatted by
          // Mise_expo with row k's column 4 decimals, and the result's last character moves to the
          // unit label before column 5: "1.25k" shows "1.25" with unit "k" plus the suffix.
          if (Fcts.Recup_index(this.Chx_mes_1.Text,Affectation_mesures)>0)
          {
            this.Lbl_mes_1.Text=Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(this.Chx_mes_1.Text,Affectation_mesures)-1]),Convert.ToInt16(Affectation_settings[Fcts.Recup_index(this.Chx_mes_1.Text,Affectation_mesures),4]));
            this.Lbl_unit_1.Text=this.Lbl_mes_1.Text.Substring(this.Lbl_mes_1.Text.Length-1,1)+Affectation_settings[Fcts.Recup_index(this.Chx_mes_1.Text,Affectation_mesures),5];
            this.Lbl_mes_1.Text=this.Lbl_mes_1.Text.Substring(0,this.Lbl_mes_1.Text.Length-1);
          }
          else 
          {
            this.Lbl_mes_1.Text="";
            this.Lbl_unit_1.Text="";
          }
          // Slots 2 to 5 repeat the same steps with their own choice and labels.
          if (Fcts.Recup_index(this.Chx_mes_2.Text,Affectation_mesures)>0)
          {
            this.Lbl_mes_2.Text=Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(this.Chx_mes_2.Text,Affectation_mesures)-1]),Convert.ToInt16(Affectation_settings[Fcts.Recup_index(this.Chx_mes_2.Text,Affectation_mesures),4]));
            this.Lbl_unit_2.Text=this.Lbl_mes_2.Text.Substring(this.Lbl_mes_2.Text.Length-1,1)+Affectation_settings[Fcts.Recup_index(this.Chx_mes_2.Text,Affectation_mesures),5];
            this.Lbl_mes_2.Text=this.Lbl_mes_2.Text.Substring(0,this.Lbl_mes_2.Text.Length-1);
          }
          else 
          {
            this.Lbl_mes_2.Text="";
            this.Lbl_unit_2.Text="";
          }
          if (Fcts.Recup_index(this.Chx_mes_3.Text,Affectation_mesures)>0)
          {
            this.Lbl_mes_3.Text=Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(this.Chx_mes_3.Text,Affectation_mesures)-1]),Convert.ToInt16(Affectation_settings[Fcts.Recup_index(this.Chx_mes_3.Text,Affectation_mesures),4]));
            this.Lbl_unit_3.Text=this.Lbl_mes_3.Text.Substring(this.Lbl_mes_3.Text.Length-1,1)+Affectation_settings[Fcts.Recup_index(this.Chx_mes_3.Text,Affectation_mesures),5];
            this.Lbl_mes_3.Text=this.Lbl_mes_3.Text.Substring(0,this.Lbl_mes_3.Text.Length-1);
          }
          else 
          {
            this.Lbl_mes_3.Text="";
            this.Lbl_unit_3.Text="";
          }
          if (Fcts.Recup_index(this.Chx_mes_4.Text,Affectation_mesures)>0)
          {
            this.Lbl_mes_4.Text=Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(this.Chx_mes_4.Text,Affectation_mesures)-1]),Convert.ToInt16(Affectation_settings[Fcts.Recup_index(this.Chx_mes_4.Text,Affectation_mesures),4]));
            this.Lbl_unit_4.Text=this.Lbl_mes_4.Text.Substring(this.Lbl_mes_4.Text.Length-1,1)+Affectation_settings[Fcts.Recup_index(this.Chx_mes_4.Text,Affectation_mesures),5];
            this.Lbl_mes_4.Text=this.Lbl_mes_4.Text.Substring(0,this.Lbl_mes_4.Text.Length-1);
          }
          else 
          {
            this.Lbl_mes_4.Text="";
            this.Lbl_unit_4.Text="";
          }
          if (Fcts.Recup_index(this.Chx_mes_5.Text,Affectation_mesures)>0)
          {
            this.Lbl_mes_5.Text=Fcts.Mise_expo(Fcts.Decompose_en_float(this.Mesures[Fcts.Recup_index(this.Chx_mes_5.Text,Affectation_mesures)-1]),Convert.ToInt16(Affectation_settings[Fcts.Recup_index(this.Chx_mes_5.Text,Affectation_mesures),4]));
            this.Lbl_unit_5.Text=this.Lbl_mes_5.Text.Substring(this.Lbl_mes_5.Text.Length-1,1)+Affectation_settings[Fcts.Recup_index(this.Chx_mes_5.Text,Affectation_mesures),5];
            this.Lbl_mes_5.Text=this.Lbl_mes_5.Text.Substring(0,this.Lbl_mes_5.Text.Length-1);
          }
          else 
          {
            this.Lbl_mes_5.Text="";
            this.Lbl_unit_5.Text="";
          }
          // With no relays, the alarm area is hidden.
          if (Nbre_REL>0)
          {
            Lbl_alarmes.Visible=true;
            Chx_AL1.Visible=true;
            Chx_AL2.Visible=true;
            // Indicator 1 reads Mesures[50] for the first Utilisation choice and Mesures[48] for
            // the second; a "1" shows the relay number on red, and anything else shows "." on
            // blue.
            if (Chx_utilisation_RL1.Text==Utilisation[0])
            {
              if (this.Mesures[50]=="1")
              {
                Chx_AL1.Text="1";
                Chx_AL1.BackColor = Color.Red;
              }
              else
              {
                Chx_AL1.Text=".";
                Chx_AL1.BackColor = Color.RoyalBlue;
              }
            }
            else if (Chx_utilisation_RL1.Text==Utilisation[1])
              {
                if (this.Mesures[48]=="1")
                {
                  Chx_AL1.Text="1";
                  Chx_AL1.BackColor = Color.Red;
                }
                else
                {
                  Chx_AL1.Text=".";
                  Chx_AL1.BackColor = Color.RoyalBlue;
                }
              }
              else
              {
                Chx_AL1.Text=".";
                Chx_AL1.BackColor = Color.RoyalBlue;
              }
            // Indicator 2 follows the same rule with Mesures[51] and Mesures[49].
            if (Chx_utilisation_RL2.Text==Utilisation[0])
            {
              if (this.Mesures[51]=="1")
              {
                Chx_AL2.Text="2";
                Chx_AL2.BackColor = Color.Red;
              }
              else
              {
                Chx_AL2.Text=".";
                Chx_AL2.BackColor = Color.RoyalBlue;
              }
            }
            else if (Chx_utilisation_RL2.Text==Utilisation[1])
              {
                if (this.Mesures[49]=="1")
                {
                  Chx_AL2.Text="2";
                  Chx_AL2.BackColor = Color.Red;
                }
                else
                {
                  Chx_AL2.Text=".";
                  Chx_AL2.BackColor = Color.RoyalBlue;
                }
              }
              else
              {
                Chx_AL2.Text=".";
                Chx_AL2.BackColor = Color.RoyalBlue;
              }
            // && binds tighter than ||, so the acknowledge button hides when both indicators are
            // idle, or whenever Chx_memo_alarme holds Flag_OffOn[0].
            if (Chx_AL1.Text=="."&&Chx_AL2.Text=="."|| Chx_memo_alarme.Text==Flag_OffOn[0]) 
              Btn_AL_acquit.Visible=false;
            else 
              Btn_AL_acquit.Visible=true;
          }
          else
          {
            Lbl_alarmes.Visible=false;
            Btn_AL_acquit.Visible=false;
            Chx_AL1.Visible=false;
            Chx_AL2.Visible=false;
          }
        } // Pas du offline
      }
      catch{}
    }
  }
}
