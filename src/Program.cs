/*
 * Builds the maximized MDI main window and runs the message loop on it. On Load it starts the
 * shared communication thread as a background thread and opens Start as a child. It also opens
 * Aide when the ini value is "True". Closing the window sets Globale.Running to 1.
 */
using System;
using System.Windows.Forms;

namespace SETLINE
{
    /// <summary>
    /// Depart du programme : la fenetre principale MDI, le fil de communication, l'aide et Start.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(Fenetre_principale());
        }

        public static Form Fenetre_principale()
        {
            Form principale = new Form();
            principale.Text = "SETLINE";
            principale.IsMdiContainer = true;
            principale.WindowState = FormWindowState.Maximized;
            principale.Bounds = Screen.PrimaryScreen.WorkingArea;
            principale.Load += delegate
            {
                // Start throws on a thread that has already started, so the state check keeps a
                // second Load from failing.
                if (Globale.Thread_Gestion_Communication.ThreadState == System.Threading.ThreadState.Unstarted)
                {
                    // This must be set before Start. A background thread does not keep the process
                    // alive after the window closes.
                    Globale.Thread_Gestion_Communication.IsBackground = true;
                    Globale.Thread_Gestion_Communication.Start();
                }
                Start start = new Start();
                start.MdiParent = principale;
                start.Show();
                // The comparison is exact, so "true" or "TRUE" do not show the help.
                if (Globale.fichier_ini.GetValue("GENERAL", "i_Afficher_aide") == "True")
                {
                    Aide aide = new Aide();
                    aide.MdiParent = principale;
                    aide.Show();
                }
            };
            principale.FormClosed += delegate { Globale.Running = 1; };
            return principale;
        }
    }
}
