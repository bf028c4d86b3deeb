/*
 * Keeps the device configuration window in step with its data and writes that data to .jmc files.
 * Mise_a_jour_affichage is the common refresh: it clears the print buffer, picks the window title
 * and calls each panel's refresh routine that applies; the handlers that change layout or save end
 * by calling it. Field click handlers open an editor through Configurer, either with a list of
 * choices (mode 0) or with a numeric range, a digit count and a unit chosen from the input type
 * and calibre (mode 1). Btn_ok_Click then validates the edited value, sends it on through
 * Mise_a_jour_Online or Mise_a_jour_comm, and copies segment and mapping values into the Segments
 * and Mapping tables by numeric tag. The two save routines first strip the tags of controls built
 * at run time, then write a header, tag=value lines for tagged LinkLabels, the segment table and
 * the mapping table.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
// using Sensors.Software.UpdatesHelper; (namespace declared nowhere in the program; nothing in this file uses it)


namespace SETLINE
{
    public partial class XALIS : Form
    {
        /// <summary>
        /// Central refresh called from most handlers in this file; it only reads panel visibility,
        /// the status label and Requete_print to decide which sub-refreshes run, so showing a panel
        /// before calling it is what brings that panel up to date.
        /// </summary>
        public void Mise_a_jour_affichage()
        {
            // Skips all work once the form has been disposed, since every step below reads or
            // writes its controls.
            if (!this.IsDisposed)
            {
                string Tmp = "";
                // Empties the whole print buffer (100 rows, 4 columns, 2 strings each) and resets
                // its four line counters on every refresh, before any of the panel routines below
                // run.
                for (int i = 0; i < 100; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        Page_print[i, j, 0] = "";
                        Page_print[i, j, 1] = "";
                    }
                }
                Ligne_print[0] = 0;
                Ligne_print[1] = 0;
                Ligne_print[2] = 0;
                Ligne_print[3] = 0;
                // A tag of "?", empty or five spaces is normalised to five spaces and leaves Tmp
                // empty, so the title falls back to the file name or the designation.
                if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ")
                {
                    Chx_tag_1.Text = "     ";
                }
                else
                {
                    Tmp = Chx_tag_1.Text;
                }
                // These two designations hide the simulation button and label;
                // Chx_acces_prog_Click tests the same two designations to drop "Sim" from the
                // access choices.
                if (Chx_designation.Text == "XALIS 0030U1" || Chx_designation.Text == "XALIS 0230U1")
                {
                    Btn_simulation.Visible = false;
                    Lbl_simulation.Visible = false;
                }
                else
                {
                    Btn_simulation.Visible = true;
                    Lbl_simulation.Visible = true;
                }
                // Title priority is tag text, then the saved file name, then the designation.
                // Example: tag "     " and file label "line3.jmc" give the title "line3.jmc"; with
                // an empty file label the designation is used.
                if ((Tmp == "") && (Lbl_nom_fichier_clair.Text != ""))
                {
                    Tmp = Lbl_nom_fichier_clair.Text;
                }
                if (Tmp == "")
                {
                    Tmp = Chx_designation.Text;
                }
                // The caption is assigned only when it differs, so a refresh that changes nothing
                // does not reset the title.
                if (Tmp != this.Text)
                {
                    this.Text = Tmp;
                }
                // The status label is compared with the exact spaced string "O f f l i n e"; any
                // other text, including an empty label, counts as connected and forces the info
                // refresh even when the panel is hidden.
                if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_infos();
                }
                if (Pnl_communication.Visible)
                {
                    Mise_a_jour_Communication();
                }
                // Input, SA and relay refreshes always run together under the same condition, in
                // this order.
                if (Pnl_reference_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_entree();
                    Mise_a_jour_SA();
                    Mise_a_jour_relais();
                }
                // Segments are refreshed when their panel is shown or a print is requested, but
                // not merely because the device is online.
                if (Pnl_segment.Visible || Requete_print)
                {
                    Mise_a_jour_Segments();
                }
                // The measurement pages are refreshed only while the start panel is visible.
                if (Pnl_start.Visible)
                {
                    Mise_a_jour_Pages_mesures();
                }
            }
        }

        /// <summary>
        /// Fills the ten on-screen segment rows for the current page from the Segments table and
        /// gives each row's two LinkLabels the numeric tags that Btn_ok_Click later uses to write
        /// edits back into Segments.
        /// </summary>
        private void Verif_continuite_segment()
        {
            // permet de verifier e replafer les segments de pts du menu de config des segments
            bool OK = false;
            for (int j = 0; j < 10; j++)
            {
                // Only rows that hold a real point are filled. Example: 23 points on page 2 gives
                // 23 - 20 = 3, so rows 0 to 2 are filled and rows 3 to 9 keep their earlier text
                // and tags.
                if (j < Fcts.Decompose_en_float(Chx_nbre_pts_segment.Text) - Page_segment * 10)
                {
                    Chx_pt_segment_entree[j].Text = Segments[Page_segment * 10 + j, 0];
                    Chx_pt_segment_affich[j].Text = Segments[Page_segment * 10 + j, 1];
                    // Tags step by 80 per page and 8 per row, with the display tag 4 above the
                    // input tag. Example: page 1, row 2 gives 304 + 80 + 16 = 400 for the input
                    // and 404 for the display value.
                    Chx_pt_segment_entree[j].Tag = Convert.ToString(304 + 80 * Page_segment + (8 * (j)));
                    Chx_pt_segment_affich[j].Tag = Convert.ToString(308 + 80 * Page_segment + (8 * (j)));
                }
            }
            if (OK) { Mise_a_jour_affichage(); }
        }

        /// <summary>
        /// Opens a numeric editor for the input range start. Min, max, digit count and unit depend
        /// on the input type and, for Type_entree[1], on the voltage calibre; for Type_entree[3] or
        /// a voltage calibre other than entries 16 to 18 the click does nothing.
        /// </summary>
        private void Chx_debut_entree_v1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0])
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -2200, 2200, 2, "mA");
            }
            else if (Chx_type_entree.Text == Type_entree[1])
            {
                if (Chx_calibre_tension_v1.Text == Calibre_tension[16])
                {
                    Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -1100, 1100, 1, "mV"); ;
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension[17])
                {
                    Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -200, 1100, 2, "V"); ;
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension[18])
                {
                    Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 22000, 2, "V"); ;
                }
            }
            else if (Chx_type_entree.Text == Type_entree[2])
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 1, "%"); ;
            }
            else if (Chx_type_entree.Text == Type_entree[4])
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°"); ;
            }
            else if (Chx_type_entree.Text == Type_entree[5])
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");
            }
        }

        /// <summary>
        /// Applies the value typed in the editor to the field stored in Retour_chx.
        /// Position_virgule below 5 selects numeric entry checked by Fcts.Tests_valeur; 5 or more
        /// selects free text, which is filtered by character for tags 19 and 46.
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            Btn_ok.Enabled = false; // avoid bug when getting ack from online requ...
            Encoding ascii = Encoding.ASCII;
            string Tmp = "";
            // Tests_valeur returns the value it would accept, using the decimal position and the
            // min and max kept from the Configurer call.
            Tmp = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
            if (Position_virgule < 5)
            {
                // If the accepted value differs from the typed one the entry is rejected: the
                // button is enabled again and the editor stays open, because Stop_Configurer is
                // not reached.
                if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(Tmp))
                {
                    // Online, the value goes through Mise_a_jour_Online and the field text is not
                    // set here; offline, Mise_a_jour_comm is called and the field text is updated
                    // locally.
                    if (Lbl_status.Text != "O f f l i n e")
                    {
                        Mise_a_jour_Online(Retour_chx, Tmp);
                    }
                    else
                    {
                        Mise_a_jour_comm(false, Retour_chx, Tmp, "", "", "");
                        Retour_chx.Text = Tmp;
                    }
                    // updates the local segment table
                    if (Convert.ToInt16(Retour_chx.Tag) > 303 && Convert.ToInt16(Retour_chx.Tag) < 1104)
                    {
                        // Tells input tags from display tags by whether (tag - 304) / 8 is whole.
                        // Example: tag 400 gives 12 on both sides, so Segments[12,0]; tag 404
                        // gives 12.5 against the integer 12, so Segments[(404 - 308) / 8 = 12, 1].
                        // This relies on Fcts.Decompose_en_float keeping the fraction.
                        if (((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 304) / 8) == ((Convert.ToInt16(Retour_chx.Tag.ToString()) - 304) / 8))
                        {
                            Segments[(Convert.ToInt16(Retour_chx.Tag) - 304) / 8, 0] = Retour_chx.Text;
                        }
                        else
                        {
                            Segments[(Convert.ToInt16(Retour_chx.Tag) - 308) / 8, 1] = Retour_chx.Text;
                        }
                    }
                    // updates the local mapping table
                    if (Convert.ToInt16(Retour_chx.Tag) > 11955)
                    {
                        // Tags above 11955 index the Mapping table from zero, so tag 11956 is
                        // Mapping[0].
                        Mapping[Convert.ToInt16(Retour_chx.Tag) - 11956] = Retour_chx.Text;
                    }
                }
                else
                {
                    Btn_ok.Enabled = true; return;
                }
            }
            // mono line text
            else
            {
                // Tag 19 takes exactly 9 characters: longer text is cut and shorter text is padded
                // with spaces before the character check.
                if (Retour_chx.Tag.ToString() == "19")
                {
                    while (Valeur_num.Text.Length > 9)
                    {
                        Valeur_num.Text = Valeur_num.Text.Substring(0, 9);
                    }
                    while (Valeur_num.Text.Length < 9)
                    {
                        Valeur_num.Text = Valeur_num.Text + " ";
                    }
                    byte[] bytes = new byte[9];
                    // With ASCII encoding any non-ASCII character becomes '?', which the filter
                    // below rejects, while the message shows the character as typed.
                    ascii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, bytes, 0);
                    for (int j = 0; j < 9; j++)
                    {
                        // Allowed are space, '%', '+', ',', '-', '/', digits, letters and '_'; for
                        // this tag '.' is also refused. A refused character is replaced by a space
                        // everywhere it occurs in the text.
                        if (bytes[j] < 44 && bytes[j] != 43 && bytes[j] != 37 ||  // (+ %)
                            (bytes[j] > 57 && bytes[j] < 65) ||                 //     : ; < = > ? @
                            (bytes[j] > 90 && bytes[j] < 97 && bytes[j] != 95) ||                 // [ \ ] ^ _ ` ^...
                            bytes[j] > 122 || bytes[j] == 46)
                        {
                            if (bytes[j] != 32)
                            {
                                MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(j, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(j, 1), " ");
                            }
                        }
                    }
                }
                // Tag 46 gets the same handling as tag 19 but with a length of 2, and here '.' is
                // accepted.
                if (Retour_chx.Tag.ToString() == "46")
                {
                    while (Valeur_num.Text.Length > 2)
                    {
                        Valeur_num.Text = Valeur_num.Text.Substring(0, 2);
                    }
                    while (Valeur_num.Text.Length < 2)
                    {
                        Valeur_num.Text = Valeur_num.Text + " ";
                    }
                    byte[] bytes = new byte[2];
                    ascii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, bytes, 0);
                    for (int j = 0; j < 2; j++)
                    {
                        if (bytes[j] < 44 && bytes[j] != 43 && bytes[j] != 37 ||  // (+ %)
                            (bytes[j] > 57 && bytes[j] < 65) ||                 //     : ; < = > ? @
                            (bytes[j] > 90 && bytes[j] < 97 && bytes[j] != 95) ||                 // [ \ ] ^ _ ` ^...
                            bytes[j] > 122)
                        {
                            if (bytes[j] != 32)
                            {
                                MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(j, 1) + "  n'est pas autorisé ici", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(j, 1), " ");
                            }
                        }
                    }
                }
                // Free text is always sent through Mise_a_jour_Online, whatever the status label
                // shows, and then copied into the field.
                Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
                Retour_chx.Text = Valeur_num.Text;
            }
            // Refresh comes before Stop_Configurer, so panels are redrawn with the new value
            // before the editor closes.
            Mise_a_jour_affichage();
            Stop_Configurer();
        }

        /// <summary>
        /// Opens the input range end editor with exactly the same type and calibre cases, ranges
        /// and units as Chx_debut_entree_v1_Click, so a change to one case should be mirrored
        /// there.
        /// </summary>
        private void Chx_fin_entree_v1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -2200, 2200, 2, "mA");
            }
            else if (Chx_type_entree.Text == Type_entree[1])
            {
                if (Chx_calibre_tension_v1.Text == Calibre_tension[16])
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -1100, 1100, 1, "mV"); ;
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension[17])
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -200, 1100, 2, "V"); ;
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension[18])
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 22000, 2, "V"); ;
                }
            }
            else if (Chx_type_entree.Text == Type_entree[2])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 1, "%"); ;
            }
            else if (Chx_type_entree.Text == Type_entree[4])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°"); ;
            }
            else if (Chx_type_entree.Text == Type_entree[5])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");
            }
        }

        /// <summary>
        /// List fields pass mode 0 with their choice array and zero range and unit.
        /// </summary>
        private void Chx_fonction_Click(object sender, EventArgs e)
        {
            Configurer(Chx_fonction, Lbl_fonction.Text, 0, Fonction, 0, 0, 0, "");
        }

        private void Chx_couleur_H_Click(object sender, EventArgs e)
        {
            Configurer(Chx_couleur_H, Lbl_couleur_H.Text, 0, Couleur, 0, 0, 0, "");
        }

        /// <summary>
        /// The access choices are rebuilt on every click; for the two designations that also hide
        /// the simulation button the second choice is "Rel" instead of "Rel / Sim".
        /// </summary>
        private void Chx_acces_prog_Click(object sender, EventArgs e)
        {
            if (Chx_designation.Text == "XALIS 0030U1" || Chx_designation.Text == "XALIS 0230U1")
            {
                Acces_prog = new string[] { "On", "Rel", "Off" };
                Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
            }
            else
            {
                Acces_prog = new string[] { "On", "Rel / Sim", "Off" };
                Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
            }
        }

        private void Chx_type_prog_Click(object sender, EventArgs e)
        {
            Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0, 0, 0, "");
        }


        /// <summary>
        /// The current-only calibre list is used when the designation has "S" at index 10 or ends
        /// with "-VW" or "-ZS". Substring(10, 1) needs a designation of at least 11 characters.
        /// </summary>
        private void Chx_calibre_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_designation.Text.Substring(10, 1) == "S" || Chx_designation.Text.Substring((Chx_designation.Text.Length - 3), 3) == "-VW" || Chx_designation.Text.Substring((Chx_designation.Text.Length - 3), 3) == "-ZS")
            {
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA_courant, 0, 0, 0, "");
            }
            else
            {
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0, 0, "");
            }
        }

        /// <summary>
        /// Only calibres 7 (mA, 0 to 220) and 8 (V, 0 to 110) open an editor for the SA start
        /// value; any other calibre makes the click do nothing. Chx_arrivee_SA1_Click uses the same
        /// two cases.
        /// </summary>
        private void Chx_depart_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 220, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 110, 1, "V");
            }
        }

        private void Chx_arrivee_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 220, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 110, 1, "V");
            }
        }

        /// <summary>
        /// The scale digit count follows the input's own display format: 4 minus the position of
        /// the point setting for input types 0 to 2, or 1 minus the resolution position otherwise.
        /// Example: a point index of 2 gives 2 digits. Chx_fin_echelle_SA1_Click repeats the same
        /// rule.
        /// </summary>
        private void Chx_debut_echelle_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
            {
                Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3])
            {
                Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else
            {
                Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        private void Chx_fin_echelle_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2])
            {
                Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
            }
            else if (Chx_type_entree.Text == Type_entree[3])
            {
                Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r), "");
            }
            else
            {
                Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
            }
        }

        /// <summary>
        /// Calibres 0, 1, 2 and 7 take the safety value in mA from 0 to 220; all other calibres
        /// take V from 0 to 110.
        /// </summary>
        private void Chx_securite_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[0] || Chx_calibre_SA1.Text == Calibre_SA[1] || Chx_calibre_SA1.Text == Calibre_SA[2] || Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 220, 1, "mA");
            }
            else
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
        }

        private void Chx_vitesse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }

        /// <summary>
        /// This handler edits Chx_esc_modbus with Lbl_esc_modbus as caption, as an integer from 1
        /// to 254 with no decimals.
        /// </summary>
        private void Chx_adresse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_esc_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
        }

        /// <summary>
        /// Opens the segment panel. The ten row controls are created only on the first call, so
        /// Verif_continuite_segment and the save routines see null arrays before the panel has been
        /// opened once.
        /// </summary>
        private void Chx_segment_Click(object sender, EventArgs e)
        {
            // pour initialiser les objets par code lors du premier appel
            if (First_open)
            {
                for (int j = 0; j < 10; j++)
                {
                    Lbl_pt_segment[j] = new Label();
                    Pnl_segment.Controls.Add(Lbl_pt_segment[j]);
                    // Rows are laid out under Pic_prec_page_segment at one label height apart,
                    // with the input and display LinkLabels aligned to their column headers.
                    Lbl_pt_segment[j].Size = new Size(Lbl_pt_entree_segment.Left - (2 * Lbl_nbre_pts_segment.Left), Lbl_nbre_pts_segment.Height);
                    Lbl_pt_segment[j].Location = new Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * j);
                    Lbl_pt_segment[j].Name = "Lbl_pt_segment_" + j;
                    Lbl_pt_segment[j].TextAlign = ContentAlignment.TopLeft;
                    Lbl_pt_segment[j].Visible = true;

                    Chx_pt_segment_entree[j] = new LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_entree[j]);
                    Chx_pt_segment_entree[j].Size = new Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_entree[j].Location = new Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * j);
                    Chx_pt_segment_entree[j].Name = "Chx_pt_segment_entree_" + j;
                    Chx_pt_segment_entree[j].TextAlign = ContentAlignment.TopLeft;
                    Chx_pt_segment_entree[j].Click += new EventHandler(this.Chx_pt_segment_entree_Click);
                    Chx_pt_segment_entree[j].Visible = true;

                    Chx_pt_segment_affich[j] = new LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_affich[j]);
                    Chx_pt_segment_affich[j].Size = new Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_affich[j].Location = new Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * j);
                    Chx_pt_segment_affich[j].Name = "Chx_pt_segment_affich_" + j;
                    Chx_pt_segment_affich[j].TextAlign = ContentAlignment.TopLeft;
                    Chx_pt_segment_affich[j].Click += new EventHandler(this.Chx_pt_segment_affich_Click);
                    Chx_pt_segment_affich[j].Visible = true;
                }
                First_open = false;
            }
            Page_segment = 0;
            // The panel starts above the window and is moved down in steps of 3 until it reaches
            // the bottom of Pnl_retour; the final assignment snaps it to that exact position,
            // since a step can overshoot by up to 2 pixels.
            Pnl_segment.Top = -Pnl_segment.Height;
            Pnl_segment.Visible = true;
            Pnl_segment.BringToFront();
            Pnl_retour.BringToFront();
            Btn_retour.Visible = true;
            while (Pnl_segment.Top < Pnl_retour.Height)
            {
                Pnl_segment.Top += 3;
            }
            Pnl_segment.Top = Pnl_retour.Height;
            // Every other visible top-level control is hidden, leaving only the return strip and
            // the segment panel.
            foreach (Control c in this.Controls)
            {
                if (c.Visible == true && c.Name != Pnl_retour.Name && c.Name != Pnl_segment.Name)
                {
                    c.Visible = false;
                }
            }
            // Rows are filled only after the page has been reset to 0 and the panel shown.
            Verif_continuite_segment();
            Btn_total_mini.Enabled = false;
            this.Height = Constantes.Basse_hauteur;
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Toggles the parameters section between collapsed (header height) and expanded (down to
        /// the last field), swapping between images 0 and 1; the scroll update runs after the
        /// refresh so it uses the new height. Pic_SA1_Click, Pic_SN_Click and Pic_infos_Click
        /// follow the same pattern.
        /// </summary>
        private void Pic_parametres0_Click(object sender, EventArgs e)
        {
            // permet d'afficher la liste des pts du menu
            if (Pnl_parametres.Height == Lbl_parametres0.Height)
            {
                Pnl_parametres.Height = Chx_acces_prog.Top + Chx_acces_prog.Height;
                Pic_params_appareil.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_parametres.Height = Lbl_parametres0.Height;
                Pic_params_appareil.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        private void Pic_SA1_Click(object sender, EventArgs e)
        {
            // permet d'afficher la liste des points du segment SA
            if (Pnl_SA1.Height == Lbl_SA1.Height)
            {
                Pnl_SA1.Height = Lbl_valeur_limite_SA1.Top + Lbl_valeur_limite_SA1.Height;
                Pic_SA1.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SA1.Height = Lbl_SA1.Height;
                Pic_SA1.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        private void Pic_SN_Click(object sender, EventArgs e)
        {
            // permet d'afficher la liste des points du segment SN
            if (Pnl_SN.Height == Lbl_SN.Height)
            {
                Pnl_SN.Height = Lbl_vitesse_modbus.Top + Lbl_vitesse_modbus.Height;
                Pic_SN.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_SN.Height = Lbl_SN.Height;
                Pic_SN.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        #region -------------------------- enregistre la configuration dans un fichier ---------------------------------------
        /// <summary>
        /// Writes format 1.2: a fixed header, then the plain text of each tagged LinkLabel, then 99
        /// segment rows and 122 mapping entries.
        /// </summary>
        private void Enregistrer_configuration() // enregistre la configuration en .JMC
        {
            bool OK = false;
            Control C = null;
            // Tags of the ten segment row controls and twelve mapping controls are cleared so the
            // generic LinkLabel pass does not write them; their data goes out from the Segments
            // and Mapping tables instead. The segment arrays sit in try because they stay null
            // until the segment panel has been opened once.
            for (int j = 0; j < 12; j++)
            {
                if (j < 10)
                {
                    try
                    {
                        Chx_pt_segment_entree[j].Tag = null;
                        Chx_pt_segment_affich[j].Tag = null;
                    }
                    catch { }
                }
                Chx_adresse_modbus_mapping[j].Tag = null;
            }
            // Controls tagged "linklabel" in Pnl_configure are removed one at a time, restarting
            // the search after each, because disposing a control removes it from the collection
            // being enumerated.
            do
            {
                OK = false;
                foreach (Control control in this.Pnl_configure.Controls)
                {
                    if (control.Tag != null && control.Tag.ToString() == "linklabel")
                    {
                        C = control;
                        OK = true;
                        break;
                    }
                }
                if (OK)
                {
                    C.Visible = false;
                    C.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (OK);
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            {
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The current file name is set before the write. If the write fails the
                    // previous name is restored, and the title label below is updated only after a
                    // successful write.
                    string Ancien_fichier = Fichier_en_cours;
                    Fichier_en_cours = SaveFileDialog.FileName;
                    try
                    {
                        StreamWriter fichier;
                        fichier = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                        fichier.WriteLine("1.2");
                        fichier.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                        fichier.WriteLine("94");
                        fichier.WriteLine("Taille_config=" + Taille_config.ToString());
                        fichier.WriteLine("Taille_param=" + Taille_param.ToString());

                        fichier.WriteLine("0=" + Chx_num_serie.Text);
                        fichier.WriteLine("4=" + Chx_designation.Text);
                        fichier.WriteLine("7=" + Chx_firmware.Text);
                        // The comment line is closed with "{@#", so the comment text may span
                        // several lines in the file.
                        fichier.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");

                        // Only children of the form's direct controls are scanned. A control whose
                        // Tag is null, or whose ToString is shorter than the 30 characters of
                        // "System.Windows.Forms.LinkLabel", throws and is skipped by the catch.
                        foreach (Control controle in this.Controls)
                        {
                            foreach (Control control in controle.Controls)
                            {
                                try
                                {
                                    if (control.Tag.ToString() != "" && control.Tag != null && control.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    {
                                        fichier.WriteLine(control.Tag.ToString() + "=" + control.Text);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        // Segment rows are written under tags 312 + 8j and 316 + 8j. Example: row
                        // 0 gives 312 and 316, row 98 gives 1096 and 1100. Null entries throw on
                        // ToString and are left out.
                        for (int j = 0; j < 99; j++)
                        {
                            try
                            {
                                fichier.WriteLine(Convert.ToString(312 + 8 * j) + "=" + (Segments[j, 0]).ToString());
                                fichier.WriteLine(Convert.ToString(316 + 8 * j) + "=" + (Segments[j, 1]).ToString());
                            }
                            catch
                            {
                            }
                        }
                        // Mapping entries go out under tags 11956 to 12077; null entries are
                        // skipped the same way.
                        for (int j = 0; j < 122; j++)
                        {
                            try
                            {
                                fichier.WriteLine(Convert.ToString(11956 + j) + "=" + (Mapping[j]).ToString());
                            }
                            catch
                            {
                            }
                        }

                        fichier.Flush();
                        fichier.Close();
                        fichier.Dispose();
                        // Keeps only the part after the last backslash. Example: "C:\cfg\a.jmc"
                        // gives "a.jmc"; a name with no backslash is kept whole because
                        // LastIndexOf returns -1.
                        Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, (Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1));
                    }
                    catch
                    {
                        Fichier_en_cours = Ancien_fichier;
                        MessageBox.Show("impossible d'enregistrer ici...");
                    }
                }
                // The refresh runs whether the dialog was confirmed, cancelled or the write
                // failed.
                Mise_a_jour_affichage();
            }
        }

        /// <summary>
        /// Writes format 2.0. It follows the same steps as Enregistrer_configuration, but the
        /// dialog opens on the current file name and each LinkLabel is saved either as the bytes
        /// returned by Mise_a_jour_comm or as text.
        /// </summary>
        private void Enregistrer_configuration_2() // enregistre la configuration ends .JMC
        {
            bool OK = false;
            Control C = null;
            byte[] ack = new byte[1];
            for (int j = 0; j < 12; j++)
            {
                if (j < 10)
                {
                    try
                    {
                        Chx_pt_segment_entree[j].Tag = null;
                        Chx_pt_segment_affich[j].Tag = null;
                    }
                    catch { }
                }
                Chx_adresse_modbus_mapping[j].Tag = null;
            }
            do
            {
                OK = false;
                foreach (Control control in this.Pnl_configure.Controls)
                {
                    if (control.Tag != null && control.Tag.ToString() == "linklabel")
                    {
                        C = control;
                        OK = true;
                        break;
                    }
                }
                if (OK)
                {
                    C.Visible = false;
                    C.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (OK);
            SaveFileDialog.FileName = Lbl_nom_fichier_clair.Text;
            SaveFileDialog.Filter = "(*.jmc)|*.jmc";
            {
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string Ancien_fichier = Fichier_en_cours;
                    Fichier_en_cours = SaveFileDialog.FileName;
                    try
                    {
                        StreamWriter fichier;
                        fichier = new StreamWriter(SaveFileDialog.FileName, false, Encoding.UTF8);
                        fichier.WriteLine("2.0");
                        fichier.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                        fichier.WriteLine("96");
                        fichier.WriteLine("Taille_config=" + Taille_config.ToString());
                        fichier.WriteLine("Taille_param=" + Taille_param.ToString());

                        fichier.WriteLine("0=" + Chx_num_serie.Text);
                        fichier.WriteLine("4=" + Chx_designation.Text);
                        fichier.WriteLine("7=" + Chx_firmware.Text);
                        fichier.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");

                        foreach (Control c in this.Controls)
                        {
                            foreach (Control control in c.Controls)
                            {
                                try
                                {
                                    // The null check comes first here, so untagged controls are
                                    // skipped without relying on an exception.
                                    if (control.Tag != null && control.Tag.ToString() != "" && control.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    {
                                        // Mise_a_jour_comm is called once for every saved
                                        // LinkLabel. A non-null result is written as bytes
                                        // separated by semicolons, each followed by one. Example:
                                        // bytes 12 and 0 give "tag=12;0;".
                                        ack = Mise_a_jour_comm(false, (LinkLabel)control, ((LinkLabel)control).Text, "", "", "");
                                        // Tags 19 and 46 (2 DGT unit) are always written as text,
                                        // whatever bytes were returned for them.
                                        if (control.Tag.ToString() == "19" || control.Tag.ToString() == "46")          // exception tag 19 (NetIDSys donne qu'un seul octet...)
                                        {
                                            ack = null;
                                        }
                                        if (ack == null)
                                        {
                                            // est ce un tag a remplacer par référence externe ?
                                            int i = 0, j = 0;
                                            // A text value that exactly matches an entry of
                                            // MAP_config_suppl is saved as "tag=i;j" for that
                                            // entry's position, so the file points to the entry
                                            // instead of holding its text.
                                            i = 0; while (i < MAP_config_suppl.Length)
                                            {
                                                j = 0; while (j < MAP_config_suppl[i].Length)
                                                {
                                                    if (((LinkLabel)control).Text == MAP_config_suppl[i][j])
                                                    {
                                                        fichier.WriteLine(control.Tag.ToString() + "=" + i + ";" + j);
                                                        // Setting i to the length and letting i++ run leaves
                                                        // i at length + 1, so the test below fails and the
                                                        // raw text is not written as well. Without a match
                                                        // the loops end with i equal to the length and the
                                                        // text is written.
                                                        i = MAP_config_suppl.Length; // pour sortie propre
                                                        break;
                                                    }
                                                    j++;
                                                }
                                                i++;
                                            }
                                            if (i == MAP_config_suppl.Length)
                                            {
                                                fichier.WriteLine(control.Tag.ToString() + "=" + ((LinkLabel)control).Text);
                                            }
                                        }
                                        else
                                        {
                                            string txt = "";
                                            for (int j = 0; j < ack.Length; j++)
                                            {
                                                txt = txt + ack[j] + ";";
                                            }
                                            fichier.WriteLine(control.Tag.ToString() + "=" + txt);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        for (int j = 0; j < 99; j++)
                        {
                            try
                            {
                                fichier.WriteLine(Convert.ToString(312 + 8 * j) + "=" + Segments[j, 0].ToString());
                                fichier.WriteLine(Convert.ToString(316 + 8 * j) + "=" + Segments[j, 1].ToString());
                            }
                            catch
                            {
                            }
                        }
                        for (int j = 0; j < 122; j++)
                        {
                            try
                            {
                                fichier.WriteLine(Convert.ToString(11956 + j) + "=" + Mapping[j].ToString());
                            }
                            catch
                            {
                            }
                        }
                        fichier.Flush();
                        fichier.Close();
                        fichier.Dispose();
                        Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, (Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1));
                    }
                    catch
                    {
                        // A failed write here is reported to the user.
                        Fichier_en_cours = Ancien_fichier;
                        MessageBox.Show("impossible d'enregistrer ici...");
                    }
                }
                Mise_a_jour_affichage();
            }
        }
        #endregion


        private void Pic_infos_Click(object sender, EventArgs e)
        {
            if (Pnl_infos.Height == Lbl_infos.Height)
            {
                Pnl_infos.Height = Chx_commentaire.Top + Chx_commentaire.Height + 10;
                Pic_infos.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_infos.Height = Lbl_infos.Height;
                Pic_infos.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }


    }
}
