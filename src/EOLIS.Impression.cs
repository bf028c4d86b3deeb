/*
 * Event handlers for the EOLIS form: editing links, comment-length control, print output and the
 * channel 2 segment panel. Most link and click handlers call Configurer on the clicked control,
 * passing mode 0 with a value array, mode 1 with numeric bounds, decimals and a unit, or mode 2
 * with neither. Printing goes from imprimerToolStripButton_Click, which resets Page_count, to
 * Lancer_PrintPage, which draws one page per call and moves Page_count forward. Lancer_PrintPage
 * reads the shared Page_print table after Mise_a_jour_affichage, then plots the Segments_v1 and
 * Segments_v2 points. The segment panel's row controls are built once, guarded by First_open, and
 * reused on later openings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace SETLINE
{
  public partial class EOLIS : System.Windows.Forms.Form 
	{
    #region Gestion DESIGNATION Calcul

    /// <summary>
    /// Picks the bounds for the channel 2 simulation value. A "6" at index 6 of
    /// Chx_designation.Text takes precedence and gives 0 to 1000000 with 3 decimals.
    /// Chx_designation.Text must be at least 7 characters or Substring throws. For the first two
    /// input types, the bounds come from the display start and end texts, and the decimals are 4
    /// minus the index of Chx_point_v2 in Point (index 1 gives 3 decimals). Other types take their
    /// decimals from 1 minus the index in Resolution_pt_tc. The sender and event arguments are
    /// never read.
    /// </summary>
    private void Chx_simul_v2_Click(object sender, System.EventArgs e)
    {
      if (Chx_designation.Text.Substring(6, 1) == "6")
        Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, 0, 1000000, 3, "");
      else if (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1])
        Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null,
          Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)),
          Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)),
          4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
      else Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null,
        Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)),
        Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)),
        1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
    }

    #endregion

    #region Commentaires

    /// <summary>
    /// Counts every text change, including the change this handler makes itself below, since
    /// assigning Text raises TextChanged again.
    /// </summary>
    private void Chx_commentaire_TextChanged(object sender, System.EventArgs e)
    {
      Nombre_Mise_a_jour_commentaire += 1;

      // Keeps the comment to at most six line breaks by scanning for carriage returns.
      int Nombre_des_retours_a_la_ligne = 0;
      for (int i = 0; i < Chx_commentaire.Text.Length; i++)
      {
        if (Chx_commentaire.Text.Substring(i, 1) == "\r")
          Nombre_des_retours_a_la_ligne += 1;
        // The test runs right after a count, so it fires on the seventh "\r", with i pointing at
        // that character.
        if (Nombre_des_retours_a_la_ligne > 6)
        {
          // Cuts two characters at i, the "\r" and the character after it ("\n" in a Windows line
          // break). With seven breaks, only the seventh one goes and the text after it joins the
          // sixth line. The break stops the scan because the new Text value starts a fresh pass
          // through this handler.
          Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) +
            Chx_commentaire.Text.Substring(i + 2, Chx_commentaire.Text.Length - i - 2);
          break;
        }
      }
    }

    #endregion

    #region Effacer division vide

    /// <summary>
    /// Re-runs the channel 1 simulation click handler directly, passing the form as sender and null
    /// event arguments.
    /// </summary>
    private void Btn_val_simul_v1_Click(object sender, System.EventArgs e)
    {
      Chx_simul_v1_Click(this, null);
    }

    /// <summary>
    /// Re-runs the channel 2 handler above, which reads neither argument, so null is acceptable.
    /// </summary>
    private void Btn_val_simul_v2_Click(object sender, System.EventArgs e)
    {
      Chx_simul_v2_Click(this, null);
    }

    #endregion

    #region Imprimer

    /// <summary>
    /// Page_count must be 0 before Print so that the first PrintPage call draws the summary page.
    /// The handler is attached only after the dialog returns OK, so cancelling prints nothing.
    /// Print keeps raising PrintPage while the handler sets HasMorePages.
    /// </summary>
    private void imprimerToolStripButton_Click(object sender, System.EventArgs e)
    {
      Page_count = 0;
      PrintDocument Document_a_imprimer = new PrintDocument();
      PrintDialog Imprimer = new PrintDialog();
      if (Imprimer.ShowDialog() == DialogResult.OK)
      {
        Document_a_imprimer.PrinterSettings = Imprimer.PrinterSettings;
        Document_a_imprimer.PrintPage += new PrintPageEventHandler(Lancer_PrintPage);
        Document_a_imprimer.Print();
      }
    }

    /// <summary>
    /// Draws one printed page per call: the same frame, header and footer every time, then content
    /// chosen by Page_count. 0 gives the summary table, 1 gives the channel 1 curve, and any other
    /// value gives the channel 2 curve.
    /// </summary>
    private void Lancer_PrintPage(object sender, PrintPageEventArgs ev)
    {
      Font Police_courier = new Font("Arial", 9);
      Font Police_courier_grand = new Font("Arial", 9, FontStyle.Bold);
      Font Police_entete = new Font("Arial", 8);
      float Marge_gauche, Marge_haut, Marge_droite, Taille_ligne;
      // Each margin starts from the printable area's offset. Traced for the left side: an offset
      // of 4 becomes 6, exactly 10 stays 10, and 12 becomes 0.
      Marge_gauche = ev.PageSettings.PrintableArea.Left;      					// Marge gauche
      if (Marge_gauche < 10) Marge_gauche = 10 - Marge_gauche;
      if (Marge_gauche > 10) Marge_gauche = 0;
      Marge_haut = ev.PageSettings.PrintableArea.Top;		  							// Marge haut
      if (Marge_haut < 5) Marge_haut = 5 - Marge_haut;
      if (Marge_haut > 5) Marge_haut = 0;
      // The right edge is the printable width. The bottom frame line sits 5 units above the
      // printable height.
      Marge_droite = ev.PageSettings.PrintableArea.Width;						// Marge droite
      Taille_ligne = ev.PageSettings.PrintableArea.Height - 5; 			// Marge bas
      Marge_haut += 5;
      Pen REG = new Pen(Color.Black);
      // Header: a short tick, the fixed header text, a rule up to the date stamp, the current date
      // and time, and a closing tick, all on the Marge_haut line. The texts are raised 5 units so
      // they sit on the rule.
      ev.Graphics.DrawLine(REG, Marge_gauche - .5f, Marge_haut, Marge_gauche + 10, Marge_haut);
      ev.Graphics.DrawString("DrareNo", Police_entete, Brushes.Black, Marge_gauche + 10, Marge_haut - 5);
      // The rule runs from the measured end of the header text to 10 units before the measured
      // date text, so the gaps hold whatever the font and date length.
      ev.Graphics.DrawLine(REG, ev.Graphics.MeasureString("DrareNo", Police_entete).Width + Marge_gauche + 10, Marge_haut, Marge_droite - ev.Graphics.MeasureString(DateTime.Now.ToString(), Police_entete).Width - 10, Marge_haut);
      ev.Graphics.DrawString(DateTime.Now.ToString(), Police_entete, Brushes.Black, Marge_droite - ev.Graphics.MeasureString(DateTime.Now.ToString(), Police_entete).Width - 10, Marge_haut - 5);
      ev.Graphics.DrawLine(REG, Marge_droite - 10, Marge_haut, Marge_droite, Marge_haut);
      // Right border, a bottom-right tick, the footer text, a bottom rule ending where that text
      // starts, and the left border close the frame.
      ev.Graphics.DrawLine(REG, Marge_droite - .5f, Marge_haut, Marge_droite - .5f, Taille_ligne);
      ev.Graphics.DrawLine(REG, Marge_droite - 10, Taille_ligne, Marge_droite, Taille_ligne);
      ev.Graphics.DrawString("SET LINE", Police_entete, Brushes.Black, Marge_droite - ev.Graphics.MeasureString("SET LINE", Police_entete).Width - 10, Taille_ligne - 5);
      ev.Graphics.DrawLine(REG, Marge_gauche - .5f, Taille_ligne, Marge_droite - ev.Graphics.MeasureString("SET LINE", Police_entete).Width - 10, Taille_ligne);
      ev.Graphics.DrawLine(REG, Marge_gauche, Marge_haut, Marge_gauche, Taille_ligne);

      // Page_print is read right after Mise_a_jour_affichage runs with Requete_print set to true.
      // The flag is cleared straight after, so later display updates run with it false.
      if (Page_count == 0)
      {
        Requete_print = true;
        Mise_a_jour_affichage();
        Requete_print = false;
        // Page_print is 100 rows by 4 columns. Slot 0 holds the text and slot 1 a flag: "false"
        // prints in the normal font, "ligne" draws a full-width rule at that row, and any other
        // flag prints in bold. For row 3, column 2, the cell goes to x = Marge_gauche + 418 and y
        // = Marge_haut + 62.
        for (int j = 0; j < 100; j++)
        {
          for (int i = 0; i < 4; i++)
          {
            if (Page_print[j, i, 1] == "false")
              ev.Graphics.DrawString(Page_print[j, i, 0], Police_courier, Brushes.Black, Marge_gauche + 10 + 204 * i, 20 + 14 * j + Marge_haut);
            else if (Page_print[j, i, 1] == "ligne")
              ev.Graphics.DrawLine(REG, Marge_gauche, 20 + 14 * j + Marge_haut, Marge_droite, 20 + 14 * j + Marge_haut);
            else ev.Graphics.DrawString(Page_print[j, i, 0], Police_courier_grand, Brushes.Black, Marge_gauche + 10 + 204 * i, 20 + 14 * j + Marge_haut);
          }
        }
        // The channel 1 curve page follows only when channel 1's function is Fonction[2].
        // Otherwise printing stops here, even if channel 2 has that function.
        if (Chx_fonction_v1.Text == Fonction[2])
        {
          Page_count += 1;
          ev.HasMorePages = true;
        }
        else ev.HasMorePages = false;
      }

      else if (Page_count == 1)
      {
        // Also changes the label's text on screen, not just on paper.
        Lbl_segment.Text = "Tracé de la courbe d'entrée voie 1";
        ev.Graphics.DrawString(Lbl_segment.Text, Police_courier_grand, Brushes.Black, Marge_gauche + 10, 20);
        ev.Graphics.DrawString(Lbl_nbre_pts_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10, 50);
        ev.Graphics.DrawString(Chx_nbre_pts_segment_v1.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 205, 50);

        // Lists up to 100 points in four columns of 25, with column k holding points 25k to
        // 25k+24. For 60 points, columns 0 and 1 get 25 each, column 2 gets 10, and column 3 is
        // skipped because 60 is not above 75.
        for (int ligne_imprime = 0; ligne_imprime < 4; ligne_imprime++)
        {
          if (Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) > 25 * ligne_imprime)
          {
            int Coordonnees_a_afficher = (int)Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - 25 * ligne_imprime;
            if (Coordonnees_a_afficher > 25) Coordonnees_a_afficher = 25;
            ev.Graphics.DrawString(Lbl_pt_entree_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime, 80);
            ev.Graphics.DrawString(Lbl_pt_sortie_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime + 100, 80);

            for (int i = 0; i < Coordonnees_a_afficher; i++)
            {
              ev.Graphics.DrawString(Segments_v1[i + 25 * ligne_imprime, 0], Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime, 110 + 15 * i);
              ev.Graphics.DrawString(Segments_v1[i + 25 * ligne_imprime, 1], Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime + 100, 110 + 15 * i);
            }
          }
        }
        // Axes: the vertical one at x = 70 runs from y = 520 down to Taille_ligne - 60, and the
        // horizontal one runs from there to Marge_droite - 40. The start display value labels the
        // bottom and the end value labels the top. The horizontal axis is marked 0% and 100%.
        ev.Graphics.DrawLine(REG, 70, 520, 70, Taille_ligne - 60);
        ev.Graphics.DrawLine(REG, 70 - 0.5f, Taille_ligne - 60, Marge_droite - 40, Taille_ligne - 60);
        ev.Graphics.DrawString(Chx_debut_affichage_v1.Text, Police_courier, Brushes.Black, 25, Taille_ligne - 70);
        ev.Graphics.DrawString(Chx_fin_affichage_v1.Text, Police_courier, Brushes.Black, 25, 520 - 10);
        ev.Graphics.DrawString("0%", Police_courier, Brushes.Black, 65, Taille_ligne - 50);
        ev.Graphics.DrawString("100%", Police_courier, Brushes.Black, Marge_droite - 45, Taille_ligne - 50);
        // coefficient_x turns 0 to 100 percent into axis width: with Marge_droite = 800, it is
        // (760 - 69.5) / 100 = 6.905. coefficient_y is negative because the bottom lies below 520,
        // so larger values plot higher. With y = v * cy + 520 - cy * fin, the value fin lands on
        // 520 and debut lands on Taille_ligne - 60.
        float coefficient_x = (Marge_droite - 40 - (70 - 0.5f)) / 100f;
        float coefficient_y = ((520 - (Taille_ligne - 60)) / (Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) - Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text)));
        // Column 0 of each point is plotted on the percent axis and column 1 on the display range.
        // The curve starts at the origin, meaning 0% and the start value.
        ev.Graphics.DrawLine(REG, 70 - 0.5f, Taille_ligne - 60,
          Fcts.Decompose_en_float(Segments_v1[0, 0]) * coefficient_x + 70 - 0.5f,
          Fcts.Decompose_en_float(Segments_v1[0, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
        // Joins consecutive points 0 to N-1. For N = 3, the segments drawn are origin to p0, p0 to
        // p1, p1 to p2, then p2 to the corner below.
        int Point_trace = 1;
        while (Point_trace < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text))
        {
          ev.Graphics.DrawLine(REG,
            Fcts.Decompose_en_float(Segments_v1[Point_trace - 1, 0]) * coefficient_x + 70 - 0.5f,
            Fcts.Decompose_en_float(Segments_v1[Point_trace - 1, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text),
            Fcts.Decompose_en_float(Segments_v1[Point_trace, 0]) * coefficient_x + 70 - 0.5f,
            Fcts.Decompose_en_float(Segments_v1[Point_trace, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
          Point_trace++;
        }
        // Closes the curve from the last point to the top-right corner, meaning 100% and the end
        // value.
        ev.Graphics.DrawLine(REG,
          Fcts.Decompose_en_float(Segments_v1[Point_trace - 1, 0]) * coefficient_x + 70 - 0.5f,
          Fcts.Decompose_en_float(Segments_v1[Point_trace - 1, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text),
          Marge_droite - 40,
          520);
        // The channel 2 page is reached only through this branch, so it prints only when both
        // channels use Fonction[2].
        if (Chx_fonction_v2.Text == Fonction[2])
        {
          Page_count += 1;
          ev.HasMorePages = true;
        }
        else ev.HasMorePages = false;
      }

      else
      {
        // Same layout as the channel 1 page, built from the channel 2 fields and Segments_v2.
        // HasMorePages is not set here, so this is the final page.
        Lbl_segment.Text = "Tracé de la courbe d'entrée voie 2";
        ev.Graphics.DrawString(Lbl_segment.Text, Police_courier_grand, Brushes.Black, Marge_gauche + 10, 20);
        ev.Graphics.DrawString(Lbl_nbre_pts_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10, 50);
        ev.Graphics.DrawString(Chx_nbre_pts_segment_v2.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 205, 50);

        for (int ligne_imprime = 0; ligne_imprime < 4; ligne_imprime++)
        {
          if (Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) > 25 * ligne_imprime)
          {
            int Coordonnees_a_afficher = (int)Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - 25 * ligne_imprime;
            if (Coordonnees_a_afficher > 25) Coordonnees_a_afficher = 25;
            ev.Graphics.DrawString(Lbl_pt_entree_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime, 80);
            ev.Graphics.DrawString(Lbl_pt_sortie_segment.Text, Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime + 100, 80);

            for (int i = 0; i < Coordonnees_a_afficher; i++)
            {
              ev.Graphics.DrawString(Segments_v2[i + 25 * ligne_imprime, 0], Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime, 110 + 15 * i);
              ev.Graphics.DrawString(Segments_v2[i + 25 * ligne_imprime, 1], Police_courier, Brushes.Black, Marge_gauche + 10 + 200 * ligne_imprime + 100, 110 + 15 * i);
            }
          }
        }
        ev.Graphics.DrawLine(REG, 70, 520, 70, Taille_ligne - 60);
        ev.Graphics.DrawLine(REG, 70 - 0.5f, Taille_ligne - 60, Marge_droite - 40, Taille_ligne - 60);
        ev.Graphics.DrawString(Chx_debut_affichage_v2.Text, Police_courier, Brushes.Black, 25, Taille_ligne - 70);
        ev.Graphics.DrawString(Chx_fin_affichage_v2.Text, Police_courier, Brushes.Black, 25, 520 - 10);
        ev.Graphics.DrawString("0%", Police_courier, Brushes.Black, 65, Taille_ligne - 50);
        ev.Graphics.DrawString("100%", Police_courier, Brushes.Black, Marge_droite - 45, Taille_ligne - 50);
        float coefficient_x = (Marge_droite - 40 - (70 - 0.5f)) / 100f;
        float coefficient_y = ((520 - (Taille_ligne - 60)) / (Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text) - Fcts.Decompose_en_float(Chx_debut_affichage_v2.Text)));
        ev.Graphics.DrawLine(REG, 70 - 0.5f, Taille_ligne - 60,
          Fcts.Decompose_en_float(Segments_v2[0, 0]) * coefficient_x + 70 - 0.5f,
          Fcts.Decompose_en_float(Segments_v2[0, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text));
        int Point_trace = 1;
        while (Point_trace < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text))
        {
          ev.Graphics.DrawLine(REG,
            Fcts.Decompose_en_float(Segments_v2[Point_trace - 1, 0]) * coefficient_x + 70 - 0.5f,
            Fcts.Decompose_en_float(Segments_v2[Point_trace - 1, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text),
            Fcts.Decompose_en_float(Segments_v2[Point_trace, 0]) * coefficient_x + 70 - 0.5f,
            Fcts.Decompose_en_float(Segments_v2[Point_trace, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text));
          Point_trace++;
        }
        ev.Graphics.DrawLine(REG,
          Fcts.Decompose_en_float(Segments_v2[Point_trace - 1, 0]) * coefficient_x + 70 - 0.5f,
          Fcts.Decompose_en_float(Segments_v2[Point_trace - 1, 1]) * coefficient_y + 520 - coefficient_y * Fcts.Decompose_en_float(Chx_fin_affichage_v2.Text),
          Marge_droite - 40,
          520);
      }
    }

    #endregion

    #region Gestion SET-UP

    /// <summary>
    /// Tag links use mode 2 with zero bounds and no unit, titled by Lbl_nom. The four tag handlers
    /// differ only in the target control.
    /// </summary>
    private void Chx_tag_1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_tag_1, Lbl_nom.Text, 2, null, 0, 0, 0, "");
    }

    private void Chx_tag_2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_tag_2, Lbl_nom.Text, 2, null, 0, 0, 0, "");
    }

    private void Chx_tag_3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_tag_3, Lbl_nom.Text, 2, null, 0, 0, 0, "");
    }

    private void Chx_tag_4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_tag_4, Lbl_nom.Text, 2, null, 0, 0, 0, "");
    }

    private void Chx_branchement_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Mode 0 offers the Branchement entries as the choices.
      Configurer(Chx_branchement, Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
    }

    private void Chx_operation_calcul_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Operation_calcul and Designation_calcul are read as parallel arrays. The designation at
      // the current operation's index is written before the editor opens, so the editor starts
      // from that entry.
      Chx_designation_calcul.Text = Designation_calcul[Fcts.Recup_index(Chx_operation_calcul.Text, Operation_calcul)];

      Configurer(Chx_designation_calcul, Lbl_voie3.Text, 0, Designation_calcul, 0, 0, 0, "");
    }

    private void Chx_operation_calcul_MouseHover(object sender, System.EventArgs e)
    {
      // A hand cursor while hovering shows that the control is clickable. MouseLeave restores the
      // default cursor.
      this.Cursor = Cursors.Hand;
    }

    private void Chx_operation_calcul_MouseLeave(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.Default;
    }

    private void Chx_operation_calcul_MouseClick(object sender, MouseEventArgs e)
    {
      // Forwards a mouse click anywhere on the control to the link handler, so both routes behave
      // the same.
      Chx_operation_calcul_LinkClicked(this, null);
    }

    private void Chx_capteur_RTD_v2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_capteur_RTD_v2, Lbl_capteur_RTD_v2.Text, 0, Capteur_RTD, 0, 0, 0, "");
    }

    /// <summary>
    /// Bounds depend on the input type. Type_entree[0] gives 0 to 2200 mA with 2 decimals, and
    /// Type_entree[2] gives -19999 to 99999 ° with 1 decimal. Type_entree[1] depends on the voltage
    /// range: Calibre_tension_v2[2] gives 0 to 1100 mV with 1 decimal and [3] gives 0 to 1100 V
    /// with 2 decimals. Any other combination opens no editor.
    /// </summary>
    private void Chx_debut_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      if (Chx_type_entree_v2.Text == Type_entree[0])
        Configurer(Chx_debut_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 2200, 2, "mA");
      else if (Chx_type_entree_v2.Text == Type_entree[1])
      {
        if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[2])
          Configurer(Chx_debut_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 1100, 1, "mV");
        else if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[3])
          Configurer(Chx_debut_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 1100, 2, "V");
      }
      else if (Chx_type_entree_v2.Text == Type_entree[2])
        Configurer(Chx_debut_entree_v2, Lbl_entree_v2.Text, 1, null, -19999, 99999, 1, "°");
    }

    /// <summary>
    /// Same rules as the start value, except that a "6" at index 6 of the designation comes first
    /// and forces 10 to 100 mV with 0 decimals, whatever the input type.
    /// </summary>
    private void Chx_fin_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      if (Chx_designation.Text.Substring(6, 1) == "6")
        Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, 10f, 100f, 0, "mV");
      else if (Chx_type_entree_v2.Text == Type_entree[0])
        Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 2200, 2, "mA");
      else if (Chx_type_entree_v2.Text == Type_entree[1])
      {
        if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[2])
          Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 1100, 1, "mV");
        else if (Chx_calibre_tension_v2.Text == Calibre_tension_v2[3])
          Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, 0, 1100, 2, "V");
      }
      else if (Chx_type_entree_v2.Text == Type_entree[2])
        Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, -19999, 99999, 1, "°");
    }

    /// <summary>
    /// The list handlers below pass their array in mode 0, titled by the matching label.
    /// </summary>
    private void Chx_type_entree_v2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_type_entree_v2, Lbl_type_entree_v2.Text, 0, Type_entree, 0, 0, 0, "");
    }

    private void Chx_calibre_courant_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_calibre_courant_v2, Lbl_calibre_courant_v2.Text, 0, Calibre_courant, 0, 0, 0, "");
    }

    private void Chx_calibre_tension_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_calibre_tension_v2, Lbl_calibre_tension_v2.Text, 0, Calibre_tension_v2, 0, 0, 0, "");
    }

    private void Chx_fonction_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_fonction_v2, Lbl_fonction_v2.Text, 0, Fonction, 0, 0, 0, "");
    }

    private void Chx_unite_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_unite_v2, Lbl_unite_v2.Text, 0, Unite, 0, 0, 0, "");
    }

    private void Chx_point_v3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_point_v3, Lbl_point_v3.Text, 0, Point, 0, 0, 0, "");
    }

    /// <summary>
    /// The decimals follow the current Chx_point_v3 choice: 4 minus its index in Point. Changing
    /// the point choice changes the precision of the next edit.
    /// </summary>
    private void Chx_debut_affichage_v3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_debut_affichage_v3, Lbl_affichage_v3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
    }

    private void Chx_fin_affichage_v3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_fin_affichage_v3, Lbl_affichage_v3.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
    }

    private void Chx_segment_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // The first opening builds 10 rows, each a label plus entry and display links, inside
      // Pnl_segment. Rows are stacked below Pic_prec_page_segment, with row i at Pic.Top +
      // Pic.Height + i * Lbl_nbre_pts_segment.Height. Clearing First_open stops later openings
      // from adding duplicate controls and click handlers.
      if (First_open)
      {
        for (int i = 0; i < 10; i++)
        {
          Lbl_pt_segment[i] = new System.Windows.Forms.Label();
          Pnl_segment.Controls.Add(Lbl_pt_segment[i]);
          // The label width is Lbl_pt_entree_segment.Left minus twice the left margin, so each
          // label ends one margin before the entry column.
          Lbl_pt_segment[i].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Left - 2 * Lbl_nbre_pts_segment.Left, Lbl_nbre_pts_segment.Height);
          Lbl_pt_segment[i].Location = new System.Drawing.Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * i);
          Lbl_pt_segment[i].Name = "Lbl_pt_segment_" + i;
          Lbl_pt_segment[i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
          Lbl_pt_segment[i].Visible = true;
          Chx_pt_segment_entree[i] = new System.Windows.Forms.LinkLabel();
          Pnl_segment.Controls.Add(Chx_pt_segment_entree[i]);
          Chx_pt_segment_entree[i].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
          Chx_pt_segment_entree[i].Location = new System.Drawing.Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * i);
          Chx_pt_segment_entree[i].Name = "Chx_pt_segment_entree_" + i;
          Chx_pt_segment_entree[i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
          Chx_pt_segment_entree[i].Click += new EventHandler(Chx_pt_segment_entree_Click);
          Chx_pt_segment_entree[i].Visible = true;
          Chx_pt_segment_affich[i] = new System.Windows.Forms.LinkLabel();
          Pnl_segment.Controls.Add(Chx_pt_segment_affich[i]);
          Chx_pt_segment_affich[i].Size = new System.Drawing.Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
          Chx_pt_segment_affich[i].Location = new System.Drawing.Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * i);
          Chx_pt_segment_affich[i].Name = "Chx_pt_segment_affich_" + i;
          Chx_pt_segment_affich[i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
          Chx_pt_segment_affich[i].Click += new EventHandler(Chx_pt_segment_affich_Click);
          Chx_pt_segment_affich[i].Visible = true;
        }
        First_open = false;
      }

      // Opens the panel at Page_segment 0.
      Page_segment = 0;
      // Slides the panel down from one panel height above the top, 3 units per step, until it
      // reaches Pnl_retour's height. The loop has no repaint call. Steps can overshoot, so the
      // final assignment snaps the panel into place: with a height of 300 and a target of 40, the
      // loop stops at 42 and the panel is set to 40.
      Pnl_segment.Top = -Pnl_segment.Height;
      Pnl_segment.Visible = true;
      Pnl_segment.BringToFront();
      Pnl_retour.BringToFront();
      Btn_retour.Visible = true;
      do
      {
        Pnl_segment.Top += 3;
      }
      while (Pnl_segment.Top < Pnl_retour.Height);
      Pnl_segment.Top = Pnl_retour.Height;

      // Hides every visible direct child of the form except the back panel and the segment panel,
      // matching them by Name.
      foreach (System.Windows.Forms.Control Division in this.Controls)
      {
        if (Division.Visible && Division.Name != Pnl_retour.Name && Division.Name != Pnl_segment.Name)
          Division.Visible = false;
      }

      // Only the channel 2 point-count field shows, and Sgmt_voie is set to 2 before the two calls
      // that follow. The form is then shrunk to Constantes.Basse_hauteur and the display
      // refreshed.
      Chx_nbre_pts_segment_v1.Visible = false;
      Chx_nbre_pts_segment_v2.Visible = true;
      Lbl_segment.Text = "Tracé de la courbe d'entrée voie 2";
      Sgmt_voie = 2;
      Verif_continuite_segment();
      Btn_total_mini.Enabled = false;
      this.Height = Constantes.Basse_hauteur;
      Mise_a_jour_affichage();
    }

    private void Chx_nbre_pts_segment_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // 1 to 99 whole points. That fits the print layout's limit of 100 points in four columns of
      // 25.
      Configurer(Chx_nbre_pts_segment_v2, Lbl_nbre_pts_segment.Text, 1, null, 1, 99, 0, "points");
    }

    private void Chx_primaire_shunt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_primaire_shunt, Lbl_primaire_shunt.Text, 1, null, 0, 1000, 0, "A");
    }

    private void Chx_tps_integration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      Configurer(Chx_tps_integration, Lbl_tps_integration.Text, 1, null, 0, 99, 0, "min");
    }

    #endregion

    #region Gestion SETTINGS

    private void Chx_virgule_deb_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // The decimal choices are a copy of Virgule with masked entries set to null, so Virgule
      // itself stays untouched. Virgule must fit in four slots or CopyTo throws. The mask is
      // column 3 of the Affectation_settings row for the current assignment: position i is removed
      // where its character is "0". A mask of "1100" leaves only the first two choices.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_deb_SA1, Lbl_debut_echelle_SA1.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_fin_SA1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Same masking for the end value, driven by the SA1 assignment row.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA1.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_fin_SA1, Lbl_debut_echelle_SA1.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_deb_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same pattern for SA2: the mask comes from Chx_affectation_SA2's row.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_deb_SA2, Lbl_debut_echelle_SA2.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_fin_SA2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Same SA2 mask, applied to the end value.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_SA2.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_fin_SA2, Lbl_debut_echelle_SA2.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_seuil1_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Relay 1 thresholds take their mask from Chx_affectation_RL1's row. The three relay
      // handlers differ only in the target control and title.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_seuil1_RL1, Lbl_seuil1_RL1.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_seuil2_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Second relay threshold, using the same relay 1 mask.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_seuil2_RL1, Lbl_seuil2_RL1.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    private void Chx_virgule_hyst_RL1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Hysteresis decimals, using the same relay 1 mask.
      string[] Valeurs_possibles = new string[4];
      Virgule.CopyTo(Valeurs_possibles, 0);
      for (int i = 0; i < 4; i++)
        if (Affectation_settings[Fcts.Recup_index(Chx_affectation_RL1.Text, Affectation), 3].Substring(i, 1) == "0")
          Valeurs_possibles[i] = null;
      Configurer(Chx_virgule_hyst_RL1, Lbl_hysteresis_RL1.Text, 0, Valeurs_possibles, 0, 0, 0, "");
    }

    #endregion

  }
}
