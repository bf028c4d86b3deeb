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
    /// <summary>The WK6000S window against its controller stand-in at 127.0.0.65, kept for the run.</summary>
    public class WKSTests
    {
        public WKSTests() { Controleur.Pour(Hote, "wks.txt"); }
        const string Hote = "127.0.0.65";
        const string En_ligne = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255";
        static readonly Communications Comm = new Communications();

        // One exchange with the device through the worker, as the windows make them.
        static ListViewItem Echange(string mode, int adresse, int n, byte[] data)
        {
            // The returned value is the CommView row of this exchange; the reply is read back from
            // that same row.
            int ligne = Globale.Ajouter_communication("WKS_TEST", "0", "Ethernet TCPIP", Hote, "9600", "false", "255", mode, adresse, (byte)n, data, 3, true);
            bool ok = false;
            // The condition always returns true, so it is evaluated once; ok keeps what
            // Attente_reponse returned.
            Attendre(() => { ok = Comm.Attente_reponse("WKS_TEST", ligne); return true; }, 1);
            Assert.True(ok);
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return Globale.CommView.Items[ligne];
        }
        static int[] Lire(int adresse, int n)
        {
            // A read still passes a data array; one placeholder byte is enough.
            ListViewItem r = Echange("lecture mot", adresse, n, new byte[1]);
            // Each word comes from a high byte at column 11 + 2i and a low byte at 12 + 2i. For
            // example, "1" and "3" give 1 * 256 + 3 = 259 (0x0103).
            return Enumerable.Range(0, n).Select(i => int.Parse(r.SubItems[11 + 2 * i].Text) * 256 + int.Parse(r.SubItems[12 + 2 * i].Text)).ToArray();
        }
        static void Ecrire(int adresse, params int[] mots)
        {
            // Words go out high byte first. 0x0103 becomes bytes 1 and 3, and the byte cast keeps
            // only the low 8 bits.
            Echange("ecriture mot", adresse, mots.Length, mots.SelectMany(m => new[] { (byte)(m >> 8), (byte)m }).ToArray());
        }

        static string Texte(Form f, string nom) { return Champ<Control>(f, nom).Text; }
        static bool Vu(Form f, string nom) { return Champ<Control>(f, nom).Visible; }
        static string Statut(Form f) { return Champ<ToolStripItem>(f, "Lbl_status").Text; }
        static void Clique(Form f, string nom) { Cliquer(Champ<object>(f, nom)); }
        /// <summary>
        /// The offered choices are the panel controls tagged "linklabel". Choisir uses Single, so
        /// it throws when no choice, or more than one, has the text.
        /// </summary>
        static Control[] Choix(Form f) { return Champ<Panel>(f, "Pnl_configure").Controls.Cast<Control>().Where(c => "linklabel".Equals(c.Tag)).ToArray(); }
        static void Choisir(Form f, string texte) { Cliquer(Choix(f).Single(c => c.Text == texte)); }
        // A numeric entry: true when Btn_ok took it (the Configurer panel closed).
        static bool Saisir(Form f, string valeur)
        {
            Champ<TextBox>(f, "Valeur_num").Text = valeur;
            Clique(f, "Btn_ok");
            // A refused entry leaves the Configurer panel open, so this returns false.
            return !Vu(f, "Pnl_configure");
        }
        static void Souris(Control c, string evenement, int y)
        {
            // The protected OnMouseDown, OnMouseMove and OnMouseUp are called through reflection
            // to raise the events without a real mouse. x is fixed at 10, and y is relative to the
            // control.
            typeof(Control).GetMethod("OnMouse" + evenement, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
        }
        static WKS En_ligne_lu(Form principale)
        {
            WKS f = Fenetre<WKS>(principale, En_ligne);
            Assert.Equal("AB1234", Texte(f, "Chx_num_serie"));
            return f;
        }

        // Every value the window holds: its tagged links and its mapping table.
        static string[] Valeurs(WKS f)
        {
            // Only links whose tag is a number from 0 to 2001 count. They are sorted by that
            // number so two windows list them in the same order. Trailing dots are trimmed from
            // the mapping, so "100." compares as "100".
            return f.Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()).OfType<LinkLabel>()
                .Where(l => l.Tag is string && int.TryParse((string)l.Tag, out int t) && t >= 0 && t < 2002).OrderBy(l => int.Parse((string)l.Tag))
                .Select(l => l.Tag + "=" + l.Text).Concat(Champ<string[]>(f, "Mapping").Select(m => m.TrimEnd('.'))).ToArray();
        }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                Assert.Equal("WK6000TU", Texte(f, "Chx_designation"));
                Assert.Equal("1.10", Texte(f, "Chx_firmware"));
                Assert.Equal("20000.", Texte(f, "Chx_primaire_TP"));              // 103-104 float
                Assert.Equal("4 fils désequilibré", Texte(f, "Chx_type_reseau"));   // 310 high byte
                Assert.Equal("2 SA / 1 SI", Texte(f, "Chx_nbre_SA_SI"));            // 307 high byte
                Assert.Equal("WKS-TEST", Texte(f, "Chx_nom"));                       // 1100
                Assert.StartsWith("Commentaire test", Texte(f, "Chx_commentaires")); // 1110
                string[] mapping = Champ<string[]>(f, "Mapping");
                Assert.Equal(new[] { "100", "101", "102", "103", "104", "0" }, mapping.Take(6));
                // The status text is spelled with spaced letters; it has up to 2000 to turn
                // online.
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
                WKS f = En_ligne_lu(principale);
                Clique(f, "Btn_configuration");
                Clique(f, "Chx_calibre_tension");
                Choisir(f, "250V");
                Assert.Equal("700V", Texte(f, "Chx_calibre_tension"));  // kept with external T.P. (firmware < 1.11)
                Clique(f, "Chx_TP_externes");
                Choisir(f, "Non");
                Clique(f, "Chx_calibre_tension");
                Choisir(f, "250V");
                Assert.Equal("250V", Texte(f, "Chx_calibre_tension"));
                // Register 314 now holds 0x0001; the finally block writes back 0x0103.
                Assert.Equal(0x0001, Lire(314, 1)[0]);

                Clique(f, "Chx_primaire_TI");
                Assert.False(Saisir(f, "20000"));  // above 9999
                Assert.False(Saisir(f, ""));
                Assert.False(Saisir(f, "2"));      // under 5 with the 5 A rating
                // 150 is accepted and shown with a trailing dot ("150.").
                Assert.True(Saisir(f, "150"));
                Assert.Equal("150.", Texte(f, "Chx_primaire_TI"));
                Assert.Equal(150, Lire(311, 1)[0]);

                Clique(f, "Btn_parametres");
                Clique(f, "Chx_adresse_modbus");
                Assert.False(Saisir(f, "300"));    // above 254
                // Leaving after a refused entry keeps the previous address, 1.
                Clique(f, "Pic_retour_config");
                Assert.Equal("1", Texte(f, "Chx_adresse_modbus"));
            }
            finally { Ecrire(314, 0x0103); Ecrire(311, 100); principale.Dispose(); }
        }

        [Fact]
        public void P4_ecriture_sur_un_produit_vierge_relue_par_une_nouvelle_fenetre()
        {
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                // Edits made offline stay in the window until Btn_ecriture sends them. Reading
                // 1350 below shows they reached the device.
                Clique(f, "Btn_offline");
                Clique(f, "Btn_parametres");
                // Page n starts at 1200 + 12n. Five steps back from page 0 wrap to 16, then go
                // down to 12, which starts at 1344. Link 6 is therefore 1350.
                for (int i = 0; i < 5; i++) Clique(f, "Pic_prec_page_mapp");   // page 12: 1344..1355
                Cliquer(Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping")[6]);                  // 1350
                Assert.True(Saisir(f, "300"));
                string[] page = Valeurs(f);

                // The device's configuration is blanked; identity (303-309) and code stay.
                foreach (int[] bloc in new[] { new[] { 99, 22 }, new[] { 310, 50 }, new[] { 360, 12 }, new[] { 1100, 50 }, new[] { 1200, 50 }, new[] { 1250, 50 }, new[] { 1300, 50 }, new[] { 1350, 47 } })
                    Ecrire(bloc[0], new int[bloc[1]]);
                // Each blanking pair above is a start register and a word count, filled with zeros
                // (e.g. 1350 to 1396 for 47 words). Writing to this blanked device must first ask
                // about forcing address 1.
                using (Dialogues d = new Dialogues())
                {
                    Clique(f, "Btn_ecriture");
                    Assert.Contains(d.Messages, m => m.StartsWith("Voulez vous forcer cet appareil en adresse 1"));
                }
                Assert.Equal(300, Lire(1350, 1)[0]);
                f.Dispose();

                WKS relue = En_ligne_lu(principale);
                // A fresh window read back from the device must hold exactly the values of the
                // edited one.
                Assert.Equal(page, Valeurs(relue));
            }
            finally { Ecrire(1350, 0); principale.Dispose(); }
        }

        [Fact]
        public void P5_relecture_apres_changement_du_produit()
        {
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                Clique(f, "Btn_offline");
                Ecrire(313, 230);       // secondary T.P.
                Ecrire(1390, 77);       // mapping 190
                // Offline, the window keeps its old value until Btn_lecture reads the device
                // again.
                Assert.Equal("100.", Texte(f, "Chx_secondaire_TP"));
                Clique(f, "Btn_lecture");
                Assert.Equal("230.", Texte(f, "Chx_secondaire_TP"));
                // Mapping entry 190 comes from register 1390 = 1200 + 190.
                Assert.Equal("77", Champ<string[]>(f, "Mapping")[190]);
                Assert.True(Attendre(() => Statut(f) == "O n l i n e", 2000));
            }
            finally { Ecrire(313, 100); Ecrire(1390, 0); principale.Dispose(); }
        }

        [Fact]
        public void P6_P2_enregistre_en_jmc_rouvre_hors_ligne_et_reenregistre_le_meme_fichier()
        {
            string a = Path.Combine(Path.GetTempPath(), "wks_p6_a.jmc"), b = Path.Combine(Path.GetTempPath(), "wks_p6_b.jmc");
            // File.Delete does not throw on a missing file; deleting first makes sure each file
            // read below was written by this run.
            File.Delete(a); File.Delete(b);
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                using (new Dialogues(a))
                    Clique(f, "Btn_save");
                Assert.Equal("(*.jmc)|*.jmc", Champ<SaveFileDialog>(f, "SaveFileDialog").Filter);
                f.Dispose();
                Assert.Equal("65", File.ReadAllLines(a)[2]);

                // Opened from the file path rather than the online string, the window reads
                // nothing from the device.
                WKS relue = Fenetre<WKS>(principale, a);
                foreach (string[] v in new[] { new[] { "Chx_num_serie", "AB1234" }, new[] { "Chx_designation", "WK6000TU" }, new[] { "Chx_primaire_TP", "20000." },
                                               new[] { "Chx_type_reseau", "4 fils désequilibré" }, new[] { "Chx_nbre_SA_SI", "2 SA / 1 SI" }, new[] { "Chx_nom", "WKS-TEST" } })
                    Assert.Equal(v[1], Texte(relue, v[0]));
                Assert.Equal("104", Champ<string[]>(relue, "Mapping")[4]);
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
                WKS f = En_ligne_lu(principale);
                Assert.Equal("Page 1 / 12", Texte(f, "Lbl_page_mes"));
                Assert.Equal("400.00", Texte(f, "Lbl_mes_1"));
                // The two words form a big-endian IEEE float: 0x4366 0x0000 is 230.0, and 0x43C8
                // 0x0000, written back in finally, is 400.0.
                Ecrire(7, 0x4366, 0);    // U = 230
                // The live measurements are polled, so the new value must appear within 5000
                // without any click.
                Assert.True(Attendre(() => Texte(f, "Lbl_mes_1") == "230.00", 5000));
                Clique(f, "Btn_page_mesure_suiv");
                Assert.Equal("Page 2 / 12", Texte(f, "Lbl_page_mes"));
                Clique(f, "Btn_page_mesure_prec");
                // From page 2, two steps back wrap from page 1 to page 12.
                Clique(f, "Btn_page_mesure_prec");
                Assert.Equal("Page 12 / 12", Texte(f, "Lbl_page_mes"));
                Clique(f, "Btn_page_mesure_suiv");
                Assert.Equal("Page 1 / 12", Texte(f, "Lbl_page_mes"));
            }
            finally { Ecrire(7, 0x43C8, 0); principale.Dispose(); }
        }

        [Fact]
        public void P8_remise_a_zero_top_synchro_et_acquit_seulement_avec_relais()
        {
            Form principale = Ouvrir();
            // This is written before the window opens, so the first read already sees the active
            // alarm.
            Ecrire(377, 0x0100);                                      // alarm output 1 active
            try
            {
                WKS f = En_ligne_lu(principale);
                Assert.False(Vu(f, "Btn_AL_acquit"));                 // WK6000TU: no relay
                Clique(f, "Btn_applications");
                Clique(f, "Chx_type_RAZ");
                Choisir(f, "Energie active");                         // index 3
                Clique(f, "Chx_activer_RAZ");
                Assert.Equal(4, Lire(0, 1)[0] & 0xFF);                // bits 8..15: type + 1
                Clique(f, "Chx_activer_top_synchro");
                Assert.Equal(1, Lire(0, 1)[0] >> 8);                  // bit 0
                f.Dispose();

                Ecrire(307, 0x0202, 0x0105);                          // 2 SA, 2 relays, variant 5
                WKS mo = En_ligne_lu(principale);
                Assert.Equal("WK6200S2-MO", Texte(mo, "Chx_designation"));
                Assert.False(Vu(mo, "Btn_applications"));
                Assert.True(Attendre(() => Vu(mo, "Btn_AL_acquit"), 3000));
                Clique(mo, "Btn_AL_acquit");
                Assert.Equal(0x0100, Lire(2, 1)[0]);                  // bit 32
                // Acknowledging must not drop the window offline.
                Assert.NotEqual("O f f l i n e", Statut(mo));
            }
            finally { Ecrire(0, 0); Ecrire(2, 0); Ecrire(307, 0x0200, 0x0100); Ecrire(377, 0); principale.Dispose(); }
        }

        [Fact]
        public void P9_impression_compile_toutes_les_sections()
        {
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                    typeof(WKS).GetMethod("Lancer_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f,
                        new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings()) });
                string[,,] p = Champ<string[,,]>(f, "Page_print");
                // The [line, column, 0] entries of the first 100 lines and 4 columns are joined so
                // each section title can be searched.
                string texte = string.Join("\n", Enumerable.Range(0, 100).SelectMany(l => Enumerable.Range(0, 4).Select(c => p[l, c, 0])));
                foreach (string section in new[] { Texte(f, "Lbl_infos"), Texte(f, "Lbl_SN"), "Mapping des adresses modbus", Texte(f, "Lbl_reseau_elec"),
                                                   Texte(f, "Lbl_identif_sorties"), Texte(f, "Lbl_SA1"), Texte(f, "Lbl_SA2"), Texte(f, "Lbl_SI1"), "AB1234", "1200 : 100 101 102 103 104 0" })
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
                WKS f = En_ligne_lu(principale);
                Panel reseau = Champ<Panel>(f, "Pnl_reseau_elec");
                Clique(f, "Btn_configuration");
                Assert.True(reseau.Visible && Vu(f, "Pnl_SA2") && Vu(f, "Pnl_SI1") && !Vu(f, "Pnl_SA3"));   // 2 SA / 1 SI
                Clique(f, "Pic_reseau_elec");
                // A folded panel shrinks to the height of its title label.
                Assert.Equal(Champ<Label>(f, "Lbl_reseau_elec").Height, reseau.Height);
                Clique(f, "Pic_reseau_elec");
                Assert.True(reseau.Height > Champ<Label>(f, "Lbl_reseau_elec").Height);

                Panel taille = Champ<Panel>(f, "Pnl_taille");
                int hauteur = f.Height;
                // The press is at y = 10 and the release at y = -30, a 40-pixel drag upward, so
                // the form loses 40 in height. Taille_config records the new height.
                Souris(taille, "Down", 10);
                Souris(taille, "Move", -30);
                Souris(taille, "Up", -30);
                Assert.Equal(hauteur - 40, f.Height);
                Assert.Equal(f.Height, Champ<int>(f, "Taille_config"));

                Clique(f, "Btn_parametres");
                Assert.True(!reseau.Visible && Vu(f, "Pnl_infos") && Vu(f, "Pnl_mapping"));
                Label[] adresses = Champ<Label[]>(f, "Lbl_adresse_modbus");
                LinkLabel[] liens = Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping");
                // The address label shows the page's first register followed by "  > ".
                Assert.Equal(new[] { "1200  > ", "104" }, new[] { adresses[0].Text, liens[4].Text });
                Clique(f, "Pic_suiv_page_mapp");
                Assert.Equal("1212  > ", adresses[0].Text);
                Clique(f, "Pic_prec_page_mapp");
                Clique(f, "Pic_prec_page_mapp");                                  // wraps to page 16
                Assert.Equal("1392  > ", adresses[0].Text);
                // The last page is partial: its entry 6 (1398) is hidden.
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
                WKS f = En_ligne_lu(principale);
                Label inversion = Champ<Label>(f, "Lbl_detect_rotation");
                Assert.True(Champ<Timer>(f, "Tmr_detect_rotation").Enabled && inversion.Visible);   // word 1 low byte = 2
                int eteint = 0;
                // Counting the hides proves the label blinks, not just that it is shown.
                inversion.VisibleChanged += (s, e) => { if (!inversion.Visible) eteint++; };
                Assert.True(Attendre(() => eteint > 0, 3000));

                Button applications = Champ<Button>(f, "Btn_applications");
                Assert.True(applications.Enabled);
                Cliquer(applications);
                Assert.True(Vu(f, "Pnl_applications"));

                Clique(f, "Btn_offline");
                Assert.Equal("O f f l i n e", Statut(f));
                Assert.False(applications.Enabled);
                // Clicking the status label brings back the read and write buttons and hides
                // Btn_offline.
                Clique(f, "Lbl_status");
                Assert.True(Vu(f, "Btn_lecture") && Vu(f, "Btn_ecriture") && !Vu(f, "Btn_offline"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Validation_produit_refuse_un_autre_code_et_designe_le_WK6000P()
        {
            Form principale = Ouvrir();
            try
            {
                // Register 5000 gets a value the window refuses. The inner finally restores 0x4100
                // before the device is read again below.
                Ecrire(5000, 0x4300);
                try
                {
                    using (Dialogues d = new Dialogues())
                    {
                        WKS f = Fenetre<WKS>(principale, En_ligne);
                        Assert.False(principale.IsDisposed);     // the refused window's Load ends
                        Assert.Contains("incompatible", Assert.Single(d.Messages));
                        Assert.Equal("O f f l i n e", Statut(f));
                        f.Dispose();
                    }
                }
                finally { Ecrire(5000, 0x4100); }

                Ecrire(308, 0x0104);                                  // variant 4, 2 SA
                WKS p = En_ligne_lu(principale);
                Assert.Equal("WK6000P3", Texte(p, "Chx_designation"));
                Clique(p, "Btn_configuration");
                Clique(p, "Chx_calibre_tension");
                // This variant offers only 100V and 250V as voltage ratings.
                Assert.Equal(new[] { "100V", "250V" }, Choix(p).Select(c => c.Text));
            }
            finally { Ecrire(308, 0x0100); principale.Dispose(); }
        }

        [Fact]
        public void Fichier_de_plus_de_1182_lignes_s_ouvre()
        {
            string a = Path.Combine(Path.GetTempPath(), "wks_1183_lignes.jmc");
            File.Delete(a);
            Form principale = Ouvrir();
            try
            {
                WKS f = En_ligne_lu(principale);
                using (new Dialogues(a))
                    Clique(f, "Btn_save");
                f.Dispose();
                string[] lignes = File.ReadAllLines(a);
                // This pads the file to 5 + 1183 lines with filler entries from 3000 upward. If
                // the save gives 1000 lines, 188 are added. Enumerable.Range throws if the file
                // already exceeds 1188 lines.
                File.WriteAllLines(a, lignes.Concat(Enumerable.Range(3000, 5 + 1183 - lignes.Length).Select(r => r + "=0")));   // 1183 lines after the header
                WKS longue = Fenetre<WKS>(principale, a);
                Assert.Equal("WKS-TEST", Texte(longue, "Chx_nom"));
                Assert.Equal("104", Champ<string[]>(longue, "Mapping")[4]);
            }
            finally { principale.Dispose(); }
        }
    }
}
