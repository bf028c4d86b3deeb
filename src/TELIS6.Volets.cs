/*
 * Handles the TELIS6 form's panels: it reads the device's measurements, folds and unfolds the
 * configuration, information and simulation views, pages through measurement views, sends alarm
 * acknowledgements, limits the comment box, prints a one-page report and opens editors for setup
 * fields. Device exchanges are queued with Globale.Ajouter_communication under a row key, awaited
 * with Attente_reponse, and their reply bytes are read as text from that row's Globale.CommView
 * sub-items starting at column 11. The view buttons share one pattern: fold any other open view by
 * shrinking Height in 40 px steps, then toggle their own view and grow it up to a remembered size
 * (Taille_config or Taille_param). Page_mesure holds the current measurement page across the two
 * page buttons, and printing depends on Mise_a_jour_affichage filling Page_print while
 * Requete_print is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace SETLINE
{
    public partial class TELIS6 : Form
    {
        /// <summary>
        /// Reads two blocks of words from the device and unpacks them into Mesures. Cle_comm_mesure
        /// is passed back into Ajouter_communication and replaced by the key it returns, so the
        /// second request reuses the key from the first. Each reply byte is read as decimal text
        /// from a CommView sub-item, and Convert.ToByte throws if that text is not a whole number
        /// from 0 to 255.
        /// </summary>
        private void Lecture_Mesure()
        {
            // The read requests here leave this single byte at zero; Acquit is where a byte is put
            // in before sending.
            byte[] Data = new byte[1];

            // First block: 50 words starting at word 0.
            Cle_comm_mesure = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
                                        "lecture mot", 0, 50, Data, 3, true);

            // Nothing in Mesures is touched unless this wait succeeds; on failure the previous
            // values stay and only the status label changes.
            if (Attente_reponse(Cle_comm_mesure))
            {
                // Each float takes four consecutive reply bytes, and the data starts at sub-item
                // 11: i = 0 reads sub-items 11 to 14, and i = 21 reads 95 to 98, filling
                // Mesures[0] to Mesures[21].
                for (int i = 0; i < 22; i++)
                {
                    Mesures[i] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11 + i * 4].Text),
                                                         Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12 + i * 4].Text),
                                                         Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13 + i * 4].Text),
                                                         Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14 + i * 4].Text));
                }
                // The row is marked "S" once its bytes have been copied out; the second read and
                // Acquit do the same after their replies.
                Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";

                // The second block, 21 words from word 175, is only requested after the first
                // succeeded, so a dead link costs one wait, not two.
                Cle_comm_mesure = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_mesure.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
                                                                "lecture mot", 175, 21, Data, 3, true);
                // If this wait fails, the alarm entries and Demande_mise_a_jour keep their old
                // values and, unlike a failure on the first request, the status label is not set
                // to offline.
                if (Attente_reponse(Cle_comm_mesure))
                {
                    // Floats here start at sub-item 19; the sub-items before that include 11 and
                    // 13, which are read below as alarm bits. i = 0 reads 19 to 22 into
                    // Mesures[21], and i = 7 reads 47 to 50 into Mesures[28].
                    for (int i = 0; i < 8; i++)
                    {
                        Mesures[i + 21] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[19 + i * 4].Text),
                                                                  Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[20 + i * 4].Text),
                                                                  Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[21 + i * 4].Text),
                                                                  Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[22 + i * 4].Text));
                    }
                    // Alarm states are taken from the high nibble of the first reply byte. Each
                    // entry is stored as a string: "0" when the bit is clear, or the mask value,
                    // such as "128", when it is set. Relay 1's goes to 36, since 28 holds the
                    // simulated cos.
                    Mesures[36] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text) & 0x80);
                    Mesures[29] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text) & 0x40);
                    Mesures[30] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text) & 0x20);
                    Mesures[31] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11].Text) & 0x10);
                    // The low nibble of sub-item 13 fills the next four entries the same way, so
                    // Mesures[32] holds "0" or "1" and Mesures[35] holds "0" or "8".
                    Mesures[32] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text) & 0x01);
                    Mesures[33] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text) & 0x02);
                    Mesures[34] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text) & 0x04);
                    Mesures[35] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13].Text) & 0x08);

                    // Sub-item 51 is the byte just after the last float byte (50); any non-zero
                    // value makes Demande_mise_a_jour true.
                    Demande_mise_a_jour = Convert.ToBoolean(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[51].Text));

                    Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text = "S";
                }
            }
            else
            {
                // Only a failure of the first request reaches here; the spaced text matches what
                // Acquit writes on failure.
                Lbl_status.Text = "O f f l i n e";
            }
        }
        /// <summary>
        /// Toggles the input configuration view. Any other open view (information, simulation,
        /// applications) is first folded away. The configuration view is then either folded, if it
        /// is shown, or laid out and grown panel by panel within the parent's height and the
        /// remembered size Taille_config.
        /// </summary>
        private void Btn_configuration_Click(object sender, EventArgs e)
        {
            if (Pnl_infos.Visible)
            {
                // Shrinks the form 40 px per step and lets DoEvents repaint each step; the
                // do-while always takes at least one step. Starting from 500 with Hauteur_reduite
                // at 100, it goes 460, 420, and so on, stops at 100, and Height is then set to
                // Basse_hauteur.
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            if (Pnl_simulation.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            if (Pnl_applications.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_applications.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            // Visibility of Pnl_reference_entree makes the button a toggle: if it is visible, its
            // sub-panels are folded; otherwise the view is built.
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_entree_P.Visible = false;
                Pnl_entree_I.Visible = false;
                Pnl_entree_V.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            else
            {
                // h tracks the intended form height as panels are added; it starts at the input
                // block's bottom edge plus 60 px.
                int h = 0;
                //-- titre
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                //-- Pnl entree
                Pnl_reference_entree.Top = Pnl_start.Bottom + 5;
                h = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 60;

                if ((Chx_designation.Text.Substring(8, 1) == "2") || (Chx_designation.Text.Substring(8, 1) == "9"))
                {
                    Pnl_entree_V.Visible = true;
                }
                if ((Chx_designation.Text.Substring(8, 1) == "3") || (Chx_designation.Text.Substring(8, 1) == "9"))
                {
                    Pnl_entree_I.Visible = true;
                }
                if (Chx_designation.Text.Substring(8, 1) == "9")
                {
                    Pnl_entree_P.Visible = true;
                }

                // The scroll bar restarts at 0 below Pnl_start. The BringToFront calls stack
                // Pnl_retour, then Pnl_taille, then the scroll bar above the content panels, so
                // the scroll bar ends on top.
                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top = Pnl_start.Bottom;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                Height = h;
                Application.DoEvents();
                // Each SA panel is shown according to Nbre_SA and adds its height to h. The form
                // only grows while its bottom stays 20 px above the parent's bottom and h stays
                // under Taille_config. this.Parent must be set, or these checks throw.
                if (Nbre_SA > 0)
                {
                    Pnl_SA1.Visible = true;
                    h += Pnl_SA1.Height;
                    if ((Top + h < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }
                if (Nbre_SA > 1)
                {
                    Pnl_SA2.Visible = true;
                    h += Pnl_SA2.Height;
                    if ((Top + h < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }

                // The RL panels follow the same rule, one for each step of Nbre_REL, up to four.
                if (Nbre_REL > 0)
                {
                    Pnl_RL1.Visible = true;
                    h += Pnl_RL1.Height;
                    if ((Top + Height < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }
                if (Nbre_REL > 1)
                {
                    Pnl_RL2.Visible = true;
                    h += Pnl_RL2.Height;
                    if ((Top + h < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }
                if (Nbre_REL > 2)
                {
                    Pnl_RL3.Visible = true;
                    h += Pnl_RL3.Height;
                    if ((Top + h < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }
                if (Nbre_REL > 3)
                {
                    Pnl_RL4.Visible = true;
                    h += Pnl_RL4.Height;
                    if ((Top + h < this.Parent.Height - 20) && (h < Taille_config))
                    {
                        Height = h;
                        Application.DoEvents();
                    }
                }

                // Final sizing: if the remembered Taille_config fits with a 10 px margin and the
                // form is still shorter, the form jumps to it; otherwise the current height
                // becomes the new Taille_config. Example: with Top at 100, a parent of 650 and
                // Taille_config at 600, 700 is not below 640, so Taille_config drops to the
                // current Height.
                if ((Top + Taille_config < this.Parent.Height - 10) && (Height < Taille_config))
                {
                    Height = Taille_config;
                    Application.DoEvents();
                }
                else
                {
                    Taille_config = Height;
                }

                // The display and scroll range are refreshed only after the height is final, so
                // the scroll range matches the new layout.
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            // Runs in both branches, so Pnl_taille's top is always Height minus Pnl_retour's
            // height minus 6, whether the view was opened or folded.
            Pnl_taille.Top = (Height - Pnl_retour.Height - 6);
        }
        /// <summary>
        /// Toggles the information view (Pnl_infos with the parameter, SN and mapping panels). It
        /// uses the same fold-the-others-then-toggle pattern as Btn_configuration_Click, but sizes
        /// against Taille_param.
        /// </summary>
        private void Btn_parametres_Click(object sender, EventArgs e)
        {
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_entree_P.Visible = false;
                Pnl_entree_I.Visible = false;
                Pnl_entree_V.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            // The simulation and applications views are folded first; the information view is
            // checked last because it is the one this button toggles.
            if (Pnl_simulation.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                // Folding the simulation view from here also hides Pnl_entree_P.
                Pnl_entree_P.Visible = false;
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            if (Pnl_applications.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_applications.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            if (Pnl_infos.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            else
            {
                int h = 0;
                //-- titre
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                //-- Pnl infos
                Pnl_infos.Visible = true;
                Pnl_parametres.Visible = true;
                Pnl_SN.Visible = true;
                // Page_mapping is reset to 0 each time this view opens.
                Page_mapping = 0;
                Pnl_mapping.Visible = true;
                Pnl_infos.Top = Pnl_start.Bottom + 5;
                h = Pnl_infos.Top + Pnl_infos.Height + 60;
                ScrollBar.Visible = true;
                ScrollBar.Value = 0;
                ScrollBar.Top=Pnl_start.Bottom;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();
                ScrollBar.BringToFront();

                Height = h;
                Application.DoEvents();
                // The parameter, SN and mapping panels are added in that order, with 10 px extra
                // after the mapping panel, each under the same parent and Taille_param limits.
                h += Pnl_parametres.Height;
                if ((Top + h < this.Parent.Height - 20) && (h < Taille_param))
                {
                    Height = h;
                    Application.DoEvents();
                }
                h += Pnl_SN.Height;
                if ((Top + h < this.Parent.Height - 20) && (h < Taille_param))
                {
                    Height = h;
                    Application.DoEvents();
                }
                h += Pnl_mapping.Height + 10;
                if ((Top + Taille_param < this.Parent.Height - 20) && (h < Taille_param))
                {
                    Height = h;
                    Application.DoEvents();
                }

                // Same final rule as the configuration view: the form goes back to Taille_param if
                // it fits within a 10 px margin; otherwise the current Height is remembered as
                // Taille_param.
                if ((Top + Taille_param < this.Parent.Height - 10) && (Height < Taille_param))
                {
                    Height = Taille_param;
                    Application.DoEvents();
                }
                else
                {
                    Taille_param = Height;
                }

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            Pnl_taille.Top = (Height - Pnl_retour.Height - 6);
        }
        /// <summary>
        /// Toggles the simulation view after folding the others. Unlike the other two views, it
        /// shows no scroll bar and sets the height straight to the panel's bottom plus 60 px, with
        /// no check against the parent or a remembered size.
        /// </summary>
        private void Btn_simulation_Click(object sender, EventArgs e)
        {
            if (Pnl_reference_entree.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_entree_P.Visible = false;
                Pnl_entree_I.Visible = false;
                Pnl_entree_V.Visible = false;
                Pnl_SA1.Visible = false;
                Pnl_SA2.Visible = false;
                Pnl_RL1.Visible = false;
                Pnl_RL2.Visible = false;
                Pnl_RL3.Visible = false;
                Pnl_RL4.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            // The information and applications views are folded here the same way as in the other
            // handlers.
            if (Pnl_infos.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_infos.Visible = false;
                Pnl_parametres.Visible = false;
                Pnl_SN.Visible = false;
                Pnl_mapping.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            if (Pnl_applications.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_applications.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }

            if (Pnl_simulation.Visible)
            {
                do
                {
                    Height -= 40;
                    Application.DoEvents();
                } while (Height > Constantes.Hauteur_reduite);
                Pnl_simulation.Visible = false;
                ScrollBar.Visible = false;
                Height = Constantes.Basse_hauteur;
            }
            else
            {
                int h = 0;
                //-- titre
                Pnl_start.BringToFront();
                Pnl_retour.BringToFront();

                //-- Pnl simulation
                Pnl_simulation.Top = Pnl_start.Top + Pnl_start.Height + 5;
                Pnl_simulation.Visible = true;
                h = Pnl_simulation.Top + Pnl_simulation.Height + 60;
                Pnl_taille.Visible = true;
                Pnl_retour.BringToFront();
                Pnl_taille.BringToFront();

                Height = h;
                Application.DoEvents();

                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
            }
            Pnl_taille.Top = (Height - Pnl_retour.Height - 6);
        }
        /// <summary>
        /// Moves to the next enabled measurement page and slides its panel in from the left. Val_ok
        /// marks which of the eight pages count, Index numbers the enabled pages from 1 for the
        /// label, and nb is the total shown after the slash.
        /// </summary>
        private void Btn_page_mesure_suiv_Click(object sender, EventArgs e)
        {
            Panel Pnl = null;

            bool[] Val_ok = new bool[8] { true, true, true, true, true, true, true, false }; //-- indique si l'on doit prendre en compte cette mesure pour l'affichage
            int[] Index = new int[7];
            int nb = 7;
            // Designation "2" keeps pages 0 and 6, and "3" keeps pages 1 and 6, each with nb = 2;
            // other designations keep pages 0 to 6 with nb = 7. When Nbre_SA is zero, page 6 is
            // dropped and nb is reduced by one.
            if (Chx_designation.Text.Substring(8, 1) == "2")
            {
                Val_ok[1] = false;
                Val_ok[2] = false;
                Val_ok[3] = false;
                Val_ok[4] = false;
                Val_ok[5] = false;
                nb = 2;
            }
            if (Chx_designation.Text.Substring(8, 1) == "3")
            {
                Val_ok[0] = false;
                Val_ok[2] = false;
                Val_ok[3] = false;
                Val_ok[4] = false;
                Val_ok[5] = false;
                nb = 2;
            }
            if(Nbre_SA==0)
            {
                Val_ok[6] = false;
                nb--;
            }
            if(Nbre_REL==0)
            {
                Val_ok[7] = false;
            }
            // Numbers the enabled pages in order. Example: designation "3" with Nbre_SA above zero
            // enables pages 1 and 6, so Index[1] = 1, Index[6] = 2, and page 6 shows "Page 2 / 2".
            // Val_ok[7] is false in every case here, so Index, which has seven entries, is never
            // written at 7.
            int j = 1;
            for (int i = 0; i < 8; i++)
            {
                if(Val_ok[i])
                {
                    Index[i] = j;
                    j++;
                }
            }
            // Steps forward, wrapping from 7 to 0, until it reaches an enabled page. At least one
            // of pages 0 and 1 is enabled for every designation, so the loop always ends.
            do
            {
                Page_mesure++;
                if (Page_mesure > 7)
                {
                    Page_mesure = 0;
                }
            } while (!Val_ok[Page_mesure]);

            // Pages 0 to 6 share Pnl_mes; page 7 uses Pnl_mes_alarm.
            if ((Page_mesure >= 0) && (Page_mesure < 7))
            {
                Pnl = Pnl_mes;
            }
            else if (Page_mesure == 7)
            {
                Pnl = Pnl_mes_alarm;
            }
            // Places the panel one width off to the left and moves it 3 px per step without
            // DoEvents. The loop can stop at 1 or 2 when the width is not a multiple of 3, so Left
            // is then set to exactly 0.
            Pnl.Left = -Pnl.Width;
            Pnl.BringToFront();
            do
            {
                Pnl.Left += 3;
            } while (Pnl.Left < 0);
            Pnl.Left = 0;
            // Index is read at the page just reached, so the label gives that page's position
            // among the enabled pages.
            Lbl_page_mes.Text = "Page " + Index[Page_mesure] + " / " + nb;
            Mise_a_jour_affichage();
            Btn_configuration.Focus();
        }
        /// <summary>
        /// Mirror of the forward handler: it builds the same Val_ok, Index and nb, but steps
        /// backwards and slides the panel from its current Left back to 0.
        /// </summary>
        private void Btn_page_mesure_prec_Click(object sender, EventArgs e)
        {
            Panel Pnl = null;

            bool[] Val_ok = new bool[8] { true, true, true, true, true, true, true, false }; //-- indique si l'on doit prendre en compte cette mesure pour l'affichage
            int[] Index = new int[7];
            int nb = 7;
            if (Chx_designation.Text.Substring(8, 1) == "2")
            {
                Val_ok[1] = false;
                Val_ok[2] = false;
                Val_ok[3] = false;
                Val_ok[4] = false;
                Val_ok[5] = false;
                nb = 2;
            }
            if (Chx_designation.Text.Substring(8, 1) == "3")
            {
                Val_ok[0] = false;
                Val_ok[2] = false;
                Val_ok[3] = false;
                Val_ok[4] = false;
                Val_ok[5] = false;
                nb = 2;
            }
            if (Nbre_SA == 0)
            {
                Val_ok[6] = false;
                nb--;
            }
            if (Nbre_REL == 0)
            {
                Val_ok[7] = false;
            }
            int j = 1;
            for (int i = 0; i < 8; i++)
            {
                if (Val_ok[i])
                {
                    Index[i] = j;
                    j++;
                }
            }
            // Steps back, skipping disabled pages; a value above 7 is set back to 7.
            do
            {
                Page_mesure--;
                if (Page_mesure > 7)
                {
                    Page_mesure = 7;
                }
            } while (!Val_ok[Page_mesure]);

            if ((Page_mesure >= 0) && (Page_mesure < 7))
            {
                Pnl = Pnl_mes;
            }
            else if (Page_mesure == 7)
            {
                Pnl = Pnl_mes_alarm;
            }

            // The panel is not moved off screen first; the do-while subtracts 3 at least once, and
            // Left is then forced to 0.
            Pnl.BringToFront();
            do
            {
                Pnl.Left -= 3;
            } while (Pnl.Left > 0);
            Pnl.Left = 0;
            Lbl_page_mes.Text = "Page " + Index[Page_mesure] + " / " + nb;
            Mise_a_jour_affichage();
            Btn_configuration.Focus();
        }
        /// <summary>
        /// Acknowledges codes 1 to 4 one after another. Each Acquit waits for its own reply, so the
        /// writes go out in order, and a failure on one does not stop the rest.
        /// </summary>
        private void Btn_AL_acquit_Click(object sender, EventArgs e)
        {
            Acquit(1);
            Acquit(2);
            Acquit(3);
            Acquit(4);
        }
        private void Btn_v1_acquit_Click(object sender, EventArgs e)
        {
            Acquit(5);
        }
        private void Btn_AL1_acquit_Click(object sender, EventArgs e)
        {
            Acquit(1);
        }
        /// <summary>
        /// Writes the single byte numero to word 2784 and waits for the reply. The code written is
        /// the button's number: AL1 to AL4 send 1 to 4, and v1 to v3 send 5 to 7.
        /// </summary>
        private void Acquit(byte numero)
        {
            byte[] Data = new byte[1];

            Data[0] = numero;
            bool Ok = false;

            // The wait cursor covers the blocking Attente_reponse call and is reset at the end,
            // whether or not the write succeeded.
            Cursor = Cursors.WaitCursor;

            // Cle_comm_acquit is a key of its own, separate from the measurement key; it is passed
            // back in and replaced by the key that is returned.
            Cle_comm_acquit = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_acquit.ToString(), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide,
                                                            "ecriture", 2784, 1, Data, 3, true);

            if (Attente_reponse(Cle_comm_acquit))
            {
                Globale.CommView.Items[Cle_comm_acquit].SubItems[2].Text = "S";
                Ok = true;
            }

            if (Ok == false)
            {

                Lbl_status.Text = "O f f l i n e";
                // The empty catch lets the offline text stand even when imageList3 has no image at
                // index 1.
                try
                {
                    Lbl_status.Image = imageList3.Images[1];
                }
                catch { }
            }
            Cursor = Cursors.Default;
        }

        private void Btn_AL2_acquit_Click(object sender, EventArgs e)
        {
            Acquit(2);
        }

        private void Btn_AL3_acquit_Click(object sender, EventArgs e)
        {
            Acquit(3);
        }

        private void Btn_AL4_acquit_Click(object sender, EventArgs e)
        {
            Acquit(4);
        }

        private void Btn_v3_acquit_Click(object sender, EventArgs e)
        {
            Acquit(7);
        }

        private void Btn_v2_acquit_Click(object sender, EventArgs e)
        {
            Acquit(6);
        }
        /// <summary>
        /// Counts every text change in Nombre_Mise_a_jour_commentaire and limits the comment to six
        /// line breaks.
        /// </summary>
        private void Chx_commentaire_TextChanged(object sender, EventArgs e)
        {
            Nombre_Mise_a_jour_commentaire++;

            int nb = 0;
            // Scans for carriage returns. At the seventh, found at index i, the two characters
            // starting at i (the "\r\n" pair) are cut and the method returns. Setting Text raises
            // TextChanged again, so the re-entry rescans the shortened text and increments the
            // counter a second time. Example: a seventh break typed at the end is removed and six
            // remain.
            for (int i = 0; i < Chx_commentaire.Text.Length; i++)
            {
                if (Chx_commentaire.Text.Substring(i, 1) == "\r")
                {
                    nb++;
                }
                if (nb > 6) //-- supprimer les saut superieurs à 6
                {
                    Chx_commentaire.Text = Chx_commentaire.Text.Substring(0, i) + Chx_commentaire.Text.Substring(i + 2, Chx_commentaire.Text.Length - i - 2);
                    return;
                }
            }
        }
        #region Print
        /// <summary>
        /// Resets Page_count and prints on the printer the user picks; cancelling the dialog prints
        /// nothing.
        /// </summary>
        private void imprimerToolStripButton_Click(object sender, EventArgs e)
        {
            Page_count = 0;
            System.Drawing.Printing.PrintDocument prnt = new System.Drawing.Printing.PrintDocument();
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                prnt.PrinterSettings = dialog.PrinterSettings;
                prnt.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Lancer_PrintPage);
                prnt.Print();
            }
        }

        /// <summary>
        /// Draws a framed page: a header rule with a title on the left and the current date and
        /// time on the right, side rules, and a footer label at the bottom right, then the report
        /// lines from Page_print. Coordinates are in the printer graphics' default page units,
        /// hundredths of an inch.
        /// </summary>
        private void Lancer_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Font PrintFont = new Font("Arial", 9);
            Font TitrePrintFont = new Font("Arial", 9, FontStyle.Bold);
            Font TitrePrintFont2 = new Font("Arial", 8);

            int x = 204;
            int y = 14;
            float x_min;
            float y_min;
            float WidthB;
            float HeightB;
            Pen pn;

            // Left inset from the printable area: a printable left of 4 gives 6, anything beyond
            // 10 gives 0, and exactly 10 is left as 10.
            x_min = ev.PageSettings.PrintableArea.Left;
            if (x_min < 10)
            {
                x_min = 10 - x_min;
            }
            if (x_min > 10)
            {
                x_min = 0;
            }
            // Same rule for the top with 5: a top of 2 gives 3, and anything over 5 gives 0. Then
            // 5 is added, so a top of 2 leaves y_min at 8.
            y_min = ev.PageSettings.PrintableArea.Top;
            if (y_min < 5)
            {
                y_min = 5 - y_min;
            }
            if (y_min > 5)
            {
                y_min = 0;
            }
            WidthB = ev.PageSettings.PrintableArea.Width;
            // The bottom rule sits 5 units above the printable height.
            HeightB = ev.PageSettings.PrintableArea.Height - 5;
            y_min = y_min + 5;

            pn = new Pen(Color.Black);

            // The header and footer rules are cut around their labels by measuring each string, so
            // a line does not run through text; each label is drawn 5 units above its rule.
            ev.Graphics.DrawLine(pn, x_min - 0.5f, y_min, x_min + 10, y_min);
            ev.Graphics.DrawString("DrareNo", TitrePrintFont2, Brushes.Black, x_min + 10, y_min - 5);
            ev.Graphics.DrawLine(pn, x_min + ev.Graphics.MeasureString("DrareNo", TitrePrintFont2).Width + 10, y_min, WidthB - ev.Graphics.MeasureString(System.DateTime.Now.ToString(), TitrePrintFont2).Width - 10, y_min);
            ev.Graphics.DrawString(System.DateTime.Now.ToString(), TitrePrintFont2, Brushes.Black, WidthB - ev.Graphics.MeasureString(System.DateTime.Now.ToString(), TitrePrintFont2).Width - 10, y_min - 5);
            ev.Graphics.DrawLine(pn, WidthB - 10, y_min, WidthB, y_min);
            ev.Graphics.DrawLine(pn, WidthB - 0.5f, y_min, WidthB - 0.5f, HeightB);
            ev.Graphics.DrawLine(pn, WidthB - 10, HeightB, WidthB, HeightB);
            ev.Graphics.DrawString("SET LINE", TitrePrintFont2, Brushes.Black, WidthB - ev.Graphics.MeasureString("SET LINE", TitrePrintFont2).Width - 10, HeightB - 5);
            ev.Graphics.DrawLine(pn, x_min - 0.5f, HeightB, WidthB - ev.Graphics.MeasureString("SET LINE", TitrePrintFont2).Width - 10, HeightB);
            ev.Graphics.DrawLine(pn, x_min, y_min, x_min, HeightB);
            // Content is drawn only when Page_count is 0. Requete_print is raised just around the
            // Mise_a_jour_affichage call, so that refresh runs with the flag set and the flag is
            // cleared right after.
            if (Page_count == 0)
            {

                Requete_print = true;
                Mise_a_jour_affichage();
                Requete_print = false;

                // Page_print is read as 100 rows of 4 columns. Slot 0 holds the text and slot 1
                // its style: "false" prints in the normal font, "ligne" draws a full-width rule,
                // and anything else prints in bold. Columns are 204 units apart and rows 14 units,
                // starting 20 below y_min, so row 3, column 2 lands at x_min + 418, y_min + 62.
                for (int Ligne = 0; Ligne < 100; Ligne++)
                {

                    //-- affichage de la ligne
                    for (int i = 0; i < 4; i++)
                    {
                        if (Page_print[Ligne, i, 1] == "false")
                        {
                            x = 204;
                            y = 14;
                            ev.Graphics.DrawString(Page_print[Ligne, i, 0], PrintFont, Brushes.Black, x_min + 10 + (x * i), 20 + (y * Ligne) + y_min);
                        }
                        else if (Page_print[Ligne, i, 1] == "ligne")
                        {
                            ev.Graphics.DrawLine(pn, x_min, 20 + (y * Ligne) + y_min, WidthB, 20 + (y * Ligne) + y_min);
                        }
                        else
                        {
                            x = 204;
                            y = 14;

                            ev.Graphics.DrawString(Page_print[Ligne, i, 0], TitrePrintFont, Brushes.Black, x_min + 10 + (x * i), 20 + (y * Ligne) + y_min);
                        }
                    }

                }

                // No further page is requested, so the job is a single page.
                ev.HasMorePages = false;
            }
        }
        #endregion

        /// <summary>
        /// The tag links call Configurer with 2 as the third argument and no list. The other links
        /// below pass either a value list with zero numbers, or null with numbers and a unit.
        /// </summary>
        private void Chx_tag_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_1, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_tag_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_2, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_tag_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_3, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_tag_4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tag_4, Lbl_nom.Text, 2, null, 0, 0, 0, "");
        }

        private void Chx_branchement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_branchement, Lbl_branchement.Text, 0, Branchement, 0, 0, 0, "");
        }

        private void Chx_operation_calcul_MouseHover(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Chx_operation_calcul_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Chx_presence_TI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_presence_TI, Lbl_presence_TI.Text, 0, Transfo_externes, 0, 0, 0, "");
        }

        private void Chx_adresse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address editor gets 1 and 254 as its numbers and no unit.
            Configurer(Chx_adresse_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
        }

        private void Chx_vitesse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }

        private void Chx_primaire_TI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The lower number depends on the selected current caliber: Fcts.Recup_index of
            // Chx_calibre_courant in Calibre_courant, times 4, plus 1, so index 2 gives 9. The
            // upper number is 9999, with unit A.
            Configurer(Chx_primaire_TI, Lbl_primaire_TI.Text, 1, null,(Fcts.Recup_index(Chx_calibre_courant.Text, Calibre_courant) * 4) + 1, 9999, 0, "A");
        }

        private void Chx_calibre_courant_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calibre_courant, Lbl_calibre_I.Text, 0, Calibre_courant, 0, 0, 0, "");
        }

        private void Chx_cutoff_courant_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_cutoff_courant, Lbl_cutoff_courant.Text, 1, null, 0, 100, 2, "A");
        }

        private void Chx_presence_TP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_presence_TP, Lbl_presence_TP.Text, 0, Transfo_externes, 0, 0, 0, "");
        }

        private void Chx_primaire_TP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_primaire_TP, Lbl_rapport_TP.Text, 1, null, 1, 99999, 0, "V");
        }

        private void Chx_secondaire_TP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The secondary's upper number follows the primary value, capped at 700: a primary of
            // 400 gives 400, and a primary of 20000 gives 700.
            if (Fcts.Decompose_en_float(Chx_primaire_TP.Text) < 700)
            {
                Configurer(Chx_secondaire_TP, Lbl_rapport_TP.Text, 1, null, 1, Fcts.Decompose_en_float(Chx_primaire_TP.Text), 0, "V");
            }
            else
            {
                Configurer(Chx_secondaire_TP, Lbl_rapport_TP.Text, 1, null, 1, 700, 0, "V");
            }
        }

        private void Chx_cutoff_V_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_cutoff_V, Lbl_cutoff_V.Text, 1, null, 0, 500, 1, "V");
        }

        private void Chx_calibre_tension_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calibre_tension, Lbl_calibre_V.Text, 0, Calibre_tension, 0, 0, 0, "");
        }

        private void Chx_calcul_freq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_calcul_freq, Lbl_calcul_freq.Text, 0, Calcul_freq, 0, 0, 0, "");
        }

        private void Chx_tps_integr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_tps_integr, Lbl_tps_integr.Text, 1, null, 0, 99, 0, "min");
        }

        /// <summary>
        /// Folds or unfolds Pnl_entree_I. At the height of its title label it counts as folded, so
        /// it opens down to the bottom of Lbl_cutoff_courant and shows image 0; otherwise it folds
        /// back to the label height and shows image 1. The layout and scroll range are then
        /// refreshed.
        /// </summary>
        private void Pic_entree_I_Click(object sender, EventArgs e)
        {
            if (Pnl_entree_I.Height == Lbl_entree_courant.Height)
            {
                Pnl_entree_I.Height = Lbl_cutoff_courant.Top + Lbl_cutoff_courant.Height;
                Pic_entree_I.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_entree_I.Height = Lbl_entree_courant.Height;
                Pic_entree_I.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Same toggle for Pnl_entree_V, opening down to the bottom of Lbl_cutoff_V.
        /// </summary>
        private void Pic_entree_V_Click(object sender, EventArgs e)
        {
            if (Pnl_entree_V.Height == Lbl_entree_tension.Height)
            {
                Pnl_entree_V.Height = Lbl_cutoff_V.Top + Lbl_cutoff_V.Height;
                Pic_entree_V.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_entree_V.Height = Lbl_entree_tension.Height;
                Pic_entree_V.Image = imageList1.Images[1];
            }

            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
    }
}
