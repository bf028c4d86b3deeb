/*
 * Drives the WKT window end to end. Each test opens the main form, then a WKT window either online
 * or from a saved file, and works its controls by field name. It checks both what the window shows
 * and what the device registers hold. Register checks go through Echange, which queues one read or
 * write in Globale's communication list and waits on the shared Communications worker, so Lire and
 * Ecrire reach the same device the window talks to. Device values carry over from one test to the
 * next, so tests that change a register put the starting value back in a finally block.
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
    /// <summary>The WK6000T window against its controller stand-in at 127.0.0.67, kept for the run.</summary>
    public class WKTTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Controleur.Pour runs with the host and
        /// "wkt.txt" before every test.
        /// </summary>
        public WKTTests() { Controleur.Pour(Hote, "wkt.txt"); }
        const string Hote = "127.0.0.67";
        /// <summary>
        /// Opening argument that makes Fenetre&lt;WKT&gt; connect to Hote over Ethernet instead of
        /// loading a file; the other fields are passed as they stand.
        /// </summary>
        const string En_ligne = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255";
        /// <summary>
        /// One worker is shared by all tests; Echange only asks it for the reply to a row that
        /// Globale.Ajouter_communication has queued.
        /// </summary>
        static readonly Communications Comm = new Communications();

        // One exchange with the device through the worker, as the windows make them.
        static ListViewItem Echange(string mode, int adresse, int n, byte[] data)
        {
            // Queues the request under the name "WKT_TEST" and returns the index of its row in
            // Globale.CommView; the word count is cast to a byte, so one exchange carries at most
            // 255 words.
            int ligne = Globale.Ajouter_communication("WKT_TEST", "0", "Ethernet TCPIP", Hote, "9600", "false", "255", mode, adresse, (byte)n, data, 3, true);
            bool ok = false;
            // The condition always returns true, so the wait ends at its first check; the real
            // outcome of Attente_reponse comes out through ok.
            Attendre(() => { ok = Comm.Attente_reponse("WKT_TEST", ligne); return true; }, 1);
            Assert.True(ok);
            // The row is marked "S" only after the reply was confirmed; a failed assertion above
            // leaves it unmarked.
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return Globale.CommView.Items[ligne];
        }
        static int[] Lire(int adresse, int n)
        {
            // A read sends a one-byte placeholder as data; the reply row carries the words as byte
            // pairs.
            ListViewItem r = Echange("lecture mot", adresse, n, new byte[1]);
            // Each word is rebuilt from two columns, high byte first, starting at column 11:
            // columns "1" and "3" give 1 * 256 + 3 = 259, which is 0x0103.
            return Enumerable.Range(0, n).Select(i => int.Parse(r.SubItems[11 + 2 * i].Text) * 256 + int.Parse(r.SubItems[12 + 2 * i].Text)).ToArray();
        }
        static void Ecrire(int adresse, params int[] mots)
        {
            // Splits each word into its high byte, then its low byte: Ecrire(99, 0x40E0, 0) sends
            // 0x40, 0xE0, 0x00, 0x00.
            Echange("ecriture mot", adresse, mots.Length, mots.SelectMany(m => new[] { (byte)(m >> 8), (byte)m }).ToArray());
        }

        static string Texte(Form f, string nom) { return Champ<Control>(f, nom).Text; }
        static bool Vu(Form f, string nom) { return Champ<Control>(f, nom).Visible; }
        /// <summary>
        /// Lbl_status is a ToolStripItem, not a Control, so it is fetched as that type.
        /// </summary>
        static string Statut(Form f) { return Champ<ToolStripItem>(f, "Lbl_status").Text; }
        static void Clique(Form f, string nom) { Cliquer(Champ<object>(f, nom)); }
        /// <summary>
        /// Picks the one control in Pnl_configure that is tagged "linklabel" and has the given
        /// text; Single throws when none or more than one match.
        /// </summary>
        static void Choisir(Form f, string texte) { Cliquer(Champ<Panel>(f, "Pnl_configure").Controls.Cast<Control>().Single(c => "linklabel".Equals(c.Tag) && c.Text == texte)); }
        // A numeric entry: true when Btn_ok took it (the Configurer panel closed).
        static bool Saisir(Form f, string valeur)
        {
            Champ<TextBox>(f, "Valeur_num").Text = valeur;
            // A refused value leaves Pnl_configure open on the same field, so the next Saisir call
            // retries it, as P3 does with "99999", then "", then "250".
            Clique(f, "Btn_ok");
            return !Vu(f, "Pnl_configure");
        }
        static void Souris(Control c, string evenement, int y)
        {
            // Calls the protected OnMouseDown, OnMouseMove or OnMouseUp by reflection with the
            // left button, x = 10 and the given y in the control's own coordinates, so the
            // control's handlers run as they would for a real drag.
            typeof(Control).GetMethod("OnMouse" + evenement, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
        }
        static WKT En_ligne_lu(Form principale)
        {
            // The serial number on screen shows that the opening read has arrived; tests that rely
            // on device data start from here.
            WKT f = Fenetre<WKT>(principale, En_ligne);
            Assert.Equal("AB1234", Texte(f, "Chx_num_serie"));
            return f;
        }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Assert.Equal("WK6000TU", Texte(f, "Chx_designation"));
                Assert.Equal("1.11", Texte(f, "Chx_firmware"));
                Assert.Equal("20000.", Texte(f, "Chx_primaire_TP"));              // 103-104 float
                Assert.Equal("4 fils désequilibré", Texte(f, "Chx_type_reseau"));   // 310 high byte
                Assert.Equal("Bobine excitée", Texte(f, "Chx_relais_alarme"));      // 318 high byte
                Assert.Equal("POSTE", Texte(f, "Chx_tag_1"));                      // 1100
                Assert.StartsWith("Essai WKT", Texte(f, "Chx_commentaires"));      // 1110
                string[] mapping = Champ<string[]>(f, "Mapping");
                // Mapping holds values from register 1200 onward, so index i is address 1200 + i:
                // index 196 is 1396, the last one.
                Assert.Equal(new[] { "7", "203" }, new[] { mapping[0], mapping[196] }); // 1200, 1396
                Assert.True(Attendre(() => Statut(f) == "O n l i n e", 2000));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P3_saisie_liste_et_valeur_ecrites_en_ligne_refus_hors_bornes()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Clique(f, "Btn_configuration");
                Clique(f, "Chx_calibre_tension");
                Choisir(f, "700V");
                Assert.Equal("700V", Texte(f, "Chx_calibre_tension"));
                // Picking from the list while online writes at once: register 314 then holds
                // 0x0103, and the finally block restores 0x0102.
                Assert.Equal(0x0103, Lire(314, 1)[0]);

                Clique(f, "Chx_primaire_TI");
                Assert.False(Saisir(f, "99999"));   // above 9999
                Assert.False(Saisir(f, ""));
                Assert.True(Saisir(f, "250"));
                // An accepted value is shown with a trailing dot and written straight to register
                // 311.
                Assert.Equal("250.", Texte(f, "Chx_primaire_TI"));
                Assert.Equal(250, Lire(311, 1)[0]);

                Clique(f, "Chx_primaire_TP");
                Assert.False(Saisir(f, "123456"));  // above 100000
                // Leaving the panel after a refused entry keeps the old value on screen.
                Clique(f, "Pic_retour_config");
                Assert.Equal("20000.", Texte(f, "Chx_primaire_TP"));
            }
            finally { Ecrire(314, 0x0102); Ecrire(311, 100); principale.Dispose(); }
        }

        [Fact]
        public void P4_ecriture_totale_le_produit_garde_la_page_et_tout_le_mapping()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                // The edits below are made offline and checked only after the full write done by
                // Btn_ecriture.
                Clique(f, "Btn_offline");
                Clique(f, "Btn_configuration");
                Clique(f, "Chx_cutoff_tension");
                Assert.True(Saisir(f, "7"));
                Clique(f, "Btn_parametres");
                // Mapping pages hold 12 addresses and wrap around. From the first page (index 0),
                // five steps back pass through 16, 15, 14 and 13 to 12, and page 12 starts at 1200
                // + 12 * 12 = 1344.
                for (int i = 0; i < 5; i++) Clique(f, "Pic_prec_page_mapp");          // page 12: 1344..1355
                // Link 6 on that page is 1344 + 6 = 1350, which is mapping index 150.
                Cliquer(Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping")[6]);          // 1350
                Assert.True(Saisir(f, "300"));
                // The window's own array is kept so it can be compared with what the device holds
                // after the write.
                string[] mapping = Champ<string[]>(f, "Mapping");

                // Dialogues records the message boxes shown during the full write, which asks to
                // force the device to address 1.
                using (Dialogues d = new Dialogues())
                {
                    Clique(f, "Btn_ecriture");
                    Assert.Contains(d.Messages, m => m.StartsWith("Voulez vous forcer cet appareil en adresse 1"));
                }
                // Register 99 holds the cutoff as a float over two words, high word first: 0x40E0,
                // 0 is 7.0.
                Assert.Equal(new[] { 0x40E0, 0 }, Lire(99, 2));                       // 7.0
                // Four reads of 50, 50, 50 and 47 words cover the 197 registers from 1200 to 1396
                // in order, so produit[i] is address 1200 + i.
                int[] produit = Lire(1200, 50).Concat(Lire(1250, 50)).Concat(Lire(1300, 50)).Concat(Lire(1350, 47)).ToArray();
                Assert.Equal(300, produit[150]);
                // Displayed values may end with a dot, which is trimmed before parsing; only the
                // first 197 entries of Mapping are compared.
                Assert.Equal(mapping.Take(197).Select(m => (int)float.Parse(m.TrimEnd('.'))), produit);
                Assert.True(Attendre(() => Statut(f) == "O n l i n e", 2000));
            }
            finally { Ecrire(99, 0x40A0, 0); Ecrire(1350, 0x9D); principale.Dispose(); }
        }

        [Fact]
        public void P5_relecture_apres_changement_du_produit()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Clique(f, "Btn_offline");
                // These writes go straight to the device while the window is offline, so the
                // screen keeps "100." until Btn_lecture reads the device again.
                Ecrire(313, 230);       // secondary T.P.
                Ecrire(1390, 77);       // mapping 190
                Assert.Equal("100.", Texte(f, "Chx_secondaire_TP"));
                Clique(f, "Btn_lecture");
                Assert.Equal("230.", Texte(f, "Chx_secondaire_TP"));
                // Register 1390 lands at mapping index 190.
                Assert.Equal("77", Champ<string[]>(f, "Mapping")[190]);
                // After the read, the status returns to online.
                Assert.True(Attendre(() => Statut(f) == "O n l i n e", 2000));
            }
            finally { Ecrire(313, 100); Ecrire(1390, 0xC3); principale.Dispose(); }
        }

        [Fact]
        public void P6_P2_enregistre_rouvre_hors_ligne_et_reenregistre_le_meme_fichier()
        {
            string a = Path.Combine(Path.GetTempPath(), "wkt_p6_a.jmc"), b = Path.Combine(Path.GetTempPath(), "wkt_p6_b.jmc");
            // File.Delete does nothing when a file is absent, so both names start free of files
            // left by an earlier run.
            File.Delete(a); File.Delete(b);
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                using (new Dialogues(a))
                    Clique(f, "Btn_save");
                // The first window is closed before the file is reopened in a second one.
                f.Dispose();
                Assert.Equal("67", File.ReadAllLines(a)[2]);

                // Passing a path instead of En_ligne builds the window from the saved file rather
                // than from the device.
                WKT relue = Fenetre<WKT>(principale, a);
                foreach (string[] v in new[] { new[] { "Chx_num_serie", "AB1234" }, new[] { "Chx_designation", "WK6000TU" }, new[] { "Chx_primaire_TP", "20000." },
                                               new[] { "Chx_type_reseau", "4 fils désequilibré" }, new[] { "Chx_nbre_SA_SI", "2 SA / 1 SI" }, new[] { "Chx_tag_1", "POSTE" } })
                    Assert.Equal(v[1], Texte(relue, v[0]));
                Assert.Equal("203", Champ<string[]>(relue, "Mapping")[196]);
                // Saving the reopened window to b must rebuild the same content as a.
                using (new Dialogues(b))
                    Clique(relue, "Btn_save");
                // The same file, but for the empty (hidden) family choices that reopen as "?".
                Assert.Equal(File.ReadAllLines(a), File.ReadAllLines(b).Select(l => l.EndsWith("-1=?") ? l.TrimEnd('?') : l));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P7_mesures_en_direct_et_pages_en_boucle()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Assert.Equal("Page 1 / 12", Texte(f, "Lbl_page_mes"));
                Assert.Equal("400.00", Texte(f, "Lbl_mes_1"));
                // Word 7 holds the first measurement as a float, high word first: 0x4366, 0 is
                // 230.0, and the 0x43C8, 0 restored in the finally block is the 400.0 shown at
                // first.
                Ecrire(7, 0x4366, 0);    // U = 230
                // The new value must arrive through the live refresh, with no click, within 5000.
                Assert.True(Attendre(() => Texte(f, "Lbl_mes_1") == "230.00", 5000));
                Clique(f, "Btn_page_mesure_suiv");
                Assert.Equal("Page 2 / 12", Texte(f, "Lbl_page_mes"));
                // Measurement pages wrap in both directions: from page 2, two steps back reach
                // page 12, and one step forward from 12 returns to page 1.
                Clique(f, "Btn_page_mesure_prec");
                Clique(f, "Btn_page_mesure_prec");
                Assert.Equal("Page 12 / 12", Texte(f, "Lbl_page_mes"));
                Clique(f, "Btn_page_mesure_suiv");
                Assert.Equal("Page 1 / 12", Texte(f, "Lbl_page_mes"));
            }
            finally { Ecrire(7, 0x43C8, 0); principale.Dispose(); }
        }

        [Fact]
        public void P8_acquit_alarme_remise_a_zero_et_top_synchro()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Clique(f, "Btn_AL_acquit");
                // Acknowledging the alarm sets the high byte of word 2 to 1.
                Assert.Equal(0x0100, Lire(2, 1)[0]);                 // bit 32
                Clique(f, "Btn_applications");
                Clique(f, "Chx_type_RAZ");
                Choisir(f, "Energie active");                         // index 3
                Clique(f, "Chx_activer_RAZ");
                // The RAZ type is written as its list index plus one into the low byte of word 0:
                // "Energie active" is index 3, so the low byte reads 4.
                Assert.Equal(4, Lire(0, 1)[0] & 0xFF);                // bits 8..15: type + 1
                Clique(f, "Chx_activer_top_synchro");
                // Top synchro sets the high byte of word 0, read by shifting the low byte out.
                Assert.Equal(1, Lire(0, 1)[0] >> 8);                  // bit 0
                // None of these commands may drop the window offline.
                Assert.NotEqual("O f f l i n e", Statut(f));
            }
            finally { Ecrire(0, 0); Ecrire(2, 0); principale.Dispose(); }
        }

        [Fact]
        public void P9_impression_compile_toutes_les_sections()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                    typeof(WKT).GetMethod("Lancer_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f,
                        new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings()) });
                string[,,] p = Champ<string[,,]>(f, "Page_print");
                string texte = string.Join("\n", Enumerable.Range(0, 100).SelectMany(l => Enumerable.Range(0, 4).Select(c => p[l, c, 0])));
                foreach (string section in new[] { "Informations produit", "Communication série", "Affichage face avant", "Mapping des adresses modbus",
                                                   "Réseau électrique", "Paramètres communs", "Sortie analogique 1", "Sortie analogique 2", "Sortie impulsions 1",
                                                   "AB1234", "1200 : 7 8 9", "1392 : 199 200 201 202 203" })
                    Assert.Contains(section, texte);
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P10_volets_pliage_bande_de_taille_et_pages_de_mapping()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Panel reseau = Champ<Panel>(f, "Pnl_reseau_elec");
                Clique(f, "Btn_configuration");
                // The configuration shows the panels that match "2 SA / 1 SI": SA2 and SI1 are
                // visible and SA3 is hidden.
                Assert.True(reseau.Visible && Vu(f, "Pnl_SA2") && Vu(f, "Pnl_SI1") && !Vu(f, "Pnl_SA3"));   // 2 SA / 1 SI
                // Clicking the header folds the panel down to the height of its title label;
                // clicking it again unfolds the panel to 10 pixels below Chx_tps_integration.
                Clique(f, "Pic_reseau_elec");
                Assert.Equal(Champ<Label>(f, "Lbl_reseau_elec").Height, reseau.Height);
                Clique(f, "Pic_reseau_elec");
                Assert.Equal(Champ<Control>(f, "Chx_tps_integration").Bottom + 10, reseau.Height);

                Panel taille = Champ<Panel>(f, "Pnl_taille");
                int hauteur = f.Height;
                // Pressed at y = 10 and released at y = -30, the drag moves 40 pixels up, so the
                // window shrinks by 40.
                Souris(taille, "Down", 10);
                Souris(taille, "Move", -30);
                Souris(taille, "Up", -30);
                Assert.Equal(hauteur - 40, f.Height);
                // The new height is also kept in Taille_config.
                Assert.Equal(f.Height, Champ<int>(f, "Taille_config"));

                Clique(f, "Btn_parametres");
                Assert.True(!reseau.Visible && Vu(f, "Pnl_infos") && Vu(f, "Pnl_mapping"));
                Label[] adresses = Champ<Label[]>(f, "Lbl_adresse_modbus");
                LinkLabel[] liens = Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping");
                Assert.Equal("1200  > ", adresses[0].Text);
                Clique(f, "Pic_suiv_page_mapp");
                // The next page starts 12 addresses further on, at 1212, and its first value is
                // "19".
                Assert.Equal(new[] { "1212  > ", "19" }, new[] { adresses[0].Text, liens[0].Text });
                Clique(f, "Pic_prec_page_mapp");
                Clique(f, "Pic_prec_page_mapp");                                  // wraps to page 16
                // The last page holds only the five addresses 1392 to 1396, so link 4 is 1396
                // ("203") and link 6 is hidden.
                Assert.Equal(new[] { "1392  > ", "203" }, new[] { adresses[0].Text, liens[4].Text });
                Assert.False(liens[6].Visible);
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P10_hors_ligne_applications_et_clignotement_inversion_phases()
        {
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                Label inversion = Champ<Label>(f, "Lbl_detect_rotation");
                Assert.True(Champ<Timer>(f, "Tmr_detect_rotation").Enabled && inversion.Visible);   // word 1 low byte = 2
                int eteint = 0;
                // Counts each time the label is hidden; at least one hide within 3000 shows that
                // the timer is making it blink.
                inversion.VisibleChanged += (s, e) => { if (!inversion.Visible) eteint++; };
                Assert.True(Attendre(() => eteint > 0, 3000));

                Button applications = Champ<Button>(f, "Btn_applications");
                Assert.True(applications.Enabled);
                Cliquer(applications);
                Assert.True(Vu(f, "Pnl_applications"));

                Clique(f, "Btn_offline");
                Assert.Equal("O f f l i n e", Statut(f));
                // Offline, the applications button is disabled.
                Assert.False(applications.Enabled);
                Clique(f, "Lbl_status");
                // Clicking the status label shows the read and write buttons and hides
                // Btn_offline.
                Assert.True(Vu(f, "Btn_lecture") && Vu(f, "Btn_ecriture") && !Vu(f, "Btn_offline"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Validation_produit_refuse_un_autre_code_et_une_version_trop_ancienne()
        {
            Form principale = Ouvrir();
            try
            {
                // Each case holds a register, a value that must be refused and the value to
                // restore: register 5000 gets a value rejected as incompatible, and register 303
                // gets one rejected as too old.
                foreach (int[] cas in new[] { new[] { 5000, 0x4100, 0x4300 }, new[] { 303, 0x6300, 0x6F00 } })
                {
                    // Each register is restored in its own finally block before the next case
                    // runs, so the second case starts with a valid register 5000.
                    Ecrire(cas[0], cas[1]);
                    try
                    {
                        using (Dialogues d = new Dialogues())
                        {
                            WKT f = Fenetre<WKT>(principale, En_ligne);
                            // Exactly one message box must appear, and the window must stay
                            // offline.
                            Assert.Contains(cas[0] == 5000 ? "incompatible" : "trop ancienne", Assert.Single(d.Messages));
                            Assert.Equal("O f f l i n e", Statut(f));
                            f.Dispose();
                        }
                    }
                    finally { Ecrire(cas[0], cas[2]); }
                }
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Sans_designation_fichier_ou_produit_refuse_la_fenetre_prend_le_WK6000TU()
        {
            string a = Path.Combine(Path.GetTempPath(), "wkt_sans_designation.jmc");
            File.Delete(a);
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                using (new Dialogues(a))
                    Clique(f, "Btn_save");
                f.Dispose();
                // Removes the line keyed 419 so the file has no designation; the window falls back
                // to WK6000TU and still reads the other keys.
                File.WriteAllLines(a, File.ReadAllLines(a).Where(l => !l.StartsWith("419=")));
                WKT sans = Fenetre<WKT>(principale, a);
                Assert.Equal("WK6000TU", Texte(sans, "Chx_designation"));
                Assert.Equal("POSTE", Texte(sans, "Chx_tag_1"));
                sans.Dispose();

                Ecrire(5000, 0x4100);
                try
                {
                    // Dialogues absorbs the refusal message; the refused window still shows
                    // WK6000TU, and its measurement page does not move.
                    using (new Dialogues())
                    {
                        WKT refuse = Fenetre<WKT>(principale, En_ligne);
                        Assert.Equal("WK6000TU", Texte(refuse, "Chx_designation"));
                        Clique(refuse, "Btn_page_mesure_suiv");
                        Assert.Equal("Page 1 / 12", Texte(refuse, "Lbl_page_mes"));
                    }
                }
                finally { Ecrire(5000, 0x4300); }
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Fichier_de_plus_de_1182_lignes_s_ouvre()
        {
            string a = Path.Combine(Path.GetTempPath(), "wkt_1183_lignes.jmc");
            File.Delete(a);
            Form principale = Ouvrir();
            try
            {
                WKT f = En_ligne_lu(principale);
                using (new Dialogues(a))
                    Clique(f, "Btn_save");
                f.Dispose();
                string[] lignes = File.ReadAllLines(a);
                // Appends "3000=0", "3001=0" and so on until the file holds 5 + 1183 lines, so a
                // saved file of 1000 lines gets 188 more. A file already longer than 1188 lines
                // would give a negative count, and Enumerable.Range would throw.
                File.WriteAllLines(a, lignes.Concat(Enumerable.Range(3000, 5 + 1183 - lignes.Length).Select(r => r + "=0")));   // 1183 lines after the header
                WKT longue = Fenetre<WKT>(principale, a);
                // Values written before the padding must still load.
                Assert.Equal("POSTE", Texte(longue, "Chx_tag_1"));
                Assert.Equal("203", Champ<string[]>(longue, "Mapping")[196]);
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Tag_court_du_produit_garde_sa_place_de_5_octets_a_l_ecriture()
        {
            Form principale = Ouvrir();
            // Tags 1100 to 1109 are saved before any change and written back in the finally block.
            int[] tags = Lire(1100, 10);
            // Each tag takes 5 bytes, packed two per word with the high byte first, so tag 2
            // starts in the low byte of word 1102, while the high byte of 1102 still belongs to
            // tag 1.
            Ecrire(1102, 0x4541, 0x4200, 0);                                      // tag 2 "AB", zero padded
            // "QRSTU" fills words 1100 and 1101 and the high byte of 1102, while tag 2's "AB"
            // stays in the low byte of 1102 and in 1103; words 1105 to 1109 must be unchanged.
            int[] attendu = { 0x5152, 0x5354, 0x5541, 0x4200, 0, tags[5], tags[6], tags[7], tags[8], tags[9] };   // "QRSTU" "AB"
            try
            {
                WKT f = En_ligne_lu(principale);
                Assert.Equal("AB", Texte(f, "Chx_tag_2"));
                Clique(f, "Btn_parametres");
                Clique(f, "Chx_tag_1");
                // Online, the entry is written at once, without Btn_ecriture.
                Assert.True(Saisir(f, "QRSTU"));
                Assert.Equal(attendu, Lire(1100, 10));

                // Puts the original tags back on the device; the full offline write must then
                // produce the same 5-byte layout from the window's values.
                Ecrire(1100, tags);
                Clique(f, "Btn_offline");
                using (new Dialogues())
                    Clique(f, "Btn_ecriture");
                Assert.Equal(attendu, Lire(1100, 10));
            }
            finally { Ecrire(1100, tags); principale.Dispose(); }
        }
    }
}
