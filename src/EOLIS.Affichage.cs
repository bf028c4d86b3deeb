/*
 * Keeps the EOLIS configuration form in step with its data. Mise_a_jour_affichage rebuilds the
 * window title and calls each panel updater only when that panel is visible, the device is online
 * or a print is pending. The segment editor pages the points of one channel in groups of ten rows.
 * The click handlers open the shared editor through Configurer, passing a range, a decimal
 * argument and a unit chosen from the current input type, calibre and designation. Btn_ok_Click
 * validates the entry, sends or records it, and mirrors segment and mapping values into
 * Segments_v1, Segments_v2 and Mapping by decoding the numeric Tag of the edited control.
 * Enregistrer_configuration writes tags, texts and arrays to a .jmc file as key=value lines, so
 * the tag arithmetic in Verif_continuite_segment, Btn_ok_Click and the save loops must stay the
 * same.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Media;



namespace SETLINE 
{
	public partial class EOLIS : Form			
	{		
        /// <summary>
        /// Shows the ten segment rows for the current page of the selected channel and then fills
        /// them through Verif_continuite_segment. Sgmt_voie 1 reads the v1 count field and any
        /// other value reads the v2 field.
        /// </summary>
        public void Mise_a_jour_Segments()
        {
            int index= 0;

            if (Sgmt_voie == 1)
            {
                // A page beyond count/10+1 wraps back to the first page. Example: 25 points gives
                // 25/10+1 = 3, so pages 0 to 3 are kept and page 4 returns to 0. The count text is
                // parsed by Fcts.Decompose_en_float and rounded by Convert.ToInt16.
                if (Page_segment > Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text)) / 10 + 1)
                {
                    Page_segment = 0;
                }
                // Any exception raised while updating the rows is caught and ignored, which leaves
                // the rows as they were.
                try
                {
                    for (index = 0; index < 10; index++)
                    {
                        // A row is visible while its index is below the number of points left on
                        // this page. Example: 25 points on page 2 leaves 25-20 = 5, so rows 0 to 4
                        // show "Point n°21" to "Point n°25" and rows 5 to 9 are hidden.
                        if (index < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - Page_segment * 10)
                        {
                            Lbl_pt_segment[index].Visible = true; Chx_pt_segment_entree[index].Visible = true; Chx_pt_segment_affich[index].Visible = true;
                            Lbl_pt_segment[index].Text = "Point n°" + Convert.ToString(index + 1 + Page_segment * 10);
                        }
                        else
                        {
                            Lbl_pt_segment[index].Visible = false; Chx_pt_segment_entree[index].Visible = false; Chx_pt_segment_affich[index].Visible = false;
                        }
                    }
                    Verif_continuite_segment();
                }
                catch { }
            }
            else
            {
                // This applies the same paging and row rules as channel 1 to the channel 2 point
                // count.
                if (Page_segment > Convert.ToInt16(Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text)) / 10 + 1)
                {
                    Page_segment = 0;
                }
                try
                {
                    for (index = 0; index < 10; index++)
                    {
                        if (index < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - Page_segment * 10)
                        {
                            Lbl_pt_segment[index].Visible = true; Chx_pt_segment_entree[index].Visible = true; Chx_pt_segment_affich[index].Visible = true;
                            Lbl_pt_segment[index].Text = "Point n°" + Convert.ToString(index + 1 + Page_segment * 10);
                        }
                        else
                        {
                            Lbl_pt_segment[index].Visible = false; Chx_pt_segment_entree[index].Visible = false; Chx_pt_segment_affich[index].Visible = false;
                        }
                    }
                    Verif_continuite_segment();
                }
                catch { }
            }
        }

        /// <summary>
        /// Central refresh: it clears the print buffers, rebuilds the caption, then calls each
        /// panel updater only when needed. Nothing is done once the form is disposed.
        /// </summary>
        public void Mise_a_jour_affichage()
        {
            if (this.IsDisposed == false)
            {
                string titre = "";
                // Both string slots of every cell in the 100 x 4 print grid are cleared, and so
                // are the four line counters, so the print layout starts empty on each refresh.
                for (int par1 = 0; par1 < 100; par1++)
                {
                    for (int par2 = 0; par2 < 4; par2++)
                    {
                        Page_print[par1, par2, 0] = "";
                        Page_print[par1, par2, 1] = "";
                    }
                }
                Ligne_print[0] = 0; Ligne_print[1] = 0; Ligne_print[2] = 0; Ligne_print[3] = 0;
                // A tag reading "?", empty or five spaces counts as unset. It is normalised to
                // five spaces and left out of the title. Set tags are joined with one space, so
                // with tag 1 unset and tag 2 "AB" the title is " AB", with a leading space.
                if (Chx_tag_1.Text == "?" || Chx_tag_1.Text == "" || Chx_tag_1.Text == "     ")
                {
                    Chx_tag_1.Text = "     ";
                }
                else
                {
                    titre = Chx_tag_1.Text;
                }
                if (Chx_tag_2.Text == "?" || Chx_tag_2.Text == "" || Chx_tag_2.Text == "     ")
                {
                    Chx_tag_2.Text = "     ";
                }
                else
                {
                    titre = titre + " " + Chx_tag_2.Text;
                }
                if (Chx_tag_3.Text == "?" || Chx_tag_3.Text == "" || Chx_tag_3.Text == "     ")
                {
                    Chx_tag_3.Text = "     ";
                }
                else
                {
                    titre = titre + " " + Chx_tag_3.Text;
                }
                if (Chx_tag_4.Text == "?" || Chx_tag_4.Text == "" || Chx_tag_4.Text == "     ")
                {
                    Chx_tag_4.Text = "     ";
                }
                else
                {
                    titre = titre + " " + Chx_tag_4.Text;
                }
                // With no tag set, the title falls back to the loaded file name and then to the
                // designation.
                if (titre == "" && Lbl_nom_fichier_clair.Text != "")
                {
                    titre = Lbl_nom_fichier_clair.Text;
                }
                if (titre == "")
                {
                    titre = Chx_designation.Text;
                }
                // The caption is assigned only when it actually differs from the current one.
                if (titre != this.Text)
                {
                    this.Text = titre;
                }
                // "O f f l i n e" in Lbl_status marks the offline state. Any other status, or a
                // pending print request (Requete_print), refreshes the info panel even while it is
                // hidden.
                if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                {
                    Mise_a_jour_infos();
                }
                if (Pnl_communication.Visible)
                {
                    Mise_a_jour_Communication();
                }
                // The "EOLIS 0040T0" designation skips the simulation, entree, SA, relais and
                // segment updaters and is handled by Mise_a_jour_TOR_0040T0 at the end instead.
                if (Chx_designation.Text != "EOLIS 0040T0")
                {
                    if (Pnl_simulation.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                    {
                        Mise_a_jour_Simulation();
                    }
                    if (Pnl_reference_entree.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print)
                    {
                        Mise_a_jour_entree();
                        Mise_a_jour_SA();
                        Mise_a_jour_relais();
                    }
                    // Segment rows are refreshed only when their panel is visible or a print is
                    // pending, not because the device is online.
                    if (Pnl_segment.Visible || Requete_print)
                    {
                        Mise_a_jour_Segments();
                    }
                }
                if (Pnl_start.Visible)
                {
                    Mise_a_jour_Pages_mesures();
                }
                if (Chx_designation.Text == "EOLIS 0040T0")
                {
                    Mise_a_jour_TOR_0040T0();
                }
            }
        }

        /// <summary>
        /// Copies the stored values of the current page into the row link labels and gives each
        /// label a Tag holding its point address. Channel 1 entries use 312 + 80*page + 8*row, with
        /// display values 4 higher; channel 2 starts from 8002 and 8006. Example: channel 1, page
        /// 1, row 3 gives 416 and 420, which Btn_ok_Click decodes back to point 13. Rows past the
        /// count keep their old text and Tag.
        /// </summary>
        private void Verif_continuite_segment()
	    {
            bool Reinit = false;
            if (Sgmt_voie == 1)
            {
                for (int index = 0; index < 10; index++)
                {
                    if (index < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v1.Text) - Page_segment * 10)
                    {
                        // The point number is page*10 + row. Column 0 of the array holds the entry
                        // value and column 1 the display value.
                        Chx_pt_segment_entree[index].Text = Segments_v1[Page_segment * 10 + index, 0];
                        Chx_pt_segment_affich[index].Text = Segments_v1[Page_segment * 10 + index, 1];
                        Chx_pt_segment_entree[index].Tag = Convert.ToString(312 + 80 * Page_segment + 8 * index);
                        Chx_pt_segment_affich[index].Tag = Convert.ToString(316 + 80 * Page_segment + 8 * index);
                    }
                }
            }
            else
            {
                for (int index = 0; index < 10; index++)
                {
                    if (index < Fcts.Decompose_en_float(Chx_nbre_pts_segment_v2.Text) - Page_segment * 10)
                    {
                        Chx_pt_segment_entree[index].Text = Segments_v2[Page_segment * 10 + index, 0];
                        Chx_pt_segment_affich[index].Text = Segments_v2[Page_segment * 10 + index, 1];
                        Chx_pt_segment_entree[index].Tag = Convert.ToString(8002 + 80 * Page_segment + 8 * index);
                        Chx_pt_segment_affich[index].Tag = Convert.ToString(8006 + 80 * Page_segment + 8 * index);
                    }
                }
            }
            if (Reinit)
            {
                Mise_a_jour_affichage();
            }
	    }

        /// <summary>
        /// Opens the numeric editor for the channel 1 input start value. Type_entree[0] gives 0 to
        /// 2200 in mA. Type_entree[1] gives 0 to 1100 in mV or V, depending on the voltage calibre.
        /// Type_entree[2] gives -19999 to 99999 in degrees. Any other type or calibre opens
        /// nothing.
        /// </summary>
        private void Chx_debut_entree_v1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0]) 
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 2200, 2, "mA"); 
            }
            else if (Chx_type_entree_v1.Text == Type_entree[1]) 
            {
                if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[2])
                {
                    Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 1, "mV");
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[3])
                {
                    Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 2, "V");
                }
            }
            else if (Chx_type_entree_v1.Text == Type_entree[2])
            {
                Configurer(Chx_debut_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");   
            }
        }

        /// <summary>
        /// Commits the value typed in the shared editor to the control held in Retour_chx. Btn_ok
        /// is disabled first and is only re-enabled here when a numeric value is rejected.
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            int index1 = 0;
            Encoding ascii = Encoding.ASCII;
            byte[] Code = new byte[5];
            string Chaine_test = "";

            Btn_ok.Enabled = false;

            // Fcts.Tests_valeur returns the checked form of the entry, using Position_virgule,
            // Valeur_mini and Valeur_maxi. The entry is accepted only if it parses to the same
            // float as that result.
            Chaine_test = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);

            // Position_virgule below 5 means a numeric entry. A value of 5 or more takes the text
            // branch further down.
            if (Position_virgule < 5)
            {
                if (Fcts.Decompose_en_float(Valeur_num.Text) == Fcts.Decompose_en_float(Chaine_test))
                {
                    // When online, the value goes through Mise_a_jour_Online. When offline, it is
                    // recorded with Mise_a_jour_comm and written straight into the control.
                    if (Lbl_status.Text != "O f f l i n e") 
                    { 
                        Mise_a_jour_Online(Retour_chx, Chaine_test);
                    }
                    else
                    { 
                        Mise_a_jour_comm(false, Retour_chx, Chaine_test, "", "", "");
                        Retour_chx.Text = Chaine_test; 
                    }
                    // Tags 312 to 1103 are channel 1 segment points. Comparing float division with
                    // integer division by 8 tests whether tag-312 is a multiple of 8. Tag 416
                    // gives 13 on both sides, so it is column 0 of point 13. Tag 420 gives 13.5
                    // against 13, so it is column 1 of point (420-316)/8 = 13.
                    if (Convert.ToInt16(Retour_chx.Tag) > 311 && Convert.ToInt16(Retour_chx.Tag) < 1104) 
                    {
                        if ((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 312) / 8 == (Convert.ToInt16(Retour_chx.Tag.ToString())-312) / 8) 
                        { 
                            Segments_v1[(Convert.ToInt16(Retour_chx.Tag) - 312) / 8, 0] = Retour_chx.Text; 
                        }
                        else
                        {
                            Segments_v1[(Convert.ToInt16(Retour_chx.Tag) - 316) / 8, 1] = Retour_chx.Text; 
                        }
                    }
                    // Tags 8002 to 8793 are decoded the same way for channel 2, with base 8002 for
                    // column 0 and 8006 for column 1.
                    if (Convert.ToInt16(Retour_chx.Tag) > 8001 && Convert.ToInt16(Retour_chx.Tag) < 8794) 
                    {
                        if ((Fcts.Decompose_en_float(Retour_chx.Tag.ToString()) - 8002) / 8 == (Convert.ToInt16(Retour_chx.Tag.ToString()) - 8002) / 8) 
                        { 
                            Segments_v2[(Convert.ToInt16(Retour_chx.Tag) - 8002) / 8, 0] = Retour_chx.Text; 
                        }
                        else
                        { 
                            Segments_v2[(Convert.ToInt16(Retour_chx.Tag) - 8006) / 8, 1] = Retour_chx.Text; 
                        }
                    }
                    // Tags above 11963 index Mapping from zero, so tag 11964 is Mapping[0]. The
                    // save loop writes the entries back with the same offset.
                    if (Convert.ToInt16(Retour_chx.Tag) > 11963) 
                    {
                        Mapping[Convert.ToInt16(Retour_chx.Tag) - 11964] = Retour_chx.Text; 
                    }
                }
                else 
                { 
                    // A value that failed validation returns before Stop_Configurer is called,
                    // with OK re-enabled so the entry can be corrected.
                    Btn_ok.Enabled = true;
                    return; 
                }
            }
            else 
            {
                if((Retour_chx.Tag.ToString() == "12200") || (Retour_chx.Tag.ToString() == "12205") || (Retour_chx.Tag.ToString() == "12210") || (Retour_chx.Tag.ToString() == "12215"))  //imposer 5 caractères pour un nom de variable
                {
                    
                    // The name is cut or space-padded to exactly five characters so that it fills
                    // the five-byte Code buffer.
                    if (Valeur_num.Text.Length > 5) 
                    { 
                        Valeur_num.Text = Valeur_num.Text.Substring(0,5); 
                    }
                    while (Valeur_num.Text.Length < 5)
                    {
                        Valeur_num.Text = Valeur_num.Text + " ";
                    }
                    ascii.GetBytes(Valeur_num.Text, 0, Valeur_num.Text.Length, Code, 0);

                    // Allowed bytes are '-' and '.' (45 and 46), digits 48 to 57, A to Z and a to
                    // z. 47 '/' is excluded explicitly and space is exempt. Encoding.ASCII turns
                    // non-ASCII characters into '?', which is refused too. Each refused character
                    // triggers a warning, and every occurrence of it is replaced by a space.
                    for (index1 = 0; index1 < 5; index1++)
                    {
                        if (Code[index1] < 45 || (Code[index1] > 57 && Code[index1] < 65) || (Code[index1] > 90 && Code[index1] < 97) || Code[index1] > 122 || Code[index1] == 0x2F)
                        {
                            if (Code[index1] != 0x20) 
                            {
                                MessageBox.Show("Le caractère  " + Valeur_num.Text.Substring(index1, 1) +"  n'est pas autorisé ici","",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                Valeur_num.Text = Valeur_num.Text.Replace(Valeur_num.Text.Substring(index1, 1), " "); 
                            }
                        }
                    }
                }
                // Text values always go through Mise_a_jour_Online, whatever the status label
                // says, and are then shown in the control.
                Mise_a_jour_Online(Retour_chx, Valeur_num.Text);
                Retour_chx.Text = Valeur_num.Text;
            }

            // Both the numeric and text paths refresh the display before Stop_Configurer is
            // called.
            Mise_a_jour_affichage();
            Stop_Configurer();
        }

        /// <summary>
        /// Uses the same ranges, decimal arguments and units as the start value handler, applied to
        /// the channel 1 input end value.
        /// </summary>
        private void Chx_fin_entree_v1_Click(object sender, EventArgs e)
        {
            if (Chx_type_entree_v1.Text == Type_entree[0])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 2200, 2, "mA");
            }
            else if (Chx_type_entree_v1.Text == Type_entree[1])
            {
                if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[2])
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 1, "mV");
                }
                else if (Chx_calibre_tension_v1.Text == Calibre_tension_v1[3])
                {
                    Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, 0, 1100, 2, "V");
                }
            }
            else if (Chx_type_entree_v1.Text == Type_entree[2])
            {
                Configurer(Chx_fin_entree_v1, Lbl_entree_v1.Text, 1, null, -19999, 99999, 1, "°");
            }
        }

        /// <summary>
        /// List handlers call Configurer with 0 as the third argument, a string array and zero
        /// bounds. Numeric entries pass 1, null and a range instead.
        /// </summary>
        private void Chx_fonction_Click(object sender, EventArgs e)
        {
            Configurer(Chx_fonction_v1, Lbl_fonction_v1.Text, 0, Fonction, 0, 0, 0, "");
        }

        private void Chx_affichage_Click(object sender, EventArgs e)
        {
            Configurer(Chx_affichage, Lbl_affichage.Text, 0, Affichage, 0, 0, 0, "");
        }

        private void Chx_acces_prog_Click(object sender, EventArgs e)
        {
            Configurer(Chx_acces_prog, Lbl_acces.Text, 0, Acces_prog, 0, 0, 0, "");
        }
        
        /// <summary>
        /// The programming type editor reuses Lbl_acces for its title, as the access handler does.
        /// </summary>
        private void Chx_type_prog_Click(object sender, EventArgs e)
        {
            Configurer(Chx_type_prog, Lbl_acces.Text, 0, Type_prog, 0, 0, 0, "");
        }

        private void Chx_calibre_SA1_Click(object sender, EventArgs e)
        {
            // A designation of at least 11 characters with an "S" at position 10, or a
            // "-VW" or "-ZS" suffix, selects the current-only calibre list.
            if (Chx_designation.Text.Length > 10 && Chx_designation.Text.Substring(10, 1) == "S")
            {
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA_courant, 0, 0, 0, "");
            }
            else if (Chx_designation.Text.Length > 10 && ((Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-VW") || (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) == "-ZS")))
            {
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA_courant, 0, 0, 0, "");
            }
            else
            {
                // Every other designation, including any of ten characters or fewer, gets the full
                // Calibre_SA list.
                Configurer(Chx_calibre_SA1, Lbl_calibre_SA1.Text, 0, Calibre_SA, 0, 0, 0, "");
            }
        }

        /// <summary>
        /// Calibre_SA[7] gives an output start of 0 to 200 mA and Calibre_SA[8] an output in volts.
        /// Any other calibre opens no editor.
        /// </summary>
        private void Chx_depart_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                // Designations whose characters 6 to 9 read "9150" or "9300" get 0 to 100 V; all
                // others get -100 to 100 V. The length check keeps Substring(6, 4) from throwing
                // on shorter text.
                if (Chx_designation.Text.Length >= 10 && ((Chx_designation.Text.Substring(6, 4) == "9150") || (Chx_designation.Text.Substring(6, 4) == "9300")))
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_depart_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
            }
        }

        /// <summary>
        /// Applies the same calibre and designation rules as the SA1 start handler to the SA1 end
        /// point.
        /// </summary>
        private void Chx_arrivee_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_calibre_SA1.Text == Calibre_SA[7])
            {
                Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 200, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[8])
            {
                if (Chx_designation.Text.Length >= 10 && ((Chx_designation.Text.Substring(6, 4) == "9150") || (Chx_designation.Text.Substring(6, 4) == "9300")))
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, 0, 100, 1, "V");
                }
                else
                {
                    Configurer(Chx_arrivee_SA1, Lbl_sortie_SA1.Text, 1, null, -100, 100, 1, "V");
                }
            }
        }

        /// <summary>
        /// The SA1 scale start follows the channel the output is assigned to: Affectation[0], [1]
        /// and [2] select channels 1, 2 and 3. Current and voltage inputs take 4 minus the index of
        /// the chosen Point entry as decimal argument, so index 1 gives 3. Other input types take 1
        /// minus the Resolution_pt_tc index. Channel 3 always uses its point setting.
        /// </summary>
        private void Chx_debut_echelle_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_SA1.Text == Affectation[0])
            {
                if ((Chx_type_entree_v1.Text == Type_entree[0]) || (Chx_type_entree_v1.Text == Type_entree[1]))
                {
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA1.Text == Affectation[1])
            {
                if ((Chx_type_entree_v2.Text == Type_entree[0]) || (Chx_type_entree_v2.Text == Type_entree[1]))
                {
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA1.Text == Affectation[2])
            {
                Configurer(Chx_debut_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        /// <summary>
        /// Repeats the scale start rules for the SA1 scale end value.
        /// </summary>
        private void Chx_fin_echelle_SA1_Click(object sender, EventArgs e)
        {
            if (Chx_affectation_SA1.Text == Affectation[0])
            {
                if ((Chx_type_entree_v1.Text == Type_entree[0]) || (Chx_type_entree_v1.Text == Type_entree[1]))
                {
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v1.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA1.Text == Affectation[1])
            {
                if ((Chx_type_entree_v2.Text == Type_entree[0]) || (Chx_type_entree_v2.Text == Type_entree[1]))
                {
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v2.Text, Point), "");
                }
                else
                {
                    Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 1 - Fcts.Recup_index(Chx_resolution_v2.Text, Resolution_pt_tc), "");
                }
            }
            else if (Chx_affectation_SA1.Text == Affectation[2])
            {
                Configurer(Chx_fin_echelle_SA1, Lbl_echelle_SA1.Text, 1, null, -19999, 99999, 4 - Fcts.Recup_index(Chx_point_v3.Text, Point), "");
            }
        }

        /// <summary>
        /// Safety limits depend on the calibre index. Indexes 0, 1 and 7 give 0 to 210 mA, index 2
        /// gives 0 to 110 mA, indexes 3 and 4 give 0 to 55 V, and indexes 5 and 6 give 0 to 110 V.
        /// Any other calibre is treated as volts: 0 to 110 for "9150" and "9300" designations, -110
        /// to 110 otherwise.
        /// </summary>
        private void Chx_securite_SA1_Click(object sender, EventArgs e)
        {
            if ((Chx_calibre_SA1.Text == Calibre_SA[0]) || (Chx_calibre_SA1.Text == Calibre_SA[1]) || (Chx_calibre_SA1.Text == Calibre_SA[7]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 210, 1, "mA");
            }
            else if (Chx_calibre_SA1.Text == Calibre_SA[2])
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "mA");
            }
            else if ((Chx_calibre_SA1.Text == Calibre_SA[3]) || (Chx_calibre_SA1.Text == Calibre_SA[4]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 55, 1, "V");
            }
            else if ((Chx_calibre_SA1.Text == Calibre_SA[5]) || (Chx_calibre_SA1.Text == Calibre_SA[6]))
            {
                Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
            }
            else
            {
                if (Chx_designation.Text.Length >= 10 && ((Chx_designation.Text.Substring(6, 4) == "9150") || (Chx_designation.Text.Substring(6, 4) == "9300")))
                {
                    Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, 0, 110, 1, "V");
                }
                else
                {
                    Configurer(Chx_securite_SA1, Lbl_securite_SA1.Text, 1, null, -110, 110, 1, "V");
                }
            }
        }

        private void Chx_vitesse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }

        /// <summary>
        /// Edits Chx_esc_modbus as an integer entry bounded 1 to 254, with decimal argument 0.
        /// </summary>
        private void Chx_adresse_modbus_Click(object sender, EventArgs e)
        {
            Configurer(Chx_esc_modbus, Lbl_esc_modbus.Text, 1, null, 1, 254, 0, "");
        }



        /// <summary>
        /// Opens the segment editor on channel 1, page 0, hiding the rest of the form while it is
        /// shown.
        /// </summary>
        private void Chx_segment_Click(object sender, EventArgs e)
        {
            if (First_open)
            {
                // On the first open, ten rows are built inside Pnl_segment, each made of one label
                // and two link labels. The rows are stacked one Lbl_nbre_pts_segment height apart
                // below Pic_prec_page_segment and aligned under the column headers. First_open
                // then turns false, so the rows are built only once.
                for (int index = 0; index < 10; index++)
                {
                    Lbl_pt_segment[index] = new Label();
                    Pnl_segment.Controls.Add(Lbl_pt_segment[index]);
                    Lbl_pt_segment[index].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Left - 2 * Lbl_nbre_pts_segment.Left, Lbl_nbre_pts_segment.Height);
                    Lbl_pt_segment[index].Location = new System.Drawing.Point(Lbl_nbre_pts_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * index);
                    Lbl_pt_segment[index].Name = "Lbl_pt_segment_" + index;
                    Lbl_pt_segment[index].TextAlign = ContentAlignment.TopLeft;
                    Lbl_pt_segment[index].Visible = true;

                    Chx_pt_segment_entree[index] = new LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_entree[index]);
                    Chx_pt_segment_entree[index].Size = new System.Drawing.Size(Lbl_pt_entree_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_entree[index].Location = new System.Drawing.Point(Lbl_pt_entree_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * index);
                    Chx_pt_segment_entree[index].Name = "Chx_pt_segment_entree_" + index;
                    Chx_pt_segment_entree[index].TextAlign = ContentAlignment.TopLeft;
                    Chx_pt_segment_entree[index].Click += new EventHandler(Chx_pt_segment_entree_Click);
                    Chx_pt_segment_entree[index].Visible = true;

                    Chx_pt_segment_affich[index] = new LinkLabel();
                    Pnl_segment.Controls.Add(Chx_pt_segment_affich[index]);
                    Chx_pt_segment_affich[index].Size = new System.Drawing.Size(Lbl_pt_sortie_segment.Width, Lbl_nbre_pts_segment.Height);
                    Chx_pt_segment_affich[index].Location = new System.Drawing.Point(Lbl_pt_sortie_segment.Left, Pic_prec_page_segment.Height + Pic_prec_page_segment.Top + Lbl_nbre_pts_segment.Height * index);
                    Chx_pt_segment_affich[index].Name = "Chx_pt_segment_affich_" + index;
                    Chx_pt_segment_affich[index].TextAlign = ContentAlignment.TopLeft;
                    Chx_pt_segment_affich[index].Click += new EventHandler(Chx_pt_segment_affich_Click);
                    Chx_pt_segment_affich[index].Visible = true;
                }
                First_open = false;
            }

            // Every opening starts on the first page.
            Page_segment = 0;

            // The panel starts just above the view and moves down in 3-pixel steps until its top
            // reaches Pnl_retour's height. It is then set to that exact value, because the last
            // step can overshoot.
            Pnl_segment.Top = -Pnl_segment.Height;
            Pnl_segment.Visible = true;
            Pnl_segment.BringToFront();
            Pnl_retour.BringToFront();
            Btn_retour.Visible = true;
            do
            {
                Pnl_segment.Top = Pnl_segment.Top + 3;
                }
            while(Pnl_segment.Top < Pnl_retour.Height);
            Pnl_segment.Top = Pnl_retour.Height;
            // Every other visible top-level control is hidden, leaving only the return bar and the
            // segment panel.
            foreach (Control c in this.Controls)
            {
                if (c.Visible && c.Name != Pnl_retour.Name && c.Name != Pnl_segment.Name) 
                {
                    c.Visible = false;
                }
            }
            Chx_nbre_pts_segment_v1.Visible = true;
            Chx_nbre_pts_segment_v2.Visible = false;
            Lbl_segment.Text = "Tracé de la courbe d'entrée voie 1";
            // Channel 1 is the starting channel: only its count field is shown, and Sgmt_voie
            // tells the paging and tag code which array and address base to use.
            Sgmt_voie = 1;
            Verif_continuite_segment();

            Btn_total_mini.Enabled = false;

            this.Height = Constantes.Basse_hauteur;
            // Because the segment panel is now visible, this refresh pages the rows through
            // Mise_a_jour_Segments.
            Mise_a_jour_affichage();
        }

        /// <summary>
        /// A section whose height equals its header label's height is collapsed. Clicking expands
        /// it to the bottom of Lbl_acces with image 0, or collapses it back with image 1. The
        /// scroll area is then updated for the new height.
        /// </summary>
        private void Pic_parametres0_Click(object sender, EventArgs e)
        {
            if (Pnl_parametres.Height == Lbl_parametres0.Height)
            {
                Pnl_parametres.Height = Lbl_acces.Top + Lbl_acces.Height;
                Pic_params_appareil.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_parametres.Height = Lbl_parametres0.Height;
                Pic_params_appareil.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage(); Mise_a_jour_scroll();
        }

        /// <summary>
        /// Uses the same collapse toggle for the input section, expanding it to the bottom of
        /// Lbl_mode_entree.
        /// </summary>
        private void Pic_entree_Click(object sender, EventArgs e)
        {
            if (Pnl_entree.Height == Lbl_entree.Height)
            {
                Pnl_entree.Height = Lbl_mode_entree.Top + Lbl_mode_entree.Height;
                Pic_entree.Image = imageList1.Images[0];
            }
            else
            {
                Pnl_entree.Height = Lbl_entree.Height;
                Pic_entree.Image = imageList1.Images[1];
            }
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Uses the same toggle for the SA1 section, expanding it to the bottom of
        /// Lbl_valeur_limite_SA1.
        /// </summary>
        private void Pic_SA1_Click(object sender, EventArgs e)
        {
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
        
        /// <summary>
        /// Uses the same toggle for the SN section, expanding it to the bottom of
        /// Lbl_vitesse_modbus.
        /// </summary>
        private void Pic_SN_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The list comes from MAP_modbus_detail, indexed by this control's Tag parsed as Int16, so
        /// that Tag must hold a valid index.
        /// </summary>
        private void Chx_mode_entree_Click(object sender, EventArgs e)
        {
            Configurer(Chx_mode_entree, Lbl_mode_entree.Text, 0, MAP_modbus_detail[Convert.ToInt16(Chx_mode_entree.Tag)], 0, 0, 0, "");
        }

        
        /// <summary>
        /// Saves the configuration to a chosen .jmc file as UTF-8 lines. The file holds a header,
        /// the serial number, designation, firmware and comment, then Tag=Text for each LinkLabel
        /// found, then the channel 1 segment points and the mapping entries from their arrays.
        /// </summary>
        private void Enregistrer_configuration()
        {
            int index;
            bool exist_lien = false;
            Control c1 = null;

            // Tags on the ten segment rows and the twelve mapping address links are cleared so the
            // LinkLabel sweep below skips them; segment values are written in full from
            // Segments_v1 instead. The try covers segment rows that were never built.
            for (index = 0; index < 12; index++)
            {
                if (index < 10)
                {
                    try
                    {
                        Chx_pt_segment_entree[index].Tag = null;
                        Chx_pt_segment_affich[index].Tag = null;
                    }
                    catch { }
                }
                Chx_adresse_modbus_mapping[index].Tag = null;
            }

            // Controls tagged "linklabel" in Pnl_configure are removed one at a time. Dispose
            // takes the control out of the collection, so the scan restarts after each removal
            // instead of continuing the same foreach.
            do
            {
                exist_lien = false;
                foreach (Control c in Pnl_configure.Controls)
                {
                    if (c.Tag != null)
                    {
                        if (c.Tag.ToString() == "linklabel") { c1 = c; exist_lien = true; break; }
                    }
                }
                if (exist_lien)
                {
                    c1.Visible = false;
                    c1.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (exist_lien);

            SaveFileDialog.Filter = "(*.jmc)|*.jmc";

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.IO.StreamWriter Fichier_ecrit;
                    Fichier_ecrit = new StreamWriter(SaveFileDialog.FileName, false, System.Text.Encoding.UTF8);
                    Fichier_ecrit.WriteLine("1.2");
                    Fichier_ecrit.WriteLine("Lg_" + Globale.fichier_ini.GetValue("GENERAL", "i_Langue"));
                    Fichier_ecrit.WriteLine("94");
                    Fichier_ecrit.WriteLine("Taille_config=" + Taille_config);
                    Fichier_ecrit.WriteLine("Taille_param=" + Taille_param);

                    Fichier_ecrit.WriteLine("0=" + Chx_num_serie.Text);
                    Fichier_ecrit.WriteLine("4=" + Chx_designation.Text);
                    Fichier_ecrit.WriteLine("7=" + Chx_firmware.Text);
                    // The comment value is closed with "{@#" so its end can be found in the file.
                    Fichier_ecrit.WriteLine("commentaire=" + Chx_commentaire.Text + "{@#");


                    // Only direct children of the form's top-level controls are visited. A child
                    // is saved when its ToString begins with the 30-character LinkLabel type name.
                    // Any child whose Tag or string form cannot be read this way throws, and the
                    // catch skips it.
                    foreach (Control c in Controls)
                    {
                        foreach (Control c2 in c.Controls)
                        {
                            try
                            {
                                if (c2.Tag.ToString() != "" && c2.Tag != null)
                                {
                                    if (c2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    {
                                        Fichier_ecrit.WriteLine(c2.Tag.ToString() + "=" + c2.Text);
                                    }
                                }
                            }
                            catch { }
                        }
                    }

                    // 99 channel 1 points are written with the keys Btn_ok_Click decodes: point i
                    // is 312+8i for the entry and 316+8i for the display value. A null slot
                    // throws, so the rest of that point's lines are skipped.
                    for (index = 0; index < 99; index++)
                    {
                        try
                        {
                            Fichier_ecrit.WriteLine(Convert.ToString(312 + 8 * index) + "=" + Segments_v1[index, 0].ToString());
                            Fichier_ecrit.WriteLine(Convert.ToString(316 + 8 * index) + "=" + Segments_v1[index, 1].ToString());
                        }
                        catch { }
                    }
                    // Mapping entries 0 to 173 are written under keys 11964 to 12137.
                    for (index = 0; index < 174; index++)
                    {
                        try
                        {
                            Fichier_ecrit.WriteLine(Convert.ToString(11964 + index) + "=" + Mapping[index].ToString());
                        }
                        catch { }
                    }
                    Fichier_ecrit.Flush();
                    Fichier_ecrit.Close();
                    Fichier_ecrit.Dispose();
                    // After a successful write, the path becomes the current file and the label
                    // shows the part after the last backslash, so "D:\cfg\a.jmc" shows as "a.jmc".
                    // With no backslash, LastIndexOf returns -1 and the whole path is kept.
                    Fichier_en_cours = SaveFileDialog.FileName;

                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                catch (Exception ex)
                {
                    // Any error raised while writing is reported with the exception message only.
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // The refresh runs even when the dialog is cancelled, after the tags and link controls
            // above were already cleared. If the segment panel is visible, it re-tags the rows
            // through Verif_continuite_segment.
            Mise_a_jour_affichage();

        }
    }
}
