using System.IO;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    public class TransfertTests
    {
        [Fact]
        public void Choix_du_fichier_source_garde_si_annule()
        {
            string source = Path.Combine(Path.GetTempPath(), "transfert_source.jmc");
            File.WriteAllText(source, "2.0\r\nLg_Français\r\n93\r\n");
            Form principale = Ouvrir();
            try
            {
                Transfert transfert = new Transfert();
                transfert.MdiParent = principale;
                transfert.Show();
                LinkLabel lien = Champ<LinkLabel>(transfert, "Chx_source");
                using (new Dialogues(source))
                    Cliquer(lien);
                Assert.Equal(source, lien.Tag);
                using (new Dialogues())
                    Cliquer(lien);
                Assert.Equal(source, lien.Tag);
            }
            finally { principale.Dispose(); }
        }
    }
}
