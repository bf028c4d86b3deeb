/*
 * These xUnit tests drive the TELIS6 window through reflection, against the controller that
 * ControleurTELIS6 sets up at Hote once for the whole class. Each test mostly runs inside Avec,
 * which opens a fresh main window and a TELIS6 window, checks that the serial number was read,
 * runs the test body, and disposes everything. The helpers Lire, Ecrire and Adresse reach the
 * device directly: they queue requests with Globale.Ajouter_communication, wait for
 * Communications().Attente_reponse, and read the reply from the row in Globale.CommView. Tests
 * that change the device's values put them back in finally, because the later tests of the class
 * read the same device.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    /// <summary>The TELIS6 controller stand-in, at 127.0.0.32, for the whole class.</summary>
    public sealed class ControleurTELIS6 : IDisposable
    {
        public const string Hote = "127.0.0.32";
        /// <summary>
        /// xUnit builds this fixture once for the class, so every test talks to the same
        /// controller, set up from telis6.txt at Hote.
        /// </summary>
        public readonly Controleur Controleur = Controleur.Pour(Hote, "telis6.txt");
        public void Dispose() { }
    }

    public class TELIS6Tests : IClassFixture<ControleurTELIS6>
    {
        /// <summary>
        /// Every request built by the tests and helpers goes to this host.
        /// </summary>
        const string Hote = ControleurTELIS6.Hote;
        // Direct access (slave 255) as Start's detection gives it. The window names it "Direct USB"
        // and its communication panel turns the link to USB, so the tests that use that panel open
        // the window with the personalised access of Start's bus scan, which keeps Ethernet.
        const string Direct = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255";
        /// <summary>
        /// The same link as Direct, but with the bus flag on and slave 1. Adresse(7) moves the
        /// device off slave 1, so a window opened with this access then gets no replies.
        /// </summary>
        const string En_ligne = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;true;1";

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            // Opened with Direct, since this test uses no communication panel that would turn the
            // link to USB.
            Avec(Direct, (p, f) =>
            {
                string[] liens = { "Chx_designation", "Chx_firmware", "Chx_tag_1", "Chx_commentaire", "Chx_adresse_modbus", "Chx_vitesse_modbus",
                    "Chx_valeur_seuil1_RL1", "Chx_mode_RL1", "Chx_tempo2_RL2", "Chx_limite_haute_SA1" };
                // an RL2-RL4 delay carries one decimal as RL1's do: 20 shows 2.0
                Assert.Equal(new[] { "TELIS 6290U2", "1.23", "TAG01", "Salle 3", "1", "9600", "12.34", "Bande basse", "2.0", "20.5" }, liens.Select(n => Texte(f, n)));
                // The mapping links live in the parameters pane, so it is opened before they are
                // read.
                Clique(f, "Btn_parametres");
                Assert.Equal("7", Mapping(f)[1].Text);
                Assert.True(Mode_en_ligne(f));
            });
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre()
        {
            // The file sits in the temp folder, where both the save and the reopening can reach
            // it.
            string fichier = Path.Combine(Path.GetTempPath(), "telis6_p6.jmc");
            // The file is deleted first, so one left by an earlier run cannot make File.Exists
            // pass.
            File.Delete(fichier);
            string[] liens = { "Chx_num_serie", "Chx_designation", "Chx_firmware", "Chx_tag_1", "Chx_adresse_modbus", "Chx_valeur_seuil1_RL1",
                "Chx_mode_RL1", "Chx_tempo2_RL2", "Chx_limite_haute_SA1" };
            Avec(En_ligne, (p, f) =>
            {
                // Switching offline first means the comment typed next stays in the window and is
                // not sent to the device.
                Cliquer(Communication(f, "Btn_offline"));
                Champ<TextBox>(f, "Chx_commentaire").Text = "ligne un\r\nU=230 V";
                // These values are read before the save and compared with the reopened window
                // after it.
                string[] lus = liens.Select(n => Texte(f, n)).ToArray();
                string courant = Champ<string>(f, "Fichier_en_cours");
                // The first save aims at a file inside telis6_absent, a folder that is never
                // created. The only message this Dialogues records is the refusal.
                using (Dialogues messages = new Dialogues(Path.Combine(Path.GetTempPath(), "telis6_absent", "telis6_p6.jmc")))
                {
                    Clique(f, "Btn_save");                                              // a folder that does not exist
                    Assert.Equal(new[] { "impossible d'enregistrer ici..." }, messages.Messages);
                }
                Assert.Equal(courant, Champ<string>(f, "Fichier_en_cours"));           // the failed path is not kept
                using (new Dialogues(fichier))
                    Clique(f, "Btn_save");
                Assert.True(File.Exists(fichier));
                // The first window is closed, so every value in the next window comes from the
                // file alone.
                f.Dispose();

                // A plain path, not an "ONLINE;" string, opens the window offline from the file.
                TELIS6 relue = Fenetre<TELIS6>(p, fichier);
                Assert.Equal("O f f l i n e", Texte(relue, "Lbl_status"));
                Assert.Equal("ligne un\r\nU=230 V", Texte(relue, "Chx_commentaire"));   // a '=' on a later comment line
                Assert.Equal(lus, liens.Select(n => Texte(relue, n)));
                Clique(relue, "Btn_parametres");
                Assert.Equal("7", Mapping(relue)[1].Text);                               // the mapping comes back
                // This is the same check as in the long-file test, here on a file the program
                // wrote itself.
                Assert.Equal("99", Champ<string[]>(relue, "Mapping")[197]);
            });
        }

        [Fact]
        public void P2_un_fichier_de_1183_lignes_et_plus_s_ouvre()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "telis6_p2_long.jmc");
            File.Delete(fichier);
            Avec(En_ligne, (p, f) =>
            {
                Cliquer(Communication(f, "Btn_offline"));
                using (new Dialogues(fichier))
                    Clique(f, "Btn_save");
                f.Dispose();
                // Appending 1200 lines takes the saved file past the 1183 lines named in the test.
                File.AppendAllLines(fichier, Enumerable.Repeat("2497=99", 1200));   // the same line again and again

                TELIS6 relue = Fenetre<TELIS6>(p, fichier);
                // The serial number still reads back, which shows the file was parsed past the
                // long run of repeated lines.
                Assert.Equal("AB1234", Texte(relue, "Chx_num_serie"));
                Assert.Equal("99", Champ<string[]>(relue, "Mapping")[197]);
            });
        }

        [Fact]
        public void P3_modifier_une_valeur_et_ses_refus()
        {
            Avec(En_ligne, (p, f) =>
            {
                Cliquer(Communication(f, "Btn_offline"));
                Clique(f, "Btn_parametres");
                Control adresse = Ctl(f, "Chx_adresse_modbus");
                // Only the value 300 is refused here, so the field keeps its earlier "1".
                Saisir(f, adresse, "300");                        // out of 1..254: refused, the editor stays open
                Assert.True(Ctl(f, "Pnl_configure").Visible);
                Assert.Equal("1", adresse.Text);
                // An empty value is refused too and also leaves "1".
                Valider(f, "");
                Assert.Equal("1", adresse.Text);
                Valider(f, "17");
                Assert.False(Ctl(f, "Pnl_configure").Visible);
                // The accepted 17 is shown as "17.", and the editor closes.
                Assert.Equal("17.", adresse.Text);

                Choisir(f, Ctl(f, "Chx_affichage"), "Extinction auto");
                Assert.Equal("Extinction auto", Texte(f, "Chx_affichage"));

                using (Dialogues messages = new Dialogues())
                {
                    // The '/' becomes a space, and the tag is padded to five characters: "A/B"
                    // gives "A B  ".
                    Saisir(f, Ctl(f, "Chx_tag_2"), "A/B");       // a tag keeps letters, digits, '-', '.' and spaces
                    Assert.Equal("A B  ", Texte(f, "Chx_tag_2"));
                    // Setting programming access to Off is what stops the contrast editor from
                    // opening on the next line.
                    Choisir(f, Ctl(f, "Chx_acces_prog"), "Off");
                    Assert.False(Ouvrir_editeur(f, Ctl(f, "Chx_contraste")));
                    // Attendre pumps window messages for up to 2 s, so both messages have a chance
                    // to arrive before the list is compared.
                    Attendre(() => messages.Messages.Count == 2, 2000);
                    Assert.Equal(new[] { "Le caractère  /  n'est pas autorisé ici", "Configuration verrouillée" }, messages.Messages);
                }
            });
        }

        [Fact]
        public void P4_ecriture_totale_le_produit_garde_les_valeurs()
        {
            Avec(En_ligne, (p, f) =>
            {
                // Offline, each edit stays in the window until the full write sends them all at
                // once.
                Cliquer(Communication(f, "Btn_offline"));
                Clique(f, "Btn_configuration");
                Saisir(f, Ctl(f, "Chx_limite_basse_SA1"), "2.5");
                Clique(f, "Btn_parametres");
                Saisir(f, Ctl(f, "Chx_contraste"), "27");
                Saisir(f, Ctl(f, "Chx_tag_4"), "W4");
                Saisir(f, Mapping(f)[3], "42");
                using (Dialogues messages = new Dialogues())
                {
                    // The full write must finish without a single dialog message.
                    Cliquer(Communication(f, "Btn_ecriture"));
                    Assert.Empty(messages.Messages);
                }
                Assert.True(Mode_en_ligne(f));
                // Index [1] is the second byte of the one word read at 59.
                Assert.Equal(27, Lire(59, 1)[1]);                                      // block 58
                Assert.Equal(new byte[] { 0x41, 0xC8, 0, 0 }, Lire(135, 2));             // block 108: 25.0
                // Six bytes are read from word 1107. The first byte is skipped and the next five
                // hold tag 4, padded with spaces.
                Assert.Equal("W4   ", Encoding.ASCII.GetString(Lire(1107, 3), 1, 5));    // tags at 1100
                // Mapping index 3 lands at word 1203, as index 10 lands at 1210 in P5.
                Assert.Equal(new byte[] { 0, 42 }, Lire(1203, 1));                       // mapping
            });
        }

        [Fact]
        public void P4_une_valeur_en_ligne_tempo_et_commentaire()
        {
            // The finally block writes '3' back to word 1113, so the later tests that expect
            // "Salle 3" still see it.
            try
            {
                Avec(En_ligne, (p, f) =>
                {
                    // No offline switch here, so each edit is written to the device at once.
                    Clique(f, "Btn_configuration");
                    Saisir(f, Ctl(f, "Chx_tempo1_RL2"), "4.5");
                    Assert.Equal("4.5", Texte(f, "Chx_tempo1_RL2"));
                    // The value 4.5 is held as 45 tenths, read back from the first byte of word
                    // 94.
                    Assert.Equal(45, Lire(94, 1)[0]);                                  // one decimal, not 4
                    Champ<TextBox>(f, "Chx_commentaire").Text = "Salle 4";             // typed: the online timer sends it
                    // The comment is sent by the online timer rather than by the typing, so the
                    // test waits up to 5 s for it.
                    Assert.True(Attendre(() => Lire(1113, 1)[0] == '4', 5000));
                });
            }
            finally { Ecrire(1113, (byte)'3', 0); }
        }

        [Fact]
        public void P4_un_choix_sans_reponse_garde_l_ancien_texte()
        {
            try
            {
                Avec(En_ligne, (p, f) =>
                {
                    Clique(f, "Btn_parametres");
                    string avant = Texte(f, "Chx_affichage");
                    // The editor must be open before the address changes, so that no measure poll
                    // runs in between.
                    Assert.True(Ouvrir_editeur(f, Ctl(f, "Chx_affichage")));          // the open editor holds the measure polls
                    Adresse(7);                                                      // the device leaves slave 1: the write gets no reply
                    // The test picks any choice whose text differs from the current one, so an
                    // unchanged label can only mean the write was dropped.
                    Clic(Ctl(f, "Pnl_configure").Controls.Cast<Control>().First(c => "linklabel".Equals(c.Tag) && c.Text != avant));
                    Assert.Equal(avant, Texte(f, "Chx_affichage"));
                });
            }
            finally { Adresse(1); }
        }

        /// <summary>
        /// The main window is opened here rather than through Avec, because the tag must be on the
        /// device before the TELIS6 window reads it.
        /// </summary>
        [Fact]
        public void P4_une_etiquette_courte_garde_sa_place()
        {
            Form principale = Ouvrir();
            try
            {
                // Six bytes make three words, starting at word 1105.
                Ecrire(1105, (byte)'A', (byte)'B', 0, 0, 0, (byte)' ');   // tag 3 "AB", padded with zero bytes
                TELIS6 f = Fenetre<TELIS6>(principale, En_ligne);
                Clique(f, "Btn_parametres");
                Assert.Equal("AB", Texte(f, "Chx_tag_3"));
                using (Dialogues messages = new Dialogues())
                {
                    Saisir(f, Ctl(f, "Chx_tag_4"), "W4");                  // online: the four tags are sent
                    // Ten bytes cover tags 3 and 4. Tag 3 goes back with its zero bytes as read,
                    // not padded with spaces.
                    Assert.Equal("AB\0\0\0W4   ", Encoding.ASCII.GetString(Lire(1105, 5), 0, 10));
                    Cliquer(Communication(f, "Btn_offline"));
                    Saisir(f, Ctl(f, "Chx_tag_4"), "V5");
                    Cliquer(Communication(f, "Btn_ecriture"));             // full write
                    Assert.Equal("AB\0\0\0V5   ", Encoding.ASCII.GetString(Lire(1105, 5), 0, 10));
                    Assert.Empty(messages.Messages);
                }
            }
            finally
            {
                // Five words of spaces reset both tags 3 and 4.
                Ecrire(1105, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20);
                principale.Dispose();
            }
        }

        [Fact]
        public void P5_relecture_de_ce_que_tient_le_produit()
        {
            Avec(En_ligne, (p, f) =>
            {
                // Writing the word 25 makes the window show 2.5, because of the one decimal.
                Ecrire(90, 0, 25);       // RL1 hysteresis, one decimal
                Ecrire(1210, 0, 33);     // mapping word 10
                Cliquer(Communication(f, "Btn_offline"));
                // Reading from the device brings the window back online and replaces its values
                // with the device's own.
                Cliquer(Communication(f, "Btn_lecture"));
                Assert.True(Mode_en_ligne(f));
                Assert.Equal("2.5", Texte(f, "Chx_valeur_hyst_RL1"));
                Clique(f, "Btn_parametres");
                Assert.Equal("33", Mapping(f)[10].Text);
            });
        }

        [Fact]
        public void P7_mesures_en_direct_et_pages()
        {
            Avec(En_ligne, (p, f) =>
            {
                // Each check looks at three values: the page label, the first measure's name and
                // its value.
                Assert.Equal(new[] { "Page 1 / 7", "U", "100.000" }, Mesure(f));
                Clique(f, "Btn_page_mesure_suiv");
                Assert.Equal(new[] { "Page 2 / 7", "I", "101.000" }, Mesure(f));
                Clique(f, "Btn_page_mesure_prec");
                Assert.Equal(new[] { "Page 1 / 7", "U", "100.000" }, Mesure(f));
                // A device value changed after the window opened can only reach the window through
                // the timer's poll.
                Ecrire(0, 0x43, 0x66, 0, 0);   // U = 230.0: the timer's poll shows it
                // Up to 10 s are allowed for that poll.
                Assert.True(Attendre(() => Texte(f, "Chx_mes_1") == "230.000", 10000));
            });
        }

        [Fact]
        public void P7_un_cos_simule_et_l_alarme_1()
        {
            // The finally block clears the simulated cos and the alarm word, and sets word 60 back
            // to 1.
            try
            {
                Avec(En_ligne, (p, f) =>
                {
                    Clique(f, "Btn_simulation");
                    Choisir(f, Ctl(f, "Chx_simulation_cos"), "On");
                    // Two steps forward reach the page where the third measure is the cos.
                    Clique(f, "Btn_page_mesure_suiv");
                    Clique(f, "Btn_page_mesure_suiv");
                    Assert.Equal("Cos", Texte(f, "Lbl_mes_3"));
                    Ecrire(193, 0x3F, 0, 0, 0);   // simulated cos 0.5
                    Ecrire(175, 0x80, 0);         // relay 1 alarm active
                    // The alarm is awaited last, since the poll that shows it also carries the cos
                    // written before it.
                    Assert.True(Attendre(() => Texte(f, "Chx_AL1") == "1", 10000));   // a poll after both writes
                    Assert.Equal("0.5", Texte(f, "Chx_mes_3"));
                });
            }
            finally { Ecrire(193, 0, 0, 0, 0); Ecrire(175, 0, 0); Ecrire(60, 0, 1); }
        }

        [Fact]
        public void P8_simulation_acquittements_et_remise_a_zero()
        {
            Avec(En_ligne, (p, f) =>
            {
                Clique(f, "Btn_simulation");
                // The simulation word is both shown in Chx_simul_ttv and checked on the device in
                // the first byte of word 60.
                Choisir(f, Ctl(f, "Chx_simulation_I"), "On");     // I on brings cos on: bits 1 + 8
                Assert.Equal("9", Texte(f, "Chx_simul_ttv"));
                Assert.Equal(9, Lire(60, 1)[0]);
                Clique(f, "Btn_AL2_acquit");
                // This acknowledgement writes its own alarm number, 2, to the first byte of word
                // 174.
                Assert.Equal(2, Lire(174, 1)[0]);
                Clique(f, "Btn_AL_acquit");                         // 1 to 4 in turn
                // The last of the four writes leaves 4 in the word.
                Assert.Equal(4, Lire(174, 1)[0]);
                Clique(f, "Btn_applications");
                Choisir(f, Ctl(f, "Chx_type_RAZ"), "Puissances moyennes");
                Clique(f, "Chx_activer_RAZ");
                // The reset command is checked in the second byte of word 172.
                Assert.Equal(2, Lire(172, 1)[1]);
            });
        }

        [Fact]
        public void P9_impression_de_la_page()
        {
            Avec(En_ligne, (p, f) =>
            {
                // A bitmap stands in for the sheet, so nothing is sent to a printer.
                using (Bitmap feuille = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(feuille))
                {
                    PrintPageEventArgs page = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    // The private Lancer_PrintPage is called with the window as sender, as the
                    // print event would call it.
                    typeof(TELIS6).GetMethod("Lancer_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, page });
                    // HasMorePages stays false, so the whole page fits on one sheet.
                    Assert.False(page.HasMorePages);
                }
                string[,,] lignes = Champ<string[,,]>(f, "Page_print");
                // The first 400 cells are taken as 100 rows of 4 columns, in layer 0. An empty
                // cell is null and becomes "".
                string[] textes = Enumerable.Range(0, 400).Select(i => lignes[i / 4, i % 4, 0] ?? "").ToArray();
                Assert.Contains(textes, t => t.EndsWith(": TELIS 6290U2"));
                Assert.Contains(textes, t => t.StartsWith("1200 : 5 7 0"));
                Assert.Contains(textes, t => t.StartsWith("Seuil 1 : 12.34"));   // the closed panes are printed too
                Assert.Contains(textes, t => t == "Relais 2");
            });
        }

        [Fact]
        public void P10_volets_bascule_hors_ligne_et_communication()
        {
            Avec(En_ligne, (p, f) =>
            {
                // Btn_applications is enabled online and disabled offline, as the check after the
                // offline switch shows.
                Assert.True(Ctl(f, "Btn_applications").Enabled);
                Clique(f, "Btn_applications");
                Assert.True(Ctl(f, "Pnl_applications").Visible);
                Cliquer(Communication(f, "Btn_offline"));
                Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                Assert.False(Ctl(f, "Btn_applications").Enabled);
                Assert.True(Communication(f, "Btn_lecture").Visible);
                // The communication panel shows the device host taken from the access string.
                Assert.Equal(Hote, Texte(f, "Chx_peripherique"));
                Clique(f, "Btn_retour");
                Assert.False(Ctl(f, "Pnl_communication").Visible);

                Clique(f, "Btn_configuration");
                // The configuration pane shows SA2 and RL2, and hides the applications pane and
                // RL3.
                Assert.Equal(new[] { false, true, true, false }, new[] { "Pnl_applications", "Pnl_SA2", "Pnl_RL2", "Pnl_RL3" }.Select(n => Ctl(f, n).Visible));
                Control sa1 = Ctl(f, "Pnl_SA1");
                int hauteur_sa1 = sa1.Height;
                Clic(Ctl(f, "Pic_SA1"));                            // collapse arrow
                Assert.True(sa1.Height < hauteur_sa1);
                int hauteur = f.Height;
                // The mouse goes down at y = 10 and moves and is released at y = −40, a drag of 50
                // pixels up. The window is expected to shrink by exactly that much.
                foreach (string evenement in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })   // resize strip, 50 up
                    typeof(Control).GetMethod(evenement, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctl(f, "Pnl_taille"),
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, evenement == "OnMouseDown" ? 10 : -40, 0) });
                Assert.Equal(hauteur - 50, f.Height);

                Clique(f, "Btn_parametres");
                Assert.False(Ctl(f, "Pnl_RL1").Visible);
                Assert.True(Ctl(f, "Pnl_mapping").Visible);
            });
        }

        [Fact]
        public void Refus_d_un_autre_produit()
        {
            Form principale = Ouvrir();
            try
            {
                // A different product reference is written to word 5000, and the finally block
                // puts 32 back.
                Ecrire(5000, 93, 0);   // a GKD answers
                using (Dialogues messages = new Dialogues())
                {
                    TELIS6 f = Fenetre<TELIS6>(principale, En_ligne);
                    // The refused window stays offline and never shows the device's serial number.
                    Assert.Equal("O f f l i n e", Texte(f, "Lbl_status"));
                    Assert.NotEqual("AB1234", Texte(f, "Chx_num_serie"));
                    Assert.True(Attendre(() => messages.Messages.Count > 0, 2000));
                    Assert.StartsWith("La réference du produit est incompatible", messages.Messages[0]);
                }
            }
            finally
            {
                Ecrire(5000, 32, 0);
                principale.Dispose();
            }
        }

        // ---- helpers of this window's tests ----

        /// <summary>The main window, and in it the TELIS6 window opened online and read.</summary>
        static void Avec(string lien, Action<Form, TELIS6> test)
        {
            // A fresh main window for each test. Ouvrir restarts the communication worker that the
            // previous test's Dispose ended.
            Form principale = Ouvrir();
            try
            {
                TELIS6 f = Fenetre<TELIS6>(principale, lien);
                // This check makes sure the window has read the device before the test body runs.
                Assert.Equal("AB1234", Texte(f, "Chx_num_serie"));
                test(principale, f);
            }
            finally { principale.Dispose(); }
        }

        /// <summary>A button of the communication panel, the panel opened first as the status label does.</summary>
        static Button Communication(TELIS6 f, string nom)
        {
            // The status label is clicked only while the panel is hidden.
            if (!Ctl(f, "Pnl_communication").Visible)
                Clique(f, "Lbl_status");
            return Champ<Button>(f, nom);
        }

        /// <summary>Online mode as the communication panel shows it: the Offline button only.</summary>
        static bool Mode_en_ligne(TELIS6 f)
        {
            // The panel is open here, because Communication opened it, so Btn_lecture's visibility
            // is read as the panel shows it.
            bool en_ligne = Communication(f, "Btn_offline").Visible && !Ctl(f, "Btn_lecture").Visible;
            // The panel is closed again, so the caller finds the window as it was.
            Clique(f, "Btn_retour");
            return en_ligne;
        }

        static Control Ctl(TELIS6 f, string nom) { return Champ<Control>(f, nom); }
        static LinkLabel[] Mapping(TELIS6 f) { return Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping"); }
        /// <summary>
        /// Champ&lt;object&gt; lets Cliquer receive either a ToolStripItem or a Control.
        /// </summary>
        static void Clique(TELIS6 f, string nom) { Cliquer(Champ<object>(f, nom)); }
        static string[] Mesure(TELIS6 f) { return new[] { Texte(f, "Lbl_page_mes"), Texte(f, "Lbl_mes_1"), Texte(f, "Chx_mes_1") }; }

        static string Texte(object f, string nom)
        {
            object o = Champ<object>(f, nom);
            // A ToolStripItem is not a Control, so its Text is read separately.
            return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text;
        }

        /// <summary>A click on a control wired to Click (list choices, some links).</summary>
        static void Clic(Control c)
        {
            // Unlike Cliquer, only OnClick runs here, never OnLinkClicked.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Opens the Configurer panel from a link, whichever event the link is wired to.</summary>
        static bool Ouvrir_editeur(TELIS6 f, Control lien)
        {
            Cliquer(lien);
            // The panel's visibility is the result: false when the editor refuses to open, as with
            // locked access in P3.
            return Ctl(f, "Pnl_configure").Visible;
        }

        static void Valider(TELIS6 f, string valeur)
        {
            Champ<TextBox>(f, "Valeur_num").Text = valeur;
            Clique(f, "Btn_ok");
        }

        static void Saisir(TELIS6 f, Control lien, string valeur)
        {
            // Typing into a closed editor would test nothing, so the helper first asserts that it
            // opened.
            Assert.True(Ouvrir_editeur(f, lien));
            Valider(f, valeur);
        }

        static void Choisir(TELIS6 f, Control lien, string choix)
        {
            Assert.True(Ouvrir_editeur(f, lien));
            // First throws if no choice tagged "linklabel" carries this text.
            Clic(Ctl(f, "Pnl_configure").Controls.Cast<Control>().First(c => "linklabel".Equals(c.Tag) && c.Text == choix));
        }

        /// <summary>Words the device holds, read over the program's own queue.</summary>
        static byte[] Lire(int adresse, byte mots)
        {
            int ligne = Requete("lecture mot", adresse, mots, new byte[1]);
            // The reply starts at subitem 11, two bytes per word: reading three words takes
            // subitems 11 to 16.
            byte[] octets = Enumerable.Range(11, mots * 2).Select(i => Convert.ToByte(Globale.CommView.Items[ligne].SubItems[i].Text)).ToArray();
            // The row is marked "S" once read, as Ecrire and Adresse mark theirs.
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return octets;
        }

        /// <summary>The device's own slave address, set by a broadcast of function 26, which gets no reply.</summary>
        static void Adresse(byte adresse)
        {
            // The new address is the last of the six bytes sent.
            int ligne = Globale.Ajouter_communication("T6", "0", "Ethernet TCPIP", Hote, "9600", "false", "255", "ecriture adresse vitesse", 0, 6, new byte[] { 0, 0, 0, 0, 1, adresse }, 0, true);
            // The result is not checked, because no reply ever comes.
            new Communications().Attente_reponse("T6", ligne);
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
        }

        static void Ecrire(int adresse, params byte[] octets)
        {
            // The word count is the byte count divided by two, so an odd last byte is not counted.
            Globale.CommView.Items[Requete("ecriture mot", adresse, (byte)(octets.Length / 2), octets)].SubItems[2].Text = "S";
        }

        static int Requete(string mode, int adresse, byte mots, byte[] octets)
        {
            // These requests use slave 255 with the bus flag off, as Direct does, so they do not
            // go to slave 1 as the En_ligne window's do.
            int ligne = Globale.Ajouter_communication("T6", "0", "Ethernet TCPIP", Hote, "9600", "false", "255", mode, adresse, mots, octets, 3, true);
            // Every read and write must get its reply, or the test fails here.
            Assert.True(new Communications().Attente_reponse("T6", ligne));
            return ligne;
        }
    }
}
