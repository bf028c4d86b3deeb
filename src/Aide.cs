/*
 * Shows HTML help pages from the "aide" folder under the application's startup directory in a
 * WebBrowser created by the constructor. The window can be stretched vertically by dragging a
 * strip panel along its bottom edge. MouseDown records the drag start and sets a flag, MouseMove
 * resizes while the flag is set, and MouseUp clears it. The browser and page name are static, so
 * Affiche_aide changes the page of the most recently constructed window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SETLINE
{
    public partial class Aide : Form
    {
        public static string Reference_aide;
        public static System.Windows.Forms.WebBrowser Web_aide;
        /// <summary>
        /// Y position inside the strip where the drag began; each move measures the pointer's Y
        /// against it.
        /// </summary>
        int evolution_taille = 0;
        bool Taille = false;

        public Aide()
        {
            InitializeComponent();
            Web_aide = new System.Windows.Forms.WebBrowser();
            this.Height = 305;
            Web_aide.Location = new System.Drawing.Point(0, 0);
            Web_aide.Margin = new System.Windows.Forms.Padding(0);
            Web_aide.MinimumSize = new System.Drawing.Size(20, 20);
            Web_aide.Name = "Web_aide";
            Web_aide.Size = new System.Drawing.Size(244, this.Height-35);
            Web_aide.TabIndex = 1;

            this.Controls.Add(Web_aide);

            Reference_aide = "Defaut.html";
            Web_aide.Navigate(Application.StartupPath + @"\aide\" + Reference_aide, false);

            Pnl_taille.Left = 0;
            Pnl_taille.Width = this.Width;
            Pnl_taille.Height = 28;
            // The strip starts where the browser ends, Height - 35, so the two stack from top to
            // bottom.
            Pnl_taille.Top = this.Height - 35;
            Pnl_taille.BringToFront();
        }

        private void Pnl_taille_MouseUp(object sender, MouseEventArgs MouseEvent)
        {
            Taille = false;
        }


        private void Pnl_taille_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default; 
        }

        private void Pnl_taille_MouseDown(object sender, MouseEventArgs MouseEvent)
        {
            Taille = true;
            evolution_taille = MouseEvent.Y;

        }

        private void Pnl_taille_MouseMove(object sender, MouseEventArgs MouseEvent)
        {
            if (Taille)
            {
               // The window grows only while the result stays above its starting height of 305.
               // For example, Height 305, a drag start Y of 5 and a pointer at 25 give 325, so it
               // grows by 20. Otherwise it snaps back to 305.
               if (this.Height + MouseEvent.Y - evolution_taille > 305)
               {
                   this.Height = this.Height + (MouseEvent.Y - evolution_taille);
               }

               else
               {
                   this.Height = 305;
                   Pnl_taille.Top = this.Height-35;
                   Web_aide.Height = Pnl_taille.Top;
                   return;
               }
                               
                Pnl_taille.Top = this.Height - 35;
                Web_aide.Height = Pnl_taille.Top;
            }
            // This runs on every move, even when no drag is in progress; MouseLeave restores the
            // default cursor.
            this.Cursor = Cursors.SizeNS;
        }

        public static void Affiche_aide(string Page)
           {
               try
               {
                   // A page that does not exist falls back to zero.html, and any exception is
                   // silently ignored.
                   if (File.Exists(Application.StartupPath + @"\aide\" + Page))
                   {
                       Web_aide.Navigate(Application.StartupPath + @"\aide\" + Page, false);

                   }
                   else
                   {
                       Web_aide.Navigate(Application.StartupPath + @"\aide\" + "zero.html", false);
                   }
               }
               catch { }
           }
    }
}
