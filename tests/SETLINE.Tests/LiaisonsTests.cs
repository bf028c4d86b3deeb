/*
 * Runs real exchanges through the communication worker. Each request is queued with
 * Globale.Ajouter_communication and awaited with Communications.Attente_reponse. It is then judged
 * by the row's state column: "R" after a reply, "I" otherwise. The theory reads, writes and
 * rereads over the USB, serial and TCP links, and a second test expects "I" from slave 9.
 */
using System;
using Xunit;

namespace SETLINE.Tests
{
    /// <summary>
    /// One exchange through the worker over each link, to the stand-ins that stubs/start.sh
    /// starts: the controller at 127.0.0.1 (product code 94 at 5000), its RTU port behind the
    /// FTD2XX stand-in and behind the serial line /dev/ttyUSB0.
    /// </summary>
    public class LiaisonsTests
    {
        static readonly Communications Comm = new Communications();

        static string[] Echange(string connexion, string peripherique, string esclave, string mode, int adresse, byte longueur, params byte[] data)
        {
            // Slave "255" is queued with bus "false"; any other slave is queued with bus "true".
            bool bus = esclave != "255";
            int ligne = Globale.Ajouter_communication("LIAISON", "0", connexion, peripherique, "9600", bus ? "true" : "false", esclave, mode, adresse, longueur, data, 1, true);
            bool reponse = false;
            // With a 1 ms limit, Attendre pumps messages briefly and calls Attente_reponse, a
            // second time only if the first call threw. The lambda returns true, so the outcome
            // comes from the captured reponse.
            Programme.Attendre(() => { reponse = Comm.Attente_reponse("LIAISON", ligne); return true; }, 1);
            string[] colonnes = new string[16];
            for (int i = 0; i < colonnes.Length; i++) colonnes[i] = Globale.CommView.Items[ligne].SubItems[i].Text;
            Assert.Equal(reponse ? "R" : "I", colonnes[2]);
            return colonnes;
        }

        [Theory]
        [InlineData("USB", "SETLINE-STUB-USB", 100)]
        [InlineData("Port série", "/dev/ttyUSB0", 110)]
        [InlineData("Ethernet TCPIP", "127.0.0.1", 120)]
        public void Lecture_puis_ecriture_relue(string connexion, string peripherique, int adresse)
        {
            Programme.Relancer_communication();
            // Relancer_communication leaves a thread that was never started alone, so that case is
            // started here.
            if (!Globale.Thread_Gestion_Communication.IsAlive) Globale.Thread_Gestion_Communication.Start();

            string[] code = Echange(connexion, peripherique, "255", "lecture mot", 5000, 1);
            Assert.Equal("R", code[2]);
            Assert.Equal("94", code[11]);

            // Each link writes its own address, with the address itself as the fourth byte, and
            // the reread must return exactly those four bytes.
            string[] ecrit = Echange(connexion, peripherique, "255", "ecriture mot", adresse, 2, 1, 2, 3, (byte)adresse);
            Assert.Equal("R", ecrit[2]);
            string[] relu = Echange(connexion, peripherique, "255", "lecture mot", adresse, 2);
            Assert.Equal(new[] { "1", "2", "3", adresse.ToString() }, new[] { relu[11], relu[12], relu[13], relu[14] });
        }

        [Fact]
        public void Esclave_absent_abandonne()
        {
            Programme.Relancer_communication();
            if (!Globale.Thread_Gestion_Communication.IsAlive) Globale.Thread_Gestion_Communication.Start();
            Assert.Equal("I", Echange("Ethernet TCPIP", "127.0.0.1", "9", "lecture mot", 5000, 1)[2]);
        }
    }
}
