/*
 * Checks the drag strip of the Aide help window. Mouse events are raised on its Pnl_taille panel,
 * and after each step the test reads the window height, the strip's Top and the height of
 * Aide.Web_aide.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static SETLINE.Tests.Programme;

namespace SETLINE.Tests
{
    public class AideTests
    {
        /// <summary>
        /// Calls the protected Control.OnMouseDown, OnMouseMove or OnMouseUp by reflection with a
        /// left-button event at the given y.
        /// </summary>
        static void Souris(Control controle, string evenement, int y)
        {
            typeof(Control).GetMethod("On" + evenement, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(controle, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, y, 0) });
        }

        [Fact]
        public void Bande_de_taille_agrandit_sans_descendre_sous_305()
        {
            Globale.fichier_ini.SetValue("GENERAL", "i_Afficher_aide", "True");
            Form principale = Ouvrir();
            try
            {
                Aide aide = Assert.Single(principale.MdiChildren, f => f is Aide) as Aide;
                Panel bande = Champ<Panel>(aide, "Pnl_taille");
                Assert.Equal(305, aide.Height);

                Souris(bande, "MouseDown", 5);
                Souris(bande, "MouseMove", 85);
                // Pressing at y 5 and moving to y 85 is an 80-pixel drag, so 305 becomes 385.
                Assert.Equal(385, aide.Height);
                Assert.Equal(aide.Height - 35, bande.Top);
                Assert.Equal(bande.Top, Aide.Web_aide.Height);

                // A move to y -200 would shrink the window below 305; the height stops at 305.
                Souris(bande, "MouseMove", -200);
                Assert.Equal(305, aide.Height);
                Souris(bande, "MouseUp", 0);
                // After MouseUp, moving no longer resizes.
                Souris(bande, "MouseMove", 200);
                Assert.Equal(305, aide.Height);
            }
            finally { principale.Dispose(); }
        }
    }
}
