/*
 * Opens the main window with help enabled in the ini and expects an MDI container, a running
 * worker and a help child. It then closes the window, expects the worker to stop with Running at
 * 0, and restarts the worker for later tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SETLINE.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Depart_fenetre_principale_aide_et_fin_du_fil()
        {
            Globale.fichier_ini.SetValue("GENERAL", "i_Afficher_aide", "True");
            Form principale = Programme.Ouvrir();
            Assert.True(principale.IsMdiContainer);
            Assert.True(Globale.Thread_Gestion_Communication.IsAlive);
            Assert.Contains(principale.MdiChildren, f => f is Aide);

            principale.Close();
            Assert.True(Programme.Attendre(() => !Globale.Thread_Gestion_Communication.IsAlive, 5000));
            Assert.Equal(0, Globale.Running);
            Programme.Relancer_communication();
        }
    }
}
