/*
 * Sets up the WKS form: at load it sizes and lays out its panels, builds the twelve address labels
 * and links of the mapping page, and fills the lookup tables that turn register values into text.
 * Load_Affectations fills three index-parallel measurement tables, and Load_MAP records a type
 * code for each register offset and, where a value is chosen from a list, the option array to use.
 * Those option arrays are stored by reference, so when WKS_Load later nulls entries based on the
 * designation text, the register map sees the reduced lists too. The constructor hooks focus and
 * help handlers onto every control outside panels, and a bottom strip lets the user drag the
 * form's height, which is remembered for whichever panel is showing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Drawing.Printing;

namespace SETLINE
{
	public partial class WKS : System.Windows.Forms.Form
	{
		
		#region Variables 
		
		private System.Windows.Forms.LinkLabel Retour_chx = new System.Windows.Forms.LinkLabel();
		
		private Fonctions_generales Fcts = new Fonctions_generales();

        	private Communications Comm = new Communications();

        	/// <summary>
        	/// Twelve slots make a grid of two columns by six rows, filled in WKS_Load at index i +
        	/// 6*j, where i is the row and j is the column.
        	/// </summary>
        	System.Windows.Forms.Label[] Lbl_adresse_modbus = new System.Windows.Forms.Label[12];
		System.Windows.Forms.LinkLabel[] Chx_adresse_modbus_mapping = new System.Windows.Forms.LinkLabel[12];

        	/// <summary>
        	/// All 198 entries are set to "0" at the end of Load_MAP.
        	/// </summary>
        	string[] Mapping = new string[198];
        	string Fichier_en_cours = "";

		bool premiere_comm = true;

		string[] Type_reseau = {"Monophasé","3 fils équilibré","3 fils désequilibré","4 fils équilibré","4 fils désequilibré"};
		string[] TI2_3 = {"2 T.I.","3 T.I."};
		string[] Calibre_courant = {"1A","5A"};
		string[] TP_externes = {"Non","Oui"};
		string[] Calibre_tension = {"100V","250V","500V","700V"};

		/// <summary>
		/// Affectation, Affectation_mesures and Affectation_settings share one index: entry 21 is
		/// short label "P", long label "P totale" and unit "W" in the settings row.
		/// </summary>
		string[] Affectation = new string[49];
		string[] Affectation_mesures = new string[49];

		/*{min.max.fmt1,fmt2,nc,"unité"}*/
		string[,] Affectation_settings = new string[49,6];

		string[] Famille_affectations = {"Tensions","Courants","Déphasages","Puissances actives","Puissances réactives","Puissances apparentes","Energies"};
		string[] Famille_affectations_ajusté = new string[7];

		string[] Nbre_SA_SI = {null,"1 SA / 2 SI","2 SA / 1 SI","3 SA / 0 SI"};
		string[] Calibre_SA = {"0 / 20 mA","4 / 20 mA","0 / 10 mA"};
		string[] Virgule = {"XXXX . ","XXX . X","XX . XX","X . XXX"};
		string[] Exposant = {" ","k","M","G"};
		string[] LC = {"Inductif (L)","Capacitif (C)"};
		string[] Pente_SA = {"Linéaire","Segmenté"};
		string[] Duree = {"100 ms","200 ms","300 ms"};
		string[] Vitesse_modbus = {"1200","2400","4800","9600","19200"};
		string[] Utilisation = {"Alarme","Manuel","Inutilisé"};
		string[] Mode_RL = {"Basse","Haute","Bande basse","Bande haute"};
		string[] Visu_alarme ={"Eteinte","Allumée"};
		string[] Relais_alarme = {"Bobine non excitée","Bobine excitée"};
		string[] Hysteresis = {"Bas","Haut"};
		string[] connexion = {"Port série","Ethernet TCPIP","USB",null};
		string[] Branchement = {"Personnalisé","Direct USB"};
		string[] Flag_OffOn = {"Off","On"};
		string[] Affectation_LED = {"Inutilisé","Alarme 1","Alarme 2","Energie"};
		string[] Type_RAZ = {"Globale","Puissances moyennes","Puissances maximales","Energie active","Energie réactive","Energie apparente"};
		string[] Activer = {null,"Activer"};

		/// <summary>
		/// These are indexed by register offset (0 to 545): a type code, plus an option list where
		/// the value is chosen from a list. Offsets left unset stay 0 or null.
		/// </summary>
		string[][] MAP_modbus_detail = new string[546][];
		byte[] MAP_modbus_type = new byte[546];
		string[][] MAP_config_suppl = new string[4][];

        	bool Mise_a_jour_continue = true;
        	bool Mise_a_jour_mesures = true;
        	bool Mise_a_jour_commentaire = true;
        	
        	string[] Mesures = new string[55];
        	
        	string Adresse_modbus_valide = "0";
        	string Vitesse_modbus_valide = "0";
        	
        	string Position_Bus = "";
       	 	
        	byte[] Mesures_persos = new byte[60];
        	
        	string Save_Nbre_SA_SI = "";
        	
        	string[,,] Page_print = new string[100,4,2];
        	byte[] Ligne_print = new byte[4];

		#endregion
		
		public WKS()
		{
			InitializeComponent();
			// This must run after InitializeComponent, because it walks the controls that call
			// creates.
			Ajoute_aide_scrute_control(this);
		}
		
		/// <summary>
		/// Recurses through panels so that every control below them, however deeply nested, gets
		/// the two handlers, while the panels themselves get none.
		/// </summary>
		private void Ajoute_aide_scrute_control(Control Pnl)
		{
			foreach (Control chx in Pnl.Controls)
			{
				// Panel.ToString() begins with its full type name, so this 26-character prefix
				// test picks out panels and anything whose text starts the same way.
				if (chx.ToString().Substring(0,26) == "System.Windows.Forms.Panel")
				{ Ajoute_aide_scrute_control(chx); }
				else
				{
					chx.GotFocus += new System.EventHandler(chx_GotFocus);
					chx.MouseUp += new System.Windows.Forms.MouseEventHandler(Aide_MouseUp);
				}
			}
		}
		
		/// <summary>
		/// Any control that gains focus hands it straight back to the form, so the form itself gets
		/// key events such as the Enter handled in WKS_KeyUp.
		/// </summary>
		private void chx_GotFocus(object sender, System.EventArgs e)
		{ Focus(); }
        	
        	#region initialisation
		/// <summary>
		/// Index 0 in each table is the unused entry, with range 0 to 0 and unit "-"; indexes 1 to
		/// 48 follow the same order in all three tables.
		/// </summary>
		private void Load_Affectations()
		{
			Affectation_mesures[0] = "----";
			
			Affectation_mesures[1] = "U";
			Affectation_mesures[2] = "U RS";
			Affectation_mesures[3] = "U ST";
			Affectation_mesures[4] = "U TR";
				
			Affectation_mesures[5] ="V";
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
			
			Affectation_settings[0,0] = "0";
			Affectation_settings[0,1] = "0";
			Affectation_settings[0,2] = "0000" ;
			Affectation_settings[0,3] = "0000";
			Affectation_settings[0,4] = "0";
			Affectation_settings[0,5] = "-";
			
				// {min. max. fmt1 fmt2 nc unité}
			for (int i=1;i<9;i++)
			{
				Affectation_settings[i,0] = "-9999";
				Affectation_settings[i,1] = "19999";
				Affectation_settings[i,2] = "1111";
				Affectation_settings[i,3] = "1111";
				Affectation_settings[i,4] = "2";
				Affectation_settings[i,5] = "V";
			}
				
			for (int i=9;i<14;i++)
			{
				Affectation_settings[i,0] = "-9999";
				Affectation_settings[i,1] = "19999";
				Affectation_settings[i,2] = "1111";
				Affectation_settings[i,3] = "1111";
				Affectation_settings[i,4] = "2";
				Affectation_settings[i,5] = "A";
			}

			Affectation_settings[14,0] = "4500";
			Affectation_settings[14,1] = "6500";
			Affectation_settings[14,2] = "1000";
			Affectation_settings[14,3] = "0010";
			Affectation_settings[14,4] = "2";
			Affectation_settings[14,5] = "Hz";
			
			Affectation_settings[15,0] = "-1800";
			Affectation_settings[15,1] = "1800";
			Affectation_settings[15,2] = "1000";
			Affectation_settings[15,3] = "0100";
			Affectation_settings[15,4] = "1";
			Affectation_settings[15,5] = "deg";
				
			Affectation_settings[16,0] = "-9999";
			Affectation_settings[16,1] = "19999";
			Affectation_settings[16,2] = "1111";
			Affectation_settings[16,3] = "1111" ;
			Affectation_settings[16,4] = "3";
			Affectation_settings[16,5] = "-";
			
			Affectation_settings[17,0] = "-1000";
			Affectation_settings[17,1] = "1000";
			Affectation_settings[17,2] = "1000";
			Affectation_settings[17,3] = "0001";
			Affectation_settings[17,4] = "3";
			Affectation_settings[17,5] = "-";
				
			Affectation_settings[18,0] = "-1000";
			Affectation_settings[18,1] = "1000";
			Affectation_settings[18,2] = "1000";
			Affectation_settings[18,3] = "0001";
			Affectation_settings[18,4] = "3" ;
			Affectation_settings[18,5] = "-";
			
			Affectation_settings[19,0] = "-1000";
			Affectation_settings[19,1] = "1000";
			Affectation_settings[19,2] = "1000";
			Affectation_settings[19,3] = "0001";
			Affectation_settings[19,4] = "3";
			Affectation_settings[19,5] = "-";

			Affectation_settings[20,0] = "-1000";
			Affectation_settings[20,1] = "1000";
			Affectation_settings[20,2] = "1000";
			Affectation_settings[20,3] = "0001";
			Affectation_settings[20,4] = "3" ;
			Affectation_settings[20,5] = "-";
			
			// Rows 21 to 46 get the same range and format here. Their units come from the three
			// loops below and the six energy rows, so each row ends up with all six columns.
			for (int i=21;i<47;i++)
			{
				Affectation_settings[i,0] = "-9999";
				Affectation_settings[i,1] = "19999";
				Affectation_settings[i,2] = "1111";
				Affectation_settings[i,3] = "1111";
				Affectation_settings[i,4] = "2";
			}
			
			for (int i=21;i<29;i++)
			{ Affectation_settings[i,5] = "W";}
			for (int i=29;i<37;i++)
			{ Affectation_settings[i,5] = "VAr";}
			for (int i=37;i<41;i++)
			{ Affectation_settings[i,5] = "VA";}
			
			Affectation_settings[41,5] = "Wh";
			Affectation_settings[42,5] = "Wh";
			Affectation_settings[43,5] = "VArh";
			Affectation_settings[44,5] = "VArh" ;
			Affectation_settings[45,5] = "VAh";
			Affectation_settings[46,5] = "VAh" ;
				
			Affectation_settings[47,0] = "-9999";
			Affectation_settings[47,1] = "19999";
			Affectation_settings[47,2] = "1111";
			Affectation_settings[47,3] = "1111";
			Affectation_settings[47,4] = "2";
			Affectation_settings[47,5] = "A";
				
			Affectation_settings[48,0] = "0";
			Affectation_settings[48,1] = "10000";
			Affectation_settings[48,2] = "1000";
			Affectation_settings[48,3] = "0010";
			Affectation_settings[48,4] = "2";
			Affectation_settings[48,5] = "%";
		}

		/// <summary>
		/// MAP_modbus_detail holds references to the option arrays, not copies, so any later change
		/// to an option array shows up through the map.
		/// </summary>
		private void Load_MAP()
		{
	// Valeurs instantanées
			MAP_modbus_type[0] = 4;
			// The type-4 entries are spaced four offsets apart, from 0 to 32, and the next entry
			// is at 36.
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
			
			MAP_modbus_type[38] = 1;
			
			MAP_modbus_type[39] = 1;

			MAP_modbus_detail[40] = Affectation_LED;
			MAP_modbus_type[40] = 1;
			
			MAP_modbus_detail[41] = Affectation_LED;
			MAP_modbus_type[41] = 1;
			
			MAP_modbus_detail[42] = Affectation_LED;
			MAP_modbus_type[42] = 1;
			
	// Hardware
	
			MAP_modbus_type[416] = 1;
			
			MAP_modbus_detail[416] = Nbre_SA_SI;
			
			MAP_modbus_type[418] = 1;

			MAP_modbus_type[420] = 1;
			
			MAP_modbus_detail[420] = Vitesse_modbus;
			
			MAP_modbus_type[421] = 1;
			
	// TI, TP
			
			MAP_modbus_type[422] = 1;
			
			MAP_modbus_detail[422] = Type_reseau;
			
			MAP_modbus_type[423] = 1;
			
			MAP_modbus_detail[423] = TI2_3;
			
			MAP_modbus_type[424] = 2;
			
			MAP_modbus_type[426] = 1;
			
			MAP_modbus_type[427] = 1;
			
			MAP_modbus_type[428] = 2;
			
			MAP_modbus_type[430] = 1;
			
			MAP_modbus_detail[430] = TP_externes;
			
			MAP_modbus_type[431] = 1;
			
			MAP_modbus_detail[431] = Calibre_tension;
			
			MAP_modbus_type[432] = 1;
			
			MAP_modbus_type[435] = 1;
			
			MAP_modbus_detail[435] = Calibre_courant;
			
			MAP_modbus_type[436] = 1;			
			
	// Sorties 
	
			MAP_modbus_type[438] = 1;
			
			MAP_modbus_detail[438] = Relais_alarme;

			MAP_modbus_type[439] = 1;
			
			MAP_modbus_detail[439] = Flag_OffOn;
			
			MAP_modbus_type[442] = 1;
			
			MAP_modbus_detail[442] = Visu_alarme;
			
			
			// Builds two identical blocks 20 offsets apart: i = 0 covers 444 to 462 and i = 1
			// covers 464 to 482. Within a block, each type-2 entry is followed by a gap of one
			// offset.
			for (int i=0;i<2;i++)
			{
				MAP_modbus_type[444+20*i] = 1;
				
				MAP_modbus_detail[445+20*i] = Relais_alarme;
				
				MAP_modbus_type[445+20*i] = 1;
				
				MAP_modbus_detail[446+20*i] = Affectation;
				
				MAP_modbus_type[446+20*i] = 1;
				
				MAP_modbus_detail[447+20*i] = Mode_RL;
				
				MAP_modbus_type[447+20*i] = 1;
				
				MAP_modbus_detail[448+20*i] = Hysteresis;
				
				MAP_modbus_type[448+20*i] = 1;
				
				MAP_modbus_type[449+20*i] = 1;
				
				MAP_modbus_type[450+20*i] = 1;
				
				MAP_modbus_detail[452+20*i] = Exposant;
				
				MAP_modbus_type[452+20*i] = 1;
				
				MAP_modbus_detail[453+20*i] = Virgule;
				
				MAP_modbus_type[453+20*i] = 1;
				
				MAP_modbus_type[454+20*i] = 2;
				
				MAP_modbus_detail[456+20*i] = Exposant;
				
				MAP_modbus_type[456+20*i] = 1;
				
				MAP_modbus_detail[457+20*i] = Virgule;
				
				MAP_modbus_type[457+20*i] = 1;
				
				MAP_modbus_type[458+20*i] = 2;
				
				MAP_modbus_detail[460+20*i] = Exposant;
				
				MAP_modbus_type[460+20*i] = 1;
				
				MAP_modbus_detail[461+20*i] = Virgule;
				
				MAP_modbus_type[461+20*i] = 1;
				
				MAP_modbus_type[462+20*i] = 2;
			}
			
		// Sorties analogiques
					
			for (int i=0;i<3;i++)
			{
				MAP_modbus_type[504+10*i] = 1;

				MAP_modbus_detail[505+10*i] = Affectation;
				
				MAP_modbus_type[505+10*i] = 1;
				
				MAP_modbus_detail[506+10*i] = Exposant;
				
				MAP_modbus_type[506+10*i] = 1;
				
				MAP_modbus_detail[507+10*i] = Virgule;
				
				MAP_modbus_type[507+10*i] = 1;
				
				MAP_modbus_type[508+10*i] = 2;
				
				MAP_modbus_detail[510+10*i] = Exposant;
				
				MAP_modbus_type[510+10*i] = 1;
				
				MAP_modbus_detail[511+10*i] = Virgule;
				
				MAP_modbus_type[511+10*i] = 1;
				
				MAP_modbus_type[512+10*i] = 2;
			}
			
		// RAZ
			for (int i=0;i<2;i++)
			{
				MAP_modbus_detail[534+6*i] = Affectation;
				
				MAP_modbus_type[534+6*i] = 1;
				
				MAP_modbus_detail[535+6*i] = Duree;
				
				MAP_modbus_type[535+6*i] = 1;
				
				MAP_modbus_detail[536+6*i] = Exposant;
				
				MAP_modbus_type[536+6*i] = 1;
				
				MAP_modbus_detail[537+6*i] = Virgule;
				
				MAP_modbus_type[537+6*i] = 1;
				
				MAP_modbus_type[538+6*i] = 2;
			}
			
			// These four option lists are kept outside the offset-indexed map.
			MAP_config_suppl[0] = Branchement;
			MAP_config_suppl[1] = connexion;
			MAP_config_suppl[2] = Flag_OffOn;
			MAP_config_suppl[3] = LC;
			
			// The byte counter means Mapping can hold at most 255 entries; at 256 or more, i would
			// wrap around before reaching Length.
			for (byte i=0;i<Mapping.Length;i++)
			{
				Mapping[i] = "0";
			}
		}
		#endregion
		
		#region screen
		/// <summary>
		/// Key value 13 is Enter. It acts as a click on OK only while the configure panel and its
		/// OK button are both visible. The click is called with a null EventArgs.
		/// </summary>
		private void WKS_KeyUp(object sender, System.Windows.Forms.KeyEventArgs KeyPress)
		{
			if (KeyPress.KeyValue == 13 && Pnl_configure.Visible == true && Btn_ok.Visible == true)
			{ Btn_ok_Click(sender, null) ; }
		}

		/// <summary>
		/// Releasing the mouse ends the drag that Pnl_taille_MouseDown started, then refreshes the
		/// scroll bar for the new height.
		/// </summary>
		private void Pnl_taille_MouseUp(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			Taille = false;
			Mise_a_jour_scroll();
		}
		
		private void Pnl_taille_MouseLeave(object sender, System.EventArgs e)
		{ Cursor = Cursors.Default; }
		
		/// <summary>
		/// A drag can only start while the scroll bar is visible. The starting Y is kept so that
		/// MouseMove can work with distances from it.
		/// </summary>
		private void Pnl_taille_MouseDown(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{
			if(ScrollBar.Visible == true)
			{
				Taille = true;
				evolution_taille = MouseEvent.Y;
			}
		}
		
		private void Pnl_taille_MouseMove(object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
		{

			if (Taille)
			{
				// New height is the current height plus the drag distance. For example, a height
				// of 400, a start Y of 10 and a mouse Y of 30 give 420. Anything below 305 snaps
				// to 305 and returns before the bookkeeping below.
				if(Height + MouseEvent.Y - evolution_taille >= 305)
				{
					// Shrinking is always allowed, but growing only happens while the scroll bar
					// is enabled.
					if ((ScrollBar.Enabled == true) || (MouseEvent.Y - evolution_taille < 0))
					{	Height += (MouseEvent.Y - evolution_taille); }
				}
				else
				{
					Height = 305;
					return;
				}
				// The height is remembered for the network panel in Taille_config, otherwise for
				// the info panel in Taille_param.
				if (Pnl_reseau_elec.Visible == true)
				{ Taille_config = Height; }
				else
				{ if (Pnl_infos.Visible == true) { Taille_param = Height;} }
				
				// Keeps the drag strip at the bottom of the resized form. ScrollBar_Scroll is
				// called with null arguments to re-lay out the content.
				Pnl_taille.Top = Height - Pnl_retour.Height - 6;
				ScrollBar_Scroll(sender, null);
			}

			if(ScrollBar.Visible == true)
			{ Cursor = Cursors.SizeNS; }
		}
		
		public void WKS_Load(object sender, System.EventArgs e)
		{
			Random Rand = new Random();
            		// NextDouble gives 0 up to but not including 1, so the tag is a number from 0
            		// to 10000. Convert.ToInt16 rounds to nearest even, so 0.12345 gives 1234.5,
            		// which becomes "1234".
            		Tag = Convert.ToString(Convert.ToInt16(Rand.NextDouble() * 10000));
			AutoScroll = false;
			
			ScrollBar.BringToFront();
			Pnl_configure.BringToFront();
			
	// intégration des images
			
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
			
			Width = 250;
			Height = 305;
			
			// MdiParent must already be set when the form loads, because both stored heights are
			// taken from it.
			Taille_config = MdiParent.Height - 100;
			Taille_param = MdiParent.Height - 100;

            		Tool_retour.Width = Width - 7;
			Tool_retour.Left = 0;
			ScrollBar.Left = Width - ScrollBar.Width - 6;
			

			// Panels other than Pnl_configure are stretched to the form width, and all but
			// Pnl_start are moved to Left = 1.
			foreach (Control Pnl in this.Controls)
			{
				if ((Pnl.ToString().Substring(0,26) == "System.Windows.Forms.Panel")&&(Pnl.Name != "Pnl_configure"))
				{
					if (Pnl.Name != "Pnl_start")
					{ Pnl.Left = 1;}
					Pnl.Width = Width;
				}
				
				
				// Every top-level control, panel or not, collects the numeric tags of its
				// LinkLabel children into its own Tag as a list ending in ";". For example, links
				// tagged "12" and "40" give "12;40;". A null Tag starts out as empty text.
				foreach (Control chx in Pnl.Controls)
				{
					if(chx.ToString().Substring(0,30) == "System.Windows.Forms.LinkLabel" && chx.Tag != null)
					{
						try
						{
							// Tags that are not numbers, or that fall outside the Int16 range,
							// throw here and are skipped by the empty catch.
							int result = Convert.ToInt16(chx.Tag.ToString());
							Pnl.Tag += result.ToString() + ";";
						}
						catch
						{ }
					}
				}
			}
			
			Pnl_taille.Left = 0;
			Pnl_taille.Width = Width;
			Pnl_taille.Height = 28;
			Pnl_taille.Top = Height - Pnl_retour.Height - 6;


			Pnl_start.Top = Pnl_retour.Height;

			Pnl_communication.Left = 0;
			
	// Affiche les adresses modbus dans le mapping
	
			for (int j=0;j < 2; j++)
			{
				for (int i = 0; i < 6; i ++)
				{
					Lbl_adresse_modbus[i+6*j] = new System.Windows.Forms.Label();
					Pnl_mapping.Controls.Add(Lbl_adresse_modbus[i+6*j]);
					Lbl_adresse_modbus[i+6*j].Size = new System.Drawing.Size(45, 18);
					Lbl_adresse_modbus[i+6*j].Location = new System.Drawing.Point(Lbl_mapping.Left + 118*j + 9, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * i);
					// Names use only the row number, so the two columns share names; look these
					// controls up through the arrays, not by name.
					Lbl_adresse_modbus[i+6*j].Name = "Lbl_adresse_modbus_" + i.ToString();
					Lbl_adresse_modbus[i+6*j].TextAlign = ContentAlignment.TopLeft;

					Chx_adresse_modbus_mapping[i+6*j] = new System.Windows.Forms.LinkLabel();
					Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[i+6*j]);
					Chx_adresse_modbus_mapping[i+6*j].Size = new System.Drawing.Size(40, 18);
					// Each link sits just to the right of its address label, on the same row, and
					// all twelve share one click handler.
					Chx_adresse_modbus_mapping[i+6*j].Location = new System.Drawing.Point(Lbl_adresse_modbus[i+6*j].Left + Lbl_adresse_modbus[i+6*j].Width, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * i);
					Chx_adresse_modbus_mapping[i+6*j].Name = "Chx_adresse_modbus_mapping_" + i.ToString();
					Chx_adresse_modbus_mapping[i+6*j].TextAlign = ContentAlignment.TopLeft;
					Chx_adresse_modbus_mapping[i+6*j].Click += new System.EventHandler(Chx_adresse_modbus_mapping_Click);
					Chx_adresse_modbus_mapping[i+6*j].Visible = true;
				}
			}
			
			// The panel ends at the bottom of slot 5, the last row of the first column.
			Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;			
			Rangement_pages_mesures();
			
			// Both tables are filled before the configuration file is opened below.
			Load_Affectations();
			Load_MAP();
			
			Init_mesures_persos();
			Lbl_start_infos.BringToFront();
			Lbl_start_infos.Visible = true;

	// ouvre le fichier de configuration
			Ouvrir_configuration_2();
			
			
			// If opening the configuration has hidden the start label, the page is set to 12 and
			// then advanced and refreshed once.
			Page_mesure = 12;
			if(Lbl_start_infos.Visible == false)
			{ Btn_page_mesure_suiv_Click(this,null); Mise_a_jour_Pages_mesures(); }
    			


	// MO ou P
			if(Chx_designation.Text.Length > 6 && Chx_designation.Text.Substring(6,1) == "P")
			{
				Calibre_tension[2] = null;
				Calibre_tension[3] = null;
			}
			
			// A designation ending in "-MO" hides every control for the measurement pages, current
			// transformers, current range, integration time and output count.
			if(Chx_designation.Text.Length > 2 && Chx_designation.Text.Substring(Chx_designation.Text.Length - 3,3) == "-MO")
			{
				Btn_applications.Visible = false;
				Lbl_applis.Visible = false;
				
				Lbl_page_mes.Visible = false;

				Chx_mes_3.Visible = false;
				Lbl_mes_3.Visible = false;
				Lbl_unit_3.Visible = false;

				Chx_mes_4.Visible = false;
				Lbl_mes_4.Visible = false;
				Lbl_unit_4.Visible = false;

				Chx_mes_5.Visible = false;
				Lbl_mes_5.Visible = false;
				Lbl_unit_5.Visible = false;
				Chx_mes_1.Text = "V";
				Chx_mes_3.Text = "V";
				Chx_mes_4.Text = "V";
				Chx_mes_5.Text = "V";
				Chx_mes_2.Text = "Freq";

				Btn_page_mesure_prec.Visible = false;
				Btn_page_mesure_suiv.Visible = false;

				// Only the first measurement family is kept, so any list built from
				// Famille_affectations can only offer that family.
				Famille_affectations[1] = null;
				Famille_affectations[2] = null;
				Famille_affectations[3] = null;
				Famille_affectations[4] = null;
				Famille_affectations[5] = null;
				Famille_affectations[6] = null;

				// The relay count is read from the fourth character and the analog output count
				// from the eighth. For example, "2" and "1" give two relays, one analog output and
				// no SI outputs.
				Nbre_REL = Convert.ToByte(Chx_designation.Text.Substring(3,1));
				Nbre_SA = Convert.ToByte(Chx_designation.Text.Substring(7,1));
				Nbre_SI = 0;

				// Only the first network type is kept. The register map entry at offset 422 refers
				// to the same array, so it reflects this as well.
				Type_reseau[1] = null; Type_reseau[2] = null; Type_reseau[3] = null; Type_reseau[4] = null;

				Lbl_primaire_TI.Visible = false; Chx_primaire_TI.Visible = false; Slash_primaire_TI.Visible = false;

				Chx_calibre_courant.Visible = false; Lbl_cutoff_courant.Visible = false; Chx_cutoff_courant.Visible = false; Lbl_unite_cutoff_courant.Visible = false;
				Calibre_tension[2] = null; Calibre_tension[3] = null;

				Lbl_tps_integration.Visible = false; Chx_tps_integration.Visible = false; Lbl_unite_tps_integration.Visible = false;

				Lbl_nbre_SA_SI.Visible = false; Chx_nbre_SA_SI.Visible = false;
				
				// With one relay, the second alarm control is hidden.
				if(Nbre_REL == 1)
				{ Chx_AL2.Visible = false; }
			
			}
			
			// This applies to any designation: with no relays, the alarm relay, memory and LED
			// controls are all hidden.
			if(Nbre_REL == 0)
			{
				Lbl_relais_alarme.Visible = false;
				Chx_relais_alarme.Visible = false;

				Lbl_memo_alarme.Visible = false;
				Chx_memo_alarme.Visible = false;

				Lbl_LED_alarme.Visible = false;
				Chx_LED_alarme.Visible = false;
			}
			
			// Runs last, so the display reflects the loaded configuration and every option list
			// and control removed above.
			Mise_a_jour_affichage();
		}
		
		/// <summary>
		/// Parks the measurement panel just off the left edge, one panel width out of view.
		/// </summary>
		private void Rangement_pages_mesures()
		{
			Pnl_mes.Left = -Pnl_mes.Width;
		}

        	#endregion      	

	}
}
