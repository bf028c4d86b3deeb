using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SETLINE.Tests
{
    /// <summary>
    /// The program as its start joins it: the main MDI window, shown, with the worker running.
    /// </summary>
    static class Programme
    {
        public static Form Ouvrir()
        {
            Relancer_communication();
            Form principale = Program.Fenetre_principale();
            principale.Show();
            Attendre(() => Globale.Thread_Gestion_Communication.IsAlive, 5000);
            return principale;
        }

        /// <summary>Pumps the window messages until the condition holds or the time runs out.</summary>
        public static bool Attendre(Func<bool> condition, int ms)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < fin)
            {
                Application.DoEvents();
                try { if (condition()) return true; } catch { }
                Thread.Sleep(5);
            }
            return condition();
        }

        /// <summary>A test that closed the main window ended the worker: start a new one.</summary>
        public static void Relancer_communication()
        {
            if (Globale.Thread_Gestion_Communication.ThreadState == ThreadState.Unstarted || Globale.Thread_Gestion_Communication.IsAlive)
                return;
            Globale.Running = 2;
            MethodInfo gestion = typeof(Globale).GetMethod("Gestion_communication", BindingFlags.NonPublic | BindingFlags.Static);
            Globale.Thread_Gestion_Communication = new Thread(() => gestion.Invoke(null, null));
        }
    }
}
