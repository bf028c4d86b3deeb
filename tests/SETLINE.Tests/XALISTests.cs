/*
 * Drives the XALIS window end to end against a device reached over Ethernet at one host address,
 * using reflection helpers from Programme to reach private controls, fields and handlers. Device
 * words are read and written through the program's own request queue: Echange queues a request,
 * waits for the reply and decodes it, and Lire, Ecrire and Flottant build on it. Windows are
 * opened either online from a connection string or offline from a saved .jmc file. Jmc is static
 * and shared across tests: the first test that needs a file creates it, and later tests reuse that
 * path. Tests that write to the device read the affected blocks first and write them back in
 * finally.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    // XALIS 3400U1 (code 96): 4 relays, 1 analog output, XA1234, firmware 1.02. A test that
    // changes the device puts back what it changed: the controller lives for the whole run.
    public class XALISTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test with the same
        /// host and data file.
        /// </summary>
        public XALISTests() { Controleur.Pour(Hote, "xalis.txt"); }

        const string Hote = "127.0.0.96";
        /// <summary>
        /// Connection string given to Fenetre in place of a file path; its transport and host match
        /// what Echange uses.
        /// </summary>
        const string En_ligne = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255";
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly Communications Comm = new Communications();
        /// <summary>
        /// Path of the saved file, set by Enregistrer and kept for the rest of the run; null until
        /// one test has saved.
        /// </summary>
        static string Jmc;

        static Control C(Form f, string nom) { return Champ<Control>(f, nom); }
        static void Clic(Form f, string nom) { Cliquer(Champ<object>(f, nom)); }
        /// <summary>
        /// Menu items are not Controls, so a ToolStripItem is read through its own Text and
        /// anything else is cast to Control.
        /// </summary>
        static string Texte(Form f, string nom) { object o = Champ<object>(f, nom); return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text; }
        static string[] Textes(Form f, params string[] noms) { return noms.Select(n => Texte(f, n)).ToArray(); }
        static bool Configure(Form f) { return C(f, "Pnl_configure").Visible; }
        /// <summary>
        /// Reads a one-dimensional string array when j is omitted (-1) and a two-dimensional one
        /// otherwise.
        /// </summary>
        static string Tableau(Form f, string nom, int i, int j = -1) { return j < 0 ? Champ<string[]>(f, nom)[i] : Champ<string[,]>(f, nom)[i, j]; }
        // A value typed in the Configurer panel already open, then OK.
        static void Taper(Form f, string valeur) { C(f, "Valeur_num").Text = valeur; Clic(f, "Btn_ok"); }

        // Device words read or written through the program's own request queue.
        static int[] Echange(string mode, int adresse, int longueur, params int[] mots)
        {
            // Each word becomes two bytes, high byte first: 0x04D2 gives 0x04, 0xD2. A read passes
            // no words, so a one-byte array is sent in their place.
            byte[] data = mots.Length == 0 ? new byte[1] : mots.SelectMany(m => new[] { (byte)(m >> 8), (byte)m }).ToArray();
            // The returned row index in Globale.CommView identifies this request for the wait and
            // for reading the reply.
            int ligne = Globale.Ajouter_communication("TEST_XALIS", "0", "Ethernet TCPIP", Hote, "9600", "true", "1", mode, adresse, (byte)longueur, data, 3, true);
            bool reponse = false;
            // The lambda returns true as soon as Attente_reponse has returned, so Attendre stops
            // after one evaluation; success is taken from reponse, not from Attendre.
            Attendre(() => { reponse = Comm.Attente_reponse("TEST_XALIS", ligne); return true; }, 1);
            Assert.True(reponse);
            int[] lus = new int[longueur];
            // Only reads decode a reply; a write returns an all-zero array of its length.
            for (int i = 0; mode == "lecture mot" && i < longueur; i++)
                lus[i] = Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[11 + 2 * i].Text) * 256 + Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[12 + 2 * i].Text);
            // Sets column 2 of the row to "S" once its reply has been consumed.
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return lus;
        }
        static int[] Lire(int adresse, int n) { return Echange("lecture mot", adresse, n); }
        static void Ecrire(int adresse, params int[] mots) { Echange("ecriture mot", adresse, mots.Length, mots); }
        /// <summary>
        /// Joins two words, high word first, into 32 bits and reinterprets them as an IEEE float.
        /// In these tests the values read this way are the displayed value times 100 (9.5 reads
        /// back as 950).
        /// </summary>
        static float Flottant(int adresse) { int[] m = Lire(adresse, 2); return BitConverter.ToSingle(BitConverter.GetBytes(m[0] << 16 | m[1]), 0); }

        static XALIS En_ligne_lu(Form principale, string chaine = En_ligne)
        {
            XALIS f = Fenetre<XALIS>(principale, chaine);
            // Waits up to 20000 for the status label to read "O n l i n e" or to be empty; the
            // assertion fails if neither happens in time.
            Assert.True(Attendre(() => Texte(f, "Lbl_status") == "O n l i n e" || Texte(f, "Lbl_status") == "", 20000));
            return f;
        }

        // A .jmc file as a user gets one: read online, then saved (P6 makes it, or the first user).
        static void Enregistrer(XALIS f)
        {
            string fichier = Path.Combine(Path.GetTempPath(), "xalis_tests.jmc");
            // The old file is removed first so that File.Exists below proves this save wrote it.
            File.Delete(fichier);
            // Dialogues answers the save dialog with this path while the button is clicked.
            using (new Dialogues(fichier))
                Clic(f, "Btn_save");
            Assert.True(File.Exists(fichier));
            Jmc = fichier;
        }
        static XALIS Hors_ligne(Form principale)
        {
            // Only the first caller pays for an online read and save; the online window is
            // disposed before the file is opened.
            if (Jmc == null)
                using (XALIS f = En_ligne_lu(principale))
                    Enregistrer(f);
            return Fenetre<XALIS>(principale, Jmc);
        }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                // Values from xalis.txt reach each kind of field: identity, tag, unit, relay mode
                // and threshold, timer, analog output limit and formatted measure.
                Assert.Equal(new[] { "XA1234", "XALIS 3400U1", "1.02", "FOUR-12", "m3", "4 / 20 mA", "16.00", "Haute", "8.00", "1.0", "20.5", "8.53" },
                    Textes(f, "Chx_num_serie", "Chx_designation", "Chx_firmware", "Chx_tag_1", "Chx_2DGT", "Chx_calibre_courant_v1", "Chx_fin_affichage_v1", "Chx_mode_RL1", "Chx_seuil1_RL1", "Chx_tempo1_RL4", "Chx_limite_haute_SA1", "Chx_mes_v1_format"));
                Assert.StartsWith("Cuve 3 - pression ligne vapeur", Texte(f, "Chx_commentaire"));
                // Segments[1,1], Mapping[1] and Mapping[100] sample the segment table and the two
                // Modbus mapping areas.
                Assert.Equal(new[] { "16.00", "22", "1" }, new[] { Tableau(f, "Segments", 1, 1), Tableau(f, "Mapping", 1), Tableau(f, "Mapping", 100) });
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre_chaque_type()
        {
            string[] champs = { "Chx_num_serie", "Chx_designation", "Chx_firmware", "Chx_tag_1", "Chx_2DGT", "Chx_mode_RL2", "Chx_seuil1_RL3", "Chx_tempo1_RL1", "Chx_securite_SA1", "Chx_filtre_v1", "Chx_branchement", "Chx_connexion", "Chx_peripherique" };
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                // Texts captured before saving, compared with the reopened window.
                string[] avant = Textes(f, champs);
                Enregistrer(f);
                string[] lignes = File.ReadAllLines(Jmc);
                // The file starts with a version line and has the product code 96 on its third
                // line.
                Assert.Equal(new[] { "2.0", "96" }, new[] { lignes[0], lignes[2] });
                Assert.Contains("46=m3", lignes);
                // The online window is closed before reopening so that only the file's contents
                // can supply the values.
                f.Dispose();

                XALIS relue = Fenetre<XALIS>(principale, Jmc);
                // A window opened from a file starts offline.
                Assert.Equal("O f f l i n e", Texte(relue, "Lbl_status"));
                Assert.Equal(avant, Textes(relue, champs));
                Assert.StartsWith("Cuve 3 - pression ligne vapeur", Texte(relue, "Chx_commentaire"));
                Assert.Equal(new[] { "16.00", "22", "1" }, new[] { Tableau(relue, "Segments", 1, 1), Tableau(relue, "Mapping", 1), Tableau(relue, "Mapping", 100) });
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P2_fichier_aux_lignes_repetees_s_ouvre()
        {
            Form principale = Ouvrir();
            string fichier = Path.Combine(Path.GetTempPath(), "xalis_repete.jmc");
            try
            {
                Hors_ligne(principale).Dispose();
                string[] lignes = File.ReadAllLines(Jmc);
                // Data lines are those after the first line ending in "{@#".
                string[] donnees = lignes.SkipWhile(l => !l.EndsWith("{@#")).Skip(1).ToArray();
                // Appends enough copies of the data lines to add about 1200 more: with 300 data
                // lines, 1200 / 300 = 4 copies. The window must still show the values of the first
                // copy.
                File.WriteAllLines(fichier, lignes.Concat(Enumerable.Repeat(donnees, 1200 / donnees.Length).SelectMany(d => d)));
                XALIS f = Fenetre<XALIS>(principale, fichier);
                Assert.Equal(new[] { "XA1234", "FOUR-12", "m3", "8.00" }, Textes(f, "Chx_num_serie", "Chx_tag_1", "Chx_2DGT", "Chx_seuil1_RL1"));
                Assert.Equal(new[] { "16.00", "22", "1" }, new[] { Tableau(f, "Segments", 1, 1), Tableau(f, "Mapping", 1), Tableau(f, "Mapping", 100) });
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        [Fact]
        public void P3_meme_type_d_entree_choisi_de_nouveau_garde_les_valeurs()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = Hors_ligne(principale);
                // Selecting Thermocouple and then a 1-degree resolution sets a state; selecting
                // the same input type again must not recompute the dependent fields.
                Choisir(f, "Chx_type_entree", "Thermocouple");
                Choisir(f, "Chx_resolution_v1", "1 °");
                string[] avant = Textes(f, "Chx_fin_affichage_v1", "Chx_seuil1_RL1", "Chx_valeur_hyst_RL1");
                Choisir(f, "Chx_type_entree", "Thermocouple");
                Assert.Equal(avant, Textes(f, "Chx_fin_affichage_v1", "Chx_seuil1_RL1", "Chx_valeur_hyst_RL1"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P3_valeurs_refusees_completees_ou_filtrees()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = Hors_ligne(principale);
                Clic(f, "Chx_seuil1_RL1");
                // Clicking a field opens the Configurer panel, whose info label shows the accepted
                // range.
                Assert.Equal("De -199.99 à 999.99 ", Texte(f, "Lbl_info_configure"));
                // 1000 is above the upper bound, -300 below the lower one, and an empty entry is
                // refused as well; each leaves the panel open and the field at 8.00.
                foreach (string refusee in new[] { "1000", "", "-300" })
                {
                    Taper(f, refusee);
                    Assert.True(Configure(f));
                    Assert.Equal("8.00", Texte(f, "Chx_seuil1_RL1"));
                }
                // An accepted value closes the panel and is shown with two decimals as 9.50.
                Taper(f, "9.5");
                Assert.False(Configure(f));
                Choisir(f, "Chx_mode_RL1", "Bande haute");
                using (Dialogues d = new Dialogues())
                {
                    // The dot is refused with a message and replaced by a space, and the text is
                    // cut to nine characters: "BAC.7-LONG-X" ends as "BAC 7-LON".
                    Saisir(f, "Chx_tag_1", "BAC.7-LONG-X");
                    Assert.Contains(d.Messages, m => m.Contains("n'est pas autorisé"));
                }
                // A one-character unit is padded with a space to two characters.
                Saisir(f, "Chx_2DGT", "k");
                Assert.Equal(new[] { "9.50", "Bande haute", "BAC 7-LON", "k " }, Textes(f, "Chx_seuil1_RL1", "Chx_mode_RL1", "Chx_tag_1", "Chx_2DGT"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P3_acces_verrouille_refuse_l_edition()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = Hors_ligne(principale);
                using (Dialogues d = new Dialogues())
                {
                    // "Rel / Sim" blocks the relay mode, so the click opens no panel, yet the
                    // threshold can still be typed.
                    Choisir(f, "Chx_acces_prog", "Rel / Sim");
                    Clic(f, "Chx_mode_RL1");
                    Assert.False(Configure(f));
                    Saisir(f, "Chx_seuil1_RL1", "7");
                    Assert.Equal("7.00", Texte(f, "Chx_seuil1_RL1"));
                    // "Off" also blocks the threshold; each of the two refused clicks shows
                    // "Configuration verrouillée" once.
                    Choisir(f, "Chx_acces_prog", "Off");
                    Clic(f, "Chx_seuil1_RL1");
                    Assert.False(Configure(f));
                    Assert.Equal(2, d.Messages.Count(m => m == "Configuration verrouillée"));
                }
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P3_edition_en_ligne_ecrit_l_appareil()
        {
            Form principale = Ouvrir();
            // Blocks read before the window opens are written back in finally whatever the
            // outcome.
            int[] bloc1 = Lire(28, 50), bloc2 = Lire(78, 44), commentaire = Lire(6100, 50);
            try
            {
                XALIS f = En_ligne_lu(principale);
                Choisir(f, "Chx_mode_RL1", "Bande haute");
                // The relay 1 mode is written at once; its code is in the high byte of word 60 and
                // reads 3 for "Bande haute".
                Assert.Equal(3, Lire(60, 1)[0] >> 8);
                Saisir(f, "Chx_seuil1_RL1", "9.5");
                // 9.5 is stored as the float 950 in words 64 and 65.
                Assert.Equal(950f, Flottant(64));
                Saisir(f, "Chx_tag_1", "BAC-7");
                // A short tag is padded with spaces up to its full length in words 31 to 35.
                Assert.Equal(new[] { 0x0042, 0x4143, 0x2D37, 0x2020, 0x2020 }, Lire(31, 5));
                Saisir(f, "Chx_2DGT", "kg");
                Assert.Equal(0x6B67, Lire(45, 1)[0]);
                // Mapping entry 1 is edited through its link label; 30 is written to word 6000 as
                // 0x001E.
                Cliquer(Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping")[1]); Taper(f, "30");
                Assert.Equal(0x001E, Lire(6000, 1)[0]);
                C(f, "Chx_commentaire").Text = "Essai";
                // The comment is written some time after the text changes, so the words are polled
                // for up to 5000.
                Assert.True(Attendre(() => Lire(6100, 3).SequenceEqual(new[] { 0x4573, 0x7361, 0x6900 }), 5000));
            }
            finally
            {
                // 0x0016 is 22, the Mapping[1] value read in the other tests.
                Ecrire(28, bloc1); Ecrire(78, bloc2); Ecrire(6000, 0x0016); Ecrire(6100, commentaire);
                principale.Dispose();
            }
        }

        [Fact]
        public void P4_ecriture_depuis_un_fichier_puis_relecture()
        {
            Form principale = Ouvrir();
            int[] bloc1 = Lire(28, 50), bloc2 = Lire(78, 44), segments = Lire(174, 8);
            try
            {
                XALIS f = Hors_ligne(principale);
                Saisir(f, "Chx_tag_1", "BAC-7");
                Saisir(f, "Chx_2DGT", "kg");
                Saisir(f, "Chx_seuil1_RL1", "9.5");
                Choisir(f, "Chx_mode_RL1", "Bande haute");
                // Opens the segment panel so that the first display point link can be edited.
                Clic(f, "Chx_segment");
                Cliquer(Champ<LinkLabel[]>(f, "Chx_pt_segment_affich")[0]); Taper(f, "1.5");
                // Dialogues answers the questions raised by the write.
                using (new Dialogues())
                    Clic(f, "Btn_ecriture");
                f.Dispose();

                // A new online window reads the device back, so every value checked here came from
                // the device.
                XALIS relue = En_ligne_lu(principale);
                // The written tag reads back padded to nine characters, and relay 2, which was not
                // edited, keeps its value.
                Assert.Equal(new[] { "BAC-7    ", "kg", "9.50", "Bande haute", "Basse" }, Textes(relue, "Chx_tag_1", "Chx_2DGT", "Chx_seuil1_RL1", "Chx_mode_RL1", "Chx_mode_RL2"));
                Assert.Equal(new[] { "1.50", "16.00", "22", "1", "2" }, new[] { Tableau(relue, "Segments", 0, 1), Tableau(relue, "Segments", 1, 1), Tableau(relue, "Mapping", 1), Tableau(relue, "Mapping", 100), Tableau(relue, "Mapping", 101) });
            }
            finally
            {
                // 0x0102 puts 1 and 2 back into the two bytes read as Mapping[100] and
                // Mapping[101].
                Ecrire(28, bloc1); Ecrire(78, bloc2); Ecrire(174, segments); Ecrire(6050, 0x0102);
                principale.Dispose();
            }
        }

        [Fact]
        public void P5_ecriture_en_acces_direct_puis_lecture_de_la_memoire_changee()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                // Going offline stops the polling timer, so the device is no longer read while the
                // field is edited.
                Clic(f, "Btn_offline");
                Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                Assert.False(Champ<Timer>(f, "Tmr_Online").Enabled);
                Saisir(f, "Chx_seuil1_RL2", "3");
                using (Dialogues d = new Dialogues())
                {
                    Clic(f, "Btn_ecriture");
                    // Writing from an offline window asks once whether to force address 1 and
                    // speed 9600.
                    Assert.Equal(new[] { "Voulez vous forcer cet appareil en adresse 1 et vitesse 9600 ?" }, d.Messages);
                }
                // The threshold 3 is stored as the float 300.
                Assert.Equal(300f, Flottant(76));
                Clic(f, "Btn_offline");
                // A different value is put into the device so that the read below must bring it
                // back: 0x43C8, 0x0000 reads as 4.00.
                Ecrire(76, 0x43C8, 0x0000);
                // Reading returns the window to online and restarts the timer.
                Clic(f, "Btn_lecture");
                Assert.Equal(new[] { "4.00", "O n l i n e" }, Textes(f, "Chx_seuil1_RL2", "Lbl_status"));
                Assert.True(Champ<Timer>(f, "Tmr_Online").Enabled);
            }
            finally
            {
                Ecrire(76, 0x4348, 0x0000);
                principale.Dispose();
            }
        }

        [Fact]
        public void P5_ecriture_forcee_avec_un_numero_de_serie_au_dela_de_32767()
        {
            Form principale = Ouvrir();
            // 0x9C40 is 40000, above 32767, so the serial number cannot fit a signed 16-bit value;
            // 0x04D2 in finally is 1234.
            Ecrire(23, 0x9C40);
            try
            {
                XALIS f = En_ligne_lu(principale);
                // The serial number is shown as "XA" followed by word 23 read as unsigned.
                Assert.Equal("XA40000", Texte(f, "Chx_num_serie"));
                Clic(f, "Btn_offline");
                Saisir(f, "Chx_seuil1_RL2", "3");
                using (new Dialogues())
                    Clic(f, "Btn_ecriture");
                // The forced write still succeeds with such a serial number.
                Assert.Equal(300f, Flottant(76));
            }
            finally
            {
                Ecrire(23, 0x04D2); Ecrire(76, 0x4348, 0x0000);
                principale.Dispose();
            }
        }

        [Fact]
        public void Validation_produit_refuse_un_autre_produit_et_demande_pour_une_autre_identite()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                Clic(f, "Btn_offline");
                // A product code that does not belong to this device at word 5000 makes the read
                // refuse with a message and keep the window offline.
                Ecrire(5000, 0x5E00);
                using (Dialogues d = new Dialogues())
                {
                    Clic(f, "Btn_lecture");
                    Assert.Contains(d.Messages, m => m.StartsWith("La réference du produit est incompatible"));
                }
                Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));

                // The right product code with serial 1235 (0x04D3) gives a different message, but
                // the read goes on and shows XA1235.
                Ecrire(5000, 0x6000);
                Ecrire(23, 0x04D3);
                using (Dialogues d = new Dialogues())
                {
                    Clic(f, "Btn_lecture");
                    Assert.Contains(d.Messages, m => m.StartsWith("La réference du produit est différente"));
                }
                Assert.Equal("XA1235", Texte(f, "Chx_num_serie"));
            }
            finally
            {
                Ecrire(5000, 0x6000);
                Ecrire(23, 0x04D2);
                principale.Dispose();
            }
        }

        [Fact]
        public void P7_mesures_suivies_et_pages()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                // The two words at 0 hold the measure of input 1; the window must show 12.34
                // within 10000 while its timer polls.
                Ecrire(0, 0x4145, 0x70A4);
                Assert.True(Attendre(() => Texte(f, "Chx_mes_v1_format") == "12.34", 10000));
                Assert.Equal(0, (int)Champ<byte>(f, "Page_mesure"));
                // From page 0, next goes to 4, then 5, then back to 0; a shown panel is at Left 0.
                foreach (var page in new[] { Tuple.Create(4, "Pnl_mes_SA"), Tuple.Create(5, "Pnl_mes_alarm"), Tuple.Create(0, "Pnl_mes_voie1") })
                {
                    Clic(f, "Btn_page_mesure_suiv");
                    Assert.Equal(page.Item1, (int)Champ<byte>(f, "Page_mesure"));
                    Assert.Equal(0, C(f, page.Item2).Left);
                }
                // From page 0, previous wraps to the last page, 5.
                Clic(f, "Btn_page_mesure_prec");
                Assert.Equal(5, (int)Champ<byte>(f, "Page_mesure"));
            }
            finally
            {
                Ecrire(0, 0x4108, 0x7AE1);
                principale.Dispose();
            }
        }

        [Fact]
        public void P8_simulation_acquittements_offset_auto()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = En_ligne_lu(principale);
                Clic(f, "Btn_simulation");
                Assert.True(C(f, "Pnl_simulation").Visible);
                Choisir(f, "Chx_simulation_voie1", "On");
                // Simulation of input 1 sets the high byte of word 36 to 1, and Off sets it back
                // to 0.
                Assert.Equal(1, Lire(36, 1)[0] >> 8);
                Saisir(f, "Chx_simul_v1", "5.5");
                // 5.5 is stored as the float 550 at word 8.
                Assert.Equal(550f, Flottant(8));
                // The field shows 5.5 again once the window has read the simulated value back.
                Assert.True(Attendre(() => Texte(f, "Chx_simul_v1") == "5.5", 5000));
                Choisir(f, "Chx_simulation_voie1", "Off");
                Assert.Equal(0, Lire(36, 1)[0] >> 8);

                // Each acknowledge button writes its own code in the high byte of word 20: 1, 4, 5
                // and 6.
                foreach (var acquit in new[] { Tuple.Create("Btn_AL1_acquit", 1), Tuple.Create("Btn_AL_acquit", 4), Tuple.Create("Btn_v1_acquit", 5), Tuple.Create("Btn_SA_acquit", 6) })
                {
                    Clic(f, acquit.Item1);
                    Assert.Equal(acquit.Item2, Lire(20, 1)[0] >> 8);
                }

                Clic(f, "Btn_offsetauto_v1");
                // Automatic offset takes the opposite of the measure 8.53 and stores -853 at word
                // 56.
                Assert.Equal("-8.53", Texte(f, "Chx_offset_v1"));
                Assert.Equal(-853f, Flottant(56));
            }
            finally
            {
                Ecrire(36, 0x0000); Ecrire(8, 0, 0); Ecrire(20, 0x0080); Ecrire(56, 0, 0);
                principale.Dispose();
            }
        }

        [Fact]
        public void P9_impression_page_reglages_puis_page_segments()
        {
            Form principale = Ouvrir();
            try
            {
                XALIS f = Hors_ligne(principale);
                PrintPageEventArgs page = Imprimer(f);
                string[,,] cellules = Champ<string[,,]>(f, "Page_print");
                // The first plane of Page_print is read as 100 rows of 4 columns: i = 9 gives row
                // 2, column 1. Empty cells are dropped.
                string[] textes = Enumerable.Range(0, 400).Select(i => cellules[i / 4, i % 4, 0]).Where(t => !string.IsNullOrEmpty(t)).ToArray();
                Assert.Contains("FOUR-12", textes);
                Assert.Contains(textes, t => t.EndsWith(": XA1234"));
                Assert.Contains(textes, t => t.EndsWith(": 8.00"));
                // Settings fit on one page.
                Assert.False(page.HasMorePages);

                // With the Segment function a second page is needed: the first call reports more
                // pages and sets Page_count to 1, and the next call prints the last page.
                Choisir(f, "Chx_fonction", "Segment");
                Assert.True(Imprimer(f).HasMorePages);
                Assert.Equal(1, (int)Champ<byte>(f, "Page_count"));
                Assert.False(Imprimer(f).HasMorePages);
            }
            finally { principale.Dispose(); }
        }

        static PrintPageEventArgs Imprimer(XALIS f)
        {
            // An 850 x 1100 bitmap with a 750 x 1000 printable area 50 pixels in from each edge
            // gives the handler a page to draw on.
            PrintPageEventArgs page = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(850, 1100)), new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
            typeof(XALIS).GetMethod("Lancer_PrintPage", Prive).Invoke(f, new object[] { null, page });
            return page;
        }

        static void Souris(Control c, string evenement, int y)
        {
            // Calls a protected mouse handler of Control with the left button at x = 10 and the
            // given y.
            typeof(Control).GetMethod(evenement, Prive).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
        }

        [Fact]
        public void P10_etat_volets_taille_defilement_mapping_segments()
        {
            Form principale = Ouvrir();
            try
            {
                // "true;1" in place of "false;255" makes the communication panel show the
                // connection as "Personnalisé".
                XALIS f = En_ligne_lu(principale, "ONLINE;Ethernet TCPIP;" + Hote + ";9600;true;1");
                // Clicking the status label toggles the communication panel open and closed.
                Clic(f, "Lbl_status");
                Assert.True(C(f, "Pnl_communication").Visible);
                Assert.Equal(new[] { "Ethernet TCPIP", Hote, "Personnalisé" }, Textes(f, "Chx_connexion", "Chx_peripherique", "Chx_branchement"));
                Clic(f, "Lbl_status");
                Assert.False(C(f, "Pnl_communication").Visible);

                Clic(f, "Btn_configuration");
                Assert.True(new[] { "Pnl_voie1", "Pnl_SA1", "Pnl_RL1", "Pnl_RL4", "ScrollBar" }.All(p => C(f, p).Visible));
                // Clicking the picture folds the relay 1 panel down to the height of its title
                // label.
                Clic(f, "Pic_RL1");
                Assert.Equal(C(f, "Lbl_RL1").Height, C(f, "Pnl_RL1").Height);
                int hauteur = f.Height;
                // Dragging the resize strip from y = 10 to y = 50 grows the window by 40 pixels,
                // and Taille_config keeps the new height.
                Souris(C(f, "Pnl_taille"), "OnMouseDown", 10);
                Souris(C(f, "Pnl_taille"), "OnMouseMove", 50);
                Souris(C(f, "Pnl_taille"), "OnMouseUp", 50);
                Assert.Equal(new[] { hauteur + 40, hauteur + 40 }, new[] { f.Height, Champ<int>(f, "Taille_config") });
                int haut = C(f, "Pnl_voie1").Top;
                Champ<VScrollBar>(f, "ScrollBar").Value = 20;
                // Setting Value alone does not move panels; the Scroll handler is called to apply
                // it, moving them up by 20.
                typeof(XALIS).GetMethod("ScrollBar_Scroll", Prive).Invoke(f, new object[] { null, null });
                Assert.Equal(haut - 20, C(f, "Pnl_voie1").Top);

                Clic(f, "Btn_parametres");
                // The parameters view replaces the configuration panels.
                Assert.True(new[] { "Pnl_infos", "Pnl_parametres", "Pnl_SN", "Pnl_mapping" }.All(p => C(f, p).Visible));
                Assert.False(C(f, "Pnl_voie1").Visible);
                Clic(f, "Pic_suiv_page_mapp");
                Assert.Equal(1, Champ<int>(f, "Page_mapping"));
                // Four clicks on the previous mapping page from page 1 must leave a valid page,
                // whose slot 4 shows address 6050 with value 1.
                for (int i = 0; i < 4; i++)
                    Clic(f, "Pic_prec_page_mapp");
                Assert.Equal(new[] { "6050  > ", "1" }, new[] { Champ<Label[]>(f, "Lbl_adresse_modbus")[4].Text, Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping")[4].Text });

                Clic(f, "Btn_configuration");
                Clic(f, "Chx_segment");
                Assert.True(C(f, "Pnl_segment").Visible);
                // Point 1 of the segment input column reads 100.00.
                Assert.Equal("100.00", Champ<LinkLabel[]>(f, "Chx_pt_segment_entree")[1].Text);
                Clic(f, "Btn_retour");
                Assert.False(C(f, "Pnl_segment").Visible);
            }
            finally { principale.Dispose(); }
        }
    }
}
