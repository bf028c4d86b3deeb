/*
 * Applies the entry box value to the field being configured when OK is pressed. A numeric entry
 * (Position_virgule below 5) goes through Fcts.Tests_valeur with Valeur_mini and Valeur_maxi and
 * is applied only when the result equals the typed value. A text entry is applied as typed, after
 * the four 5-character text fields are filtered. Values go through Mise_a_jour_Online when online
 * or Mise_a_jour_comm when offline, and then the window is refreshed and Stop_Configurer is
 * called.
 */
#region USING DIRECTIVES
using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;        // Assembly
using System.Resources;			// ResourceManager
using System.Globalization;		// CultureInfo

#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {
        

        private void Btn_ok_Click(object sender, EventArgs e)
        {

            // The button is disabled at once so a second click cannot apply the value twice. It is
            // enabled again only when the value is refused.
            Btn_ok.Enabled = false;
            System.Text.Encoding ASCII = System.Text.Encoding.ASCII;

            string valeur_a_ecrire = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, 
                                                            Valeur_mini, Valeur_maxi);
            if (Position_virgule < 5)
            {
                // The two values are compared as numbers. Any difference means Tests_valeur
                // changed the value, and the method returns before Stop_Configurer.
                if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(valeur_a_ecrire))
                {
                    if (Lbl_status.Text != "O f f l i n e")
                    {
                        Mise_a_jour_Online(Retour_chx, valeur_a_ecrire);
                    }
                    else
                    {
                        Mise_a_jour_comm(false, Retour_chx, valeur_a_ecrire, "", "", "");
                        Retour_chx.Text = valeur_a_ecrire;
                    }
                    // Mapping boxes carry Tag 2300 + 2 × index, so Tag 2360 updates Mapping[30].
                    // Convert.ToInt16 gives 0 for a null Tag and throws on a Tag that is not a
                    // number.
                    if (Convert.ToInt16(Retour_chx.Tag) > 2299)
                    {
                        Mapping[(Convert.ToInt16(Retour_chx.Tag) - 2300) / 2] = Retour_chx.Text;
                    }
                }
                else
                {
                    Btn_ok.Enabled = true;
                    return;
                }
            }
            else
            {
                // Fields tagged 2002, 2007, 2012 and 2017 hold exactly 5 characters: longer text
                // is cut and shorter text is padded with spaces.
                if (Retour_chx.Tag.ToString() == "2002" || Retour_chx.Tag.ToString() == "2007" || 
                    Retour_chx.Tag.ToString() == "2012" || Retour_chx.Tag.ToString() == "2017")
                {
                    if (Valeur_num.Text.Length > 5)
                    {
                        Valeur_num.Text = Valeur_num.Text.Substring(0, 5);
                    }
                    while (Valeur_num.Text.Length < 5)
                    {
                        Valeur_num.Text += " ";
                    }

                    byte[] bytes = new byte[5];
                    ASCII.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, bytes, 0);
                    for (int i = 0; i < 5; i++)
                    {
                        // The allowed characters are '-', '.', digits, A to Z, a to z and space.
                        // Anything else is reported and every occurrence of it becomes a space, so
                        // 'AB#12' becomes 'AB 12'. Non-ASCII characters come out of Encoding.ASCII
                        // as '?' and are refused too.
                        if ((bytes[i] < 0x2D) || ((bytes[i] > 0x39) && (bytes[i] < 0x41)) || 
                            ((bytes[i] > 0x5A) && (bytes[i] < 0x61)) || (bytes[i] > 0x7A) || (bytes[i] == 0x2F))
                        {
                            if (bytes[i] != 0x20)
                            {
                                MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(i, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(i, 1), " ");
                            }
                        }
                    }
                }
                // Text entries are not range-checked, and the field shows the filtered text.
                Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
                Retour_chx.Text = Valeur_num.Text;
            }
            Mise_a_jour_affichage();
            Stop_Configurer();
        }
    }
}
