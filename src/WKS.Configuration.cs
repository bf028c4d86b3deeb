/*
 * Loads a saved or live configuration into the form's link labels and runs the pop-up editor that
 * changes them one at a time. Ouvrir_configuration_2 either reads the device through
 * Btn_lecture_Click, for an "ONLINE;…" descriptor, or parses a key=value file into a sorted key
 * table. It pushes those values onto link labels whose Tag equals the key and copies a block of
 * values into Mapping. Configurer greys the form and opens Pnl_configure beside the clicked label,
 * storing that label in Retour_chx. Retour_config, the click handler of each generated option,
 * reads Retour_chx and either opens a second-level menu, packs several choices into one value, or
 * sends the value through Mise_a_jour_Online. Stop_Configurer restores the form and closes the
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE;

public partial class WKS
{
    /// <summary>
    /// Fills the form from Globale.Fichier_configuration and keeps the path in Fichier_en_cours. It
    /// takes one of three paths: a live device descriptor, a file path, or an empty string, which
    /// only puts placeholders on empty labels. Every read or parse failure is swallowed, so the
    /// form keeps whatever was loaded before the failure.
    /// </summary>
    public void Ouvrir_configuration_2()
    {
        string ligne = "";
        // Capacity of the sorted key table. Once all slots are used, a new key larger than every
        // stored key finds no slot and is dropped, and a smaller key pushes the last entry off the
        // end.
        const int taille_tab = 1183;
        string[] tab_mapping = new string[taille_tab];
        string[] tab_valeur = new string[taille_tab];
        string clef = "";
        string valeur = "";
        int i, j, k, position_bus;
        int nb_lignes = 0;

        bool trouve;

        // Later code reads Fichier_en_cours, not the global, so the path must be copied before
        // anything else runs.
        Fichier_en_cours = Globale.Fichier_configuration;

        // Expected form is "ONLINE;connexion;périphérique;vitesse;position;adresse". At least six
        // ';'-separated fields are needed, or the indexing below throws, because this branch has
        // no try.
        if (Fichier_en_cours.StartsWith("ONLINE"))
        {
            string[] online_description = Fichier_en_cours.Split(';');
            Chx_connexion.Text = online_description[1];
            Chx_peripherique.Text = online_description[2];
            Chx_vitesse_modbus.Text = online_description[3];
            Position_Bus = online_description[4];
            // Only the exact text "false" selects Branchement[1]; any other value, including
            // "False", selects Branchement[0].
            if (Position_Bus == "false")
            {
                Chx_branchement.Text = Branchement[1];
            }
            else
            {
                Chx_branchement.Text = Branchement[0];
            }
            Chx_adresse_modbus.Text = online_description[5];

            // Connexion directe avec l'outil !
            Btn_lecture_Click(this, null);
            // A device that is refused or does not answer leaves no designation.
            if (Chx_designation.Text == "")
            {
                Chx_designation.Text = "WK6000TU";
            }
        }
        else
        {
            // File layout: three header lines that are skipped, then "Taille_config=n" and
            // "Taille_param=n", then one "key=value" entry per line.
            if (Fichier_en_cours != "")
            {
                try
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(Fichier_en_cours, System.Text.Encoding.UTF8);
                    // ReadLine returns null at end of file, so a file shorter than five lines
                    // throws here, and the outer catch abandons the read.
                    ligne = sr.ReadLine().ToString(); // Entête créateur
                    ligne = sr.ReadLine().ToString(); // Date création
                    ligne = sr.ReadLine().ToString(); // Entête communication
                    ligne = sr.ReadLine().ToString();
                    // Takes the text after "Taille_config=" and parses it as Int16.
                    // Stop_Configurer later uses Taille_config and Taille_param as form heights.
                    Taille_config = Convert.ToInt16(ligne.Substring("Taille_config=".Length, ligne.Length - "Taille_config=".Length));
                    ligne = sr.ReadLine().ToString();
                    Taille_param = Convert.ToInt16(ligne.Substring("Taille_param=".Length, ligne.Length - "Taille_param=".Length));

                    while ((ligne = sr.ReadLine()) != null)
                    {
                        // Splitting on '=' means a value that contains '=' is cut at its first
                        // '='. Only the comment handling below joins the remaining parts back
                        // together.
                        string[] tempo = ligne.Split('=');
                        try
                        {
                            clef = tempo[0];
                            valeur = tempo[1];
                            // Left-pads numeric keys to five characters so that string order
                            // follows numeric order, for example "42" becomes "00042" and then
                            // sorts before "00100". Keys of five or more characters, such as
                            // "commentaire", stay as they are.
                            while (clef.Length < 5)
                            {
                                clef = "0" + clef;
                            }
                            // Insertion into tab_mapping, which stays in ascending order, with
                            // tab_valeur moved in step so the two arrays keep the same index for a
                            // key and its value.
                            for (i = 0; i < tab_mapping.Length; i++)
                            {
                                // A string compared with null gives a positive result, so an empty
                                // slot never takes this branch. Empty slots are handled by the
                                // else branch.
                                if (clef.CompareTo(tab_mapping[i]) < 0)
                                {
                                    // Shifts every entry from i to the end one place right to open
                                    // slot i. The entry in the last slot is lost.
                                    for (j = tab_mapping.Length - 1; j > i; j--)
                                    {
                                        tab_mapping[j] = tab_mapping[j - 1];
                                        tab_valeur[j] = tab_valeur[j - 1];
                                    }
                                    tab_mapping[i] = clef;
                                    tab_valeur[i] = valeur;
                                    break;
                                }
                                else
                                {
                                    // An equal key overwrites its value, so when a key appears
                                    // twice in the file the last line wins. Otherwise the key goes
                                    // into the first empty slot after all smaller keys.
                                    if (clef.CompareTo(tab_mapping[i]) == 0 || tab_mapping[i] == null)
                                    {
                                        tab_mapping[i] = clef;
                                        tab_valeur[i] = valeur;
                                        break;
                                    }
                                }
                            }
                            // Strips the padding again, stopping at one character so that "00000"
                            // becomes "0", because control Tags hold keys without leading zeros.
                            while (clef.Substring(0, 1) == "0" && clef.Length > 1)
                            {
                                clef = clef.Substring(1, clef.Length - 1);
                            }
                            if (clef == Chx_num_serie.Tag.ToString())
                            {
                                Chx_num_serie.Text = valeur;
                            }
                            if (clef == Chx_designation.Tag.ToString())
                            {
                                Chx_designation.Text = valeur;
                            }
                            if (clef == Chx_firmware.Tag.ToString())
                            {
                                Chx_firmware.Text = valeur;
                            }
                            // A comment can run over several file lines and ends with the marker
                            // "{@#". Each complete line is appended to Chx_commentaire followed by
                            // CRLF, and the marker is removed from the last part.
                            if (clef == "commentaire")
                            {
                                // On the first line, parts from index 2 onward are the extra
                                // pieces of the value. On continuation lines there is no key, so
                                // extra pieces start at index 1.
                                byte commencant_a = 2;
                                while (!valeur.EndsWith("{@#"))
                                {
                                    if (tempo[0] != "commentaire")
                                    {
                                        commencant_a = 1;
                                    }
                                    if (tempo.Length > commencant_a)
                                    {
                                        for (int rec = commencant_a; rec < tempo.Length; rec++)
                                        {
                                            valeur = valeur + "=" + tempo[rec];
                                        }
                                        // The loop ends here when the marker falls on a part that
                                        // was split off by an '=' inside the text.
                                        if (tempo[tempo.Length - 1].EndsWith("{@#"))
                                        {
                                            break;
                                        }
                                    }
                                    Chx_commentaire.Text += valeur + "\r\n";
                                    // At end of file ReadLine gives null and ToString throws. The
                                    // inner catch then ends this entry with the comment text
                                    // gathered so far.
                                    ligne = sr.ReadLine().ToString();
                                    tempo = ligne.Split('=');
                                    valeur = tempo[0];
                                }
                                // Removes the three-character marker from the last piece before
                                // adding it.
                                Chx_commentaire.Text += valeur.Substring(0, valeur.Length - 3);
                            }
                        }
                        catch
                        {
                            // si jamais une ligne du fichier ne respecte pas le format
                        }
                        // Counts outer entries, including lines that failed to parse, but not
                        // comment continuation lines. The value bounds the bus search below.
                        nb_lignes++;
                    }
                    sr.Close();
                    sr.Dispose();
                }
                catch
                {
                    // Oups, soucis
                }

                // Removes the padding from the stored keys once the table is complete. The order
                // set by the padded comparison is kept, so numeric keys stay in numeric order.
                for (j = 0; j < tab_mapping.Length; j++)
                {
                    if (tab_mapping[j] != null)
                    {
                        while (tab_mapping[j].Substring(0, 1) == "0" && tab_mapping[j].Length > 1)
                        {
                            tab_mapping[j] = tab_mapping[j].Substring(1, tab_mapping[j].Length - 1);
                        }
                    }
                }
                trouve = false;
                // For each stored key, searches the LinkLabels inside the form's Panels for one
                // whose Tag equals the key, and stops at the first match. trouve is reset for each
                // key so that one match does not stop the search for the next key.
                for (k = 0; k < tab_mapping.Length; k++)
                {
                    trouve = false; // pour la prochaine itération de boucle
                    if (tab_mapping[k] != null)
                    {
                        foreach (Control classe in this.Controls)
                        {
                            if (trouve)
                            {
                                break;
                            }
                            // Panels and LinkLabels are recognised by the start of
                            // Control.ToString(), which begins with the full type name.
                            if (classe.ToString().Substring(0, "System.Windows.Forms.Panel".Length) == "System.Windows.Forms.Panel")
                            {
                                foreach (Control contenu in classe.Controls)
                                {
                                    if (!trouve && contenu.ToString().Substring(0, "System.Windows.Forms.LinkLabel".Length) == "System.Windows.Forms.LinkLabel")
                                    {
                                        try
                                        {
                                            if (contenu.Tag != null && contenu.Tag.ToString() == tab_mapping[k])
                                            {
                                                // A trailing ';' marks a communication setting with
                                                // up to four fields. For example, "COM3;9600;"
                                                // splits into "COM3", "9600" and "", and the loop
                                                // fills choix_retour with "COM3", "9600", "" and "".
                                                if (tab_valeur[k].Substring(tab_valeur[k].Length - 1, 1) == ";")
                                                {
                                                    string[] multiple = tab_valeur[k].Split(';');
                                                    string[] choix_retour = { "", "", "", "" };
                                                    // Stops before the last split part, which is the
                                                    // empty text after the final ';'. A value with more
                                                    // than four fields throws, and the catch skips that
                                                    // label.
                                                    for (int inside = 0; inside < multiple.Length - 1; inside++)
                                                    {
                                                        choix_retour[inside] = multiple[inside];
                                                    }
                                                    Mise_a_jour_comm(true, (LinkLabel)contenu, choix_retour[0], choix_retour[1], choix_retour[2], choix_retour[3]);
                                                }
                                                else
                                                {
                                                    // "a;b" without a trailing ';' is read as two
                                                    // indexes into MAP_config_suppl. For example, "3;7"
                                                    // shows MAP_config_suppl[3][7]. A value with no ';'
                                                    // is shown as it is.
                                                    string[] multiple = tab_valeur[k].Split(';');
                                                    if (multiple.Length > 1)
                                                    {
                                                        contenu.Text = MAP_config_suppl[Convert.ToInt16(multiple[0])]
                                                            [Convert.ToInt16(multiple[1])];
                                                    }
                                                    else
                                                    {
                                                        contenu.Text = tab_valeur[k];
                                                    }
                                                }
                                                trouve = true;
                                                break;
                                            }
                                            else
                                            {
                                                // A label that does not match the current key but
                                                // has no text gets "?". This runs for every
                                                // non-matching label on each key, so any label left
                                                // unmatched keeps the placeholder.
                                                if (contenu.Text == "")
                                                {
                                                    contenu.Text = "?";
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // Si jamais il n'existe pas de tag, on vérifie tout les linklabel
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // recherche adresse index du bus
                position_bus = 0;
                // Searches the sorted table downward for the key "2202", no further than the
                // number of entries read. The loop stops above index 0, so position_bus staying 0
                // means not found.
                for (i = Math.Min(nb_lignes, tab_mapping.Length - 1); i > 0; i--)
                {
                    if (tab_mapping[i] == "2202")
                    {
                        position_bus = i;
                        break;
                    }
                }

                // Maintenant, nous allons mettre les données recueillies dans le tableau Mapping
                for (i = 0; i < 198; i++)
                {
                    try
                    {
                        // Copies the value stored at position_bus + i into Mapping[i]. If that
                        // index passes the table's end, the catch leaves Mapping[i] as it was.
                        Mapping[i] = tab_valeur[position_bus + i];
                    }
                    catch
                    {
                    }
                    // Slots with no value, and every slot when "2202" was not found, are set to
                    // "0".
                    if (Mapping[i] == null || position_bus == 0)
                    {
                        Mapping[i] = "0";
                    }
                }

                if (Chx_designation.Text == "")
                {
                    Chx_designation.Text = "WK6000TU";
                }
                // Shows only the part after the last backslash. With no backslash, LastIndexOf
                // gives -1 and the whole path is shown.
                Lbl_nom_fichier_clair.Text = Fichier_en_cours.Substring(Fichier_en_cours.LastIndexOf("\\") + 1, Fichier_en_cours.Length - Fichier_en_cours.LastIndexOf("\\") - 1);
            }
            else
            {
                // No file is selected: only empty labels are marked with "?".
                foreach (Control classe in this.Controls)
                {
                    if (classe.ToString().Substring(0, "System.Windows.Forms.Panel".Length) == "System.Windows.Forms.Panel")
                    {
                        foreach (Control contenu in classe.Controls)
                        {
                            if (contenu.ToString().Substring(0, "System.Windows.Forms.LinkLabel".Length) == "System.Windows.Forms.LinkLabel")
                            {
                                try
                                {
                                    // Reading Tag of a label with no Tag throws before the "?" is
                                    // set, so only tagged labels get the placeholder.
                                    bool tag_vide = (contenu.Tag.ToString() == "");
                                    if (contenu.Text == "")
                                    {
                                        contenu.Text = "?";
                                    }
                                }
                                catch
                                {
                                    // Si jamais il n'existe pas de tag, on vérifie tout les linklabel
                                }
                            }
                        }
                    }
                    if (Chx_designation.Text == "")
                    {
                        Chx_designation.Text = "WK6000TU";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Opens the modal-like choice panel for the clicked label Source. Valnum 0 builds a menu from
    /// the non-null entries of Liste. Valnum 1 shows a numeric field with its limits. Valnum 2
    /// shows a numeric field for an address. The chosen value comes back through Retour_config or
    /// the OK button, and both rely on Retour_chx, which is set here.
    /// </summary>
    public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
    {
        // Valnum = 0 --> Menu
        // Valnum = 1 --> Numérique liste
        // Valnum = 2 --> paramètre personnalisé

        bool trouve;
        Control retour = null;
        int j, k;

        // Removes the option labels made by an earlier call, one per pass, because a collection
        // cannot be changed while foreach is walking it. Dispose removes the label from
        // Pnl_configure, and the loop repeats until no "linklabel" tag is left.
        do
        {
            trouve = false;
            foreach (Control contenu in Pnl_configure.Controls)
            {
                if (contenu.Tag != null && contenu.Tag.ToString() == "linklabel")
                {
                    retour = contenu;
                    trouve = true;
                    break;
                }
            }
            if (trouve)
            {
                retour.Visible = false;
                retour.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        } while (trouve);

        // Greys out and disables every visible top-level control, which leaves Pnl_configure as
        // the only active area. Stop_Configurer undoes this.
        foreach (Control contenu in this.Controls)
        {
            if (contenu.Visible)
            {
                contenu.BackColor = Color.LightGray;
                contenu.Enabled = false;
            }
        }
        if (Chx_commentaire.Visible)
        {
            Chx_commentaire.BackColor = Color.LightGray;
        }
        ScrollBar.Enabled = false;
        this.BackColor = Color.LightGray;

        // Retour_chx is the state shared with Retour_config, Stop_Configurer and the numeric entry
        // path. It must point at the label being edited until the choice is applied.
        Retour_chx = Source;
        Titre.Text = Nom;
        int total_hauteur = Titre.Height;
        Pic_indicateur.Top = 0;

        if (Valnum == 0)
        {
            Valeur_num.Visible = false;
            Btn_ok.Visible = false;
            Lbl_info_configure.Visible = false;
            Pic_indicateur.Visible = true;
            k = 0;
            // j walks Liste, but k counts only the labels actually built. Null entries, which
            // Retour_config uses to hide options for a network type, therefore leave no gap in the
            // menu.
            for (j = 0; j < Liste.Length; j++)
            {
                if (Liste[j] != null)
                {
                    LinkLabel Op_ajout = new LinkLabel();
                    Pnl_configure.Controls.Add(Op_ajout);
                    Op_ajout.Size = new Size(Titre.Width, Titre.Height);
                    Op_ajout.Location = new Point(10, (k * Op_ajout.Height) + Titre.Height + Titre.Top);
                    k++;
                    Op_ajout.Name = "param_" + Liste[j];
                    Op_ajout.TabIndex = 1;
                    Op_ajout.Tag = "linklabel";
                    Op_ajout.Text = Liste[j];
                    Op_ajout.TextAlign = ContentAlignment.TopLeft;
                    Op_ajout.Visible = true;
                    // Each option calls Retour_config, which finds the chosen text in sender.Text.
                    Op_ajout.Click += new System.EventHandler(Retour_config);
                    // The option that equals the label's current text is drawn in red, and the
                    // indicator picture is moved beside it.
                    if (Op_ajout.Text == Retour_chx.Text)
                    {
                        Op_ajout.ForeColor = Color.Red;
                        Pic_indicateur.Top = Op_ajout.Top;
                        Pic_indicateur.Left = 2;
                    }
                    else
                    {
                        Op_ajout.ForeColor = Color.RoyalBlue;
                    }
                    // Panel height so far: the top of the last option plus one title height.
                    total_hauteur = Op_ajout.Top + Titre.Height;
                }
            }
        }
        else if (Valnum == 1)
        {
            Pic_indicateur.Visible = false;
            Valeur_num.Visible = true;
            Btn_ok.Visible = true;
            Btn_ok.Enabled = true;

            // Raw limits and the decimal position are kept unscaled in the fields for later use.
            // Only the copies shown to the user are scaled.
            Valeur_mini = Val_min;
            Valeur_maxi = Val_max;
            Position_virgule = Pos_virg;

            // Scales the limits for display. For example, Val_min 0, Val_max 9999 and Pos_virg 2
            // give "De 0.00 à 99.99 " followed by the unit, using the current culture's decimal
            // separator.
            Val_min /= (float)Math.Pow(10, Pos_virg);
            Val_max /= (float)Math.Pow(10, Pos_virg);

            Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
            Lbl_info_configure.Visible = true;
            Valeur_num.Text = Retour_chx.Text;
            total_hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
        }
        else if (Valnum == 2)
        {
            Pic_indicateur.Visible = false;
            Valeur_num.Visible = true;
            Btn_ok.Visible = true;
            Btn_ok.Enabled = true;
            Lbl_info_configure.Visible = false;
            // position de la virgule fixée à 5 dans le menu
            // c'est une adresse, ce sera toujours un chiffre entier
            Position_virgule = 5;
            // The current label text is pre-filled, and Valeur_num.SelectAll at the end of the
            // method lets typing replace it.
            Valeur_num.Text = Retour_chx.Text;
            total_hauteur = Lbl_info_configure.Top + Lbl_info_configure.Height;
        }

        // Top still being 0 means no option matched the current value, or this is not a menu, so
        // the indicator is hidden.
        if (Pic_indicateur.Top == 0)
        {
            Pic_indicateur.Visible = false;
        }

        total_hauteur += Titre.Height / 2;
        // Opens the panel just under the clicked label when it fits above Pnl_retour's height.
        // Otherwise it opens above the label, 10 pixels higher, when there is room. Otherwise it
        // starts right under Pnl_retour's height and the scroll bar is updated.
        if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + total_hauteur < this.Height - Pnl_retour.Height)
        {
            Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
        }
        else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - total_hauteur > Pnl_retour.Height)
        {
            Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - total_hauteur - 10;
        }
        else
        {
            Pnl_configure.Top = (Pnl_retour.Height);
            Mise_a_jour_scroll();
        }
        // Starts from a zero-size panel in the centre of the form for the opening animation.
        Pnl_configure.Left = (this.Width / 2);
        Pnl_configure.Width = 0;
        Pnl_configure.Height = 0;
        Pnl_configure.Visible = true;
        Pnl_configure.BringToFront();

        // Each step adds 6 pixels on each side. The height grows by total_hauteur divided by the
        // number of 12-pixel steps, so both reach about full size together. For example, a full
        // width of 240 gives 20 steps of total_hauteur / 20.
        do
        {
            Pnl_configure.Left = Pnl_configure.Left - 6;
            Pnl_configure.Width = Pnl_configure.Width + 12;
            Pnl_configure.Height = Pnl_configure.Height + (total_hauteur / ((Titre.Width + Pic_retour_config.Width) / 12));
        } while (Pnl_configure.Width < Titre.Width + Pic_retour_config.Width);

        // Integer steps can overshoot or fall short, so the exact final size and centred position
        // are set afterwards.
        Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
        Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
        Pnl_configure.Height = total_hauteur;
        Valeur_num.Focus();
        Valeur_num.SelectAll();
    }

    /// <summary>
    /// Closes the choice panel and undoes the greying done by Configurer. The form height is set
    /// back from the sizes read in the configuration file, and focus returns to the edited label.
    /// Retour_config calls it before any new Configurer, because Configurer expects an enabled form
    /// to grey.
    /// </summary>
    private void Stop_Configurer()
    {
        int largeur_initiale;
        // lorsqu'on clique sur le panel configurer
        // ou bien lorsqu'on clique sur un LinkLabel
        // on restaure l'état normal du panel

        foreach (Control contenu in this.Controls)
        {
            if (contenu.Visible)
            {
                contenu.BackColor = Color.Cornsilk;
            }
        }
        Pnl_communication.BackColor = Color.Gainsboro;
        foreach (Control contenu in this.Controls)
        {
            if (contenu.Visible)
            {
                contenu.Enabled = true;
            }
        }
        if (Chx_commentaire.Visible)
        {
            Chx_commentaire.BackColor = Color.White;
        }
        this.BackColor = Color.Cornsilk;
        // Taille_config is used when Pnl_reseau_elec is shown, and Taille_param when Pnl_infos is
        // shown. If neither is visible, the height stays as it is.
        if (Pnl_reseau_elec.Visible)
        {
            this.Height = (Taille_config);
        }
        else
        {
            if (Pnl_infos.Visible)
            {
                this.Height = (Taille_param);
            }
        }

        Mise_a_jour_scroll();

        // adaptation du panel en fonction du nombre d'entrée(s) du contenu
        largeur_initiale = Pnl_configure.Width;

        // Reverse animation. The panel narrows by 12 pixels per step until the width reaches 12 or
        // less, and is then hidden.
        do
        {
            Pnl_configure.Left = Pnl_configure.Left + 6;
            Pnl_configure.Width = Pnl_configure.Width - 12;
            Pnl_configure.Height = Pnl_configure.Height - (largeur_initiale / ((Titre.Width + Pic_retour_config.Width) / 12));

        } while (Pnl_configure.Width > 12);

        Pnl_configure.Visible = false;
        this.Cursor = Cursors.Default;
        this.Focus();
        Retour_chx.Focus();
    }

    /// <summary>
    /// Applies the option clicked in Pnl_configure to Retour_chx. A tag ending in "-1" from the
    /// assignment list opens a second menu. Menus for several bit fields pack their choices into
    /// one value. "mes perso" labels only store an index locally. Every other label is written
    /// through Mise_a_jour_Online and then, for some tags, resynchronised.
    /// </summary>
    public void Retour_config(object sender, System.EventArgs e)
    {
        LinkLabel provenance = (LinkLabel)sender;

        // These tags mark the first-level category menu for an output assignment or a custom
        // measure. The clicked text names a category, and the matching slice of Affectation
        // becomes the second menu.
        if (Retour_chx.Tag.ToString() == "505-1" || Retour_chx.Tag.ToString() == "515-1" || Retour_chx.Tag.ToString() == "525-1" || Retour_chx.Tag.ToString() == "534-1" || Retour_chx.Tag.ToString() == "540-1" ||
                Retour_chx.Tag.ToString() == "446-1" || Retour_chx.Tag.ToString() == "466-1" ||
                Retour_chx.Tag.ToString() == "mes perso 1-1" || Retour_chx.Tag.ToString() == "mes perso 2-1" || Retour_chx.Tag.ToString() == "mes perso 3-1" ||
                Retour_chx.Tag.ToString() == "mes perso 4-1" || Retour_chx.Tag.ToString() == "mes perso 5-1")
        {
            //  à définir en fonction du type de réseau
            string[] nouveau_Affectation = new string[21];
            // Index 0 is copied in every case. A category text not listed below leaves the rest
            // null, so the second menu holds only that entry.
            nouveau_Affectation[0] = Affectation[0];
            int i = 0;

            switch (provenance.Text)
            {
                case "Tensions":
                    for (i = 1; i < 9; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i];
                    }
                    // Tension moyenne
                    nouveau_Affectation[9] = Affectation[14];
                    // Entries set to null are skipped when Configurer builds the menu. This hides
                    // options that do not apply to the selected network type, and their positions
                    // stay fixed.
                    if (Chx_type_reseau.Text == Type_reseau[0]) // Mono
                    {
                        // Vsq, Ued_VolMin, Ued_VolMax, Ued_Dist
                        nouveau_Affectation[1] = null;
                        nouveau_Affectation[2] = null;
                        nouveau_Affectation[3] = null;
                        nouveau_Affectation[4] = null;

                        // Vsij, Ued_VolMin, Ued_VolMax, Ued_Dist
                        nouveau_Affectation[7] = null;
                        nouveau_Affectation[8] = null;
                    }
                    if (Chx_type_reseau.Text == Type_reseau[1] || Chx_type_reseau.Text == Type_reseau[2]) // Tri
                    {
                        // Vs, Ued_VolMin, Ued_VolMax, Ued_Dist
                        nouveau_Affectation[5] = null;
                        nouveau_Affectation[6] = null;

                        // Vsij, Ued_VolMin, Ued_VolMax, Ued_Dist
                        nouveau_Affectation[7] = null;
                        nouveau_Affectation[8] = null;
                    }
                    break;

                case "Courants":
                    for (i = 1; i < 6; i++)
                    {
                        // Shifted copy: option i comes from Affectation[i + 8], so options 1 to 5
                        // take Affectation[9] to [13].
                        nouveau_Affectation[i] = Affectation[i + 8];
                    }
                    // Only the tags other than "505-1", "515-1" and "525-1" get the two extra
                    // entries from Affectation[47] and [48].
                    if (Retour_chx.Tag.ToString() != "505-1" && Retour_chx.Tag.ToString() != "515-1" && Retour_chx.Tag.ToString() != "525-1")
                    {
                        nouveau_Affectation[6] = Affectation[47];
                        nouveau_Affectation[7] = Affectation[48];
                    }
                    if (Chx_type_reseau.Text == Type_reseau[0]) // Mono
                    {
                        // Is0, Ued_VolMin, Ued_VolMax
                        nouveau_Affectation[3] = null;
                        nouveau_Affectation[4] = null;
                    }
                    if (Chx_type_reseau.Text == Type_reseau[1] || Chx_type_reseau.Text == Type_reseau[2]) // Tri
                    {
                        // Is0, Ued_VolMin, Ued_VolMax
                        nouveau_Affectation[5] = null;
                    }
                    break;
                case "Déphasages":
                    for (i = 1; i < 7; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i + 14];
                    }
                    if (Chx_type_reseau.Text == Type_reseau[0]) // Mono
                    {
                        // PhiVs-I1sq, PhiV31-I131, PhiV31-I231
                        nouveau_Affectation[5] = null;
                        nouveau_Affectation[6] = null;
                    }
                    if (Chx_type_reseau.Text == Type_reseau[1] || Chx_type_reseau.Text == Type_reseau[2]) // Tri
                    {
                        // PhiV1-I1sq
                        nouveau_Affectation[4] = null;
                        nouveau_Affectation[5] = null;
                        nouveau_Affectation[6] = null;
                    }
                    break;

                case "Puissances actives":
                    for (i = 1; i < 9; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i + 20];
                    }
                    if (Chx_type_reseau.Text == Type_reseau[0])
                    {
                        // P3, P_P1, P_P2
                        nouveau_Affectation[3] = null;
                        nouveau_Affectation[4] = null;
                    }
                    break;
                case "Puissances réactives":
                    for (i = 1; i < 7; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i + 28];
                    }
                    if (Chx_type_reseau.Text == Type_reseau[0])
                    {
                        // Q3, Q_P1, Q_P2
                        nouveau_Affectation[3] = null;
                        nouveau_Affectation[4] = null;
                    }
                    break;
                case "Puissances apparentes":
                    for (i = 1; i < 5; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i + 36];
                    }
                    if (Chx_type_reseau.Text == Type_reseau[0])
                    {
                        // S3, S_P1, S_P2
                        nouveau_Affectation[3] = null;
                        nouveau_Affectation[4] = null;
                    }
                    break;
                case "Energies":
                    for (i = 1; i < 7; i++)
                    {
                        nouveau_Affectation[i] = Affectation[i + 40];
                    }
                    break;
            }

            // The first-level panel must be closed before the second one opens. Configurer stores
            // the new Source in Retour_chx, so the next click comes back here with that label's
            // tag.
            Stop_Configurer();
            switch (Retour_chx.Tag.ToString())
            {
                case "505-1":
                    Configurer(Chx_affectation_SA1, Lbl_affectation_SA1.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "515-1":
                    Configurer(Chx_affectation_SA2, Lbl_affectation_SA2.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "525-1":
                    Configurer(Chx_affectation_SA3, Lbl_affectation_SA3.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "534-1":
                    Configurer(Chx_affectation_SI1, Lbl_affectation_SI1.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "540-1":
                    Configurer(Chx_affectation_SI2, Lbl_affectation_SI2.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;

                case "446-1":
                    Configurer(Chx_affectation_RL1, Lbl_affectation_RL1.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "466-1":
                    Configurer(Chx_affectation_RL2, Lbl_affectation_RL2.Text, 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "mes perso 1-1":
                    Configurer(Chx_mes_1, "Mesure personnalisée", 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "mes perso 2-1":
                    Configurer(Chx_mes_2, "Mesure personnalisée", 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "mes perso 3-1":
                    Configurer(Chx_mes_3, "Mesure personnalisée", 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "mes perso 4-1":
                    Configurer(Chx_mes_4, "Mesure personnalisée", 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
                case "mes perso 5-1":
                    Configurer(Chx_mes_5, "Mesure personnalisée", 0, nouveau_Affectation, 0, 0, 0, "");
                    break;
            }
        }
        else
        {
            // A choice in any of the four fields of this group is first shown on the clicked
            // label. Then the whole group is packed into one value: LC_deb + (calibre << 1) +
            // (LC_fin << 4) + (pente << 5). For example, if Recup_index returns 1, 2, 0 and 1, the
            // value is 1 + 4 + 0 + 32 = 37.
            if (Retour_chx.Tag.ToString() == "504-1" || Retour_chx.Tag.ToString() == "504-2" || Retour_chx.Tag.ToString() == "504-3" || Retour_chx.Tag.ToString() == "504-4")
            {
                // Lin1Cfg
                Retour_chx.Text = provenance.Text;
                provenance.Text = Convert.ToString(Fcts.Recup_index(Chx_LC_deb_SA1.Text, LC) +
                                                   (Fcts.Recup_index(Chx_calibre_SA1.Text, Calibre_SA) << 1) +
                                                   (Fcts.Recup_index(Chx_LC_fin_SA1.Text, LC) << 4) +
                                                   (Fcts.Recup_index(Chx_pente_SA1.Text, Pente_SA) << 5));
                // Redirects the write to the group's combined label. Mise_a_jour_Online then
                // receives the packed number and not the clicked text.
                Retour_chx = Chx_calibre_tt_SA1;
            }
            // These tests run one after another on Retour_chx. After a redirect above, later tests
            // see the combined label's Tag, not the clicked one.
            if (Retour_chx.Tag.ToString() == "514-1" || Retour_chx.Tag.ToString() == "514-2" || Retour_chx.Tag.ToString() == "514-3" || Retour_chx.Tag.ToString() == "514-4")
            {
                // Lin1Cfg
                Retour_chx.Text = provenance.Text;
                provenance.Text = Convert.ToString(Fcts.Recup_index(Chx_LC_deb_SA2.Text, LC) +
                                                   (Fcts.Recup_index(Chx_calibre_SA2.Text, Calibre_SA) << 1) +
                                                   (Fcts.Recup_index(Chx_LC_fin_SA2.Text, LC) << 4) +
                                                   (Fcts.Recup_index(Chx_pente_SA2.Text, Pente_SA) << 5));
                Retour_chx = Chx_calibre_tt_SA2;
            }
            if (Retour_chx.Tag.ToString() == "524-1" || Retour_chx.Tag.ToString() == "524-2" || Retour_chx.Tag.ToString() == "524-3" || Retour_chx.Tag.ToString() == "524-4")
            {
                // Lin1Cfg
                Retour_chx.Text = provenance.Text;
                provenance.Text = Convert.ToString(Fcts.Recup_index(Chx_LC_deb_SA3.Text, LC) +
                                                   (Fcts.Recup_index(Chx_calibre_SA3.Text, Calibre_SA) << 1) +
                                                   (Fcts.Recup_index(Chx_LC_fin_SA3.Text, LC) << 4) +
                                                   (Fcts.Recup_index(Chx_pente_SA3.Text, Pente_SA) << 5));
                Retour_chx = Chx_calibre_tt_SA3;
            }

            // Relay group packing: utilisation + (seuil1 << 4) + (seuil2 << 5). For example, if
            // Recup_index returns 3, 1 and 1, the value is 3 + 16 + 32 = 51.
            if (Retour_chx.Tag.ToString() == "444-1" || Retour_chx.Tag.ToString() == "444-2" || Retour_chx.Tag.ToString() == "444-3")
            {
                // Lin1Cfg
                Retour_chx.Text = provenance.Text;
                provenance.Text = Convert.ToString(Fcts.Recup_index(Chx_utilisation_RL1.Text, Utilisation) +
                                                   (Fcts.Recup_index(Chx_LC_seuil1_RL1.Text, LC) << 4) +
                                                   (Fcts.Recup_index(Chx_LC_seuil2_RL1.Text, LC) << 5));
                Retour_chx = Chx_utilisation_tt_RL1;
            }
            if (Retour_chx.Tag.ToString() == "464-1" || Retour_chx.Tag.ToString() == "464-2" || Retour_chx.Tag.ToString() == "464-3")
            {
                // Lin2Cfg
                Retour_chx.Text = provenance.Text;
                provenance.Text = Convert.ToString(Fcts.Recup_index(Chx_utilisation_RL2.Text, Utilisation) +
                                                   (Fcts.Recup_index(Chx_LC_seuil1_RL2.Text, LC) << 4) +
                                                   (Fcts.Recup_index(Chx_LC_seuil2_RL2.Text, LC) << 5));
                Retour_chx = Chx_utilisation_tt_RL2;
            }

            // Checks whichever label Retour_chx points to at this point, after any redirect above.
            if (Retour_chx.Tag.ToString() == "464-1")
            {
                provenance.Text = Convert.ToString(Fcts.Recup_index(provenance.Text, Utilisation));
                Retour_chx = Chx_utilisation_tt_RL2;
            }
            // Custom measures are stored only in memory. The label shows the Affectation_mesures
            // text at the chosen index, and nothing is sent to the device.
            if (Retour_chx.Tag.ToString() == "mes perso 1" ||
                Retour_chx.Tag.ToString() == "mes perso 2" ||
                Retour_chx.Tag.ToString() == "mes perso 3" ||
                Retour_chx.Tag.ToString() == "mes perso 4" ||
                Retour_chx.Tag.ToString() == "mes perso 5")
            {
                Retour_chx.Text = Affectation_mesures[Fcts.Recup_index(provenance.Text, Affectation)];
                // The slot is Page_mesure * 5 + N - 1, where N is the tag's last digit. For
                // example, page 1 and "mes perso 3" give slot 7. Only one digit is read, so N must
                // be 1 to 9.
                Mesures_persos[Page_mesure * 5 + Convert.ToByte(Retour_chx.Tag.ToString().Substring(Retour_chx.Tag.ToString().Length - 1, 1)) - 1] = (byte)(Fcts.Recup_index(provenance.Text, Affectation));
                Stop_Configurer();
            }
            else
            {
                // Mise_a_jour_Online sets the label text itself, and only when the device took the
                // value; the display is then refreshed.
                Mise_a_jour_Online(Retour_chx, provenance.Text);
                // The panel closes only after the write, and the display and scroll bar are then
                // redrawn with the new values.
                Stop_Configurer();
                Mise_a_jour_affichage();
                Mise_a_jour_scroll();
                // Tags are tested after any redirect, so these resynchronisations follow the
                // combined labels. Each call passes a start index and a count to
                // Synchronisation_donnees.
                if (Retour_chx.Tag.ToString() == "446")
                {
                    Synchronisation_donnees(false, false, 325, 6);
                    // RL1 Usage		B0,B1,B2,B3,B4,B5
                    // RL1 linS1Th1	B8,B9,B10,B11
                    // RL1 linS1Th1	B12,B13,B14,B15

                }
                if (Retour_chx.Tag.ToString() == "466")
                {
                    Synchronisation_donnees(false, false, 335, 6);
                    // RL2 Usage		B0,B1,B2,B3,B4,B5
                    // RL2 linS1Th1	B8,B9,B10,B11
                    // RL2 linS1Th1	B12,B13,B14,B15
                }
                if (Retour_chx.Tag.ToString() == "505")
                {
                    Synchronisation_donnees(false, false, 352, 4);
                }
                if (Retour_chx.Tag.ToString() == "515")
                {
                    Synchronisation_donnees(false, false, 357, 4);
                }
                if (Retour_chx.Tag.ToString() == "525")
                {
                    Synchronisation_donnees(false, false, 362, 4);
                }
                if (Retour_chx.Tag.ToString() == "534")
                {
                    Synchronisation_donnees(false, false, 367, 2);
                }
                if (Retour_chx.Tag.ToString() == "540")
                {
                    Synchronisation_donnees(false, false, 370, 2);
                }
            }
        }
    }
}
