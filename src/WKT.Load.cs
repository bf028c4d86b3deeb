using System;
namespace SETLINE {
    using System.Runtime.InteropServices;
    using System.Drawing;
    public partial class WKT : System.Windows.Forms.Form {
        private System.Windows.Forms.LinkLabel Retour_chx = new System.Windows.Forms.LinkLabel();   //used to allow the keyboard to enter a choice
        private Fonctions_generales Fcts = new Fonctions_generales();   //embeds general functions
        private Communications Comm = new Communications();   //embeds the communications between KT and HT
        private System.Windows.Forms.Label[] Lbl_adresse_modbus = new System.Windows.Forms.Label[12];
        private System.Windows.Forms.LinkLabel[] Chx_adresse_modbus_mapping = new System.Windows.Forms.LinkLabel[12];
        private string[] Mapping = new string[198];   //contains the modbus addresses values to be sent
        private string Fichier_en_cours = "";
        private bool premiere_comm = true;   //true as long as no communication with the hardware took place
        private string[] Type_reseau = new string[] {       //"Type_reseau(0,0) = Electrical network type
							"Monophasé" , "3 fils équilibré" , "3 fils désequilibré" , 
							"4 fils équilibré" , "4 fils désequilibré" 
							};
        private string[] TI2_3 = new string[] {"2 T.I." , "3 T.I." };   //"TI2_3(0,0) = if 2 or 3 CT
        private string[] Calibre_courant = new string[] {"1A" , "5A" };   //Calibre_courant(0,0) = CT current rating
        private string[] TP_externes = new string[] {"Non" , "Oui" };   //Tp_externes(0,0) = Whether VT external or not
        private string[] Calibre_tension = new string[] {
							"100V" , "250V" ,
							"500V" , "700V"
							};   //Calibre_tension(0,0) = Voltage calibration
        private string[] Calcul_freq = new string[] {"sur U" , "sur I" };   //Calcul_freq(0,0) = Frequency measurement
        private string[] Affectation = new string[49];   //description of the functions to be performed
        private string[] Affectation_mesures = new string[49];   //description of measured parameters
        private string[,] Affectation_settings = new string[49 , 6];   //values of thresold and direction
        private string[] Famille_affectations = new string[] {			 //description of the functions to be performed
							"Tensions" , "Courants" , "Déphasages" ,
							"Puissances actives" , "Puissances réactives" , 
							"Puissances apparentes" , "Energies"
							};
        private string[] Famille_affectations_ajusté = new string[7];   //description of the functions to be performed
        private string[] Nbre_SA_SI = new string[] {null , "1 SA / 2 SI" , "2 SA / 1 SI" , "3 SA / 0 SI" };   //Nbre_SA_SI(0,...) = number of SA and SI
        private string[] Calibre_SA = new string[] {		 //Calibre_SA(0,...) = current scale and polarity
							"0 / 20 mA" , "4 / 20 mA" ,
							"0 / 10 mA" , "0 / 5 mA" 
							};
        private string[] Virgule = new string[] {"XXXX . " , "XXX . X" , "XX . XX" , "X . XXX" };   //Virgule(0,...) = virgule mapping
        private string[] Exposant = new string[] {" " , "k" , "M" , "G" };   //Exposant(0,...) = exposant mapping
        private string[] LC = new string[] {"Inductif (L)" , "Capacitif (C)" };   //LC(0,...) = LC pour le compteur
        private string[] Pente_SA = new string[] {"Linéaire" , "Segmenté" };   //Pente_SA(0,...) = Pente_SA pour le compteur
        private string[] Duree = new string[] {"100 ms" , "200 ms" , "300 ms" };   //Duree(0,...) = Duree pour les LED
        private string[] Vitesse_modbus = new string[] {"1200" , "2400" , "4800" , "9600" , "19200" };   //Vitesse_modbus(0,...) = modbus bit per sec.
        private string[] Utilisation = new string[] {"Alarme" , "Manuel" , "Inutilisé" };   //Utilisation (0,...) = RL function
        private string[] Mode_RL = new string[] {"Basse" , "Haute" , "Bande basse" , "Bande haute" };   //Mode_RL(0,...) = RL type
        private string[] Visu_alarme = new string[] {"Eteinte" , "Allumée" };   //Visu_alarme(0,...) = Status page alarm
        private string[] Relais_alarme = new string[] {"Bobine non excitée" , "Bobine excitée" };   //Relais_alarme(0,...) = Status RL manual
        private string[] Hysteresis = new string[] {"Bas" , "Haut" };   //Hysteresis(0,...) = RL type
        private string[] connexion = new string[] {"Port série" , "Ethernet TCPIP" , "USB" , null };   //connexion(0,...) = hardware type
        private string[] Branchement = new string[] {"Personnalisé" , "Direct USB" };   //Branchement(0,...) = hardware type
        private string[] Flag_OffOn = new string[] {"Off" , "On" };   //Flag_OffOn(0,...) = enable / disable
        private string[] Affectation_LED = new string[] {"Inutilisé" , "Alarme 1" , "Alarme 2" , "Energie" , "Inversion phases" };   //Affectation_LED(0,...) = functions that LED can perform
        private string[] Type_RAZ = new string[] {"Globale" , "Puissances moyennes" , "Puissances maximales" , "Energie active" , "Energie réactive" , "Energie apparente" };   //Type_RAZ(0,...) = Type_RAZ of HT
        private string[] Activer = new string[] {null , "Activer" };   //Activer = RAZ activation
        //The Mapping_modbus
        private string[][] MAP_modbus_detail = new string[546][];   //stores the detail of each modbus address
        private byte[] MAP_modbus_type = new byte[546];   //stores the way each modbus address is treated
        private string[][] MAP_config_suppl = new string[4][];   //contains the modbus addresses that impact the physical configuration 
        private bool Mise_a_jour_continue = true;   //true the displays are regularly refreshed
        private bool Mise_a_jour_mesures = true;   //true the measurement page displays are being refreshed
        private bool Mise_a_jour_commentaire = true;   //true the comment area are being refreshed
        private string[] Mesures = new string[55];   //measurements retreived fromHT
        private string Adresse_modbus_valide = "0";   //"conteains the valid modbus address
        private string Vitesse_modbus_valide = "0";   //"contains the valid modbus rate
        private string Position_Bus = "";
        private byte[] Mesures_persos = new byte[60];
        private string Save_Nbre_SA_SI = "";
        private string[, ,] Page_print = new string[100 , 4 , 2];
        private byte[] Ligne_print = new byte[4];
        public WKT() {
            //
            // Constructeur du formulaire.
            //
            InitializeComponent();
            //"Not rational, but life will be much easier passing through the controls of this page
            Ajoute_aide_scrute_control(this);
        }
        /// <summary>
        /// Walks the control tree so every non-panel control gets the focus and mouse-up handlers.
        /// Panels are only recursed into, never hooked themselves, so nested panels at any depth
        /// are reached.
        /// </summary>
        private void Ajoute_aide_scrute_control(System.Windows.Forms.Control pnl) {
            foreach(System.Windows.Forms.Control c in pnl.Controls) {
                // A control counts as a panel when its ToString() text starts with the panel type
                // name, so any type whose name begins that way is also treated as a container.
                if(c.ToString().Substring(0 , "System.Windows.Forms.Panel".Length)== "System.Windows.Forms.Panel") {
                    //"Someone inside a panel?. This calls the procedure one more time
                    Ajoute_aide_scrute_control(c);
                } else {
                    //" _ Got the control. It is not a panel...ok makes the necessary
                    c.GotFocus += new System.EventHandler(chx_GotFocus);
                    c.MouseUp += new System.Windows.Forms.MouseEventHandler(Aide_MouseUp);
                }
            }
        }
        /// <summary>
        /// Any child control that gains focus hands it straight back to the form, so the form, not
        /// the child, keeps the focus.
        /// </summary>
        private void chx_GotFocus(object sender , System.EventArgs e) {
            this.Focus();
        }
        private void WKT_KeyUp(object sender , System.Windows.Forms.KeyEventArgs KeyPress) {            
            //"Key pressed
            if(KeyPress.KeyValue == 13 & Pnl_configure.Visible & Btn_ok.Visible) {
                //"Way to make the enter key is the OK button you might not have seen if you did not scrolled 
                Btn_ok_Click(sender , null);
            }
        }
        private void Pnl_taille_MouseUp(object sender , System.Windows.Forms.MouseEventArgs MouseEvent) {
            Taille = false;
            Mise_a_jour_scroll();
        }
        private void Pnl_taille_MouseLeave(object sender , System.EventArgs e) {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void Pnl_taille_MouseDown(object sender , System.Windows.Forms.MouseEventArgs MouseEvent) {
            //"Mouse pressed while in the resizing panel
            if(ScrollBar.Visible) {
                Taille = true;
                // Remembers the press point inside the resize panel. Each move then changes the
                // height by the offset from that point.
                evolution_taille = MouseEvent.Y;
            }
        }
        private void Pnl_taille_MouseMove(object sender , System.Windows.Forms.MouseEventArgs MouseEvent) {
            if(Taille) {
                // 305 is the smallest height allowed and matches the start height set in WKT_Load.
                // A drag below it snaps back to 305 and skips the rest of the move handling.
                if(this.Height + MouseEvent.Y - evolution_taille>= 305) {
                    //"Does not go smaller
                    if(ScrollBar.Enabled | MouseEvent.Y - evolution_taille <  0) {
                        //"Allowed to increase if vertical slider bar is visible
                        //"Else moves down only
                        //"Changes the height
                        this.Height += MouseEvent.Y - evolution_taille;
                    }
                } else {
                    this.Height = 305;
                    return;
                }
                // The new height is saved separately for configuration pages and settings pages,
                // so each kind of page reopens at its own height.
                if(Pnl_reseau_elec.Visible) {
                    //"Displayed a configuration page: Save the height of config page
                    Taille_config = this.Height;
                } else if(Pnl_infos.Visible) {
                    //" _ Displayed a settings page: Save the height of param page
                    Taille_param = this.Height;
                }
                //"Moves the button to fit with the height of the panel
                Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
                //"Displays or hides the slider bar
                ScrollBar_Scroll(sender , null);
            }
            //"
            if(ScrollBar.Visible) {
                //" _ Changes the shape of the cursor to a vertical 2way arrow
                this.Cursor = System.Windows.Forms.Cursors.SizeNS;
            }
        }
        public void WKT_Load(object sender , System.EventArgs e) {
            //"Randomize a tag in the current form
            Random r = new Random();
            // NextDouble() is in [0, 1), so the product is below 10000 and rounds to at most
            // 10000, which fits in Int16. The tag is that number as text.
            this.Tag = Convert.ToString(Convert.ToInt16(r.NextDouble() * 10000));
            //'-¼ No Bar at starting
            this.AutoScroll = false;
            //"Staquing the bar and the configuration panel at the top
            ScrollBar.BringToFront();
            Pnl_configure.BringToFront();
            //"Assigns the 16* 16 icon to each picture box
            Pic_infos.Image = imageList1.Images[0];
            Pic_face_avant.Image = imageList1.Images[0];
            Pic_SN.Image = imageList1.Images[0];
            Pic_mapping.Image = imageList1.Images[0];
            Pic_reseau_elec.Image = imageList1.Images[0];
            Pic_identif_sorties.Image = imageList1.Images[0];
            Pic_SA1.Image = imageList1.Images[0];
            Pic_SA2.Image = imageList1.Images[0];
            Pic_SA3.Image = imageList1.Images[0];
            Pic_SI1.Image = imageList1.Images[0];
            Pic_SI2.Image = imageList1.Images[0];
            Pic_RL1.Image = imageList1.Images[0];
            Pic_RL2.Image = imageList1.Images[0];
            Pic_prec_page_mapp.Image = imageList2.Images[0];
            Pic_suiv_page_mapp.Image = imageList2.Images[1];
            Btn_retour.Image = imageList2.Images[2];
            Pic_retour_config.Image = imageList2.Images[2];
            //'-¼ Resize the pictures
            Pic_reseau_elec.Height = Lbl_infos.Height;
            Pic_identif_sorties.Height = Lbl_infos.Height;
            Pic_SA1.Height = Lbl_infos.Height;
            Pic_SA2.Height = Lbl_infos.Height;
            Pic_SA3.Height = Lbl_infos.Height;
            Pic_SI1.Height = Lbl_infos.Height;
            Pic_SI2.Height = Lbl_infos.Height;
            Pic_RL1.Height = Lbl_infos.Height;
            Pic_RL2.Height = Lbl_infos.Height;
            Pic_SN.Height = Lbl_infos.Height;
            Pic_SA1.Width = Lbl_infos.Height;
            Pic_SA2.Width = Lbl_infos.Height;
            Pic_SA3.Width = Lbl_infos.Height;
            Pic_SI1.Width = Lbl_infos.Height;
            Pic_SI2.Width = Lbl_infos.Height;
            Pic_RL1.Width = Lbl_infos.Height;
            Pic_RL2.Width = Lbl_infos.Height;
            Pic_SN.Width = Lbl_infos.Height;
            //'-¼ Set the width and size of the form and panel
            this.Width = 250;
            this.Height = 305;
            // Both saved heights come from the MDI parent, so the form must already have an
            // MdiParent when it loads.
            Taille_config = MdiParent.Height - 100;
            Taille_param = MdiParent.Height - 100;
            Tool_retour.Width = this.Width - 7;
            Tool_retour.Left = 0;
            ScrollBar.Left = this.Width - ScrollBar.Width - 6;
            //"Apply the left position of the first panel in the form to all the others panels
            //"Apply the width of the form to all panels ( except panel configaration since parent of all those panels )
            foreach(System.Windows.Forms.Control c in this.Controls) {
                if(c.ToString().Substring(0 , "System.Windows.Forms.Panel".Length)== "System.Windows.Forms.Panel" & c.Name != "Pnl_configure") {
                    //"Got a panel ref
                    if(c.Name != "Pnl_start") {
                        //' _ -¼ Let the starting page at the good Left position
                        c.Left = 1;
                    }
                    c.Width = this.Width;
                }
                // This inner scan runs for every top-level control, panel or not. Each numeric
                // LinkLabel tag is appended to the parent's tag as "n;". Example: tags 3 and 7
                // give "37;" appended after any existing text as "3;7;".
                foreach(System.Windows.Forms.Control control in c.Controls) {
                    if(control.ToString().Substring(0 , "System.Windows.Forms.LinkLabel".Length)== "System.Windows.Forms.LinkLabel" & control.Tag != null) {
                        //'-¼ Updates the page tags in order to recall only functional pages at the Escape key pressed
                        try {
                            int valeur;
                            valeur = Convert.ToInt16(control.Tag.ToString());
                            c.Tag = c.Tag + valeur.ToString() + ";";
                        } catch {
                        }
                    }
                }
            }
            //'-¼ Settings of the slider bar
            Pnl_taille.Left = 0;
            Pnl_taille.Width = this.Width;
            Pnl_taille.Height = 28;
            Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
            Pnl_start.Top = Pnl_retour.Height;
            Pnl_communication.Left = 0;
            //'-¼ Resize the mapping panel
            Int16 i;
            Int16 j =0;
            // Builds a 2 × 6 grid. i is the column (0..1) and j the row (0..5), stored at index j
            // + 6·i. Example: i = 1, j = 2 gives index 8, placed 118 + 9 pixels right of
            // Lbl_mapping.Left and two label heights below the header.
            for(i = 0;i<= 1;i++) {
                for(j = 0;j<= 5;j++) {
                    //'-¼ Builds the address labels and choices
                    Lbl_adresse_modbus[j + 6 * i] = new System.Windows.Forms.Label();
                    Pnl_mapping.Controls.Add(Lbl_adresse_modbus[j + 6 * i]);
                    Lbl_adresse_modbus[j + 6 * i].Size = new System.Drawing.Size(45 , 18);
                    Lbl_adresse_modbus[j + 6 * i].Location = new System.Drawing.Point(Lbl_mapping.Left + 118 * i + 9 , Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    // The names use only the row j, so the two columns produce identical control
                    // names.
                    Lbl_adresse_modbus[j + 6 * i].Name = "Lbl_adresse_modbus_" + j.ToString();
                    Lbl_adresse_modbus[j + 6 * i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    Chx_adresse_modbus_mapping[j + 6 * i] = new System.Windows.Forms.LinkLabel();
                    Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[j + 6 * i]);
                    Chx_adresse_modbus_mapping[j + 6 * i].Size = new System.Drawing.Size(40 , 18);
                    // Each choice link sits right after its address label, on the same row.
                    Chx_adresse_modbus_mapping[j + 6 * i].Location = new System.Drawing.Point(Lbl_adresse_modbus[j + 6 * i].Left + Lbl_adresse_modbus[j + 6 * i].Width , Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    Chx_adresse_modbus_mapping[j + 6 * i].Name = "Chx_adresse_modbus_mapping_" + j.ToString();
                    Chx_adresse_modbus_mapping[j + 6 * i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    Chx_adresse_modbus_mapping[j + 6 * i].Click += new System.EventHandler(Chx_adresse_modbus_mapping_Click);
                    Chx_adresse_modbus_mapping[j + 6 * i].Visible = true;
                }
            }
            // The panel height ends at the bottom of index 5, the last row of the first column.
            // Both columns share the same row positions.
            Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;
            //'-¼ preload mapping contents
            Rangement_pages_mesures();
            Load_Affectations();
            Load_MAP();
            Init_mesures_persos();
            //'-¼ Displays the starting page
            Lbl_start_infos.BringToFront();
            Lbl_start_infos.Visible = true;
            Ouvrir_configuration_2();
            //"Page mesure number 12
            Page_mesure = 12;
            //"Displays the other measurement page if starting page launched after use
            if(!Lbl_start_infos.Visible) {
                //"Skip two steps and ready to display the measurement page
                Btn_page_mesure_suiv_Click(this , null);
                Mise_a_jour_Pages_mesures();
            }
            //"Displays the measurement retreived from HT
            Mise_a_jour_affichage();
        }
        /// <summary>
        /// Fills three parallel tables indexed 0..48 by measurement code. The same index gives the
        /// short name, the long name and the default settings row.
        /// </summary>
        private void Load_Affectations() {
            //"Loads text corresponding to measurement
            Affectation_mesures[0] = "----";
            Affectation_mesures[1] = "U";
            Affectation_mesures[2] = "U RS";
            Affectation_mesures[3] = "U ST";
            Affectation_mesures[4] = "U TR";
            Affectation_mesures[5] = "V";
            Affectation_mesures[6] = "V R";
            Affectation_mesures[7] = "V S ";
            Affectation_mesures[8] = "V T";
            Affectation_mesures[9] = "I";
            Affectation_mesures[10] = "I R";
            Affectation_mesures[11] = "I S";
            Affectation_mesures[12] = "I T";
            Affectation_mesures[13] = "I n";
            Affectation_mesures[14] = "Freq";
            Affectation_mesures[15] = "Angle";
            Affectation_mesures[16] = "Tang";
            Affectation_mesures[17] = "Cos";
            Affectation_mesures[18] = "Cos R";
            Affectation_mesures[19] = "Cos S";
            Affectation_mesures[20] = "Cos T";
            Affectation_mesures[21] = "P";
            Affectation_mesures[22] = "P R";
            Affectation_mesures[23] = "P S";
            Affectation_mesures[24] = "P T";
            Affectation_mesures[25] = "P m-i";
            Affectation_mesures[26] = "P m-o";
            Affectation_mesures[27] = "P M-i";
            Affectation_mesures[28] = "P M-o";
            Affectation_mesures[29] = "Q";
            Affectation_mesures[30] = "Q R";
            Affectation_mesures[31] = "Q S";
            Affectation_mesures[32] = "Q T";
            Affectation_mesures[33] = "Q m-i";
            Affectation_mesures[34] = "Q m-o";
            Affectation_mesures[35] = "Q M-i";
            Affectation_mesures[36] = "Q M-o";
            Affectation_mesures[37] = "S";
            Affectation_mesures[38] = "S R";
            Affectation_mesures[39] = "S S";
            Affectation_mesures[40] = "S T";
            Affectation_mesures[41] = "E P-i";
            Affectation_mesures[42] = "E P-o";
            Affectation_mesures[43] = "E Q-i";
            Affectation_mesures[44] = "E Q-o";
            Affectation_mesures[45] = "E S-i";
            Affectation_mesures[46] = "E S-o";
            Affectation_mesures[47] = "I Max";
            Affectation_mesures[48] = "% I";
            //"Loads text corresponding to measurement
            Affectation[0] = "Inutilisé";
            Affectation[1] = "U moy. entre phases";
            Affectation[2] = "Tension phases R et S";
            Affectation[2] = "U phases R-S";
            Affectation[3] = "U phases S-T";
            Affectation[4] = "U phases T-R";
            Affectation[5] = "U moy. phases-neutre";
            Affectation[6] = "U phase R";
            Affectation[7] = "U phase S";
            Affectation[8] = "U phase T";
            Affectation[9] = "I moy.";
            Affectation[10] = "I phase R";
            Affectation[11] = "I phase S";
            Affectation[12] = "I phase T";
            Affectation[13] = "I du neutre";
            Affectation[14] = "Fréquence du réseau";
            Affectation[15] = "Angle de phase";
            Affectation[16] = "Tangente phi";
            Affectation[17] = "Cos phi total";
            Affectation[18] = "Cos phi phase R";
            Affectation[19] = "Cos phi phase S";
            Affectation[20] = "Cos phi phase T";
            Affectation[21] = "P totale";
            Affectation[22] = "P phase R";
            Affectation[23] = "P phase S";
            Affectation[24] = "P phase T";
            Affectation[25] = "P moy. IN";
            Affectation[26] = "P moy. OUT";
            Affectation[27] = "P max. IN";
            Affectation[28] = "P max. OUT";
            Affectation[29] = "Q totale";
            Affectation[30] = "Q phase R";
            Affectation[31] = "Q phase S";
            Affectation[32] = "Q phase T";
            Affectation[33] = "Q moy. IN";
            Affectation[34] = "Q moy. OUT";
            Affectation[35] = "Q max. IN";
            Affectation[36] = "Q max. OUT";
            Affectation[37] = "S totale";
            Affectation[38] = "S phase R";
            Affectation[39] = "S phase S";
            Affectation[40] = "S phase T";
            Affectation[41] = "E active IN";
            Affectation[42] = "E active OUT";
            Affectation[43] = "E réactive IN";
            Affectation[44] = "E réactive OUT";
            Affectation[45] = "E apparente IN";
            Affectation[46] = "E apparente OUT";
            Affectation[47] = "I max. des phases";
            Affectation[48] = "% désequilibre I";
            //"Loads default range and thresold directions
            Affectation_settings[0 , 0] = "0";
            Affectation_settings[0 , 1] = "0";
            Affectation_settings[0 , 2] = "0000";
            Affectation_settings[0 , 3] = "0000";
            Affectation_settings[0 , 4] = "0";
            Affectation_settings[0 , 5] = "-";
            Int16 i;
            // Codes 1..8 share one set of defaults with unit V. Codes 9..13 share the same numbers
            // with unit A.
            for(i = 1;i<= 8;i++) {
                Affectation_settings[i , 0] = "-9999";
                Affectation_settings[i , 1] = "19999";
                Affectation_settings[i , 2] = "1111";
                Affectation_settings[i , 3] = "1111";
                Affectation_settings[i , 4] = "2";
                Affectation_settings[i , 5] = "V";
            }
            for(i = 9;i<= 13;i++) {
                Affectation_settings[i , 0] = "-9999";
                Affectation_settings[i , 1] = "19999";
                Affectation_settings[i , 2] = "1111";
                Affectation_settings[i , 3] = "1111";
                Affectation_settings[i , 4] = "2";
                Affectation_settings[i , 5] = "A";
            }
            // Frequency (14) and angle (15) have their own ranges instead of the generic
            // -9999..19999.
            Affectation_settings[14 , 0] = "4500";
            Affectation_settings[14 , 1] = "6500";
            Affectation_settings[14 , 2] = "1000";
            Affectation_settings[14 , 3] = "0010";
            Affectation_settings[14 , 4] = "2";
            Affectation_settings[14 , 5] = "Hz";
            Affectation_settings[15 , 0] = "-1800";
            Affectation_settings[15 , 1] = "1800";
            Affectation_settings[15 , 2] = "1000";
            Affectation_settings[15 , 3] = "0100";
            Affectation_settings[15 , 4] = "1";
            Affectation_settings[15 , 5] = "deg";
            // Tangent (16) keeps the generic range. Its column 4 is 3 instead of 2.
            Affectation_settings[16 , 0] = "-9999";
            Affectation_settings[16 , 1] = "19999";
            Affectation_settings[16 , 2] = "1111";
            Affectation_settings[16 , 3] = "1111";
            Affectation_settings[16 , 4] = "3";
            Affectation_settings[16 , 5] = "-";
            // The four cosine codes, 17..20, share a -1000..1000 range.
            Affectation_settings[17 , 0] = "-1000";
            Affectation_settings[17 , 1] = "1000";
            Affectation_settings[17 , 2] = "1000";
            Affectation_settings[17 , 3] = "0001";
            Affectation_settings[17 , 4] = "3";
            Affectation_settings[17 , 5] = "-";
            Affectation_settings[18 , 0] = "-1000";
            Affectation_settings[18 , 1] = "1000";
            Affectation_settings[18 , 2] = "1000";
            Affectation_settings[18 , 3] = "0001";
            Affectation_settings[18 , 4] = "3";
            Affectation_settings[18 , 5] = "-";
            Affectation_settings[19 , 0] = "-1000";
            Affectation_settings[19 , 1] = "1000";
            Affectation_settings[19 , 2] = "1000";
            Affectation_settings[19 , 3] = "0001";
            Affectation_settings[19 , 4] = "3";
            Affectation_settings[19 , 5] = "-";
            Affectation_settings[20 , 0] = "-1000";
            Affectation_settings[20 , 1] = "1000";
            Affectation_settings[20 , 2] = "1000";
            Affectation_settings[20 , 3] = "0001";
            Affectation_settings[20 , 4] = "3";
            Affectation_settings[20 , 5] = "-";
            // Numeric columns 0..4 for codes 21..46 are set together here. Column 5, the unit, is
            // filled by the loops and assignments that follow, grouped by W, VAr, VA and the
            // energy units.
            for(i = 21;i<= 46;i++) {
                Affectation_settings[i , 0] = "-9999";
                Affectation_settings[i , 1] = "19999";
                Affectation_settings[i , 2] = "1111";
                Affectation_settings[i , 3] = "1111";
                Affectation_settings[i , 4] = "2";
            }
            for(i = 21;i<= 28;i++) {
                Affectation_settings[i , 5] = "W";
            }
            for(i = 29;i<= 36;i++) {
                Affectation_settings[i , 5] = "VAr";
            }
            for(i = 37;i<= 40;i++) {
                Affectation_settings[i , 5] = "VA";
            }
            Affectation_settings[41 , 5] = "Wh";
            Affectation_settings[42 , 5] = "Wh";
            Affectation_settings[43 , 5] = "VArh";
            Affectation_settings[44 , 5] = "VArh";
            Affectation_settings[45 , 5] = "VAh";
            Affectation_settings[46 , 5] = "VAh";
            Affectation_settings[47 , 0] = "-9999";
            Affectation_settings[47 , 1] = "19999";
            Affectation_settings[47 , 2] = "1111";
            Affectation_settings[47 , 3] = "1111";
            Affectation_settings[47 , 4] = "2";
            Affectation_settings[47 , 5] = "A";
            // Code 48 is the only row with a lower bound of 0.
            Affectation_settings[48 , 0] = "0";
            Affectation_settings[48 , 1] = "10000";
            Affectation_settings[48 , 2] = "1000";
            Affectation_settings[48 , 3] = "0010";
            Affectation_settings[48 , 4] = "2";
            Affectation_settings[48 , 5] = "%";
        }
        /// <summary>
        /// Both map arrays are indexed directly by Modbus address 0..545. MAP_modbus_type is a
        /// handling code (1, 2 or 4), and MAP_modbus_detail is an optional list of choice texts. A
        /// slot that is not set keeps type 0 and a null detail.
        /// </summary>
        private void Load_MAP() {
            //"Loads the Mapping MODBUS with default Values
            MAP_modbus_type[0] = 4;
            MAP_modbus_type[4] = 4;
            MAP_modbus_type[8] = 4;
            MAP_modbus_type[12] = 4;
            MAP_modbus_type[16] = 4;
            MAP_modbus_type[20] = 4;
            MAP_modbus_type[24] = 4;
            MAP_modbus_type[28] = 4;
            MAP_modbus_type[32] = 4;
            MAP_modbus_type[36] = 1;
            MAP_modbus_type[37] = 1;
            MAP_modbus_type[38] = 1;   //type_integer('0 à 3 (/ 20mA , 4-20 , 0-10 , 0-5)
            MAP_modbus_type[39] = 1;   //type_integer('Adresse du réseau
            MAP_modbus_detail[40] = Affectation_LED;   //POLARITE_TENSION de led(0 à 3)");
            MAP_modbus_type[40] = 1;
            MAP_modbus_detail[41] = Affectation_LED;   //POLARITE_PHASES de led(0 à 3)");
            MAP_modbus_type[41] = 1;
            MAP_modbus_detail[42] = Affectation_LED;   //SENS_ENERGIE de led(0 à 3)");
            MAP_modbus_type[42] = 1;
            MAP_modbus_type[43] = 1;
            // The texts of Nbre_SA_SI start at index 1, with index 0 null, so the stored value
            // 1..3 picks the text directly.
            MAP_modbus_detail[416] = Nbre_SA_SI;   //Number of SA and SI
            MAP_modbus_type[416] = 1;
            MAP_modbus_type[418] = 1;   //modbus eeprom save
            MAP_modbus_detail[420] = Vitesse_modbus;   //;Modbus rate(1: 1200 bits per sec , 2 : 2400 , 3 : 4800 , 4 : 9600 , 5 : 19200));
            MAP_modbus_type[420] = 1;
            MAP_modbus_type[421] = 1;
            MAP_modbus_detail[422] = Type_reseau;   //Network type(0 : 1 phases , 1 : 3ph , 2 : 3ph dés. , 3 : 4 fils dés.));
            MAP_modbus_type[422] = 1;
            MAP_modbus_detail[423] = TI2_3;   //1 CT or 2 CT(0 : 2 ,  , 1 : 3));
            MAP_modbus_type[423] = 1;
            // Type 2 entries are followed by an address left unset, as with 424/426 and 428/430.
            MAP_modbus_type[424] = 2;   //primary current
            MAP_modbus_type[426] = 1;
            MAP_modbus_type[427] = 1;
            MAP_modbus_type[428] = 2;   //secondary current
            MAP_modbus_detail[430] = TP_externes;   //VT or not(0 : No , 1 : yes));
            MAP_modbus_type[430] = 1;
            MAP_modbus_detail[431] = Calibre_tension;   //Voltage rating(0 - 3 : 100 , 250 , 500 , 700 V)");
            MAP_modbus_type[431] = 1;
            MAP_modbus_type[432] = 1;
            MAP_modbus_detail[433] = Calcul_freq;   //Frequancy measurement(0,1: U or I));
            MAP_modbus_type[433] = 1;
            MAP_modbus_detail[435] = Calibre_courant;   //CT Rating(0 : 1 A , 1 : 5 A));
            MAP_modbus_type[435] = 1;
            MAP_modbus_type[436] = 1;
            MAP_modbus_detail[438] = Relais_alarme;   //bobine RL1(0 : 'Coil OFF , 1 : 'Coil On))
            MAP_modbus_type[438] = 1;
            MAP_modbus_detail[439] = Flag_OffOn;   //LEDs(0 : Off , 1 : On))
            MAP_modbus_type[439] = 1;
            MAP_modbus_detail[442] = Visu_alarme;   //bobine RL1(0 : 'Front panl LED off , 1 : 'On Front panel LED On))
            MAP_modbus_type[442] = 1;
            Int16 i;
            // Relay blocks use a stride of 20, so RL1 starts at 444 and RL2 at 464. Each block has
            // three exponent/decimal/value groups whose values sit at 454, 458 and 462 plus the
            // offset.
            for(i = 0;i<= 1;i++) {
                MAP_modbus_type[444 + 20 * i] = 1;
                MAP_modbus_detail[445 + 20 * i] = Relais_alarme;   //bobine RLi Value(0 : Off , 1 : ON)
                MAP_modbus_type[445 + 20 * i] = 1;
                MAP_modbus_detail[446 + 20 * i] = Affectation;   //Measurement RLi Affectation(0 à 47)
                MAP_modbus_type[446 + 20 * i] = 1;
                MAP_modbus_detail[447 + 20 * i] = Mode_RL;   //mode  RLi(1 : Low Thresold , 2 : High Thresold , 4: Dead Band , 8 : 'Alarm Window))
                MAP_modbus_type[447 + 20 * i] = 1;
                MAP_modbus_detail[448 + 20 * i] = Hysteresis;   //Hysteresis  RLi(0 : Low , 255 : High))
                MAP_modbus_type[448 + 20 * i] = 1;
                MAP_modbus_type[449 + 20 * i] = 1;
                MAP_modbus_type[450 + 20 * i] = 1;
                MAP_modbus_detail[452 + 20 * i] = Exposant;   //Exponent  RLi LTh((0 : None , 3 : G))
                MAP_modbus_type[452 + 20 * i] = 1;
                MAP_modbus_detail[453 + 20 * i] = Virgule;   //Exponent  RLi LTh((0 : 'X,XXX , 3 : 'XXXX))
                MAP_modbus_type[453 + 20 * i] = 1;
                MAP_modbus_type[454 + 20 * i] = 2;
                MAP_modbus_detail[456 + 20 * i] = Exposant;   //Exponent to apply  RLi HTh
                MAP_modbus_type[456 + 20 * i] = 1;
                MAP_modbus_detail[457 + 20 * i] = Virgule;   //Exponent to apply  RLi HTh
                MAP_modbus_type[457 + 20 * i] = 1;
                MAP_modbus_type[458 + 20 * i] = 2;
                MAP_modbus_detail[460 + 20 * i] = Exposant;   //Exponent to apply  RLi HTh
                MAP_modbus_type[460 + 20 * i] = 1;
                MAP_modbus_detail[461 + 20 * i] = Virgule;   //Exponent to apply  RLi HTh
                MAP_modbus_type[461 + 20 * i] = 1;
                MAP_modbus_type[462 + 20 * i] = 2;   //RLi HTh
            }
            // Analogue output blocks use a stride of 10, starting at 504, 514 and 524.
            for(i = 0;i<= 2;i++) {
                MAP_modbus_type[504 + 10 * i] = 1;
                MAP_modbus_detail[505 + 10 * i] = Affectation;   //Measurement  Affectation of SAi
                MAP_modbus_type[505 + 10 * i] = 1;
                MAP_modbus_detail[506 + 10 * i] = Exposant;   //Exponent  SAi LTh((0 : None , 3 : 'G))
                MAP_modbus_type[506 + 10 * i] = 1;
                MAP_modbus_detail[507 + 10 * i] = Virgule;   //Exponent  SAi LTh((0 : 'X,XXX , 3 : 'XXXX))
                MAP_modbus_type[507 + 10 * i] = 1;
                MAP_modbus_type[508 + 10 * i] = 2;
                MAP_modbus_detail[510 + 10 * i] = Exposant;   //Exponent to apply  SAi HTh
                MAP_modbus_type[510 + 10 * i] = 1;
                MAP_modbus_detail[511 + 10 * i] = Virgule;   //Exponent to apply  SAi HTh
                MAP_modbus_type[511 + 10 * i] = 1;
                MAP_modbus_type[512 + 10 * i] = 2;   //SAi HTh
            }
            // Pulse output blocks use a stride of 6, at 534 and 540. The last address written is
            // 544, inside the 546-entry map.
            for(i = 0;i<= 1;i++) {
                MAP_modbus_detail[534 + 6 * i] = Affectation;   //SI1 Affectation
                MAP_modbus_type[534 + 6 * i] = 1;
                MAP_modbus_detail[535 + 6 * i] = Duree;   //SI1 time constant
                MAP_modbus_type[535 + 6 * i] = 1;
                MAP_modbus_detail[536 + 6 * i] = Exposant;   //SI1 Initial counter value(As written)
                MAP_modbus_type[536 + 6 * i] = 1;
                MAP_modbus_detail[537 + 6 * i] = Virgule;   //SI1 Initial counter value(As written)
                MAP_modbus_type[537 + 6 * i] = 1;
                MAP_modbus_type[538 + 6 * i] = 2;   //SI1 Initial counter value
            }
            //"Some values in the map that need a different display
            MAP_config_suppl[0] = Branchement;   //Direct branch
            MAP_config_suppl[1] = connexion;   //List of modbus adresses
            MAP_config_suppl[2] = Flag_OffOn;   //Eeprom save Modbus address
            MAP_config_suppl[3] = LC;   //L or C
            //"reset the mapping values
            byte j =0;
            for(j = 0;j< Mapping.Length;j++) {
                Mapping[j] = "0";
            }
        }
    }
}
