/*
 * Backs a Windows Forms window that shows device settings. It provides text lookup tables for
 * register values, a page buffer for printing, right-click help and a drag handle that resizes the
 * window. The constructor builds the controls and then walks the control tree once, attaching
 * focus and help handlers to every non-panel control. Load_MAP fills two parallel arrays indexed
 * by register address: one holds a type byte and the other the text list for that register.
 * Compil_print writes text into a fixed grid of rows and four columns, with one next-row counter
 * per column that later calls depend on. The resize handlers share the Taille flag and the start
 * offset, which are set on mouse down and cleared on mouse up.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class XLINE : Form
    {
        byte Requete_cours;
        /// <summary>
        /// One label per bus type code from 0 to 26. Load_MAP names only some indexes, so the
        /// others stay null, and this same array becomes the text list of register 64.
        /// </summary>
        string[] Designation_BT = new string[27];
        /// <summary>
        /// Text list per register address, parallel to MAP_modbus_type. Entries are references to
        /// the shared label arrays, so several addresses can point at one array. Addresses that
        /// Load_MAP does not touch stay null.
        /// </summary>
        string[][] MAP_modbus_detail = new string[3760][];
        /// <summary>
        /// Extra text lists by index. Load_MAP sets only index 2.
        /// </summary>
        string[][] MAP_config_suppl = new string[3][];
        /// <summary>
        /// Type byte per register address, with the same 3760 positions as MAP_modbus_detail.
        /// Load_MAP sets 1 or 2 for some ranges and leaves every other address at 0.
        /// </summary>
        byte[] MAP_modbus_type = new byte[3760];
        /// <summary>
        /// The string arrays that follow are lookup lists: a value's position in the array picks
        /// its text, so the order of entries matters.
        /// </summary>
        string[] Vitesse_modbus = new string[] { "1200", "2400", "4800", "9600", "19200", "38400" };
        string[] Parité = new string[] { "Sans", "Pair", "Impair" };
        string[] Vitesse_MRS = new string[] { "1200 bit/s", "2400 bit/s", "4800 bit/s", "9600 bit/s", "19200 bit/s", "38400 bit/s", "57600 bit/s", "115200 bit/s" };
        string[] Parité_MRS = new string[] { "Sans", "Pair", "Impair" };
        /// <summary>
        /// Index 0 has no text, so the labels start at index 1.
        /// </summary>
        string[] Bit_stop_MRS = new string[] { null, "1 bit", "2 bits" };
        /// <summary>
        /// Acces_prog and Flag_OnOff put On at index 0, while Flag_OffOn puts Off there, so the
        /// same index gives opposite text depending on which list is used.
        /// </summary>
        string[] Acces_prog = new string[] { "On", "Off" };
        string[] Flag_OffOn = new string[] { "Off", "On" };
        string[] Flag_NonOui = new string[] { "Non", "Oui" };
        /// <summary>
        /// 256 slots, so any byte value is a valid index. Load_MAP labels 2 to 9 and 255, and every
        /// other slot stays null.
        /// </summary>
        string[] Operation_scenar = new string[256];
        string[] Format_donnees_BT = new string[] { "Float", "Integer" };
        /// <summary>
        /// Indexes 1 and 3 are null, so only 0 and 2 have text.
        /// </summary>
        string[] Mode_synchro = new string[] { "Manuel", null, "Auto", null };
        string[] Sens_coupure = new string[] { "Ouvert", "Fermé" };
        string[] Secu_Field = new string[] { "Mis à zéro", "Maintenus" };
        string[] Flag_OnOff = new string[] { "On", "Off" };
        string[] ListFirmware = new string[] { "Modbus/TCP", "Profinet", "EtherCat", "Ethernet/IP", "SERCOS", "Powerlink", "Profibus" };
        /// <summary>
        /// Indexes 5, 12, 13 and 14 are null, which keeps Auto-Detect at position 15.
        /// </summary>
        string[] Baudrate = new string[] { "9.6 kBits/s", "19.2 kBits/s", "93.75 kBits/s", "187.5 kBits/s", "500 kBits/s", null, "1.5 MBits/s", "3 Mbits/s", "6 MBits/s", "12 MBits/s", "31.25 kBits/s", "45.45 kBits/s", null, null, null, "Auto-Detect" };
        LinkLabel Retour_chx = new LinkLabel();
        Fonctions_generales Fcts = new Fonctions_generales();
        Communications Comm = new Communications();
        Label[] Lbl_etape_scenar = new Label[10];
        LinkLabel[] Chx_operation_scenar = new LinkLabel[10];
        LinkLabel[] Chx_prod_scenar = new LinkLabel[10];
        LinkLabel[] Chx_adresse_scenar = new LinkLabel[12];
        Label[] Lbl_statuts_prod = new Label[24];
        Label[] Lbl_etape = new Label[5];
        Label[] Lbl_resultat = new Label[5];
        string[] Resultats = new string[4];
        byte[] Scenarios = new byte[480];
        byte[] Statuts = new byte[60];
        string Fichier_en_cours = "";
        bool premiere_comm = true;
        float Valeur_mini, Valeur_maxi;
        int Position_virgule;
        string Produit_BI;
        byte Code_produit_BI;
        byte[] Firmwaredata = new byte[2];
        string Num_Prod_BI;
        bool Mise_a_jour_continue = true,
             Mise_a_jour_mesures = true,
             Mise_a_jour_commentaire = true;
        byte Compteur_Online;
        int Nombre_Mise_a_jour_commentaire = 0;
        /// <summary>
        /// True only between a mouse down on Pnl_taille (made while the scroll bar is visible) and
        /// the next mouse up. Pnl_taille_MouseMove resizes only while it is set.
        /// </summary>
        bool Taille = false;
        /// <summary>
        /// Mouse Y in Pnl_taille coordinates, recorded at mouse down. Each move measures its offset
        /// from this value.
        /// </summary>
        int evolution_taille = 0;
        string Adresse_modbus_valide = "0";
        string Vitesse_modbus_valide = "0";
        string Position_Bus = "";
        /// <summary>
        /// Print grid of 100 rows by 4 columns. In each cell, slot 0 holds the text and slot 1 its
        /// style; Compil_print is what fills it.
        /// </summary>
        string[, ,] Page_print = new string[100, 4, 2];
        /// <summary>
        /// Next free row of each of the four print columns. Compil_print reads and advances it, and
        /// the values must stay below 100 to index Page_print.
        /// </summary>
        byte[] Ligne_print = new byte[4];
        int Cle_comm_lecture;
        int Cle_comm_ecriture;
        int Cle_comm_statut;
        byte[] Orga_resultats = new byte[120];
        bool Requete_print = false;
        byte Page_count;
        int Page_scenar;
        Panel Pnl_reference;
        byte Page_mesure;
        bool Verrouille_affichage;
        bool Active_lecture_config;
        byte index_scn_lect;
        byte index_scn_ecrt;
        byte Nombre_scenario_max;

        /// <summary>
        /// Designer container. The controls declared below are created and placed by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Lbl_SN;
        private System.Windows.Forms.Panel Pnl_configure;
        private System.Windows.Forms.Label Titre;
        private System.Windows.Forms.TextBox Valeur_num;
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Panel Pnl_SN;
        private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
        private System.Windows.Forms.Label Lbl_vitesse_modbus;
        private System.Windows.Forms.Label Lbl_info_configure;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox Pic_SN;
        private System.Windows.Forms.Label Lbl_bus_serie;
        private System.Windows.Forms.Label Lbl_parametres;
        private System.Windows.Forms.Label Lbl_bus_terrain;
        private System.Windows.Forms.Label Lbl_start_infos;
        private System.Windows.Forms.Panel Pnl_start;
        private System.Windows.Forms.Panel Pnl_retour;
        private System.Windows.Forms.Panel Pnl_infos;
        private System.Windows.Forms.Label Lbl_num_serie;
        private System.Windows.Forms.PictureBox Pic_infos;
        private System.Windows.Forms.LinkLabel Chx_tag_1;
        private System.Windows.Forms.Label Lbl_designation;
        private System.Windows.Forms.Label Lbl_nom;
        private System.Windows.Forms.Label Lbl_infos;
        private System.Windows.Forms.Label Chx_num_serie;
        private System.Windows.Forms.Label Chx_designation;
        private System.Windows.Forms.Label Lbl_commentaire;
        private System.Windows.Forms.TextBox Chx_commentaire;
        private System.Windows.Forms.Label Chx_firmware;
        private System.Windows.Forms.Label Lbl_firmware;
        private System.Windows.Forms.PictureBox Pic_retour_config;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ToolStrip Tool_retour;
        private System.Windows.Forms.ToolStripButton Btn_total_mini;
        private System.Windows.Forms.ToolStripButton Btn_retour;
        private System.Windows.Forms.ToolStripLabel Lbl_status;
        private System.Windows.Forms.ToolStripProgressBar Bar_update;
        private System.Windows.Forms.VScrollBar ScrollBar;
        private System.Windows.Forms.Label Lbl_nom_fichier;
        private System.Windows.Forms.Panel Pnl_taille;
        private System.Windows.Forms.Panel Pnl_communication;
        private System.Windows.Forms.CheckBox Chx_online;
        private System.Windows.Forms.Button Btn_lecture;
        private System.Windows.Forms.Button Btn_ecriture;
        private System.Windows.Forms.Label Lbl_titre_comm;
        private System.Windows.Forms.Label Lbl_nom_fichier_clair;
        private System.Windows.Forms.LinkLabel Chx_peripherique;
        private System.Windows.Forms.Label Lbl_peripherique;
        private System.Windows.Forms.Button Btn_offline;
        private System.Windows.Forms.Timer Tmr_Online;
        private System.Windows.Forms.Panel Pnl_mesures;
        private System.Windows.Forms.Button Btn_bus_terrain;
        private System.Windows.Forms.Button Btn_parametres;
        private System.Windows.Forms.Button Btn_bus_serie;
        private System.Windows.Forms.PictureBox Pic_indicateur;
        private System.Windows.Forms.LinkLabel Chx_commentaires;
        private System.Windows.Forms.ToolStripButton Btn_save;
        private System.Windows.Forms.ToolStripButton imprimerToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.LinkLabel Chx_tag_3;
        private System.Windows.Forms.LinkLabel Chx_tag_2;
        private System.Windows.Forms.LinkLabel Chx_tag_4;
        private System.Windows.Forms.Panel Pnl_MIP;
        private System.Windows.Forms.Label Lbl_MTCP_watchdog;
        private System.Windows.Forms.Label Lbl_MIP;
        private System.Windows.Forms.LinkLabel Chx_client_watchdog;
        private System.Windows.Forms.Label Lbl_client_watchdog;
        private System.Windows.Forms.LinkLabel Chx_provided_connect;
        private System.Windows.Forms.Label Lbl_provided_server;
        private System.Windows.Forms.LinkLabel Chx_response_timeout;
        private System.Windows.Forms.Label Lbl_response;
        private System.Windows.Forms.LinkLabel Chx_MIP_send_timeout;
        private System.Windows.Forms.Label Lbl_MIP_send_timeout;
        private System.Windows.Forms.LinkLabel Chx_close_timeout;
        private System.Windows.Forms.Label Lbl_close_timeout;
        private System.Windows.Forms.LinkLabel Chx_connect_timeout;
        private System.Windows.Forms.Label Lbl_connect_timeout;
        private System.Windows.Forms.Panel Pnl_MPB;
        private System.Windows.Forms.LinkLabel Chx_PFB_address_change;
        private System.Windows.Forms.Label Lbl_PFB_address_change;
        private System.Windows.Forms.LinkLabel Chx_failsafe;
        private System.Windows.Forms.Label Lbl_failsafe;
        private System.Windows.Forms.LinkLabel Chx_freeze;
        private System.Windows.Forms.Label Lbl_freeze;
        private System.Windows.Forms.LinkLabel Chx_sync;
        private System.Windows.Forms.Label Lbl_sync;
        private System.Windows.Forms.LinkLabel Chx_baudrate;
        private System.Windows.Forms.Label Lbl_baudrate;
        private System.Windows.Forms.LinkLabel Chx_Station;
        private System.Windows.Forms.Label Lbl_station;
        private System.Windows.Forms.LinkLabel Chx_PFB_watchdog;
        private System.Windows.Forms.Label Lbl_PFB_watchdog;
        private System.Windows.Forms.Label Lbl_PFB;
        private System.Windows.Forms.LinkLabel Chx_MIP_connexion;
        private System.Windows.Forms.LinkLabel Chx_stationbaud;
        private System.Windows.Forms.LinkLabel Chx_supported;
        private System.Windows.Forms.Panel Pnl_scenarios;
        private System.Windows.Forms.Label Lbl_scenarios;
        private System.Windows.Forms.Label Lbl_operation;
        private System.Windows.Forms.Label Lbl_adresse_prod;
        private System.Windows.Forms.Label Lbl_NetIC_type;
        private System.Windows.Forms.LinkLabel Chx_MIP_gateway;
        private System.Windows.Forms.Label Lbl_MIP_gateway;
        private System.Windows.Forms.LinkLabel Chx_MIP_netmask;
        private System.Windows.Forms.LinkLabel Chx_MIP_IP;
        private System.Windows.Forms.Label Lbl_MIP_netmask;
        private System.Windows.Forms.Label Lbl_MIP_IP;
        private System.Windows.Forms.PictureBox Pic_scenarios;
        private System.Windows.Forms.Label Lbl_prod_scenar;
        private System.Windows.Forms.LinkLabel Chx_nombre_scenar;
        private System.Windows.Forms.Label Lbl_nombre_scenar;
        private System.Windows.Forms.PictureBox Pic_prec_page_scenar;
        private System.Windows.Forms.PictureBox Pic_suiv_page_scenar;
        private System.Windows.Forms.Label Lbl_titre_etape_scenar;
        private System.Windows.Forms.PictureBox Pic_MIP;
        private System.Windows.Forms.PictureBox Pic_PFB;
        private System.Windows.Forms.Label Chx_designation_BT;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Pnl_statuts;
        private System.Windows.Forms.Label Bar_mes_up1;
        private System.Windows.Forms.Label Bar_mes_down1;
        private System.Windows.Forms.Label Lbl_mes_mini_2;
        private System.Windows.Forms.Label Lbl_mes_mini;
        private System.Windows.Forms.Label Lbl_sec;
        private System.Windows.Forms.Label Lbl_min;
        private System.Windows.Forms.LinkLabel Chx_tempo_demar_sec;
        private System.Windows.Forms.LinkLabel Chx_tempo_demar_min;
        private System.Windows.Forms.Label Lbl_tempo;
        private System.Windows.Forms.Panel Pnl_result_scen;
        private System.Windows.Forms.Button Btn_page_mesure_prec;
        private System.Windows.Forms.Button Btn_page_mesure_suiv;
        private System.Windows.Forms.Label Lbl_MIP_BootP;
        private System.Windows.Forms.LinkLabel Chx_MIP_DHCP;
        private System.Windows.Forms.Label Lbl_MIP_DHCP;
        private System.Windows.Forms.LinkLabel Chx_MIP_BootP;
        private System.Windows.Forms.Button Btn_app_MIP;
        private System.Windows.Forms.Label Chx_tps_scenar;
        private System.Windows.Forms.Label Lbl_tps_scenar;
        private System.Windows.Forms.Label Chx_statut_xline;
        private System.Windows.Forms.Label Lbl_statut_xline;
        private System.Windows.Forms.Label Lbl_info;
        private System.Windows.Forms.Button Btn_info;
        private System.Windows.Forms.Panel Pnl_informations;
        private System.Windows.Forms.Label Lbl_informations;
        private System.Windows.Forms.Label Lbl_info_statut;
        private System.Windows.Forms.Label Lbl_info_prod;
        private System.Windows.Forms.Label Lbl_info_1;
        private System.Windows.Forms.Label Lbl_info_3;
        private System.Windows.Forms.Label Lbl_info_2;
        private System.Windows.Forms.Label Lbl_info_8;
        private System.Windows.Forms.Label Lbl_info_7;
        private System.Windows.Forms.Label Lbl_info_6;
        private System.Windows.Forms.Label Lbl_info_5;
        private System.Windows.Forms.Label Lbl_info4;
        private System.Windows.Forms.Panel Pnl_resultat_scenar;
        private System.Windows.Forms.Label Chx_resultat_scenar;
        private System.Windows.Forms.Label Lbl_resultat_scenar;
        private System.Windows.Forms.Label Chx_resultat_adr_4;
        private System.Windows.Forms.Label Lbl_resultat_adr_4;
        private System.Windows.Forms.Label Chx_resultat_adr_3;
        private System.Windows.Forms.Label Lbl_resultat_adr_3;
        private System.Windows.Forms.Label Chx_resultat_adr_2;
        private System.Windows.Forms.Label Lbl_resultat_adr_2;
        private System.Windows.Forms.Label Chx_resultat_adr_1;
        private System.Windows.Forms.Label Lbl_resultat_adr_1;
        private System.Windows.Forms.LinkLabel Chx_Page_mesure;
        private System.Windows.Forms.Panel Pnl_config;
        private System.Windows.Forms.LinkLabel Chx_Mode_synchro;
        private System.Windows.Forms.Label Lbl_synchro;
        private System.Windows.Forms.LinkLabel Chx_reset_prod;
        private System.Windows.Forms.PictureBox Pic_config;
        private System.Windows.Forms.Label Lbl_reset_prod;
        private System.Windows.Forms.LinkLabel Chx_activer_reset_prod;
        private System.Windows.Forms.Label Lbl_configurations;
        private System.Windows.Forms.Label lbl_reset_total;
        private System.Windows.Forms.LinkLabel Chx_activer_reset_total;
        private System.Windows.Forms.CheckBox Chk_data_swap;
        private System.Windows.Forms.LinkLabel Chx_parité;
        private System.Windows.Forms.Label Lbl_parité;
        private System.Windows.Forms.Panel Pnl_securité_BT;
        private System.Windows.Forms.LinkLabel Chx_sens_coupure;
        private System.Windows.Forms.Label Lbl_sens_coupure;
        private System.Windows.Forms.PictureBox Pic_securité_BT;
        private System.Windows.Forms.Label Lbl_securité_BT;
        private System.Windows.Forms.LinkLabel Chx_secu_Field;
        private System.Windows.Forms.Label Lbl_secu_Field;
        private System.Windows.Forms.Panel Pnl_MRS;
        private System.Windows.Forms.Button Btn_app_MRS;
        private System.Windows.Forms.Label Lbl_vitesse_MRS;
        private System.Windows.Forms.LinkLabel Chx_adresse_MRS;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox Pic_MRS;
        private System.Windows.Forms.LinkLabel Chx_bit_stop_MRS;
        private System.Windows.Forms.LinkLabel Chx_parité_MRS;
        private System.Windows.Forms.Label Lbl_bit_stop_MRS;
        private System.Windows.Forms.Label Lbl_parité_MRS;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Lbl_timeout_MRS;
        private System.Windows.Forms.LinkLabel linkLabel11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.LinkLabel linkLabel12;
        private System.Windows.Forms.LinkLabel linkLabel13;
        private System.Windows.Forms.LinkLabel linkLabel14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Lbl_MRS;
        private System.Windows.Forms.LinkLabel Chx_timeout_MRS;
        private System.Windows.Forms.LinkLabel linkLabel16;
        private System.Windows.Forms.Label Lbl_adresse_MRS;
        private System.Windows.Forms.LinkLabel Chx_vitesse_MRS;
        private System.Windows.Forms.LinkLabel Chx_format_entier;
        private System.Windows.Forms.Label Lbl_format_entier;
        private System.Windows.Forms.Label Lbl_format_data_BT;
        private System.Windows.Forms.Panel Pnl_produit_BI;
        private System.Windows.Forms.LinkLabel Chx_configurer_prod_BI;
        private System.Windows.Forms.Label Chx_firmware_prod_BI;
        private System.Windows.Forms.Label Lbl_firmware_prod_BI;
        private System.Windows.Forms.Label Chx_numserie_prod_BI;
        private System.Windows.Forms.Label Chx_désignation_prod_BI;
        private System.Windows.Forms.Label Lbl_numserie_produit_BI;
        private System.Windows.Forms.Label Lbl_désignation_prod_BI;
        private System.Windows.Forms.Label Lbl_configuration;
        private System.Windows.Forms.Button Btn_configuration;
        private System.Windows.Forms.Label Lbl_cache_info;
        private System.Windows.Forms.Panel Pnl_recherche_produit;
        private System.Windows.Forms.LinkLabel Chx_num_recherche_produit;
        private System.Windows.Forms.Label Lbl_num_recherche_produit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel Chx_active_recherche;
        private System.Windows.Forms.Label Lbl_recherche_produit;
        private System.Windows.Forms.Label Lbl_produit_BI;
        private System.Windows.Forms.LinkLabel Chx_num_affecter;
        private System.Windows.Forms.Label Lbl_num_affecter;
        private System.Windows.Forms.LinkLabel Chx_affecter;
        private System.Windows.Forms.Label Chx_TAG_produit;
        private System.Windows.Forms.Label Lbl_TAG_produit;
        private System.Windows.Forms.Button Btn_app_MPB;
        private System.Windows.Forms.Panel Pnl_EIP;
        private System.Windows.Forms.Button Btn_app_EIP;
        private System.Windows.Forms.Label Lbl_EIP_DHCP;
        private System.Windows.Forms.LinkLabel Chx_EIP_BootP;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox Pic_EIP;
        private System.Windows.Forms.LinkLabel Chx_EIP_gateway;
        private System.Windows.Forms.Label Lbl_EIP_gateway;
        private System.Windows.Forms.LinkLabel Chx_EIP_netmask;
        private System.Windows.Forms.LinkLabel Chx_EIP_IP;
        private System.Windows.Forms.Label Lbl_EIP_netmask;
        private System.Windows.Forms.Label Lbl_EIP_IP;
        private System.Windows.Forms.LinkLabel Chx_EIP_connexion;
        private System.Windows.Forms.LinkLabel linkLabel18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Lbl_EIP_timeout;
        private System.Windows.Forms.LinkLabel linkLabel19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.LinkLabel linkLabel20;
        private System.Windows.Forms.LinkLabel linkLabel21;
        private System.Windows.Forms.LinkLabel linkLabel22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Lbl_EIP;
        private System.Windows.Forms.LinkLabel Chx_EIP_timeout;
        private System.Windows.Forms.LinkLabel linkLabel24;
        private System.Windows.Forms.Label Lbl_EIP_BootP;
        private System.Windows.Forms.LinkLabel Chx_EIP_DHCP;
        private System.Windows.Forms.Panel Pnl_MCO;
        private System.Windows.Forms.Button Btn_app_MCO;
        private System.Windows.Forms.PictureBox Pic_MCO;
        private System.Windows.Forms.LinkLabel linkLabel26;
        private System.Windows.Forms.LinkLabel linkLabel27;
        private System.Windows.Forms.LinkLabel linkLabel28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.LinkLabel linkLabel29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.LinkLabel linkLabel30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.LinkLabel linkLabel31;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.LinkLabel linkLabel32;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.LinkLabel linkLabel33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.LinkLabel linkLabel34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label Lbl_MCO;
        private System.Windows.Forms.Panel Pnl_MPN;
        private System.Windows.Forms.Button Btn_app_MPN;
        private System.Windows.Forms.LinkLabel linkLabel36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.LinkLabel linkLabel37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox Pic_MPN;
        private System.Windows.Forms.LinkLabel linkLabel42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.LinkLabel linkLabel43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.LinkLabel linkLabel44;
        private System.Windows.Forms.LinkLabel linkLabel45;
        private System.Windows.Forms.LinkLabel linkLabel46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label Lbl_MPN;
        private System.Windows.Forms.LinkLabel linkLabel48;

        /// <summary>
        /// Places one piece of text in the print grid. Pos_x picks the column, 0 to 3. Pos_y is an
        /// offset back from the column's next row when appending, 0 for the next row, or an
        /// explicit row number otherwise.
        /// </summary>
        private void Compil_print(string Ajout_Texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
            // Append mode adds text to a row already written, Pos_y rows above the column's next
            // free row, so Pos_y 1 extends the last written row. Style is ignored and no counter
            // moves, and a null cell concatenates as empty.
            if (Append)
            {
                // Example: Ligne_print[2] is 6 and row 5 of column 2 holds "Total". Appending "
                // 12" with Pos_y 1 gives "Total 12" in row 5, and the counter stays 6.
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_Texte;
            }
            else
            {
                // Pos_y 0 writes text and style at the column's next free row, then advances the
                // counter.
                if (Pos_y == 0)
                {
                    Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_Texte;
                    Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
                    // A "ligne" style advances all four columns at once, so text written
                    // afterwards in any column lands below it. It shifts each counter by one
                    // rather than aligning them: counters {3,5,2,4} become {4,6,3,5}.
                    if (Style == "ligne")
                    {
                        Ligne_print[0]++;
                        Ligne_print[1]++;
                        Ligne_print[2]++;
                        Ligne_print[3]++;
                    }
                    else
                        Ligne_print[Pos_x]++;
                }
                else
                {
                    // A nonzero Pos_y writes at exactly that row and moves the column's counter
                    // just below it, so the next Pos_y 0 call continues from there. For example,
                    // Pos_y 10 sets the counter to 11 even if it was higher before.
                    Page_print[Pos_y, Pos_x, 0] = Ajout_Texte;
                    Page_print[Pos_y, Pos_x, 1] = Style;
                    Ligne_print[Pos_x] = (byte)(Pos_y + 1);
                }
            }
        }
        /// <summary>
        /// A right click on any wired control opens its help page. The path is the form's Name, a
        /// backslash, the control's Tag and ".html": a control tagged Chx_baudrate on a form named
        /// XLINE gives XLINE\Chx_baudrate.html. A null Tag adds nothing between the backslash and
        /// ".html", and other mouse buttons do nothing.
        /// </summary>
        void Aide_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Control Control_affiche = (Control)sender;
            if (e.Button == MouseButtons.Right)
            {
                Aide.Affiche_aide(this.Name + "\\" + Control_affiche.Tag + ".html");
            }
        }
        /// <summary>
        /// Order matters here. InitializeComponent must build the control tree before the walk
        /// below. The walk runs only once, so controls added afterwards get no help or focus
        /// handlers.
        /// </summary>
        public XLINE()
        {
            InitializeComponent();
            //ajout des évènements Help à partir du tag
            Ajoute_aide_scrute_control(this);
        }

        /// <summary>
        /// Recursively walks a control's children. Children whose ToString begins with the Panel
        /// type name are entered rather than wired, so panels themselves get no handlers while
        /// their contents do, at any depth. Every other child gets both handlers, including
        /// containers of other types, but its own children are not visited.
        /// </summary>
        void Ajoute_aide_scrute_control(Control pnl)
        {
            foreach (Control Contenu in pnl.Controls)
            {
                // Compares the first 26 characters of ToString, which for controls begins with the
                // full type name. This requires the child's ToString to be at least 26 characters
                // long.
                if (Contenu.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    Ajoute_aide_scrute_control(Contenu);
                }
                else
                {
                    // Each visit adds the handlers again, so walking the same control twice would
                    // attach them twice.
                    Contenu.GotFocus += new EventHandler(Chx_GotFocus);
                    Contenu.MouseUp += new MouseEventHandler(this.Aide_MouseUp);
                }
            }
        }
        /// <summary>
        /// Hands focus back to the form whenever a wired control receives it.
        /// </summary>
        void Chx_GotFocus(object sender, EventArgs e)
        {
            this.Focus();
        }
        /// <summary>
        /// Enter (key value 13) acts as a click on Btn_ok, but only while both the configure panel
        /// and the OK button are visible. A null EventArgs is passed in place of a real one.
        /// </summary>
        void XLINE_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
                Btn_ok_Click(sender, null);
        }
        /// <summary>
        /// Ends the drag started in Pnl_taille_MouseDown and refreshes the scroll state for the new
        /// height.
        /// </summary>
        void Pnl_taille_MouseUp(object sender, MouseEventArgs e)
        {
            Taille = false;
            Mise_a_jour_scroll();
        }
        /// <summary>
        /// Restores the normal cursor, which Pnl_taille_MouseMove may have set to SizeNS.
        /// </summary>
        void Pnl_taille_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Starts a resize drag only when the scroll bar is visible; otherwise later moves change
        /// nothing. The start Y is kept so that moves can measure their offset from it.
        /// </summary>
        void Pnl_taille_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
            if (ScrollBar.Visible)
            {
                Taille = true;
                evolution_taille = e.Y;
            }
        }
        /// <summary>
        /// Resizes the window by the vertical distance from the start point. The handle is moved by
        /// the same amount, so the pointer ends up near the start offset again and the offset never
        /// needs updating. Example: start Y 4, pointer at Y 14 gives Ecart 10; the form grows by 10
        /// and the handle moves down 10, leaving the pointer at about Y 4.
        /// </summary>
        void Pnl_taille_MouseMove(object sender, MouseEventArgs e)
        {
            if (Taille)
            {
                int Ecart = e.Y - evolution_taille;
                // A height below Constantes.Basse_hauteur is clamped to that floor. The method
                // then returns before moving the handle or recomputing the scroll.
                if (this.Height + Ecart < Constantes.Basse_hauteur)
                {
                    this.Height = Constantes.Basse_hauteur;
                    return;
                }
                // Growing is allowed only while the scroll bar is enabled; shrinking is always
                // allowed. With the scroll bar disabled, a downward drag leaves the height
                // unchanged but the handle is still repositioned.
                if (ScrollBar.Enabled || Ecart < 0)
                    this.Height += Ecart;
                // Keeps the handle 6 pixels above the Pnl_retour area at the bottom. The content
                // scroll position is then recomputed for the new height.
                Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
                ScrollBar_Scroll(sender, null);
            }
            // Shows the resize cursor on any move over the handle while the scroll bar is visible,
            // whether or not a drag is in progress.
            if (ScrollBar.Visible)
                this.Cursor = Cursors.SizeNS;
        }
        /// <summary>
        /// Fills the register lookup tables and the scenario operation labels. Arrays are stored by
        /// reference, so filling Operation_scenar at the end still shows up in every register that
        /// points to it. The constructor does not call this method, so the tables stay empty until
        /// something does.
        /// </summary>
        void Load_MAP()
        {
            // Bus type codes: only the listed indexes get a name, and the gaps stay null.
            Designation_BT[0] = "UNDEFINED";
            Designation_BT[4] = "CANopen";
            Designation_BT[5] = "CC-Link";
            Designation_BT[6] = "Componet";
            Designation_BT[8] = "DeviceNet";
            Designation_BT[9] = "EtherCAT";
            Designation_BT[10] = "EtherNet/IP";
            Designation_BT[17] = "Modbus";
            Designation_BT[18] = "Open Modbus TCP";
            Designation_BT[19] = "PROFIBUS DP";
            Designation_BT[21] = "PROFINET IO";
            Designation_BT[24] = "SERCOS III";
            Designation_BT[26] = "Powerlink";
            // Register 64 is type 2 and takes its text from Designation_BT.
            MAP_modbus_detail[64] = Designation_BT;
            MAP_modbus_type[64] = 2;
            MAP_modbus_type[74] = 1;
            MAP_modbus_detail[74] = Mode_synchro;
            MAP_modbus_type[75] = 1;
            MAP_modbus_detail[75] = Vitesse_modbus;
            MAP_modbus_type[76] = 1;
            MAP_modbus_detail[76] = Parité;
            MAP_modbus_type[77] = 1;
            MAP_modbus_detail[77] = Secu_Field;
            // Register 78 gets type 2 but no text list.
            MAP_modbus_type[78] = 2;
            // Registers 90 and 91 get their lists here and their type 1 from the loop below.
            MAP_modbus_detail[90] = Sens_coupure;
            MAP_modbus_detail[91] = Format_donnees_BT;
            // Addresses 80 to 99 all become type 1. Register 78 is outside this range, so it keeps
            // its 2.
            for (int i = 80; i < 100; i++)
                MAP_modbus_type[i] = 1;
            // The step is i += 3 and then i++, so i advances by 4 each pass: blocks start at 100,
            // 104, up to 2056, which is 490 blocks. In each block the first register is type 1,
            // the second is type 1 with the operation labels, the third is type 2 and the fourth
            // stays 0. The last block writes up to 2058, so 2059 to 2359 stay 0.
            for (int i = 100; i < 2060; i += 3, i++)
            {
                MAP_modbus_type[i] = 1;
                MAP_modbus_type[i + 1] = 1;
                MAP_modbus_detail[i + 1] = Operation_scenar;
                MAP_modbus_type[i + 2] = 2;
            }
            // Addresses 2360 to 3759, the end of the table, are all type 1.
            for (int i = 2360; i < 3760; i++)
                MAP_modbus_type[i] = 1;
            MAP_config_suppl[2] = Flag_OffOn;//DATA_SWAP
            // Operation codes 2 to 9 pair a read (even) with a write (odd) for 1 integer, 1 float,
            // 2 floats and 4 floats. Code 255 is reserved, and every other code has no label.
            Operation_scenar[2] = "Lire 1 integer";
            Operation_scenar[3] = "Ecrire 1 integer";
            Operation_scenar[4] = "Lire 1 float";
            Operation_scenar[5] = "Ecrire 1 float";
            Operation_scenar[6] = "Lire 2 float";
            Operation_scenar[7] = "Ecrire 2 float";
            Operation_scenar[8] = "Lire 4 float";
            Operation_scenar[9] = "Ecrire 4 float";
            Operation_scenar[255] = "Reserve";
        }
    }
}
