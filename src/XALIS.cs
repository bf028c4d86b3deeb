/*
 * Builds and drives a device configuration window. The constructor creates the option lists, in
 * which an entry's position is the value a register holds, and sets the initial state before
 * InitializeComponent. It then walks the controls and hooks them to focus and help handlers.
 * XALIS_Load lays out the panels and gathers each panel's LinkLabel tag numbers into the panel's
 * Tag. It also builds twelve address choices for the mapping page and parks the measure panels off
 * screen. Load_MAP then binds register numbers to those lists and to size codes, and the saved
 * configuration is opened last. The Pnl_taille mouse handlers share Taille and evolution_taille to
 * let the user drag the window height.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace SETLINE
{
	/// <summary>
	/// Description résumée de XALIS_.
	/// </summary>
	public partial class XALIS : System.Windows.Forms.Form
  {
		/// <summary>
		/// Allocation has to come before InitializeComponent and XALIS_Load because both index into
		/// these arrays. The control scan comes after InitializeComponent because the form has no
		/// child controls before it.
		/// </summary>
		public XALIS()
		{
            // Objets et tableaux utilisés par InitializeComponent et XALIS_Load (listes : l'ordre
            // donne la valeur du registre).
            Retour_chx = new LinkLabel();
            Fcts = new Fonctions_generales();
            Comm = new Communications();
            Lbl_pt_segment = new Label[10];
            Chx_pt_segment_entree = new LinkLabel[10];
            Chx_pt_segment_affich = new LinkLabel[10];
            // Twelve slots hold the two columns of six rows built in XALIS_Load, where the index
            // is j + 6 * i.
            Lbl_adresse_modbus = new Label[12];
            Chx_adresse_modbus_mapping = new LinkLabel[12];
            // The 99 rows match the 99 register pairs that Load_MAP lays out from 304 onward.
            Segments = new string[99, 2];
            // Load_MAP sets all 122 entries to "0". Its byte counter is wide enough because 122 is
            // below 255.
            Mapping = new string[122];
            // Each row is a pair of numeric strings. The twelve rows line up with the first twelve
            // entries of Capteur_thermocouple.
            Bornes_Capteur_TC = new string[,] { { "-110", "860" }, { "-110", "1380" }, { "-270", "470" }, { "0", "1830" }, { "-60", "1760" }, { "-60", "1760" }, { "-110", "1000" }, { "0", "1400" }, { "0", "1300" }, { "0", "2490" }, { "0", "2320" }, { "0", "1390" } };
            // Four rows line up with the first four entries of Capteur_RTD.
            Bornes_Capteur_RTD = new string[,] { { "-210", "660" }, { "-60", "230" }, { "-210", "660" }, { "-50", "160" } };
            // Three rows, one for each entry of Capteur_resistance.
            Bornes_Capteur_Resistance = new string[,] { { "0", "220" }, { "0", "1100" }, { "0", "11000" } };
            Vitesse_modbus = new string[] { "1200", "2400", "4800", "9600", "19200", "38400" };
            Retour_mesure = new string[] { "Manuel", "Automatique" };
            Couleur = new string[] { "Rouge", "Vert" };
            Affichage = new string[] { "Extinction auto", "Permanent" };
            Acces_prog = new string[] { "On", "Rel / Sim", "Off" };
            Type_prog = new string[] { "All", "Local", "Remote" };
            Type_entree = new string[] { "Courant", "Tension", "Potentiomètre", "Résistance", "Sonde RTD", "Thermocouple" };
            Calibre_courant = new string[] { "0 / 1 mA", "0 / 10 mA", "0 / 20 mA", "4 / 20 mA", "+/- 1 mA", "+/- 10 mA", "+/- 20 mA", "SPEC mA" };
            Calibre_tension = new string[] { "0 / 100 mV", "0 / 1 V", "0 / 5 V", "1 / 5 V", "0 / 10 V", "2 / 10 V", "+/- 100 mV", "+/- 1 V", "+/- 5 V", "+/- 10 V", "0 / 50 V", "0 / 100 V", "0 / 200 V", "+/- 50 V", "+/- 100 V", "+/- 200 V", "SPEC mV", "SPEC V", "SPEC HT" };
            Capteur_resistance = new string[] { "0 / 200 ohms", "0 / 1000 ohms", "0 / 10000 ohms" };
            Capteur_RTD = new string[] { "PT100", "NI100", "PT1000", "NI1000", "SPEC" };
            Capteur_thermocouple = new string[] { "Couple J", "Couple K", "Couple T", "Couple B", "Couple R", "Couple S", "Couple E", "Couple Mo", "Couple N", "Couple W3", "Couple W5", "SPEC", null };
            Point = new string[] { "X . XXXX", "XX . XXX", "XXX . XX", "XXXX . X", "XXXXX . " };
            Flag_OffOn = new string[] { "Off", "On" };
            Resolution_pp = new string[] { "1 point", "10 points" };
            Fonction = new string[] { "Linéaire", "Root", "Segment" };
            Resolution_r = new string[] { "0.1 ohm", "1 ohm" };
            Resolution_pt_tc = new string[] { "0.1 °", "1 °" };
            // Load_MAP garde ce tableau pour le registre d'unité (octet 40) : la table complète.
            Unite = new string[] { "° C", "° F", "mA", "A", "kA", "mV", "V", "kV", "%", "mOhm", "Ohm", "MOhm", "Psi", "mbar", "mB", "bar", "B", "Pa", "kPa",
                "MPa", "mm3", "cm3", "m3", "L", "mm3/s", "cm3/s", "m3/s", "L/s", "mm3/h", "cm3/h", "m3/h", "L/h", "mm/s", "cm/s", "m/s", "km/s", "mm/h",
                "cm/h", "m/h", "km/h", "rpm", "mm", "cm", "m", "km", "g", "kg", "t", "mW", "W", "kW", "MW", "GW", "mW/h", "W/h", "kW/h", "MW/h", "00" };
            // Familles dans l'ordre des index de Unite (voir Mise_a_jour_List_Unit).
            Famille_unite = new string[] { "Température", "U/I", "Divers", "Résistance", "Pression", "Volume", "Débit", "Vitesse", "Distance", "Poids", "Puissance", "Energie" };
            // 1 : unité choisie dans la liste (Chx_unit), 3 : unité libre de 2 caractères (Chx_2DGT).
            Type_unite = new string[] { "Aucune", "Listing", "Pouce", "2 DGT" };
            Type_CSF = new string[] { "Interne", "Externe" };
            Calibre_SA = new string[] { "0 / 20 mA", "4 / 20 mA", "0 / 10 mA", "0 / 5 V", "1 / 5 V", "0 / 10 V", "2 / 10 V", "SPEC mA", "SPEC V" };
            Calibre_SA_courant = new string[] { "0 / 20 mA", "4 / 20 mA", "SPEC mA" };
            Mode_RL = new string[] { "Basse", "Haute", "Bande basse", "Bande haute" };
            Visu_alarme = new string[] { "Eteinte", "Allumée" };
            Relais_alarme = new string[] { "Bobine non excitée", "Bobine excitée" };
            Hysteresis = new string[] { "Bas", "Haut" };
            // Load_MAP puts this list in MAP_config_suppl[1], Branchement in slot 0 and Flag_OffOn
            // in slot 2.
            connexion = new string[] { "Port série", "Ethernet TCPIP", "USB", null };
            Branchement = new string[] { "Personnalisé", "Direct USB" };
            // Indexed by register number. Where an entry holds a list, the register's value is a
            // position in that list. For example, register 11 set to 3 reads as "9600".
            MAP_modbus_detail = new string[1104][];
            // Holds a size code for each register number, and numbers that are never assigned stay
            // 0. The highest index Load_MAP sets is 308 + 8 * 98 = 1092, which still fits in 1104
            // slots.
            MAP_modbus_type = new byte[1104];
            MAP_config_suppl = new string[3][];
            premiere_comm = true;
            First_open = true;
            Fichier_en_cours = "";
            Mise_a_jour_continue = true;
            Mise_a_jour_mesures = true;
            Mise_a_jour_commentaire = true;
            // All 19 × 2 cells start as empty strings, so readers get text rather than null before
            // the first measurement arrives.
            Mesures = new string[19, 2];
            for (int i = 0; i < 19; i++) { Mesures[i, 0] = ""; Mesures[i, 1] = ""; }
            Adresse_modbus_valide = "0";
            Vitesse_modbus_valide = "0";
            Position_Bus = "";
            Page_print = new string[100, 4, 2];
            Ligne_print = new byte[4];
            Div_tempos = 1;
            ListCtrlEntree = new SortedDictionary<string, int>();
            ListCtrlSA = new SortedDictionary<string, int>();
            ListCtrlParam = new SortedDictionary<string, int>();
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();

            // Runs after InitializeComponent, once the controls exist.
            Ajoute_aide_scrute_control(this);
		}

        /// <summary>
        /// Recurses into each control whose type name starts with System.Windows.Forms.Panel. Every
        /// other control gets the focus and help handlers. Panels get no handlers themselves, and
        /// controls inside non-Panel containers are not visited.
        /// </summary>
        private void Ajoute_aide_scrute_control(Control pnl)
        {
            foreach (Control cont in pnl.Controls)
            {
                if (cont.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    Ajoute_aide_scrute_control(cont);
                }
                else
                {
                    cont.GotFocus += new EventHandler(chx_GotFocus);
                    cont.MouseUp += new MouseEventHandler(Aide_MouseUp);
                }
            }

        }
        /// <summary>
        /// Any hooked control that gains focus gives it straight back to the form, so the form
        /// keeps the keyboard focus.
        /// </summary>
        private void chx_GotFocus(object sender, EventArgs e)
        {
            this.Focus();
        }
        private void XALIS_KeyUp(object sender, KeyEventArgs KeyPress)
        {
            // Key code 13 is Enter. It acts as the OK button only while the configure panel and
            // Btn_ok are both shown, and it passes null event arguments.
            if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
            {
                Btn_ok_Click(sender, null);
            }
        }

        private void Pnl_taille_MouseUp(object sender, MouseEventArgs MouseEvent)
        {
            // Clearing Taille stops Pnl_taille_MouseMove from resizing. The scroll bar is then
            // brought up to date with the final height.
            Taille = false;
            Mise_a_jour_scroll();
        }
        private void Pnl_taille_MouseLeave(object sender, EventArgs e)
        {
            // Undoes the SizeNS cursor that MouseMove sets while the scroll bar is visible.
            this.Cursor = Cursors.Default;
        }
        private void Pnl_taille_MouseDown(object sender, MouseEventArgs MouseEvent)
        {
            // Dragging starts only when the scroll bar is visible. evolution_taille stores the
            // press point, measured from the top of Pnl_taille.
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
                // The height changes by the mouse offset from the press point. For example, at
                // height 400 with a press at Y = 10 and the mouse now at Y = 30, the new height is
                // 420.
                if (this.Height + MouseEvent.Y - evolution_taille >= Constantes.Basse_hauteur)
                {
                    // Growing is allowed only while the scroll bar is enabled, but shrinking (a
                    // negative offset) is always accepted.
                    if (ScrollBar.Enabled || (MouseEvent.Y - evolution_taille) < 0)
                    {
                        this.Height = this.Height + MouseEvent.Y - evolution_taille;
                    }
                }
                else
                {
                    // Clamps at the minimum height and returns early, so the saved heights and the
                    // grip position are left unchanged.
                    this.Height = Constantes.Basse_hauteur;
                    return;
                }
                // Saves the height for whichever view is on screen: configuration when the current
                // input panel is visible, parameters when Pnl_infos is.
                if (Pnl_reference_entree.Visible)
                    Taille_config = this.Height;
                else if (Pnl_infos.Visible)
                    Taille_param = this.Height;

                // Moving the grip down with the form brings the mouse's Y, measured in the grip,
                // back toward evolution_taille. Each move therefore applies only the new movement
                // and does not add up.
                Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

                // Calls the scroll handler with null event arguments after each height change.
                ScrollBar_Scroll(sender, null);
            }
            if (ScrollBar.Visible)
            {
                this.Cursor = Cursors.SizeNS;
            }
        }

        //================================================================================================

        private void Load_MAP()
        {
        // Type 1 marks a one-unit register, and where a list is set its value indexes that list.
        // Larger codes equal the gap to the next entry: 46 is 2 with the next at 48, 48 is 4 with
        // the next at 52, 81 is 3 with the next at 84, and 200 is 8 with the next at 208.
        MAP_modbus_type[10] = 1;
        MAP_modbus_detail[11] = Vitesse_modbus; MAP_modbus_type[11] = 1;
        MAP_modbus_detail[12] = Acces_prog; MAP_modbus_type[12] = 1;
        MAP_modbus_detail[13] = Type_prog; MAP_modbus_type[13] = 1;

        // One list can serve several registers. Here 14 and 15 share Couleur, and 16 and 17 share
        // Affichage.
        MAP_modbus_detail[14] = Couleur; MAP_modbus_type[14] = 1;
        MAP_modbus_detail[15] = Couleur; MAP_modbus_type[15] = 1;
        MAP_modbus_detail[16] = Affichage; MAP_modbus_type[16] = 1;
        MAP_modbus_detail[17] = Affichage; MAP_modbus_type[17] = 1;

        MAP_modbus_detail[18] = Flag_OffOn; MAP_modbus_type[18] = 1;
        MAP_modbus_type[19] = 1;
        MAP_modbus_type[20] = 1;
        MAP_modbus_type[21] = 1;
        MAP_modbus_type[22] = 1;
        MAP_modbus_type[23] = 1;
        MAP_modbus_type[24] = 1;
        MAP_modbus_type[25] = 1;
        MAP_modbus_type[26] = 1;
        MAP_modbus_type[27] = 1;
        MAP_modbus_detail[28] = Flag_OffOn; MAP_modbus_type[28] = 1;

        MAP_modbus_detail[29] = Retour_mesure; MAP_modbus_type[29] = 1;
        MAP_modbus_detail[30] = Type_unite; MAP_modbus_type[30] = 1;
        MAP_modbus_detail[31] = Type_entree; MAP_modbus_type[31] = 1;
        MAP_modbus_detail[32] = Calibre_courant; MAP_modbus_type[32] = 1;
        MAP_modbus_detail[33] = Calibre_tension; MAP_modbus_type[33] = 1;
        MAP_modbus_detail[34] = Capteur_resistance; MAP_modbus_type[34] = 1;
        MAP_modbus_type[35] = 1;
        MAP_modbus_type[36] = 1;
        MAP_modbus_detail[37] = Fonction; MAP_modbus_type[37] = 1;
        MAP_modbus_detail[38] = Resolution_pt_tc; MAP_modbus_type[38] = 1;
        MAP_modbus_detail[39] = Point; MAP_modbus_type[39] = 1;
        MAP_modbus_detail[40] = Unite; MAP_modbus_type[40] = 1;
		MAP_modbus_detail[41] = Type_CSF; MAP_modbus_type[41] = 1;
        MAP_modbus_detail[42] = Flag_OffOn; MAP_modbus_type[42] = 1;
        MAP_modbus_type[43] = 1;
        MAP_modbus_detail[44] = Flag_OffOn; MAP_modbus_type[44] = 1;
        MAP_modbus_detail[45] = Flag_OffOn; MAP_modbus_type[45] = 1;

        MAP_modbus_type[46] = 2;
        //Segment 1 en 32bits
        MAP_modbus_type[48] = 4;
        //Segment 2
        MAP_modbus_type[52] = 4;
        //Segment 3
        MAP_modbus_type[56] = 4;
        //Segment 4
        MAP_modbus_type[60] = 4;
        //Segment 5
        MAP_modbus_type[64] = 4;
        //Segment 6
        MAP_modbus_type[68] = 4;

        // Starts four blocks with the same layout, 24 apart at 72, 96, 120 and 144. Each block has
        // two flags, alarm view, relay, mode, hysteresis, two plain bytes, a flag, a 3-unit value
        // and three 4-unit values.
        MAP_modbus_detail[72] = Flag_OffOn; MAP_modbus_type[72] = 1;
        MAP_modbus_detail[73] = Flag_OffOn; MAP_modbus_type[73] = 1;

        MAP_modbus_detail[74] = Visu_alarme; MAP_modbus_type[74] = 1;
        MAP_modbus_detail[75] = Relais_alarme; MAP_modbus_type[75] = 1;
        MAP_modbus_detail[76] = Mode_RL; MAP_modbus_type[76] = 1;
        MAP_modbus_detail[77] = Hysteresis; MAP_modbus_type[77] = 1;
        MAP_modbus_type[78] = 1;
        MAP_modbus_type[79] = 1;

        MAP_modbus_detail[80] = Flag_OffOn; MAP_modbus_type[80] = 1;
        MAP_modbus_type[81] = 3;
        MAP_modbus_type[84] = 4;
        MAP_modbus_type[88] = 4;
        MAP_modbus_type[92] = 4;
        MAP_modbus_detail[96] = Flag_OffOn; MAP_modbus_type[96] = 1;
        MAP_modbus_detail[97] = Flag_OffOn; MAP_modbus_type[97] = 1;
        MAP_modbus_detail[98] = Visu_alarme; MAP_modbus_type[98] = 1;
        MAP_modbus_detail[99] = Relais_alarme; MAP_modbus_type[99] = 1;
        MAP_modbus_detail[100] = Mode_RL; MAP_modbus_type[100] = 1;
        MAP_modbus_detail[101] = Hysteresis; MAP_modbus_type[101] = 1;
        MAP_modbus_type[102] = 1;
        MAP_modbus_type[103] = 1;
        MAP_modbus_detail[104] = Flag_OffOn; MAP_modbus_type[104] = 1;
        MAP_modbus_type[105] = 3;
        MAP_modbus_type[108] = 4;
        MAP_modbus_type[112] = 4;
        MAP_modbus_type[116] = 4;
        MAP_modbus_detail[120] = Flag_OffOn; MAP_modbus_type[120] = 1;
        MAP_modbus_detail[121] = Flag_OffOn; MAP_modbus_type[121] = 1;
        MAP_modbus_detail[122] = Visu_alarme; MAP_modbus_type[122] = 1;
        MAP_modbus_detail[123] = Relais_alarme; MAP_modbus_type[123] = 1;
        MAP_modbus_detail[124] = Mode_RL; MAP_modbus_type[124] = 1;
        MAP_modbus_detail[125] = Hysteresis; MAP_modbus_type[125] = 1;
        MAP_modbus_type[126] = 1;
        MAP_modbus_type[127] = 1;
        MAP_modbus_detail[128] = Flag_OffOn; MAP_modbus_type[128] = 1;
        MAP_modbus_type[129] = 3;
        MAP_modbus_type[132] = 4;
        MAP_modbus_type[136] = 4;
        MAP_modbus_type[140] = 4;
        MAP_modbus_detail[144] = Flag_OffOn; MAP_modbus_type[144] = 1;
        MAP_modbus_detail[145] = Flag_OffOn; MAP_modbus_type[145] = 1;
        MAP_modbus_detail[146] = Visu_alarme; MAP_modbus_type[146] = 1;
        MAP_modbus_detail[147] = Relais_alarme; MAP_modbus_type[147] = 1;
        MAP_modbus_detail[148] = Mode_RL; MAP_modbus_type[148] = 1;
        MAP_modbus_detail[149] = Hysteresis; MAP_modbus_type[149] = 1;
        MAP_modbus_type[150] = 1;
        MAP_modbus_type[151] = 1;
        MAP_modbus_detail[152] = Flag_OffOn; MAP_modbus_type[152] = 1;
        MAP_modbus_type[153] = 3;
        MAP_modbus_type[156] = 4;
        MAP_modbus_type[160] = 4;
        MAP_modbus_type[164] = 4;
        // A Calibre_SA choice, a 3-unit value, then four 4-unit values from 172 to 184.
        MAP_modbus_detail[168] = Calibre_SA; MAP_modbus_type[168] = 1;
        MAP_modbus_type[169] = 3;
        MAP_modbus_type[172] = 4;
        MAP_modbus_type[176] = 4;
        MAP_modbus_type[180] = 4;
        MAP_modbus_type[184] = 4;
        MAP_modbus_detail[188] = Flag_OffOn; MAP_modbus_type[188] = 1;
        MAP_modbus_detail[189] = Flag_OffOn; MAP_modbus_type[189] = 1;
        MAP_modbus_type[190] = 2;
        MAP_modbus_type[192] = 4;
        MAP_modbus_type[196] = 4;
        MAP_modbus_type[200] = 8;

        MAP_modbus_type[208] = 4;
        MAP_modbus_type[300] = 1;
        MAP_modbus_type[301] = 1;
        MAP_modbus_type[302] = 2;
        // Two 4-unit values per segment, 8 apart: n = 0 gives 304 and 308, and n = 98 gives 1088
        // and 1092.
        for (int n = 0; n < 99; n++)
        {
            MAP_modbus_type[304 + (8 * n)] = 4;
            MAP_modbus_type[308 + (8 * n)] = 4;
        }
			// Fills the three extra configuration lists kept apart from the register table.
			MAP_config_suppl[0] = Branchement ;

		MAP_config_suppl[1] = connexion ;

		MAP_config_suppl[2] = Flag_OffOn ;
        //--------------------   Configuration mapping mapping   ---------------
        for (byte i = 0; i < Mapping.Length; i++)
            Mapping[i] = "0";
    }

        /// <summary>
        /// Requires MdiParent to be set before the form loads, because the remembered heights are
        /// taken from it.
        /// </summary>
        public void XALIS_Load(object sender, System.EventArgs e)
        {
            System.Random r= new System.Random();
            
            // Makes channel 1 the current input panel. Pnl_taille_MouseMove uses its visibility to
            // choose which height to save.
            Pnl_reference_entree = Pnl_voie1;

            // NextDouble lies in [0, 1), so the scaled value is 0 to 10000 and fits in Int16.
            // Convert rounds to the nearest whole number with ties to even, so 1234.5 becomes
            // "1234".
            Tag = Convert.ToString(Convert.ToInt16(r.NextDouble() * 10000));

            AutoScroll = false;
            ScrollBar.BringToFront();
            Pnl_configure.BringToFront();

            // Image 0 of imageList1 goes on every expand/collapse picture. In imageList2, images
            // 0, 1 and 2 are previous page, next page and back.
            Btn_total_mini.Image = imageList1.Images[0];
            Pic_infos.Image = imageList1.Images[0];
            Pic_params_appareil.Image = imageList1.Images[0];
            Pic_SN.Image = imageList1.Images[0];
            Pic_mapping.Image = imageList1.Images[0];
            Pic_voie1.Image = imageList1.Images[0];

            Pic_SA1.Image = imageList1.Images[0];

            Pic_RL1.Image = imageList1.Images[0];
            Pic_RL2.Image = imageList1.Images[0];
            Pic_RL3.Image = imageList1.Images[0];
            Pic_RL4.Image = imageList1.Images[0];

            Pic_prec_page_mapp.Image = imageList2.Images[0];
            Pic_prec_page_segment.Image = imageList2.Images[0];
            Pic_suiv_page_mapp.Image = imageList2.Images[1];
            Pic_suiv_page_segment.Image = imageList2.Images[1];

            Btn_retour.Image = imageList2.Images[2];
            Pic_retour_config.Image = imageList2.Images[2];

            // The window opens 250 wide at the minimum height, the same limit the resize drag
            // enforces.
            Width = 250; Height = Constantes.Basse_hauteur;

            // Both saved heights start 100 below the MDI parent's height.
            Taille_config = MdiParent.Height - 100;
            Taille_param = MdiParent.Height - 100;

            Tool_retour.Width = this.Width - 7;
            Tool_retour.Left = 0;
            ScrollBar.Left = Width - ScrollBar.Width - 6;

            // Stretches every top-level Panel except Pnl_configure to the form width, and moves
            // all but Pnl_start to x = 1.
            foreach (Control pnl in Controls)
            {
                if (pnl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && pnl.Name != "Pnl_configure")
                {
                    pnl.Width = this.Width;
                    if (pnl.Name != "Pnl_start")
                    {
                        pnl.Left = 1;
                    }
                }
                // This inner loop runs for every top-level control, not only panels.
                foreach (Control chx in pnl.Controls)
                {
                    if (chx.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && chx.Tag != null)
                    {
                        try
                        {
                            // Numeric tags are appended as "n;". Tags 3 and 17 give "3;17;", since
                            // a null Tag adds as empty text. Tags that are not numbers or that
                            // overflow Int16 throw and are skipped.
                            int numerochx = Convert.ToInt16(chx.Tag.ToString());
                            pnl.Tag = pnl.Tag + numerochx.ToString() + ";";
                        }
                        catch
                        { }
                    }
                }
            }

            // Pins the 28-pixel grip just above the bottom edge, the same place MouseMove moves it
            // to.
            Pnl_taille.Left = 0; Pnl_taille.Width = this.Width; Pnl_taille.Height = 28; Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;

            Pnl_start.Top = Pnl_retour.Height;
            Pnl_communication.Left = 0;

            #region ------  implémentations des chx pour mappings      --------
            int i, j;

            //--------------------   Choix adresse mapping   ---------------
            for (i = 0; i < 2; i++) for (j = 0; j < 6; j++)
                {
                    Lbl_adresse_modbus[j + 6 * i] = new Label();
                    Pnl_mapping.Controls.Add(Lbl_adresse_modbus[j + 6 * i]);
                    Lbl_adresse_modbus[j + 6 * i].Size = new Size(45, 18);
                    Lbl_adresse_modbus[j + 6 * i].Location = new Point(Lbl_mapping.Left + 118 * i + 9, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    // The name suffix is only the row number j, so the two columns use the same
                    // names.
                    Lbl_adresse_modbus[j + 6 * i].Name = "Lbl_adresse_modbus_" + (j);
                    Lbl_adresse_modbus[j + 6 * i].TextAlign = ContentAlignment.TopLeft;
                    
                    Chx_adresse_modbus_mapping[j + 6 * i] = new LinkLabel();
                    Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[j + 6 * i]);
                    Chx_adresse_modbus_mapping[j + 6 * i].Size = new Size(40, 18);
                    // Each link sits directly to the right of its label, on the same row.
                    Chx_adresse_modbus_mapping[j + 6 * i].Location = new Point(Lbl_adresse_modbus[j + 6 * i].Left + Lbl_adresse_modbus[j + 6 * i].Width, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * j);
                    Chx_adresse_modbus_mapping[j + 6 * i].Name = "Chx_adresse_modbus_mapping_" + (j);
                    Chx_adresse_modbus_mapping[j + 6 * i].TextAlign = ContentAlignment.TopLeft;
                    // All twelve links share one click handler, which must use the sender to tell
                    // them apart.
                    Chx_adresse_modbus_mapping[j + 6 * i].Click += new System.EventHandler(this.Chx_adresse_modbus_mapping_Click);
                    Chx_adresse_modbus_mapping[j + 6 * i].Visible = true;
                }
            // Ends the panel at the bottom of row six. Both columns have the same rows, so this
            // covers both.
            Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;
        
            #endregion

			#region Implementation_page_mesure

			Rangement_pages_mesures();

            #endregion

            // Load_MAP runs after the mapping controls are built and before Ouvrir_configuration_2.
            Load_MAP();

            // The start information label is raised and shown before the configuration opens.
            // Whether it is still visible afterwards decides if the measure pages are set up.
            Lbl_start_infos.BringToFront();
            Lbl_start_infos.Visible = true;

            Ouvrir_configuration_2();

            // The measure page is set to 5 before the next-page handler runs.
            Page_mesure = 5;
            if (Lbl_start_infos.Visible == false)
            {
            Btn_page_mesure_suiv_Click(this, null);
            Mise_a_jour_Pages_mesures();
            }

            Mise_a_jour_affichage();
        }

        /// <summary>
        /// Gives each measure panel a left edge equal to minus its own width, placing it just
        /// outside the left edge.
        /// </summary>
        void Rangement_pages_mesures()
        {
            Pnl_mes_alarm.Left = -Pnl_mes_alarm.Width;
            Pnl_mes_SA.Left = -Pnl_mes_SA.Width;
            Pnl_simul_v.Left = -Pnl_simul_v.Width;
            Pnl_mes_voie1.Left = -Pnl_mes_voie1.Width;
        }	}
}
