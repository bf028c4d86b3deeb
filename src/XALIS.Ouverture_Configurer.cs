/*
 * Loads a saved device configuration (or a connection string that starts with ONLINE) into the
 * form's link labels, then opens and closes a popup panel for editing one of those labels.
 * Ouvrir_configuration_2 reads "reference=status" lines into two parallel arrays kept sorted by
 * reference. It pushes each status to the LinkLabel whose Tag equals that reference, and copies
 * two blocks of statuses into the Segments and Mapping fields. Configurer greys the form and
 * builds Pnl_configure as a list of choices or a numeric entry for the clicked label (Retour_chx).
 * Retour_config applies the picked choice and calls Stop_Configurer, which restores the form.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace SETLINE
{
    public partial class XALIS : Form
    {
        /// <summary>
        /// Fills the form from the path or connection string in Globale.Fichier_configuration,
        /// which is also stored in Fichier_en_cours. An empty string leaves the form blank except
        /// for placeholders and a default designation.
        /// </summary>
        public void Ouvrir_configuration_2()
        {
            string Info_RP = "";
            // Lecture_segment holds the references from the file, zero-padded and kept in
            // ascending order, and Statut_segment holds the status at the same index. With 1183
            // slots, a new smaller reference shifts the tail right and drops whatever sits in the
            // last slot.
            string[] Lecture_segment = new string[1183];
            string[] Statut_segment = new string[1183];
            string[] Extraction;
            string Reference = "";
            string Statut = "";

            int Indice = 0;

            byte Indice_com;
            int Indice_loc;
            int Indice_segment;
            int Sophie;
            int Debut_segment = 0;
            int Debut_mapping = 0;

            Fichier_en_cours = Globale.Fichier_configuration;

            // A connection string is split on ';' and fields 1 to 5 go to the connection controls.
            // For "ONLINE;a;b;c;false;d", Position_Bus is "false" and the wiring choice is
            // Branchement[1]. Any other text selects Branchement[0].
            if (Fichier_en_cours.StartsWith("ONLINE", StringComparison.Ordinal))
            {
                Extraction = Fichier_en_cours.Split(';');
                Chx_connexion.Text = Extraction[1];
                Chx_peripherique.Text = Extraction[2];
                Chx_vitesse_modbus.Text = Extraction[3];
                Position_Bus = Extraction[4];
                if (Position_Bus == "false")
                {
                    Chx_branchement.Text = Branchement[1];
                }
                else
                {
                    Chx_branchement.Text = Branchement[0];
                }
                Chx_esc_modbus.Text = Extraction[5];
                // After the connection fields are set, reading from the device is started through
                // the same handler as the read button. No file is opened on this path.
                Btn_lecture_Click(this, null);
            }
            else
            {
                // A non-empty path is read as a text file. An exception anywhere in the header or
                // the loop is swallowed, and the later steps still run on whatever was collected.
                if (Fichier_en_cours != "")
                {
                    try
                    {
                        System.IO.StreamReader Fichier_lecture = new StreamReader(Fichier_en_cours, Encoding.UTF8);

                        // The first four lines are read in turn, and only the fourth is kept,
                        // parsed as "Taille_config=<n>". The fifth gives Taille_param.
                        // Stop_Configurer later uses both values as form heights.
                        Info_RP = Fichier_lecture.ReadLine().ToString();
                        Info_RP = Fichier_lecture.ReadLine().ToString();
                        Info_RP = Fichier_lecture.ReadLine().ToString();
                        Info_RP = Fichier_lecture.ReadLine().ToString();
                        Taille_config = Convert.ToInt16(Info_RP.Substring("Taille_config=".Length, Info_RP.Length - "Taille_config=".Length));
                        Info_RP = Fichier_lecture.ReadLine().ToString();
                        Taille_param = Convert.ToInt16(Info_RP.Substring("Taille_param=".Length, Info_RP.Length - "Taille_param=".Length));

                        // Each remaining line is split on '='. A line without '=' fails at
                        // Extraction[1] and is skipped by the inner catch, but it is still counted
                        // in Indice.
                        while ((Info_RP = Fichier_lecture.ReadLine()) != null)
                        {
                            Extraction = Info_RP.Split('=');
                            try
                            {
                                Reference = Extraction[0];
                                Statut = Extraction[1];

                                // Padding to five characters makes ordinal string order match
                                // numeric order for references up to five digits. For example,
                                // "312" becomes "00312" and sorts before "11956".
                                while (Reference.Length < 5)
                                {
                                    Reference = "0" + Reference;
                                }

                                // This is an insertion sort. At the first stored reference greater
                                // than the new one, the tail shifts and the new entry goes in. A
                                // string compared with a null slot gives a positive result, so
                                // null slots fall to the second test, which fills the first free
                                // slot. An equal reference overwrites its status, so a duplicate
                                // keeps only the last value read.
                                for (Indice_segment = 0; Indice_segment < Lecture_segment.Length; Indice_segment++)
                                {
                                    if (Reference.CompareTo(Lecture_segment[Indice_segment]) < 0)
                                    {
                                        for (Indice_loc = Lecture_segment.Length - 1; Indice_loc > Indice_segment; Indice_loc--)
                                        {
                                            Lecture_segment[Indice_loc] = Lecture_segment[Indice_loc - 1];
                                            Statut_segment[Indice_loc] = Statut_segment[Indice_loc - 1];
                                        }
                                        Lecture_segment[Indice_segment] = Reference;
                                        Statut_segment[Indice_segment] = Statut;
                                        break;
                                    }
                                    else if (Reference.CompareTo(Lecture_segment[Indice_segment]) == 0 || Lecture_segment[Indice_segment] == null)
                                    {
                                        Lecture_segment[Indice_segment] = Reference;
                                        Statut_segment[Indice_segment] = Statut;
                                        break;
                                    }
                                }

                                // Leading zeros are stripped again, keeping at least one character
                                // ("00000" becomes "0"), so the reference matches the unpadded Tag
                                // strings of the form controls.
                                while (Reference.Substring(0, 1) == "0" && Reference.Length > 1)
                                {
                                    Reference = Reference.Substring(1, Reference.Length - 1);
                                }
                            
                                if (Reference == Chx_num_serie.Tag.ToString())
                                {
                                    Chx_num_serie.Text = Statut;
                                }

                                if (Reference == Chx_designation.Tag.ToString())
                                {
                                    Chx_designation.Text = Statut;
                                }

                                if (Reference == Chx_firmware.Tag.ToString())
                                {
                                    Chx_firmware.Text = Statut;
                                }

                                // A comment entry may span several lines and may contain '='. Its
                                // text runs until a piece ending in the three-character marker
                                // "{@#". The pieces after the key are rejoined with '=' to restore
                                // the original text.
                                if (Reference == "commentaire")
                                {
                                    Indice_com = 2;

                                    // On the first line, pieces from index 2 are appended, because
                                    // index 1 is already in Statut. On later lines the key is
                                    // gone, so appending starts at 1. For example,
                                    // "commentaire=a=b{@#" gives Statut "a=b{@#" and the loop
                                    // breaks at once.
                                    while (!Statut.EndsWith("{@#"))
                                    {
                                        if (Extraction[0] != "commentaire")
                                        {
                                            Indice_com = 1;
                                        }
                                        if (Extraction.Length > Indice_com)
                                        {
                                            for (Sophie = Indice_com; Sophie < Extraction.Length; Sophie++)
                                            {
                                                Statut = Statut + "=" + Extraction[Sophie];
                                            }

                                            // A closing piece breaks out before the append below,
                                            // so the final segment is only written once, by the
                                            // marker-trimming line after the loop.
                                            if (Extraction[Extraction.Length - 1].EndsWith("{@#"))
                                            {
                                                break;
                                            }
                                        }

                                        Chx_commentaire.Text = Chx_commentaire.Text + Statut + "\r\n";
                                        // Each unfinished line is appended with CRLF before the
                                        // next line is read. Running out of lines makes ReadLine
                                        // return null, and the exception ends this entry through
                                        // the inner catch.
                                        Info_RP = Fichier_lecture.ReadLine().ToString();

                                        Extraction = Info_RP.Split('=');
                                        Statut = Extraction[0];
                                    }
                                    // The last three characters are dropped to remove the "{@#"
                                    // marker.
                                    Chx_commentaire.Text += Statut.Substring(0, Statut.Length - 3);
                                }
                            }
                            catch { }

                            // Indice counts the main-loop lines, including ones that failed to
                            // parse. It later caps where the backward search for the block starts
                            // begins.
                            Indice++;
                        }
                        Fichier_lecture.Close();
                        Fichier_lecture.Dispose();
                    }
                    catch { }

                    // Aiguillage_reference runs after reading, whether or not reading succeeded.
                    // It runs before the stored references lose their padding below.
                    Aiguillage_reference();

                    // Stored references are unpadded here so they compare directly with LinkLabel
                    // tags. The array keeps its padded-order sequence, which the block search
                    // below depends on.
                    for (Sophie = 0; Sophie < Lecture_segment.Length; Sophie++)
                    {
                        if (Lecture_segment[Sophie] != null)
                        {
                            while (Lecture_segment[Sophie].Substring(0, 1) == "0" && Lecture_segment[Sophie].Length > 1)
                            {
                                Lecture_segment[Sophie] = Lecture_segment[Sophie].Substring(1, Lecture_segment[Sophie].Length - 1);
                            }
                        }
                    }

                    bool Trouve = false;

                    // For each stored reference, the top-level Panels are scanned for a LinkLabel
                    // with the same Tag. Controls are recognised by the type name at the start of
                    // ToString(). Trouve stops both loops at the first match.
                    for (Indice_segment = 0; Indice_segment < Lecture_segment.Length; Indice_segment++)
                    {
                        Trouve = false;
                        if (Lecture_segment[Indice_segment] != null)
                        {
                            foreach (Control FEN in this.Controls)
                            {
                                if (Trouve)
                                {
                                    break;
                                }
                                if (FEN.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                                {
                                    foreach (Control T in FEN.Controls)
                                    {
                                        if (!Trouve)
                                        {
                                            if (T.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                            {
                                                try
                                                {
                                                    if (T.Tag != null && T.Tag.ToString() == Lecture_segment[Indice_segment])
                                                    {
                                                        // A status ending in ';' is split into up to four
                                                        // fields, with the empty piece after the final ';'
                                                        // ignored. The fields go to Mise_a_jour_comm
                                                        // together with the label. rec starts as four empty
                                                        // strings, so fewer fields leave the rest empty.
                                                        if (Statut_segment[Indice_segment].Substring(Statut_segment[Indice_segment].Length - 1, 1) == ";")
                                                        {
                                                            string[] fn_return = Statut_segment[Indice_segment].Split(';');
                                                            string[] rec = { "", "", "", "" };
                                                            for (Indice_com = 0; Indice_com < fn_return.Length - 1; Indice_com++)
                                                            {
                                                                rec[Indice_com] = fn_return[Indice_com];
                                                            }
                                                            Mise_a_jour_comm(true, (LinkLabel)T, rec[0], rec[1], rec[2], rec[3]);
                                                        }
                                                        else
                                                        {
                                                            string[] fn_return = Statut_segment[Indice_segment].Split(';');
                                                            // A status such as "2;5" without a trailing ';' is
                                                            // read as a pair of indices, and the label shows
                                                            // MAP_config_suppl[2][5]. A status without ';' is
                                                            // shown as is.
                                                            if (fn_return.Length > 1)
                                                            {
                                                                T.Text = MAP_config_suppl[Convert.ToInt16(fn_return[0])][Convert.ToInt16(fn_return[1])];
                                                            }
                                                            else
                                                            {
                                                                T.Text = Statut_segment[Indice_segment];
                                                            }
                                                        }
                                                        Trouve = true;
                                                        break;
                                                    }
                                                    else if (T.Text == "")
                                                    {
                                                        // A label that does not match the current reference
                                                        // and is still empty gets "?" as a placeholder. A
                                                        // later reference can still overwrite it.
                                                        T.Text = "?";
                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }   
                        }
                    }

                    // The scan goes backwards from min(Indice, 1182) down to index 1, looking for
                    // references "312" and "11956", and stops once both are found. Index 0 is
                    // never checked, so a block found there or not found at all leaves its start
                    // at 0. A start of 0 makes that block default to "0".
                    for (Sophie = Math.Min(Indice, Lecture_segment.Length - 1); Sophie > 0; Sophie--)
                    {
                        if (Lecture_segment[Sophie] == "312")
                        {
                            Debut_segment = Sophie;
                            if (Debut_mapping != 0)
                            {
                                break;
                            }
                        }
                        if (Lecture_segment[Sophie] == "11956")
                        {
                            Debut_mapping = Sophie;
                            if (Debut_segment != 0)
                            {
                                break;
                            }
                        }
                    }
                    Indice = 0;

                    for (; Indice < 99; Indice++)
                    {
                        try
                        {
                            // Row i of Segments takes the statuses at Debut_segment+2i and +2i+1,
                            // which are consecutive references in sorted order. With Debut_segment
                            // = 40, row 3 reads slots 46 and 47. An index past the array end is
                            // skipped by the catch, and only a null cell is set to "0".
                            Segments[Indice, 0] = Statut_segment[Debut_segment + 2 * Indice];
                        }
                        catch { }
                        try
                        {
                            Segments[Indice, 1] = Statut_segment[Debut_segment + 1 + 2 * Indice];
                        }
                        catch { }

                        if (Segments[Indice, 0] == null || Debut_segment == 0)
                        {
                            Segments[Indice, 0] = "0";
                        }
                        if (Segments[Indice, 1] == null || Debut_segment == 0)
                        {
                            Segments[Indice, 1] = "0";
                        }
                    }

                    Indice = 0;

                    for (; Indice < 122; Indice++)
                    {
                        try
                        {
                            // Mapping takes 122 consecutive statuses from Debut_mapping, with the
                            // same catch and "0" fallback.
                            Mapping[Indice] = Statut_segment[Debut_mapping + Indice];
                        }
                        catch { }
                        if (Mapping[Indice] == null || Debut_mapping == 0)
                        {
                            Mapping[Indice] = "0";
                        }
                    }

                    // A fixed default designation is used when the file supplied none.
                    if (Chx_designation.Text == "")
                    {
                        Chx_designation.Text = "XALIS 9400U2";
                    }

                    // Only the part after the last backslash is shown. "C:\cfg\a.txt" gives
                    // "a.txt", and a path without a backslash is shown whole because LastIndexOf
                    // returns -1.
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);

                }

                else
                {
                    // With no file given, each empty LinkLabel inside a top-level Panel is marked
                    // "?". A label whose Tag is null throws at Tag.ToString() and is left
                    // unchanged by the catch.
                    foreach (Control FEN in this.Controls)
                    {
                        if (FEN.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                        {
                            foreach (Control T in FEN.Controls)
                            {
                                if (T.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    try
                                    {
                                        if (T.Tag.ToString() != "")
                                        {

                                        }

                                        if (T.Text == "")
                                        {
                                            T.Text = "?";
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }

                        if (Chx_designation.Text == "")
                        {
                            Chx_designation.Text = "XALIS 9400U2";
                        }
                    }
                }
            }
        }

        #region Input Source



        /// <summary>
        /// Opens the choice list for the input type, with the entries of Type_entree.
        /// </summary>
        private void Chx_type_entree_Click(object sender, EventArgs e)
        {
            Configurer(Chx_type_entree, Lbl_type_entree.Text, 0, Type_entree, 0, 0, 0, "");
        }

        #endregion

        #region Fonction Configurer

        /// <summary>
        /// Opens Pnl_configure for Source. Valnum 0 shows Liste as clickable choices, 1 shows a
        /// numeric entry with a range, and 2 shows a numeric entry without a range. Source becomes
        /// Retour_chx, which Retour_config and Stop_Configurer later use.
        /// </summary>
        public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
        {
            bool Trouve = false;
            Control LL = null;

            // Tags "12" and "13" bypass both lock checks. Acces_prog[2] or Type_prog[1] blocks
            // every other tag. Acces_prog[1] allows only the listed tags.
            if (Source.Tag.ToString() != "12" && Source.Tag.ToString() != "13")
            {
                if (Chx_acces_prog.Text == Acces_prog[2] || Chx_type_prog.Text == Type_prog[1])
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (Chx_acces_prog.Text == Acces_prog[1] && Source.Tag.ToString() != "28" && Source.Tag.ToString() != "29" && Source.Tag.ToString() != "208" && Source.Tag.ToString() != "84" && Source.Tag.ToString() != "88" && Source.Tag.ToString() != "108" && Source.Tag.ToString() != "112" && Source.Tag.ToString() != "132" && Source.Tag.ToString() != "136" && Source.Tag.ToString() != "156" && Source.Tag.ToString() != "160")
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
            }

            // Option labels from a previous opening are removed one at a time, restarting the
            // foreach each time. Dispose removes a control from its parent's collection, which
            // would break an enumeration in progress.
            do
            {
                Trouve = false;
                foreach (Control Ctrl in Pnl_configure.Controls)
                {
                    if (Ctrl.Tag != null && Ctrl.Tag.ToString() == "linklabel")
                    {
                        LL = Ctrl;
                        Trouve = true;
                        break;
                    }
                }
                if (Trouve)
                {
                    LL.Visible = false;
                    LL.Dispose();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                }
            } while (Trouve);

            // Every visible top-level control is greyed and disabled so that only the popup stays
            // usable. Stop_Configurer re-enables the visible ones.
            foreach (Control Ctrl4 in this.Controls)
            {
                if (Ctrl4.Visible)
                {
                    Ctrl4.BackColor = Color.LightGray;
                    Ctrl4.Enabled = false;
                }
            }

            if (Chx_commentaire.Visible)
            {
                Chx_commentaire.BackColor = Color.LightGray;
            }

            ScrollBar.Enabled = false;
            this.BackColor = Color.LightGray;
            Retour_chx = Source;
            Titre.Text = Nom;

            int Hauteur = Titre.Height;

            #region
            if (Valnum == 0)
            {
                Valeur_num.Visible = false;
                Btn_ok.Visible = false;
                Lbl_info_configure.Visible = false;
                Pic_indicateur.Visible = true;
                Pic_indicateur.Left = -20;

                // Indice_label counts only the labels actually created, so null entries in Liste
                // leave no gap. For example, with Titre.Bottom 30 and height 20, three labels sit
                // at 30, 50 and 70.
                byte Indice_label = 0;

                for (int Indice = 0; Indice < Liste.Length; Indice++)
                {
                    if (Liste[Indice] != null)
                    {
                        LinkLabel LBL = new LinkLabel();
                        Pnl_configure.Controls.Add(LBL);
                        LBL.Size = new System.Drawing.Size(Titre.Width, Titre.Height);
                        LBL.Location = new System.Drawing.Point(10, Indice_label * LBL.Height + Titre.Bottom);
                        Indice_label++;
                        LBL.Name = "param_" + Liste[Indice];
                        LBL.TabIndex = 1;
                        LBL.Tag = "linklabel";
                        LBL.Text = Liste[Indice];
                        LBL.TextAlign = ContentAlignment.TopLeft;
                        LBL.Visible = true;
                        LBL.Click += Retour_config;
                        // The entry equal to the current value is drawn in red and marked by
                        // Pic_indicateur. When nothing matches, the indicator stays at Left -20.
                        if (LBL.Text == Retour_chx.Text)
                        {
                            LBL.ForeColor = Color.Red;
                            Pic_indicateur.Top = LBL.Top;
                            Pic_indicateur.Left = 2;
                        }
                        else
                        {
                            LBL.ForeColor = Color.RoyalBlue;
                        }
                        // Hauteur ends as the top of the last label plus one title height. That is
                        // 90 in the example above.
                        Hauteur = LBL.Top + Titre.Height;
                    }
                }
            }
            else if (Valnum == 1)
            {
                Pic_indicateur.Visible = false;
                Valeur_num.Visible = true;
                Btn_ok.Visible = true;
                Btn_ok.Enabled = true;

                // The raw integer limits and the decimal count are kept in fields, and only
                // display copies are scaled. For example, -200 and 8500 with Pos_virg 1 show as
                // -20.0 and 850.0, with the decimal separator of the current culture.
                Valeur_mini = Val_min;
                Valeur_maxi = Val_max;
                Position_virgule = Pos_virg;

                Val_min = Val_min / (float)(Math.Pow(10, Pos_virg));
                Val_max = Val_max / (float)(Math.Pow(10, Pos_virg));

                Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
                Lbl_info_configure.Visible = true;

                Valeur_num.Text = Retour_chx.Text;
                Hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }
            else if (Valnum == 2)
            {
                // Mode 2 hides the range text and sets Position_virgule to 5. Any other Valnum
                // matches no branch and leaves the height at one title.
                Pic_indicateur.Visible = false;
                Valeur_num.Visible = true;
                Btn_ok.Visible = true;
                Btn_ok.Enabled = true;
                Lbl_info_configure.Visible = false;
                Position_virgule = 5;
                Valeur_num.Text = Retour_chx.Text;
                Hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }   
            #endregion

            // Half a title height is added as bottom margin.
            Hauteur += Titre.Height / 2;

            // Positions are made form-relative by adding the parent's Top. The panel opens below
            // the source if it fits above the area reserved for Pnl_retour. Otherwise it opens
            // above the source, raised by its height plus 10, if it stays below Pnl_retour.
            if ((Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + Hauteur) < this.Height - Pnl_retour.Height)
            {
                Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top) + Retour_chx.Height;
            }
            else if ((Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Hauteur) > Pnl_retour.Height)
            {
                Pnl_configure.Top = (Retour_chx.Top + Retour_chx.Parent.Top) + Retour_chx.Height - Hauteur - 10;
            }
            else
            {
                // When neither position fits, the panel goes just under Pnl_retour, the form is
                // resized to hold it, and the scroll bar is updated.
                Pnl_configure.Top = Pnl_retour.Height;
                this.Height = Hauteur + Pnl_retour.Height + 28;
                Mise_a_jour_scroll();
            }
            Pnl_configure.Left = this.Width / 2;
            Pnl_configure.Width = 0;
            Pnl_configure.Height = 0;

            Pnl_configure.Visible = true;
            Pnl_configure.BringToFront();

            // The panel grows from zero size at the horizontal centre, 6 px per side per step,
            // until it reaches W = Titre.Width + Pic_retour_config.Width. Each step adds
            // Hauteur/(W/12) in height. With W 240 and Hauteur 200, that is 20 steps of 10 px.
            do
            {
                Pnl_configure.Left = Pnl_configure.Left - 6;
                Pnl_configure.Width = Pnl_configure.Width + 12;
                Pnl_configure.Height = Pnl_configure.Height + Hauteur / ((Titre.Width + Pic_retour_config.Width) / 12);
            } while (Pnl_configure.Width < (Titre.Width + Pic_retour_config.Width));

            // Integer steps can overshoot or fall short, so the final size and centring are set
            // exactly.
            Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
            Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
            Pnl_configure.Height = Hauteur;

            // Focus goes to Valeur_num with its text selected, ready for typing in the numeric
            // modes.
            Valeur_num.Focus();
            Valeur_num.SelectAll();
        }

        /// <summary>
        /// Reverses Configurer. It restores colours and enables visible controls, puts the form
        /// back to the height read from the file header, and shrinks and hides the popup before
        /// focus returns to Retour_chx.
        /// </summary>
        private void Stop_Configurer()
        {
            foreach (Control Couleur in this.Controls)
            {
                if (Couleur.Visible)
                {
                    Couleur.BackColor = Color.Cornsilk;
                }
            }

            // The communication panel keeps its own colour, set after the general Cornsilk pass.
            Pnl_communication.BackColor = Color.Gainsboro;

            foreach (Control CTRL in this.Controls)
            {
                if (CTRL.Visible)
                {
                    CTRL.Enabled = true;
                }
            }

            if (Chx_commentaire.Visible)
            {
                Chx_commentaire.BackColor = Color.White;
            }

            this.BackColor = Color.Cornsilk;

            // The height comes from the file header. It is Taille_config when the input reference
            // panel is shown, Taille_param when the info panel is shown, and unchanged otherwise.
            if (Pnl_reference_entree.Visible)
            {
                this.Height = Taille_config;
            }
            else if (Pnl_infos.Visible)
            {
                this.Height = Taille_param;
            }

            Mise_a_jour_scroll();

            int Lngr = Pnl_configure.Width;

            // The shrink step uses the starting width Lngr in place of the height, with W =
            // Titre.Width + Pic_retour_config.Width, and stops once the width is 12 px or less.
            do
            {
                Pnl_configure.Left = Pnl_configure.Left + 6;
                Pnl_configure.Width = Pnl_configure.Width - 12;
                Pnl_configure.Height = Pnl_configure.Height - Lngr / ((Titre.Width + Pic_retour_config.Width) / 12);
            } while (Pnl_configure.Width > 12);

            Pnl_configure.Visible = false;

            if (!this.IsDisposed)
            {
                this.Cursor = Cursors.Default;
                this.Focus();
            }
            // Focus goes back to the label that opened the popup.
            Retour_chx.Focus();
        }

        /// <summary>
        /// Click handler for each option label built by Configurer. It applies the picked text to
        /// Retour_chx after converting some codes, runs side effects tied to particular tags, and
        /// closes the popup.
        /// </summary>
        public void Retour_config(object sender, EventArgs e)
        {
            LinkLabel LLp = (LinkLabel)sender;

            // Tag "40-1" is a first-stage choice. The popup closes and reopens for Chx_unit, with
            // a list built from the selected text, and nothing is written yet.
            if (Retour_chx.Tag.ToString() == "40-1")
            {
                Stop_Configurer();
                Configurer(Chx_unit, Lbl_unit.Text, 0, Mise_a_jour_List_Unit(LLp.Text), 0, 0, 0, "");
                return;
            }

            // These calls run before any value is applied, for each of the three control lists and
            // their panels.
            ModifListCtrl(ListCtrlEntree, Pnl_voie1);
            ModifListCtrl(ListCtrlSA, Pnl_SA1);
            ModifListCtrl(ListCtrlParam, Pnl_parametres);


            // This test uses Retour_chx.Text before it is overwritten, so it checks the previous
            // value against Flag_OffOn[1], along with no relays and the alarm panel at Left 0.
            if (Retour_chx.Tag.ToString() == "18" && Nbre_REL == 0 && Pnl_mes_alarm.Left == 0 && Retour_chx.Text == Flag_OffOn[1])
            {
                Btn_page_mesure_suiv_Click(null, e);
            }

            #region Thermocouples

            // Thermocouple choices are turned into numbers through Fcts.Recup_index over
            // Capteur_thermocouple, and the target switches to Chx_capteur_TC_tt, which receives
            // the number.
            if (Retour_chx.Tag.ToString() == "24-1")
            {
                if (LLp.Text == "SPEC")
                {
                    // Let S be the Recup_index result for "SPEC". Choosing SPEC gives the result
                    // for Chx_TC_SPEC_v1.Text plus S. A sum equal to 2S-1 is replaced by S. For
                    // example, with S = 10 and a stored result of 9, the sum 19 becomes 10.
                    LLp.Text = Convert.ToString(Fcts.Recup_index(Chx_TC_SPEC_v1.Text, Capteur_thermocouple) + Fcts.Recup_index("SPEC", Capteur_thermocouple));
                    if (LLp.Text == Convert.ToString((Fcts.Recup_index("SPEC", Capteur_thermocouple) * 2) - 1))
                    {
                        LLp.Text = Fcts.Recup_index("SPEC", Capteur_thermocouple).ToString();
                    }
                }
                else
                {
                    // Any other choice stores its own Recup_index result, and Chx_TC_SPEC_v1 is
                    // reset to the first entry of Capteur_thermocouple.
                    LLp.Text = Convert.ToString(Fcts.Recup_index(LLp.Text, Capteur_thermocouple));
                    Chx_TC_SPEC_v1.Text = Capteur_thermocouple[0];
                }
                Retour_chx = Chx_capteur_TC_tt;
            }

            // The second-stage list (tag "24-2") always stores its result offset by S.
            if (Retour_chx.Tag.ToString() == "24-2")
            {
                LLp.Text = Convert.ToString(Fcts.Recup_index(LLp.Text, Capteur_thermocouple) + Fcts.Recup_index("SPEC", Capteur_thermocouple));
                Retour_chx = Chx_capteur_TC_tt;
            }

            #endregion

            #region RTD
            // RTD choices follow the same scheme, using Capteur_RTD, Chx_RTD_SPEC and
            // Chx_capteur_RTD_tt.
            if (Retour_chx.Tag.ToString() == "35-1")
            {
                if (LLp.Text == "SPEC")
                {
                    LLp.Text = Convert.ToString(Fcts.Recup_index(Chx_RTD_SPEC.Text, Capteur_RTD) + Fcts.Recup_index("SPEC", Capteur_RTD));
                    if (LLp.Text == Convert.ToString((Fcts.Recup_index("SPEC", Capteur_RTD) * 2) - 1))
                    {
                        LLp.Text = Fcts.Recup_index("SPEC", Capteur_RTD).ToString();
                    }
                }
                else
                {
                    LLp.Text = Convert.ToString(Fcts.Recup_index(LLp.Text, Capteur_RTD));
                    Chx_RTD_SPEC.Text = Capteur_RTD[0];
                }
                Retour_chx = Chx_capteur_RTD_tt;
            }

            if (Retour_chx.Tag.ToString() == "35-2")
            {
                LLp.Text = Convert.ToString(Fcts.Recup_index(LLp.Text, Capteur_RTD) + Fcts.Recup_index("SPEC", Capteur_RTD));
                Retour_chx = Chx_capteur_RTD_tt;
            }
            #endregion

            // Mise_a_jour_Online receives the new text while Retour_chx still shows the old one.
            Mise_a_jour_Online(Retour_chx, LLp.Text);

            // Whether the value changed is captured before the assignment, because the resolution
            // rule below depends on it.
            bool Valeur_changee = Retour_chx.Text != LLp.Text;
            Retour_chx.Text = LLp.Text;

            // When tag "31" changes to the second entry of Resolution_pt_tc or Resolution_r, a "0"
            // is appended to each channel-1 limit, offset, output scale, relay threshold and
            // hysteresis text. For example, "120" becomes "1200".
            if (Retour_chx.Tag.ToString() == "31" && Valeur_changee)
            {
                if (Chx_resolution_v1.Text == Resolution_pt_tc[1] || Chx_resolution_v1.Text == Resolution_r[1])
                {
                    Chx_debut_affichage_v1.Text = Chx_debut_affichage_v1.Text + "0";
                    Chx_fin_affichage_v1.Text = Chx_fin_affichage_v1.Text + "0";
                    Chx_offset_v1.Text = Chx_offset_v1.Text + "0";
                    Chx_debut_echelle_SA1.Text = Chx_debut_echelle_SA1.Text + "0";
                    Chx_fin_echelle_SA1.Text = Chx_fin_echelle_SA1.Text + "0";
                    Chx_seuil1_RL1.Text = Chx_seuil1_RL1.Text + "0";
                    Chx_seuil2_RL1.Text = Chx_seuil2_RL1.Text + "0";
                    Chx_valeur_hyst_RL1.Text = Chx_valeur_hyst_RL1.Text + "0";
                    Chx_seuil1_RL2.Text = Chx_seuil1_RL2.Text + "0";
                    Chx_seuil2_RL2.Text = Chx_seuil2_RL2.Text + "0";
                    Chx_valeur_hyst_RL2.Text = Chx_valeur_hyst_RL2.Text + "0";
                    Chx_seuil1_RL3.Text = Chx_seuil1_RL3.Text + "0";
                    Chx_seuil2_RL3.Text = Chx_seuil2_RL3.Text + "0";
                    Chx_valeur_hyst_RL3.Text = Chx_valeur_hyst_RL3.Text + "0";
                    Chx_seuil1_RL4.Text = Chx_seuil1_RL4.Text + "0";
                    Chx_seuil2_RL4.Text = Chx_seuil2_RL4.Text + "0";
                    Chx_valeur_hyst_RL4.Text = Chx_valeur_hyst_RL4.Text + "0";

                }
            }

            // Tags "28" and "29" rebuild the measurement pages while the status label does not
            // show the offline text. Page_mesure is set to 5 before the next-page handler runs.
            if (Retour_chx.Tag.ToString() == "28" || Retour_chx.Tag.ToString() == "29")
            {
                if (Lbl_status.Text != "O f f l i n e")
                {
                    Rangement_pages_mesures();
                    Page_mesure = 5;
                    Btn_page_mesure_suiv_Click(this, null);
                }
            }

            // The popup closes first, then the display and scroll bar are refreshed with the new
            // value.
            Stop_Configurer();
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
        #endregion
    }
}
