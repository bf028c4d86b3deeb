using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    /// <summary>
    /// The Start window as the program's start shows it, its link panel, its detection over the
    /// stand-ins and the .jmc files it opens.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Only used to wait for rows queued by Ecrire_mot; Attente_reponse tells whether the row
        /// got a reply.
        /// </summary>
        static readonly Communications Comm = new Communications();

        static Start Fenetre_start(Form principale)
        {
            // Single throws unless exactly one Start child is open.
            return principale.MdiChildren.OfType<Start>().Single();
        }

        /// <summary>
        /// Opens the configuration, selects custom access, then picks the link. An Ethernet device
        /// is typed as free text, other devices are picked from the offered list, and the slave
        /// address is always typed.
        /// </summary>
        static void Acces_personnalise(Start start, string connexion, string peripherique, string adresse)
        {
            Cliquer(Champ<Button>(start, "Btn_config"));
            Champ<RadioButton>(start, "Rad_Acces_Perso").Checked = true;
            Choisir(start, "Chx_connexion", connexion);
            if (connexion == "Ethernet TCPIP")
                Saisir(start, "Chx_peripherique", peripherique);
            else
                Choisir(start, "Chx_peripherique", peripherique);
            Saisir(start, "Chx_adresse_modbus", adresse);
        }

        /// <summary>Writes one word of the controller at 127.0.0.1 through the program's own queue.</summary>
        static void Ecrire_mot(int adresse, int valeur)
        {
            // The value goes high byte first as one word of two bytes, to slave 1 over TCP with
            // bus "true". The assert stops the test if no reply comes.
            int ligne = Globale.Ajouter_communication("TEST", "0", "Ethernet TCPIP", "127.0.0.1", "9600", "true", "1", "ecriture mot", adresse, 1, new byte[] { (byte)(valeur >> 8), (byte)valeur }, 2, true);
            Assert.True(Comm.Attente_reponse("TEST", ligne));
        }

        [Fact]
        public void Depart_montre_start_dans_la_fenetre_principale()
        {
            Form principale = Ouvrir();
            try
            {
                Assert.Single(principale.MdiChildren.OfType<Start>());
                // The ini must be on disk once the program is open, even on a run's first start,
                // when Ouvrir deletes it beforehand.
                Assert.True(File.Exists(Globale.CheminFichierIni));
            }
            finally { principale.Dispose(); }
        }

        /// <summary>
        /// Each row pairs a product code with its own loopback host and memory file, and detection
        /// must open a window of exactly the listed type.
        /// </summary>
        [Theory]
        [InlineData(90, "127.0.0.90", "akp.txt", typeof(AKP))]
        [InlineData(93, "127.0.0.93", "gkd.txt", typeof(GKD))]
        [InlineData(94, "127.0.0.94", "telis.txt", typeof(TELIS))]
        [InlineData(95, "127.0.0.95", "eolis.txt", typeof(EOLIS))]
        [InlineData(96, "127.0.0.96", "xalis.txt", typeof(XALIS))]
        [InlineData(32, "127.0.0.32", "telis6.txt", typeof(TELIS6))]
        [InlineData(65, "127.0.0.65", "wks.txt", typeof(WKS))]
        [InlineData(67, "127.0.0.67", "wkt.txt", typeof(WKT))]
        [InlineData(20, "127.0.0.20", "xline.txt", typeof(XLINE))]
        public void S1_detection_ethernet_ouvre_la_fenetre_du_produit(int code, string hote, string memoire, Type fenetre)
        {
            Controleur.Pour(hote, memoire);
            Form principale = Ouvrir();
            try
            {
                using (new Dialogues())
                {
                Start start = Fenetre_start(principale);
                Acces_personnalise(start, "Ethernet TCPIP", hote, "1");
                Cliquer(Champ<Button>(start, "Btn_rechercher"));
                // Waits up to 60 s while pumping messages, and compares the exact type, so a
                // subclass would not match.
                Assert.True(Attendre(() => principale.MdiChildren.Any(f => f.GetType() == fenetre), 60000), "code " + code);
                // The configuration string follows "ONLINE;link;device;speed;bus;slave", and only
                // its head is fixed here.
                Assert.StartsWith("ONLINE;Ethernet TCPIP;" + hote + ";", Globale.Fichier_configuration);
                }
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S1_detection_directe_usb_et_personnalisee_serie()
        {
            Form principale = Ouvrir();
            try
            {
                using (new Dialogues())
                {
                Start start = Fenetre_start(principale);
                Cliquer(Champ<Button>(start, "Btn_config"));
                Champ<RadioButton>(start, "Rad_Acces_Direct").Checked = true;
                Choisir(start, "Chx_peripherique", "SETLINE-STUB-USB");
                Cliquer(Champ<Button>(start, "Btn_rechercher"));
                Assert.True(Attendre(() => principale.MdiChildren.Any(f => f is TELIS), 60000));
                // Direct access over USB records speed 38400, bus "false" and slave 255.
                Assert.StartsWith("ONLINE;USB;SETLINE-STUB-USB;38400;false;255", Globale.Fichier_configuration);
                // The TELIS windows are closed; otherwise the first window would satisfy the
                // second wait at once.
                foreach (Form f in principale.MdiChildren.OfType<TELIS>()) f.Dispose();

                Acces_personnalise(start, "Port série", "/dev/ttyUSB0", "1");
                Choisir(start, "Chx_vitesse_modbus", "19200");
                Cliquer(Champ<Button>(start, "Btn_rechercher"));
                Assert.True(Attendre(() => principale.MdiChildren.Any(f => f is TELIS), 60000));
                // Custom serial access keeps the chosen 19200, bus "true" and slave 1.
                Assert.StartsWith("ONLINE;Port série;/dev/ttyUSB0;19200;true;1", Globale.Fichier_configuration);
                }
            }
            finally { principale.Dispose(); }
        }

        /// <summary>
        /// Word 5000 is set before the search. 0x0000 must give the connection message, the other
        /// three must give the reference message, and Start must stay the only Start child.
        /// </summary>
        [Theory]
        [InlineData(0x0000, "Impossible de se connecter à l'interface")]
        [InlineData(0x4200, "Impossible de traiter cette référence")]
        [InlineData(0x6300, "Impossible de traiter cette référence")]
        [InlineData(0x3200, "Impossible de traiter cette référence")]
        public void S1_refus_des_codes_produits(int mot_5000, string message)
        {
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                Acces_personnalise(start, "Ethernet TCPIP", "127.0.0.1", "1");
                Ecrire_mot(5000, mot_5000);
                using (Dialogues reponses = new Dialogues())
                {
                    Cliquer(Champ<Button>(start, "Btn_rechercher"));
                    Assert.True(Attendre(() => reponses.Messages.Count > 0, 30000));
                    Assert.Equal(message, reponses.Messages[0]);
                }
                Assert.Single(principale.MdiChildren.OfType<Start>());
            }
            finally
            {
                // Runs even after a failed assert, so tests that expect 94 at word 5000 find
                // 0x5E00 again (bytes 0x5E, 0x00).
                Ecrire_mot(5000, 0x5E00);
                principale.Dispose();
            }
        }

        [Fact]
        public void S1_refus_des_versions_trop_anciennes()
        {
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                Acces_personnalise(start, "Ethernet TCPIP", "127.0.0.1", "1");
                // Word 5000 and then word 303 are written before the search, and only the first
                // sentence of the message is compared.
                Ecrire_mot(5000, 0x4100);
                Ecrire_mot(303, 0x6300);
                using (Dialogues reponses = new Dialogues())
                {
                    Cliquer(Champ<Button>(start, "Btn_rechercher"));
                    Assert.True(Attendre(() => reponses.Messages.Count > 0, 30000));
                    Assert.StartsWith("Impossible de traiter ce WK6000S, la version est trop ancienne.", reponses.Messages[0]);
                }
            }
            finally
            {
                Ecrire_mot(5000, 0x5E00);
                principale.Dispose();
            }
        }

        [Fact]
        public void S1_aucun_produit_puis_annulation()
        {
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                // Address 254 over serial at 19200 must end in the not-found message within 60 s.
                Acces_personnalise(start, "Port série", "/dev/ttyUSB0", "254");
                Choisir(start, "Chx_vitesse_modbus", "19200");
                using (Dialogues reponses = new Dialogues())
                {
                    Cliquer(Champ<Button>(start, "Btn_rechercher"));
                    Assert.True(Attendre(() => reponses.Messages.Count > 0, 60000));
                    Assert.Equal("Le produit n'a pas été trouvé", reponses.Messages[0]);
                }

                // A scan from address 2 finds nothing for a long while: Cancel ends it.
                Saisir(start, "Chx_adresse_modbus", "2");
                // A Windows Forms timer ticks only while the UI thread pumps messages, so this
                // cancel can land only while the search click below is still running and pumping.
                Timer annuler = new Timer { Interval = 1500 };
                // The timer is stopped first, so the cancel is clicked once even though Cliquer
                // pumps messages again.
                annuler.Tick += delegate { annuler.Stop(); Cliquer(Champ<Button>(start, "Btn_annuler_detection")); };
                annuler.Start();
                DateTime debut = DateTime.Now;
                using (Dialogues reponses = new Dialogues())
                {
                    Cliquer(Champ<Button>(start, "Btn_rechercher"));
                    // A cancelled search must raise no message.
                    Assert.Empty(reponses.Messages);
                }
                // The whole cancelled search, including the 1.5 s timer delay, must take under 20
                // s.
                Assert.True(DateTime.Now - debut < TimeSpan.FromSeconds(20));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S2_choix_du_lien_garde_dans_l_ini_au_depart_suivant()
        {
            Form principale = Ouvrir();
            try
            {
                // Only the link is chosen; the window is disposed without a search.
                Acces_personnalise(Fenetre_start(principale), "Ethernet TCPIP", "127.0.0.93", "1");
            }
            finally { principale.Dispose(); }

            Globale.fichier_ini = new IniFile(Globale.CheminFichierIni);
            // Choosing Ethernet TCPIP with custom access is kept as i_Connection "1" and
            // i_Branchement "True".
            Assert.Equal("1", Globale.fichier_ini.GetValue("COMMUNICATION", "i_Connection"));
            Assert.Equal("True", Globale.fichier_ini.GetValue("COMMUNICATION", "i_Branchement"));
            principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                // The second start must show the same link, host and custom access again.
                Assert.Equal("Ethernet TCPIP", Champ<LinkLabel>(start, "Chx_connexion").Text);
                Assert.Equal("127.0.0.93", Champ<LinkLabel>(start, "Chx_peripherique").Text);
                Assert.True(Champ<RadioButton>(start, "Rad_Acces_Perso").Checked);
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S2_mise_a_jour_d_un_ancien_fichier_ini()
        {
            // The ini uses key names without the i_ prefix; after the start each value must be
            // found under its i_ name, and the old Depart key reads as empty.
            File.WriteAllText(Globale.CheminFichierIni, "[GENERAL]\r\nDepart=True\r\nAfficher_aide=False\r\n[COMMUNICATION]\r\nConnection=2\r\nPeripherique=SETLINE-STUB-USB\r\n");
            Globale.fichier_ini = new IniFile(Globale.CheminFichierIni);
            Form principale = Ouvrir();
            try
            {
                IniFile relu = new IniFile(Globale.CheminFichierIni);
                Assert.Equal("True", relu.GetValue("GENERAL", "i_Depart"));
                Assert.Equal("False", relu.GetValue("GENERAL", "i_Afficher_aide"));
                Assert.Equal("SETLINE-STUB-USB", relu.GetValue("COMMUNICATION", "i_Peripherique"));
                Assert.Equal("", relu.GetValue("GENERAL", "Depart"));
                // The carried-over Depart=True keeps the intro panel hidden.
                Assert.False(Champ<Panel>(Fenetre_start(principale), "Pnl_valid_intro").Visible);
            }
            finally { principale.Dispose(); }
        }

        /// <summary>
        /// Lines are joined with CRLF, end with one, and are written as UTF-8 without a byte order
        /// mark, so the first line is exactly the version string.
        /// </summary>
        static string Fichier_jmc(string nom, params string[] lignes)
        {
            string chemin = Path.Combine(Path.GetTempPath(), nom);
            File.WriteAllText(chemin, string.Join("\r\n", lignes) + "\r\n", new UTF8Encoding(false));
            return chemin;
        }

        [Fact]
        public void S3_fichiers_jmc_selon_leur_version()
        {
            // With French set, the English file and the file with no language line are the ones
            // rewritten.
            Globale.fichier_ini.SetValue("GENERAL", "i_Langue", "Français");
            // Four files, all with code 93: version 2.0 in French, 1.1 in English with a comment,
            // 1.0 with no language line, and 3.0.
            string v2 = Fichier_jmc("s3_v2.jmc", "2.0", "Lg_Français", "93");
            string v11 = Fichier_jmc("s3_v11.jmc", "1.1", "Lg_English", "93", "commentaire=High band");
            string v10 = Fichier_jmc("s3_v10.jmc", "1.0", "93", "commentaire=Bande haute");
            string v3 = Fichier_jmc("s3_v3.jmc", "3.0", "Lg_Français", "93");
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                // One path is given for each of the four clicks of Btn_fichiers, in order.
                using (Dialogues reponses = new Dialogues(v2, v11, v10, v3))
                {
                    for (int i = 0; i < 4; i++)
                        Cliquer(Champ<Button>(start, "Btn_fichiers"));
                    // Versions 2.0, 1.1 and 1.0 open as GKD windows named by their path, in that
                    // order; 3.0 is refused with one message.
                    Assert.Equal(new[] { v2, v11, v10 }, principale.MdiChildren.OfType<GKD>().Select(f => f.Name));
                    Assert.Single(reponses.Messages);
                    Assert.StartsWith("Impossible d'ouvrir ce fichier.", reponses.Messages[0]);
                }
                string[] traduit = File.ReadAllLines(v11);
                // The 1.1 file is rewritten on disk: its language line becomes Lg_Français and the
                // comment value is translated.
                Assert.Equal(new[] { "1.1", "Lg_Français", "93", "commentaire=Bande haute" }, traduit);
                // The 1.0 file is raised to version 1.1, with Lg_Français inserted as its second
                // line.
                Assert.Equal(new[] { "1.1", "Lg_Français" }, File.ReadAllLines(v10).Take(2));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S3_traduction_garde_les_lignes_sans_egal()
        {
            string v11 = Fichier_jmc("s3_v11_lignes.jmc", "1.1", "Lg_English", "93", "commentaire=Line 1", "High band{@#", "1=High band");
            Form principale = Ouvrir();
            try
            {
                Globale.fichier_ini.SetValue("GENERAL", "i_Langue", "Français");
                using (new Dialogues(v11))
                    Cliquer(Champ<Button>(Fenetre_start(principale), "Btn_fichiers"));
                Assert.Equal(new[] { "1.1", "Lg_Français", "93", "commentaire=Line 1", "High band{@#", "1=Bande haute" }, File.ReadAllLines(v11));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S3_disposition_mosaique_et_cascade()
        {
            string fichier = Fichier_jmc("s3_mosaique.jmc", "2.0", "Lg_Français", "93");
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                using (new Dialogues(fichier, fichier))
                {
                    Globale.fichier_ini.SetValue("GENERAL", "i_fenetres", "mosaique");
                    Cliquer(Champ<Button>(start, "Btn_fichiers"));
                    // In mosaic every child, Start included, must sit on a grid of 250 by 305
                    // pixels.
                    Assert.All(principale.MdiChildren, f => Assert.True(f.Left % 250 == 0 && f.Top % 305 == 0, f.Name + " " + f.Location));

                    // the same file again is brought to the front, not opened twice
                    Globale.fichier_ini.SetValue("GENERAL", "i_fenetres", "cascade");
                    // The same path again under cascade must not add a second GKD.
                    Cliquer(Champ<Button>(start, "Btn_fichiers"));
                    Assert.Single(principale.MdiChildren.OfType<GKD>());
                    start.Chargement_config("GKD");
                    // After Chargement_config("GKD"), no two children may share a location.
                    Assert.Equal(principale.MdiChildren.Length, principale.MdiChildren.Select(f => f.Location).Distinct().Count());
                }
            }
            finally
            {
                // Cleared so that later tests do not start with cascade.
                Globale.fichier_ini.SetValue("GENERAL", "i_fenetres", "");
                principale.Dispose();
            }
        }

        [Fact]
        public void S4_intro_validee_gardee_dans_l_ini()
        {
            // With i_Depart set to False, the intro panel must show at start.
            Globale.fichier_ini.SetValue("GENERAL", "i_Depart", "False");
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                Assert.True(Champ<Panel>(start, "Pnl_valid_intro").Visible);
                Champ<CheckBox>(start, "Chx_valid_intro").Checked = true;
                Cliquer(Champ<Button>(start, "Btn_valid_intro"));
                Assert.False(Champ<Panel>(start, "Pnl_valid_intro").Visible);
                // Validating with the box ticked hides the panel and writes i_Depart True to the
                // file.
                Assert.Equal("True", new IniFile(Globale.CheminFichierIni).GetValue("GENERAL", "i_Depart"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void S5_transfert_acces_bus_et_mesures_une_seule_fois()
        {
            Form principale = Ouvrir();
            try
            {
                Start start = Fenetre_start(principale);
                // Each of the three buttons is clicked twice, and a second click must not open a
                // second window.
                foreach (string bouton in new[] { "Btn_transfert", "Btn_bus", "Btn_mesures", "Btn_transfert", "Btn_bus", "Btn_mesures" })
                    Cliquer(Champ<Button>(start, bouton));
                Assert.Single(principale.MdiChildren.OfType<Transfert>());
                Assert.Single(principale.MdiChildren.OfType<AccesBus>());
                Assert.Single(principale.MdiChildren.OfType<Mesures>());
            }
            finally { principale.Dispose(); }
        }
    }
}
