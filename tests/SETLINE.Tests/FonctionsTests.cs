/*
 * Checks helpers of Fonctions_generales and IniFile with fixed inputs: signed and unsigned
 * two-byte words, IEEE floats, decimal scaling and exponent display, clamping of typed values, and
 * an INI file written and then read back. Float strings are compared after commas are replaced
 * with points, so the result does not depend on the culture's decimal separator.
 */
using System.IO;
using Xunit;

namespace SETLINE.Tests
{
    public class FonctionsTests
    {
        readonly Fonctions_generales Fcts = new Fonctions_generales();

        [Fact]
        public void Mots_signes_et_non_signes()
        {
            // As a signed word, -2 is 0xFFFE, high byte first: 255, 254. Read unsigned, the same
            // bytes give 255*256+254 = 65534.
            Assert.Equal(new byte[] { 255, 254 }, Fcts.Decompose_le_c2(-2, true));
            Assert.Equal("-2", Fcts.Recompose_le_c2("255", "254", true));
            Assert.Equal("65534", Fcts.Recompose_le_c2("255", "254", false));
            // 300 = 1*256 + 44.
            Assert.Equal(new byte[] { 1, 44 }, Fcts.Decompose_le_c2(300, false));
        }

        [Fact]
        public void Flottants_ieee()
        {
            // 0x3FC00000 is the single-precision bit pattern of 1.5.
            Assert.Equal("1.5", Fcts.Recompose_le_float(0x3F, 0xC0, 0, 0).Replace(",", "."));
            Assert.Equal(12.5f, Fcts.Decompose_en_float("12,5"));
            // Text that does not parse gives 0, not an exception.
            Assert.Equal(0f, Fcts.Decompose_en_float("abc"));
            // With 2 decimals the point goes two digits from the right: 1234 becomes 12.34.
            Assert.Equal("12.34", Fcts.Replace_valeur_num("1234", 2, 0));
        }

        [Fact]
        public void Exposant_et_prefixe_tera()
        {
            // une mesure de 12 345 680 écrite en exposant garde sa valeur
            Assert.Equal("123456.80", Fcts.Replace_valeur_num("1.234568E+07", 2, 0));
            // 2.5E14 is 250 × 10^12, shown with 3 decimals and the T prefix.
            Assert.Equal(" 250.000T", Fcts.Mise_expo(2.5E14f, 3).Replace(",", "."));
        }

        [Fact]
        public void Tests_valeur_borne_filtre_et_refuse_le_vide()
        {
            // Maxi 1000 avec une décimale : 100.0 au plus
            Assert.Equal("100.0", Fcts.Tests_valeur(false, "5.0", "250", 1, 0, 1000));
            Assert.Equal("-5.0", Fcts.Tests_valeur(false, "5.0", "-9", 1, -50, 1000));
            // Non-digit characters are dropped and the comma is taken as the point: 1a2,34 gives
            // 12.34, which is kept to one decimal as 12.3.
            Assert.Equal("12.3", Fcts.Tests_valeur(false, "5.0", "1a2,34", 1, 0, 1000));
            // une saisie vide ou sans chiffre laisse la valeur d'origine
            Assert.Equal("5.0", Fcts.Tests_valeur(false, "5.0", "", 1, 0, 1000));
            Assert.Equal("5.0", Fcts.Tests_valeur(false, "5.0", "xyz", 1, 0, 1000));
        }

        [Fact]
        public void Fichier_ini_relu_apres_enregistrement()
        {
            string chemin = Path.Combine(Path.GetTempPath(), "setline_test.ini");
            // The file is deleted first so the IniFile starts empty.
            File.Delete(chemin);
            IniFile ini = new IniFile(chemin);
            ini.AddSection("GENERAL", "i_Langue", "Français");
            ini.SetValue("BUS", "i_Noeuds", "2");
            // A second SetValue on the same key replaces the value, so 3 is read back.
            ini.SetValue("BUS", "i_Noeuds", "3");
            ini.SetValue("COMMUNICATION", "i_Peripherique", "127.0.0.1");
            ini.RemoveSection("COMMUNICATION");
            ini.Save();

            IniFile relu = new IniFile(chemin);
            Assert.Equal("Français", relu.GetValue("GENERAL", "i_Langue"));
            Assert.Equal("3", relu.GetValue("BUS", "i_Noeuds"));
            // Keys of a removed section, and keys never written, read back as empty strings.
            Assert.Equal("", relu.GetValue("COMMUNICATION", "i_Peripherique"));
            Assert.Equal("", relu.GetValue("GENERAL", "absent"));
        }
    }
}
