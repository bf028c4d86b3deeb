using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class TELIS : System.Windows.Forms.Form
	{
        //Evenement provoqué pour entérinner l'état des voies
        private void Btn_v3_acquit_Click(object sender, System.EventArgs e)
        {
            //Acquittement
            Acquit(7);
        }

        //Evenement provoqué pour entérinner l'état des voies
        private void Btn_v2_acquit_Click(object sender, System.EventArgs e)
        {
            //Acquittement
            Acquit(6);
        }

        //Simulation du 4-20mA
        private void Chx_simul_v1_Click(object sender, System.EventArgs e)
        {
            // For the first three input types the decimal position is 4 minus the index in Point.
            // For type 3 and the remaining types it is 1 minus the index in the matching
            // resolution list. For example, Point index 1 gives 3.
            if ((Chx_type_entree.Text == Type_entree[0])||(Chx_type_entree.Text == Type_entree[1])||(Chx_type_entree.Text == Type_entree[2]))
            {
                //Position des points dans la valeur simulée
                Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3])
            {
                //Position des points dans la valeur simulée
                Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else
            {
                //Position des points dans la valeur simulée
                Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        //Simulation du 4-20mA
        private void Chx_simul_v2_Click(object sender, System.EventArgs e)
        {
            // In double-input mode channel 2 takes its own display range and point. Otherwise, for
            // the first three types, it reuses channel 1's range and point.
            if (Chx_mode_entree.Text==Mode_entree[1]) //Double entrée
            {
                if ((Chx_type_entree.Text == Type_entree[0])||(Chx_type_entree.Text == Type_entree[1])||(Chx_type_entree.Text == Type_entree[2]))
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)), 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                }
                else if (Chx_type_entree.Text == Type_entree[3])
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                }
                else
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else
            {
                if ((Chx_type_entree.Text == Type_entree[0])||(Chx_type_entree.Text == Type_entree[1])||(Chx_type_entree.Text == Type_entree[2]))
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else if (Chx_type_entree.Text == Type_entree[3])
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
                }
                else
                {
                    //Position des points dans la valeur simulée
                    Configurer(Chx_simul_v2, Lbl_simul_v2.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v2.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v2.Text, 0, 0)), 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
        }

        //Controle du texte de commentaire
        private void Chx_commentaire_TextChanged(object sender, System.EventArgs e)
        {
            // Counts every change, including the one caused by the trim below.
            Nombre_Mise_a_jour_commentaire++;
            int Compteur=0;
            for (int i=0;i<Chx_commentaire.Text.Length;i++)
            {
                if (Chx_commentaire.Text.Substring(i, 1) == "\r")
                {
                    Compteur++;
                }
                if (Compteur>6)
                {
                    // At the seventh carriage return the character at i and the one after it,
                    // expected to be the \n of the same pair, are removed, so the comment keeps at
                    // most seven lines. Setting Text raises this handler again, which rescans the
                    // shortened text and bumps the counter once more.
                    Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i+2, Chx_commentaire.Text.Length - i - 2);
                    break;
                }
            }
        }

        //Simulation du 4-20mA
        private void Btn_val_simul_v1_Click(object sender, System.EventArgs e)
        {
            //Appeler la fonction Chx_simul_v1
            Chx_simul_v1_Click(this, null);
        }

        //Simulation du 4-20mA
        private void Btn_val_simul_v2_Click(object sender, System.EventArgs e)
        {
            //Appeler la fonction Chx_simul_v2
            Chx_simul_v2_Click(this, null);
        }

        //Evenement provoqué pour imprimer
        private void imprimerToolStripButton_Click(object sender, System.EventArgs e)
        {
            //Retour a la page 1 du document
            Page_count = 0;
            //Je créer un document à imprmer
            System.Drawing.Printing.PrintDocument pd=new System.Drawing.Printing.PrintDocument();
            //Je créé une boite de dialogue d'impression
            PrintDialog printDialog1 = new PrintDialog();
            //Si l'imprimante est ok
            if (printDialog1.ShowDialog()==DialogResult.OK)
            {
                //On fait une copie dans un document et on lui demande d'imprimer une page
                pd.PrinterSettings = printDialog1.PrinterSettings;
                // A new PrintDocument is created per click, so the handler is attached only once
                // per job.
                pd.PrintPage +=new System.Drawing.Printing.PrintPageEventHandler (Lancer_PrintPage);
                pd.Print();
            }
        }

        //Impression d'une page
        private void Lancer_PrintPage (object sender,System.Drawing.Printing.PrintPageEventArgs ev)
        {
            //Les polices d'écriture a utilisés sur le document
            Font _arialTextFont=new Font("Arial",9);
            Font _arialTextFont_bold=new Font("Arial", 9, FontStyle.Bold);
            Font _arialTextFont_small = new Font("Arial", 8);
            //Coordonnées  x et y limites du document
            float A, B, C, D;

            //Obtenir les coordonnées du document
            A = ev.PageSettings.PrintableArea.Left;
            // Left margin. A Left of 4 gives A=6, a Left above 10 gives 0, and exactly 10 leaves A
            // at 10.
            if (A < 10) A = 10 - A;
            if (A > 10) A = 0;
            B = ev.PageSettings.PrintableArea.Top;
            // Same rule for the top with a target of 5. For example, a Top of 2 gives B=3.
            if(B<5)B=5-B;
            if (B>5) B = 0;
            C = ev.PageSettings.PrintableArea.Width;
            D = ev.PageSettings.PrintableArea.Height-5;

            // Pushes the frame down so header text drawn at B-5 stays inside the printable area.
            B += 5;       
            
            //Definition d'un stylet 
            Pen myPen = new Pen(System.Drawing.Color.Black);

            //Entetes
            ev.Graphics.DrawLine(myPen, A - 0.5f, B, A + 10, B);
            ev.Graphics.DrawString("Exemple Mesures", _arialTextFont_small, Brushes.Black, A + 10, B - 5);
            // The top rule is broken between the end of the title and the start of the date, both
            // measured in the small font.
            ev.Graphics.DrawLine(myPen, ev.Graphics.MeasureString("Exemple Mesures", _arialTextFont_small).Width + A + 10, B, C - ev.Graphics.MeasureString(DateTime.Now.ToString(), _arialTextFont_small).Width - 10, B);
            ev.Graphics.DrawString(DateTime.Now.ToString(), _arialTextFont_small, Brushes.Black, C - ev.Graphics.MeasureString(DateTime.Now.ToString(), _arialTextFont_small).Width - 10, B - 5);
            ev.Graphics.DrawLine(myPen, C - 10, B, C, B);
            ev.Graphics.DrawLine(myPen, C - 0.5f, B, C - 0.5f, D);
            ev.Graphics.DrawLine(myPen, C - 10, D, C, D);
            ev.Graphics.DrawString("SET LINE", _arialTextFont_small, Brushes.Black, C - ev.Graphics.MeasureString("SET LINE", _arialTextFont_small).Width - 10, D - 5);
            // The bottom rule stops before "SET LINE", which sits in the same gap pattern as the
            // date.
            ev.Graphics.DrawLine(myPen, A - 0.5f, D, C - ev.Graphics.MeasureString("SET LINE", _arialTextFont_small).Width - 10, D);
            ev.Graphics.DrawLine(myPen, A, B, A, D);

            //Texte
            //Page1
            if (Page_count == 0)
            {
                

                //Mise a jour de l'affichage  racine de la page de prépararation
                Requete_print = true;
                // Page_print is read just after this refresh, so it has to run first. The flag is
                // cleared right after, so later refreshes run with it false.
                Mise_a_jour_affichage();
                Requete_print = false;


                // Page_print is a 100 by 4 grid whose index 1 holds the style: "false" is normal
                // text, "ligne" is a full-width rule, and anything else is bold. Row 3 in column 2
                // is drawn at x=A+418 and y=B+62.
                for (int Y = 0; Y < 100; Y++)
                {
                    for (int X = 0; X < 4;X++ )
                    {
                        if (Page_print[Y, X,1] == "false")
                        {
                            ev.Graphics.DrawString(Page_print[Y, X, 0], _arialTextFont, Brushes.Black, A + 10 + 204 * X, 20 + 14 * Y+B);
                        }
                        else if (Page_print[Y, X,1] == "ligne")
                        {
                            // The rule spans A to C whatever column holds "ligne", so several such
                            // columns in one row draw the same line.
                            ev.Graphics.DrawLine(myPen, A, 20 + 14 * Y + B, C, 20 + 14 * Y + B);
                        }
                        else
                        {
                            ev.Graphics.DrawString(Page_print[Y, X, 0], _arialTextFont_bold, Brushes.Black, A + 10 + 204 * X, 20 + 14 * Y + B);
                        }
                    }
                }

                //Demander de rappeler la fonction pour l'impression de la page suivante
                if (Chx_fonction.Text==Fonction[2]) //Si on affiche le segment
                {
                    // The print engine calls this handler again for the segment page. Page_count
                    // is reset to 0 on each print click, so every job starts on page 1.
                    Page_count += 1;
                    ev.HasMorePages = true;
                }
                else //Si on affiche pas le segment
                {
                    ev.HasMorePages = false; //Demander que l'impression prends fin
                }
            }
            else
            {
                
                //Entête segment
                ev.Graphics.DrawString(Lbl_segment.Text, _arialTextFont_bold, Brushes.Black, A + 10, 20);
                ev.Graphics.DrawString(Lbl_nbre_pts_segment.Text, _arialTextFont, Brushes.Black, A + 10, 50);
                ev.Graphics.DrawString(Chx_nbre_pts_segment.Text, _arialTextFont, Brushes.Black, A + 10 + 205, 50);

                //Segments
                int Colone;
                // Segment points are printed in up to four columns of 25, with column k holding
                // points 25k to 25k+24. With 60 points the columns hold 25, 25 and 10, and the
                // fourth is skipped.
                for (int Nbre_de_pts_above_25 = 0; Nbre_de_pts_above_25 < 4; Nbre_de_pts_above_25++)
                {
                    if (Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) > 25 * Nbre_de_pts_above_25)
                    {
                        Colone = (int)Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - 25 * Nbre_de_pts_above_25;
                        // Caps each column at 25 rows, each 15 units apart starting at 110.
                        if (Colone > 25) Colone = 25;
                        //entête colone
                        ev.Graphics.DrawString(Lbl_pt_entree_segment.Text, _arialTextFont, Brushes.Black, A + 10 + 200 * Nbre_de_pts_above_25, 80);
                        // The output value sits 100 units right of its input, and columns are 200
                        // apart.
                        ev.Graphics.DrawString(Lbl_pt_sortie_segment.Text, _arialTextFont, Brushes.Black, A + 10 + 200 * Nbre_de_pts_above_25+100, 80);
                        //points segment
                        for (int i = 0; i < Colone; i++)
                        {
                            ev.Graphics.DrawString(Segments[i+25*Nbre_de_pts_above_25, 0], _arialTextFont, Brushes.Black, A + 10 + 200 * Nbre_de_pts_above_25, 110 + 15 * i);
                            ev.Graphics.DrawString(Segments[i+25*Nbre_de_pts_above_25, 1], _arialTextFont, Brushes.Black, A + 10 + 200 * Nbre_de_pts_above_25+100 , 110 + 15 * i);
                        }
                    }
                }


                //Dessiner graphique
                ev.Graphics.DrawLine(myPen, 70, 520, 70, D-60);
                // The x axis starts at 69.5 so it meets the y axis line drawn at 70.
                ev.Graphics.DrawLine(myPen, 69.5f, D - 60, C-40, D - 60);
                // The begin value labels the bottom of the y axis and the end value labels the top
                // at 510.
                ev.Graphics.DrawString(Chx_debut_affichage_v1.Text, _arialTextFont, Brushes.Black, 25, D - 70);
                ev.Graphics.DrawString(Chx_fin_affichage_v1.Text, _arialTextFont, Brushes.Black, 25, 510);
                ev.Graphics.DrawString("0%", _arialTextFont, Brushes.Black, 65, D - 50);
                ev.Graphics.DrawString("100%", _arialTextFont, Brushes.Black, C - 45, D - 50);

                //Recup application factor
                float Facteur;
                // Pixels per percent along the x axis. For example, with C=800, (760-69.5)/100 =
                // 6.905.
                Facteur = ((C - 40) - 69.5f) / 100;
                float Gain;
                // Gain is pixels per display unit and is negative, because y grows downward. With
                // y = value*Gain + 520 - Gain*end, the end value lands on y=520 and the begin
                // value on D-60. For example, with D=1000, begin 0 and end 100, Gain is -4.2 and
                // the value 50 gives y=730, midway.
                Gain=(520-D+60) / ((Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text) - Fcts.Decompose_en_float(Chx_debut_affichage_v1.Text)));

                //Dessiner premier point
                ev.Graphics.DrawLine(myPen, 69.5f, D - 60, Fcts.Decompose_en_float(Segments[0, 0]) * Facteur + 69.5f, Fcts.Decompose_en_float(Segments[0, 1]) * Gain + 520 - Gain * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
                // Joins consecutive points. Colone is reused here and leaves the loop equal to the
                // point count, or 1 if the loop never runs, which is the last index used below.
                for (Colone = 1; Colone < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text); Colone++)
                {
                    ev.Graphics.DrawLine(myPen, Fcts.Decompose_en_float(Segments[Colone-1, 0]) * Facteur + 69.5f, Fcts.Decompose_en_float(Segments[Colone-1, 1]) * Gain + 520 - Gain * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text),Fcts.Decompose_en_float(Segments[Colone, 0]) * Facteur + 69.5f, Fcts.Decompose_en_float(Segments[Colone, 1]) * Gain + 520 - Gain * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text));
                }
                // Closes the curve from the last point to 100% at the end value (C-40, 520).
                ev.Graphics.DrawLine(myPen, Fcts.Decompose_en_float(Segments[Colone-1, 0]) * Facteur + 69.5f, Fcts.Decompose_en_float(Segments[Colone-1, 1]) * Gain + 520 - Gain * Fcts.Decompose_en_float(Chx_fin_affichage_v1.Text),C - 40, 520);
            }
        }

        //Evenement provoqué pour le changement du tag
        private void Chx_tag_1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_1, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        //Evenement provoqué pour le changement du tag
        private void Chx_tag_2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_2, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        //Evenement provoqué pour le changement du tag
        private void Chx_tag_3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
             Configurer(Chx_tag_3, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        //Evenement provoqué pour le changement du tag
        private void Chx_tag_4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_4, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        //Evenement provoqué par le changement du branchement
        private void Chx_branchement_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_branchement, Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
        }
        //Evenement provoqué pour le changement de l'opération calculée
        private void Chx_operation_calcul_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The designation is preset from the position of the current operation in
            // Operation_calcul, so Designation_calcul must follow the same order.
            Chx_designation_calcul.Text = Designation_calcul[Fcts.Recup_index(Chx_operation_calcul.Text,Operation_calcul)];
            Configurer(Chx_designation_calcul, Lbl_voie3.Text, 0, Designation_calcul, 0, 0, 0, "");
        }

        //Evenement provoqué quand la souris est en vol stationnaire
        private void Chx_operation_calcul_MouseHover(object sender, System.EventArgs e)
        {
            // Hovering the operation label shows a hand to signal that it can be clicked. Leaving
            // restores the default cursor.
            this.Cursor = Cursors.Hand;
        }

        //Evenement provoqué quand on sort d'un vol stationnaire
        private void Chx_operation_calcul_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        //Evenement provoqué pour le changement de l'opération calculée
        private void Chx_operation_calcul_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //Faire appel à la fonction Chx_operation_calcul_LinkLabelLinkClicked
            Chx_operation_calcul_LinkClicked(this, null);
        }
        //Evenement provoqué pour le calibre des frequence-metres
        private void Chx_calibre_freq_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calibre_freq, Lbl_calibre_freq.Text, 0, Calibre_freq, 0, 0, 0, "");
        }

        //Evenement provoqué pour le changment de la résistance de platine de la voie 2
        private void Chx_capteur_RTD_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_capteur_RTD_v2, Lbl_capteur_RTD_v2.Text, 0, Capteur_RTD, 0, 0, 0, "");
        }

        //Evenement provoqué pour le changement de début d'affichage
        private void Chx_debut_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Begin and end of the channel 2 input share the same bounds and suffix.
            Configurer(Chx_debut_entree_v2, Lbl_entree_v2.Text, 1, null, -19999, 99999, 1, "°");
        }

        //Evenement provoqué pour le changement de fin d'affichage
        private void Chx_fin_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_fin_entree_v2, Lbl_entree_v2.Text, 1, null, -19999, 99999, 1, "°");
        }

        /// <summary>
        /// Libération des ressources utilisées.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if(components != null)
				    components.Dispose();
            }
            // Any exception from the base disposal is discarded, so this override never throws
            // from there.
            try
            {
                base.Dispose(disposing);
            }
            catch { }

		}
	}
}
