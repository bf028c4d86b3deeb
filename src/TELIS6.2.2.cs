#region USING DIRECTIVES
using System.Windows.Forms;
#endregion

namespace SETLINE
{
    public partial class TELIS6 : Form
    {

        /// <summary>
        /// Full refresh of the form: clears the print buffer, rebuilds the window title, then
        /// refreshes the sections. Each section is refreshed when it is visible, when a device is
        /// online, or when printing has been requested.
        /// </summary>
        public void Mise_a_jour_affichage()
        {
            // The refresh can be called after the form has closed, and touching disposed controls
            // would throw.
            if (!this.IsDisposed)
            {
                string graduations_linear = "";
                int i, j;

                // Clears the whole 100-line by 4-column print buffer and every column's line
                // counter. The Mise_a_jour_* calls below append to it, so without this each
                // refresh would add on to the previous one.
                for (i = 0; i < 100; i++)
                {
                    for (j = 0; j < 4; j++)
                    {
                        Page_print[i, j, 0] = "";
                        Page_print[i, j, 1] = "";
                    }
                }
                Ligne_print[0] = 0;
                Ligne_print[1] = 0;
                Ligne_print[2] = 0;
                Ligne_print[3] = 0;

                // "?", an empty text or five spaces all count as no tag. They are normalised to
                // five spaces so that the tag fields keep a fixed width.
                if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ")
                {
                    Chx_tag_1.Text = "     ";
                }
                else
                {
                    graduations_linear = Chx_tag_1.Text;
                }
                if (Chx_tag_2.Text == "?" || Chx_tag_2.Text == "" || Chx_tag_2.Text == "     ")
                {
                    Chx_tag_2.Text = "     ";
                }
                else
                {
                    graduations_linear += " " + Chx_tag_2.Text;
                }
                if (Chx_tag_3.Text == "?" || Chx_tag_3.Text == "" || Chx_tag_3.Text == "     ")
                {
                    Chx_tag_3.Text = "     ";
                }
                else
                {
                    graduations_linear += " " + Chx_tag_3.Text;
                }
                if (Chx_tag_4.Text == "?" || Chx_tag_4.Text == "" || Chx_tag_4.Text == "     ")
                {
                    Chx_tag_4.Text = "     ";
                }
                else
                {
                    graduations_linear += " " + Chx_tag_4.Text;
                }
                // The title falls back first to the opened file name and then to the device
                // designation. For example, tags "A" and "B" give the title "A B".
                if (graduations_linear == "" && Lbl_nom_fichier_clair.Text != "")
                {
                    graduations_linear = Lbl_nom_fichier_clair.Text;
                    
                }
                if (graduations_linear == "")
                {
                    graduations_linear = Chx_designation.Text;
                }
                // The title is assigned only when it changes, which avoids needless repaints.
                if (graduations_linear != this.Text)
                {
                    this.Text = graduations_linear;
                }

                // The status label's exact text is the online/offline flag, so changing its
                // wording would change this logic.
                if (Lbl_status.Text == "O f f l i n e")
                {
                    Btn_applications.Enabled = false;
                }
                else
                {
                    Btn_applications.Enabled = true;
                }
                if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_infos();
                }
                if (Pnl_communication.Visible)
                {
                    Mise_a_jour_Communication();
                }
                if (Pnl_simulation.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_Simulation();
                }
                if (Pnl_reference_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    // Inputs are refreshed before the analog outputs and the relays, and the relay
                    // block reads the line counter that the earlier sections leave behind, so this
                    // order sets the layout of the summary.
                    Mise_a_jour_entree();
                    Mise_a_jour_SA();
                    Mise_a_jour_relais();
                }
                if (Pnl_start.Visible)
                {
                    Mise_a_jour_Pages_mesures();
                }
            }
        }
    }
}
