/*
 * Exercises the AKP settings window end to end against the device at Hote, which is seeded from
 * akp.txt once for the whole class. Each test opens the main form, opens the window online, may
 * press Offline, runs its body and disposes the main form. The helpers reach the window's private
 * fields and protected handlers by reflection, so they click links, type into the number picker
 * and read back shown text. Mots bypasses the window and reads or writes device words through the
 * program's communication queue, so a test can check what the window sent or change the device
 * behind it. Tests share device state, so each writes only fields no other test checks, or
 * restores them.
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
    /// <summary>The AKP controller stand-in, at 127.0.0.90, for the whole class.</summary>
    public sealed class ControleurAKP : IDisposable
    {
        /// <summary>
        /// Created once by xUnit for every test in the class and kept for the class's lifetime;
        /// Dispose is empty, so nothing is torn down between tests.
        /// </summary>
        public readonly Controleur Controleur = Controleur.Pour(AKPTests.Hote, "akp.txt");
        public void Dispose() { }
    }

    /// <summary>
    /// The tests share one device. A test that writes to it changes only fields no other test
    /// checks (P3: RL2 mode, RL4 threshold 1; P4: display end, RL4 hysteresis, RL3 delay on;
    /// P5: RL3 safety; P7: word 0; P8: words 81, 97), or puts the word back (88).
    /// </summary>
    public class AKPTests : IClassFixture<ControleurAKP>
    {
        public const string Hote = "127.0.0.90";
        /// <summary>
        /// Reaches protected or private instance members such as Control.OnClick,
        /// Control.OnMouseDown and AKP.Lancer_PrintPage, which the tests invoke directly.
        /// </summary>
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The window opened online as Start opens it (Offline pressed if asked), then the body.</summary>
        static void En_ligne(Action<Form, AKP> corps, bool hors_ligne = false)
        {
            // Disposing the main form in finally runs even when an assertion in the body throws,
            // so a failing test does not leave its window open for the next one.
            Form principale = Ouvrir();
            try
            {
                AKP fenetre = Fenetre_en_ligne(principale);
                // Pressing Offline after the online read lets a test change settings in the window
                // without each change being sent to the device.
                if (hors_ligne) Bouton(fenetre, "Btn_offline");
                corps(principale, fenetre);
            }
            finally { principale.Dispose(); }
        }

        static AKP Fenetre_en_ligne(Form principale)
        {
            // The descriptor string opens the window online over Ethernet TCP/IP at Hote with the
            // remaining link parameters.
            AKP fenetre = Fenetre<AKP>(principale, "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255");
            // The serial number is shown only once the initial read has reached it, so this waits
            // for the device values to be loaded before any test looks at fields.
            Assert.True(Attendre(() => Texte(fenetre, "Chx_num_serie") == "ND1234", 60000));
            return fenetre;
        }

        /// <summary>
        /// ToolStripItem does not derive from Control, so the field is first fetched as object to
        /// choose which Text to read.
        /// </summary>
        static string Texte(AKP fenetre, string nom) { return Champ<object>(fenetre, nom) is ToolStripItem ? Champ<ToolStripItem>(fenetre, nom).Text : Champ<Control>(fenetre, nom).Text; }
        static bool Visible(AKP fenetre, string nom) { return Champ<Control>(fenetre, nom).Visible; }
        static void Bouton(AKP fenetre, string nom) { Cliquer(Champ<object>(fenetre, nom)); }

        /// <summary>A list value: the link opens the picker, the item is clicked.</summary>
        static void Choisir(AKP fenetre, string lien, string valeur)
        {
            Bouton(fenetre, lien);
            // Picker entries are the controls on Pnl_configure tagged "linklabel"; the first whose
            // text equals the value is clicked.
            foreach (Control choix in Champ<Panel>(fenetre, "Pnl_configure").Controls)
                if ("linklabel".Equals(choix.Tag) && choix.Text == valeur)
                {
                    // OnClick is protected, hence the reflection call; DoEvents then lets the
                    // click's queued work run before the test reads the result.
                    typeof(Control).GetMethod("OnClick", Prive).Invoke(choix, new object[] { EventArgs.Empty });
                    Application.DoEvents();
                    return;
                }
            // Reached only when no entry matched, so a value missing from the list fails the test
            // with the link and value named.
            Assert.Fail(valeur + " not offered by " + lien);
        }

        /// <summary>A number: the link (or button) opens the picker, the value is typed, OK.</summary>
        static void Saisir(AKP fenetre, object lien, string valeur)
        {
            // The link is either a field name or the control itself, which lets the segment test
            // pass an element of a LinkLabel array.
            Cliquer(lien is string ? Champ<object>(fenetre, (string)lien) : lien);
            Champ<TextBox>(fenetre, "Valeur_num").Text = valeur;
            Bouton(fenetre, "Btn_ok");
        }

        /// <summary>Reads (no data) or writes words of the device through the program's queue.</summary>
        static byte[] Mots(int adresse, byte longueur, byte[] ecrire = null)
        {
            // Queues a read when no data is given and a write otherwise; a write passes the data,
            // a read passes a one-byte placeholder. The returned row index locates the request in
            // Globale.CommView.
            int ligne = Globale.Ajouter_communication("AKPTESTS", "0", "Ethernet TCPIP", Hote, "9600", "false", "255",
                ecrire == null ? "lecture mot" : "ecriture mot", adresse, longueur, ecrire ?? new byte[1], 3, true);
            Assert.True(new Communications().Attente_reponse("AKPTESTS", ligne));
            // Two bytes per word; a write leaves the array all zero, since the loop condition
            // stops at once when data was given.
            byte[] octets = new byte[longueur * 2];
            for (int i = 0; i < octets.Length && ecrire == null; i++)
                octets[i] = Convert.ToByte(Globale.CommView.Items[ligne].SubItems[11 + i].Text);
            // After its data has been copied, the row's third column is set to "S".
            Globale.CommView.Items[ligne].SubItems[2].Text = "S";
            return octets;
        }

        /// <summary>
        /// The device sends the high byte first; reversing the four bytes gives the order
        /// BitConverter expects on a little-endian host. For instance 12.34 typed into a
        /// two-decimal field comes back from words 75–76 as 1234f.
        /// </summary>
        static float Flottant(byte[] o) { return BitConverter.ToSingle(new byte[] { o[3], o[2], o[1], o[0] }, 0); }

        /// <summary>The akp.txt settings of each kind as the window shows them.</summary>
        static void Valeurs_du_fichier_memoire(AKP fenetre)
        {
            // Used after the online read, after reopening a saved file and after writing back, so
            // the same six values prove each path keeps them.
            Assert.Equal("AK9400U2", Texte(fenetre, "Chx_designation"));
            Assert.Equal("1.12", Texte(fenetre, "Chx_firmware"));
            Assert.Equal("Bande basse", Texte(fenetre, "Chx_mode_RL3"));  // list byte
            Assert.Equal("2.5", Texte(fenetre, "Chx_filtre"));            // byte in tenths
            Assert.Equal("3.6", Texte(fenetre, "Chx_securite_SA1"));      // Int16 in tenths
            Assert.Equal("100.00", Texte(fenetre, "Chx_seuil1_RL1"));     // float
            string[,] segments = Champ<string[,]>(fenetre, "Segments");
            // Row 2 of Segments holds the segment values; both columns are checked.
            Assert.Equal(new[] { "100.00", "250.00" }, new[] { segments[2, 0], segments[2, 1] });
        }

        [Fact]
        public void P1_lecture_totale_a_l_ouverture_en_ligne()
        {
            En_ligne((principale, fenetre) => Valeurs_du_fichier_memoire(fenetre));
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre_hors_ligne()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "akp_p6.jmc");
            // Deleting first means the lines read below come only from this save.
            File.Delete(fichier);
            En_ligne((principale, fenetre) =>
            {
                // A line break and an equals sign in the comment check that free text survives the
                // save and reload.
                Champ<TextBox>(fenetre, "Chx_commentaire").Text = "Ligne 1\r\nA = B";
                using (new Dialogues(fichier))
                    Bouton(fenetre, "Btn_save");
                string[] lignes = File.ReadAllLines(fichier);
                // Only the first and third lines are checked here; the rest is covered by
                // reopening the file below.
                Assert.Equal(new[] { "2.0", "90" }, new[] { lignes[0], lignes[2] });
                fenetre.Dispose();

                // Opening with a file path instead of the ONLINE descriptor loads it offline,
                // which the status label then confirms.
                AKP relue = Fenetre<AKP>(principale, fichier);
                Assert.Equal("O f f l i n e", Texte(relue, "Lbl_status"));
                Assert.Equal("ND1234", Texte(relue, "Chx_num_serie"));
                Valeurs_du_fichier_memoire(relue);
                Assert.Equal("Ligne 1\r\nA = B", Texte(relue, "Chx_commentaire"));
            });
        }

        [Fact]
        public void P2_fichier_sans_designation_ou_de_plus_de_1182_lignes_s_ouvre()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "akp_p2.jmc");
            string court = Path.Combine(Path.GetTempPath(), "akp_p2_court.jmc");
            File.Delete(fichier);
            En_ligne((principale, fenetre) =>
            {
                using (new Dialogues(fichier))
                    Bouton(fenetre, "Btn_save");
                fenetre.Dispose();
                string[] lignes = File.ReadAllLines(fichier);
                // The short copy keeps only the first five lines, so most settings, the
                // designation among them, are absent from it, yet the designation is still
                // expected to show.
                File.WriteAllLines(court, lignes.Take(5));
                // 1200 extra lines push the file past 1182 lines whatever the saved length was;
                // the shown values must still come out.
                File.AppendAllLines(fichier, Enumerable.Repeat("9999=0", 1200));

                Valeurs_du_fichier_memoire(Fenetre<AKP>(principale, fichier));
                Assert.Equal("AK9400U2", Texte(Fenetre<AKP>(principale, court), "Chx_designation"));
            });
        }

        [Fact]
        public void P3_afficheur_choisi_deux_fois_en_resolution_1_degre_ne_change_pas_les_seuils()
        {
            En_ligne((principale, fenetre) =>
            {
                Choisir(fenetre, "Chx_type_entree", "Température");
                Choisir(fenetre, "Chx_resolution", "1 °");
                Choisir(fenetre, "Chx_afficheur", "Permanent");
                string seuil = Texte(fenetre, "Chx_seuil1_RL1");
                // Choosing the same display mode a second time must leave the threshold text
                // exactly as it was after the first choice.
                Choisir(fenetre, "Chx_afficheur", "Permanent");
                Assert.Equal(seuil, Texte(fenetre, "Chx_seuil1_RL1"));
            }, true);
        }

        [Fact]
        public void P3_choix_et_nombre_ecrits_refus_hors_bornes_et_vide()
        {
            En_ligne((principale, fenetre) =>
            {
                Choisir(fenetre, "Chx_mode_RL2", "Bande haute");
                Saisir(fenetre, "Chx_seuil1_RL4", "12.34");
                Assert.Equal("Bande haute", Texte(fenetre, "Chx_mode_RL2"));
                Assert.Equal("12.34", Texte(fenetre, "Chx_seuil1_RL4"));
                // The first byte of word 54 reads 3 after "Bande haute" is chosen.
                Assert.Equal(3, Mots(54, 1)[0]);                 // tag 96, function 15
                Assert.Equal(1234f, Flottant(Mots(75, 2)));      // tag 138, function 16

                // An out-of-range value and an empty entry are each refused: the picker stays
                // open, the field keeps 12.34, and the back button closes the picker before the
                // next try.
                foreach (string refus in new[] { "150000", "" })
                {
                    Saisir(fenetre, "Chx_seuil1_RL4", refus);
                    Assert.True(Visible(fenetre, "Pnl_configure"));
                    Assert.Equal("12.34", Texte(fenetre, "Chx_seuil1_RL4"));
                    Bouton(fenetre, "Pic_retour_config");
                }
                // The device still holds 1234f, so neither refused entry was written.
                Assert.Equal(1234f, Flottant(Mots(75, 2)));
            });
        }

        [Fact]
        public void P3_acces_Off_verrouille_tout_sauf_l_acces()
        {
            En_ligne((principale, fenetre) =>
            {
                Choisir(fenetre, "Chx_acces_prog", "Off");
                // Dialogues is disposed at the end of the block; within it, the message shown when
                // a locked setting is clicked can be checked.
                using (Dialogues dialogues = new Dialogues())
                {
                    Bouton(fenetre, "Chx_seuil1_RL1");
                    Assert.Contains("Configuration verrouillée", dialogues.Messages);
                }
                // The locked setting did not open the picker; only the access setting can still be
                // changed, which the next two steps prove.
                Assert.False(Visible(fenetre, "Pnl_configure"));
                Choisir(fenetre, "Chx_acces_prog", "On");
                Assert.Equal("On", Texte(fenetre, "Chx_acces_prog"));
            }, true);
        }

        [Fact]
        public void P3_point_de_segment_borne_par_le_precedent()
        {
            En_ligne((principale, fenetre) =>
            {
                Bouton(fenetre, "Chx_segment");
                // Index 2 is the third input point of the segment table.
                LinkLabel point3 = Champ<LinkLabel[]>(fenetre, "Chx_pt_segment_entree")[2];
                Saisir(fenetre, point3, "40");                   // below point 2 (50.00)
                Assert.True(Visible(fenetre, "Pnl_configure"));
                Bouton(fenetre, "Pic_retour_config");
                // 75 is above point 2, so it is accepted, the picker closes and both the link text
                // and the Segments array show 75.00.
                Saisir(fenetre, point3, "75");
                Assert.False(Visible(fenetre, "Pnl_configure"));
                Assert.Equal("75.00", point3.Text);
                Assert.Equal("75.00", Champ<string[,]>(fenetre, "Segments")[2, 0]);
            }, true);
        }

        [Fact]
        public void P4_ecriture_totale_puis_relecture()
        {
            En_ligne((principale, fenetre) =>
            {
                Saisir(fenetre, "Chx_fin_affichage", "300");
                Choisir(fenetre, "Chx_hysteresis_RL4", "Bas");
                // These three edits are made offline, so none reaches the device until
                // Btn_ecriture sends the whole set.
                Saisir(fenetre, "Chx_tempo1_RL3", "1.5");
                Assert.Equal(25000f, Flottant(Mots(22, 2)));      // offline: nothing sent yet
                Bouton(fenetre, "Btn_ecriture");
                fenetre.Dispose();

                // A new online window reads everything back from the device, showing what the
                // write actually stored.
                AKP relue = Fenetre_en_ligne(principale);
                Assert.Equal("300.00", Texte(relue, "Chx_fin_affichage"));
                Assert.Equal("Bas", Texte(relue, "Chx_hysteresis_RL4"));
                Assert.Equal("1.5", Texte(relue, "Chx_tempo1_RL3"));
                Valeurs_du_fichier_memoire(relue);              // the rest written back as read
            }, true);
        }

        [Fact]
        public void P5_lecture_montre_les_nouvelles_valeurs()
        {
            En_ligne((principale, fenetre) =>
            {
                Assert.Equal("On", Texte(fenetre, "Chx_securite_RL3"));
                // Changing the word directly on the device, with the window unaware, makes the
                // shown value stale until Btn_lecture reads again.
                Mots(65, 1, new byte[] { 0, 0 });                // tag 118 on the device: Off
                Bouton(fenetre, "Btn_lecture");
                Assert.Equal("Off", Texte(fenetre, "Chx_securite_RL3"));
            }, true);
        }

        [Fact]
        public void P7_mesures_en_ligne_et_pages()
        {
            En_ligne((principale, fenetre) =>
            {
                Assert.Equal("-5.00", Texte(fenetre, "Chx_mes_min"));
                Assert.Equal("240.50", Texte(fenetre, "Chx_mes_max"));
                Assert.Equal("12.3", Texte(fenetre, "Chx_mes_phy"));
                // The window refreshes measurements on its own while online, so the test polls for
                // the new value instead of reading once.
                Mots(0, 2, new byte[] { 0x42, 0x87, 0xC7, 0xAE });   // 67.89
                Assert.True(Attendre(() => Texte(fenetre, "Chx_mes_format") == "67.89", 10000));

                // The panel at Left 0 is the page on view; the next and previous buttons move
                // between the input and alarm pages.
                Assert.Equal(0, Champ<Panel>(fenetre, "Pnl_mes_ent").Left);
                Bouton(fenetre, "Btn_page_mesure_suiv");
                Assert.Equal(0, Champ<Panel>(fenetre, "Pnl_mes_alarm").Left);
                Assert.Equal("70.00", Texte(fenetre, "Lbl_mes_seuil1_AL3"));
                Bouton(fenetre, "Btn_page_mesure_prec");
                Assert.Equal(0, Champ<Panel>(fenetre, "Pnl_mes_ent").Left);
                Assert.Equal((byte)0, Champ<byte>(fenetre, "Page_mesure"));
            });
        }

        [Fact]
        public void P8_simulation_et_acquittements()
        {
            En_ligne((principale, fenetre) =>
            {
                Saisir(fenetre, "Btn_val_simul", "50.5");
                Assert.Equal("50.50", Texte(fenetre, "Chx_simul"));
                // The value typed as 50.5 is shown with two decimals and sent multiplied by 100,
                // giving 5050f.
                Assert.Equal(5050f, Flottant(Mots(97, 2)));      // tag 182, scaled as the display
                Bouton(fenetre, "Btn_AL_acquit");
                // The first byte of word 81 reads 1 after the alarm acknowledge and 2 after the
                // general acknowledge that follows.
                Assert.Equal(1, Mots(81, 1)[0]);                 // bit address 1296
                Bouton(fenetre, "Btn_acquit");
                Assert.Equal(2, Mots(81, 1)[0]);
            });
        }

        [Fact]
        public void P9_impression_reglages_puis_courbe_si_segment()
        {
            En_ligne((principale, fenetre) =>
            {
                // An 850 by 1100 bitmap serves as the printed page so the print handler can draw
                // without a printer.
                using (Bitmap papier = new Bitmap(850, 1100))
                using (Graphics graphique = Graphics.FromImage(papier))
                {
                    Func<bool> Page = () =>
                    {
                        // Margins are 50 pixels inside the page bounds; each call builds fresh
                        // arguments and reports whether the handler asked for another page.
                        PrintPageEventArgs ev = new PrintPageEventArgs(graphique, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), new PageSettings());
                        // The handler is private, so it is invoked by reflection with a null
                        // sender.
                        typeof(AKP).GetMethod("Lancer_PrintPage", Prive).Invoke(fenetre, new object[] { null, ev });
                        return ev.HasMorePages;
                    };
                    Assert.True(Page());                              // settings, then the curve
                    // Cast<string> walks every element of the three-dimensional page array, so the
                    // joined text holds all printed cells.
                    string tout = string.Join("|", Champ<string[,,]>(fenetre, "Page_print").Cast<string>());
                    Assert.Contains("AK9400U2", tout);
                    Assert.Contains("Bande basse", tout);
                    // The second call prints the curve and ends the job.
                    Assert.False(Page());

                    // With a linear function, pressing print resets the page counter and the
                    // single page holds settings only, with no curve to follow.
                    Choisir(fenetre, "Chx_fonction", "Linéaire");
                    using (new Dialogues())
                        Bouton(fenetre, "imprimerToolStripButton");
                    Assert.Equal((byte)0, Champ<byte>(fenetre, "Page_count"));
                    Assert.False(Page());                             // settings only
                    Assert.Equal((byte)0, Champ<byte>(fenetre, "Page_count"));
                }
            }, true);
        }

        [Fact]
        public void P10_volets_poignee_et_bascule_hors_ligne()
        {
            En_ligne((principale, fenetre) =>
            {
                Bouton(fenetre, "Btn_offline");
                Assert.Equal("O f f l i n e", Texte(fenetre, "Lbl_status"));
                // Going offline stops the online timer, so measurements stop refreshing.
                Assert.False(Champ<Timer>(fenetre, "Tmr_Online").Enabled);

                Bouton(fenetre, "Btn_configuration");
                Assert.True(Visible(fenetre, "Pnl_entree") && Visible(fenetre, "Pnl_SA2") && Visible(fenetre, "Pnl_RL4"));
                int hauteur = fenetre.Height;
                // The drag on the sizing handle goes down at y 100 and moves and releases at y 60,
                // a 40-pixel move upward, so the window must shrink by exactly 40.
                foreach (string souris in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(souris, Prive).Invoke(Champ<Panel>(fenetre, "Pnl_taille"),
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, souris == "OnMouseDown" ? 100 : 60, 0) });
                Assert.Equal(hauteur - 40, fenetre.Height);

                Bouton(fenetre, "Btn_parametres");
                // Each panel button shows its own panel and hides the others; the status label
                // also works as a button for the communication panel.
                Assert.True(Visible(fenetre, "Pnl_infos") && !Visible(fenetre, "Pnl_entree"));
                Bouton(fenetre, "Btn_simulation");
                Assert.True(Visible(fenetre, "Pnl_simulation"));
                Bouton(fenetre, "Lbl_status");
                Assert.True(Visible(fenetre, "Pnl_communication"));

                // Reading again goes back online and restarts the timer.
                Bouton(fenetre, "Btn_lecture");                  // back online
                Assert.NotEqual("O f f l i n e", Texte(fenetre, "Lbl_status"));
                Assert.True(Champ<Timer>(fenetre, "Tmr_Online").Enabled);
            });
        }

        [Fact]
        public void Validation_produit_refuse_un_autre_code_et_demande_si_la_reference_change()
        {
            // One Dialogues wraps both parts, so its messages collect across them.
            using (Dialogues dialogues = new Dialogues())
            {
                Form principale = Ouvrir();                    // its worker serves the test's own requests too
                // The code is changed before the window opens, so the product check at opening
                // sees it.
                Mots(5000, 1, new byte[] { 0x5D, 0x00 });      // a GKD code behind the link
                try
                {
                    // The window refuses the product, stays offline and never reads the serial
                    // number.
                    AKP autre = Fenetre<AKP>(principale, "ONLINE;Ethernet TCPIP;" + Hote + ";9600;false;255");
                    Assert.Contains(dialogues.Messages, m => m.StartsWith("La réference du produit est incompatible"));
                    Assert.Equal("O f f l i n e", Texte(autre, "Lbl_status"));
                    Assert.NotEqual("ND1234", Texte(autre, "Chx_num_serie"));
                }
                finally
                {
                    // Writing the code back in finally keeps later tests able to open the window
                    // online even if an assertion above fails.
                    Mots(5000, 1, new byte[] { 0x5A, 0x00 });
                    principale.Dispose();
                }

                En_ligne((principale, fenetre) =>
                {
                    try
                    {
                        // 0x0929 is 2345; the finally below writes 0x04D2, that is 1234, back so
                        // other tests still find ND1234.
                        Mots(88, 1, new byte[] { 0x09, 0x29 });      // serial ND2345
                        Bouton(fenetre, "Btn_lecture");              // "Forcer la mise à jour?" Yes
                        Assert.Contains(dialogues.Messages, m => m.StartsWith("La réference du produit est différente"));
                        Assert.Equal("ND2345", Texte(fenetre, "Chx_num_serie"));
                    }
                    finally { Mots(88, 1, new byte[] { 0x04, 0xD2 }); }
                }, true);
            }
        }
    }
}
