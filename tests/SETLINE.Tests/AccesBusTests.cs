/*
 * Drives the AccesBus window through its own controls to check how bus nodes are added, scanned
 * and removed, and how a serial speed choice is kept. Each test opens the main window, puts the
 * BUS section of the shared Globale.fichier_ini into a known state, then shows AccesBus as an MDI
 * child of that window. The two scan tests poll with a WinForms Timer whose ticks run on the UI
 * thread while Attendre waits, so the removal clicks happen during the node scan. A Dialogues
 * instance answers each removal confirmation with its first button. The main window is disposed in
 * finally, whether the test passes or not.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    /// <summary>Bus nodes over the controller stand-in at 127.0.0.1 (address 1, code 94).</summary>
    public class AccesBusTests
    {
        [Fact]
        public void Noeud_ajoute_lu_en_ligne_puis_enleve()
        {
            // The section is cleared before the window opens so the tree starts empty; the node
            // added below then becomes index 0, and i_Noeuds goes from nothing to 1.
            Globale.fichier_ini.RemoveSection("BUS");
            Form principale = Ouvrir();
            try
            {
                AccesBus bus = new AccesBus();
                bus.MdiParent = principale;
                bus.Show();
                TreeView arbre = Champ<TreeView>(bus, "Trv_Bus");

                // The add panel is opened before its connection, device and name fields are set,
                // in the order a user would follow.
                Cliquer(Champ<Button>(bus, "Btn_menu_ajouter_noeud"));
                Choisir(bus, "Chx_connexion", "Ethernet TCPIP");
                Saisir(bus, "Chx_peripherique", "127.0.0.1");
                Saisir(bus, "Chx_nom_noeud", "Ligne A");
                Cliquer(Champ<Button>(bus, "Btn_ajouter_noeud"));
                Assert.Equal("Ligne A", arbre.Nodes[0].Text);
                // A new IniFile reads the file from disk, so this checks that adding the node also
                // saved the file, not only the in-memory Globale.fichier_ini.
                Assert.Equal("1", new IniFile(Globale.CheminFichierIni).GetValue("BUS", "i_Noeuds"));
                Assert.Equal("127.0.0.1", Globale.fichier_ini.GetValue("BUS", "i_Noeud 0 peripherique"));
                // the link chosen here is kept as Start keeps it, an index it reads at the next start
                Assert.Equal("1", Globale.fichier_ini.GetValue("COMMUNICATION", "i_Connection"));

                // The scan of the node's bus (Tmr_online) runs inside its tick, address after
                // address: the product at address 1 is seen there, then the node is removed.
                bool trouve = false;
                Timer regard = new Timer { Interval = 200 };
                regard.Tick += delegate
                {
                    // The Count checks guard the index into Nodes[1]; the tick waits until the
                    // first node's second child reads 94.
                    if (arbre.Nodes.Count == 1 && arbre.Nodes[0].Nodes.Count > 1 && arbre.Nodes[0].Nodes[1].Text == "94")
                    {
                        // Stopping before the click keeps a later tick, which can fire while the
                        // confirmation box is modal, from removing a second time.
                        regard.Stop();
                        trouve = true;
                        arbre.SelectedNode = arbre.Nodes[0];
                        Cliquer(Champ<Button>(bus, "Btn_supprimer_noeud"));
                    }
                };
                // Dialogues is created before the timer starts so the removal's confirmation is
                // answered; the wait allows up to 60 seconds for the scan to reach the product.
                using (new Dialogues())
                {
                    regard.Start();
                    Assert.True(Attendre(() => trouve && arbre.Nodes.Count == 0, 60000));
                }
                Assert.Empty(arbre.Nodes);
                // Read back from disk again: removing the only node writes i_Noeuds back to 0.
                Assert.Equal("0", new IniFile(Globale.CheminFichierIni).GetValue("BUS", "i_Noeuds"));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Vitesse_choisie_gardee_sur_le_port_serie()
        {
            Form principale = Ouvrir();
            try
            {
                Globale.fichier_ini.RemoveSection("BUS");
                AccesBus bus = new AccesBus();
                bus.MdiParent = principale;
                bus.Show();
                Cliquer(Champ<Button>(bus, "Btn_menu_ajouter_noeud"));
                Choisir(bus, "Chx_connexion", "Port série");
                // The speed is picked from the list and then read back from the Chx_vitesse_modbus
                // link label, which shows the chosen value.
                Choisir(bus, "Chx_vitesse_modbus", "19200");
                Assert.Equal("19200", Champ<LinkLabel>(bus, "Chx_vitesse_modbus").Text);
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void Noeud_enleve_depuis_une_de_ses_lignes()
        {
            Form principale = Ouvrir();
            try
            {
                Globale.fichier_ini.RemoveSection("BUS");
                // Two nodes are written straight into the INI before the window opens, so the tree
                // is built from them: i_Noeud n holds the name, and the suffixed keys hold its
                // link, device and speed.
                Globale.fichier_ini.SetValue("BUS", "i_Noeuds", "2");
                foreach (string n in new[] { "0", "1" })
                {
                    Globale.fichier_ini.SetValue("BUS", "i_Noeud " + n, n == "0" ? "Ligne A" : "Ligne B");
                    Globale.fichier_ini.SetValue("BUS", "i_Noeud " + n + " connexion", "Ethernet TCPIP");
                    Globale.fichier_ini.SetValue("BUS", "i_Noeud " + n + " peripherique", "127.0.0.1");
                    Globale.fichier_ini.SetValue("BUS", "i_Noeud " + n + " vitesse", "Défini par le périphérique");
                }
                AccesBus bus = new AccesBus();
                bus.MdiParent = principale;
                bus.Show();
                TreeView arbre = Champ<TreeView>(bus, "Trv_Bus");
                Button enlever = Champ<Button>(bus, "Btn_supprimer_noeud");

                // Inside the scan of the first node, as in the test above: a line of the second
                // node is selected and that node removed, then the first one likewise.
                string reste = null;
                Timer regard = new Timer { Interval = 200 };
                regard.Tick += delegate
                {
                    // Waits until both nodes are in the tree and the first one's scan has added at
                    // least two children.
                    if (arbre.Nodes.Count == 2 && arbre.Nodes[0].Nodes.Count > 1)
                    {
                        regard.Stop();
                        // A child line of node 1 is selected rather than the node itself, so
                        // removal has to go up to the owning node.
                        arbre.SelectedNode = arbre.Nodes[1].Nodes[0];
                        Cliquer(enlever);
                        // reste holds the names left in the tree and the INI name at index 0 after
                        // the first removal; with Ligne B gone, both read Ligne A, giving Ligne
                        // A;Ligne A.
                        reste = string.Join(",", arbre.Nodes.Cast<TreeNode>().Select(n => n.Text)) + ";" + Globale.fichier_ini.GetValue("BUS", "i_Noeud 0");
                        arbre.SelectedNode = arbre.Nodes[0].Nodes[0];
                        Cliquer(enlever);
                    }
                };
                using (Dialogues dialogues = new Dialogues())
                {
                    regard.Start();
                    Assert.True(Attendre(() => reste != null && arbre.Nodes.Count == 0, 60000));
                    // Messages[0] is the first confirmation answered, so it names the node removed
                    // first.
                    Assert.Equal("Voulez-vous vraiment enlever le noeud Ligne B?", dialogues.Messages[0]);
                }
                Assert.Equal("Ligne A;Ligne A", reste);
            }
            finally { principale.Dispose(); }
        }
    }
}
