/*
 * Reads the device's measurements into the shared Mesures table, drives the form's three panel
 * groups (configuration, parameters, simulation), flips between measurement pages, and sends
 * auto-offset and alarm-acknowledge requests. Every device exchange follows the same steps.
 * Globale.Ajouter_communication queues a word read or write and returns a key into
 * Globale.CommView. Attente_reponse then blocks until the reply arrives or fails, and the reply
 * bytes are read back as text from that item's sub-items starting at index 11, four at a time for
 * each float. The three panel buttons each first collapse any other open group by shrinking the
 * form in 40-pixel steps, then open or close their own group. The height they reach is remembered
 * in Taille_config or Taille_param for the next opening. Page navigation shares Page_mesure with
 * Mise_a_jour_affichage and skips pages that the simulation setting, the input mode or the SA and
 * relay counts rule out.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing;
namespace SETLINE
{
	public partial class EOLIS : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills Mesures from two requests made in sequence: rows 0 to 8 come from the block at
		/// address 0, and rows 9 to 20 come from the block at address 73. The second request is
		/// only sent once the first has succeeded. Only a failure of the first request sets the
		/// offline label. A failure of the second leaves the label alone and leaves rows 9 to 20
		/// holding their previous values.
		/// </summary>
		private void Lecture_Mesure()
        {
            // A read still needs a data array argument. This single zero byte fills that argument
            // in both reads below.
            byte[] Valeurs = { 0 };

            // The match is exact text. After the extra read for this designation, the general
            // reads below still run whatever its outcome.
            if (Chx_designation.Text == "EOLIS 0040T0")
            {
                Lecture_0040T0();
            }
            //Lecture des résultats sur 18 mots consécutifs à partir de l'adresse 0
            Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 18, Valeurs, 3, true);
            // On failure nothing in Mesures changes; control drops to the else at the end of the
            // method.
            if (Attente_reponse(Cle_comm_mesure))
            {
                // Float i takes sub-items 11+4i to 14+4i. So i=0 reads 11..14 and i=8 reads
                // 43..46, which is the last of the 36 reply bytes. Convert.ToByte throws if any of
                // these texts is not a whole number from 0 to 255.
                for (byte i = 0; i < 9; i++) this.Mesures[i, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14 + i * 4].Text));

                // Marks the first request's row once its bytes are decoded, before Cle_comm_mesure
                // is overwritten by the next request.
                Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";
                //Lecture de la demande de mise a jour des memoires du cpt toutes les secondes
                Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 73, 26, Valeurs, 3, true);
                // This test has no else of its own. A failed second read leaves Lbl_status as it
                // was, and rows 9 to 20 of Mesures keep their last values.
                if (Attente_reponse(Cle_comm_mesure))
                {
                    //Mise a jour des mesures dans le tableau Mesures
                    Demande_mise_a_jour = Convert.ToBoolean(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[20].Text));
                    // Sub-items 11..14 are the first two words of the block, at addresses 73 and
                    // 74.
                    this.Mesures[9, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14].Text));
                    // Sub-items 15..18 are words 75 and 76.
                    this.Mesures[10, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[15].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[16].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[17].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[18].Text));
                    // The masks keep the bit's own weight rather than 0 or 1. For example, a byte
                    // of 0xA0 stores "128", "0", "32" and "0" in rows 11 to 14. Code reading these
                    // cells has to test against "0", not "1".
                    this.Mesures[11, 0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text) & 0x80);
                    this.Mesures[12, 0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text) & 0x40);
                    this.Mesures[13, 0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text) & 0x20);
                    this.Mesures[14, 0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text) & 0x10);
                    // The low four bits of sub-item 36 go into column 1 of the same rows 11 to 14.
                    // For example, 0x05 stores "1", "0", "4" and "0".
                    this.Mesures[11, 1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text) & 1);
                    this.Mesures[12, 1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text) & 2);
                    this.Mesures[13, 1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text) & 4);
                    this.Mesures[14, 1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[36].Text) & 8);
                    // Rows 15 to 20 are not taken in address order. Row 15 reads 55..58, 16 reads
                    // 47..50, 17 reads 39..42, 18 reads 59..62, 19 reads 51..54 and 20 reads
                    // 43..46. Together they cover sub-items 39..62 without overlap, so if one
                    // index changes, check it against all the others.
                    this.Mesures[15, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[55].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[56].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[57].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[58].Text));
                    this.Mesures[16, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[47].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[48].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[49].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[50].Text));
                    this.Mesures[17, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[39].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[40].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[41].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[42].Text));
                    this.Mesures[18, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[59].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[60].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[61].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[62].Text));
                    this.Mesures[19, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[51].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[53].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text));
                    this.Mesures[20, 0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[43].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[44].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[45].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[46].Text));
                } //if (Attente_reponse(Cle_comm_mesure))
            }

            else Lbl_status.Text = "O f f l i n e";
        }
        //----------------------------------------------------------------------------

        //----------------------------------------------------------------------------
        //Fonctions pour configurer
        //----------------------------------------------------------------------------

        //----------------------------------------------------------------------------
        //Panel Configuration
        //----------------------------------------------------------------------------

        //Cette fonction ouvre les panels de parametrage pour l'utilisateur
        private void Btn_configuration_Click(object sender, System.EventArgs e)
        {
            //Si le panel config est ouvert et si le panel param est egalement ouvert
            if (Pnl_infos.Visible)
            {
                // A do-while shrinks the form by 40 px at least once, and DoEvents repaints
                // between steps so the collapse shows as an animation. For example, a height of
                // 250 with a limit of 130 passes through 210 and 170, stops at 130, and is then
                // set to Basse_hauteur.
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                // Hides every panel of the parameter group, so none stays visible below the
                // reduced form.
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            // The simulation group is closed as well, so any click on this button leaves at most
            // the configuration group open.
            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            // Only this last test carries the else. A click therefore closes the configuration
            // group if it was open, and otherwise opens it, even when one of the other groups was
            // just collapsed above.
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_reference_entree.Visible = false;
                Pnl_voie2.Visible = false;
                Pnl_voie3.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else//si le panel est ferme
            {
                // Taille is the target form height. It is built up from the bottoms of the panels
                // as each one is shown.
                int Taille = 0;


                // Brings the header panels to the front so the panels shown below do not cover
                // them.
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                Pnl_entree.Visible = true;
                Pnl_reference_entree.Visible = true;
                Pnl_voie2.Visible = true;
                // Places the input panel 5 px below the start panel, with the reference panel
                // stacked directly beneath it.
                Pnl_entree.Top = Pnl_start.Bottom + 5;
                Pnl_reference_entree.Top = Pnl_entree.Top + Pnl_entree.Height;
                // The extra 60 px leaves room under the last panel. The form is first sized to
                // show just these two panels.
                Taille = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 60;
                ScrollBar.Visible = true;
                // Resets the scroll position so the freshly laid out panels appear from the top.
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();
                this.Height = Taille;
                Application.DoEvents();

                // Each optional SA or relay panel adds its height to Taille. The form only grows
                // to it while its bottom stays more than 20 px above the parent's bottom and below
                // the remembered Taille_config. This needs this.Parent to be set, or the property
                // access throws. For example, with Nbre_SA of 1 and Nbre_REL of 2, the panels SA1,
                // RL1 and RL2 are shown.
                if (Nbre_SA > 0)
                {
                    Pnl_SA1.Visible = true;
                    Taille += Pnl_SA1.Height;
                    if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_SA > 0)
                if (Nbre_SA > 1)
                {
                    Pnl_SA2.Visible = true;
                    Taille += Pnl_SA2.Height;
                    if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_SA > 1)
                if (Nbre_REL > 0)
                {
                    Pnl_RL1.Visible = true;
                    Taille += Pnl_RL1.Height;
                    // This test uses the current this.Height rather than Taille, unlike the SA and
                    // other relay tests around it.
                    if ((this.Top + this.Height) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_REL > 0)
                if (Nbre_REL > 1)
                {
                    Pnl_RL2.Visible = true;
                    Taille += Pnl_RL2.Height;
                    if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_REL > 1)
                if (Nbre_REL > 2)
                {
                    Pnl_RL3.Visible = true;
                    Taille += Pnl_RL3.Height;
                    if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_REL > 2)
                if (Nbre_REL > 3)
                {
                    Pnl_RL4.Visible = true;
                    Taille += Pnl_RL4.Height;
                    if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_config)
                    {
                        this.Height = Taille;
                        Application.DoEvents();
                    }
                } //if (Nbre_REL > 3)
                // If the remembered height fits within 10 px of the parent's bottom and the form
                // is still shorter, the form jumps to Taille_config. Otherwise the height actually
                // reached is stored back in Taille_config for the next opening.
                if ((this.Top + Taille_config) < (this.Parent.Height - 10) && this.Height < Taille_config)
                {
                    this.Height = Taille_config;
                    Application.DoEvents();
                }

                else Taille_config = this.Height;
                // These run only after the panels are visible and the height is final, so the
                // display and scroll range match the new layout.
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();

            } //else du if (Pnl_reference_entree.Visible)
            // Runs on every path, including collapse, so Pnl_taille sits 6 px above the bottom
            // edge minus Pnl_retour's height for whatever height the form ended at.
            Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
        }//private void Btn_configuration_Click



        //----------------------------------------------------------------------------
        //Cette fonction agrandit la zone click pour le bouton configuration
        private void Btn_configuration_MouseEnter(object sender, System.EventArgs e)
        {
            // Each entry builds a new Font one point larger, and the matching leave handler builds
            // one a point smaller. If an enter is not paired with a leave, the size drifts.
            float taille = Lbl_configuration.Font.Size;
            taille = taille + 1;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
            Lbl_configuration.BringToFront();
        }

        //----------------------------------------------------------------------------
        //Cette fonction remet le label configuration a son etat initial
        private void Btn_configuration_MouseLeave(object sender, System.EventArgs e)
        {
            // Undoes the one-point growth from the enter handler by building a new Font one point
            // smaller.
            float taille = Lbl_configuration.Font.Size;
            taille = taille - 1;
            Lbl_configuration.Font = new Font(Lbl_configuration.Font.Name, taille, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
        }

        //----------------------------------------------------------------------------
        //Cette fonction remet le label parametres a son etat initial
        private void Btn_parametres_MouseLeave(object sender, System.EventArgs e)
        {
            // Same one-point shrink for the parameters label. Here it is the leave handler that
            // also brings the label to the front.
            float taille = Lbl_parametres.Font.Size;
            taille = taille - 1;
            Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, taille, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
            Lbl_parametres.BringToFront();
        }

        //----------------------------------------------------------------------------
        //Cette fonction agrandit la zone click pour le bouton parametres
        private void Btn_parametres_MouseEnter(object sender, System.EventArgs e)
        {
            // Grows the parameters label by one point. Its leave handler reverses this.
            float taille = Lbl_parametres.Font.Size;
            taille = taille + 1;
            Lbl_parametres.Font = new Font(Lbl_parametres.Font.Name, taille, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
        }

        //----------------------------------------------------------------------------
        //Cette fonction remet le label simulation a son etat initial
        private void Btn_simulation_MouseLeave(object sender, System.EventArgs e)
        {
            // One-point shrink for the simulation label, paired with the enter handler below.
            float taille = Lbl_simulation.Font.Size;
            taille = taille - 1;
            Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, taille, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
            Lbl_simulation.BringToFront();
        }

        //----------------------------------------------------------------------------
        //Cette fonction agrandit la zone click pour le bouton simulation
        private void Btn_simulation_MouseEnter(object sender, System.EventArgs e)
        {
            // Grows the simulation label by one point. Its leave handler reverses this.
            float taille = Lbl_simulation.Font.Size;
            taille = taille + 1;
            Lbl_simulation.Font = new Font(Lbl_simulation.Font.Name, taille, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);

        }

        //----------------------------------------------------------------------------
        //Panel parametres
        //----------------------------------------------------------------------------

        //Cette fonction ouvre les panels de parametrage pour l'utilisateur
        private void Btn_parametres_Click(object sender, System.EventArgs e)
        {
            //Si le panel config est ouvert et si le panel param est egalement ouvert
            if (Pnl_reference_entree.Visible)
            {
                // Collapses the configuration group first. It uses the same 40 px step loop as the
                // configuration button, and ends at Basse_hauteur.
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_reference_entree.Visible = false;
                Pnl_voie2.Visible = false;
                Pnl_voie3.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            // Only this test has the else. If the parameter group was visible it is closed;
            // otherwise the group is opened below.
            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            else//si le panel est ferme
            {
                // Taille again accumulates the target height, this time for the info, parameter,
                // serial and mapping panels.
                int Taille = 0;
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                Pnl_infos.Visible = true;
                Pnl_parametres.Visible = true;
                Pnl_SN.Visible = true;
                // Mapping always reopens on its first page.
                Page_mapping = 0;
                Pnl_mapping.Visible = true;
                Pnl_infos.Top = Pnl_start.Bottom + 5;
                // The info panel sits 5 px under the start panel. The form is first sized to it
                // plus 60 px.
                Taille = Pnl_infos.Top + Pnl_infos.Height + 60;
                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();
                this.Height = Taille;
                Application.DoEvents();

                // Each further panel raises Taille. The form grows only while it stays 20 px above
                // the parent's bottom and under the remembered Taille_param.
                Taille += Pnl_parametres.Height;
                if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_param)
                {
                    this.Height = Taille;
                    Application.DoEvents();
                }

                Taille += Pnl_SN.Height;
                if ((this.Top + Taille) < (this.Parent.Height - 20) && Taille < Taille_param)
                {
                    this.Height = Taille;
                    Application.DoEvents();
                }
                Taille += Pnl_mapping.Height;
                // Unlike the two steps above, the room check for the mapping panel uses the
                // remembered Taille_param instead of the running Taille.
                if ((this.Top + Taille_param) < (this.Parent.Height - 20) && Taille < Taille_param)
                {
                    this.Height = Taille;
                    Application.DoEvents();
                }
                // Jumps to Taille_param when it fits within 10 px of the parent's bottom.
                // Otherwise the height reached becomes the new Taille_param.
                if ((this.Top + Taille_param) < (this.Parent.Height - 10) && this.Height < Taille_param)
                {
                    this.Height = Taille_param;
                    Application.DoEvents();
                }
                else Taille_param = this.Height;
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();

            } //else du if (Pnl_infos.Visible)
            // Repositions Pnl_taille against the final form height, whether the group was opened
            // or closed.
            Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
        }


        //Cette fonction ouvre les panels de parametrage pour l'utilisateur
        private void Btn_simulation_Click(object sender, System.EventArgs e)
        {
            //Si le panel config est ouvert et si le panel param est egalement ouvert
            if (Pnl_reference_entree.Visible)
            {
                // Closes the configuration group before the simulation group is toggled.
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_reference_entree.Visible = false;
                Pnl_voie2.Visible = false;
                Pnl_voie3.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }
            if (Pnl_infos.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            // Only this test has the else, so a click on an open simulation group closes it and a
            // click on a closed one opens it.
            if (Pnl_simulation.Visible)
            {
                do
                {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > Constantes.Hauteur_reduite);
                Pnl_entree.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                this.Height = Constantes.Basse_hauteur;
            }

            else//si le panel est ferme
            {
                // Taille is the target form height for the input and simulation panels.
                int Taille = 0;

                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();
                Pnl_entree.Visible = true;
                Pnl_entree.Top = Pnl_start.Bottom + 5;
                // The simulation panel is stacked 5 px below the input panel, which itself sits 5
                // px under the start panel.
                Pnl_simulation.Top = Pnl_entree.Top + Pnl_entree.Height + 5;
                Pnl_simulation.Visible = true;
                // Unlike the other two groups, the form goes straight to this height. There is no
                // step-by-step growth, no check against the parent's height, and the scroll bar is
                // not made visible.
                Taille = Pnl_simulation.Top + Pnl_simulation.Height + 60;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                this.Height = Taille;
                Application.DoEvents();
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            } //else du if (Pnl_simulation.Visible)
            // Keeps Pnl_taille 6 px above the bottom edge minus Pnl_retour's height for the height
            // reached.
            Pnl_taille.Top = (this.Height - Pnl_retour.Height) - 6;
        }//private void Btn_simulation_Click

        //----------------------------------------------------------------------------
        //Panels mesure page suivante et page precedente
        //----------------------------------------------------------------------------
        private void Btn_page_mesure_suiv_Click(object sender, System.EventArgs e)
        {
            // Page indices 0 to 5 map to voie1, simulation, voie2, voie3, SA and alarm panels in
            // the switch below.
            Panel Nouvelle_page = null; //Panel que l'on affiche
            // A page whose flag is false is skipped. Chx_simul_ttv is compared as text: "0" hides
            // the simulation page, "1", "3", "5" and "7" hide voie 1, and "2", "3", "6" and "7"
            // hide voie 2. Any other text, such as "4", keeps all three pages.
            bool[] page_ok = { true, true, true, true, true, true };

            //Page simulation variable si checkbox non coche
            if (Chx_simul_ttv.Text == "0") page_ok[1] = false;

            //si au moins une simulation variable est cochee
            else
            {
                //si la voie 1 est en simulation, on n'affiche pas sa page de mesure
                if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3" || Chx_simul_ttv.Text == "5" || Chx_simul_ttv.Text == "7") page_ok[0] = false;

                //si la voie 2 est en simulation, on n'affiche pas sa page de mesure
                if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3" || Chx_simul_ttv.Text == "6" || Chx_simul_ttv.Text == "7") page_ok[2] = false;
            }

            //Page RDT
            if (Chx_mode_entree.Text == Mode_entree[1])
            {
                // The voie 3 page is dropped when the input mode equals the second entry of
                // Mode_entree.
                page_ok[3] = false;
            }

            //Page SA mesure
            if (Nbre_SA == 0) page_ok[4] = false;

            // The alarm page needs at least one relay, just as the SA page needs at least one SA.
            if (Nbre_REL == 0) page_ok[5] = false;

            // Advances Page_mesure with wrap-around from 5 to 0 until an allowed page is found.
            // The loop always ends: when Chx_simul_ttv is "0", pages 0 and 2 stay allowed, and
            // otherwise page 1 does. For example, with page 3 current and no SA or relay, pages 4
            // and 5 are skipped and it lands on 0.
            do
            {
                Page_mesure++;
                if (Page_mesure > 5) Page_mesure = 0;

            }
            while (page_ok[Page_mesure] == false);


            // Page_mesure is always between 0 and 5 here, so Nouvelle_page is always set.
            switch (Page_mesure)
            {
                case 0:
                    Nouvelle_page = Pnl_mes_voie1;
                    break;

                case 1:
                    Nouvelle_page = Pnl_simul_v;
                    break;

                case 2:
                    Nouvelle_page = Pnl_mes_voie2;
                    break;

                case 3:
                    Nouvelle_page = Pnl_mes_voie3;
                    break;

                case 4:
                    Nouvelle_page = Pnl_mes_SA;
                    break;

                case 5:
                    Nouvelle_page = Pnl_mes_alarm;
                    break;
            }

            //On met la nouvelle page sur la gauche
            Nouvelle_page.Left = -Nouvelle_page.Width;
            // The new page starts one width to the left of view and is brought to the front so it
            // covers the current page as it slides in.
            Nouvelle_page.BringToFront();

            //On fais glisser la nouvelle page de la gauche vers la droite
            do
            {
                // Moves right in 3 px steps until Left is no longer negative.
                Nouvelle_page.Left += 3;
            }
            while (Nouvelle_page.Left < 0);
            // A width that is not a multiple of 3 leaves Left slightly past 0. This snaps it back
            // exactly.
            Nouvelle_page.Left = 0;
            Mise_a_jour_affichage();

            // Moves focus back to the configuration button after the page change.
            Btn_configuration.Focus();
        } //private void Btn_page_mesure_suiv_Click

        //----------------------------------------------------------------------------
        private void Btn_page_mesure_prec_Click(object sender, System.EventArgs e)
        {
            Panel Nouvelle_page = null; //Panel que l'on affiche
            // The current page is kept in Page_mesure until the slide ends. The target is searched
            // in this separate copy.
            byte num_pge_prec = Page_mesure;//On initialise la page precedente avec la page courante
            bool[] page_ok = { true, true, true, true, true, true };

            //Page simulation variable si checkbox non coche
            if (Chx_simul_ttv.Text == "0") page_ok[1] = false;

            //si au moins une simulation variable est cochee
            else
            {
                //si la voie 1 est en simulation, on n'affiche pas sa page de mesure
                if (Chx_simul_ttv.Text == "1" || Chx_simul_ttv.Text == "3" || Chx_simul_ttv.Text == "5" || Chx_simul_ttv.Text == "7") page_ok[0] = false;

                //si la voie 2 est en simulation, on n'affiche pas sa page de mesure
                if (Chx_simul_ttv.Text == "2" || Chx_simul_ttv.Text == "3" || Chx_simul_ttv.Text == "6" || Chx_simul_ttv.Text == "7") page_ok[2] = false;
            }

            //Page RDT
            if (Chx_mode_entree.Text == Mode_entree[1])
            {
                page_ok[3] = false;
            }

            //Page SA mesure
            if (Nbre_SA == 0) page_ok[4] = false;

            if (Nbre_REL == 0) page_ok[5] = false;

            // num_pge_prec is a byte, so decrementing it from 0 wraps to 255, which the test below
            // turns into 5. For example, page 0 with the alarm page hidden goes 255, then 5
            // (skipped), then 4. The same page set as in the next handler guarantees the loop
            // ends.
            do
            {
                num_pge_prec--;
                // Any value above 5 can only come from wrapping below 0, so it becomes the last
                // page.
                if (num_pge_prec > 5) num_pge_prec = 5;

            }
            while (page_ok[num_pge_prec] == false);

            // Puts the target page at Left 0 first, so it is already in place underneath while the
            // current page slides away.
            switch (num_pge_prec)
            {
                case 0:
                    Pnl_mes_voie1.Left = 0;
                    break;

                case 1:
                    Pnl_simul_v.Left = 0;
                    break;

                case 2:
                    Pnl_mes_voie2.Left = 0;
                    break;

                case 3:
                    Pnl_mes_voie3.Left = 0;
                    break;

                case 4:
                    Pnl_mes_SA.Left = 0;
                    break;

                case 5:
                    Pnl_mes_alarm.Left = 0;
                    break;
            }

            // Picks the page now showing. Page_mesure must be between 0 and 5, or Nouvelle_page
            // stays null and the BringToFront below throws.
            switch (Page_mesure)
            {
                case 0:
                    Nouvelle_page = Pnl_mes_voie1;
                    break;

                case 1:
                    Nouvelle_page = Pnl_simul_v;
                    break;

                case 2:
                    Nouvelle_page = Pnl_mes_voie2;
                    break;

                case 3:
                    Nouvelle_page = Pnl_mes_voie3;
                    break;

                case 4:
                    Nouvelle_page = Pnl_mes_SA;
                    break;

                case 5:
                    Nouvelle_page = Pnl_mes_alarm;
                    break;
            }

            //On met la page courante au premier plan
            Nouvelle_page.BringToFront();

            //On fais glisser la page courante de la droite vers la gauche
            do
            {
                // Slides the current page left in 3 px steps until it is wholly off to the left.
                // It stays there, which matches where the next-page handler starts a page from.
                Nouvelle_page.Left -= 3;
            }
            while (Nouvelle_page.Left > -Nouvelle_page.Width);

            // Page_mesure changes only after the slide, so Mise_a_jour_affichage sees the page
            // that is now in view.
            Page_mesure = num_pge_prec;
            Mise_a_jour_affichage();

            Btn_configuration.Focus();
        } //private void Btn_page_mesure_prec_Click

        //----------------------------------------------------------------------------
        //Bouton offset auto sur la page mesure voie 1
        //----------------------------------------------------------------------------
        //déclenche le tarage automatique de la voie 1
        private void Btn_offsetauto_v1_Click(object sender, System.EventArgs e)
        {
            // Holds the number of decimal places computed from the point or resolution setting,
            // used as a power of ten below.
            byte De_pt_vers_XXXX = 0;
            byte[] Valeurs = { 0x00, 0x00, 0x00, 0x00 };
            bool Comm_ok = false;
            string Tempo = "";
            // The button and the offset field are disabled until the end of the handler, so a
            // second tare cannot start and the field cannot be edited during the exchange.
            Btn_offsetauto_v1.Enabled = false;
            Chx_offset_v1.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // Sets the offset to "0" through Mise_a_jour_Online, then waits 500 ms on the UI
            // thread so the reading taken next follows that zero.
            Mise_a_jour_Online(Chx_offset_v1, "0");
            System.Threading.Thread.Sleep(500);//Pour envoyer la mise a jour a 0 de la mesure sur le cpt
            // Reads 2 words from address 0, one float. This is the same value Lecture_Mesure puts
            // in Mesures[0,0].
            Cle_comm_tarage = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_tarage.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 2, Valeurs, 3, true);
            if (Attente_reponse(Cle_comm_tarage))
            {
                // Tempo holds the reading as text. Only the success branch marks the row "S".
                Tempo = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[11].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[12].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[13].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[14].Text));
                Globale.CommView.Items[Cle_comm_tarage].SubItems[2].Text = "S";
                Comm_ok = true;

            }//if (Attente_reponse(Cle_comm_tarage))
            // The reading is only used when the exchange succeeded. The first two entries of
            // Type_entree take the point-based path; every other input type takes the resolution
            // path.
            if (Comm_ok && (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1]))
            {
                // The number of places is 4 minus the index of the chosen point format. For
                // example, index 2 gives 2.
                De_pt_vers_XXXX = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                // The offset is the reading negated, scaled by 10 to the power of the places and
                // rounded to a whole number. For example, a reading of 1.234 with 2 places gives
                // -123.4, which becomes "-123". Math.Round rounds exact halves to the even
                // neighbour, so -12.5 gives -12.
                Tempo = Fcts.Replace_valeur_num(Convert.ToString(Math.Round((-Fcts.Decompose_en_float(Tempo) * Math.Pow(10, De_pt_vers_XXXX)), 0)), De_pt_vers_XXXX, 0);
                Mise_a_jour_Online(Chx_offset_v1, Tempo);
                Chx_offset_v1.Text = Tempo;
            }
            else if (Comm_ok)
            {
                // On this path the number of places is 1 minus the index of the chosen resolution.
                De_pt_vers_XXXX = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
                // Here the reading text itself is converted without scaling, and a "-" is put in
                // front of it in the two lines below.
                Tempo = Fcts.Replace_valeur_num(Tempo, De_pt_vers_XXXX, 1);
                Mise_a_jour_Online(Chx_offset_v1, "-" + Tempo);
                Chx_offset_v1.Text = "-" + Tempo;
            }
            // Any failed read marks the form offline, and the offset field keeps the "0" that was
            // written earlier.
            if (!Comm_ok)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    // Errors from loading the offline icon are swallowed, so the status text still
                    // changes even if the image list has no second entry.
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            // The cursor and the controls are restored on both outcomes.
            this.Cursor = Cursors.Default;
            Btn_offsetauto_v1.Enabled = true;
            Chx_offset_v1.Enabled = true;
        }//private void Btn_offsetauto_v1_Click


        //----------------------------------------------------------------------------
        //Bouton offset auto sur la page mesure voie 2
        //Ne pas confondre avec Btn_AL2_acquit
        private void Btn_offsetauto_v2_Click(object sender, System.EventArgs e)
        {
            // Same tare sequence as voie 1, applied to the voie 2 controls.
            byte De_pt_vers_XXXX = 0;
            byte[] Valeurs = { 0x00, 0x00, 0x00, 0x00 };
            bool Comm_ok = false;
            string Tempo = "";
            Btn_offsetauto_v2.Enabled = false;
            Chx_offset_v2.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // Zeroes the voie 2 offset and then pauses 500 ms before reading, as for voie 1.
            Mise_a_jour_Online(Chx_offset_v2, "0");
            System.Threading.Thread.Sleep(500);//Pour envoyer la mise a jour a 0 de la mesure sur le cpt
            // Reads 2 words from address 6. In Lecture_Mesure's first block this is float 3,
            // stored in Mesures[3,0].
            Cle_comm_tarage = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_tarage.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 6, 2, Valeurs, 3, true);
            if (Attente_reponse(Cle_comm_tarage))
            {
                Tempo = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[11].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[12].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[13].Text), Convert.ToByte(Globale.CommView.Items[Cle_comm_tarage].SubItems[14].Text));
                Globale.CommView.Items[Cle_comm_tarage].SubItems[2].Text = "S";
                Comm_ok = true;
            }//if (Attente_reponse(Cle_comm_tarage))
            // Uses the voie 2 input type, point and resolution fields to choose the decimal
            // handling, as for voie 1.
            if (Comm_ok && (Chx_type_entree_v2.Text == Type_entree[0] || Chx_type_entree_v2.Text == Type_entree[1]))
            {
                De_pt_vers_XXXX = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
                Tempo = Fcts.Replace_valeur_num(Convert.ToString(Math.Round((-Fcts.Decompose_en_float(Tempo) * Math.Pow(10, De_pt_vers_XXXX)), 0)), De_pt_vers_XXXX, 0);
                Mise_a_jour_Online(Chx_offset_v2, Tempo);
                Chx_offset_v2.Text = Tempo;
            }//if ((Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1]))
            else if (Comm_ok)
            {
                // Resolution path for voie 2: the places are 1 minus the index of the chosen
                // resolution, and the reading text gets a leading "-".
                De_pt_vers_XXXX = (byte)(1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc));
                Tempo = Fcts.Replace_valeur_num(Tempo, De_pt_vers_XXXX, 1);
                Mise_a_jour_Online(Chx_offset_v2, "-" + Tempo);
                Chx_offset_v2.Text = "-" + Tempo;
            }//else

            // A failed read sets the offline label and icon, with icon errors swallowed as for
            // voie 1.
            if (!Comm_ok)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            this.Cursor = Cursors.Default;
            Btn_offsetauto_v2.Enabled = true;
            Chx_offset_v2.Enabled = true;
        }//private void Btn_offsetauto_v2_Click


        /// <summary>
        /// Acknowledges alarms 1 to 4 as four separate writes, each waiting for its own reply. A
        /// failure in one does not stop the ones after it.
        /// </summary>
        private void Btn_AL_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(1);
            Acquit(2);
            Acquit(3);
            Acquit(4);
        }

        /// <summary>
        /// Channel acknowledgements use numbers 5, 6 and 7 for voie 1, 2 and 3. Alarms use 1 to 4.
        /// </summary>
        private void Btn_v1_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(5);
        }

        //----------------------------------------------------------------------------
        //Bouton AL sur la page mesure AL1
        private void Btn_AL1_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(1);
        } //private void Btn_AL1_acquit_Click
        //----------------------------------------------------------------------------
        private void Acquit(byte numero)
        {
            // The acknowledgement number is the single byte written.
            byte[] Valeurs = { numero };
            bool Comm_ok = false;
            this.Cursor = Cursors.WaitCursor;
            // Writes that one value to address 1312. Each call overwrites the key stored in
            // Cle_comm_acquit.
            Cle_comm_acquit = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_acquit.ToString(),Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 1312, 1, Valeurs, 3, true);
            // Only a confirmed reply marks the row "S". Otherwise the form is shown offline.
            if (Attente_reponse(Cle_comm_acquit))
            {
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
                Comm_ok = true;
            }
            if (!Comm_ok)
            {
                Lbl_status.Text = "O f f l i n e";
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            this.Cursor = Cursors.Default;
        }//private void Acquit


        //----------------------------------------------------------------------------
        //Bouton AL sur la page mesure AL2
        private void Btn_AL2_acquit_Click(object sender, System.EventArgs e)
        {
            // Acknowledges alarm 2 alone through the shared write at address 1312.
            Acquit(2);
        } //private void Btn_AL2_acquit_Click

        //----------------------------------------------------------------------------
        //Bouton AL sur la page mesure AL3
        private void Btn_AL3_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(3);
        } //private void Btn_AL3_acquit_Click

        //----------------------------------------------------------------------------
        //Bouton AL sur la page mesure AL4
        private void Btn_AL4_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(4);
        } //private void Btn_AL4_acquit_Click

        /// <summary>
        /// Acknowledgement number 7 is the voie 3 one.
        /// </summary>
        private void Btn_v3_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(7);
        }

        /// <summary>
        /// Acknowledgement number 6 is the voie 2 one.
        /// </summary>
        private void Btn_v2_acquit_Click(object sender, System.EventArgs e)
        {
            Acquit(6);
        }

        //Fonctions simulation
        //----------------------------------------------------------------------------
        private void Chx_simul_v1_Click(object sender, System.EventArgs e)
        {
            // Tests the seventh character of the designation. A designation shorter than 7
            // characters makes Substring throw.
            if (Chx_designation.Text.Substring(6, 1) == "6")
            {
                // For these designations the range is fixed at 0 to 500 * 3000 = 1,500,000, with 3
                // as the last numeric argument.
                Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, 0, 500 * 3000, 3, "");
            }
            else
            {
                // For other designations, the range runs from the start to the end display value,
                // both converted with Replace_valeur_num and Decompose_en_float. The last numeric
                // argument uses the same place count as the voie 1 tare: 4 minus the point index
                // for the first two input types, and 1 minus the resolution index otherwise.
                if (Chx_type_entree_v1.Text == Type_entree[0] || Chx_type_entree_v1.Text == Type_entree[1])
                    Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), (4 - Fcts.Recup_index(Chx_point_v1.Text, Point)), "");
                else Configurer(Chx_simul_v1, Lbl_simul_v1.Text, 1, null, Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_debut_affichage_v1.Text, 0, 0)), Fcts.Decompose_en_float(Fcts.Replace_valeur_num(Chx_fin_affichage_v1.Text, 0, 0)), (1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc)), "");
            }
        }//void Chx_simul_v1_Click
    }
}
