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
            Globale.fichier_ini.RemoveSection("BUS");
            Form principale = Ouvrir();
            try
            {
                AccesBus bus = new AccesBus();
                bus.MdiParent = principale;
                bus.Show();
                TreeView arbre = Champ<TreeView>(bus, "Trv_Bus");

                Cliquer(Champ<Button>(bus, "Btn_menu_ajouter_noeud"));
                Choisir(bus, "Chx_connexion", "Ethernet TCPIP");
                Saisir(bus, "Chx_peripherique", "127.0.0.1");
                Saisir(bus, "Chx_nom_noeud", "Ligne A");
                Cliquer(Champ<Button>(bus, "Btn_ajouter_noeud"));
                Assert.Equal("Ligne A", arbre.Nodes[0].Text);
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
                    if (arbre.Nodes.Count == 1 && arbre.Nodes[0].Nodes.Count > 1 && arbre.Nodes[0].Nodes[1].Text == "94")
                    {
                        regard.Stop();
                        trouve = true;
                        arbre.SelectedNode = arbre.Nodes[0];
                        Cliquer(Champ<Button>(bus, "Btn_supprimer_noeud"));
                    }
                };
                using (new Dialogues())
                {
                    regard.Start();
                    Assert.True(Attendre(() => trouve && arbre.Nodes.Count == 0, 60000));
                }
                Assert.Empty(arbre.Nodes);
                Assert.Equal("0", new IniFile(Globale.CheminFichierIni).GetValue("BUS", "i_Noeuds"));
            }
            finally { principale.Dispose(); }
        }
    }
}
