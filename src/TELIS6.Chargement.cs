/*
 * Sets up a device configuration window: on load it sizes and places its panels, builds a
 * two-column grid of Modbus address labels and clickable link labels, and fills the lookup tables
 * that later code reads. Non-panel controls found by walking down through panels send focus back
 * to the form and open an HTML help page on right-click. A strip at the bottom lets the user drag
 * the window height, and the height is remembered separately for the configuration and parameter
 * views. Load_MAP records, for each of 300 Modbus table slots, a value kind and an optional list
 * of choice labels. Compil_print fills a four-column text page with one write cursor per column.
 */
using System.IO.Ports;
using System;
using System.Drawing;
using System.Windows.Forms;



namespace SETLINE
{
    /// <summary>
    /// Summary description for Telis 6
    /// </summary>
    public partial class TELIS6 : Form
    {
        private Fonctions_generales Fcts = new Fonctions_generales();
        private Communications Comm = new Communications();

        private LinkLabel Retour_chx = new LinkLabel();
        private Label[] Lbl_pt_segment = new Label[10];
        /// <summary>
        /// Both arrays hold 12 controls built in TELIS6_Load as two columns of six rows, stored at
        /// index n = row + 6 * column.
        /// </summary>
        private Label[] Lbl_adresse_modbus = new Label[12];
        private LinkLabel[] Chx_adresse_modbus_mapping = new LinkLabel[12];

        /// <summary>
        /// Load_MAP sets every one of the 198 entries to "0".
        /// </summary>
        private string[] Mapping = new string[198];
        /// <summary>
        /// Each byte is an index into Affectation_mesures. The 35 entries are filled by
        /// Init_mesures_persos in seven runs of five.
        /// </summary>
        private byte[] Mesures_persos = new byte[35];

        private string Fichier_en_cours = "";

        private bool premiere_comm = true;

        /// <summary>
        /// Load_Affectations fills only indices 0 to 16, so entries 17 to 21 stay null.
        /// </summary>
        private string[] Affectation = new string[22];
        /// <summary>
        /// Short labels for indices 0 to 23, ending with "-". Indices 0 to 16 name the same
        /// measures, in the same order, as the long labels in Affectation.
        /// </summary>
        private string[] Affectation_mesures = new string[24];
        /// <summary>
        /// Rows follow the Affectation_mesures order, and Load_Affectations fills rows 0 to 20.
        /// Columns 0 and 1 hold bounds such as "-9999"/"19999", columns 2 to 4 hold digit strings,
        /// and column 5 holds a unit text.
        /// </summary>
        private string[,] Affectation_settings = new string[22, 6];
        private string[] Famille_affectations = new string[] { "Tensions", "Courants", "Déphasages", "Puissances actives", "Puissances réactives", "Puissances apparentes", "Energies" };
        private string[] Famille_affectations_ajusté = new string[7];
        private string[] Affectation_simul = new string[4];
        /// <summary>
        /// These option arrays are assigned by reference into MAP_modbus_detail or MAP_config_suppl
        /// in Load_MAP, so each slot shares the same array instance rather than a copy.
        /// </summary>
        private string[] Vitesse_modbus = new string[] { "1200", "2400", "4800", "9600", "19200" };
        private string[] Retour_mesure = new string[] { "Manuel", "Automatique" };
        private string[] Affichage = new string[] { "Extinction auto", "Permanent" };
        private string[] Acces_prog = new string[] { "On", "Rel / Sim", "Off" };
        private string[] Type_prog = new string[] { "All", "Local", "Remote" };
        private string[] Calibre_courant = new string[] { "1 A", "5 A" };
        private string[] Calibre_tension = new string[] { "0 / 5 V", "0 / 10 V", "0 / 20 V", "0 / 50 V", "0 / 100 V", "0 / 250 V", "0 / 500 V", "0 / 700 V" };
        private string[] Transfo_externes = new string[] { "Non", "Oui" };
        private string[] Calcul_freq = new string[] { "sur U", "sur I" };
        private string[] Flag_OffOn = new string[] { "Off", "On" };
        private string[] Calibre_SA = new string[] { "0 / 20 mA", "4 / 20 mA", "0 / 10 mA", "0 / 5 V", "1 / 5 V", "0 / 10 V", "2 / 10 V", "SPEC mA", "SPEC V" };
        private string[] Mode_RL = new string[] { "Basse", "Haute", "Bande basse", "Bande haute" };
        private string[] Visu_alarme = new string[] { "Eteinte", "Allumée" };
        private string[] Relais_alarme = new string[] { "Bobine non excitée", "Bobine excitée" };
        private string[] Hysteresis = new string[] { "Bas", "Haut" };
        private string[] Virgule = new string[] { "XXXX . ", "XXX . X", "XX . XX", "X . XXX" };
        private string[] Exposant = new string[] { " ", "k", "M", "G" };
        /// <summary>
        /// The fourth entry is null, so code that reads this list must allow for a null label.
        /// </summary>
        private string[] Connexion = new string[] { "Port série", "Ethernet TCPIP", "USB" ,null};
        private string[] Branchement = new string[] { "Personnalisé", "Direct USB" };

