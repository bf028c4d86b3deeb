/*
 * Finds the serial speed a device answers at. For each candidate speed, it queues a word-read
 * request over USB, then polls that request's row in the shared Globale.CommView list until the
 * row is marked answered or failed. Detection_vitesse runs the candidate loop and Attente_reponse
 * does the waiting. While waiting, Windows Forms messages keep being pumped.
 */
namespace SETLINE
{
    public class Communications
    {
        public uint Detection_vitesse(string Page, string Periph)
        {
            int ligne = 0;
            // Speeds are tried in this order and the first one answered wins, so a device replying
            // at both 9600 and 4800 is reported as 9600.
            uint[] vitesses = new uint[6] {38400, 9600,19200, 1200, 2400, 4800} ;
            byte b;
            byte[] donnees = new byte[2];

            for (b = 0; b < 6; b++)
            {
                // The returned value is used both as the row polled below and as the line argument
                // of the next request; the first request passes "0".
                ligne = Globale.Ajouter_communication(Page, ligne.ToString(), "USB", Periph, vitesses[b].ToString(),
                                "false", "255", "lecture mot", 5000,
                                1, donnees, 0, true);
                if (Attente_reponse(Page, ligne))
                {
                    return vitesses[b];
                }
            }
            // 0 means no listed speed got an "R" reply.
            return 0;
        }

        public byte Detection()
        { return 0; }

        public bool Attente_reponse(string Page, int ligne)
        {
            bool A = true;
            do
            {
                // Any exception while reading the row, such as an index past the item count,
                // clears A, so the loop ends with false after the Running check.
                try
                {
                    // Rows whose first column names another page are polled again without pumping
                    // messages.
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == Page)
                    {
                        // Column 2 decides the outcome: "R" returns true, "I" returns false, and
                        // anything else keeps waiting.
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {
                            A = false;
                            return true;
                        }
                        else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
                        {
                            A = false;
                            return false;
                        }
                        else
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                catch { A = false; }

                // Checked on every pass, so a Running value below 2 stops the wait with false even
                // if no reply has arrived.
                if (Globale.Running < 2)
                { return false; }

            } while(A == true);

            return false;
        }
    }

}
