/*
 * Drives the measurement, simulation and printing side of the configuration form. Panel groups
 * open and close with a stepwise height animation, and measurement pages slide in or out according
 * to which pages the current settings allow. Device actions (automatic offset, alarm
 * acknowledgement) follow one pattern: queue a request through Globale.Ajouter_communication, keep
 * the returned key, block in Attente_reponse, then read or mark the matching CommView row.
 * Printing draws a framed settings page built from Page_print and, in segment mode, a second page
 * with the segment table and its curve. The remaining helpers open Configurer editors, limit
 * comment lines, re-stack panel controls and choose the unit list by firmware.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace SETLINE
{
  public partial class XALIS : Form
  {
    /// <summary>
    /// Toggles the simulation panel after first collapsing any open reference or info group, so at
    /// most one group stays shown.
    /// </summary>
    private void Btn_simulation_Click(object sender, EventArgs e)
    {

      if (Pnl_reference_entree.Visible)
      {
        // Each shrink takes 50 pixels and calls DoEvents so every step is repainted. Being a
        // do-while, it runs at least once even when the form is already short, and Basse_hauteur
        // is forced afterwards anyway.
        do
        {
          Height -= 50;
          Application.DoEvents();
        } while (Height > Constantes.Hauteur_reduite);
        Pnl_reference_entree.Visible = false;
        Pnl_SA1.Visible = false;
        Pnl_RL1.Visible = false;
        Pnl_RL2.Visible = false;
        Pnl_RL3.Visible = false;
        Pnl_RL4.Visible = false;
        ScrollBar.Visible = false;
        Height = Constantes.Basse_hauteur;
      }
      if (Pnl_infos.Visible)
      {
        do
        {
          Height -= 50;
          Application.DoEvents();
        } while (Height > Constantes.Hauteur_reduite);
        Pnl_infos.Visible = false;
        Pnl_parametres.Visible = false;
        Pnl_SN.Visible = false;
        Pnl_mapping.Visible = false;
        ScrollBar.Visible = false;
        Height = Constantes.Basse_hauteur;
      }

      // If the panel is open this click closes it; otherwise the else branch opens it.
      if (Pnl_simulation.Visible)
      {
        do
        {
          Height -= 50;
          Application.DoEvents();
        } while (Height > Constantes.Hauteur_reduite);
        Pnl_simulation.Visible = false;
        ScrollBar.Visible = false;
        Height = Constantes.Basse_hauteur;
      }
      else
      {
        Int32 taille = 0;
        Pnl_start.BringToFront();
        Pnl_retour.BringToFront();
        Pnl_simulation.Top = Pnl_start.Bottom + 5;
        Pnl_simulation.Visible = true;
        // The form is sized to hold the panel plus 60 pixels. For example, Pnl_start.Bottom 100
        // and a panel height of 200 give Top 105 and taille 365.
        taille = Pnl_simulation.Top + Pnl_simulation.Height + 60;
        Pnl_taille.Visible = true;
        Pnl_retour.BringToFront();
        Pnl_taille.BringToFront();
        Height = taille;
        Application.DoEvents();
        Mise_a_jour_affichage();
        Mise_a_jour_scroll();
      }
      // Pnl_taille is repositioned on both branches because Height has just changed.
      Pnl_taille.Top = this.Height - this.Pnl_retour.Height - 6;
    }

    /// <summary>
    /// Moves to the next allowed measurement page by sliding its panel in from the left.
    /// </summary>
    private void Btn_page_mesure_suiv_Click(object sender, EventArgs e)
    {
      Panel Pnl = null;
      // Index = page number. Pages 2 and 3 are never enabled. Pages 0 and 1 are mutually
      // exclusive: live channel or simulation, chosen by Chx_simulation_voie1. Page 4 needs at
      // least one Nbre_SA. Page 5 is only turned off when there are no relays, the firmware is
      // above 1, and colour change is not the second Flag_OffOn value.
      Boolean[] conditions = { true, true, false, false, true, true };

      if (Chx_simulation_voie1.Text == "Off")
        conditions[1] = false;
      else
        conditions[0] = false;

      if (Nbre_SA == 0)
        conditions[4] = false;

      if ((Nbre_REL == 0) && (Fcts.Decompose_en_float(Chx_firmware.Text) > 1))
      {
        if (Chx_chg_couleur.Text == Flag_OffOn[1])
          conditions[5] = true;
        else
          conditions[5] = false;
      }

      //cette boucle permet de sauter les pages non prises en compte
      do
      {
        // The page wraps from 5 to 0. Because one of pages 0 and 1 is always enabled, the loop
        // ends. Example: from page 0 with simulation off and Nbre_SA > 0, pages 1, 2 and 3 are
        // skipped and page 4 is chosen.
        Page_mesure++;
        if (Page_mesure > 5)
          Page_mesure = 0;
      } while (!conditions[Page_mesure]);

      //on indique le panel actif
      switch (Page_mesure)
      {

        case 0:
          Pnl = Pnl_mes_voie1;
          break;
        case 1:
          Pnl = Pnl_simul_v;
          break;
        case 4:
          Pnl = Pnl_mes_SA;
          break;
        case 5:
          Pnl = Pnl_mes_alarm;
          break;

      }
      // The panel starts fully off the left edge and moves 3 pixels per step. Left can overshoot 0
      // by 1 or 2 pixels when the width is not a multiple of 3, hence the snap to 0 afterwards.
      Pnl.Left = -Pnl.Width;

      Pnl.BringToFront();
      do
      {
        Pnl.Left += 3;
      } while (Pnl.Left < 0);
      Pnl.Left = 0;
      Mise_a_jour_affichage();
      Btn_configuration.Focus();
    }

    /// <summary>
    /// Goes to the previous allowed page. The target panel is placed at Left 0 underneath, then the
    /// current panel slides out to the left to uncover it.
    /// </summary>
    private void Btn_page_mesure_prec_Click(object sender, EventArgs e)
    {
      Panel Pnl = null;

      Byte numpage = Page_mesure;
      Boolean[] conditions = { true, true, false, false, true, true };

      if (Chx_simulation_voie1.Text == "Off")
        conditions[1] = false;
      else
        conditions[0] = false;

      if (Nbre_SA == 0)
        conditions[4] = false;

      if ((Nbre_REL == 0) && (Fcts.Decompose_en_float(Chx_firmware.Text) > 1))
      {
        if (Chx_chg_couleur.Text == Flag_OffOn[1])
          conditions[5] = true;
        else
          conditions[5] = false;
      }

      //Cette boucle permet de sauter les pages non prises en compte
      do
      {
        // numpage is a byte, so decrementing 0 wraps to 255. The > 5 test turns that into 5, which
        // gives the wrap from page 0 to page 5.
        numpage--;
        if (numpage > 5)
          numpage = 5;
      } while (!conditions[numpage]);

      byte i = numpage;

      switch (i)
      {
        case 0:
          Pnl_mes_voie1.Left = 0;
          break;
        case 1:
          Pnl_simul_v.Left = 0;
          break;
        case 4:
          Pnl_mes_SA.Left = 0;
          break;
        case 5:
          Pnl_mes_alarm.Left = 0;
          break;
      }

      //on indique la page en cours
      switch (Page_mesure)
      {
        case 0:
          Pnl = Pnl_mes_voie1;
          break;
        case 1:
          Pnl = Pnl_simul_v;
          break;
        case 4:
          Pnl = Pnl_mes_SA;
          break;
        case 5:
          Pnl = Pnl_mes_alarm;
          break;
      }
      Pnl.BringToFront();
      do
      {
        Pnl.Left -= 3;
      } while (Pnl.Left > -Pnl.Width);

      Page_mesure = numpage;
      Mise_a_jour_affichage();
      Btn_configuration.Focus();
    }

    /// <summary>
    /// Measures the current input with the offset cleared and writes back its negation as the new
    /// offset.
    /// </summary>
    private void Btn_offsetauto_v1_Click(object sender, EventArgs e)
    {
      Byte numero;
      Byte[] tableau = new Byte[4];
      Boolean ok = false;
      String String_calcul = "";

      Btn_offsetauto_v1.Enabled = false;
      Chx_offset_v1.Enabled = false;

      Cursor = Cursors.WaitCursor;
      // The offset is set to zero before reading, so the value read back does not already include
      // the old offset. The 500 ms pause separates that write from the read request.
      Mise_a_jour_Online(Chx_offset_v1, "0");
      Thread.Sleep(500);
      // The request asks for two words starting at address 0. The returned key is stored so the
      // response can be found in Globale.CommView.
      Cle_comm_tarage = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_tarage.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 2, tableau, 3, true);

      if (Attente_reponse(Cle_comm_tarage))
      {
        // The four response bytes in SubItems 11 to 14 are rebuilt into a float string. Setting
        // SubItems[2] to "S" marks the row as handled.
        String_calcul = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[11].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[12].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[13].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[14].Text));
        Globale.CommView.Items[Cle_comm_tarage].SubItems[2].Text = "S";
        ok = true;
      }

      if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
      {

        // numero is the number of decimals: 4 minus the index of the chosen decimal point.
        // Example: index 2 gives 2 decimals, so a reading of 1.234 becomes -123.4, rounded to
        // -123, before Replace_valeur_num formats it.
        numero = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));

        String_calcul = Fcts.Replace_valeur_num(Convert.ToString(Math.Round(-Fcts.Decompose_en_float(String_calcul) * (Math.Pow(10, numero)), 0)), numero, 0);
        Mise_a_jour_Online(Chx_offset_v1, String_calcul);
        Chx_offset_v1.Text = String_calcul;
      }
      else
      {
        // For these input types the offset is negated by adding a leading "-" to the text. The
        // decimal count comes from the resolution list that matches the input type.
        if (Chx_type_entree.Text == Type_entree[3])
        {
          numero = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
          String_calcul = Fcts.Replace_valeur_num(String_calcul, numero, 1);
          Mise_a_jour_Online(Chx_offset_v1, "-" + String_calcul);
          Chx_offset_v1.Text = "-" + String_calcul;
        }
        else
        {
          numero = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
          String_calcul = Fcts.Replace_valeur_num(String_calcul, numero, 1);
          Mise_a_jour_Online(Chx_offset_v1, "-" + String_calcul);
          Chx_offset_v1.Text = "-" + String_calcul;
        }
      }

      // The status label is switched to offline only when no response arrived. The image lookup is
      // guarded so a missing image-list entry cannot raise an exception.
      if (!ok)
      {
        Lbl_status.Text = "O f f l i n e";
        try
        {
          Lbl_status.Image = imageList3.Images[1];
        }
        catch { }
      }

      Cursor = Cursors.Default;
      Btn_offsetauto_v1.Enabled = true;
      Chx_offset_v1.Enabled = true;
    }

    /// <summary>
    /// Acknowledges alarms 1 to 4 in turn, each blocking until its own response or timeout.
    /// </summary>
    private void Btn_AL_acquit_Click(object sender, EventArgs e)
    {
      //les 4 alarmes
      Acquit(1);
      Acquit(2);
      Acquit(3);
      Acquit(4);
    }

    private void Btn_v1_acquit_Click(object sender, EventArgs e)
    {
      Acquit(5);
    }

    private void Btn_AL1_acquit_Click(object sender, EventArgs e)
    {
      Acquit(1);
    }

    /// <summary>
    /// Writes the single code byte to register 320. The callers pass 1 to 4 for the alarms, 5 for
    /// channel 1 and 6 for SA. Each call reuses Cle_comm_acquit as the queue key.
    /// </summary>
    private void Acquit(byte numero)
    {
      Byte[] tableau = { numero };
      Boolean ok = false;
      Cursor = Cursors.WaitCursor;

      Cle_comm_acquit = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 320, 1, tableau, 3, true);

      if (Attente_reponse(Cle_comm_acquit))
      {
        Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
        ok = true;
      }
      if (!ok)
      {
        Lbl_status.Text = "O f f l i n e";
        try
        {
          Lbl_status.Image = imageList3.Images[1];
        }
        catch { }
      }

      Cursor = Cursors.Default;
    }

    private void Btn_AL2_acquit_Click(object sender, EventArgs e)
    {
      Acquit(2);
    }

    private void Btn_AL3_acquit_Click(object sender, EventArgs e)
    {
      Acquit(3);
    }

    private void Btn_AL4_acquit_Click(object sender, EventArgs e)
    {
      Acquit(4);
    }

    /// <summary>
    /// Opens the simulation value editor, bounded by the display start and end and using the same
    /// decimal count rule as the automatic offset.
    /// </summary>
    private void Chx_simul_v1_Click(object sender, EventArgs e)
    {
      if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
      {
        Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");

      }
      else
      {
        if (Chx_type_entree.Text == Type_entree[3])
        {
          Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
        }
        else
        {
          Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
        }
      }
    }

    /// <summary>
    /// Allows at most six line breaks. When a seventh "\r" is found, the two characters at that
    /// position (the CR/LF pair) are cut. Setting Text raises this event again, so the counter also
    /// counts that programmatic change.
    /// </summary>
    private void Chx_commentaire_TextChanged(object sender, EventArgs e)
    {
      Nombre_Mise_a_jour_commentaire++;
      Int32 Compteur = 0;
      for (Int32 i = 0; i < Chx_commentaire.Text.Length; i++)
      {
        if (Chx_commentaire.Text.Substring(i, 1) == "\r")
          Compteur++;
        if (Compteur > 6)
        {
          Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i + 2, Chx_commentaire.Text.Length - i - 2);
          break;
        }
      }
    }

    /// <summary>
    /// Reuses the click handler. Its arguments are not read, so passing null is harmless.
    /// </summary>
    private void Btn_val_simul_v1_Click(object sender, EventArgs e)
    {
      Chx_simul_v1_Click(this, null);
    }

    private void imprimerToolStripButton_Click(object sender, EventArgs e)
    {
      // Page_count is reset so the first page printed is always the settings page.
      Page_count = 0;
      System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
      System.Windows.Forms.PrintDialog printDialog1 = new PrintDialog();

      if (printDialog1.ShowDialog() == DialogResult.OK)
      {
        printDoc.PrinterSettings = printDialog1.PrinterSettings;
        printDoc.PrintPage += new PrintPageEventHandler(Lancer_PrintPage);
        printDoc.Print();
      }
    }

    /// <summary>
    /// Prints one page per call. It keeps returning HasMorePages true until the segment page has
    /// been drawn.
    /// </summary>
    private void Lancer_PrintPage(object sender, PrintPageEventArgs ev)
    {
      // Caractéristiques du texte imprimé :
      System.Drawing.Font printFont = new System.Drawing.Font("Arial", 9);
      System.Drawing.Font printFontBold = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
      System.Drawing.Font printFont1 = new System.Drawing.Font("Arial", 8);

      float Marge_gauche, Marge_sup, Marge_droite, Marge_bas;
      Pen Pen_trait;
      int i, i2, i3, i4, compteur;

      // Adjusts the left margin to the printable area: a hard margin of 4 gives an extra offset of
      // 6, while anything over 10 gives 0. The top margin follows the same rule with 5, then gets
      // 5 more below.
      Marge_gauche = ev.PageSettings.PrintableArea.Left;
      if (Marge_gauche < 10)
        Marge_gauche = (10 - Marge_gauche);
      if (Marge_gauche > 10)
        Marge_gauche = 0;

      Marge_sup = ev.PageSettings.PrintableArea.Top;
      if (Marge_sup < 5)
        Marge_sup = (5 - Marge_sup);
      if (Marge_sup > 5)
        Marge_sup = 0;

      Marge_droite = ev.PageSettings.PrintableArea.Width;
      Marge_bas = ev.PageSettings.PrintableArea.Height - 5;

      Marge_sup += 5;

      Pen_trait = new Pen(Color.Black);

      // Draws the frame on every page: a header rule broken by a label and the current date and
      // time, the right and left edges, and a footer rule broken by a right-aligned label.
      ev.Graphics.DrawLine(Pen_trait, Marge_gauche - 0.5f, Marge_sup, Marge_gauche + 10, Marge_sup);
      ev.Graphics.DrawString("DrareNo", printFont1, Brushes.Black, Marge_gauche + 10, Marge_sup - 5);
      ev.Graphics.DrawLine(Pen_trait, (ev.Graphics.MeasureString("DrareNo", printFont1).Width) + Marge_gauche + 10, Marge_sup, Marge_droite - (ev.Graphics.MeasureString(DateTime.Now.ToString(), printFont1).Width) - 10, Marge_sup);
      ev.Graphics.DrawString(DateTime.Now.ToString(), printFont1, Brushes.Black, Marge_droite - (ev.Graphics.MeasureString(DateTime.Now.ToString(), printFont1).Width) - 10, Marge_sup - 5);
      ev.Graphics.DrawLine(Pen_trait, Marge_droite - 10, Marge_sup, Marge_droite, Marge_sup);
      ev.Graphics.DrawLine(Pen_trait, Marge_droite - 0.5f, Marge_sup, Marge_droite - 0.5f, Marge_bas);
      ev.Graphics.DrawLine(Pen_trait, Marge_droite - 10, Marge_bas, Marge_droite, Marge_bas);
      ev.Graphics.DrawString("SET LINE", printFont1, Brushes.Black, Marge_droite - (ev.Graphics.MeasureString("SET LINE", printFont1).Width) - 10, Marge_bas - 5);
      ev.Graphics.DrawLine(Pen_trait, Marge_gauche - 0.5f, Marge_bas, Marge_droite - (ev.Graphics.MeasureString("SET LINE", printFont1).Width) - 10, Marge_bas);
      ev.Graphics.DrawLine(Pen_trait, Marge_gauche, Marge_sup, Marge_gauche, Marge_bas);

      if (Page_count == 0)
      {
        // Requete_print is raised only around Mise_a_jour_affichage, which fills Page_print for
        // this page.
        Requete_print = true;
        Mise_a_jour_affichage();
        Requete_print = false;
        // Page_print is a 100-row by 4-column grid; cell [i, i2, 0] is the text and [i, i2, 1] the
        // style. "false" is normal text, "ligne" is a full-width rule and any other value is bold.
        // Example: row 3, column 2 prints at x = left + 418 and y = top + 62.
        for (i = 0; i < 100; i++)
        {
          for (i2 = 0; i2 < 4; i2++)
          {
            if (Page_print[i, i2, 1] == "false")
              ev.Graphics.DrawString(Page_print[i, i2, 0], printFont, Brushes.Black, Marge_gauche + 10 + 204 * i2, 20 + 14 * i + Marge_sup);
            else if (Page_print[i, i2, 1] == "ligne")
              ev.Graphics.DrawLine(Pen_trait, Marge_gauche, 20 + 14 * i + Marge_sup, Marge_droite, 20 + 14 * i + Marge_sup);
            else
              ev.Graphics.DrawString(Page_print[i, i2, 0], printFontBold, Brushes.Black, Marge_gauche + 10 + 204 * i2, 20 + 14 * i + Marge_sup);
          }
        }
        // A second page is requested only when the function is the third Fonction entry.
        // Page_count then routes the next call to the else branch.
        if (Chx_fonction.Text == Fonction[2]) //segments
        {
          Page_count++;
          ev.HasMorePages = true;

        }
        else
          ev.HasMorePages = false;
      }
      else
      {
        ev.Graphics.DrawString(Lbl_segment.Text, printFontBold, Brushes.Black, Marge_gauche + 10, 20);
        ev.Graphics.DrawString(Lbl_nbre_pts_segment.Text, printFont, Brushes.Black, Marge_gauche + 10, 50);
        ev.Graphics.DrawString(Chx_nbre_pts_segment.Text, printFont, Brushes.Black, Marge_gauche + 10 + 205, 50);

        // The segment points are listed in up to four columns of 25. Example: 60 points give
        // columns of 25, 25 and 10, and the fourth column is skipped because 60 is not above 75.
        for (i3 = 0; i3 < 4; i3++)
        {
          if ((Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) > 25 * i3))
          {
            compteur = (int)Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - 25 * i3;
            if (compteur > 25)
              compteur = 25;
            ev.Graphics.DrawString(Lbl_pt_entree_segment.Text, printFont, Brushes.Black, Marge_gauche + 10 + 200 * i3, 80);
            ev.Graphics.DrawString(Lbl_pt_sortie_segment.Text, printFont, Brushes.Black, Marge_gauche + 10 + 200 * i3 + 100, 80);
            for (i4 = 0; i4 < compteur; i4++)
            {
              ev.Graphics.DrawString(Segments[i4 + 25 * i3, 0], printFont, Brushes.Black, Marge_gauche + 10 + 200 * i3, 110 + 15 * i4);
              ev.Graphics.DrawString(Segments[i4 + 25 * i3, 1], printFont, Brushes.Black, Marge_gauche + 10 + 200 * i3 + 100, 110 + 15 * i4);
            }
          }
        }
        // The graph axes run from x = 70 (0 %) to Marge_droite - 40 (100 %), and from y =
        // Marge_bas - 60 (display start) up to y = 520 (display end).
        ev.Graphics.DrawLine(Pen_trait, 70, 520, 70, Marge_bas - 60);
        ev.Graphics.DrawLine(Pen_trait, 70 - 0.5f, Marge_bas - 60, Marge_droite - 40, Marge_bas - 60);

        ev.Graphics.DrawString(Chx_debut_affichage_v1.Text, printFont, Brushes.Black, 25, Marge_bas - 70);
        ev.Graphics.DrawString(Chx_fin_affichage_v1.Text, printFont, Brushes.Black, 25, 510);
        ev.Graphics.DrawString("0%", printFont, Brushes.Black, 65, Marge_bas - 50);
        ev.Graphics.DrawString("100%", printFont, Brushes.Black, Marge_droite - 45, Marge_bas - 50);

        float multiplicateur_x = (Marge_droite - 40 - 70 + 0.5f) / 100;
        // multiplicateur_y is negative because the graph top is above its bottom. With the offset
        // below, a value equal to the display end maps to y = 520 and the display start maps to
        // Marge_bas - 60.
        float multiplicateur_y = (520 - Marge_bas + 60) / (Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) - Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text));
        // The curve is closed at both ends: from the bottom-left corner to the first point here,
        // and from the last point to the top-right corner after the loop.
        ev.Graphics.DrawLine(Pen_trait, 69.5f, Marge_bas - 60, Fcts.Decompose_en_float(Segments[0, 0]) * multiplicateur_x + 70 - 0.5f, Fcts.Decompose_en_float(Segments[0, 1]) * multiplicateur_y + 520 - multiplicateur_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
        for (i = 1; i < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text); i++)
        {
          ev.Graphics.DrawLine(Pen_trait, Fcts.Decompose_en_float(Segments[i - 1, 0]) * multiplicateur_x + 70 - 0.5f, Fcts.Decompose_en_float(Segments[i - 1, 1]) * multiplicateur_y + 520 - multiplicateur_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text), Fcts.Decompose_en_float(Segments[i, 0]) * multiplicateur_x + 70 - 0.5f, Fcts.Decompose_en_float(Segments[i, 1]) * multiplicateur_y + 520 - multiplicateur_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
        }
        // i is left one past the last drawn point by the loop, so Segments[i - 1] is the last
        // point.
        ev.Graphics.DrawLine(Pen_trait, Fcts.Decompose_en_float(Segments[i - 1, 0]) * multiplicateur_x + 70 - 0.5f, Fcts.Decompose_en_float(Segments[i - 1, 1]) * multiplicateur_y + 520 - multiplicateur_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text), Marge_droite - 40, 520);

      }
    }

    private void Chx_tag_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The third Configurer argument selects the editor kind: 2 here for the tag, 0 with a list
      // of values for the choice links, 1 with a range for numeric values.
      Configurer(Chx_tag_1, Lbl_nom.Text, 2, null, 0, 0, 0, "");
    }

    private void Chx_branchement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_branchement, Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
    }

    private void Chx_offset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_Offset, Lbl_offset.Text, 0, Flag_OffOn, 0, 0, 0, "");
    }

    private void Chx_filtre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_filtre, Lbl_filtre.Text, 0, Flag_OffOn, 0, 0, 0, "");
    }

    private void Chx_unit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // For the fifth and sixth input types the unit itself is chosen from Unite. Other types
      // choose a unit family instead.
      if (Chx_type_entree.Text == Type_entree[4] || Chx_type_entree.Text == Type_entree[5])
        Configurer(Chx_unit, Lbl_unit.Text, 0, Unite, 0, 0, 0, "");
      else
        Configurer(Chx_famille_unite, Lbl_unit.Text, 0, Famille_unite, 0, 0, 0, "");
    }

    private void Chx_affichage_H_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_affichage_H, Lbl_affichage_H.Text, 0, Affichage, 0, 0, 0, "");
    }

    private void Chx_affichage_B_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_affichage_B, Lbl_affichage_B.Text, 0, Affichage, 0, 0, 0, "");
    }

    private void Chx_chg_couleur_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_chg_couleur, Lbl_chg_couleur.Text, 0, Flag_OffOn, 0, 0, 0, "");
    }

    private void Btn_SA_acquit_Click(object sender, EventArgs e)
    {
      Acquit(6);
    }

    private void Chx_type_unite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_type_unite, Lbl_unit.Text, 0, Type_unite, 0, 0, 0, "");
    }

    /// <summary>
    /// The "SPEC" entry is set to null only for the duration of the Configurer call, so that entry
    /// is absent from the list it receives, then it is restored at the same index.
    /// </summary>
    private void Chx_RTD_SPEC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Int32 index;
      index = Fcts.Recup_index("SPEC", Capteur_RTD);
      Capteur_RTD[index] = null;
      Configurer(Chx_RTD_SPEC, Lbl_capteur_RTD_v1.Text, 0, Capteur_RTD, 0, 0, 0, "");
      Capteur_RTD[index] = "SPEC";
    }

    /// <summary>
    /// Re-stacks the panel's controls into rows 18 pixels apart, in order of their current Top.
    /// </summary>
    private void Tri_Lbl(Panel Pnl)
    {
      SortedDictionary<Int32, String> dico = new SortedDictionary<Int32, String>();
      Int32 Incr_vert = 0;
      Byte Flag = 0;
      foreach (Control ctrl in Pnl.Controls)
      {
        if (ctrl.Visible)
        {
          try
          {
            // Only visible controls supply keys. A second control with the same Top throws on Add
            // and is ignored, so each distinct Top yields one row.
            dico.Add(ctrl.Top, ctrl.Name);
          }
          catch
          { }
        }
      }

      foreach (KeyValuePair<Int32, String> kvp in dico)
      {
        // Every control at that Top is moved, hidden ones included. This keeps labels and values
        // that share a row aligned.
        foreach (Control ctrl in Pnl.Controls)
        {
          if (ctrl.Top == kvp.Key)
          {
            ctrl.Top = Incr_vert;
            Flag = 1;
          }
        }
        if (Flag == 1)
          Incr_vert += 18;
        Flag = 0;
      }

      // Example: visible rows at Tops 5, 40 and 90 move to 0, 18 and 36, and the panel height
      // becomes 59. A panel exactly 18 pixels high keeps its height.
      if (Pnl.Height != 18)
        Pnl.Height = Incr_vert + 5;
    }

    /// <summary>
    /// Sets each named control's Top from the map. Names that no control has are ignored.
    /// </summary>
    private void ModifListCtrl(SortedDictionary<String, Int32> List, Panel Pnl)
    {
      foreach (KeyValuePair<String, Int32> kvp in List)
      {
        foreach (Control ctrl in Pnl.Controls)
        {
          if (ctrl.Name == kvp.Key)
          {
            ctrl.Top = kvp.Value;
          }
        }
      }
    }

    /// <summary>
    /// Returns the unit list the firmware accepts. List positions differ between versions, so a
    /// unit's index depends on the firmware.
    /// </summary>
    private String[] Modif_unit()
    {
      String[] tableau;

      // Above 1.01 the list has 58 entries, with a final "00". Above 1 it has 57. Otherwise it has
      // 54, without "mB", "B" and "MPa", which shifts every later index.
      if (Fcts.Decompose_en_float(Chx_firmware.Text) > 1.01f)
        tableau = new String[58] { "° C", "° F", "mA", "A", "kA", "mV", "V", "kV", "%", "mOhm", "Ohm", "MOhm", "Psi", "mbar", "mB", "bar", "B", "Pa", "kPa", "MPa", "mm3", "cm3", "m3", "L", "mm3/s", "cm3/s", "m3/s", "L/s", "mm3/h", "cm3/h", "m3/h", "L/h", "mm/s", "cm/s", "m/s", "km/s", "mm/h", "cm/h", "m/h", "km/h", "rpm", "mm", "cm", "m", "km", "g", "kg", "t", "mW", "W", "kW", "MW", "GW", "mW/h", "W/h", "kW/h", "MW/h", "00" };
      else if (Fcts.Decompose_en_float(Chx_firmware.Text) > 1)
        tableau = new String[57] { "° C", "° F", "mA", "A", "kA", "mV", "V", "kV", "%", "mOhm", "Ohm", "MOhm", "Psi", "mbar", "mB", "bar", "B", "Pa", "kPa", "MPa", "mm3", "cm3", "m3", "L", "mm3/s", "cm3/s", "m3/s", "L/s", "mm3/h", "cm3/h", "m3/h", "L/h", "mm/s", "cm/s", "m/s", "km/s", "mm/h", "cm/h", "m/h", "km/h", "rpm", "mm", "cm", "m", "km", "g", "kg", "t", "mW", "W", "kW", "MW", "GW", "mW/h", "W/h", "kW/h", "MW/h" };
      else
        tableau = new String[54] { "° C", "° F", "mA", "A", "kA", "mV", "V", "kV", "%", "mOhm", "Ohm", "MOhm", "Psi", "mbar", "bar", "Pa", "kPa", "mm3", "cm3", "m3", "L", "mm3/s", "cm3/s", "m3/s", "L/s", "mm3/h", "cm3/h", "m3/h", "L/h", "mm/s", "cm/s", "m/s", "km/s", "mm/h", "cm/h", "m/h", "km/h", "rpm", "mm", "cm", "m", "km", "g", "kg", "t", "mW", "W", "kW", "MW", "GW", "mW/h", "W/h", "kW/h", "MW/h" };

      return tableau;
    }
  }
}