        /// <summary>
        /// With no access modifier this field is private by default, like its neighbours.
        /// </summary>
        string[] Type_RAZ = new string[] { "Globale", "Puissances moyennes", "Puissances maximales", "Mini/Maxi entrée courant", "Mini/Maxi entrée tension" };

        /// <summary>
        /// Indexed by Modbus slot number and filled by Load_MAP. Detail entries that are never
        /// assigned stay null.
        /// </summary>
        private string[][] MAP_modbus_detail = new string[300][];
        /// <summary>
        /// Slot kinds take the values 0 (unset), 1, 2 or 4. In the layout built by Load_MAP, every
        /// kind-2 slot is followed by one unused slot and every kind-4 slot by three, so the kind
        /// equals the number of positions the entry spans.
        /// </summary>
        private byte[] MAP_modbus_type = new byte[300];
        /// <summary>
        /// Holds three option lists, set at positions 0 to 2 by Load_MAP.
        /// </summary>
        private string[][] MAP_config_suppl = new string[3][];

        private bool Mise_a_jour_continue = true;
        private bool Mise_a_jour_mesures = true;
        private bool Mise_a_jour_commentaire = true;

        private string[] Mesures = new string[41];
        private string Adresse_modbus_valide = "0";
        private string Vitesse_modbus_valide = "0";
        private string Position_Bus = "";

        // Variable pour afficher les pages de mesures telles quelles :
        private string[, ,] Page_print = new string[100, 4, 2];
        /// <summary>
        /// Next free row of Page_print for each of its four columns. Page_print holds [row, column,
        /// 0] = text and [row, column, 1] = style.
        /// </summary>
        private byte[] Ligne_print = new byte[4];
 
        public TELIS6()
        {
            // Must run before the help wiring below, because that walk reads the Controls
            // collections the designer creates.
            InitializeComponent();

            Ajoute_aide_scrute_control(this);
        }


        /// <summary>
        /// Recurses into any control whose ToString starts with the 26-character
        /// "System.Windows.Forms.Panel". Panels themselves get no handlers. Every other control
        /// gets both handlers, and the children of non-panel containers are not visited.
        /// </summary>
        private void Ajoute_aide_scrute_control(Control pnl)
        {
            foreach (Control c in pnl.Controls)
            {
                if (c.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    Ajoute_aide_scrute_control(c);
                }
                else
                {
                    c.GotFocus += new EventHandler(chx_GotFocus);
                    c.MouseUp += new MouseEventHandler(Aide_MouseUp);
                }
            }
        }

        private void chx_GotFocus(object sender, EventArgs e)
        {
            // Hands focus back to the form, so no child control keeps keyboard focus after a
            // click.
            this.Focus();
        }

        private void Aide_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens help. The path is the form Name, a backslash, the
            // control Tag and ".html", so a Tag of "12" on form "TELIS6" gives "TELIS6\12.html". A
            // null Tag gives "TELIS6\.html", because Concat treats null as empty.
            if (e.Button == MouseButtons.Right)
            {
                Control c = (Control)sender;
                Aide.Affiche_aide(string.Concat(this.Name, "\\", c.Tag, ".html"));
            }
        }

        private void TELIS6_KeyUp(object sender, KeyEventArgs KeyPress)
        {
            // Key value 13 is Enter. It triggers OK only while the configure panel and its OK
            // button are both visible, and it passes null event args to the click handler.
            if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
            {
                Btn_ok_Click(sender, null);
            }
        }

        private void Pnl_taille_MouseUp(object sender, MouseEventArgs MouseEvent)
        {
            // Ends the drag started in Pnl_taille_MouseDown, then lets Mise_a_jour_scroll adjust
            // the scrollbar to the new height.
            Taille = false;
            Mise_a_jour_scroll();
        }

        private void Pnl_taille_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Pnl_taille_MouseDown(object sender, MouseEventArgs MouseEvent)
        {
            // Resizing is armed only while the scrollbar is visible. The Y recorded here is
            // relative to the strip and serves as the reference for MouseMove.
            this.Focus();
            if (ScrollBar.Visible)
            {
                Taille = true;
                evolution_taille = MouseEvent.Y;
            }
        }

