/*
 * Checks the request frames that Globale.construit_trame builds from a row of Globale.CommView,
 * case by case. Ligne lays out a row, Trame builds the frame and reads it back from a private
 * static buffer, and Avec_crc produces the expected bytes with their CRC. Every test writes to the
 * same static list and buffer, and the assembly runs tests one at a time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SETLINE.Tests
{
    public class GlobaleTests
    {
        // A request row as Ajouter_communication lays it out, left in state "S" so that no
        // running worker takes it.
        static int Ligne(string bus, string esclave, string mode, int adresse, byte longueur, params byte[] data)
        {
            // Subitem 0 comes from the constructor and 300 more are added, so data bytes from
            // column 11 on have room for 290 values; unused cells keep "0".
            ListViewItem item = new ListViewItem("0");
            for (int i = 0; i < 300; i++) item.SubItems.Add("0");
            string[] colonnes = { "TEST", "0", "S", "USB", "x", "9600", bus, esclave, mode, adresse.ToString(), longueur.ToString() };
            for (int i = 0; i < colonnes.Length; i++) item.SubItems[i].Text = colonnes[i];
            for (int i = 0; i < data.Length; i++) item.SubItems[11 + i].Text = data[i].ToString();
            // An empty list first gets a filler row, so a row added here never has index 0.
            if (Globale.CommView.Items.Count == 0) Globale.CommView.Items.Add("0");
            return Globale.CommView.Items.Add(item).Index;
        }

        static byte[] Trame(int ligne)
        {
            int n = Globale.construit_trame(ligne);
            // construit_trame returns the frame length n, and only those first n bytes of the
            // buffer are compared.
            byte[] emis = (byte[])typeof(Globale).GetField("trame_emiss", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            byte[] trame = new byte[n];
            Array.Copy(emis, trame, n);
            return trame;
        }

        static byte[] Avec_crc(params byte[] corps)
        {
            // Modbus CRC-16: start at 0xFFFF, XOR each byte in, then shift right eight times,
            // XORing 0xA001 whenever the dropped bit was 1. The result is appended low byte first,
            // so for 01 03 00 00 00 01 the CRC 0x0A84 becomes 84 0A, as the first test spells out.
            int crc = 0xFFFF;
            foreach (byte b in corps)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            byte[] trame = new byte[corps.Length + 2];
            corps.CopyTo(trame, 0);
            trame[corps.Length] = (byte)crc;
            trame[corps.Length + 1] = (byte)(crc >> 8);
            return trame;
        }

        [Fact]
        public void Construit_trame_lecture_mot_porte_le_crc_modbus()
        {
            Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 1, 0x84, 0x0A }, Trame(Ligne("true", "1", "lecture mot", 0, 1)));
        }

        [Fact]
        public void Construit_trame_sans_force_interroge_255()
        {
            // With bus "false" the frame goes to slave 255 although the row names slave 7, and
            // address 5000 is sent as 0x13 0x88.
            Assert.Equal(Avec_crc(255, 3, 0x13, 0x88, 0, 1), Trame(Ligne("false", "7", "lecture mot", 5000, 1)));
        }

        [Fact]
        public void Construit_trame_chaque_mode()
        {
            // lecture : adresse en seizièmes de mot, longueur en octets
            Assert.Equal(Avec_crc(1, 3, 0x01, 0x23, 0, 2), Trame(Ligne("true", "1", "lecture", 0x1230, 4)));
            // lecture d'un bit
            Assert.Equal(Avec_crc(1, 1, 0x01, 0x2C, 0, 8), Trame(Ligne("true", "1", "lecture", 300, 1)));
            // ecriture d'un bit
            Assert.Equal(Avec_crc(1, 15, 0x01, 0x2C, 0, 8, 1, 5), Trame(Ligne("true", "1", "ecriture", 300, 1, 5)));
            // ecriture en seizièmes de mot
            Assert.Equal(Avec_crc(1, 16, 0x01, 0x23, 0, 2, 4, 1, 2, 3, 4), Trame(Ligne("true", "1", "ecriture", 0x1230, 4, 1, 2, 3, 4)));
            // ecriture mot : longueur en mots
            Assert.Equal(Avec_crc(1, 16, 0x13, 0x88, 0, 2, 4, 9, 8, 7, 6), Trame(Ligne("true", "1", "ecriture mot", 5000, 2, 9, 8, 7, 6)));
            // adresse et vitesse : toujours à l'adresse 0
            Assert.Equal(Avec_crc(0, 26, 1, 2, 3, 4, 5, 6), Trame(Ligne("true", "1", "ecriture adresse vitesse", 0, 6, 1, 2, 3, 4, 5, 6)));
            // mapping
            Assert.Equal(Avec_crc(1, 43, 0x13, 0x88, 0, 6), Trame(Ligne("true", "1", "lecture mapping", 5000, 6)));
            // The mapping write sends quantity 1, then byte count 2 and the two data bytes, so its
            // length counts words of two bytes.
            Assert.Equal(Avec_crc(1, 56, 0x13, 0x88, 0, 1, 2, 4, 3), Trame(Ligne("true", "1", "ecriture mapping", 5000, 1, 4, 3)));
        }
    }
}
