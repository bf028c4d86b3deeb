using System;
using System.Diagnostics;
using System.IO;

namespace SETLINE.Tests
{
    /// <summary>
    /// The controller stand-in of stubs/ (controleur.py), started on its own loopback address
    /// with a memory file of the test data, and stopped at the end.
    /// </summary>
    public sealed class Controleur : IDisposable
    {
        public readonly string Hote;
        static readonly System.Collections.Generic.Dictionary<string, Controleur> Demarres = new System.Collections.Generic.Dictionary<string, Controleur>();

        /// <summary>
        /// The controller at this address, started once for the whole run: the program keeps its
        /// Ethernet link to a device name open, so the same name must stay the same device.
        /// </summary>
        public static Controleur Pour(string hote, string memoire)
        {
            lock (Demarres)
            {
                if (!Demarres.ContainsKey(hote))
                {
                    Controleur controleur = new Controleur(hote, memoire);
                    Demarres[hote] = controleur;
                    AppDomain.CurrentDomain.ProcessExit += delegate { controleur.Dispose(); };
                    AppDomain.CurrentDomain.DomainUnload += delegate { controleur.Dispose(); };
                }
                return Demarres[hote];
            }
        }
        readonly Process Processus;

        public Controleur(string hote, string memoire, int adresse = 1, int port_rtu = 0)
        {
            Hote = hote;
            ProcessStartInfo depart = new ProcessStartInfo("python3",
                "-u \"" + Path.Combine(Racine, "stubs", "controleur.py") + "\" --memoire \"" + Donnees(memoire) + "\" --adresse " + adresse +
                " --hote " + hote + " --port-tcp 502 --fin-avec-stdin" + (port_rtu > 0 ? " --port-rtu " + port_rtu : ""));
            depart.UseShellExecute = false;
            depart.RedirectStandardOutput = true;
            depart.RedirectStandardError = true;
            depart.RedirectStandardInput = true;
            Processus = Process.Start(depart);
            string ligne;
            while ((ligne = Processus.StandardOutput.ReadLine()) != null && !ligne.StartsWith("controleur:")) { }
            if (ligne == null)
                throw new InvalidOperationException("controleur.py: " + Processus.StandardError.ReadToEnd());
            System.Threading.Thread vidange = new System.Threading.Thread(() => { while (Processus.StandardOutput.ReadLine() != null) { } });
            vidange.IsBackground = true;
            vidange.Start();
        }

        /// <summary>The checkout's root: the folder that holds stubs/controleur.py.</summary>
        public static string Racine
        {
            get
            {
                string dossier = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dossier, "stubs", "controleur.py")))
                    dossier = Path.GetDirectoryName(dossier.TrimEnd('/'));
                return dossier;
            }
        }

        public static string Donnees(string nom)
        {
            return Path.Combine(Racine, "tests", "SETLINE.Tests", "data", nom);
        }

        public void Dispose()
        {
            try { Processus.Kill(); Processus.WaitForExit(2000); } catch { }
        }
    }
}