        private void Pnl_taille_MouseMove(object sender, MouseEventArgs MouseEvent)
        {
            if (Taille)
            {
                // The change is the pointer's offset from where the strip was grabbed: with Height
                // 400, grab Y 10 and current Y 25, the height becomes 415. Because the strip is
                // moved to the new bottom on each move, the offset falls back to near zero.
                if (this.Height + MouseEvent.Y - evolution_taille >= Constantes.Basse_hauteur)
                {
                    // Growing is allowed only while the scrollbar is enabled. Shrinking, a
                    // negative offset, is always allowed.
                    if (ScrollBar.Enabled || MouseEvent.Y - evolution_taille < 0)
                    {
                        this.Height += MouseEvent.Y - evolution_taille;
                    }
                }
                else
                {
                    // Below the minimum height the form is clamped and the method returns early,
                    // so the stored sizes, strip position and scroll are not updated on this move.
                    this.Height = Constantes.Basse_hauteur;
                    return;
                }
                // Saves the new height for whichever view is showing, so each view can get its own
                // height back later. If neither panel is visible, nothing is stored.
                if (Pnl_reference_entree.Visible)
                {
                    Taille_config = this.Height;
                }
                else if (Pnl_infos.Visible)
                {
                    Taille_param = this.Height;
                }
                // Keeps the drag strip at the bottom edge after the height change.
                Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
                ScrollBar_Scroll(sender, null);
            }
            if (ScrollBar.Visible)
            {
                this.Cursor = Cursors.SizeNS;
            }
        }

        public void TELIS6_Load(object sender, EventArgs e)
        {
            Random Alea = new Random();
            Pnl_reference_entree = Pnl_entree_V;
            // NextDouble gives [0, 1), and Convert.ToInt16 rounds, so the tag is a number from 0
            // to 10000 stored as text.
            this.Tag = Convert.ToString(Convert.ToInt16(Alea.NextDouble() * 10000d));
            this.AutoScroll = false;
            ScrollBar.BringToFront();
            Pnl_configure.BringToFront();

            Btn_total_mini.Image = imageList1.Images[0];
            Pic_infos.Image = imageList1.Images[0];
            Pic_params_appareil.Image = imageList1.Images[0];
            Pic_SN.Image = imageList1.Images[0];
            Pic_mapping.Image = imageList1.Images[0];
            Pic_entree_P.Image = imageList1.Images[0];
            Pic_entree_I.Image = imageList1.Images[0];
            Pic_entree_V.Image = imageList1.Images[0];
            Pic_SA1.Image = imageList1.Images[0];
            Pic_SA2.Image = imageList1.Images[0];
            Pic_RL1.Image = imageList1.Images[0];
            Pic_RL2.Image = imageList1.Images[0];
            Pic_RL3.Image = imageList1.Images[0];
            Pic_RL4.Image = imageList1.Images[0];
            Pic_prec_page_mapp.Image = imageList2.Images[0];
            Pic_suiv_page_mapp.Image = imageList2.Images[1];
            Btn_retour.Image = imageList2.Images[2];
            Pic_retour_config.Image = imageList2.Images[2];

            Pic_params_appareil.Height = Lbl_parametres0.Height;
            Pic_entree_P.Height = Lbl_parametres0.Height;
            Pic_SA1.Height = Lbl_parametres0.Height;
            Pic_SN.Height = Lbl_parametres0.Height;
            Pic_params_appareil.Width = Lbl_parametres0.Height;
            Pic_entree_P.Width = Lbl_parametres0.Height;
            Pic_SA1.Width = Lbl_parametres0.Height;
            Pic_SN.Width = Lbl_parametres0.Height;

            this.Width = 250;
            this.Height = Constantes.Basse_hauteur;
            // Uses MdiParent, so the form must be shown as an MDI child before Load runs. Both
            // views start 100 pixels shorter than the parent.
            Taille_config = MdiParent.Height - 100;
            Taille_param = MdiParent.Height - 100;
            Tool_retour.Width = this.Width - 7;
            Tool_retour.Left = 0;
            ScrollBar.Left = this.Width - ScrollBar.Width - 6;

            // Only top-level controls are visited here. Panels other than Pnl_configure take the
            // form width, and all but Pnl_start are placed at Left 1.
            foreach (Control pnl in this.Controls)
            {
                if (pnl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && pnl.Name != "Pnl_configure")
                {
                    pnl.Width = this.Width;
                    if (pnl.Name != "Pnl_start")
                    {
                        pnl.Left = 1;
                    }
                }
                // Runs for every top-level control, not only panels. Each child LinkLabel whose
                // Tag parses as a 16-bit number has that number appended to its parent's Tag
                // followed by ";". With tags "3" and "7" and an empty parent Tag, the parent Tag
                // becomes "3;7;".
                foreach (Control c in pnl.Controls)
                {
                    if (c.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && c.Tag != null)
                    {
                        try
                        {
                            int num = Convert.ToInt16(c.Tag.ToString());
                            pnl.Tag = pnl.Tag + num.ToString() + ";";
                        }
                        catch
                        {
                        }
                    }
                }
            }

            Pnl_taille.Left = 0;
            Pnl_taille.Width = this.Width;
            Pnl_taille.Height = 28;
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
            Pnl_start.Top = Pnl_retour.Height;
            Pnl_communication.Left = 0;

            // i is the column (0 or 1) and j the row (0 to 5). For n = 7 (i = 1, j = 1), the label
            // sits 127 pixels right of Lbl_mapping.Left and one Lbl_mapping height below the first
            // row.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    int n = j + 6 * i;
                    Lbl_adresse_modbus[n] = new Label();
                    Pnl_mapping.Controls.Add(Lbl_adresse_modbus[n]);
                    Lbl_adresse_modbus[n].Size = new Size(45, 18);
                    Lbl_adresse_modbus[n].Location = new Point(Lbl_mapping.Left + 118 * i + 9, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    // Names use only the row j, so both columns carry the same names; the arrays,
                    // not the names, tell the controls apart.
                    Lbl_adresse_modbus[n].Name = "Lbl_adresse_modbus_" + j;
                    Lbl_adresse_modbus[n].TextAlign = ContentAlignment.TopLeft;

                    Chx_adresse_modbus_mapping[n] = new LinkLabel();
                    Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[n]);
                    Chx_adresse_modbus_mapping[n].Size = new Size(40, 18);
                    // Each link label sits directly to the right of its address label, on the same
                    // row.
                    Chx_adresse_modbus_mapping[n].Location = new Point(Lbl_adresse_modbus[n].Left + Lbl_adresse_modbus[n].Width, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    Chx_adresse_modbus_mapping[n].Name = "Chx_adresse_modbus_mapping_" + j;
                    Chx_adresse_modbus_mapping[n].TextAlign = ContentAlignment.TopLeft;
                    Chx_adresse_modbus_mapping[n].Click += new EventHandler(Chx_adresse_modbus_mapping_Click);
                    Chx_adresse_modbus_mapping[n].Visible = true;
                }
            }
            // Index 5 is the last row of the first column, and it has the same Top as index 11, so
            // the panel ends at the bottom of the grid.
            Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;

