using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    public class EOLISTests
    {
        public EOLISTests() { Controleur.Pour("127.0.0.95", "eolis.txt"); }

        /// <summary>
        /// Passed in place of a file name to open the window online; its fields are the same values
        /// Echange gives Ajouter_communication. P10 swaps the last two for "true;1".
        /// </summary>
        const string En_ligne = "ONLINE;Ethernet TCPIP;127.0.0.95;9600;false;255";
        /// <summary>
        /// Shared by every test and used here only to wait for the answer to a queued request.
        /// </summary>
        static readonly Communications Comm = new Communications();

        /// <summary>The main window and an EOLIS window in it: read from the device (null), new ("") or a file.</summary>
        static void Avec(string fichier, Action<Form, EOLIS> corps)
        {
            // The main window is disposed in finally, so a failed assertion inside corps still
            // closes it before the next test.
            Form principale = Ouvrir();
            try
            {
                // A null fichier opens online with En_ligne, while "" opens a new configuration.
                EOLIS f = Fenetre<EOLIS>(principale, fichier ?? En_ligne);
                if (fichier == null) Assert.True(Attendre(() => Texte(f, "Chx_num_serie") == "AB1234", 60000));
                corps(principale, f);
            }
            finally { principale.Dispose(); }
        }

        static string Texte(object f, string nom)
        {
            object o = Champ<object>(f, nom);
            // A ToolStripItem is not a Control, so the text is read through whichever of the two
            // types the field holds.
            return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text;
        }

        /// <summary>
        /// Runs private instance methods by name, such as the print and resize handlers, which are
        /// not reachable by clicking.
        /// </summary>
        static void Appeler(object f, string methode, params object[] args) { f.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args); }
        static bool Visible(object f, string nom) { return Champ<Control>(f, nom).Visible; }
        static LinkLabel Lien(object f, string tableau, int i) { return Champ<LinkLabel[]>(f, tableau)[i]; }
        /// <summary>
        /// Takes either a field name or the control itself, for example a LinkLabel returned by
        /// Lien.
        /// </summary>
        static void Cliquer(object f, object nom) { Programme.Cliquer(nom is string ? Champ<object>(f, (string)nom) : nom); }

        /// <summary>Clicks a link, then the item of the Configurer list.</summary>
        static void Choisir(object f, object lien, string item)
        {
            Cliquer(f, lien);
            // Configurer items are the controls in Pnl_configure tagged "linklabel". A misspelt
            // item name therefore throws instead of silently clicking nothing.
            foreach (Control c in Champ<Panel>(f, "Pnl_configure").Controls)
                if ("linklabel".Equals(c.Tag) && c.Text == item) { Programme.Cliquer(c); return; }
            throw new InvalidOperationException("no item " + item);
        }

        /// <summary>Types a value in the open Configurer panel (after clicking the link, if given) and presses ok.</summary>
        static void Saisir(object f, object lien, string valeur)
        {
            // A null lien types again into a panel that is still open, for example after a value
            // was refused.
            if (lien != null) Cliquer(f, lien);
            Champ<TextBox>(f, "Valeur_num").Text = valeur;
            Cliquer(f, "Btn_ok");
        }

        /// <summary>One request to the device through the worker; the words answered, as hex: "449C 4000".</summary>
        static string Echange(string mode, int adresse, int mots, byte[] data)
        {
            // Returns the request's row in Globale.CommView. Attente_reponse is then asked to wait
            // on that same row.
            int ligne = Globale.Ajouter_communication("EOLISTESTS", "0", "Ethernet TCPIP", "127.0.0.95", "9600", "false", "255", mode, adresse, (byte)mots, data, 3, true);
            Assert.True(Comm.Attente_reponse("EOLISTESTS", ligne));
            ListViewItem.ListViewSubItemCollection r = Globale.CommView.Items[ligne].SubItems;
            r[2].Text = "S";
            string s = "";
            // Each word is built from two subitems, high byte first, starting at column 11. For
            // example, 68 and 156 give 68*256+156 = 17564, written "449C".
            for (int i = 0; i < mots; i++) s += (i > 0 ? " " : "") + (int.Parse(r[11 + 2 * i].Text) * 256 + int.Parse(r[12 + 2 * i].Text)).ToString("X4");
            return s;
        }

        /// <summary>
        /// A read carries no values of its own, only a single zero data byte.
        /// </summary>
        static string Lire(int adresse, int mots) { return Echange("lecture mot", adresse, mots, new byte[] { 0 }); }

        static void Ecrire(int adresse, params int[] mots)
        {
            byte[] data = new byte[mots.Length * 2];
            // Words are split high byte first. For example, 0x43A2 becomes the bytes 0x43 and
            // 0xA2.
            for (int i = 0; i < mots.Length; i++) { data[2 * i] = (byte)(mots[i] >> 8); data[2 * i + 1] = (byte)mots[i]; }
            Echange("ecriture mot", adresse, mots.Length, data);
        }

        /// <summary>The device memory over the rows of Constantes.Map_EOLIS from row 2.</summary>
        static Dictionary<int, string> Memoire()
        {
            var memoire = new Dictionary<int, string>();
            // Three address ranges, each read in chunks of at most 100 words. The first is read at
            // 24, 124, 224, 324, 424, then 524 for the remaining 46 words. Keys are addresses and
            // values are four-digit hex words.
            foreach (int[] zone in new[] { new[] { 24, 570 }, new[] { 4018, 4415 }, new[] { 6000, 6168 } })
                for (int a = zone[0]; a < zone[1]; a += 100)
                {
                    string[] mots = Lire(a, Math.Min(100, zone[1] - a)).Split(' ');
                    for (int k = 0; k < mots.Length; k++) memoire[a + k] = mots[k];
                }
            return memoire;
        }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Avec(null, (p, f) =>
            {
                Assert.Equal(new[] { "EOLIS 3400P2", "1.23", "°F", "12.50", "Log10(x)", "3", "2", "TAG01", "PUMP1" },
                    Array.ConvertAll(new[] { "Chx_designation", "Chx_firmware", "Chx_unite_v1", "Chx_debut_affichage_v1", "Chx_fonction_v1",
                        "Chx_nbre_pts_segment_v1", "Chx_nbre_pts_segment_v2", "Chx_tag_1", "Chx_tag_2" }, n => Texte(f, n)));
                string[,] v1 = Champ<string[,]>(f, "Segments_v1"), v2 = Champ<string[,]>(f, "Segments_v2");
                string[] mapping = Champ<string[]>(f, "Mapping");
                Assert.Equal(new[] { "50.00", "25.00", "10.00", "60.00", "20.00" }, new[] { v1[1, 0], v1[1, 1], v1[13, 0], v2[1, 0], v2[13, 0] });
                Assert.Equal(new[] { "17", "18", "5", "6" }, new[] { mapping[0], mapping[1], mapping[100], mapping[101] });
                Assert.StartsWith("Hi", Texte(f, "Chx_commentaires"));
                // The status label spells its state with spaces between the letters.
                Assert.True(Attendre(() => Texte(f, "Lbl_status") == "O n l i n e", 5000));
            });
        }

        [Fact]
        public void P1_produit_d_un_autre_code_refuse()
        {
            // A second controller with another product's data. Opening it as EOLIS must be refused
            // with a message and leave the window offline.
            Controleur.Pour("127.0.0.93", "gkd.txt");      // the GKD controller: code 93
            using (Dialogues d = new Dialogues())
                Avec(En_ligne.Replace("127.0.0.95", "127.0.0.93"), (p, f) =>
                {
                    Assert.True(Attendre(() => d.Messages.Count > 0, 30000));
                    Assert.StartsWith("La réference du produit est incompatible", d.Messages[0]);
                    Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                });
        }

        [Fact]
        public void P2_fichier_de_plus_de_1182_lignes_ouvert()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "eolis_long.jmc");
            // A header, then 1200 key=value lines, for 1206 lines in all. The keys cycle over 174
            // addresses from 11964. Every line for 11964 carries 42, so whichever of them is read
            // last, Mapping[0] must be 42.
            var lignes = new List<string> { "2.0", "Lg_Français", "95", "Taille_config=924", "Taille_param=924", "4=EOLIS 3400P2" };
            for (int i = 0; i < 1200; i++) lignes.Add((11964 + i % 174) + "=" + (i % 174 == 0 ? "42" : "0"));
            File.WriteAllLines(fichier, lignes);
            Avec(fichier, (p, f) =>
            {
                Assert.Equal("42", Champ<string[]>(f, "Mapping")[0]);
                Assert.EndsWith("eolis_long.jmc", Texte(f, "Lbl_nom_fichier_clair"));
            });
        }

        [Fact]
        public void P3_liste_et_nombre_valides_ou_refuses()
        {
            Avec("", (p, f) =>
            {
                Choisir(f, "Chx_type_entree_v1", "Linear");
                Choisir(f, "Chx_point_v1", "0.01");
                // 1000 is above 999.99, the range for two decimals. The panel therefore stays open
                // with ok enabled, and the field shows "?".
                Saisir(f, "Chx_debut_affichage_v1", "1000");
                Assert.StartsWith("De -199.99 à 999.99", Texte(f, "Lbl_info_configure"));
                Assert.True(Visible(f, "Pnl_configure") && Champ<Button>(f, "Btn_ok").Enabled);
                Assert.Equal("?", Texte(f, "Chx_debut_affichage_v1"));
                // The accepted value is shown with the chosen two decimals.
                Saisir(f, null, "-12.5");
                Assert.False(Visible(f, "Pnl_configure"));
                Assert.Equal("-12.50", Texte(f, "Chx_debut_affichage_v1"));
                // An empty entry leaves the previous value in place.
                Saisir(f, "Chx_debut_affichage_v1", "");
                Assert.Equal("-12.50", Texte(f, "Chx_debut_affichage_v1"));
            });
        }

        [Fact]
        public void P3_acces_partiel_ou_verrouille()
        {
            using (Dialogues d = new Dialogues())
                Avec("", (p, f) =>
                {
                    // With partial access, the unit field answers with a message and no panel,
                    // while Chx_retour_simul still opens one.
                    Choisir(f, "Chx_acces_prog", "Partiel");
                    Cliquer(f, "Chx_unite_v1");
                    Assert.True(Attendre(() => d.Messages.Count == 1, 5000));
                    Assert.False(Visible(f, "Pnl_configure"));
                    Cliquer(f, "Chx_retour_simul");
                    Assert.True(Visible(f, "Pnl_configure"));
                    Cliquer(f, "Pic_retour_config");
                    // With the security lock, even Chx_retour_simul is refused. Chx_acces_prog
                    // itself still opens, so the lock can be lifted.
                    Choisir(f, "Chx_acces_prog", "Security lock");
                    Cliquer(f, "Chx_retour_simul");
                    Assert.True(Attendre(() => d.Messages.Count == 2, 5000));
                    Assert.False(Visible(f, "Pnl_configure"));
                    Assert.Equal(new[] { "Configuration verrouillée", "Configuration verrouillée" }, d.Messages);
                    Cliquer(f, "Chx_acces_prog");
                    Assert.True(Visible(f, "Pnl_configure"));
                });
        }

        [Fact]
        public void P4_ecriture_totale_puis_appareil_relu()
        {
            Avec(null, (p, f) =>
            {
                // A snapshot of every mapped word, compared after the write and used in finally to
                // restore the device.
                var avant = Memoire();
                // Edits are made offline. The device must keep its old values until Btn_ecriture,
                // which is what the Lire(38, 1) check confirms.
                Cliquer(f, "Btn_offline");
                Saisir(f, "Chx_debut_affichage_v1", "3.25");
                Choisir(f, "Chx_unite_v1", "TF");
                Saisir(f, "Chx_tag_1", "NEW1");
                Cliquer(f, "Chx_segment_v1");
                Saisir(f, Lien(f, "Chx_pt_segment_affich", 1), "30.00");
                Cliquer(f, "Btn_retour");
                Cliquer(f, "Btn_parametres");
                Saisir(f, Lien(f, "Chx_adresse_modbus_mapping", 0), "42");
                Assert.Equal("449C", Lire(38, 1));
                Cliquer(f, "Btn_ecriture");
                var apres = Memoire();
                try
                {
                    var attendu = new Dictionary<int, string>(avant);
                    // Only these words may change: the start of display, the unit, the segment
                    // point, the mapping address and the tag. Every other mapped word must read
                    // back as before.
                    attendu[32] = "0200"; attendu[38] = "43A2"; attendu[39] = "8000"; attendu[180] = "453B"; attendu[181] = "8000";
                    attendu[6000] = "2A12"; attendu[6118] = "4E45"; attendu[6119] = "5731"; attendu[6120] = "2050";
                    foreach (int a in avant.Keys) Assert.True(attendu[a] == apres[a], a + ": " + attendu[a] + " <> " + apres[a]);
                }
                finally
                {
                    // Only the words that differ are written back, one word each.
                    foreach (int a in avant.Keys) if (avant[a] != apres[a]) Ecrire(a, Convert.ToInt32(avant[a], 16));
                }
            });
        }

        [Fact]
        public void P5_lecture_reprend_l_appareil()
        {
            Avec(null, (p, f) =>
            {
                Cliquer(f, "Btn_offline");
                Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                // Word pair 38–39 is changed behind the window's back. Btn_lecture must then show
                // 3.25 and leave the offline state.
                Ecrire(38, 0x43A2, 0x8000);
                try
                {
                    Cliquer(f, "Btn_lecture");
                    Assert.Equal("3.25", Texte(f, "Chx_debut_affichage_v1"));
                    Assert.NotEqual("O f f l i n e", Texte(f, "Lbl_status"));
                }
                finally { Ecrire(38, 0x449C, 0x4000); }
            });
        }

        [Fact]
        public void P6_P2_nouvelle_configuration_enregistree_puis_rouverte()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "eolis_p6.jmc");
            File.Delete(fichier);
            string[] points = { "10.00", "5.00", "40.00", "30.00" };
            Avec("", (p, f) =>
            {
                Choisir(f, "Chx_type_entree_v1", "Linear");
                Choisir(f, "Chx_point_v1", "0.01");
                Choisir(f, "Chx_unite_v1", "TF");
                Saisir(f, "Chx_debut_affichage_v1", "3.25");
                Saisir(f, "Chx_tag_1", "NEW1");
                Cliquer(f, "Chx_segment_v1");
                Saisir(f, "Chx_nbre_pts_segment_v1", "2");
                for (int i = 0; i < 4; i++)
                    Saisir(f, Lien(f, i % 2 == 0 ? "Chx_pt_segment_entree" : "Chx_pt_segment_affich", i / 2), points[i]);
                Cliquer(f, "Btn_retour");
                Cliquer(f, "Btn_parametres");
                Saisir(f, Lien(f, "Chx_adresse_modbus_mapping", 0), "42");
                using (new Dialogues(fichier))
                    Cliquer(f, "Btn_save");
                Assert.True(File.Exists(fichier));
                f.Dispose();

                EOLIS g = Fenetre<EOLIS>(p, fichier);
                Assert.Equal(new[] { "Linear", "0.01", "TF", "3.25", "NEW1 " },
                    Array.ConvertAll(new[] { "Chx_type_entree_v1", "Chx_point_v1", "Chx_unite_v1", "Chx_debut_affichage_v1", "Chx_tag_1" }, n => Texte(g, n)));
                Cliquer(g, "Chx_segment_v1");
                Assert.Equal("2", Texte(g, "Chx_nbre_pts_segment_v1"));
                for (int i = 0; i < 4; i++)
                    Assert.Equal(points[i], Lien(g, i % 2 == 0 ? "Chx_pt_segment_entree" : "Chx_pt_segment_affich", i / 2).Text);
                Cliquer(g, "Btn_retour");
                Cliquer(g, "Btn_parametres");
                Assert.Equal("42.", Lien(g, "Chx_adresse_modbus_mapping", 0).Text);
            });
        }

        [Fact]
        public void P7_mesures_pages_et_demande_de_mise_a_jour()
        {
            Avec(null, (p, f) =>
            {
                // 12.50 is the first measure given by eolis.txt, and the wait also ensures the
                // cyclic reading has started.
                Assert.True(Attendre(() => Texte(f, "Chx_mes_v1_format") == "12.50", 10000));
                Ecrire(0, 0x41A4, 0);
                Ecrire(38, 0x43A2, 0x8000);
                // Word 77 is set to 1. The window must re-read the configuration, shown by the
                // start of display becoming 3.25, and the device must then hold 0 there.
                Ecrire(77, 0x0001);
                try
                {
                    Assert.True(Attendre(() => Texte(f, "Chx_mes_v1_format") == "20.50", 10000));
                    Assert.True(Attendre(() => Texte(f, "Chx_debut_affichage_v1") == "3.25", 20000));
                    Assert.Equal("0000", Lire(77, 1));
                }
                finally { Ecrire(0, 0x4148, 0); Ecrire(38, 0x449C, 0x4000); Ecrire(77, 0); }
                // Paging forward then back must return to the page it started on.
                byte page = Champ<byte>(f, "Page_mesure");
                Cliquer(f, "Btn_page_mesure_suiv");
                Assert.NotEqual(page, Champ<byte>(f, "Page_mesure"));
                Cliquer(f, "Btn_page_mesure_prec");
                Assert.Equal(page, Champ<byte>(f, "Page_mesure"));
            });
        }

        [Fact]
        public void P7_mesures_en_tension_voie_3_et_simulation_voie_2()
        {
            Avec(null, (p, f) =>
            {
                // Mode TOR (channel 3 shown, 4 decimals against channel 1's 2), channels 1 and 2 in voltage on a volt
                // range, channel 2 simulated with the mode bit (code 6); v3 12.5, v1 12.3 V, v2 4.5 V, simulation 2000.
                try
                {
                    Ecrire(12, 0x4148, 0); Ecrire(26, 0x0601); Ecrire(27, 0x0201); Ecrire(46, 0x0101);
                    Ecrire(91, 0x4090, 0, 0x44FA, 0, 0x4144, 0xCCCD);
                    Ecrire(77, 0x0001);
                    // Both the mode and the channel 2 unit are waited on, since they come from
                    // different words read on the next refresh.
                    Assert.True(Attendre(() => Texte(f, "Chx_mode_entree") == "TOR" && Texte(f, "Chx_mes_v2_unite") == "V", 20000));
                    Assert.Equal(new[] { "12.30", "4.50", "0.2", "12.5000" },
                        Array.ConvertAll(new[] { "Chx_mes_v1_phy", "Chx_mes_v2_phy", "Chx_mes_v2_format", "Chx_mes_v3_format" }, n => Texte(f, n)));
                }
                finally { Ecrire(12, 0, 0); Ecrire(26, 0x0001); Ecrire(27, 0x0100); Ecrire(46, 0); Ecrire(91, 0, 0, 0, 0, 0, 0); Ecrire(77, 0); }
            });
        }

        [Fact]
        public void P8_tarage_acquittement_et_simulation()
        {
            Avec(null, (p, f) =>
            {
                try
                {
                    // Automatic tare takes the opposite of the current 12.50 measure. The test
                    // expects it written at words 44–45.
                    Cliquer(f, "Btn_offsetauto_v1");
                    Assert.Equal("-12.50", Texte(f, "Chx_offset_v1"));
                    Assert.Equal("C49C 4000", Lire(44, 2));
                    // Acknowledging AL1 is expected to set word 82 to 0100. Switching channel 1
                    // simulation on is expected to set word 26 to 0101.
                    Cliquer(f, "Btn_AL1_acquit");
                    Assert.Equal("0100", Lire(82, 1));
                    Cliquer(f, "Btn_simulation");
                    Assert.True(Visible(f, "Pnl_simulation"));
                    Choisir(f, "Chx_simulation_voie1", "On");
                    Assert.Equal("0101", Lire(26, 1));
                    // 150 is outside the allowed 12.50 to 99.99, so the panel stays open for a new
                    // entry.
                    Saisir(f, "Btn_val_simul_v1", "150");
                    Assert.StartsWith("De 12.50 à 99.99", Texte(f, "Lbl_info_configure"));
                    Assert.True(Visible(f, "Pnl_configure"));
                    Saisir(f, null, "20.00");
                    Assert.False(Visible(f, "Pnl_configure"));
                    // The accepted 20.00 must reach words 97–98.
                    Assert.Equal("44FA 0000", Lire(97, 2));
                }
                finally { Ecrire(44, 0, 0); Ecrire(82, 0); Ecrire(26, 0x0001); Ecrire(97, 0, 0); }
            });
        }

        [Fact]
        public void P9_impression_de_la_page_de_reglages()
        {
            Avec(null, (p, f) =>
            {
                // A letter-size bitmap page with 50-pixel margins, so the print handler can run
                // without a printer.
                var ev = new PrintPageEventArgs(Graphics.FromImage(new Bitmap(850, 1100)), new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                Appeler(f, "Lancer_PrintPage", null, ev);
                // Page_print is flattened into one string so the expected values can be found
                // wherever they were laid out.
                string texte = string.Join("|", System.Linq.Enumerable.Cast<string>(Champ<string[,,]>(f, "Page_print")));
                foreach (string attendu in new[] { "EOLIS 3400P2", "AB1234", "12.50" }) Assert.Contains(attendu, texte);
                // The settings need two pages. The first call asks for more, and the second call
                // ends the job.
                Assert.True(ev.HasMorePages);
                Appeler(f, "Lancer_PrintPage", null, ev);
                Assert.False(ev.HasMorePages);
            });
        }

        [Fact]
        public void P9_impression_de_la_simulation_choisie()
        {
            Avec("", (p, f) =>
            {
                // Offline, the refresh after each choice compiles the print page.
                Func<string> impression = () => string.Join("|", System.Linq.Enumerable.Cast<string>(Champ<string[,,]>(f, "Page_print")));
                Cliquer(f, "Btn_simulation");
                Choisir(f, "Chx_simulation_voie1", "On");
                // Each simulation choice must appear in the print page as its label followed by "
                // : On" or the chosen mode.
                Assert.Contains(Texte(f, "Lbl_simulation_voie1") + " : On", impression());
                Choisir(f, "Chx_mode_pilote", "Automatic 4-20");
                Assert.Contains(Texte(f, "Lbl_mode_pilote") + " : Automatic 4-20", impression());
            });
        }

        [Fact]
        public void P10_volets_des_sorties_suivent_la_designation_relue()
        {
            using (new Dialogues())
                Avec(En_ligne.Replace("false;255", "true;1"), (p, f) =>     // at its own address the link panel keeps Ethernet
                {
                    Assert.True(Attendre(() => Texte(f, "Chx_num_serie") == "AB1234", 60000));
                    Cliquer(f, "Btn_configuration");
                    try
                    {
                        foreach (int mot in new[] { 0x017B, 0x007B, 0x027B })     // EOLIS 3400P1, P0, then P2 again
                        {
                            // Clicking the status label shows the strip with the offline and read
                            // buttons. The window is taken offline before word 21 is changed and
                            // then read back.
                            Cliquer(f, "Lbl_status");
                            Cliquer(f, "Btn_offline");
                            Ecrire(21, mot);
                            Cliquer(f, "Lbl_status");
                            Cliquer(f, "Btn_lecture");
                            // The high byte of word 21 is expected as Nbre_SA. Pnl_SA1 must be
                            // visible from 1, and Pnl_SA2 from 2.
                            Assert.Equal(mot >> 8, Champ<byte>(f, "Nbre_SA"));
                            Assert.Equal(new[] { mot >= 0x0100, mot >= 0x0200 }, new[] { Visible(f, "Pnl_SA1"), Visible(f, "Pnl_SA2") });
                        }
                    }
                    finally { Ecrire(21, 0x027B); }
                    Cliquer(f, "Btn_retour");
                    Cliquer(f, "Lbl_status");
                    // Once back from the configuration view, neither output panel may remain
                    // visible.
                    Assert.False(Visible(f, "Pnl_SA1") || Visible(f, "Pnl_SA2"));
                });
        }

        [Fact]
        public void P10_volets_bandeau_et_pages()
        {
            Avec(null, (p, f) =>
            {
                Cliquer(f, "Lbl_status");
                // Online, the strip offers Btn_offline. Once offline, it offers Btn_lecture
                // instead.
                Assert.True(Visible(f, "Btn_offline"));
                Cliquer(f, "Btn_offline");
                Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                Cliquer(f, "Lbl_status");
                Assert.True(Visible(f, "Btn_lecture") && !Visible(f, "Btn_offline"));
                Cliquer(f, "Btn_retour");
                Cliquer(f, "Btn_configuration");
                foreach (string volet in new[] { "Pnl_voie1", "Pnl_voie2", "Pnl_SA1", "Pnl_SA2", "Pnl_RL1", "Pnl_RL4" }) Assert.True(Visible(f, volet), volet);
                int hauteur = f.Height;
                // Press at y=5, then move and release at y=-55, a drag 60 pixels upward that must
                // shrink the window by exactly 60.
                foreach (string geste in new[] { "Down", "Move", "Up" })
                    Appeler(f, "Pnl_taille_Mouse" + geste, f, new MouseEventArgs(MouseButtons.Left, 1, 10, geste == "Down" ? 5 : -55, 0));
                Assert.Equal(hauteur - 60, f.Height);
                Cliquer(f, "Chx_segment_v1");
                Assert.True(Visible(f, "Pnl_segment"));
                Assert.Equal(new[] { "50.00", "25.00" }, new[] { Lien(f, "Chx_pt_segment_entree", 1).Text, Lien(f, "Chx_pt_segment_affich", 1).Text });
                // Channel 1 has 3 segment points, so the fourth link, index 3, is hidden.
                Assert.False(Lien(f, "Chx_pt_segment_entree", 3).Visible);
                Cliquer(f, "Btn_retour");
                Cliquer(f, "Btn_parametres");
                Assert.True(Visible(f, "Pnl_infos") && Visible(f, "Pnl_mapping"));
                Assert.Equal("17", Lien(f, "Chx_adresse_modbus_mapping", 0).Text);
                Cliquer(f, "Pic_suiv_page_mapp");
                // The next mapping page's first link carries address 11976 in its Tag, while its
                // text shows the mapped value.
                Assert.Equal("11976", Lien(f, "Chx_adresse_modbus_mapping", 0).Tag.ToString());
            });
        }
    }
}
