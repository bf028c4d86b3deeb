/*
 * Loads a device configuration into the form's option labels and runs the popup editor that
 * changes one of those values. Ouvrir_configuration_2 reads either an "ONLINE;…" connection string
 * or a key=value file. It sorts the file's entries into parallel key/value arrays, then copies
 * them into LinkLabels whose Tag equals the key, and into the Segments and Mapping tables.
 * Configurer opens Pnl_configure over a greyed, disabled form and records the clicked label in
 * Retour_chx. Retour_config, the click handler of each generated choice, writes the chosen value
 * back through Retour_chx, and Stop_Configurer restores the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class TELIS : Form
    {
        /// <summary>
        /// Fills the form from Globale.Fichier_configuration. Unreadable or malformed data never
        /// stops the load: every parsing step sits in an empty catch, so the labels it could not
        /// fill end up showing "?".
        /// </summary>
        public void Ouvrir_configuration_2()
        {
            string ligne = "";
            // Parallel arrays, sorted by zero-padded key, that hold at most 1183 entries; a null
            // slot marks the end of the used part.
            string[] cles = new string[1183];
            string[] valeurs = new string[1183];
            string cle = "";
            string valeur = "";
            int nb_lignes = 0;
            Fichier_en_cours = Globale.Fichier_configuration;
            // Connection string form: field 0 is the "ONLINE" marker, and fields 1 to 5 are
            // connection, device, Modbus speed, bus position and Modbus address, so fewer than six
            // ';' fields throws here.
            if (Fichier_en_cours.StartsWith("ONLINE", StringComparison.Ordinal))
            {
                string[] champs_online = Fichier_en_cours.Split(new char[1] { ';' });
                Chx_connexion.Text = champs_online[1];
                Chx_peripherique.Text = champs_online[2];
                Chx_vitesse_modbus.Text = champs_online[3];
                Position_Bus = champs_online[4];
                // The literal text "false" selects Branchement[1]; any other text, including
                // "true", selects Branchement[0].
                if (Position_Bus == "false")
                {
                    Chx_branchement.Text = Branchement[1];
                }
                else
                {
                    Chx_branchement.Text = Branchement[0];
                }
                Chx_esc_modbus.Text = champs_online[5];
                // After the connection fields are set, the values are fetched by the same path as
                // the read button rather than from a file.
                Btn_lecture_Click(this, null);
            }
            else
            {
                if (Fichier_en_cours != "")
                {
                    try
                    {
                        System.IO.StreamReader streamReader = new System.IO.StreamReader(Fichier_en_cours, System.Text.Encoding.UTF8);
                        ligne = streamReader.ReadLine();
                        ligne = streamReader.ReadLine();
                        ligne = streamReader.ReadLine();
                        ligne = streamReader.ReadLine();
                        Taille_config = Convert.ToInt16(ligne.Substring("Taille_config=".Length, ligne.Length - "Taille_config=".Length));
                        ligne = streamReader.ReadLine();
                        Taille_param = Convert.ToInt16(ligne.Substring("Taille_param=".Length, ligne.Length - "Taille_param=".Length));
                        while ((ligne = streamReader.ReadLine()) != null)
                        {
                            // Each remaining line is one "key=value" entry; a line with no '='
                            // throws on champs[1], and the empty catch skips it.
                            string[] champs = ligne.Split(new char[1] { '=' });
                            try
                            {
                                cle = champs[0];
                                valeur = champs[1];
                                // Left-pads the key with zeros to five characters so ordinal
                                // string order matches numeric order, e.g. "17" becomes "00017"
                                // and sorts before "00142".
                                for (; cle.Length < 5; cle = "0" + cle)
                                {
                                }
                                // Insertion into the sorted arrays: at the first slot whose key is
                                // greater, later entries shift right by one and the last slot is
                                // dropped. An equal key or the first null slot is overwritten, so
                                // a duplicate key keeps the last value read.
                                for (int i = 0; i < cles.Length; i++)
                                {
                                    if (cle.CompareTo(cles[i]) < 0)
                                    {
                                        for (int m = cles.Length - 1; m > i; m--)
                                        {
                                            cles[m] = cles[m - 1];
                                            valeurs[m] = valeurs[m - 1];
                                        }
                                        cles[i] = cle;
                                        valeurs[i] = valeur;
                                        break;
                                    }
                                    // string.CompareTo(null) is positive, so the test above never
                                    // fires on an empty slot and the append case is handled here.
                                    if (cle.CompareTo(cles[i]) == 0 || cles[i] == null)
                                    {
                                        cles[i] = cle;
                                        valeurs[i] = valeur;
                                        break;
                                    }
                                }
                                // Strips the padding zeros again, keeping at least one character,
                                // so the key can be compared with the controls' Tag strings such
                                // as "17".
                                while (true)
                                {
                                    if (cle.Substring(0, 1) != "0" || cle.Length <= 1)
                                    {
                                        if (cle == Chx_num_serie.Tag.ToString())
                                        {
                                            Chx_num_serie.Text = valeur;
                                        }
                                        if (cle == Chx_designation.Tag.ToString())
                                        {
                                            Chx_designation.Text = valeur;
                                        }
                                        if (cle == Chx_firmware.Tag.ToString())
                                        {
                                            Chx_firmware.Text = valeur;
                                        }
                                        if (cle == "commentaire")
                                        {
                                            // On the first comment line champs[0] is "commentaire"
                                            // and champs[1] is already in valeur, so rejoining
                                            // starts at field 2. On continuation lines the whole
                                            // line is text, so it starts at field 1.
                                            byte debut = 2;
                                            // A comment spans several lines until one ends with
                                            // the "{@#" marker. These lines are read here, inside
                                            // the entry loop, so the outer loop never treats them
                                            // as entries. Each complete line is appended with
                                            // CRLF.
                                            while (!valeur.EndsWith("{@#"))
                                            {
                                                if (champs[0] != "commentaire")
                                                {
                                                    debut = 1;
                                                }
                                                if (champs.Length > debut)
                                                {
                                                    for (int j = debut; j < champs.Length; j++)
                                                    {
                                                        valeur = valeur + "=" + champs[j];
                                                    }
                                                    if (champs[champs.Length - 1].EndsWith("{@#"))
                                                    {
                                                        break;
                                                    }
                                                }
                                                Chx_commentaire.Text = Chx_commentaire.Text + valeur + "\r\n";
                                                ligne = streamReader.ReadLine();
                                                champs = ligne.Split(new char[1] { '=' });
                                                valeur = champs[0];
                                            }
                                            // Drops the three-character end marker from the last
                                            // comment line.
                                            Chx_commentaire.Text += valeur.Substring(0, valeur.Length - 3);
                                        }
                                    }
                                    else
                                    {
                                        cle = cle.Substring(1, cle.Length - 1);
                                        continue;
                                    }
                                    break;
                                }
                            }
                            catch
                            {
                            }
                            // Counts every line after the header, including skipped ones; it later
                            // bounds the backward search for the table keys.
                            nb_lignes++;
                        }
                        streamReader.Close();
                        streamReader.Dispose();
                    }
                    catch
                    {
                    }
                    Aiguillage_reference();
                    // The stored keys were kept padded for sorting; they are unpadded now so they
                    // match Tag strings, e.g. "00142" becomes "142" and "00000" becomes "0".
                    for (int k = 0; k < cles.Length; k++)
                    {
                        if (cles[k] != null)
                        {
                            while (cles[k].Substring(0, 1) == "0" && cles[k].Length > 1)
                            {
                                cles[k] = cles[k].Substring(1, cles[k].Length - 1);
                            }
                        }
                    }
                    bool trouve = false;
                    for (int l = 0; l < cles.Length; l++)
                    {
                        trouve = false;
                        if (cles[l] == null)
                        {
                            continue;
                        }
                        // For each key, only LinkLabels placed directly inside a top-level Panel
                        // are searched. trouve ends the search at the first label whose Tag
                        // matches.
                        foreach (Control panneau in Controls)
                        {
                            if (trouve)
                            {
                                break;
                            }
                            // Control.ToString returns the full type name first, so this prefix
                            // test selects Panels and their subclasses.
                            if (!(panneau.ToString().Substring(0, 26) == "System.Windows.Forms.Panel"))
                            {
                                continue;
                            }
                            foreach (Control element in panneau.Controls)
                            {
                                if (trouve || !(element.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel"))
                                {
                                    continue;
                                }
                                try
                                {
                                    if (element.Tag != null && element.Tag.ToString() == cles[l])
                                    {
                                        // A value ending in ';' is a communication setting. Its
                                        // fields go, in order, into four slots padded with "",
                                        // e.g. "a;b;" gives ("a","b","",""). More than four fields
                                        // throws and is swallowed.
                                        if (valeurs[l].Substring(valeurs[l].Length - 1, 1) == ";")
                                        {
                                            string[] parties = valeurs[l].Split(new char[1] { ';' });
                                            string[] params_comm = new string[4] { "", "", "", "" };
                                            for (int n = 0; n < parties.Length - 1; n++)
                                            {
                                                params_comm[n] = parties[n];
                                            }
                                            Mise_a_jour_comm(true, (LinkLabel)element, params_comm[0], params_comm[1], params_comm[2], params_comm[3]);
                                        }
                                        else
                                        {
                                            // A value "x;y" without a trailing ';' is a lookup:
                                            // "3;7" shows MAP_config_suppl[3][7]. A plain value is
                                            // shown as it is.
                                            string[] refs = valeurs[l].Split(new char[1] { ';' });
                                            if (refs.Length > 1)
                                            {
                                                element.Text = MAP_config_suppl[Convert.ToInt16(refs[0])][Convert.ToInt16(refs[1])];
                                            }
                                            else
                                            {
                                                element.Text = valeurs[l];
                                            }
                                        }
                                        trouve = true;
                                        break;
                                    }
                                    // A non-matching label that is still empty is marked "?" so
                                    // unset settings are visible.
                                    if (element.Text == "")
                                    {
                                        element.Text = "?";
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    int index_segments = 0;
                    int index_mapping = 0;
                    // Scans from the end for the positions of keys "312" and "11964" and stops
                    // once both are found. Slot 0 is never tested, so a position of 0 also means
                    // "not found".
                    for (int index = Math.Min(nb_lignes, cles.Length - 1); index > 0; index--)
                    {
                        if (cles[index] == "312")
                        {
                            index_segments = index;
                            if (index_mapping != 0)
                            {
                                break;
                            }
                        }
                        if (cles[index] == "11964")
                        {
                            index_mapping = index;
                            if (index_segments != 0)
                            {
                                break;
                            }
                        }
                    }
                    nb_lignes = 0;
                    for (; nb_lignes < 99; nb_lignes++)
                    {
                        try
                        {
                            // Segments takes 99 pairs from consecutive sorted values starting at
                            // the "312" entry, e.g. at position 40 it takes (40,41), (42,43) and
                            // so on. When the key is missing, every cell becomes "0".
                            Segments[nb_lignes, 0] = valeurs[index_segments + 2 * nb_lignes];
                        }
                        catch
                        {
                        }
                        try
                        {
                            Segments[nb_lignes, 1] = valeurs[index_segments + 1 + 2 * nb_lignes];
                        }
                        catch
                        {
                        }
                        if (Segments[nb_lignes, 0] == null || index_segments == 0)
                        {
                            Segments[nb_lignes, 0] = "0";
                        }
                        if (Segments[nb_lignes, 1] == null || index_segments == 0)
                        {
                            Segments[nb_lignes, 1] = "0";
                        }
                    }
                    nb_lignes = 0;
                    for (; nb_lignes < 174; nb_lignes++)
                    {
                        try
                        {
                            // Mapping takes 174 consecutive values starting at the "11964" entry.
                            // It relies on the keys that follow it in sorted order being
                            // contiguous.
                            Mapping[nb_lignes] = valeurs[index_mapping + nb_lignes];
                        }
                        catch
                        {
                        }
                        if (Mapping[nb_lignes] == null || index_mapping == 0)
                        {
                            Mapping[nb_lignes] = "0";
                        }
                    }
                    if (Chx_designation.Text == "")
                    {
                        Chx_designation.Text = "TELIS 9400U2";
                    }
                    // Shows only the part after the last backslash, e.g. "C:\cfg\a.txt" gives
                    // "a.txt". With no backslash, LastIndexOf is -1 and the whole path is kept.
                    Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
                }
                else
                {
                    // With no file and no connection, the same panel labels are only marked "?"
                    // where empty.
                    foreach (Control panneau in Controls)
                    {
                        if (panneau.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                        {
                            foreach (Control element in panneau.Controls)
                            {
                                if (element.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    try
                                    {
                                        if (element.Tag.ToString() != "")
                                        {
                                            _ = element.Text;
                                        }
                                        if (element.Text == "")
                                        {
                                            element.Text = "?";
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        if (Chx_designation.Text == "")
                        {
                            Chx_designation.Text = "TELIS 9400U2";
                        }
                    }
                }
            }
        }

        private void Chx_type_entree_Click(object sender, EventArgs e)
        {
            // List mode (Valnum 0): the Type_entree entries become the choices, and the range and
            // unit arguments are unused.
            Configurer(Chx_type_entree, Lbl_type_entree.Text, 0, Type_entree, 0f, 0f, 0, "");
        }

        /// <summary>
        /// Opens the editor for Source. Valnum 0 shows Liste as clickable choices, 1 a numeric
        /// entry with range Val_min..Val_max scaled by 10^Pos_virg, and 2 a numeric entry without
        /// range text. The form stays disabled until Stop_Configurer runs.
        /// </summary>
        public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
        {
            bool trouve = false;
            Control a_supprimer = null;
            // Tags "12" and "13" bypass both lock checks below.
            if (Source.Tag.ToString() != "12" && Source.Tag.ToString() != "13")
            {
                if (Chx_acces_prog.Text == Acces_prog[2] || Chx_type_prog.Text == Type_prog[1])
                {
                    MessageBox.Show("Configuration verrouillée", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // At access level Acces_prog[1], only the tags listed here stay editable; every
                // other setting is refused.
                if (Chx_acces_prog.Text == Acces_prog[1] && Source.Tag.ToString() != "16-1" && Source.Tag.ToString() != "16-2" && Source.Tag.ToString() != "17" && Source.Tag.ToString() != "142" && Source.Tag.ToString() != "150" && Source.Tag.ToString() != "158" && Source.Tag.ToString() != "232" && Source.Tag.ToString() != "236" && Source.Tag.ToString() != "254" && Source.Tag.ToString() != "258" && Source.Tag.ToString() != "276" && Source.Tag.ToString() != "280" && Source.Tag.ToString() != "298" && Source.Tag.ToString() != "302")
                {
                    MessageBox.Show("Configuration verrouillée", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Removes the choices of any earlier popup one at a time. The foreach restarts after
            // each Dispose because disposing removes the control from Pnl_configure.Controls,
            // which cannot change during enumeration.
            do
            {
                trouve = false;
                foreach (Control element in Pnl_configure.Controls)
                {
                    if (element.Tag != null && element.Tag.ToString() == "linklabel")
                    {
                        a_supprimer = element;
                        trouve = true;
                        break;
                    }
                }
                if (!trouve)
                {
                    continue;
                }
                a_supprimer.Visible = false;
                a_supprimer.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            while (trouve);
            // Greys out and disables every visible control, so only the popup can be used.
            foreach (Control element in Controls)
            {
                if (element.Visible)
                {
                    element.BackColor = Color.LightGray;
                    element.Enabled = false;
                }
            }
            if (Chx_commentaire.Visible)
            {
                Chx_commentaire.BackColor = Color.LightGray;
            }
            ScrollBar.Enabled = false;
            BackColor = Color.LightGray;
            // Retour_chx tells Retour_config and the OK path which label receives the chosen
            // value.
            Retour_chx = Source;
            Titre.Text = Nom;
            int hauteur = Titre.Height;
            // hauteur accumulates the popup height. It starts at the title height and is replaced
            // by the bottom of the last row or of the range text.
            if (Valnum == 0)
            {
                Valeur_num.Visible = false;
                Btn_ok.Visible = false;
                Lbl_info_configure.Visible = false;
                Pic_indicateur.Visible = true;
                int rang = 0;
                // Null entries are skipped without using a row, so rang counts only the shown
                // choices, stacked one title height apart under the title.
                for (int i = 0; i < Liste.Length; i++)
                {
                    if (Liste[i] == null)
                    {
                        continue;
                    }
                    LinkLabel linkLabel = new LinkLabel();
                    Pnl_configure.Controls.Add(linkLabel);
                    linkLabel.Size = new Size(Titre.Width, Titre.Height);
                    linkLabel.Location = new Point(10, rang * linkLabel.Height + Titre.Height + Titre.Top);
                    rang++;
                    linkLabel.Name = "param_" + Liste[i];
                    linkLabel.TabIndex = 1;
                    linkLabel.Tag = "linklabel";
                    linkLabel.Text = Liste[i];
                    linkLabel.TextAlign = ContentAlignment.TopLeft;
                    linkLabel.Visible = true;
                    linkLabel.Click += Retour_config;
                    // The current value is drawn in red and the indicator picture is moved beside
                    // it.
                    if (linkLabel.Text == Retour_chx.Text)
                    {
                        linkLabel.ForeColor = Color.Red;
                        Pic_indicateur.Top = linkLabel.Top;
                        Pic_indicateur.Left = 2;
                    }
                    else
                    {
                        linkLabel.ForeColor = Color.RoyalBlue;
                    }
                    hauteur = linkLabel.Top + Titre.Height;
                }
            }
            else if (Valnum == 1)
            {
                Pic_indicateur.Visible = false;
                Valeur_num.Visible = true;
                Btn_ok.Visible = true;
                Btn_ok.Enabled = true;
                Valeur_mini = Val_min;
                Valeur_maxi = Val_max;
                Position_virgule = Pos_virg;
                // Limits are kept raw in Valeur_mini/Valeur_maxi but shown scaled, e.g. -1999 and
                // 9999 with Pos_virg 1 display as -199.9 and 999.9 with one decimal in the current
                // culture.
                Val_min /= (float)Math.Pow(10.0, Pos_virg);
                Val_max /= (float)Math.Pow(10.0, Pos_virg);
                Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
                Lbl_info_configure.Visible = true;
                Valeur_num.Text = Retour_chx.Text;
                hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }
            else if (Valnum == 2)
            {
                Pic_indicateur.Visible = false;
                Valeur_num.Visible = true;
                Btn_ok.Visible = true;
                Btn_ok.Enabled = true;
                Lbl_info_configure.Visible = false;
                // Free entry: Position_virgule 5, and no range text is shown, although its bottom
                // still sets the height.
                Position_virgule = 5;
                Valeur_num.Text = Retour_chx.Text;
                hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }
            // Adds half a row of margin below the content.
            hauteur += Titre.Height / 2;
            // Coordinates add Parent.Top because Retour_chx sits inside a panel. The popup goes
            // below the label if it fits above the form's bottom less Pnl_retour's height,
            // otherwise above the label.
            if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + hauteur < Height - Pnl_retour.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
            }
            else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - hauteur > Pnl_retour.Height)
            {
                // Placed so its bottom lies 10 pixels above the source label's bottom edge.
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - hauteur - 10;
            }
            else
            {
                // When it fits neither below nor above, the popup is pinned under Pnl_retour and
                // the form is resized to its height plus 28.
                Pnl_configure.Top = Pnl_retour.Height;
                Height = hauteur + Pnl_retour.Height + 28;
                Mise_a_jour_scroll();
            }
            // Opening animation: starts at zero size at the centre and widens 6 pixels per side
            // each step. The height grows by hauteur divided by the step count, e.g. width 300
            // gives 25 steps and hauteur 250 gives 10 pixels each.
            Pnl_configure.Left = Width / 2;
            Pnl_configure.Width = 0;
            Pnl_configure.Height = 0;
            Pnl_configure.Visible = true;
            Pnl_configure.BringToFront();
            do
            {
                Pnl_configure.Left -= 6;
                Pnl_configure.Width += 12;
                Pnl_configure.Height += hauteur / ((Titre.Width + Pic_retour_config.Width) / 12);
            }
            while (Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);
            // The step sizes use integer division and rarely land exactly, so the final size and
            // centred position are set here.
            Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
            Pnl_configure.Left = (Width - Pnl_configure.Width) / 2;
            Pnl_configure.Height = hauteur;
            Valeur_num.Focus();
            Valeur_num.SelectAll();
        }

        /// <summary>
        /// Closes the popup opened by Configurer: restores the normal colours and re-enables every
        /// visible control. It resets the form height, plays the opening animation in reverse and
        /// returns focus to the edited label.
        /// </summary>
        private void Stop_Configurer()
        {
            foreach (Control element in Controls)
            {
                if (element.Visible)
                {
                    element.BackColor = Color.Cornsilk;
                }
            }
            Pnl_communication.BackColor = Color.Gainsboro;
            foreach (Control element in Controls)
            {
                if (element.Visible)
                {
                    element.Enabled = true;
                }
            }
            if (Chx_commentaire.Visible)
            {
                Chx_commentaire.BackColor = Color.White;
            }
            BackColor = Color.Cornsilk;
            // Taille_config and Taille_param come from the file header; if neither panel is
            // visible, the height is left as Configurer set it.
            if (Pnl_reference_entree.Visible)
            {
                Height = Taille_config;
            }
            else if (Pnl_infos.Visible)
            {
                Height = Taille_param;
            }
            Mise_a_jour_scroll();
            int largeur = Pnl_configure.Width;
            do
            {
                Pnl_configure.Left += 6;
                Pnl_configure.Width -= 12;
                // Each step the height shrinks by the starting width divided by the same step
                // count the opening used, until the width is 12 pixels or less.
                Pnl_configure.Height -= largeur / ((Titre.Width + Pic_retour_config.Width) / 12);
            }
            while (Pnl_configure.Width > 12);
            Pnl_configure.Visible = false;
            if (!IsDisposed)
            {
                Cursor = Cursors.Default;
                Focus();
            }
            // Focus returns to Retour_chx, which Retour_config may have redirected to a combined
            // label.
            Retour_chx.Focus();
        }

        /// <summary>
        /// Click handler of every choice created by Configurer. For combined settings it first
        /// turns the chosen text into a code and redirects Retour_chx to the label holding that
        /// code. It then stores the text and closes the popup.
        /// </summary>
        public void Retour_config(object sender, EventArgs e)
        {
            LinkLabel linkLabel = (LinkLabel)sender;
            if (Retour_chx.Tag.ToString() == "16-1")
            {
                // The two simulation choices form one two-bit code on Chx_simul_ttv: channel 2's
                // index × 2 + channel 1's index, e.g. channel 2 at 1 and channel 1 at 0 gives "2".
                linkLabel.Text = Convert.ToString(Fcts.Recup_index(Chx_simulation_voie2.Text, Flag_OffOn) * 2 + Fcts.Recup_index(linkLabel.Text, Flag_OffOn));
                Retour_chx = Chx_simul_ttv;
            }
            if (Retour_chx.Tag.ToString() == "16-2")
            {
                linkLabel.Text = Convert.ToString(Fcts.Recup_index(linkLabel.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Chx_simulation_voie1.Text, Flag_OffOn));
                Retour_chx = Chx_simul_ttv;
            }
            if (Retour_chx.Tag.ToString() == "24-1")
            {
                if (linkLabel.Text == "SPEC")
                {
                    // Choosing "SPEC" adds the special sensor's index to SPEC's own index. When
                    // the sum equals 2 × SPEC − 1, e.g. 9 with SPEC at 5, it is reduced to SPEC's
                    // index alone.
                    linkLabel.Text = Convert.ToString(Fcts.Recup_index(Chx_TC_SPEC_v1.Text, Capteur_thermocouple) + Fcts.Recup_index("SPEC", Capteur_thermocouple));
                    if (linkLabel.Text == Convert.ToString(Fcts.Recup_index("SPEC", Capteur_thermocouple) * 2 - 1))
                    {
                        linkLabel.Text = Fcts.Recup_index("SPEC", Capteur_thermocouple).ToString();
                    }
                }
                else
                {
                    // Any other sensor stores its own index and resets Chx_TC_SPEC_v1 to the first
                    // entry.
                    linkLabel.Text = Convert.ToString(Fcts.Recup_index(linkLabel.Text, Capteur_thermocouple));
                    Chx_TC_SPEC_v1.Text = Capteur_thermocouple[0];
                }
                Retour_chx = Chx_capteur_TC_tt;
            }
            if (Retour_chx.Tag.ToString() == "24-2")
            {
                linkLabel.Text = Convert.ToString(Fcts.Recup_index(linkLabel.Text, Capteur_thermocouple) + Fcts.Recup_index("SPEC", Capteur_thermocouple));
                Retour_chx = Chx_capteur_TC_tt;
            }
            if (Retour_chx.Tag.ToString() == "designation_calcul")
            {
                // A designation is replaced by the Operation_calcul entry at the same index and is
                // written to Chx_operation_calcul.
                linkLabel.Text = Operation_calcul[Fcts.Recup_index(linkLabel.Text, Designation_calcul)];
                Retour_chx = Chx_operation_calcul;
            }
            // Mise_a_jour_Online receives the new text while Retour_chx still shows the old one,
            // and ancien_texte keeps the old text for the change test below.
            string ancien_texte = Retour_chx.Text;
            Mise_a_jour_Online(Retour_chx, linkLabel.Text);
            Retour_chx.Text = linkLabel.Text;
            if ((Retour_chx.Tag.ToString() == "18" || Retour_chx.Tag.ToString() == "19") && ancien_texte != linkLabel.Text)
            {
                // When tag 18 or 19 changes while channel 1's resolution is the second entry of
                // either list, every dependent value gets an extra digit by appending "0", e.g.
                // "125" becomes "1250".
                if (Chx_resolution_v1.Text == Resolution_pt_tc[1] || Chx_resolution_v1.Text == Resolution_r[1])
                {
                    Chx_debut_affichage_v1.Text = Chx_debut_affichage_v1.Text + "0";
                    Chx_fin_affichage_v1.Text = Chx_fin_affichage_v1.Text + "0";
                    Chx_offset_v1.Text = Chx_offset_v1.Text + "0";
                    Chx_debut_echelle_SA1.Text = Chx_debut_echelle_SA1.Text + "0";
                    Chx_fin_echelle_SA1.Text = Chx_fin_echelle_SA1.Text + "0";
                    Chx_debut_echelle_SA2.Text = Chx_debut_echelle_SA2.Text + "0";
                    Chx_fin_echelle_SA2.Text = Chx_fin_echelle_SA2.Text + "0";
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
            // Unless the status reads offline, changing tag 16 or 18 rebuilds the measure pages
            // and shows the page after page 5.
            if (Retour_chx.Tag.ToString() == "16" || Retour_chx.Tag.ToString() == "18")
            {
                if (Lbl_status.Text != "O f f l i n e")
                {
                    Rangement_pages_mesures();
                    Page_mesure = 5;
                    Btn_page_mesure_suiv_Click(this, null);
                }
            }
            // The popup closes before the display and scrollbar are refreshed, so the refresh sees
            // the restored form height.
            Stop_Configurer();
            Mise_a_jour_affichage();
            Mise_a_jour_scroll();
        }
    }
}
