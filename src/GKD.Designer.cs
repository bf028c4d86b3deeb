using System;

namespace SETLINE
{
    public partial class GKD
    {
        private void Btn_offsetauto_v2_Click(object sender, System.EventArgs e)
        {
        }
        private void Btn_AL_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(1));
            Acquit(Convert.ToByte(2));
            Acquit(Convert.ToByte(3));
            Acquit(Convert.ToByte(4));
        }
        private void Btn_v1_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(5));
        }
        private void Btn_AL1_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(1));
        }
        private void Acquit(byte numero)
        {
            byte[] Donnee_a_ecrire = { Convert.ToByte(numero) };
            bool Reponse_ok = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Convert.ToString(Cle_comm_acquit), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 1312, 1, Donnee_a_ecrire, 3, true);
            if (Attente_reponse(Cle_comm_acquit))
            {
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
                Reponse_ok = true;
            }
            if (!Reponse_ok)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch (Exception ex)
                {
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void Btn_AL2_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(2));
        }
        private void Btn_AL3_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(3));
        }
        private void Btn_AL4_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(4));
        }
        private void Btn_v3_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(7));
        }
        private void Btn_v2_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(Convert.ToByte(6));
        }

        private void Chx_simul_v1_Click(object sender, System.EventArgs e)
        {
            Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, 4000.0F, 20000.0F, 3, "");
        }
        private void Chx_simul_v2_Click(object sender, System.EventArgs e)
        {
        }

        private void Chx_commentaire_TextChanged(object sender, System.EventArgs e)
        {
            Nombre_Mise_a_jour_commentaire += 1;
            int cpt = 0;
            for (int index = 0; index <= Chx_commentaire.Text.Length - 1; index++)
            {
                if (Chx_commentaire.Text.Substring(index, 1) == "\r")
                {
                    cpt += 1;
                }
                if (cpt > 6)
                {
                    Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, index) + Chx_commentaire.Text.Substring(index + 2, Chx_commentaire.Text.Length - index - 2);
                    break;
                }
            }
        }

        private void Btn_val_simul_v1_Click(object sender, System.EventArgs e)
        {
            Chx_simul_v1_Click(this, null);
        }

        private void Btn_val_simul_v2_Click(object sender, System.EventArgs e)
        {
            Chx_simul_v2_Click(this, null);
        }
        #region "Impression "

        private void imprimerToolStripButton_Click(object sender, EventArgs e)
        {
            Page_count = 0;
            System.Drawing.Printing.PrintDocument print = new System.Drawing.Printing.PrintDocument();
            System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                print.PrinterSettings = printDialog.PrinterSettings;
                print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Lancer_PrintPage);
                print.Print();
            }
        }
        private void Lancer_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            System.Drawing.Font MyFont = new System.Drawing.Font("Arial", 9);
            System.Drawing.Font MyFontB = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            System.Drawing.Font MyFontT = new System.Drawing.Font("Arial", 8);
            float MyMarginLeft = ev.PageSettings.PrintableArea.Left;
            if (MyMarginLeft < 10) MyMarginLeft = 10 - MyMarginLeft;
            if (MyMarginLeft > 10) MyMarginLeft = 0;
            float MyMarginTop = ev.PageSettings.PrintableArea.Top;
            if (MyMarginTop < 5) MyMarginTop = 5 - MyMarginTop;
            if (MyMarginTop > 5) MyMarginTop = 0;
            float MyMarginRight = ev.PageSettings.PrintableArea.Width;
            float MyMarginBottom = ev.PageSettings.PrintableArea.Height - 5;
            MyMarginTop += 5;
            float MyLinesPerPage = ev.MarginBounds.Height / MyFont.GetHeight(ev.Graphics);
            System.Drawing.Pen StylePrint = new System.Drawing.Pen(System.Drawing.Color.Black);
            ev.Graphics.DrawLine(StylePrint, MyMarginLeft - 0.5F, MyMarginTop, MyMarginLeft + 10, MyMarginTop);
            ev.Graphics.DrawString("Exemple Instruments", MyFontT, System.Drawing.Brushes.Black, MyMarginLeft + 10, MyMarginTop - 5);
            ev.Graphics.DrawLine(StylePrint, ev.Graphics.MeasureString("Exemple Instruments", MyFontT).Width + MyMarginLeft + 10, MyMarginTop, MyMarginRight - ev.Graphics.MeasureString(DateTime.Now.ToString(), MyFontT).Width - 10, MyMarginTop);
            ev.Graphics.DrawString(DateTime.Now.ToString(), MyFontT, System.Drawing.Brushes.Black, MyMarginRight - ev.Graphics.MeasureString(DateTime.Now.ToString(), MyFontT).Width - 10, MyMarginTop - 5);
            ev.Graphics.DrawLine(StylePrint, MyMarginRight - 10, MyMarginTop, MyMarginRight, MyMarginTop);
            ev.Graphics.DrawLine(StylePrint, MyMarginRight - 0.5F, MyMarginTop, MyMarginRight - 0.5F, MyMarginBottom);
            ev.Graphics.DrawLine(StylePrint, MyMarginRight - 10, MyMarginBottom, MyMarginRight, MyMarginBottom);
            ev.Graphics.DrawString("SET LINE", MyFontT, System.Drawing.Brushes.Black, MyMarginRight - ev.Graphics.MeasureString("SET LINE", MyFontT).Width - 10, MyMarginBottom - 5);
            ev.Graphics.DrawLine(StylePrint, MyMarginLeft - 0.5F, MyMarginBottom, MyMarginRight - ev.Graphics.MeasureString("SET LINE", MyFontT).Width - 10, MyMarginBottom);
            ev.Graphics.DrawLine(StylePrint, MyMarginLeft, MyMarginTop, MyMarginLeft, MyMarginBottom);
            
            if (Page_count == 0)
            {
                Requete_print = true;
                Mise_a_jour_affichage();
                Requete_print = false;
                for (int page = 0; page <= 99; page++)
                {
                    for (int colonne = 0; colonne <= 3; colonne++)
                    {
                        if (Page_print[page, colonne, 1] == "false")
                            ev.Graphics.DrawString(Page_print[page, colonne, 0], MyFont, System.Drawing.Brushes.Black, MyMarginLeft + 10 + 204 * colonne, 20 + 14 * page + MyMarginTop);
                        else if (Page_print[page, colonne, 1] == "ligne")
                            ev.Graphics.DrawLine(StylePrint, MyMarginLeft, 20 + 14 * page + MyMarginTop, MyMarginRight, 20 + 14 * page + MyMarginTop);
                        else
                            ev.Graphics.DrawString(Page_print[page, colonne, 0], MyFontB, System.Drawing.Brushes.Black, MyMarginLeft + 10 + 204 * colonne, 20 + 14 * page + MyMarginTop);
                    }
                }
                ev.HasMorePages = false;
            }
        }

        #endregion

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
            Configurer(Chx_branchement, Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
        }

        private void Chx_operation_calcul_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Chx_operation_calcul_MouseHover(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void Chx_operation_calcul_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void Chx_operation_calcul_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Chx_operation_calcul_LinkClicked(this, null);
        }

        private void Chx_calibre_freq_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Chx_capteur_RTD_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Chx_debut_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Chx_fin_entree_v2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void Chx_filtre_basculement_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_filtre_basculement, Lbl_filtre_basculement.Text, 1, null, 0, 100.0F, 2, "s");
        }

        private void Chx_limite_basse_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_limite_basse, Lbl_limite_basse.Text, 1, null, 0, 210.0F, 1, "mA");
        }

        private void Chx_limite_haute_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_limite_haute, Lbl_limite_haute.Text, 1, null, 0, 210.0F, 1, "mA");
        }

        private void Chx_report_defaut_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_report_defaut, Lbl_report_defaut.Text, 0, Flag_OffOn, 0, 0, 0, "");
        }

        private void Pic_GK_Click(object sender, System.EventArgs e)
        {
            if (Pnl_GK.Height == Lbl_GK.Height)
            {
                Pnl_GK.Height = Lbl_limite_haute.Top + Lbl_limite_haute.Height;
                Pic_GK.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_GK.Height = Lbl_GK.Height;
                Pic_GK.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
    }
}
