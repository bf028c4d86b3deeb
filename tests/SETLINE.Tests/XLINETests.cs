/*
 * Tests the XLINE window, which is reached by a USB connection string while its words are read and
 * written through the program's queue over Ethernet at 127.0.0.1. ControleurXLINE is an xUnit
 * class fixture: it is built once for the test class, saves the device blocks it covers, and
 * restores them on Dispose. The XLINETests constructor runs before each test and reloads the words
 * of xline.txt into those blocks, so each test starts from the same device state. Helpers reach
 * private controls and fields through reflection from Programme and check identity, validation,
 * online writes, saving and reopening, measure pages, printing and panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.ControleurXLINE;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    /// <summary>
    /// XLINE talks only over USB, whose stand-in joins the controller of stubs/start.sh at
    /// 127.0.0.1 (a TELIS). Each test starts with the words of xline.txt written into it; the
    /// TELIS words they cover are put back at the end.
    /// </summary>
    public sealed class ControleurXLINE : IDisposable
    {
        // Status, settings and steps, tags and comment, network, counters of slot 103, product code.
        static readonly int[][] Blocs = { new[] { 0, 100 }, new[] { 100, 100 }, new[] { 200, 90 }, new[] { 1030, 50 }, new[] { 1193, 16 }, new[] { 4080, 5 }, new[] { 5000, 1 } };
        static readonly Communications Comm = new Communications();
        /// <summary>
        /// Device contents read when the fixture is built, one array for each block, in the order
        /// of Blocs.
        /// </summary>
        readonly List<int[]> Sauves = new List<int[]>();
        /// <summary>
        /// Image of the whole 16-bit address space, filled from xline.txt; addresses the file does
        /// not list stay 0.
        /// </summary>
        readonly int[] Memoire = new int[65536];

        public ControleurXLINE()
        {
            // Text after '#' is dropped, and only lines with exactly one '=' are kept: "40 = 1E"
            // stores 30 at address 40. Addresses are decimal, values hexadecimal.
            foreach (string[] l in File.ReadAllLines(Controleur.Donnees("xline.txt")).Select(l => l.Split('#')[0].Split('=')).Where(l => l.Length == 2))
                Memoire[Convert.ToInt32(l[0].Trim())] = Convert.ToInt32(l[1].Trim(), 16);
            Sauves.AddRange(Blocs.Select(b => Lire(b[0], b[1])));
        }

        /// <summary>
        /// Writes every word of each block, including those the file leaves at 0, so words changed
        /// by a previous test are overwritten.
        /// </summary>
        public void Charger() { foreach (int[] b in Blocs) Ecrire(b[0], Memoire.Skip(b[0]).Take(b[1]).ToArray()); }

        public void Dispose() { for (int i = 0; i < Blocs.Length; i++) Ecrire(Blocs[i][0], Sauves[i]); }

        // Words of the controller through the program's own queue, over Ethernet.
        static int[] Echange(string mode, int adresse, int[] mots)
        {
            // Makes sure communication is running before each request; the management thread is
            // started if needed and marked as background so that it does not keep the test process
            // alive.
            Relancer_communication();
            if (!Globale.Thread_Gestion_Communication.IsAlive) { Globale.Thread_Gestion_Communication.IsBackground = true; Globale.Thread_Gestion_Communication.Start(); }
            // Each word is sent high byte first: 0x1400 gives 0x14, 0x00.
            byte[] data = mots.SelectMany(m => new[] { (byte)(m >> 8), (byte)m }).ToArray();
            int ligne = Globale.Ajouter_communication("TEST_XLINE", "0", "Ethernet TCPIP", "127.0.0.1", "9600", "true", "1", mode, adresse, (byte)mots.Length, data, 3, true);
            Assert.True(Comm.Attente_reponse("TEST_XLINE", ligne));
            // For a read the array passed in is filled in place and returned.
            for (int i = 0; mode == "lecture mot" && i < mots.Length; i++)
                mots[i] = Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[11 + 2 * i].Text) * 256 + Convert.ToInt32(Globale.CommView.Items[ligne].SubItems[12 + 2 * i].Text);
            // Sets column 2 of the row to "S" once its reply has been read.
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return mots;
        }

        /// <summary>
        /// A zeroed array of the requested length is passed so that its length sets how many words
        /// are read.
        /// </summary>
        public static int[] Lire(int adresse, int longueur) { return Echange("lecture mot", adresse, new int[longueur]); }
        /// <summary>
        /// The words are copied before being handed to Echange.
        /// </summary>
        public static void Ecrire(int adresse, params int[] mots) { Echange("ecriture mot", adresse, (int[])mots.Clone()); }
    }

    public class XLINETests : IClassFixture<ControleurXLINE>
    {
        const string En_ligne = "ONLINE;USB;SETLINE-STUB-USB;38400;false;255";
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit makes a new test object for each test, so the file's words are loaded into the
        /// device before every test.
        /// </summary>
        public XLINETests(ControleurXLINE controleur) { controleur.Charger(); }

        static object C(Form f, string nom) { return Champ<object>(f, nom); }
        /// <summary>
        /// Menu items are not Controls, so a ToolStripItem is read through its own Text and
        /// anything else is cast to Control.
        /// </summary>
        static string T(Form f, string nom) { object o = C(f, nom); return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text; }
        // Texts of the named controls (a comment read from the device ends in zero bytes).
        static string[] Vals(Form f, string noms) { return noms.Split(' ').Select(c => T(f, c).TrimEnd('\0')).ToArray(); }
        static bool Visible(Form f, string noms) { return noms.Split(' ').All(c => ((Control)C(f, c)).Visible); }
        static bool Ouvert(Form f) { return Visible(f, "Pnl_configure"); }
        /// <summary>
        /// Synchronized when the status reads "O n l i n e" or is empty.
        /// </summary>
        static bool Synchro(Form f) { return T(f, "Lbl_status") == "O n l i n e" || T(f, "Lbl_status") == ""; }
        static LinkLabel Ligne(Form f, string tableau, int i) { return Champ<LinkLabel[]>(f, tableau)[i]; }
        /// <summary>
        /// Operation, product and address texts of step row i, in that order.
        /// </summary>
        static string[] Etape(Form f, int i) { return new[] { "Chx_operation_scenar", "Chx_prod_scenar", "Chx_adresse_scenar" }.Select(t => Ligne(f, t, i).Text).ToArray(); }

        static void Avec(string fichier, Action<XLINE> test)
        {
            Form principale = Ouvrir();
            // fichier is either a connection string or a .jmc path; the main form is disposed even
            // if the test fails.
            try { test(Fenetre<XLINE>(principale, fichier)); }
            finally { principale.Dispose(); }
        }

        // A value typed in the open Configurer panel, or a choice of its list.
        static void Taper(Form f, string valeur) { ((Control)C(f, "Valeur_num")).Text = valeur; Cliquer(C(f, "Btn_ok")); }
        /// <summary>
        /// Picks the first list entry of the panel tagged "linklabel" with this text, skipping
        /// disposed labels.
        /// </summary>
        static void Choix(Form f, string texte) { Cliquer(((Control)C(f, "Pnl_configure")).Controls.OfType<LinkLabel>().First(l => "linklabel".Equals(l.Tag) && l.Text == texte && !l.IsDisposed)); }

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Avec(En_ligne, f =>
            {
                Assert.True(Synchro(f));
                Assert.Equal(new[] { "UL1234", "MIPLINE", "1.07", "Open Modbus TCP" }, Vals(f, "Chx_num_serie Chx_designation Chx_firmware Chx_designation_BT"));
                Assert.Equal(new[] { "Auto", "38400", "Maintenus", "3.", "0", "30", "Fermé", "Float", "UNI01", "HALL2", "Ligne 2" }, Vals(f, "Chx_Mode_synchro " +
                    "Chx_vitesse_modbus Chx_secu_Field Chx_nombre_scenar Chx_tempo_demar_min Chx_tempo_demar_sec Chx_sens_coupure Chx_format_entier Chx_tag_1 Chx_tag_2 Chx_commentaire"));
                Assert.Equal(new[] { "Off", "Off", "192.168.1.10", "255.255.255.0", "192.168.1.1", "5000" },
                    Vals(f, "Chx_MIP_BootP Chx_MIP_DHCP Chx_MIP_IP Chx_MIP_netmask Chx_MIP_gateway Chx_MIP_send_timeout"));
                // The first three steps in row order; P1 of the file declares three steps, so row
                // 3 is hidden.
                Assert.Equal(new[] { "Lire 1 float", "101", "300", "Lire 1 integer", "102", "12", "Ecrire 1 float", "101", "400" }, Etape(f, 0).Concat(Etape(f, 1)).Concat(Etape(f, 2)));
                Assert.False(Ligne(f, "Chx_operation_scenar", 3).Visible);
                // Slots 101, 102 running, 103 present, 104 in fault, 105 free; the interface OK.
                Label[] slots = Champ<Label[]>(f, "Lbl_statuts_prod");
                // Slot colors: green for running, transparent for present, red for fault and blue
                // for free.
                Assert.Equal(new[] { Color.SeaGreen, Color.SeaGreen, Color.Transparent, Color.Red, Color.RoyalBlue }, slots.Take(5).Select(l => l.BackColor));
                Assert.Equal(new[] { "104", ".", "OK" }, new[] { slots[3].Text, slots[4].Text, T(f, "Chx_statut_xline") });
            });
        }

        [Fact]
        public void P3_valeurs_refusees_le_panneau_reste_ouvert()
        {
            Avec(En_ligne, f =>
            {
                // A 0-60 field, a whole number of 0-120 steps, an address.
                foreach (string cas in new[] { "Chx_tempo_demar_sec=75", "Chx_tempo_demar_sec=", "Chx_nombre_scenar=12.7", "Chx_nombre_scenar=200", "Chx_MIP_IP=300.1.2.3" })
                {
                    string[] c = cas.Split('=');
                    string avant = T(f, c[0]);
                    Cliquer(C(f, c[0]));
                    Taper(f, c[1]);
                    Assert.True(Ouvert(f), cas);
                    Assert.Equal(avant, T(f, c[0]));
                    // Closes the panel by its back picture without applying anything.
                    Cliquer(C(f, "Pic_retour_config"));
                    Assert.False(Ouvert(f));
                }
                // The device still holds 3 steps and a 30-second delay (0x001E) at words 39 and
                // 40, so none of the refused values was written.
                Assert.Equal(new[] { 0x0003, 0x001E }, Lire(39, 2));
            });
        }

        [Fact]
        public void P3_valeurs_acceptees_ecrites_en_ligne()
        {
            Avec(En_ligne, f =>
            {
                Choisir(f, "Chx_vitesse_modbus", "19200");
                Saisir(f, "Chx_tempo_demar_sec", "45");
                Assert.False(Ouvert(f));
                Assert.Equal(new[] { "19200", "45." }, Vals(f, "Chx_vitesse_modbus Chx_tempo_demar_sec"));
                // 45 is written at once to word 40 as 0x002D.
                Assert.Equal(new[] { 0x0204, 0x0001, 0x0003, 0x002D }, Lire(37, 4));

                // DHCP On: the connection value is BootP x8 + DHCP x16; the fixed address is locked.
                Choisir(f, "Chx_MIP_DHCP", "On");
                Assert.Equal(new[] { "16", "On" }, Vals(f, "Chx_MIP_connexion Chx_MIP_DHCP"));
                Assert.False(((Control)C(f, "Chx_MIP_IP")).Enabled);
                // The connection value 16 is in the high byte of word 1201.
                Assert.Equal(0x1000, Lire(1201, 1)[0]);
            });
        }

        [Fact]
        public void Tag_caractere_interdit_remplace_complete_a_5_et_ecrit()
        {
            // Tags are 5 bytes packed back to back from word 1030: tag 1 takes 1030, 1031 and the
            // high byte of 1032, so tag 2 starts in the low byte of 1032.
            Ecrire(1030, 0x504D, 0x5031, 0x0056, 0x414E, 0x3200);    // tags "PMP1", "VAN2", shorter than 5
            Avec(En_ligne, f =>
            {
                using (Dialogues d = new Dialogues())
                {
                    Saisir(f, "Chx_tag_2", "A/B");
                    // The refused '/' is named in the message and replaced by a space, then the
                    // tag is padded to 5.
                    Assert.Contains(d.Messages, m => m.Contains("/"));
                }
                Assert.Equal("A B  ", T(f, "Chx_tag_2"));
                // The high byte of word 1032 is the last byte of tag 1 and stays 0; "A B  " fills
                // the five bytes that follow.
                Assert.Equal(new[] { 0x0041, 0x2042, 0x2020 }, Lire(1032, 3));
            });
        }

        [Fact]
        public void P4_ecriture_totale_avec_une_nouvelle_etape()
        {
            Ecrire(1030, 0x504D, 0x5031, 0x0056, 0x414E, 0x3200);    // tags "PMP1", "VAN2", shorter than 5
            Avec(En_ligne, f =>
            {
                // All edits below are made offline and reach the device only through the full
                // write.
                Cliquer(C(f, "Btn_offline"));
                Saisir(f, "Chx_tempo_demar_sec", "45");
                // Raising the count to 4 makes row 3 editable in the configuration view.
                Saisir(f, "Chx_nombre_scenar", "4");
                Saisir(f, "Chx_MIP_IP", "10.0.0.7");
                Saisir(f, "Chx_tag_3", "ZONE3");
                Cliquer(C(f, "Btn_configuration"));
                Cliquer(Ligne(f, "Chx_operation_scenar", 3));
                Choix(f, "Ecrire 1 integer");
                Cliquer(Ligne(f, "Chx_prod_scenar", 3));
                Taper(f, "105");
                Cliquer(Ligne(f, "Chx_adresse_scenar", 3));
                Taper(f, "500");
                Assert.Equal(new[] { "Ecrire 1 integer", "105", "500" }, Etape(f, 3));

                using (new Dialogues())
                    Cliquer(C(f, "Btn_ecriture"));
                Assert.True(Synchro(f));
                // Words 39 and 40 now hold the 4 steps and the 45-second delay.
                Assert.Equal(new[] { 0x0004, 0x002D }, Lire(39, 2));
                Assert.Equal(100, Lire(41, 1)[0] & 0xFF);
                // Each step takes two words from 50: product slot in the high byte and operation
                // in the low byte, then the address. 0x6504, 0x012C is slot 101 at address 300,
                // and the new step is 0x6903, 0x01F4: slot 105 at 500.
                Assert.Equal(new[] { 0x6504, 0x012C, 0x6602, 0x000C, 0x6505, 0x0190, 0x6903, 0x01F4 }, Lire(50, 8));
                // Tags 1 and 2 keep their short forms, and ZONE3 starts at word 1035, the eleventh
                // tag byte.
                Assert.Equal(new[] { 0x504D, 0x5031, 0x0056, 0x414E, 0x3200, 0x5A4F, 0x4E45, 0x3320 }, Lire(1030, 8));
                // Reading back shows the short tags without padding.
                Cliquer(C(f, "Btn_lecture"));
                Assert.Equal(new[] { "PMP1", "VAN2", "ZONE3" }, Vals(f, "Chx_tag_1 Chx_tag_2 Chx_tag_3"));
                Assert.Equal(new[] { 0x0700, 0x0000, 0x0700, 0x000A }, Lire(1201, 4));
            });
        }

        [Fact]
        public void Delai_d_envoi_de_65536_ms_et_plus_ecrit_et_relu()
        {
            Avec(En_ligne, f =>
            {
                Saisir(f, "Chx_MIP_send_timeout", "100000");
                // 100000 is 0x000186A0: the low word comes first with its bytes swapped (0x86A0
                // gives 0xA086), then the high word likewise (0x0001 gives 0x0100).
                Assert.Equal(new[] { 0xA086, 0x0100 }, Lire(1193, 2));
                Cliquer(C(f, "Btn_offline"));
                // Going offline and reading again proves the value is rebuilt from both words.
                Cliquer(C(f, "Btn_lecture"));
                Assert.Equal("100000", T(f, "Chx_MIP_send_timeout"));
            });
        }

        [Fact]
        public void Ecriture_refusee_laisse_la_fenetre_hors_ligne()
        {
            Avec(En_ligne, f =>
            {
                Cliquer(C(f, "Btn_offline"));
                // A product code that does not belong to this device makes the full write refuse.
                Ecrire(5000, 0x5E00);
                try
                {
                    using (Dialogues d = new Dialogues())
                    {
                        Cliquer(C(f, "Btn_ecriture"));
                        Assert.Contains(d.Messages, m => m.StartsWith("La réference du produit est incompatible"));
                    }
                }
                finally { Ecrire(5000, 0x1400); }
                Assert.Equal("O f f l i n e", T(f, "Lbl_status"));
                // A refused write leaves no progress bar shown and the communication panel still
                // reachable.
                Assert.False(Champ<ToolStripProgressBar>(f, "Bar_update").Visible);
                Cliquer(C(f, "Lbl_status"));
                Assert.True(Visible(f, "Pnl_communication"));
            });
        }

        [Fact]
        public void P5_relecture_montre_les_valeurs_de_l_appareil()
        {
            Avec(En_ligne, f =>
            {
                Cliquer(C(f, "Btn_offline"));
                // Words changed on the device while offline must appear after a read: 0x0014 is
                // 20.
                Ecrire(40, 0x0014);
                // The comment words end in zero bytes, which Vals trims, leaving "Neuf".
                Ecrire(1040, 0x4E65, 0x7566, 0, 0);
                Cliquer(C(f, "Btn_lecture"));
                Assert.Equal(new[] { "20", "Neuf" }, Vals(f, "Chx_tempo_demar_sec Chx_commentaire"));
                Assert.True(Synchro(f));
            });
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre()
        {
            // A fresh name for each run so that no earlier file can satisfy the assertions.
            string fichier = Path.Combine(Path.GetTempPath(), "xline_" + Guid.NewGuid().ToString("N") + ".jmc");
            // A value of each kind: identity, lists, bytes, words, tags, comment, addresses, the timeout.
            string champs = "Chx_num_serie Chx_designation Chx_firmware Chx_designation_BT Chx_Mode_synchro Chx_vitesse_modbus Chx_secu_Field Chx_sens_coupure " +
                "Chx_format_entier Chx_nombre_scenar Chx_tempo_demar_sec Chx_tag_1 Chx_tag_2 Chx_commentaire Chx_MIP_connexion Chx_MIP_DHCP Chx_MIP_IP Chx_MIP_send_timeout";
            Form principale = Ouvrir();
            try
            {
                XLINE f = Fenetre<XLINE>(principale, En_ligne);
                string[] lus = Vals(f, champs);
                // Step bytes are copied because the window that owns them is disposed before the
                // comparison.
                byte[] etapes = (byte[])Champ<byte[]>(f, "Scenarios").Clone();
                using (new Dialogues(fichier))
                    Cliquer(C(f, "Btn_save"));
                Assert.True(File.Exists(fichier));
                f.Dispose();

                XLINE relue = Fenetre<XLINE>(principale, fichier);
                Assert.Equal("O f f l i n e", T(relue, "Lbl_status"));
                Assert.Equal(lus, Vals(relue, champs));
                Assert.Equal(etapes, Champ<byte[]>(relue, "Scenarios"));
                // The step rows are only filled once the configuration view is shown.
                Cliquer(C(relue, "Btn_configuration"));
                Assert.Equal(new[] { "Lire 1 integer", "102", "12" }, Etape(relue, 1));
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        [Fact]
        public void P2_commentaire_sur_plusieurs_lignes_avec_un_egal_rouvert_tel_quel()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "xline_" + Guid.NewGuid().ToString("N") + ".jmc");
            Form principale = Ouvrir();
            try
            {
                XLINE f = Fenetre<XLINE>(principale, En_ligne);
                Cliquer(C(f, "Btn_offline"));
                ((Control)C(f, "Chx_commentaire")).Text = "Pompe P1\r\nconsigne=5 bar\r\nfin";
                string[] avant = Vals(f, "Chx_commentaire Chx_tag_1 Chx_tempo_demar_sec");
                using (new Dialogues(fichier))
                    Cliquer(C(f, "Btn_save"));
                f.Dispose();

                XLINE relue = Fenetre<XLINE>(principale, fichier);
                Assert.Equal(avant, Vals(relue, "Chx_commentaire Chx_tag_1 Chx_tempo_demar_sec"));
            }
            finally { principale.Dispose(); File.Delete(fichier); }
        }

        // Word 41 high byte 1: a new value of the step shown is ready (the window then clears it).
        static bool Resultat(Form f, string attendu)
        {
            // Up to eight tries of 1500 each: each writes the ready flag again and waits for the
            // result field to show the expected text.
            for (int i = 0; i < 8; i++)
            {
                Ecrire(41, 0x0100);
                if (Attendre(() => T(f, "Chx_resultat_adr_1") == attendu, 1500)) return true;
            }
            return false;
        }

        [Fact]
        public void P7_mesures_pages_et_resultats()
        {
            Avec(En_ligne, f =>
            {
                Assert.True(Visible(f, "Pnl_statuts"));
                Assert.Equal("1 / 4", T(f, "Chx_Page_mesure"));
                Cliquer(C(f, "Btn_page_mesure_suiv"));
                Assert.True(Visible(f, "Pnl_resultat_scenar"));
                // Page 2 shows the result of step 1, whose address is 300.
                Assert.Equal(new[] { "2 / 4", "Resultat de l'étape 1", "@ 300" }, Vals(f, "Chx_Page_mesure Lbl_resultat_scenar Lbl_resultat_adr_1"));
                // Step 1 reads a float, step 2 an integer, hence 200.5 and then 17224.
                Assert.True(Resultat(f, "200.5"));

                // Typing 2 in the page field selects the result of step 2.
                Saisir(f, "Chx_Page_mesure", "2");
                Assert.True(Attendre(() => T(f, "Lbl_resultat_scenar") == "Resultat de l'étape 2", 2000));
                Assert.True(Resultat(f, "17224"));

                Cliquer(C(f, "Btn_page_mesure_prec"));
                Cliquer(C(f, "Btn_page_mesure_prec"));
                Assert.True(Visible(f, "Pnl_statuts"));
                // From page 1, previous wraps to the last page, "4 / 4".
                Cliquer(C(f, "Btn_page_mesure_prec"));
                Assert.Equal("4 / 4", T(f, "Chx_Page_mesure"));
            });
        }

        [Fact]
        public void P9_impression_compose_la_page()
        {
            Avec(En_ligne, f =>
            {
                using (Bitmap page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    PrintPageEventArgs ev = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    typeof(XLINE).GetMethod("Lancer_PrintPage", Prive).Invoke(f, new object[] { f, ev });
                    Assert.False(ev.HasMorePages);
                }
                // All planes of Page_print are flattened so that any cell can match.
                string[] cellules = Champ<string[,,]>(f, "Page_print").Cast<string>().ToArray();
                foreach (string attendu in new[] { "Numéro de série : UL1234", "Adresse IP : 192.168.1.10", "Vitesse : 38400", "Mode synchronisation : Auto",
                                                   "UNI01", "   38", "Lire 1 integer", "   102", "   12" })
                    Assert.Contains(attendu, cellules);
            });
        }

        [Fact]
        public void P10_volets_pages_de_scenarios_taille_et_hors_ligne()
        {
            Avec(En_ligne, f =>
            {
                Cliquer(C(f, "Btn_configuration"));
                Assert.True(Visible(f, "Pnl_SN Pnl_config Pnl_scenarios"));
                Cliquer(C(f, "Pic_config"));
                Assert.Equal(((Control)C(f, "Lbl_synchro")).Height, ((Control)C(f, "Pnl_config")).Height);
                Cliquer(C(f, "Pic_config"));

                // The resize strip dragged 40 pixels up.
                int hauteur = f.Height;
                // Down at y = 10 then up at y = -30 is a 40-pixel move up, so the window shrinks
                // by 40.
                foreach (var glisse in new[] { Tuple.Create("OnMouseDown", 10), Tuple.Create("OnMouseMove", -30), Tuple.Create("OnMouseUp", -30) })
                    typeof(Control).GetMethod(glisse.Item1, Prive).Invoke(C(f, "Pnl_taille"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, glisse.Item2, 0) });
                Assert.Equal(hauteur - 40, f.Height);

                // Each button opens its panel, and the opened panel hides the earlier ones, as the
                // check that follows shows.
                foreach (string volet in new[] { "Btn_bus_terrain=Pnl_MIP", "Btn_parametres=Pnl_infos", "Btn_info=Pnl_informations", "Btn_bus_serie=Pnl_recherche_produit", "Lbl_status=Pnl_communication" })
                {
                    Cliquer(C(f, volet.Split('=')[0]));
                    Assert.True(Visible(f, volet.Split('=')[1]), volet);
                }
                Assert.False(Visible(f, "Pnl_SN") || Visible(f, "Pnl_MIP") || Visible(f, "Pnl_infos"));
                Cliquer(C(f, "Btn_retour"));
                Assert.False(Visible(f, "Pnl_communication"));

                Cliquer(C(f, "Btn_offline"));
                Assert.Equal("O f f l i n e", T(f, "Lbl_status"));
                // Offline, the polling timer stops and the serial bus search button is disabled.
                Assert.False(Champ<Timer>(f, "Tmr_Online").Enabled || ((Control)C(f, "Btn_bus_serie")).Enabled);

                // Fifteen steps: the second page of ten starts at register 30 + 10 x 8.
                Saisir(f, "Chx_nombre_scenar", "15");
                Cliquer(C(f, "Btn_configuration"));
                Cliquer(C(f, "Pic_suiv_page_scenar"));
                Label[] etapes = Champ<Label[]>(f, "Lbl_etape_scenar");
                // The second page shows steps 10 to 14: its first row is register 110 and row 5 is
                // hidden.
                Assert.Equal("110", etapes[0].Text);
                Assert.False(Ligne(f, "Chx_operation_scenar", 5).Visible);
                Cliquer(C(f, "Pic_prec_page_scenar"));
                // Back on the first page, register 30, all ten rows are shown.
                Assert.Equal("30", etapes[0].Text);
                Assert.True(Ligne(f, "Chx_operation_scenar", 9).Visible);
            });
        }

        [Fact]
        public void P10_boutons_application_et_remises_a_zero()
        {
            Avec(En_ligne, f =>
            {
                // Counters of slot 103 are set to nonzero values so that the reset can be seen.
                Ecrire(4080, 1, 2, 3, 4, 5);
                Saisir(f, "Chx_reset_prod", "103");
                Assert.Equal("103.", T(f, "Chx_reset_prod"));
                Cliquer(C(f, "Chx_activer_reset_prod"));
                // Resetting slot 103 zeroes words 4080 to 4084.
                Assert.Equal(new int[5], Lire(4080, 5));

                Cliquer(C(f, "Chx_activer_reset_total"));
                Assert.Equal(0x01FF, Lire(41, 1)[0]);

                using (new Dialogues())
                    Cliquer(C(f, "Btn_app_MIP"));
                // The apply button writes its own command word at 41 and then disables the window.
                Assert.Equal(0x0164, Lire(41, 1)[0]);
                Assert.False(f.Enabled);
            });
        }

        [Fact]
        public void Produit_refuse_autre_code_ou_interface_inconnue()
        {
            Form principale = Ouvrir();
            try
            {
                // A TELIS code at 5000, then an unknown interface identifier at word 32.
                foreach (var cas in new[] { Tuple.Create(5000, 0x5E00, "La réference du produit est incompatible"), Tuple.Create(32, 0x0005, "Impossible de traiter cette réference") })
                {
                    Ecrire(cas.Item1, cas.Item2);
                    using (Dialogues d = new Dialogues())
                    {
                        XLINE f = Fenetre<XLINE>(principale, En_ligne);
                        Assert.Contains(d.Messages, m => m.StartsWith(cas.Item3));
                        Assert.Equal("O f f l i n e", T(f, "Lbl_status"));
                        Assert.NotEqual("MIPLINE", T(f, "Chx_designation"));
                        f.Dispose();
                    }
                    // The XLINE product code is put back after each case so that the next case
                    // tests only its own change.
                    Ecrire(5000, 0x1400);
                }
            }
            finally { principale.Dispose(); }
        }
    }
}
