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
    public class GKDTests
    {
        const string Hote = "127.0.0.93";
        /// <summary>
        /// Controleur.Pour starts the process only once per host for the whole run, so every test
        /// in this class talks to the same device memory.
        /// </summary>
        public GKDTests() { Controleur.Pour(Hote, "gkd.txt"); }

        /// <summary>
        /// The argument the window opens with: ONLINE status, link, host and speed 9600, followed
        /// by the remaining fields as they stand.
        /// </summary>
        const string En_ligne = "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255";
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly Communications Comm = new Communications();

        // Most Chx_* links, pictures and list choices are wired to Click (Cliquer raises LinkClicked).
        static void Clic(Form f, string nom) { Clic(Champ<object>(f, nom)); }
        /// <summary>
        /// Raises the protected OnClick by reflection; DoEvents then lets messages queued by the
        /// handler run before the test checks anything.
        /// </summary>
        static void Clic(object c)
        {
            typeof(Control).GetMethod("OnClick", Prive).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        static string T(Form f, string nom)
        {
            object o = Champ<object>(f, nom);
            // ToolStrip items are not Controls, so their Text is read through ToolStripItem.
            return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text;
        }

        static Control C(Form f, string nom) { return Champ<Control>(f, nom); }
        /// <summary>
        /// The tests treat a visible Configurer panel as an edit still open, for example after a
        /// value is refused.
        /// </summary>
        static bool Ouvert(Form f) { return C(f, "Pnl_configure").Visible; }
        static void Lien(Form f, string nom) { Cliquer(Champ<object>(f, nom)); }

        // The main window, then the GKD window opened on a file or online, as Start opens it.
        static void Avec(string fichier, Action<GKD> test)
        {
            Form principale = Ouvrir();
            try { test(Fenetre<GKD>(principale, fichier)); }
            finally { principale.Dispose(); }
        }

        // A number or text typed in the open Configurer panel, then OK.
        static void Saisir(Form f, string valeur)
        {
            // The text goes into Valeur_num and Btn_ok applies it; a refused value leaves the
            // panel open.
            C(f, "Valeur_num").Text = valeur;
            Lien(f, "Btn_ok");
        }

        // A choice of the open Configurer list.
        static void Choisir(Form f, string texte)
        {
            // Takes the first LinkLabel whose Tag is the string linklabel and whose text matches,
            // so only list choices count, not other links in the panel.
            Clic(C(f, "Pnl_configure").Controls.OfType<LinkLabel>().First(l => "linklabel".Equals(l.Tag) && l.Text == texte));
        }

        // Words of the device, read or written through the program's own request queue.
        static int[] Echange(string mode, int adresse, int[] mots)
        {
            // Each word is split high byte first: 0x0102 gives bytes 1, 2.
            byte[] data = mots.SelectMany(m => new[] { (byte)(m >> 8), (byte)m }).ToArray();
            // The request goes through the same queue the window uses; the row index it returns is
            // used both to wait for the answer and to read it.
            int ligne = Globale.Ajouter_communication("TEST_GKD", "0", "Ethernet TCPIP", Hote, "9600", "true", "1", mode, adresse, (byte)mots.Length, data, 3, true);
            Assert.True(Comm.Attente_reponse("TEST_GKD", ligne));
            for (int i = 0; i < mots.Length; i++)
                mots[i] = Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[11 + 2 * i].Text) * 256 + Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[12 + 2 * i].Text);
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return mots;
        }

        static int[] Lire(int adresse, int longueur) { return Echange("lecture mot", adresse, new int[longueur]); }
        static void Ecrire(int adresse, params int[] mots) { Echange("ecriture mot", adresse, mots); }

        // Two words of a float, high word first, as the device holds it.
        static int[] Mots(float valeur)
        {
            byte[] b = BitConverter.GetBytes(valeur);
            // With BitConverter's little-endian bytes, b[3] and b[2] form the high word: 42f is
            // 0x42280000, which gives 0x4228, 0x0000.
            return new[] { b[3] * 256 + b[2], b[1] * 256 + b[0] };
        }

        /// <summary>
        /// A new GUID in each name keeps tests from sharing or overwriting a file.
        /// </summary>
        static string Fichier() { return Path.Combine(Path.GetTempPath(), "gkd_" + Guid.NewGuid().ToString("N") + ".jmc"); }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Avec(En_ligne, f =>
            {
                Assert.Equal("AB1234", T(f, "Chx_num_serie"));
                Assert.Equal("9600", T(f, "Chx_vitesse_modbus"));
                Assert.Equal("On", T(f, "Chx_report_defaut"));
                Assert.Equal("0.5", T(f, "Chx_filtre_basculement"));
                Assert.Equal("GKD01", T(f, "Chx_tag_1"));
                // Index 173 is the last of the 174 mapping entries.
                Assert.Equal("4", Champ<string[]>(f, "Mapping")[173]);
            });
        }

        [Fact]
        public void P3_valeur_hors_bornes_ou_vide_refusee_puis_ecrite_en_ligne()
        {
            Avec(En_ligne, f =>
            {
                string haute = T(f, "Chx_limite_haute");
                Lien(f, "Chx_limite_haute");
                Assert.True(Ouvert(f));
                // Both entries are refused: the panel stays open and the field keeps its earlier
                // text.
                foreach (string refusee in new[] { "25", "" })
                {
                    Saisir(f, refusee);
                    Assert.True(Ouvert(f));
                    Assert.Equal(haute, T(f, "Chx_limite_haute"));
                }
                // Pic_retour_config closes the panel without applying anything.
                Clic(f, "Pic_retour_config");
                Assert.False(Ouvert(f));

                Lien(f, "Chx_limite_basse");
                Saisir(f, "4.2");
                Assert.False(Ouvert(f));
                Assert.Equal("4.2", T(f, "Chx_limite_basse"));
                // 4.2 is read from registers 65–66 as 42.0, so the limit is stored ×10.
                Assert.Equal(Mots(42f), Lire(65, 2));
            });
        }

        [Fact]
        public void P4_ecriture_totale_y_compris_le_mapping_au_dela_de_100()
        {
            Avec(En_ligne, f =>
            {
                // Offline, edits stay in the window until Btn_ecriture writes them all.
                Clic(f, "Btn_offline");
                Lien(f, "Chx_limite_haute");
                Saisir(f, "19.5");
                Clic(f, "Btn_parametres");
                // Mapping entry 120 is in the second mapping block (registers 6050-6086).
                for (int i = 0; i < 10; i++) Clic(f, "Pic_suiv_page_mapp");
                LinkLabel entree = Champ<LinkLabel[]>(f, "Chx_adresse_modbus_mapping")[0];
                // The entry's Tag is its file key: after ten page steps, the first entry shown is
                // 11964 + 120 = 12084.
                Assert.Equal(11964 + 120, Convert.ToInt32(entree.Tag));
                Clic(entree);
                Saisir(f, "77");

                using (new Dialogues())
                    Clic(f, "Btn_ecriture");
                // 19.5 is held as 195.0 in registers 67–68, the same ×10 as the low limit.
                Assert.Equal(Mots(195f), Lire(67, 2));
                // 77 goes into the high byte of register 6060: 77*256.
                Assert.Equal(new[] { 77 * 256 }, Lire(6060, 1));
                // Both ends of the mapping block, 6000 and 6086, are checked after the full write.
                Assert.Equal(new[] { 0x0102 }, Lire(6000, 1));
                Assert.Equal(new[] { 0x0304 }, Lire(6086, 1));
            });
        }

        [Fact]
        public void P5_relecture_montre_les_valeurs_de_l_appareil()
        {
            Avec(En_ligne, f =>
            {
                Clic(f, "Btn_offline");
                // The device is changed behind the window: 30.0 in registers 65–66, which the read
                // shows as 3.0 after dividing by 10.
                Ecrire(65, Mots(30f));
                Clic(f, "Btn_lecture");
                Assert.Equal("3.0", T(f, "Chx_limite_basse"));
                // A read started from offline leaves the status at Online.
                Assert.Equal("O n l i n e", T(f, "Lbl_status"));
            });
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre()
        {
            string fichier = Fichier();
            // A value of each kind: identity, lists, bytes, byte x10, floats, tags, comment (and the mapping).
            string[] champs = ("Chx_num_serie Chx_designation Chx_firmware Chx_vitesse_modbus Chx_acces_prog Chx_type_prog Chx_affichage Chx_contraste " +
                "Chx_retour_simul Chx_report_defaut Chx_filtre_basculement Chx_limite_basse Chx_limite_haute Chx_tag_1 Chx_tag_2 Chx_tag_3 Chx_tag_4 Chx_commentaire").Split(' ');
            Form principale = Ouvrir();
            try
            {
                GKD f = Fenetre<GKD>(principale, En_ligne);
                // Field texts and a copy of Mapping are taken before saving; Clone keeps later
                // changes to the window's array out of the comparison.
                string[] lus = champs.Select(c => T(f, c)).ToArray();
                string[] mapping = (string[])Champ<string[]>(f, "Mapping").Clone();
                // Dialogues types the temp path into the save dialog and confirms it.
                using (new Dialogues(fichier))
                    Lien(f, "Btn_save");
                Assert.True(File.Exists(fichier));
                // The window is disposed so the reopened one is a new instance built only from the
                // file.
                f.Dispose();

                GKD relue = Fenetre<GKD>(principale, fichier);
                Assert.Equal(lus, champs.Select(c => T(relue, c)).ToArray());
                Assert.Equal(mapping, Champ<string[]>(relue, "Mapping"));
                // A window opened on a file starts Offline.
                Assert.Equal("O f f l i n e", T(relue, "Lbl_status"));
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        [Fact]
        public void P7_mesures_en_direct_et_pages()
        {
            Avec(En_ligne, f =>
            {
                // The live value starts at 12.34 from the device memory, then follows a write of
                // 12.5 to registers 95–96 within 5 seconds, shown with two decimals.
                Assert.True(Attendre(() => T(f, "Chx_mes_v1_phy") == "12.34", 5000));
                Ecrire(95, Mots(12.5f));
                Assert.True(Attendre(() => T(f, "Chx_mes_v1_phy") == "12.50", 5000));

                // Measure pages move sideways: the page shown has Left 0 and the others a negative
                // Left.
                Assert.Equal(0, C(f, "Pnl_mes_voie1").Left);
                Clic(f, "Btn_page_mesure_suiv");
                Assert.Equal(0, C(f, "Pnl_mes_SA").Left);
                Clic(f, "Btn_page_mesure_prec");
                Assert.Equal(0, C(f, "Pnl_mes_voie1").Left);
                Assert.True(C(f, "Pnl_mes_SA").Left < 0);
            });
        }

        [Fact]
        public void P8_simulation_et_acquittement()
        {
            Avec(En_ligne, f =>
            {
                Clic(f, "Btn_v1_acquit");
                // Acknowledging channel 1 writes 5 into the high byte of register 82.
                Assert.Equal(new[] { 5 * 256 }, Lire(82, 1));

                Clic(f, "Chx_simulation_voie1");
                Choisir(f, "On");
                // Simulation On sets the high byte of register 26 to 1; Off sets it back to 0.
                Assert.Equal(1, Lire(26, 1)[0] >> 8);
                Assert.Equal(0, C(f, "Pnl_simul_v").Left);
                Clic(f, "Btn_val_simul_v1");
                Saisir(f, "12.5"); // written x1000
                Assert.Equal(Mots(12500f), Lire(97, 2));

                Clic(f, "Chx_simulation_voie1");
                Choisir(f, "Off");
                Assert.Equal(0, Lire(26, 1)[0] >> 8);
                Assert.Equal(0, C(f, "Pnl_mes_voie1").Left);
            });
        }

        [Fact]
        public void P9_impression_compose_la_page()
        {
            // No printer under Mono: the page is composed on a bitmap. Offline, only the print
            // request (Requete_print) fills the sections that are not shown.
            Avec(En_ligne, f =>
            {
                Clic(f, "Btn_offline");
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    PrintPageEventArgs ev = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    // Lancer_PrintPage is called directly with these bounds, as a PrintDocument
                    // would call it for one page; HasMorePages false means the content fits on
                    // that page.
                    typeof(GKD).GetMethod("Lancer_PrintPage", Prive).Invoke(f, new object[] { f, ev });
                    Assert.False(ev.HasMorePages);
                }
                // Page_print is a three-dimensional array of cell texts; Cast flattens it so any
                // cell can be searched.
                string[] cellules = Champ<string[,,]>(f, "Page_print").Cast<string>().ToArray();
                Assert.Contains("Numéro de série : AB1234", cellules);
                Assert.Contains(T(f, "Lbl_limite_haute") + " : " + T(f, "Chx_limite_haute"), cellules);
                Assert.Contains(T(f, "Lbl_simulation0"), cellules);
                // A mapping line starts with its register and then its bytes: 6000 : 1 2 are the
                // bytes of 0x0102.
                Assert.Contains(cellules, c => c.StartsWith("6000 : 1 2 "));
            });
        }

        [Fact]
        public void P10_volets_retour_taille_et_hors_ligne()
        {
            Avec(En_ligne, f =>
            {
                Clic(f, "Btn_configuration");
                Assert.True(C(f, "Pnl_GK").Visible);
                Assert.True(C(f, "Pnl_SA1").Visible);
                Clic(f, "Btn_simulation");
                Assert.False(C(f, "Pnl_GK").Visible);
                Assert.True(C(f, "Pnl_simulation").Visible);
                Clic(f, "Btn_parametres");
                Assert.True(C(f, "Pnl_infos").Visible);
                Assert.True(C(f, "Pnl_mapping").Visible);

                // The resize strip dragged 40 pixels up.
                int hauteur = f.Height;
                // Down at y 10, then move and up at y -30: a drag of 40 pixels upward.
                foreach (var glisse in new[] { Tuple.Create("OnMouseDown", 10), Tuple.Create("OnMouseMove", -30), Tuple.Create("OnMouseUp", -30) })
                    typeof(Control).GetMethod(glisse.Item1, Prive).Invoke(C(f, "Pnl_taille"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, glisse.Item2, 0) });
                Assert.Equal(hauteur - 40, f.Height);
                // Taille_param keeps the new height.
                Assert.Equal(f.Height, Champ<int>(f, "Taille_param"));

                Lien(f, "Btn_retour");
                Assert.False(C(f, "Pnl_infos").Visible);
                Assert.True(C(f, "Pnl_start").Visible);

                Lien(f, "Lbl_status");
                Assert.True(C(f, "Pnl_communication").Visible);
                // Going offline stops the Tmr_Online timer and hides the communication panel.
                Clic(f, "Btn_offline");
                Assert.Equal("O f f l i n e", T(f, "Lbl_status"));
                Assert.False(Champ<Timer>(f, "Tmr_Online").Enabled);
                Assert.False(C(f, "Pnl_communication").Visible);
            });
        }

        [Fact]
        public void Acces_verrouille_refuse_les_reglages_sauf_simulation()
        {
            // A saved file with access "Off" and no designation (the window takes "GKD 9400U2").
            string fichier = Fichier();
            // The file's lines are taken as they stand; key 12 holding 2 is what the window shows
            // as access Off.
            File.WriteAllLines(fichier, new[] { "1.2", "Lg_FR", "93", "Taille_config=600", "Taille_param=600", "12=2;" });
            Form principale = Ouvrir();
            try
            {
                GKD f = Fenetre<GKD>(principale, fichier);
                Assert.Equal("Off", T(f, "Chx_acces_prog"));
                Clic(f, "Btn_parametres");
                using (Dialogues d = new Dialogues())
                {
                    // With access Off, Chx_contraste shows Configuration verrouillée and opens no
                    // panel.
                    Clic(f, "Chx_contraste");
                    Assert.False(Ouvert(f));
                    Assert.Equal(new[] { "Configuration verrouillée" }, d.Messages);

                    Clic(f, "Chx_acces_prog");
                    // Rel / Sim still refuses the contrast setting but lets the simulation return
                    // be edited.
                    Choisir(f, "Rel / Sim");
                    Clic(f, "Chx_contraste");
                    Assert.False(Ouvert(f));
                    Clic(f, "Chx_retour_simul");
                    Assert.True(Ouvert(f));
                    Clic(f, "Pic_retour_config");

                    Clic(f, "Chx_acces_prog");
                    // With access On, the contrast panel opens.
                    Choisir(f, "On");
                    Clic(f, "Chx_contraste");
                    Assert.True(Ouvert(f));
                    Assert.Equal(2, d.Messages.Count);
                }
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        [Fact]
        public void Tag_caractere_interdit_remplace_complete_a_5_et_ecrit()
        {
            Avec(En_ligne, f =>
            {
                Lien(f, "Chx_tag_2");
                using (Dialogues d = new Dialogues())
                {
                    Saisir(f, "A/B");
                    // The slash is reported in a message and replaced by a space, and the tag is
                    // padded with spaces to 5 characters.
                    Assert.Contains(d.Messages, m => m.Contains("/"));
                }
                Assert.Equal("A B  ", T(f, "Chx_tag_2"));
                // Tags are 5 bytes packed back to back from register 6118, so tag 2 starts in the
                // low byte of 6120. That word's high byte 0x31 is the last character of tag 1
                // (GKD01), followed by A, space, B, space, space.
                Assert.Equal(new[] { 0x3141, 0x2042, 0x2020 }, Lire(6120, 3));
            });
        }

        [Fact]
        public void Fichier_de_1183_lignes_ouvert_avec_segments_et_mapping()
        {
            string fichier = Fichier();
            File.WriteAllLines(fichier, new[] { "2.0", "Lg_FR", "93", "Taille_config=600", "Taille_param=600", "0=AB1234", "312=4" }
                .Concat(Enumerable.Range(0, 174).Select(j => (11964 + j) + "=" + j))
                .Concat(Enumerable.Range(20000, 1007).Select(a => a + "=0")));
            Form principale = Ouvrir();
            try
            {
                GKD f = Fenetre<GKD>(principale, fichier);
                Assert.Equal("AB1234", T(f, "Chx_num_serie"));
                Assert.Equal("4", Champ<string[,]>(f, "Segments")[0, 0]);
                Assert.Equal("173", Champ<string[]>(f, "Mapping")[173]);
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        [Fact]
        public void Tag_court_de_l_appareil_garde_ses_5_octets_a_l_ecriture()
        {
            // Tag 1 "AB" padded with zero bytes, as the device holds a short tag.
            Form principale = Ouvrir();
            // The ten tag words from 6118 are saved first so finally can restore them.
            int[] tags = Lire(6118, 10);
            try
            {
                // Tag 1 becomes A, B and three zero bytes; tags[2] % 256 clears the high byte of
                // 6120 and keeps its low byte, the first byte of tag 2.
                Ecrire(6118, 0x4142, 0x0000, tags[2] % 256, tags[3], tags[4], tags[5], tags[6], tags[7], tags[8], tags[9]);
                GKD f = Fenetre<GKD>(principale, En_ligne);
                Assert.Equal("AB", T(f, "Chx_tag_1"));
                Lien(f, "Chx_tag_3");
                Saisir(f, "XY");
                // Tag 3 fills bytes 10–14: XY in 6123, spaces in 6124 and in the high byte of
                // 6125, whose low byte (tag 4) is kept. Tag 1 keeps its zero bytes and is not
                // padded.
                Assert.Equal(new[] { 0x4142, 0x0000, tags[2] % 256, tags[3], tags[4], 0x5859, 0x2020, 0x2000 + tags[7] % 256, tags[8], tags[9] }, Lire(6118, 10));

                Clic(f, "Btn_offline");
                using (new Dialogues())
                    Clic(f, "Btn_ecriture");
                // The full offline write gives the same words, so short tag 1 is not rewritten
                // with spaces.
                Assert.Equal(new[] { 0x4142, 0x0000, tags[2] % 256, tags[3], tags[4], 0x5859, 0x2020, 0x2000 + tags[7] % 256, tags[8], tags[9] }, Lire(6118, 10));
            }
            finally { Ecrire(6118, tags); principale.Dispose(); }
        }

        [Fact]
        public void Numero_de_serie_au_dela_de_32767_adresse_et_vitesse_forcees()
        {
            Form principale = Ouvrir();
            try
            {
                // 40000 in register 19 is above 32767 and is read as unsigned, giving AB40000.
                Ecrire(19, 40000);
                GKD f = Fenetre<GKD>(principale, En_ligne);
                Assert.Equal("AB40000", T(f, "Chx_num_serie"));
                Clic(f, "Chx_vitesse_modbus");
                Choisir(f, "19200");
                Assert.Equal("19200", T(f, "Chx_vitesse_modbus"));

                Clic(f, "Btn_offline");
                using (Dialogues d = new Dialogues())
                {
                    Clic(f, "Btn_ecriture");
                    Assert.Contains(d.Messages, m => m.StartsWith("Voulez vous forcer cet appareil"));
                }
            }
            finally { Ecrire(19, 0x04D2); principale.Dispose(); }
        }

        [Fact]
        public void Produit_d_un_autre_code_refuse()
        {
            Form principale = Ouvrir();
            try
            {
                // 0x5E00 in register 5000 makes the window refuse the device and stay offline;
                // finally writes 0x5D00 back.
                Ecrire(5000, 0x5E00);
                using (Dialogues d = new Dialogues())
                {
                    GKD f = Fenetre<GKD>(principale, En_ligne);
                    Assert.Contains(d.Messages, m => m.StartsWith("La réference du produit est incompatible"));
                    Assert.Equal("O f f l i n e", T(f, "Lbl_status"));
                    Assert.NotEqual("AB1234", T(f, "Chx_num_serie"));
                }
            }
            finally { Ecrire(5000, 0x5D00); principale.Dispose(); }
        }
    }
}
