using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    public class GKDTests
    {
        public GKDTests() { Controleur.Pour("127.0.0.93", "gkd.txt"); }

        const string En_ligne = "ONLINE;Ethernet TCPIP;127.0.0.93;9600;false;255";

        [Fact]
        public void P1_lecture_a_l_ouverture_en_ligne()
        {
            Form principale = Ouvrir();
            try
            {
                GKD fenetre = Fenetre<GKD>(principale, En_ligne);
                Assert.True(Attendre(() => Champ<Control>(fenetre, "Chx_num_serie").Text == "AB1234", 60000));
            }
            finally { principale.Dispose(); }
        }

        [Fact]
        public void P6_P2_enregistre_puis_rouvre()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "gkd_p6.jmc");
            File.Delete(fichier);
            Form principale = Ouvrir();
            try
            {
                GKD fenetre = Fenetre<GKD>(principale, En_ligne);
                Assert.True(Attendre(() => Champ<Control>(fenetre, "Chx_num_serie").Text == "AB1234", 60000));
                using (new Dialogues(fichier))
                    Cliquer(Champ<ToolStripButton>(fenetre, "Btn_save"));
                Assert.True(File.Exists(fichier));
                fenetre.Dispose();

                GKD relue = Fenetre<GKD>(principale, fichier);
                Assert.Equal("AB1234", Champ<Control>(relue, "Chx_num_serie").Text);
            }
            finally { principale.Dispose(); }
        }
    }
}
