using System;
using System.IO;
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
        static bool Premier_depart = true;

        public static Form Ouvrir()
        {
            if (Premier_depart)
            {
                // A test run starts as the program's first start: no SETLINE.ini yet.
                Premier_depart = false;
                File.Delete(Globale.CheminFichierIni);
                Globale.fichier_ini = new IniFile(Globale.CheminFichierIni);
            }
            Fichiers_a_cote();
            Globale.Fichier_configuration = "";
            Relancer_communication();
            Form principale = Program.Fenetre_principale();
            principale.Show();
            Attendre(() => Globale.Thread_Gestion_Communication.IsAlive, 5000);
            return principale;
        }

        /// <summary>
        /// The program looks for its help pages and tr_fr_en.ini beside the executable, which in a
        /// test run is the test host: they are put there as the build puts them beside SETLINE.exe.
        /// </summary>
        static void Fichiers_a_cote()
        {
            string source = AppDomain.CurrentDomain.BaseDirectory;
            if (Path.GetFullPath(source).TrimEnd('/') == Path.GetFullPath(Application.StartupPath).TrimEnd('/'))
                return;
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "aide"));
            foreach (string fichier in new[] { "tr_fr_en.ini", Path.Combine("aide", "Defaut.html"), Path.Combine("aide", "zero.html") })
                File.Copy(Path.Combine(source, fichier), Path.Combine(Application.StartupPath, fichier), true);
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

        /// <summary>
        /// Opens a product window as Start does: Globale.Fichier_configuration set to a .jmc path
        /// (offline) or to "ONLINE;link;device;speed;bus;slave", then an MDI child of the main window.
        /// </summary>
        public static T Fenetre<T>(Form principale, string fichier) where T : Form, new()
        {
            Globale.Fichier_configuration = fichier;
            T fenetre = new T();
            fenetre.MdiParent = principale;
            fenetre.Show();
            Application.DoEvents();
            return fenetre;
        }

        const BindingFlags Tout = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A control, field or list of a window, as the window's own code names it.</summary>
        public static T Champ<T>(object objet, string nom)
        {
            return (T)objet.GetType().GetField(nom, Tout).GetValue(objet);
        }

        /// <summary>Clicks as a user does: the control's Click event, then LinkClicked for a link.</summary>
        public static void Cliquer(object controle)
        {
            if (controle is ToolStripItem)
                ((ToolStripItem)controle).PerformClick();
            else if (controle is LinkLabel)
            {
                LinkLabel lien = (LinkLabel)controle;
                typeof(Control).GetMethod("OnClick", Tout).Invoke(lien, new object[] { EventArgs.Empty });
                if (!lien.IsDisposed)
                    typeof(LinkLabel).GetMethod("OnLinkClicked", Tout).Invoke(lien, new object[] { new LinkLabelLinkClickedEventArgs(lien.Links.Count > 0 ? lien.Links[0] : null) });
            }
            else
                typeof(Control).GetMethod("OnClick", Tout).Invoke(controle, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>A choice in a window's Configurer list, as a user picks it.</summary>
        public static void Choisir(Form fenetre, string lien, string valeur)
        {
            Cliquer(Champ<LinkLabel>(fenetre, lien));
            Panel panneau = Champ<Panel>(fenetre, "Pnl_configure");
            LinkLabel choix = null;
            foreach (Control c in panneau.Controls)
                if (c is LinkLabel && c.Text == valeur && !c.IsDisposed)
                    choix = (LinkLabel)c;
            if (choix == null)
                throw new InvalidOperationException(lien + ": no choice " + valeur);
            typeof(Control).GetMethod("OnClick", Tout).Invoke(choix, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>A value typed in a window's Configurer panel, then Btn_ok.</summary>
        public static void Saisir(Form fenetre, string lien, string valeur)
        {
            Cliquer(Champ<LinkLabel>(fenetre, lien));
            Champ<TextBox>(fenetre, "Valeur_num").Text = valeur;
            Cliquer(Champ<Button>(fenetre, "Btn_ok"));
        }

        /// <summary>A test that closed the main window ended the worker: start a new one.</summary>
        public static void Relancer_communication()
        {
            if (Globale.Thread_Gestion_Communication.ThreadState == ThreadState.Unstarted || Globale.Thread_Gestion_Communication.IsAlive)
                return;
            Globale.Running = 2;
            MethodInfo gestion = typeof(Globale).GetMethod("Gestion_communication", BindingFlags.NonPublic | BindingFlags.Static);
            Globale.Thread_Gestion_Communication = new Thread(() => gestion.Invoke(null, null));
            // Started here, as the main window's Load would, so that a test reaching the device
            // before it opens the main window is served.
            Globale.Thread_Gestion_Communication.IsBackground = true;
            Globale.Thread_Gestion_Communication.Start();
        }
    }
}
