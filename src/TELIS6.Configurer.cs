/*
 * Loads a device configuration into the form, lets the user edit one linked value at a time in a
 * pop-up panel, and sends each edit to the device when the form is online. Ouvrir_configuration_2
 * takes one of two paths. From an "ONLINE;..." string it sets the connection fields and starts a
 * read. From a key=value file it builds two parallel arrays kept sorted by key, then copies the
 * values into tagged LinkLabels inside the form's panels and into Mapping. Configurer opens
 * Pnl_configure for a clicked link and stores it in Retour_chx; a click on one of its choices runs
 * Retour_config, which passes the value to Mise_a_jour_Online and then calls Stop_Configurer to
 * close the panel. Retour_chx, Taille_config and Taille_param carry state between these calls, so
 * Configurer must run before Retour_config or Stop_Configurer.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;


namespace SETLINE
{
    public partial class TELIS6 : Form
    {
        /// <summary>
        /// Reads its source from Globale.Fichier_configuration and keeps it in Fichier_en_cours; an
        /// empty value skips both loading paths and only marks blank tagged links with "?".
        /// </summary>
        public void Ouvrir_configuration_2()
        {                        
            string line = "";            
            // Parallel arrays: MAPPINGLIEU holds the keys and MAPPINGPARAM the value at the same
            // index. Both stay sorted by key while the file is read, so at most 1183 distinct keys
            // are kept; once the arrays are full, a larger key finds no slot and a smaller one
            // pushes the last entry out.
            string[] MAPPINGLIEU=new string[1183];
            string[] MAPPINGPARAM = new string[1183];
            string MAPPINGREGISTER="";
            string MAPPINGADD ="";
            // Counts every data line handled by the main loop, including ones that fail to parse;
            // lines consumed by a multi-line comment are not counted. The count later bounds the
            // backward search for key 2300.
            int Compteur = 0;

            this.Fichier_en_cours = Globale.Fichier_configuration;

            // An online descriptor is split on ';' and must have at least six fields: field 0 is
            // the marker, then connection, peripheral, speed, bus position and device address,
            // which are copied into the matching fields before the read starts.
            if ((this.Fichier_en_cours.Length >= 6) && (this.Fichier_en_cours.Substring(0, 6) == "ONLINE"))
            {
                string[] Param;               

                Param = this.Fichier_en_cours.Split(';');

                this.Chx_connexion.Text = Param[1];
                this.Chx_peripherique.Text = Param[2];
                this.Chx_vitesse_modbus.Text = Param[3];
                this.Position_Bus = Param[4];
                // Only the exact text "false" selects Branchement[1]; any other value, including
                // "true" or an empty field, selects Branchement[0].
                if (this.Position_Bus == "false") { this.Chx_branchement.Text = Branchement[1]; }
                else { this.Chx_branchement.Text = Branchement[0]; }
                this.Chx_adresse_modbus.Text = Param[5];

                // The read button's handler is called directly with a null event argument, so
                // reading from the device starts at once with the settings just set, and the file
                // branch does not run.
                this.Btn_lecture_Click(this, null);
            }
            else
            {

                if (this.Fichier_en_cours != "")
                {
                    System.IO.StreamReader objReader;

                    // A missing file or a bad header line ends reading here through the empty
                    // catch. The steps after it still run with whatever entries were stored up to
                    // that point, so Mapping falls back to "0" for anything missing.
                    try
                    {
                        objReader = new System.IO.StreamReader(this.Fichier_en_cours, Encoding.UTF8);

                        // The first three lines are skipped unread. The fourth must be
                        // "Taille_config=<n>" and the fifth "Taille_param=<n>", whose numbers
                        // (Int16 range) are the window heights Stop_Configurer restores; for
                        // example "Taille_param=720" gives 720.
                        line = objReader.ReadLine().ToString();
                        line = objReader.ReadLine().ToString();
                        line = objReader.ReadLine().ToString();
                        line = objReader.ReadLine().ToString();
                        this.Taille_config = Convert.ToInt16(line.Substring("Taille_config=".Length, line.Length - "Taille_config=".Length));
                        line = objReader.ReadLine().ToString();
                        this.Taille_param = Convert.ToInt16(line.Substring("Taille_param=".Length, line.Length - "Taille_param=".Length));

                        while ((line = objReader.ReadLine()) != null)
                        {
                            string[] separateur;
                            // Splitting on '=' gives the key at index 0 and the value at index 1.
                            // A line with no '=' throws at index 1, is dropped by the inner catch,
                            // and still counts in Compteur.
                            separateur = line.Split('=');


                            try
                            { 
                                MAPPINGREGISTER = separateur[0];
                                MAPPINGADD = separateur[1];

                                // Keys are left-padded with zeros to five characters so the string
                                // comparison orders numbers numerically: "42" becomes "00042" and
                                // sorts before "00100". Longer keys such as "commentaire" stay as
                                // they are.
                                for (; MAPPINGREGISTER.Length < 5; MAPPINGREGISTER = "0" + MAPPINGREGISTER) ;

                                // One insertion-sort step. The first stored key greater than the
                                // new one makes the tail shift right one slot, and the new pair
                                // takes its place. An equal key has its value overwritten, so a
                                // later line wins. The first empty slot takes the pair at the end,
                                // since any string compares greater than null. Example: "15", "3",
                                // then "15" again leaves "00003" at 0 and "00015" at 1 with the
                                // last value.
                                for (int c = 0; c < MAPPINGLIEU.Length; c++)
                                {
                                    if (MAPPINGREGISTER.CompareTo(MAPPINGLIEU[c]) < 0)
                                    {
                                        for (int i = MAPPINGLIEU.Length - 1; i > c; i--)
                                        {
                                            MAPPINGLIEU[i] = MAPPINGLIEU[i - 1];
                                            MAPPINGPARAM[i] = MAPPINGPARAM[i - 1];
                                        }

                                        MAPPINGLIEU[c] = MAPPINGREGISTER;
                                        MAPPINGPARAM[c] = MAPPINGADD;
                                        break;
                                    }
                                    else if ((MAPPINGREGISTER.CompareTo(MAPPINGLIEU[c]) == 0) || (MAPPINGLIEU[c] == null))
                                    {
                                        MAPPINGLIEU[c] = MAPPINGREGISTER;
                                        MAPPINGPARAM[c] = MAPPINGADD;
                                        break;
                                    }
                                }

                                while (true)
                                {
                                    // Leading zeros come off again so the key can match the Tag
                                    // text of the controls, keeping at least one character:
                                    // "00000" becomes "0", "02300" becomes "2300".
                                    if ((MAPPINGREGISTER.Substring(0, 1) == "0") && (MAPPINGREGISTER.Length > 1))
                                    {
                                        MAPPINGREGISTER = MAPPINGREGISTER.Substring(1, MAPPINGREGISTER.Length - 1);
                                    }
                                    else { break; }
                                }

                                // The serial number, designation and firmware fields take the
                                // value whose key equals their Tag text; they are set directly,
                                // not through the panel search further down.
                                if (MAPPINGREGISTER == Chx_num_serie.Tag.ToString())
                                {
                                    this.Chx_num_serie.Text = MAPPINGADD;
                                }
                                if (MAPPINGREGISTER == this.Chx_designation.Tag.ToString())
                                {
                                    this.Chx_designation.Text = MAPPINGADD;
                                }
                                if (MAPPINGREGISTER == this.Chx_firmware.Tag.ToString())
                                {
                                    this.Chx_firmware.Text = MAPPINGADD;
                                }

                                #region commentaire

                                // A comment value may span several lines and ends at the marker
                                // "{@#". Split removed the '=' signs, so the remaining pieces are
                                // joined back with "=". Example: "commentaire=a=b{@#" splits into
                                // commentaire, a, b{@#; "a" plus "=b{@#" ends with the marker, the
                                // loop stops, and "a=b" is appended to Chx_commentaire.
                                if (MAPPINGREGISTER == "commentaire")
                                {
                                    byte ajout = 2; // cas où le cas commentaire apparait à l'emplacement 2                  

                                    while (!MAPPINGADD.EndsWith("{@#"))
                                    {
                                        if (separateur[0] != "commentaire") { ajout = 1; } // cas où le cas commentaire apparait à l'emplacement 0  
                                        if (separateur.Length > ajout)
                                        {
                                            for (int i = ajout; i < separateur.Length; i++)
                                            {
                                                MAPPINGADD = MAPPINGADD + "=" + separateur[i];
                                            }
                                            if (separateur[separateur.Length - 1].EndsWith("{@#")) { break; }
                                        }
                                        // Each finished line goes into the box followed by CR LF,
                                        // and the next file line is read here, so comment lines
                                        // never reach the key=value loop. If the file ends before
                                        // the marker, ReadLine returns null, the ToString call
                                        // throws, and the inner catch keeps the partial comment.
                                        Chx_commentaire.Text = Chx_commentaire.Text + MAPPINGADD + "\r\n";
                                        line = objReader.ReadLine().ToString();
                                        string[] separateur_1;
                                        separateur_1 = line.Split('=');
                                        separateur = separateur_1;
                                        MAPPINGADD = separateur_1[0];
                                    }

                                    // Drops the three marker characters from the last line, which
                                    // gets no line break.
                                    Chx_commentaire.Text += MAPPINGADD.Substring(0, MAPPINGADD.Length - 3);
                                }
                                #endregion
                            }
                            catch
                            { }

                            Compteur++;

                        }

                        // Reached only when the whole file was read without an exception escaping
                        // the inner handling.
                        objReader.Close();
                        objReader.Dispose();

                    }
                    catch
                    { }


                    // Runs after the file is read and before the stored values are pushed into the
                    // links.
                    this.Aiguillage_reference();



                    // Keys were padded only for sorting; unpadding every stored key here lets the
                    // search below compare them with LinkLabel Tag text.
                    for (int k = 0; k < MAPPINGLIEU.Length; k++)
                    {
                        if (MAPPINGLIEU[k] != null)
                        {
                            while (true)
                            {
                                if ((MAPPINGLIEU[k].Substring(0, 1) == "0") && (MAPPINGLIEU[k].Length > 1))
                                {
                                    MAPPINGLIEU[k] = MAPPINGLIEU[k].Substring(1, MAPPINGLIEU[k].Length - 1);
                                }
                                else { break; }
                            }
                        }
                    }



                    // mise en place des valeurs en fonction des liens 
                    bool indicateur = false;


                    // For each stored key, the LinkLabels directly inside the form's top-level
                    // Panels are searched for one whose Tag equals the key, and indicateur stops
                    // the search after the first match. Controls are recognised by the type name
                    // at the start of ToString().
                    for (int k = 0; k < MAPPINGLIEU.Length; k++)
                    {


                        indicateur = false;



                        if (MAPPINGLIEU[k] != null)
                        {
                            foreach (Control A in this.Controls)
                            {
                                if (indicateur == true) { break; }
                                if (A.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                                {
                                    foreach (Control B in A.Controls)
                                    {
                                        if (indicateur == false)
                                        {
                                            if (B.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                            {
                                                #region value

                                                try
                                                {
                                                    if ((B.Tag != null) && (B.Tag.ToString() == MAPPINGLIEU[k]))
                                                    {

                                                        // A value ending in ';' is a communication
                                                        // descriptor. Its fields before the trailing ';'
                                                        // fill up to four arguments, unused ones staying "",
                                                        // and Mise_a_jour_comm(true, ...) applies them to
                                                        // the link; for example "a;b;" gives a, b, "", "".
                                                        if (MAPPINGPARAM[k].Substring((MAPPINGPARAM[k].Length - 1), 1) == ";")
                                                        {
                                                            string[] tmp = MAPPINGPARAM[k].Split(';');
                                                            string[] PARAM = new string[4] { "", "", "", "" };
                                                            


                                                            for (int c = 0; c < tmp.Length - 1; c++) // "-1" car il ya un split supplementaire à cause du ';' en fin de ligne ...
                                                                PARAM[c] = tmp[c];
                                                            Mise_a_jour_comm(true, (LinkLabel)B, PARAM[0], PARAM[1], PARAM[2], PARAM[3]);
                                                        }

                                                        else
                                                        {
                                                            // A value of the form "i;j" is shown as the text
                                                            // MAP_config_suppl[i][j], so "3;1" shows
                                                            // MAP_config_suppl[3][1]; a value without ';' is
                                                            // shown as it is.
                                                            string[] tmp = MAPPINGPARAM[k].Split(';');
                                                            if (tmp.Length> 1)
                                                            {
                                                                short i, j;
                                                                i = Convert.ToInt16(tmp[0]);
                                                                j = Convert.ToInt16(tmp[1]);
                                                                B.Text = MAP_config_suppl[i][j];

                                                            }
                                                            else { B.Text = MAPPINGPARAM[k]; }

                                                        }

                                                        indicateur = true;                                                        
                                                        break;
                                                    }
                                                    // Runs for each link checked without a match, so a
                                                    // link still blank by then shows "?". A parse error
                                                    // in the block above is swallowed and leaves that
                                                    // link as it was.
                                                    if (B.Text == "") { B.Text = "?"; }
                                                }
                                                catch
                                                { }
                                                #endregion
                                            }
                                            
                                        }
                                    }
                                }
                            }
                        }
                    }





                    int debut_mapping = 0;
                    // Searches backwards from the line count for key 2300, the first mapping entry
                    // Enregistrer_configuration_2 writes; index 0 is never checked, so debut_mapping == 0
                    // means not found.
                    for (int k = Math.Min(Compteur, MAPPINGLIEU.Length - 1); k > 0; k--)
                    {                        
                        if (MAPPINGLIEU[k] == "2300")
                        {
                            debut_mapping = k;
                            break;
                        }
                    }

                    Compteur = 0;
                    // Copies the 198 values from key 2300 on, in sorted order, into Mapping; slots
                    // past the array end or still null become "0", and all become "0" when 2300 is
                    // missing.
                    for (; Compteur < 198; Compteur++)
                    {
                        try
                        {
                            this.Mapping[Compteur] = MAPPINGPARAM[debut_mapping + Compteur];
                        }
                        catch
                        { }
                        if ((this.Mapping[Compteur] == null) || (debut_mapping == 0))
                        { this.Mapping[Compteur] = "0"; }
                    }




                    // A file with no designation entry leaves this default model name.
                    if (this.Chx_designation.Text == "")
                    {
                        this.Chx_designation.Text = "TELIS 6290U2";
                    }





                    // Shows only the file name after the last backslash, so "dir\a.txt" shows
                    // "a.txt"; a path without a backslash is shown whole, since LastIndexOf
                    // returns -1.
                    this.Lbl_nom_fichier_clair.Text = this.Fichier_en_cours.Substring(this.Fichier_en_cours.LastIndexOf(@"\") + 1, this.Fichier_en_cours.Length - this.Fichier_en_cours.LastIndexOf(@"\") - 1);
                }

                else
                {
                    // With no file, nothing is loaded; only tagged links that are still blank are
                    // marked "?" so unset values stand out.
                    foreach (Control A in this.Controls)
                    {
                        if (A.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                        {
                            foreach (Control B in A.Controls)
                            {
                                if (B.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    #region value

                                    try
                                    {
                                        if ((B.Tag != null) && (B.Text == "")) { B.Text = "?"; }
                                    }
                                    catch
                                    { }
                                    #endregion
                                }
                            }
                        }

                        // This sits inside the loop and runs once per control; only the first run
                        // can change anything.
                        if (this.Chx_designation.Text == "")
                        {
                            this.Chx_designation.Text = "TELIS 6290U2";
                        }
                    }
                }

            }
        }







        /// <summary>
        /// Opens the pop-up editor for Source. Valnum 0 lists the non-null entries of Liste as
        /// clickable choices; 1 shows the entry box with a range built from Val_min, Val_max,
        /// Pos_virg and Unite; 2 shows the entry box with no range. Any other Valnum shows neither
        /// but still opens the panel. The form stays greyed and disabled until Stop_Configurer
        /// reverses it.
        /// </summary>
        public void Configurer(LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
        {
            bool trouve = false;
            Control A = null;

            #region Blocage accès lien "configurer"

            // The lock is skipped when Source.Tag is the same object as the Tag of the access or
            // type setting, so those two can always be changed. Acces_prog[2] or Type_prog[1]
            // refuses every other link; Acces_prog[1] allows only the tags listed below.
            if (Source.Tag != Chx_acces_prog.Tag && Source.Tag != Chx_type_prog.Tag)
            {
                if ((Chx_acces_prog.Text == Acces_prog[2]) || (Chx_type_prog.Text == Type_prog[1]))
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }


                else if ((Chx_acces_prog.Text == Acces_prog[1])
                     // 20-1;20-2;20-3;20-4;21;70;71;72;74;75;76;92;93;94;96;97;98;274;278;282;286
                    && (Source.Tag.ToString() != "20-1")
                    && (Source.Tag.ToString() != "20-2")
                    && (Source.Tag.ToString() != "20-3")
                    && (Source.Tag.ToString() != "20-4")
                    && (Source.Tag.ToString() != "21")
                    && (Source.Tag.ToString() != "274")
                    && (Source.Tag.ToString() != "278")
                    && (Source.Tag.ToString() != "282")
                    && (Source.Tag.ToString() != "286")
                    && (Source.Tag.ToString() != "70")
                    && (Source.Tag.ToString() != "71")
                    && (Source.Tag.ToString() != "72")
                    && (Source.Tag.ToString() != "74")
                    && (Source.Tag.ToString() != "75")
                    && (Source.Tag.ToString() != "76")
                    && (Source.Tag.ToString() != "92")
                    && (Source.Tag.ToString() != "93")
                    && (Source.Tag.ToString() != "94")
                    && (Source.Tag.ToString() != "96")
                    && (Source.Tag.ToString() != "97")
                    && (Source.Tag.ToString() != "98"))
                {
                    MessageBox.Show("Configuration verrouillée", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;

                }
            }
            #endregion

            {
                // Clears choices left by an earlier opening. Each pass finds one control tagged
                // "linklabel", hides it and disposes it, which also removes it from Pnl_configure.
                // The scan then restarts because the collection changed, and stops when a pass
                // finds none.
                do
                {                    
                    trouve = false;
                    foreach (Control B in this.Pnl_configure.Controls)
                    {
                        if ((B.Tag != null) && (B.Tag.ToString() == "linklabel"))
                        {
                            A = B;
                            trouve = true;
                            break;
                        }
                    }
                    if (trouve == true)
                    {
                        A.Visible = false;
                        A.Dispose();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                } while (trouve == true);
            }


            // Every visible top-level control is greyed and disabled so only the pop-up takes
            // input; Stop_Configurer re-enables the visible ones the same way.
            foreach (Control B in this.Controls)
            {
                if (B.Visible)
                {
                    B.BackColor = Color.LightGray;
                    B.Enabled = false;
                }
            }

            if (this.Chx_commentaire.Visible == true) { this.Chx_commentaire.BackColor = Color.LightGray; }


            this.ScrollBar.Enabled = false;


            this.BackColor = Color.LightGray;

            // Retour_chx is the link being edited: Retour_config sends the choice to it and
            // Stop_Configurer gives focus back to it.
            this.Retour_chx = Source;
            this.Titre.Text = Nom;
            // L_du_bas is the height the panel needs; it starts at the title height and is raised
            // to the bottom of the last item added.
            int L_du_bas = this.Titre.Height;



            if (Valnum == 0)
            {
                this.Valeur_num.Visible = false;
                this.Btn_ok.Visible = false;
                this.Lbl_info_configure.Visible = false;
                this.Pic_indicateur.Visible = true;

                // MemoBottom counts only created labels, so null entries in Liste leave no gap.
                // Label n sits at Titre.Top + Titre.Height + n × label height; with top 5 and
                // height 20 the third label is at 65. The entry matching the link's current text
                // is red with Pic_indicateur beside it, and each label's click goes to
                // Retour_config.
                byte MemoBottom = 0;
                for (int i = 0; i < Liste.Length; i++)
                {
                    if (Liste[i] != null)
                    {
                        LinkLabel sauv = new LinkLabel();
                        this.Pnl_configure.Controls.Add(sauv);
                        sauv.Size = new Size(this.Titre.Width, this.Titre.Height);
                        sauv.Location = new Point(10, (MemoBottom * sauv.Height) + this.Titre.Height + this.Titre.Top);
                        MemoBottom++;
                        sauv.Name = "param_" + Liste[i];
                        sauv.TabIndex = 1;
                        sauv.Tag = "linklabel";
                        sauv.Text = Liste[i];
                        sauv.TextAlign = ContentAlignment.TopLeft;
                        sauv.Visible = true;
                        sauv.Click += new EventHandler(Retour_config);


                        if (sauv.Text == this.Retour_chx.Text)
                        {
                            sauv.ForeColor = Color.Red;
                            this.Pic_indicateur.Top = sauv.Top;
                            this.Pic_indicateur.Left = 2;
                        }
                        else
                        {
                            sauv.ForeColor = Color.RoyalBlue;
                        }



                        L_du_bas = sauv.Top + this.Titre.Height;
                    }
                }
            }
            else
            {
                if (Valnum == 1)
                {
                    this.Pic_indicateur.Visible = false;

                    this.Valeur_num.Visible = true;
                    this.Btn_ok.Visible = true;
                    this.Btn_ok.Enabled = true;

                    // The raw limits and decimal count go into fields unscaled, and only the
                    // displayed range is divided by 10^Pos_virg. Example: Val_min 0, Val_max 9999,
                    // Pos_virg 2 and Unite "V" show "De 0.00 à 99.99 V", with the decimal
                    // separator of the current culture.
                    this.Valeur_mini = Val_min;
                    this.Valeur_maxi = Val_max;
                    this.Position_virgule = Pos_virg;

                    Val_min = (Val_min / (float)Math.Pow(10, Pos_virg));
                    Val_max = (Val_max / (float)Math.Pow(10, Pos_virg));

                    this.Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
                    this.Lbl_info_configure.Visible = true;

                    this.Valeur_num.Text = this.Retour_chx.Text;

                    L_du_bas = this.Lbl_info_configure.Top + this.Lbl_info_configure.Height;



                }

                if (Valnum == 2)
                {
                    this.Pic_indicateur.Visible = false;

                    this.Valeur_num.Visible = true;
                    this.Btn_ok.Visible = true;
                    this.Btn_ok.Enabled = true;

                    this.Lbl_info_configure.Visible = false;
                    // No range is shown, and Position_virgule is fixed at 5 instead of a caller
                    // value.
                    this.Position_virgule = 5;

                    this.Valeur_num.Text = this.Retour_chx.Text;

                    L_du_bas = this.Lbl_info_configure.Top + this.Lbl_info_configure.Height;

                }
            }
            // Half a title height is added as bottom margin.
            L_du_bas = L_du_bas + (this.Titre.Height / 2);

            // Let linkBottom be Retour_chx.Top plus its parent's Top plus Retour_chx.Height. The
            // panel opens below the link if that stays above the form height minus Pnl_retour;
            // otherwise above the link if its top stays below Pnl_retour; otherwise at
            // Pnl_retour's bottom, with the form resized to fit. Example: form 600, Pnl_retour 50,
            // linkBottom 400, L_du_bas 150: 550 < 550 fails, 250 > 50 holds, so Top = 240. The
            // link must have a parent.
            if ((this.Retour_chx.Top + this.Retour_chx.Parent.Top + this.Retour_chx.Height + L_du_bas) < (this.Height - this.Pnl_retour.Height))
            {
                this.Pnl_configure.Top = this.Retour_chx.Top + this.Retour_chx.Parent.Top + this.Retour_chx.Height;
            }
            else if ((this.Retour_chx.Top + this.Retour_chx.Parent.Top + this.Retour_chx.Height - L_du_bas) > this.Pnl_retour.Height)
            {
                this.Pnl_configure.Top = this.Retour_chx.Top + this.Retour_chx.Parent.Top + this.Retour_chx.Height - L_du_bas - 10;
            }
            else
            {
                this.Pnl_configure.Top = this.Pnl_retour.Height;
                this.Height = L_du_bas + this.Pnl_retour.Height + 28;
                this.Mise_a_jour_scroll();
            }

            // The panel grows from zero size at the form's centre, 12 pixels wider per step (6
            // each side), and each step adds L_du_bas divided by the number of steps: final width
            // 240 and L_du_bas 100 give 20 steps of 5. Integer division can make that step 0, so
            // the exact width, centred left and height are set after the loop.
            this.Pnl_configure.Left = this.Width / 2;
            this.Pnl_configure.Width = 0;
            this.Pnl_configure.Height = 0;
            this.Pnl_configure.Visible = true;

            Pnl_configure.BringToFront();

            do
            {
                this.Pnl_configure.Left = this.Pnl_configure.Left - 6;
                this.Pnl_configure.Width = this.Pnl_configure.Width + 12;


                Pnl_configure.Height = Pnl_configure.Height + (L_du_bas / ((this.Titre.Width + this.Pic_retour_config.Width) / 12));
            } while ((this.Pnl_configure.Width < (this.Titre.Width + this.Pic_retour_config.Width)));
            this.Pnl_configure.Width = this.Titre.Width + this.Pic_retour_config.Width;
            this.Pnl_configure.Left = (this.Width - this.Pnl_configure.Width) / 2;

            Pnl_configure.Height = L_du_bas;

            // Puts the cursor in the entry box with its text selected, so typing replaces the
            // current value.
            this.Valeur_num.Focus();
            this.Valeur_num.SelectAll();
        }


        /// <summary>
        /// Undoes Configurer: restores colours, re-enables visible controls, sets the form height
        /// back from the header values, shrinks and hides the panel, and returns focus to the
        /// edited link.
        /// </summary>
        private void Stop_Configurer()
        {


            foreach (Control A in this.Controls)
            {
                if (A.Visible)
                {
                    A.BackColor = Color.Cornsilk;
                }
            }

            // Set after the colour loop so this panel ends up Gainsboro instead of Cornsilk.
            this.Pnl_communication.BackColor = Color.Gainsboro;
            foreach (Control A in this.Controls)
            {
                if (A.Visible)
                {
                    A.Enabled = true;
                }
            }
            if (this.Chx_commentaire.Visible == true) { this.Chx_commentaire.BackColor = Color.White; }

            this.BackColor = Color.Cornsilk;
            // The height depends on which panel is showing; with neither visible, the height set
            // by Configurer stays.
            if (Pnl_reference_entree.Visible)
            {
                this.Height = Taille_config;
            }
            else if (Pnl_infos.Visible)
            {
                this.Height = Taille_param;
            }




            this.Mise_a_jour_scroll();

            // The shrink mirrors the opening: 12 pixels narrower per step, with the height cut by
            // equal steps computed from the starting width, until 12 or less remains. The panel is
            // then hidden, and Configurer resets its size on the next opening.
            int taille = Pnl_configure.Width;
            do
            {
                this.Pnl_configure.Left = this.Pnl_configure.Left + 6;
                this.Pnl_configure.Width = this.Pnl_configure.Width - 12;
                Pnl_configure.Height = Pnl_configure.Height - (taille / ((this.Titre.Width + this.Pic_retour_config.Width) / 12));
            } while (this.Pnl_configure.Width > 12);
            this.Pnl_configure.Visible = false;

            // The form may be disposed by now, so cursor and focus are only touched on a live
            // form; the link still gets focus either way.
            if (!this.IsDisposed)
            {
                this.Cursor = Cursors.Default;
                this.Focus();
            }
            Retour_chx.Focus();
        }


        /// <summary>
        /// Click handler of the choice labels built by Configurer; Selection is the clicked choice.
        /// Special tags first turn the choice into the value actually sent and may switch
        /// Retour_chx to another link.
        /// </summary>
        public void Retour_config(Object sender, System.EventArgs e)
        {


            LinkLabel Selection = (LinkLabel)sender;

            #region 1.11

            if ((Retour_chx.Tag.ToString() == "20-1"))
            {


                // Choosing Flag_OffOn[1] here also sets the cos flag to Flag_OffOn[1]; otherwise
                // cos is set to Flag_OffOn[0] only when the U flag shows Flag_OffOn[0].
                if (Selection.Text == Flag_OffOn[1]) { Chx_simulation_cos.Text = Flag_OffOn[1]; }
                else if (Chx_simulation_U.Text == Flag_OffOn[0]) { Chx_simulation_cos.Text = Flag_OffOn[0]; }

                // The four simulation flags are packed into one number weighted 8, 4, 2 and 1
                // (cos, freq, U, choice), using Fcts.Recup_index of each text in Flag_OffOn;
                // results 1, 0, 1, 1 give 11. Retour_chx then becomes Chx_simul_ttv, so that link
                // receives the number.
                Selection.Text = (Convert.ToString(Fcts.Recup_index(Chx_simulation_cos.Text, Flag_OffOn) * 8 + Fcts.Recup_index(Chx_simulation_freq.Text, Flag_OffOn) * 4 + Fcts.Recup_index(Chx_simulation_U.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Selection.Text, Flag_OffOn)));
                Retour_chx = Chx_simul_ttv;
            }
            // 20-2;20-3;20-4 idem
            if ((Retour_chx.Tag.ToString() == "20-2"))
            {

                if (Selection.Text == Flag_OffOn[1]) { Chx_simulation_cos.Text = Flag_OffOn[1]; }
                else if (Chx_simulation_I.Text == Flag_OffOn[0]) { Chx_simulation_cos.Text = Flag_OffOn[0]; }

                Selection.Text = (Convert.ToString(Fcts.Recup_index(Chx_simulation_cos.Text, Flag_OffOn) * 8 + Fcts.Recup_index(Chx_simulation_freq.Text, Flag_OffOn) * 4 + Fcts.Recup_index(Selection.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Chx_simulation_I.Text, Flag_OffOn)));
                Retour_chx = Chx_simul_ttv;
            }
            if ((Retour_chx.Tag.ToString() == "20-3"))
            {
                Selection.Text = (Convert.ToString(Fcts.Recup_index(Chx_simulation_cos.Text, Flag_OffOn) * 8 + Fcts.Recup_index(Selection.Text, Flag_OffOn) * 4 + Fcts.Recup_index(Chx_simulation_U.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Chx_simulation_I.Text, Flag_OffOn)));
                Retour_chx = Chx_simul_ttv;
            }
            if ((Retour_chx.Tag.ToString() == "20-4"))
            {
                Selection.Text = (Convert.ToString(Fcts.Recup_index(Selection.Text, Flag_OffOn) * 8 + Fcts.Recup_index(Chx_simulation_freq.Text, Flag_OffOn) * 4 + Fcts.Recup_index(Chx_simulation_U.Text, Flag_OffOn) * 2 + Fcts.Recup_index(Chx_simulation_I.Text, Flag_OffOn)));
                Retour_chx = Chx_simul_ttv;
            }
            if ((Retour_chx.Tag.ToString() == "278-1"))
            {

                Lbl_unit_1.Text = " -";
                // The value from Chx_mes_1 is scaled by 1000 to the power of Recup_index of the
                // choice's first character in Exposant; an index of 2 turns 1.5 into 1500000. The
                // result is sent to Chx_mes_1.
                Selection.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_mes_1.Text) * (float)(Math.Pow(1000, Fcts.Recup_index(Selection.Text.Substring(0, 1), Exposant))));
                Retour_chx = Chx_mes_1;
            }

            #endregion



            // Mise_a_jour_Online sets the text itself, online only once the device took the value;
            // a link with no Tag is not sent, so its text is set here.
            Mise_a_jour_Online(Retour_chx, Selection.Text);
            if (Retour_chx.Tag.ToString() == "") { Retour_chx.Text = Selection.Text; }

            this.Stop_Configurer();
            Mise_a_jour_affichage();
            this.Mise_a_jour_scroll();
        }


        /// <summary>
        /// Applies modifie to original. While Lbl_status does not read "O f f l i n e", the value
        /// is sent first by a path chosen from original's Tag, and the text changes only if that
        /// path does not return early. Offline, the text changes at once.
        /// </summary>
        private void Mise_a_jour_Online(LinkLabel original, string modifie)
        {
            byte[] Trame;
            Encoding affichage = Encoding.ASCII;

            if (this.Lbl_status.Text != "O f f l i n e")
            {
                // Shows the wait cursor and status, and disables the choice labels so no second
                // choice can start another exchange.
                this.Cursor = Cursors.WaitCursor;

                this.Lbl_status.Text = "U p d a t i n g";

                foreach (Control A in this.Pnl_configure.Controls)
                {
                    if (A.Tag != null && A.Tag.ToString() == "linklabel")
                    {
                        A.Enabled = false;
                    }
                }






                // Nothing is sent when the value is unchanged or the link has no Tag text; status
                // and cursor are still restored below.
                if ((original.Text != modifie) && (original.Tag != null) && (original.Tag.ToString() != ""))
                {
                    #region Change command
                    if (original.Tag.ToString() == "14")
                    {
                        // Tag 14 builds a six-byte frame: the serial number's first two ASCII
                        // characters, its numeric rest as high and low byte, the current speed
                        // index, and the new address. For "AB1234" that gives 'A', 'B', 4 and 210
                        // (1234 = 4 × 256 + 210; the byte cast keeps the low 8 bits). The register
                        // is (14 + 36) × 8 = 400. The serial text needs two characters followed by
                        // an Int16 number.
                        byte[] SN = affichage.GetBytes(this.Chx_num_serie.Text);
                        Trame = new byte[6];
                        Trame[0] = SN[0];
                        Trame[1] = SN[1];
                        Trame[2] = (byte)(Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) / 256);
                        Trame[3] = (byte)(Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) - (Trame[3] * 256));
                        Trame[4] = (byte)Fcts.Recup_index(this.Chx_vitesse_modbus.Text, Vitesse_modbus);
                        Trame[5] = Convert.ToByte(Fcts.Decompose_en_float(modifie));

                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], Trame, 2, true);
                        // If Attente_reponse returns false for this write, the log row is marked
                        // "S" and a read at the new address follows. Success of that read makes
                        // modifie the valid address; failure leaves the link unchanged and returns
                        // after restoring status and cursor. If the write's wait returns true, no
                        // read follows and the link takes the new value below.
                        if (!Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            #region verification écriture
                            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, "true", modifie, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], Trame, 3, true);
                            if (Attente_reponse(Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Adresse_modbus_valide = modifie;
                            }
                            else
                            {
                                modifie = Adresse_modbus_valide;
                                if (this.Chx_online.Checked == true)
                                {
                                    this.Lbl_status.Text = "O n l i n e";
                                    try { this.Lbl_status.Image = imageList3.Images[0]; }
                                    catch { }
                                }
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            #endregion
                        }

                    }

                    else if (original.Tag.ToString() == "15")
                    {
                        // Tag 15 uses the same frame, taking the speed index from the new text and
                        // the address from Chx_adresse_modbus. The read-back uses the new speed,
                        // and only its success makes modifie the valid speed.
                        byte[] SN = affichage.GetBytes(this.Chx_num_serie.Text);
                        Trame = new byte[6];
                        Trame[0] = SN[0];
                        Trame[1] = SN[1];
                        Trame[2] = (byte)(Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) / 256);
                        Trame[3] = (byte)(Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) - (Trame[3] * 256));
                        Trame[4] = (byte)Fcts.Recup_index(modifie, Vitesse_modbus);
                        Trame[5] = Convert.ToByte(Fcts.Decompose_en_float(this.Chx_adresse_modbus.Text));

                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, this.Chx_adresse_modbus.Text, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], Trame, 2, true);
                        if (!Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            #region verification écriture
                            Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, modifie, "true", this.Chx_adresse_modbus.Text, "lecture", (Convert.ToInt16(original.Tag) + 36) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], Trame, 3, true);
                            if (Attente_reponse(Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                                Vitesse_modbus_valide = modifie;
                            }
                            else
                            {
                                modifie = Vitesse_modbus_valide;
                                if (this.Chx_online.Checked == true)
                                {
                                    this.Lbl_status.Text = "O n l i n e";
                                    try { this.Lbl_status.Image = imageList3.Images[0]; }
                                    catch { }
                                }
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            #endregion
                        }

                    }





                    else if ((Convert.ToInt16(original.Tag) >= 2002) && (Convert.ToInt16(original.Tag) < 2022))
                    {
                        Trame = new byte[20];

                        // Tags 2002 to 2021 are 20 characters of one text field; the four parts
                        // are sent together, each in its own 5-byte slot, with the edited part
                        // overwritten at its offset, e.g. 2007 starts at byte 5.
                        foreach (LinkLabel champ in new LinkLabel[] { this.Chx_tag_1, this.Chx_tag_2, this.Chx_tag_3, this.Chx_tag_4 })
                        { affichage.GetBytes(champ.Text, 0, Math.Min(champ.Text.Length, 5), Trame, Convert.ToInt16(champ.Tag) - 2002); }
                        affichage.GetBytes(modifie, 0, modifie.Length, Trame, Convert.ToInt16(original.Tag) - 2002);
                        #region Ecriture 
                        // All 20 bytes go out as one word write at 1100, with 10, half the byte
                        // count, as the count. A failed wait only leaves the log row unmarked, and
                        // the link still takes the new text.
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", 1100, 10, Trame, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }

                        #endregion
                    }
                    else if (original.Tag.ToString() == "2022")
                    {
                        byte[] MAP;

                        // Tag 2022 sends up to 80 ASCII characters, one per byte with the rest
                        // left zero, as 40 words at (2022 + 198) / 2 = 1110.
                        MAP = new byte[80];
                        for (int i = 0; i < modifie.Length; i++)
                        {
                            affichage.GetBytes(modifie, i, 1, MAP, i);
                        }


                        #region ecriture
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", (Convert.ToInt16(original.Tag) + 198) / 2, Convert.ToByte(MAP.Length >> 1), MAP, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }

                        #endregion
                    }

                    else if ((Convert.ToInt16(original.Tag) > 2299))
                    {
                        // Tags above 2299 send one 16-bit value, high byte first (200 gives 0 and
                        // 200), at (tag + 100) / 2, so tag 2300 goes to 1200.
                        Trame = new byte[2];

                        Trame[0] = Convert.ToByte(Convert.ToInt16(Fcts.Decompose_en_float(modifie)) >> 8);
                        Trame[1] = (byte)Fcts.Decompose_en_float(modifie);

                        #region ecriture
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", (Convert.ToInt16(original.Tag) + 100) / 2, 1, Trame, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        #endregion



                    }

                    else
                    {

                        // Any other numeric tag gets its frame from Mise_a_jour_comm(false, ...)
                        // and is sent at (tag + 100) × 8 with MAP_modbus_type[tag] passed
                        // alongside; tag 70 goes to 1360.
                        Trame = Mise_a_jour_comm(false, original, modifie, null, null, null);




                        #region Uslave Real time
                        Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", (Convert.ToInt16(original.Tag) + 100) * 8, MAP_modbus_type[Convert.ToInt16(original.Tag)], Trame, 3, true);
                        if (Attente_reponse(Cle_comm_ecriture))
                        {
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
                        }
                        else
                        {
                            // A failed wait re-enables every top-level control, hides Bar_update
                            // and sets the status to "O f f l i n e" before returning. The link
                            // keeps its old text, and every later call takes the offline branch
                            // until the status changes.
                            Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";

                            foreach (Control A in this.Controls)
                            {
                                A.Enabled = true;
                            }
                            this.Bar_update.Visible = false;
                            this.Lbl_status.Text = "O f f l i n e";
                            try { this.Lbl_status.Image = imageList3.Images[1]; }
                            catch { }
                            return;
                        }
                        #endregion
                    }




                    // Reached only when no path above returned early; failed waits in the text and
                    // mapping paths still arrive here.
                    original.Text = modifie;
                    #endregion
                }


                // The status returns to "O n l i n e" only when Chx_online is checked; otherwise
                // it keeps "U p d a t i n g", which still counts as online for the next call.
                if (this.Chx_online.Checked == true)
                {
                    this.Lbl_status.Text = "O n l i n e";
                    try { this.Lbl_status.Image = imageList3.Images[0]; }
                    catch { }
                }
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Offline, the text changes directly, and for tags 14 and 15 the value also
                // becomes the address or speed used for later communication.
                original.Text = modifie;
                if (original.Tag.ToString() == "14")
                {
                    Adresse_modbus_valide = modifie;
                }
                else if (original.Tag.ToString() == "15")
                {
                    Vitesse_modbus_valide = modifie;
                }

            }
        }
    }
}