            // All tables are filled here, before Ouvrir_configuration_2 and the first page display
            // that follow.
            Rangement_pages_mesures();
            Load_Affectations();
            Load_MAP();
            Init_mesures_persos();

            Lbl_start_infos.BringToFront();
            // The start info label is shown before Ouvrir_configuration_2 runs. The measure page
            // is set up below only if that label is hidden afterwards.
            Lbl_start_infos.Visible = true;
            Ouvrir_configuration_2();

            // The next-page handler then starts from page 7.
            Page_mesure = 7;
            if (!Lbl_start_infos.Visible)
            {
                Btn_page_mesure_suiv_Click(this, null);
                Mise_a_jour_Pages_mesures();
            }
            Mise_a_jour_affichage();
        }

        private void Rangement_pages_mesures()
        {
            // Parks both measure panels just off the left edge. Pnl_mes.Width is used as the
            // offset for both panels.
            Pnl_mes_alarm.Left = -Pnl_mes.Width;
            Pnl_mes.Left = -Pnl_mes.Width;
        }

        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
            // Append mode adds text to the row Pos_y rows above the column cursor. Pos_y 1 means
            // the last row written, and the style is left unchanged.
            if (Append)
            {
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_texte;
            }
            else
            {
                // With Pos_y 0, text goes at the column cursor. After Ligne_print[2] = 5, a call
                // with Pos_x 2 writes row 5 and moves that cursor to 6.
                if (Pos_y == 0)
                {
                    Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
                    Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
                    // A "ligne" style row advances all four column cursors, so the columns stay in
                    // step after a full-width row.
                    if (Style == "ligne")
                    {
                        Ligne_print[0]++;
                        Ligne_print[1]++;
                        Ligne_print[2]++;
                        Ligne_print[3]++;
                    }
                    else
                    {
                        Ligne_print[Pos_x]++;
                    }
                }
                else
                {
                    // A nonzero Pos_y writes at that absolute row and moves only this column's
                    // cursor to the row after it, even if that is backwards.
                    Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
                    Page_print[Pos_y, Pos_x, 1] = Style;
                    Ligne_print[Pos_x] = (byte)(Pos_y + 1);
                }
            }
        }

        /// <summary>
        /// Each entry sets the kind and, where the slot value picks from a list, the option array
        /// that names its choices. Slots not assigned keep kind 0 and a null detail.
        /// </summary>
        private void Load_MAP()
        {
            // Modbus config
            MAP_modbus_type[14] = 1; // adresse modbus : numérique
            MAP_modbus_detail[15] = Vitesse_modbus; MAP_modbus_type[15] = 1; // vitesse modbus : choix

            // Général
            MAP_modbus_detail[16] = Acces_prog; MAP_modbus_type[16] = 1;// flag(4019)+témoin(4015) acces à la programmation : choix
            MAP_modbus_detail[17] = Type_prog; MAP_modbus_type[17] = 1;// flag(4019)+témoin(4015) type de programmation : choix
            MAP_modbus_detail[18] = Affichage; MAP_modbus_type[18] = 1;// flag(4002) mode d'affichage : choix
            MAP_modbus_type[19] = 1;// flag(4000) retour auto mesure principale : Oui/Non
            MAP_modbus_type[20] = 1;// flag(4001) retour auto mesure secondaire : Oui/Non
            MAP_modbus_detail[21] = Retour_mesure; MAP_modbus_type[21] = 1;// flag(4002) affichage en mode mesure : choix
            MAP_modbus_type[22] = 1;// flag(4004) affich alarme si type=AS : Oui/Non
            MAP_modbus_type[23] = 1;// flag(4006) affich param durant mesure:  Oui/Non
            MAP_modbus_type[24] = 1;// flag(4011) clignot bitargraph durant mesure : Oui/Non
            MAP_modbus_type[25] = 1;// flag(4070) exportation auto params au demarrage : Oui/Non
            MAP_modbus_type[26] = 1;// flag(4071) importation auto params au demarrage : Oui/Non
            MAP_modbus_type[27] = 1;// flag(4015) témoin acceslibre
            MAP_modbus_type[28] = 1;// flag(4016) témoin acceslibrelocal
            MAP_modbus_type[29] = 1;// flag(4017) témoin acceslibreremote
            MAP_modbus_detail[30] = Calibre_courant; MAP_modbus_type[30] = 1;// flag(4208) calibre courant : 1A/5A

            // entrée en V
            MAP_modbus_detail[31] = Transfo_externes; MAP_modbus_type[31] = 1;// flag(4200) présence transfo externes : Oui/Non 
            MAP_modbus_type[32] = 2;// Ek2000 valeur max entr V
            MAP_modbus_type[34] = 4;// Ek0000 vmax entr V
            MAP_modbus_detail[38] = Transfo_externes; MAP_modbus_type[38] = 1;// flag(4200) présence transfo externes : Oui/Non 
            MAP_modbus_detail[39] = Calibre_tension; MAP_modbus_type[39] = 1;// flag(4109) calibre tension éléctronique : 12 choix possibles
            MAP_modbus_type[40] = 4;// Ek4037 vmax trans V
            MAP_modbus_type[44] = 2;// Ek1307 pmax trans
            MAP_modbus_type[46] = 4;// Ek0002 ratio V

            // entrée en I
            MAP_modbus_detail[50] = Calcul_freq; MAP_modbus_type[50] = 1;// flag(4056) type calcul freq : sur U/sur I
            MAP_modbus_type[51] = 1;// flag(4023/4034) courant max entrée
            MAP_modbus_type[52] = 1;// flag(4023/4034) courant min entrée
            MAP_modbus_type[53] = 1;// Ek4035 vmax trans A1
            MAP_modbus_type[54] = 1;// Ek4036 vmin trans A1
            MAP_modbus_type[55] = 1;// flag(4052) ss intensité zero
            MAP_modbus_type[56] = 1;// flag(4029) flag_mintrans_a1
            MAP_modbus_type[57] = 1;// flag(4030) flag_maxtrans_a1
            MAP_modbus_type[58] = 1;// flag(4022) présence transfo externes : Oui/Non
            MAP_modbus_type[59] = 1;// flag(4027) calibre entrée courant : 1A/5A

            // relais électroniques
            for (int i = 0; i < 4; i++)// répéter quatre fois
            {
                MAP_modbus_detail[60 + 22 * i] = Flag_OffOn; MAP_modbus_type[60 + 22 * i] = 1;// témoin : 4709+2*i clignotant du relais i : On/Off
                MAP_modbus_detail[61 + 22 * i] = Flag_OffOn; MAP_modbus_type[61 + 22 * i] = 1;// témoin : 4710+2*i relais en alarme : On/Off
                MAP_modbus_detail[62 + 22 * i] = Visu_alarme; MAP_modbus_type[62 + 22 * i] = 1;// flag : 4700+2*i visu alarme : Eteinte/Allumée
                MAP_modbus_detail[63 + 22 * i] = Relais_alarme; MAP_modbus_type[63 + 22 * i] = 1;// flag : 4800+i relais alarme : Bob. non excitée / Bob. excitée
                MAP_modbus_detail[64 + 22 * i] = Mode_RL; MAP_modbus_type[64 + 22 * i] = 1;// flag : 4705+2*i mode de fonctionnement : Baisse/Haute/Bande baisse/Bande haute
                MAP_modbus_detail[65 + 22 * i] = Hysteresis; MAP_modbus_type[65 + 22 * i] = 1;// flag : 4701+2*i type hystérésis : Bas/Haut
                MAP_modbus_type[66 + 22 * i] = 1;//Eflag rempli aut : 4717 + 2 * i relais automatique paramétré ou non
                MAP_modbus_type[67 + 22 * i] = 1;// flag : 3704+2*i état logique relais
                MAP_modbus_detail[68 + 22 * i] = Affectation; MAP_modbus_type[68 + 22 * i] = 1;// flag : 4707+2*i affectation à deux mesures
                MAP_modbus_type[69 + 22 * i] = 1;// Eflag inhib rem : 4789 + 2 * i  relais inhibé : Oui / Non
                MAP_modbus_detail[70 + 22 * i] = Exposant; MAP_modbus_type[70 + 22 * i] = 1;// Eflag relai1 exp seuil : 4718 + 2 * i; exposant du seuil
                MAP_modbus_detail[71 + 22 * i] = Virgule; MAP_modbus_type[71 + 22 * i] = 1;// Eflag relai1 vg seuil : 4708 + 2 * i; virgule seuil
                MAP_modbus_type[72 + 22 * i] = 2;// Ek3001+20*i seuil BAS
                MAP_modbus_detail[74 + 22 * i] = Exposant; MAP_modbus_type[74 + 22 * i] = 1;// 4719 + 2 * i; exposant du seuil
                MAP_modbus_detail[75 + 22 * i] = Virgule; MAP_modbus_type[75 + 22 * i] = 1;// seuil : virgule
                MAP_modbus_type[76 + 22 * i] = 2;// Ek3011+20*i seuil HAUT
                MAP_modbus_detail[78 + 22 * i] = Exposant; MAP_modbus_type[78 + 22 * i] = 1;// exposant du seuil
                MAP_modbus_detail[79 + 22 * i] = Virgule; MAP_modbus_type[79 + 22 * i] = 1;// seuil : virgule
                MAP_modbus_type[80 + 22 * i] = 2;// Ek4078+2*i temporisation
            }
            // relais statiques
            for (int i = 0; i < 2; i++)// répéter deux fois
            {
                MAP_modbus_detail[148 + 48 * i] = Calibre_SA; MAP_modbus_type[148 + 48 * i] = 1;// flag : 4840+16*i calibre : 9 choix
                MAP_modbus_detail[149 + 48 * i] = Affectation; MAP_modbus_type[149 + 48 * i] = 1;// flag : 4842+16*i affectation à deux courbes
                MAP_modbus_type[150 + 48 * i] = 4;// Ek5041 vmin trans SA
                MAP_modbus_type[154 + 48 * i] = 4;// Ek5031 vmax trans SA
                MAP_modbus_detail[158 + 48 * i] = Exposant; MAP_modbus_type[158 + 48 * i] = 1;// Eflag sa1 exp smax : 4845 + 16 * i; exposant de smax
                MAP_modbus_detail[159 + 48 * i] = Virgule; MAP_modbus_type[159 + 48 * i] = 1;// Eflag sa1 vg smax : 4841 + 16 * i; Eflag sa1 vg smax idem YstH
                MAP_modbus_type[160 + 48 * i] = 2;// Ek3201+20*i pt hs yst
                MAP_modbus_detail[162 + 48 * i] = Exposant; MAP_modbus_type[162 + 48 * i] = 1;// Eflag sa1 exp smin : 4844 + 16 * i; exposant de smin
                MAP_modbus_detail[163 + 48 * i] = Virgule; MAP_modbus_type[163 + 48 * i] = 1;//  ; Eflag sa1 vg smin : 4840 + 16 * i; Eflag sa1 vg smin idem YstL
                MAP_modbus_type[164 + 48 * i] = 2;// Ek3211+20*i pt bs yst
                MAP_modbus_detail[166 + 48 * i] = Flag_OffOn; MAP_modbus_type[166 + 48 * i] = 1;// témoin : 4104+ i avertissement : On/Off
                MAP_modbus_detail[167 + 48 * i] = Flag_OffOn; MAP_modbus_type[167 + 48 * i] = 1;// témoin : 4106+ i alarme sa : On/Off
                MAP_modbus_type[168 + 48 * i] = 1;// flag : 4846+16*i état logique quand défaut entrée
                MAP_modbus_type[169 + 48 * i] = 1;// flag : 3700+2*i état logique relais
                MAP_modbus_type[170 + 48 * i] = 4;// Ek5040 vmin a1 SA : valeur mini de réglage mesure
                MAP_modbus_type[174 + 48 * i] = 4;// Ek5030 vmax a1 SA : valeur maxi de réglage mesure
                MAP_modbus_type[178 + 48 * i] = 1;//  ; flag : 4850+16*i état valeur défaut sortie : Flag_bidon
                MAP_modbus_type[179 + 48 * i] = 1;// flag : 4843+16*i vg echelle images
                MAP_modbus_detail[180 + 48 * i] = Exposant; MAP_modbus_type[180 + 48 * i] = 1;// Eflag sa2 exp smax : 4855 + 16 * i; exposant de smax
                MAP_modbus_detail[181 + 48 * i] = Virgule; MAP_modbus_type[181 + 48 * i] = 1;// Eflag sa2 vg smax : 4851 + 16 * i; Eflag sa2 vg smax idem YstH
                MAP_modbus_type[182 + 48 * i] = 2;// Ek4324+20*i impo max transfo SA
                MAP_modbus_type[184 + 48 * i] = 4;// Eflag sa2 exp smin : 4854 + 16 * i; exposant de smin
                MAP_modbus_detail[188 + 48 * i] = Exposant; MAP_modbus_type[188 + 48 * i] = 1;// ; Eflag sa2 vg smin : 4850 + 16 * i; Eflag sa2 vg smin idem YstL
                MAP_modbus_detail[189 + 48 * i] = Virgule; MAP_modbus_type[189 + 48 * i] = 1;// Eflag sa2 exp recopie : 4858 + 16 * i; exposant recopie sortie 2
                MAP_modbus_type[190 + 48 * i] = 2;// Ek4314+20*i impo min transfo SA
                MAP_modbus_type[192 + 48 * i] = 4;// Eflag sa2 vg recopie : 4859 + 16 * i; ; virgule recopie sortie 2
            }
            // Reset alarmes
            MAP_modbus_type[274] = 4;// Ek8000 : mini réglage
            MAP_modbus_type[278] = 4;// Ek8100 : maxi réglage
            MAP_modbus_type[282] = 4;// Ek8200 : mini réglage
            MAP_modbus_type[286] = 4;// Ek8300 : maxi réglage

            // The positions 0 to 2 are the only keys into MAP_config_suppl, so any code that reads
            // it must use them.
            MAP_config_suppl[0] = Branchement;
            MAP_config_suppl[1] = Connexion;
            MAP_config_suppl[2] = Flag_OffOn;

            //8.5	Variables globales
            for (byte i = 0; i < Mapping.Length; i++)
            {
                Mapping[i] = "0";
            }
        }

        /// <summary>
        /// Row and label indices share one numbering: Affectation_mesures[k], Affectation[k] and
        /// row k of Affectation_settings all describe measure k, for example k = 2 is frequency
        /// with unit "Hz".
        /// </summary>
        private void Load_Affectations()
        {
            Affectation_mesures[0] = "U";
            Affectation_mesures[1] = "I";
            Affectation_mesures[2] = "Freq";
            Affectation_mesures[3] = "Angle";
            Affectation_mesures[4] = "Tang";
            Affectation_mesures[5] = "Cos";
            Affectation_mesures[6] = "P";
            Affectation_mesures[7] = "P m-i";
            Affectation_mesures[8] = "P m-o";
            Affectation_mesures[9] = "P M-i";
            Affectation_mesures[10] = "P M-o";
            Affectation_mesures[11] = "Q";
            Affectation_mesures[12] = "Q m-i";
            Affectation_mesures[13] = "Q m-o";
            Affectation_mesures[14] = "Q M-i";
            Affectation_mesures[15] = "Q M-o";
            Affectation_mesures[16] = "S";
            Affectation_mesures[17] = "Umin";
            Affectation_mesures[18] = "Umax";
            Affectation_mesures[19] = "Imin";
            Affectation_mesures[20] = "Imax";
            Affectation_mesures[21] = "SA1";
            Affectation_mesures[22] = "SA2";
            Affectation_mesures[23] = "-";

            Affectation[0] = "U";
            Affectation[1] = "I";
            Affectation[2] = "Fréquence du réseau";
            Affectation[3] = "Angle de phase";
            Affectation[4] = "Tangente phi";
            Affectation[5] = "Cos phi";
            Affectation[6] = "P";
            Affectation[7] = "P moy. IN";
            Affectation[8] = "P moy. OUT";
            Affectation[9] = "P max. IN";
            Affectation[10] = "P max. OUT";
            Affectation[11] = "Q";
            Affectation[12] = "Q moy. IN";
            Affectation[13] = "Q moy. OUT";
            Affectation[14] = "Q max. IN";
            Affectation[15] = "Q max. OUT";
            Affectation[16] = "S";

            Affectation_settings[0, 0] = "-9999"; Affectation_settings[0, 1] = "19999"; Affectation_settings[0, 2] = "1111"; Affectation_settings[0, 3] = "1111"; Affectation_settings[0, 4] = "3"; Affectation_settings[0, 5] = "V";
            Affectation_settings[1, 0] = "-9999"; Affectation_settings[1, 1] = "19999"; Affectation_settings[1, 2] = "1111"; Affectation_settings[1, 3] = "1111"; Affectation_settings[1, 4] = "3"; Affectation_settings[1, 5] = "A";
            Affectation_settings[2, 0] = "4500"; Affectation_settings[2, 1] = "6500"; Affectation_settings[2, 2] = "1000"; Affectation_settings[2, 3] = "0010"; Affectation_settings[2, 4] = "2"; Affectation_settings[2, 5] = "Hz";
            Affectation_settings[3, 0] = "-1800"; Affectation_settings[3, 1] = "1800"; Affectation_settings[3, 2] = "1000"; Affectation_settings[3, 3] = "0100"; Affectation_settings[3, 4] = "1"; Affectation_settings[3, 5] = "deg";
            Affectation_settings[4, 0] = "-9999"; Affectation_settings[4, 1] = "19999"; Affectation_settings[4, 2] = "1111"; Affectation_settings[4, 3] = "1111"; Affectation_settings[4, 4] = "3"; Affectation_settings[4, 5] = "-";
            Affectation_settings[5, 0] = "-1000"; Affectation_settings[5, 1] = "1000"; Affectation_settings[5, 2] = "1000"; Affectation_settings[5, 3] = "0001"; Affectation_settings[5, 4] = "3"; Affectation_settings[5, 5] = "-";
            // Rows 6 to 16 share bounds and digit strings with "2" in column 4. Only the unit
            // differs, set by the loops below: "W" for rows 6 to 10, "VAr" for rows 11 to 15 and
            // "VA" for row 16.
            for (int i = 6; i < 17; i++)
            {
                Affectation_settings[i, 0] = "-9999"; Affectation_settings[i, 1] = "19999"; Affectation_settings[i, 2] = "1111"; Affectation_settings[i, 3] = "1111"; Affectation_settings[i, 4] = "2";
            }
            for (int i = 6; i < 11; i++)
            {
                Affectation_settings[i, 5] = "W";
            }
            for (int i = 11; i < 16; i++)
            {
                Affectation_settings[i, 5] = "VAr";
            }
            Affectation_settings[16, 5] = "VA";
            // Rows 17 to 20 match the Umin, Umax, Imin and Imax labels and carry the units V, V, A
            // and A. Row 21 is left null.
            Affectation_settings[17, 0] = "-9999"; Affectation_settings[17, 1] = "19999"; Affectation_settings[17, 2] = "1111"; Affectation_settings[17, 3] = "1111"; Affectation_settings[17, 4] = "2"; Affectation_settings[17, 5] = "V";
            Affectation_settings[18, 0] = "-9999"; Affectation_settings[18, 1] = "19999"; Affectation_settings[18, 2] = "1111"; Affectation_settings[18, 3] = "1111"; Affectation_settings[18, 4] = "2"; Affectation_settings[18, 5] = "V";
            Affectation_settings[19, 0] = "-9999"; Affectation_settings[19, 1] = "19999"; Affectation_settings[19, 2] = "1111"; Affectation_settings[19, 3] = "1111"; Affectation_settings[19, 4] = "2"; Affectation_settings[19, 5] = "A";
            Affectation_settings[20, 0] = "-9999"; Affectation_settings[20, 1] = "19999"; Affectation_settings[20, 2] = "1111"; Affectation_settings[20, 3] = "1111"; Affectation_settings[20, 4] = "2"; Affectation_settings[20, 5] = "A";

            Affectation_simul[0] = "I";
            Affectation_simul[1] = "U";
            Affectation_simul[2] = "Freq";
            Affectation_simul[3] = "Cos";
        }

        /// <summary>
        /// Every value indexes Affectation_mesures. Each run of five ends with 23 ("-"), and unused
        /// places are padded with 23. For example, entries 0 to 4 give U, Freq, Umin, Umax and "-".
        /// </summary>
        private void Init_mesures_persos()
        {
            Mesures_persos[0] = 0;
            Mesures_persos[1] = 2;
            Mesures_persos[2] = 17;
            Mesures_persos[3] = 18;
            Mesures_persos[4] = 23;
            Mesures_persos[5] = 1;
            Mesures_persos[6] = 2;
            Mesures_persos[7] = 19;
            Mesures_persos[8] = 20;
            Mesures_persos[9] = 23;
            Mesures_persos[10] = 3;
            Mesures_persos[11] = 4;
            Mesures_persos[12] = 5;
            Mesures_persos[13] = 23;
            Mesures_persos[14] = 23;
            Mesures_persos[15] = 6;
            Mesures_persos[16] = 11;
            Mesures_persos[17] = 16;
            Mesures_persos[18] = 23;
            Mesures_persos[19] = 23;
            Mesures_persos[20] = 7;
            Mesures_persos[21] = 8;
            Mesures_persos[22] = 9;
            Mesures_persos[23] = 10;
            Mesures_persos[24] = 23;
            Mesures_persos[25] = 12;
            Mesures_persos[26] = 13;
            Mesures_persos[27] = 14;
            Mesures_persos[28] = 15;
            Mesures_persos[29] = 23;
            Mesures_persos[30] = 21;
            Mesures_persos[31] = 23;
            Mesures_persos[32] = 22;
            Mesures_persos[33] = 23;
            Mesures_persos[34] = 23;
        }
    }
}
