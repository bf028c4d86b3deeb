/*
 * Builds the form's panels, labels, buttons and timer, sets their layout and text, and attaches
 * event handlers to the form's methods.
 */
using System;
using System.Media;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace SETLINE
{
    public partial class XLINE : Form
    {
        /// <summary>
        /// Each panel with child controls has its layout suspended before the children are set up
        /// and resumed at the end, so positions apply in one pass. Most panels start hidden. All
        /// six "Appliquer" buttons share one click handler, Btn_app_BT_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XLINE));
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Pnl_configure = new System.Windows.Forms.Panel();
            this.Pic_indicateur = new System.Windows.Forms.PictureBox();
            this.Pic_retour_config = new System.Windows.Forms.PictureBox();
            this.Lbl_info_configure = new System.Windows.Forms.Label();
            this.Valeur_num = new System.Windows.Forms.TextBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Titre = new System.Windows.Forms.Label();
            this.Pnl_SN = new System.Windows.Forms.Panel();
            this.Lbl_sec = new System.Windows.Forms.Label();
            this.Lbl_min = new System.Windows.Forms.Label();
            this.Chx_tempo_demar_sec = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo_demar_min = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempo = new System.Windows.Forms.Label();
            this.Chx_parité = new System.Windows.Forms.LinkLabel();
            this.Lbl_parité = new System.Windows.Forms.Label();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
            this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Lbl_bus_serie = new System.Windows.Forms.Label();
            this.Lbl_parametres = new System.Windows.Forms.Label();
            this.Lbl_bus_terrain = new System.Windows.Forms.Label();
            this.Lbl_start_infos = new System.Windows.Forms.Label();
            this.Pnl_start = new System.Windows.Forms.Panel();
            this.Lbl_configuration = new System.Windows.Forms.Label();
            this.Btn_configuration = new System.Windows.Forms.Button();
            this.Btn_bus_terrain = new System.Windows.Forms.Button();
            this.Pnl_mesures = new System.Windows.Forms.Panel();
            this.Chx_Page_mesure = new System.Windows.Forms.LinkLabel();
            this.Chx_statut_xline = new System.Windows.Forms.Label();
            this.Lbl_statut_xline = new System.Windows.Forms.Label();
            this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
            this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
            this.Pnl_resultat_scenar = new System.Windows.Forms.Panel();
            this.Chk_data_swap = new System.Windows.Forms.CheckBox();
            this.Chx_resultat_scenar = new System.Windows.Forms.Label();
            this.Lbl_resultat_scenar = new System.Windows.Forms.Label();
            this.Chx_resultat_adr_4 = new System.Windows.Forms.Label();
            this.Lbl_resultat_adr_4 = new System.Windows.Forms.Label();
            this.Chx_resultat_adr_3 = new System.Windows.Forms.Label();
            this.Lbl_resultat_adr_3 = new System.Windows.Forms.Label();
            this.Chx_resultat_adr_2 = new System.Windows.Forms.Label();
            this.Lbl_resultat_adr_2 = new System.Windows.Forms.Label();
            this.Chx_resultat_adr_1 = new System.Windows.Forms.Label();
            this.Lbl_resultat_adr_1 = new System.Windows.Forms.Label();
            this.Pnl_statuts = new System.Windows.Forms.Panel();
            this.Btn_parametres = new System.Windows.Forms.Button();
            this.Btn_bus_serie = new System.Windows.Forms.Button();
            this.Pnl_result_scen = new System.Windows.Forms.Panel();
            this.Chx_tps_scenar = new System.Windows.Forms.Label();
            this.Lbl_tps_scenar = new System.Windows.Forms.Label();
            this.Lbl_info = new System.Windows.Forms.Label();
            this.Btn_info = new System.Windows.Forms.Button();
            this.Lbl_mes_mini_2 = new System.Windows.Forms.Label();
            this.Bar_mes_down1 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini = new System.Windows.Forms.Label();
            this.Bar_mes_up1 = new System.Windows.Forms.Label();
            this.Pnl_retour = new System.Windows.Forms.Panel();
            this.Tool_retour = new System.Windows.Forms.ToolStrip();
            this.Btn_total_mini = new System.Windows.Forms.ToolStripButton();
            this.Btn_retour = new System.Windows.Forms.ToolStripButton();
            this.Btn_save = new System.Windows.Forms.ToolStripButton();
            this.imprimerToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Lbl_status = new System.Windows.Forms.ToolStripLabel();
            this.Bar_update = new System.Windows.Forms.ToolStripProgressBar();
            this.Pnl_infos = new System.Windows.Forms.Panel();
            this.Chx_designation_BT = new System.Windows.Forms.Label();
            this.Lbl_NetIC_type = new System.Windows.Forms.Label();
            this.Chx_tag_4 = new System.Windows.Forms.LinkLabel();
            this.Chx_tag_3 = new System.Windows.Forms.LinkLabel();
            this.Chx_tag_2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_nom_fichier_clair = new System.Windows.Forms.Label();
            this.Lbl_nom_fichier = new System.Windows.Forms.Label();
            this.Chx_firmware = new System.Windows.Forms.Label();
            this.Lbl_firmware = new System.Windows.Forms.Label();
            this.Lbl_commentaire = new System.Windows.Forms.Label();
            this.Chx_num_serie = new System.Windows.Forms.Label();
            this.Chx_designation = new System.Windows.Forms.Label();
            this.Lbl_num_serie = new System.Windows.Forms.Label();
            this.Pic_infos = new System.Windows.Forms.PictureBox();
            this.Chx_tag_1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_designation = new System.Windows.Forms.Label();
            this.Lbl_nom = new System.Windows.Forms.Label();
            this.Lbl_infos = new System.Windows.Forms.Label();
            this.Chx_commentaires = new System.Windows.Forms.LinkLabel();
            this.Chx_commentaire = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ScrollBar = new System.Windows.Forms.VScrollBar();
            this.Pnl_taille = new System.Windows.Forms.Panel();
            this.Pnl_communication = new System.Windows.Forms.Panel();
            this.Btn_offline = new System.Windows.Forms.Button();
            this.Chx_peripherique = new System.Windows.Forms.LinkLabel();
            this.Lbl_peripherique = new System.Windows.Forms.Label();
            this.Chx_online = new System.Windows.Forms.CheckBox();
            this.Btn_lecture = new System.Windows.Forms.Button();
            this.Btn_ecriture = new System.Windows.Forms.Button();
            this.Lbl_titre_comm = new System.Windows.Forms.Label();
            this.Tmr_Online = new System.Windows.Forms.Timer(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.Pnl_MIP = new System.Windows.Forms.Panel();
            this.Btn_app_MIP = new System.Windows.Forms.Button();
            this.Lbl_MIP_DHCP = new System.Windows.Forms.Label();
            this.Chx_MIP_BootP = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.Lbl_client_watchdog = new System.Windows.Forms.Label();
            this.Lbl_provided_server = new System.Windows.Forms.Label();
            this.Pic_MIP = new System.Windows.Forms.PictureBox();
            this.Chx_MIP_gateway = new System.Windows.Forms.LinkLabel();
            this.Lbl_MIP_gateway = new System.Windows.Forms.Label();
            this.Chx_MIP_netmask = new System.Windows.Forms.LinkLabel();
            this.Chx_MIP_IP = new System.Windows.Forms.LinkLabel();
            this.Lbl_MIP_netmask = new System.Windows.Forms.Label();
            this.Lbl_MIP_IP = new System.Windows.Forms.Label();
            this.Chx_MIP_connexion = new System.Windows.Forms.LinkLabel();
            this.Chx_close_timeout = new System.Windows.Forms.LinkLabel();
            this.Lbl_close_timeout = new System.Windows.Forms.Label();
            this.Lbl_connect_timeout = new System.Windows.Forms.Label();
            this.Lbl_MIP_send_timeout = new System.Windows.Forms.Label();
            this.Chx_response_timeout = new System.Windows.Forms.LinkLabel();
            this.Lbl_response = new System.Windows.Forms.Label();
            this.Chx_provided_connect = new System.Windows.Forms.LinkLabel();
            this.Chx_client_watchdog = new System.Windows.Forms.LinkLabel();
            this.Lbl_MTCP_watchdog = new System.Windows.Forms.Label();
            this.Lbl_MIP = new System.Windows.Forms.Label();
            this.Chx_MIP_send_timeout = new System.Windows.Forms.LinkLabel();
            this.Chx_connect_timeout = new System.Windows.Forms.LinkLabel();
            this.Lbl_MIP_BootP = new System.Windows.Forms.Label();
            this.Chx_MIP_DHCP = new System.Windows.Forms.LinkLabel();
            this.Pnl_MPB = new System.Windows.Forms.Panel();
            this.Btn_app_MPB = new System.Windows.Forms.Button();
            this.Pic_PFB = new System.Windows.Forms.PictureBox();
            this.Chx_supported = new System.Windows.Forms.LinkLabel();
            this.Chx_stationbaud = new System.Windows.Forms.LinkLabel();
            this.Chx_PFB_address_change = new System.Windows.Forms.LinkLabel();
            this.Lbl_PFB_address_change = new System.Windows.Forms.Label();
            this.Chx_failsafe = new System.Windows.Forms.LinkLabel();
            this.Lbl_failsafe = new System.Windows.Forms.Label();
            this.Chx_freeze = new System.Windows.Forms.LinkLabel();
            this.Lbl_freeze = new System.Windows.Forms.Label();
            this.Chx_sync = new System.Windows.Forms.LinkLabel();
            this.Lbl_sync = new System.Windows.Forms.Label();
            this.Chx_baudrate = new System.Windows.Forms.LinkLabel();
            this.Lbl_baudrate = new System.Windows.Forms.Label();
            this.Chx_Station = new System.Windows.Forms.LinkLabel();
            this.Lbl_station = new System.Windows.Forms.Label();
            this.Chx_PFB_watchdog = new System.Windows.Forms.LinkLabel();
            this.Lbl_PFB_watchdog = new System.Windows.Forms.Label();
            this.Lbl_PFB = new System.Windows.Forms.Label();
            this.Pnl_scenarios = new System.Windows.Forms.Panel();
            this.Lbl_titre_etape_scenar = new System.Windows.Forms.Label();
            this.Pic_prec_page_scenar = new System.Windows.Forms.PictureBox();
            this.Pic_suiv_page_scenar = new System.Windows.Forms.PictureBox();
            this.Chx_nombre_scenar = new System.Windows.Forms.LinkLabel();
            this.Lbl_nombre_scenar = new System.Windows.Forms.Label();
            this.Lbl_prod_scenar = new System.Windows.Forms.Label();
            this.Pic_scenarios = new System.Windows.Forms.PictureBox();
            this.Lbl_adresse_prod = new System.Windows.Forms.Label();
            this.Lbl_operation = new System.Windows.Forms.Label();
            this.Lbl_scenarios = new System.Windows.Forms.Label();
            this.Pnl_informations = new System.Windows.Forms.Panel();
            this.Lbl_info_8 = new System.Windows.Forms.Label();
            this.Lbl_info_7 = new System.Windows.Forms.Label();
            this.Lbl_info_6 = new System.Windows.Forms.Label();
            this.Lbl_info_5 = new System.Windows.Forms.Label();
            this.Lbl_info4 = new System.Windows.Forms.Label();
            this.Lbl_info_3 = new System.Windows.Forms.Label();
            this.Lbl_info_2 = new System.Windows.Forms.Label();
            this.Lbl_info_1 = new System.Windows.Forms.Label();
            this.Lbl_info_statut = new System.Windows.Forms.Label();
            this.Lbl_info_prod = new System.Windows.Forms.Label();
            this.Lbl_informations = new System.Windows.Forms.Label();
            this.Pnl_config = new System.Windows.Forms.Panel();
            this.lbl_reset_total = new System.Windows.Forms.Label();
            this.Chx_activer_reset_total = new System.Windows.Forms.LinkLabel();
            this.Chx_Mode_synchro = new System.Windows.Forms.LinkLabel();
            this.Lbl_synchro = new System.Windows.Forms.Label();
            this.Pic_config = new System.Windows.Forms.PictureBox();
            this.Lbl_reset_prod = new System.Windows.Forms.Label();
            this.Chx_activer_reset_prod = new System.Windows.Forms.LinkLabel();
            this.Lbl_configurations = new System.Windows.Forms.Label();
            this.Chx_reset_prod = new System.Windows.Forms.LinkLabel();
            this.Pnl_securité_BT = new System.Windows.Forms.Panel();
            this.Chx_format_entier = new System.Windows.Forms.LinkLabel();
            this.Lbl_format_entier = new System.Windows.Forms.Label();
            this.Lbl_format_data_BT = new System.Windows.Forms.Label();
            this.Chx_secu_Field = new System.Windows.Forms.LinkLabel();
            this.Chx_sens_coupure = new System.Windows.Forms.LinkLabel();
            this.Lbl_sens_coupure = new System.Windows.Forms.Label();
            this.Pic_securité_BT = new System.Windows.Forms.PictureBox();
            this.Lbl_securité_BT = new System.Windows.Forms.Label();
            this.Lbl_secu_Field = new System.Windows.Forms.Label();
            this.Pnl_MRS = new System.Windows.Forms.Panel();
            this.Btn_app_MRS = new System.Windows.Forms.Button();
            this.Lbl_vitesse_MRS = new System.Windows.Forms.Label();
            this.Chx_adresse_MRS = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Pic_MRS = new System.Windows.Forms.PictureBox();
            this.Chx_bit_stop_MRS = new System.Windows.Forms.LinkLabel();
            this.Chx_parité_MRS = new System.Windows.Forms.LinkLabel();
            this.Lbl_bit_stop_MRS = new System.Windows.Forms.Label();
            this.Lbl_parité_MRS = new System.Windows.Forms.Label();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lbl_timeout_MRS = new System.Windows.Forms.Label();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.Lbl_MRS = new System.Windows.Forms.Label();
            this.Chx_timeout_MRS = new System.Windows.Forms.LinkLabel();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.Lbl_adresse_MRS = new System.Windows.Forms.Label();
            this.Chx_vitesse_MRS = new System.Windows.Forms.LinkLabel();
            this.Pnl_produit_BI = new System.Windows.Forms.Panel();
            this.Lbl_cache_info = new System.Windows.Forms.Label();
            this.Chx_num_affecter = new System.Windows.Forms.LinkLabel();
            this.Lbl_num_affecter = new System.Windows.Forms.Label();
            this.Chx_affecter = new System.Windows.Forms.LinkLabel();
            this.Lbl_produit_BI = new System.Windows.Forms.Label();
            this.Chx_configurer_prod_BI = new System.Windows.Forms.LinkLabel();
            this.Chx_firmware_prod_BI = new System.Windows.Forms.Label();
            this.Lbl_firmware_prod_BI = new System.Windows.Forms.Label();
            this.Chx_numserie_prod_BI = new System.Windows.Forms.Label();
            this.Chx_désignation_prod_BI = new System.Windows.Forms.Label();
            this.Lbl_numserie_produit_BI = new System.Windows.Forms.Label();
            this.Lbl_désignation_prod_BI = new System.Windows.Forms.Label();
            this.Chx_TAG_produit = new System.Windows.Forms.Label();
            this.Lbl_TAG_produit = new System.Windows.Forms.Label();
            this.Pnl_recherche_produit = new System.Windows.Forms.Panel();
            this.Chx_num_recherche_produit = new System.Windows.Forms.LinkLabel();
            this.Lbl_num_recherche_produit = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Chx_active_recherche = new System.Windows.Forms.LinkLabel();
            this.Lbl_recherche_produit = new System.Windows.Forms.Label();
            this.Pnl_EIP = new System.Windows.Forms.Panel();
            this.Btn_app_EIP = new System.Windows.Forms.Button();
            this.Lbl_EIP_DHCP = new System.Windows.Forms.Label();
            this.Chx_EIP_BootP = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Pic_EIP = new System.Windows.Forms.PictureBox();
            this.Chx_EIP_gateway = new System.Windows.Forms.LinkLabel();
            this.Lbl_EIP_gateway = new System.Windows.Forms.Label();
            this.Chx_EIP_netmask = new System.Windows.Forms.LinkLabel();
            this.Chx_EIP_IP = new System.Windows.Forms.LinkLabel();
            this.Lbl_EIP_netmask = new System.Windows.Forms.Label();
            this.Lbl_EIP_IP = new System.Windows.Forms.Label();
            this.Chx_EIP_connexion = new System.Windows.Forms.LinkLabel();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Lbl_EIP_timeout = new System.Windows.Forms.Label();
            this.linkLabel19 = new System.Windows.Forms.LinkLabel();
            this.label22 = new System.Windows.Forms.Label();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.linkLabel21 = new System.Windows.Forms.LinkLabel();
            this.linkLabel22 = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.Lbl_EIP = new System.Windows.Forms.Label();
            this.Chx_EIP_timeout = new System.Windows.Forms.LinkLabel();
            this.linkLabel24 = new System.Windows.Forms.LinkLabel();
            this.Lbl_EIP_BootP = new System.Windows.Forms.Label();
            this.Chx_EIP_DHCP = new System.Windows.Forms.LinkLabel();
            this.Pnl_MCO = new System.Windows.Forms.Panel();
            this.Btn_app_MCO = new System.Windows.Forms.Button();
            this.Pic_MCO = new System.Windows.Forms.PictureBox();
            this.linkLabel26 = new System.Windows.Forms.LinkLabel();
            this.linkLabel27 = new System.Windows.Forms.LinkLabel();
            this.linkLabel28 = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.linkLabel29 = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.Label();
            this.linkLabel30 = new System.Windows.Forms.LinkLabel();
            this.label27 = new System.Windows.Forms.Label();
            this.linkLabel31 = new System.Windows.Forms.LinkLabel();
            this.label28 = new System.Windows.Forms.Label();
            this.linkLabel32 = new System.Windows.Forms.LinkLabel();
            this.label29 = new System.Windows.Forms.Label();
            this.linkLabel33 = new System.Windows.Forms.LinkLabel();
            this.label30 = new System.Windows.Forms.Label();
            this.linkLabel34 = new System.Windows.Forms.LinkLabel();
            this.label31 = new System.Windows.Forms.Label();
            this.Lbl_MCO = new System.Windows.Forms.Label();
            this.Pnl_MPN = new System.Windows.Forms.Panel();
            this.Btn_app_MPN = new System.Windows.Forms.Button();
            this.linkLabel36 = new System.Windows.Forms.LinkLabel();
            this.label34 = new System.Windows.Forms.Label();
            this.linkLabel37 = new System.Windows.Forms.LinkLabel();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Pic_MPN = new System.Windows.Forms.PictureBox();
            this.linkLabel42 = new System.Windows.Forms.LinkLabel();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.linkLabel43 = new System.Windows.Forms.LinkLabel();
            this.label44 = new System.Windows.Forms.Label();
            this.linkLabel44 = new System.Windows.Forms.LinkLabel();
            this.linkLabel45 = new System.Windows.Forms.LinkLabel();
            this.linkLabel46 = new System.Windows.Forms.LinkLabel();
            this.label45 = new System.Windows.Forms.Label();
            this.Lbl_MPN = new System.Windows.Forms.Label();
            this.linkLabel48 = new System.Windows.Forms.LinkLabel();
            this.Pnl_configure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
            this.Pnl_SN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            this.Pnl_start.SuspendLayout();
            this.Pnl_mesures.SuspendLayout();
            this.Pnl_resultat_scenar.SuspendLayout();
            this.Pnl_retour.SuspendLayout();
            this.Tool_retour.SuspendLayout();
            this.Pnl_infos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
            this.Pnl_communication.SuspendLayout();
            this.Pnl_MIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MIP)).BeginInit();
            this.Pnl_MPB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_PFB)).BeginInit();
            this.Pnl_scenarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_scenar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_scenar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_scenarios)).BeginInit();
            this.Pnl_informations.SuspendLayout();
            this.Pnl_config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_config)).BeginInit();
            this.Pnl_securité_BT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_securité_BT)).BeginInit();
            this.Pnl_MRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MRS)).BeginInit();
            this.Pnl_produit_BI.SuspendLayout();
            this.Pnl_recherche_produit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Pnl_EIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_EIP)).BeginInit();
            this.Pnl_MCO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MCO)).BeginInit();
            this.Pnl_MPN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MPN)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_SN.Location = new System.Drawing.Point(0, 0);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(227, 15);
            this.Lbl_SN.TabIndex = 79;
            this.Lbl_SN.Text = "Communication série";
            this.Lbl_SN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_configure
            // 
            this.Pnl_configure.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_configure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_configure.Controls.Add(this.Pic_indicateur);
            this.Pnl_configure.Controls.Add(this.Pic_retour_config);
            this.Pnl_configure.Controls.Add(this.Lbl_info_configure);
            this.Pnl_configure.Controls.Add(this.Valeur_num);
            this.Pnl_configure.Controls.Add(this.Btn_ok);
            this.Pnl_configure.Controls.Add(this.Titre);
            this.Pnl_configure.Location = new System.Drawing.Point(264, 43);
            this.Pnl_configure.Name = "Pnl_configure";
            this.Pnl_configure.Size = new System.Drawing.Size(180, 80);
            this.Pnl_configure.TabIndex = 13;
            this.Pnl_configure.Visible = false;
            // 
            // Pic_indicateur
            // 
            this.Pic_indicateur.Image = ((System.Drawing.Image)(resources.GetObject("Pic_indicateur.Image")));
            this.Pic_indicateur.Location = new System.Drawing.Point(21, 2);
            this.Pic_indicateur.Name = "Pic_indicateur";
            this.Pic_indicateur.Size = new System.Drawing.Size(9, 15);
            this.Pic_indicateur.TabIndex = 6;
            this.Pic_indicateur.TabStop = false;
            this.Pic_indicateur.Visible = false;
            // 
            // Pic_retour_config
            // 
            this.Pic_retour_config.Location = new System.Drawing.Point(158, 0);
            this.Pic_retour_config.Name = "Pic_retour_config";
            this.Pic_retour_config.Size = new System.Drawing.Size(20, 20);
            this.Pic_retour_config.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_retour_config.TabIndex = 0;
            this.Pic_retour_config.TabStop = false;
            this.Pic_retour_config.Click += new System.EventHandler(this.Pic_retour_config_Click);
            // 
            // Lbl_info_configure
            // 
            this.Lbl_info_configure.BackColor = System.Drawing.Color.Cornsilk;
            this.Lbl_info_configure.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Lbl_info_configure.Location = new System.Drawing.Point(10, 63);
            this.Lbl_info_configure.Name = "Lbl_info_configure";
            this.Lbl_info_configure.Size = new System.Drawing.Size(161, 13);
            this.Lbl_info_configure.TabIndex = 1;
            this.Lbl_info_configure.Tag = "fix";
            // 
            // Valeur_num
            // 
            this.Valeur_num.Location = new System.Drawing.Point(10, 34);
            this.Valeur_num.Name = "Valeur_num";
            this.Valeur_num.Size = new System.Drawing.Size(123, 20);
            this.Valeur_num.TabIndex = 4;
            this.Valeur_num.Tag = "fix";
            // 
            // Btn_ok
            // 
            this.Btn_ok.Location = new System.Drawing.Point(144, 32);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new System.Drawing.Size(29, 23);
            this.Btn_ok.TabIndex = 3;
            this.Btn_ok.Tag = "fix";
            this.Btn_ok.Text = "ok";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new System.EventHandler(this.Btn_ok_Click);
            // 
            // Titre
            // 
            this.Titre.Location = new System.Drawing.Point(0, 3);
            this.Titre.Name = "Titre";
            this.Titre.Size = new System.Drawing.Size(161, 15);
            this.Titre.TabIndex = 5;
            this.Titre.Tag = "fix";
            this.Titre.Text = "titre";
            this.Titre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_SN
            // 
            this.Pnl_SN.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_SN.Controls.Add(this.Lbl_sec);
            this.Pnl_SN.Controls.Add(this.Lbl_min);
            this.Pnl_SN.Controls.Add(this.Chx_tempo_demar_sec);
            this.Pnl_SN.Controls.Add(this.Chx_tempo_demar_min);
            this.Pnl_SN.Controls.Add(this.Lbl_tempo);
            this.Pnl_SN.Controls.Add(this.Chx_parité);
            this.Pnl_SN.Controls.Add(this.Lbl_parité);
            this.Pnl_SN.Controls.Add(this.Pic_SN);
            this.Pnl_SN.Controls.Add(this.Chx_vitesse_modbus);
            this.Pnl_SN.Controls.Add(this.Lbl_SN);
            this.Pnl_SN.Controls.Add(this.Lbl_vitesse_modbus);
            this.Pnl_SN.Location = new System.Drawing.Point(236, 279);
            this.Pnl_SN.Name = "Pnl_SN";
            this.Pnl_SN.Size = new System.Drawing.Size(227, 75);
            this.Pnl_SN.TabIndex = 12;
            this.Pnl_SN.Visible = false;
            // 
            // Lbl_sec
            // 
            this.Lbl_sec.Location = new System.Drawing.Point(153, 54);
            this.Lbl_sec.Name = "Lbl_sec";
            this.Lbl_sec.Size = new System.Drawing.Size(55, 18);
            this.Lbl_sec.TabIndex = 263;
            this.Lbl_sec.Text = "sec.";
            // 
            // Lbl_min
            // 
            this.Lbl_min.Location = new System.Drawing.Point(153, 36);
            this.Lbl_min.Name = "Lbl_min";
            this.Lbl_min.Size = new System.Drawing.Size(55, 18);
            this.Lbl_min.TabIndex = 262;
            this.Lbl_min.Text = "min.";
            // 
            // Chx_tempo_demar_sec
            // 
            this.Chx_tempo_demar_sec.Location = new System.Drawing.Point(108, 54);
            this.Chx_tempo_demar_sec.Name = "Chx_tempo_demar_sec";
            this.Chx_tempo_demar_sec.Size = new System.Drawing.Size(39, 18);
            this.Chx_tempo_demar_sec.TabIndex = 260;
            this.Chx_tempo_demar_sec.TabStop = true;
            this.Chx_tempo_demar_sec.Tag = "81";
            this.Chx_tempo_demar_sec.Text = "0000";
            this.Chx_tempo_demar_sec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo_demar_sec_LinkClicked);
            // 
            // Chx_tempo_demar_min
            // 
            this.Chx_tempo_demar_min.Location = new System.Drawing.Point(108, 36);
            this.Chx_tempo_demar_min.Name = "Chx_tempo_demar_min";
            this.Chx_tempo_demar_min.Size = new System.Drawing.Size(39, 18);
            this.Chx_tempo_demar_min.TabIndex = 258;
            this.Chx_tempo_demar_min.TabStop = true;
            this.Chx_tempo_demar_min.Tag = "80";
            this.Chx_tempo_demar_min.Text = "0000";
            this.Chx_tempo_demar_min.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo_demar_min_LinkClicked);
            // 
            // Lbl_tempo
            // 
            this.Lbl_tempo.Location = new System.Drawing.Point(3, 36);
            this.Lbl_tempo.Name = "Lbl_tempo";
            this.Lbl_tempo.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempo.TabIndex = 259;
            this.Lbl_tempo.Text = "Avant démarrage";
            // 
            // Chx_parité
            // 
            this.Chx_parité.Enabled = false;
            this.Chx_parité.Location = new System.Drawing.Point(108, 36);
            this.Chx_parité.Name = "Chx_parité";
            this.Chx_parité.Size = new System.Drawing.Size(111, 18);
            this.Chx_parité.TabIndex = 266;
            this.Chx_parité.TabStop = true;
            this.Chx_parité.Tag = "76";
            this.Chx_parité.Text = "0000";
            this.Chx_parité.Visible = false;
            this.Chx_parité.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_parité_LinkClicked);
            // 
            // Lbl_parité
            // 
            this.Lbl_parité.Location = new System.Drawing.Point(3, 36);
            this.Lbl_parité.Name = "Lbl_parité";
            this.Lbl_parité.Size = new System.Drawing.Size(100, 18);
            this.Lbl_parité.TabIndex = 267;
            this.Lbl_parité.Text = "Parité";
            this.Lbl_parité.Visible = false;
            // 
            // Pic_SN
            // 
            this.Pic_SN.Location = new System.Drawing.Point(0, 0);
            this.Pic_SN.Name = "Pic_SN";
            this.Pic_SN.Size = new System.Drawing.Size(15, 15);
            this.Pic_SN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_SN.TabIndex = 0;
            this.Pic_SN.TabStop = false;
            this.Pic_SN.Click += new System.EventHandler(this.Pic_SN_Click);
            // 
            // Chx_vitesse_modbus
            // 
            this.Chx_vitesse_modbus.Location = new System.Drawing.Point(108, 18);
            this.Chx_vitesse_modbus.Name = "Chx_vitesse_modbus";
            this.Chx_vitesse_modbus.Size = new System.Drawing.Size(111, 18);
            this.Chx_vitesse_modbus.TabIndex = 77;
            this.Chx_vitesse_modbus.TabStop = true;
            this.Chx_vitesse_modbus.Tag = "75";
            this.Chx_vitesse_modbus.Text = "0000";
            this.Chx_vitesse_modbus.Click += new System.EventHandler(this.Chx_vitesse_modbus_Click);
            // 
            // Lbl_vitesse_modbus
            // 
            this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(3, 18);
            this.Lbl_vitesse_modbus.Name = "Lbl_vitesse_modbus";
            this.Lbl_vitesse_modbus.Size = new System.Drawing.Size(100, 18);
            this.Lbl_vitesse_modbus.TabIndex = 80;
            this.Lbl_vitesse_modbus.Text = "Vitesse";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "moins.jpg");
            this.imageList1.Images.SetKeyName(1, "plus.jpg");
            this.imageList1.Images.SetKeyName(2, "engren3.jpg");
            this.imageList1.Images.SetKeyName(3, "cle.jpg");
            this.imageList1.Images.SetKeyName(4, "simul2.jpg");
            this.imageList1.Images.SetKeyName(5, "ALmin2.bmp");
            this.imageList1.Images.SetKeyName(6, "AL_memmin.bmp");
            this.imageList1.Images.SetKeyName(7, "synchro.jpg");
            this.imageList1.Images.SetKeyName(8, "offline.jpg");
            // 
            // Lbl_bus_serie
            // 
            this.Lbl_bus_serie.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_bus_serie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_bus_serie.Location = new System.Drawing.Point(184, 229);
            this.Lbl_bus_serie.Name = "Lbl_bus_serie";
            this.Lbl_bus_serie.Size = new System.Drawing.Size(60, 15);
            this.Lbl_bus_serie.TabIndex = 2;
            this.Lbl_bus_serie.Text = "Bus série";
            this.Lbl_bus_serie.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_parametres
            // 
            this.Lbl_parametres.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_parametres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_parametres.Location = new System.Drawing.Point(123, 229);
            this.Lbl_parametres.Name = "Lbl_parametres";
            this.Lbl_parametres.Size = new System.Drawing.Size(62, 15);
            this.Lbl_parametres.TabIndex = 4;
            this.Lbl_parametres.Text = "Informations";
            this.Lbl_parametres.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_bus_terrain
            // 
            this.Lbl_bus_terrain.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_bus_terrain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_bus_terrain.Location = new System.Drawing.Point(0, 229);
            this.Lbl_bus_terrain.Name = "Lbl_bus_terrain";
            this.Lbl_bus_terrain.Size = new System.Drawing.Size(67, 12);
            this.Lbl_bus_terrain.TabIndex = 6;
            this.Lbl_bus_terrain.Text = "Bus de terrain";
            this.Lbl_bus_terrain.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_start_infos
            // 
            this.Lbl_start_infos.BackColor = System.Drawing.Color.White;
            this.Lbl_start_infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_start_infos.Location = new System.Drawing.Point(0, -1);
            this.Lbl_start_infos.Name = "Lbl_start_infos";
            this.Lbl_start_infos.Size = new System.Drawing.Size(246, 161);
            this.Lbl_start_infos.TabIndex = 7;
            this.Lbl_start_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_start
            // 
            this.Pnl_start.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_start.Controls.Add(this.Lbl_configuration);
            this.Pnl_start.Controls.Add(this.Btn_configuration);
            this.Pnl_start.Controls.Add(this.Lbl_parametres);
            this.Pnl_start.Controls.Add(this.Lbl_bus_terrain);
            this.Pnl_start.Controls.Add(this.Btn_bus_terrain);
            this.Pnl_start.Controls.Add(this.Pnl_mesures);
            this.Pnl_start.Controls.Add(this.Btn_parametres);
            this.Pnl_start.Controls.Add(this.Btn_bus_serie);
            this.Pnl_start.Controls.Add(this.Lbl_bus_serie);
            this.Pnl_start.Location = new System.Drawing.Point(-1, 27);
            this.Pnl_start.Name = "Pnl_start";
            this.Pnl_start.Size = new System.Drawing.Size(247, 246);
            this.Pnl_start.TabIndex = 11;
            // 
            // Lbl_configuration
            // 
            this.Lbl_configuration.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_configuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_configuration.Location = new System.Drawing.Point(60, 229);
            this.Lbl_configuration.Name = "Lbl_configuration";
            this.Lbl_configuration.Size = new System.Drawing.Size(67, 12);
            this.Lbl_configuration.TabIndex = 22;
            this.Lbl_configuration.Text = "Configuration";
            this.Lbl_configuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Btn_configuration
            // 
            this.Btn_configuration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_configuration.BackgroundImage")));
            this.Btn_configuration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_configuration.Location = new System.Drawing.Point(66, 166);
            this.Btn_configuration.Name = "Btn_configuration";
            this.Btn_configuration.Size = new System.Drawing.Size(54, 60);
            this.Btn_configuration.TabIndex = 23;
            this.Btn_configuration.UseVisualStyleBackColor = true;
            this.Btn_configuration.MouseLeave += new System.EventHandler(this.Btn_configuration_MouseLeave);
            this.Btn_configuration.Click += new System.EventHandler(this.Btn_configuration_Click);
            this.Btn_configuration.MouseEnter += new System.EventHandler(this.Btn_configuration_MouseEnter);
            // 
            // Btn_bus_terrain
            // 
            this.Btn_bus_terrain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_bus_terrain.BackgroundImage")));
            this.Btn_bus_terrain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_bus_terrain.Location = new System.Drawing.Point(6, 166);
            this.Btn_bus_terrain.Name = "Btn_bus_terrain";
            this.Btn_bus_terrain.Size = new System.Drawing.Size(54, 60);
            this.Btn_bus_terrain.TabIndex = 8;
            this.Btn_bus_terrain.UseVisualStyleBackColor = true;
            this.Btn_bus_terrain.MouseLeave += new System.EventHandler(this.Btn_bus_terrain_MouseLeave);
            this.Btn_bus_terrain.Click += new System.EventHandler(this.Btn_bus_terrain_Click);
            this.Btn_bus_terrain.MouseEnter += new System.EventHandler(this.Btn_bus_terrain_MouseEnter);
            // 
            // Pnl_mesures
            // 
            this.Pnl_mesures.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mesures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_mesures.Controls.Add(this.Chx_Page_mesure);
            this.Pnl_mesures.Controls.Add(this.Chx_statut_xline);
            this.Pnl_mesures.Controls.Add(this.Lbl_statut_xline);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
            this.Pnl_mesures.Controls.Add(this.Pnl_resultat_scenar);
            this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
            this.Pnl_mesures.Controls.Add(this.Pnl_statuts);
            this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mesures.Name = "Pnl_mesures";
            this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
            this.Pnl_mesures.TabIndex = 21;
            // 
            // Chx_Page_mesure
            // 
            this.Chx_Page_mesure.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_Page_mesure.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_Page_mesure.ForeColor = System.Drawing.Color.White;
            this.Chx_Page_mesure.LinkColor = System.Drawing.Color.White;
            this.Chx_Page_mesure.Location = new System.Drawing.Point(197, 27);
            this.Chx_Page_mesure.Name = "Chx_Page_mesure";
            this.Chx_Page_mesure.Size = new System.Drawing.Size(46, 15);
            this.Chx_Page_mesure.TabIndex = 266;
            this.Chx_Page_mesure.TabStop = true;
            this.Chx_Page_mesure.Tag = "page_mes";
            this.Chx_Page_mesure.Text = "121 / 121";
            this.Chx_Page_mesure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_Page_mesure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_Page_mesure_LinkClicked);
            // 
            // Chx_statut_xline
            // 
            this.Chx_statut_xline.ForeColor = System.Drawing.Color.White;
            this.Chx_statut_xline.Location = new System.Drawing.Point(195, 133);
            this.Chx_statut_xline.Name = "Chx_statut_xline";
            this.Chx_statut_xline.Size = new System.Drawing.Size(50, 26);
            this.Chx_statut_xline.TabIndex = 263;
            this.Chx_statut_xline.Text = "-----";
            this.Chx_statut_xline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_statut_xline
            // 
            this.Lbl_statut_xline.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_statut_xline.ForeColor = System.Drawing.Color.White;
            this.Lbl_statut_xline.Location = new System.Drawing.Point(200, 117);
            this.Lbl_statut_xline.Name = "Lbl_statut_xline";
            this.Lbl_statut_xline.Size = new System.Drawing.Size(40, 13);
            this.Lbl_statut_xline.TabIndex = 263;
            this.Lbl_statut_xline.Text = "STATUT";
            // 
            // Btn_page_mesure_prec
            // 
            this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
            this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_prec.Location = new System.Drawing.Point(195, 1);
            this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
            this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_prec.TabIndex = 260;
            this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
            // 
            // Btn_page_mesure_suiv
            // 
            this.Btn_page_mesure_suiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_suiv.BackgroundImage")));
            this.Btn_page_mesure_suiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(221, 1);
            this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
            this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_suiv.TabIndex = 259;
            this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
            // 
            // Pnl_resultat_scenar
            // 
            this.Pnl_resultat_scenar.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_resultat_scenar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_resultat_scenar.Controls.Add(this.Chk_data_swap);
            this.Pnl_resultat_scenar.Controls.Add(this.Chx_resultat_scenar);
            this.Pnl_resultat_scenar.Controls.Add(this.Lbl_resultat_scenar);
            this.Pnl_resultat_scenar.Controls.Add(this.Chx_resultat_adr_4);
            this.Pnl_resultat_scenar.Controls.Add(this.Lbl_resultat_adr_4);
            this.Pnl_resultat_scenar.Controls.Add(this.Chx_resultat_adr_3);
            this.Pnl_resultat_scenar.Controls.Add(this.Lbl_resultat_adr_3);
            this.Pnl_resultat_scenar.Controls.Add(this.Chx_resultat_adr_2);
            this.Pnl_resultat_scenar.Controls.Add(this.Lbl_resultat_adr_2);
            this.Pnl_resultat_scenar.Controls.Add(this.Chx_resultat_adr_1);
            this.Pnl_resultat_scenar.Controls.Add(this.Lbl_resultat_adr_1);
            this.Pnl_resultat_scenar.Location = new System.Drawing.Point(0, -1);
            this.Pnl_resultat_scenar.Name = "Pnl_resultat_scenar";
            this.Pnl_resultat_scenar.Size = new System.Drawing.Size(195, 161);
            this.Pnl_resultat_scenar.TabIndex = 265;
            this.Pnl_resultat_scenar.Visible = false;
            // 
            // Chk_data_swap
            // 
            this.Chk_data_swap.AutoSize = true;
            this.Chk_data_swap.ForeColor = System.Drawing.Color.White;
            this.Chk_data_swap.Location = new System.Drawing.Point(142, 50);
            this.Chk_data_swap.Name = "Chk_data_swap";
            this.Chk_data_swap.Size = new System.Drawing.Size(53, 30);
            this.Chk_data_swap.TabIndex = 149;
            this.Chk_data_swap.Text = "Data\r\nSwap";
            this.Chk_data_swap.UseVisualStyleBackColor = true;
            this.Chk_data_swap.CheckedChanged += new System.EventHandler(this.Chk_data_swap_CheckedChanged);
            // 
            // Chx_resultat_scenar
            // 
            this.Chx_resultat_scenar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_resultat_scenar.ForeColor = System.Drawing.Color.White;
            this.Chx_resultat_scenar.Location = new System.Drawing.Point(5, 29);
            this.Chx_resultat_scenar.Name = "Chx_resultat_scenar";
            this.Chx_resultat_scenar.Size = new System.Drawing.Size(152, 19);
            this.Chx_resultat_scenar.TabIndex = 148;
            this.Chx_resultat_scenar.Text = "0";
            this.Chx_resultat_scenar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_resultat_scenar
            // 
            this.Lbl_resultat_scenar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_resultat_scenar.ForeColor = System.Drawing.Color.White;
            this.Lbl_resultat_scenar.Location = new System.Drawing.Point(5, 7);
            this.Lbl_resultat_scenar.Name = "Lbl_resultat_scenar";
            this.Lbl_resultat_scenar.Size = new System.Drawing.Size(171, 19);
            this.Lbl_resultat_scenar.TabIndex = 147;
            this.Lbl_resultat_scenar.Text = "0";
            this.Lbl_resultat_scenar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Chx_resultat_adr_4
            // 
            this.Chx_resultat_adr_4.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_resultat_adr_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_resultat_adr_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_resultat_adr_4.ForeColor = System.Drawing.Color.White;
            this.Chx_resultat_adr_4.Location = new System.Drawing.Point(51, 128);
            this.Chx_resultat_adr_4.Name = "Chx_resultat_adr_4";
            this.Chx_resultat_adr_4.Size = new System.Drawing.Size(85, 21);
            this.Chx_resultat_adr_4.TabIndex = 145;
            this.Chx_resultat_adr_4.Text = "00000.";
            this.Chx_resultat_adr_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_resultat_adr_4
            // 
            this.Lbl_resultat_adr_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_resultat_adr_4.ForeColor = System.Drawing.Color.White;
            this.Lbl_resultat_adr_4.Location = new System.Drawing.Point(5, 132);
            this.Lbl_resultat_adr_4.Name = "Lbl_resultat_adr_4";
            this.Lbl_resultat_adr_4.Size = new System.Drawing.Size(40, 15);
            this.Lbl_resultat_adr_4.TabIndex = 146;
            this.Lbl_resultat_adr_4.Text = "0";
            this.Lbl_resultat_adr_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Chx_resultat_adr_3
            // 
            this.Chx_resultat_adr_3.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_resultat_adr_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_resultat_adr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_resultat_adr_3.ForeColor = System.Drawing.Color.White;
            this.Chx_resultat_adr_3.Location = new System.Drawing.Point(51, 102);
            this.Chx_resultat_adr_3.Name = "Chx_resultat_adr_3";
            this.Chx_resultat_adr_3.Size = new System.Drawing.Size(85, 21);
            this.Chx_resultat_adr_3.TabIndex = 143;
            this.Chx_resultat_adr_3.Text = "00000.";
            this.Chx_resultat_adr_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_resultat_adr_3
            // 
            this.Lbl_resultat_adr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_resultat_adr_3.ForeColor = System.Drawing.Color.White;
            this.Lbl_resultat_adr_3.Location = new System.Drawing.Point(5, 106);
            this.Lbl_resultat_adr_3.Name = "Lbl_resultat_adr_3";
            this.Lbl_resultat_adr_3.Size = new System.Drawing.Size(40, 15);
            this.Lbl_resultat_adr_3.TabIndex = 144;
            this.Lbl_resultat_adr_3.Text = "0";
            this.Lbl_resultat_adr_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Chx_resultat_adr_2
            // 
            this.Chx_resultat_adr_2.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_resultat_adr_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_resultat_adr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_resultat_adr_2.ForeColor = System.Drawing.Color.White;
            this.Chx_resultat_adr_2.Location = new System.Drawing.Point(51, 76);
            this.Chx_resultat_adr_2.Name = "Chx_resultat_adr_2";
            this.Chx_resultat_adr_2.Size = new System.Drawing.Size(85, 21);
            this.Chx_resultat_adr_2.TabIndex = 141;
            this.Chx_resultat_adr_2.Text = "-150000.";
            this.Chx_resultat_adr_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_resultat_adr_2
            // 
            this.Lbl_resultat_adr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_resultat_adr_2.ForeColor = System.Drawing.Color.White;
            this.Lbl_resultat_adr_2.Location = new System.Drawing.Point(5, 80);
            this.Lbl_resultat_adr_2.Name = "Lbl_resultat_adr_2";
            this.Lbl_resultat_adr_2.Size = new System.Drawing.Size(40, 15);
            this.Lbl_resultat_adr_2.TabIndex = 142;
            this.Lbl_resultat_adr_2.Text = "0";
            this.Lbl_resultat_adr_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Chx_resultat_adr_1
            // 
            this.Chx_resultat_adr_1.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_resultat_adr_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_resultat_adr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_resultat_adr_1.ForeColor = System.Drawing.Color.White;
            this.Chx_resultat_adr_1.Location = new System.Drawing.Point(51, 50);
            this.Chx_resultat_adr_1.Name = "Chx_resultat_adr_1";
            this.Chx_resultat_adr_1.Size = new System.Drawing.Size(85, 21);
            this.Chx_resultat_adr_1.TabIndex = 139;
            this.Chx_resultat_adr_1.Text = "00000.";
            this.Chx_resultat_adr_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_resultat_adr_1
            // 
            this.Lbl_resultat_adr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_resultat_adr_1.ForeColor = System.Drawing.Color.White;
            this.Lbl_resultat_adr_1.Location = new System.Drawing.Point(5, 54);
            this.Lbl_resultat_adr_1.Name = "Lbl_resultat_adr_1";
            this.Lbl_resultat_adr_1.Size = new System.Drawing.Size(40, 15);
            this.Lbl_resultat_adr_1.TabIndex = 140;
            this.Lbl_resultat_adr_1.Text = "0";
            this.Lbl_resultat_adr_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pnl_statuts
            // 
            this.Pnl_statuts.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_statuts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_statuts.Location = new System.Drawing.Point(0, -1);
            this.Pnl_statuts.Name = "Pnl_statuts";
            this.Pnl_statuts.Size = new System.Drawing.Size(195, 161);
            this.Pnl_statuts.TabIndex = 259;
            // 
            // Btn_parametres
            // 
            this.Btn_parametres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_parametres.BackgroundImage")));
            this.Btn_parametres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_parametres.Location = new System.Drawing.Point(127, 166);
            this.Btn_parametres.Name = "Btn_parametres";
            this.Btn_parametres.Size = new System.Drawing.Size(54, 60);
            this.Btn_parametres.TabIndex = 9;
            this.Btn_parametres.UseVisualStyleBackColor = true;
            this.Btn_parametres.MouseLeave += new System.EventHandler(this.Btn_parametres_MouseLeave);
            this.Btn_parametres.Click += new System.EventHandler(this.Btn_parametres_Click);
            this.Btn_parametres.MouseEnter += new System.EventHandler(this.Btn_parametres_MouseEnter);
            // 
            // Btn_bus_serie
            // 
            this.Btn_bus_serie.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_bus_serie.BackgroundImage")));
            this.Btn_bus_serie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_bus_serie.Location = new System.Drawing.Point(187, 166);
            this.Btn_bus_serie.Name = "Btn_bus_serie";
            this.Btn_bus_serie.Size = new System.Drawing.Size(54, 60);
            this.Btn_bus_serie.TabIndex = 10;
            this.Btn_bus_serie.UseVisualStyleBackColor = true;
            this.Btn_bus_serie.MouseLeave += new System.EventHandler(this.Btn_bus_serie_MouseLeave);
            this.Btn_bus_serie.Click += new System.EventHandler(this.Btn_bus_serie_Click);
            this.Btn_bus_serie.MouseEnter += new System.EventHandler(this.Btn_bus_serie_MouseEnter);
            // 
            // Pnl_result_scen
            // 
            this.Pnl_result_scen.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_result_scen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_result_scen.Location = new System.Drawing.Point(793, 24);
            this.Pnl_result_scen.Name = "Pnl_result_scen";
            this.Pnl_result_scen.Size = new System.Drawing.Size(195, 161);
            this.Pnl_result_scen.TabIndex = 260;
            this.Pnl_result_scen.Visible = false;
            // 
            // Chx_tps_scenar
            // 
            this.Chx_tps_scenar.ForeColor = System.Drawing.Color.White;
            this.Chx_tps_scenar.Location = new System.Drawing.Point(837, 147);
            this.Chx_tps_scenar.Name = "Chx_tps_scenar";
            this.Chx_tps_scenar.Size = new System.Drawing.Size(44, 13);
            this.Chx_tps_scenar.TabIndex = 264;
            this.Chx_tps_scenar.Text = "0";
            this.Chx_tps_scenar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Chx_tps_scenar.Visible = false;
            // 
            // Lbl_tps_scenar
            // 
            this.Lbl_tps_scenar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_tps_scenar.ForeColor = System.Drawing.Color.White;
            this.Lbl_tps_scenar.Location = new System.Drawing.Point(832, 119);
            this.Lbl_tps_scenar.Name = "Lbl_tps_scenar";
            this.Lbl_tps_scenar.Size = new System.Drawing.Size(50, 25);
            this.Lbl_tps_scenar.TabIndex = 263;
            this.Lbl_tps_scenar.Text = "Cycle (ms)\r\nscénario";
            this.Lbl_tps_scenar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_tps_scenar.Visible = false;
            // 
            // Lbl_info
            // 
            this.Lbl_info.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_info.Location = new System.Drawing.Point(906, 427);
            this.Lbl_info.Name = "Lbl_info";
            this.Lbl_info.Size = new System.Drawing.Size(60, 15);
            this.Lbl_info.TabIndex = 263;
            this.Lbl_info.Text = "Informations";
            this.Lbl_info.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Lbl_info.Visible = false;
            // 
            // Btn_info
            // 
            this.Btn_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_info.BackgroundImage")));
            this.Btn_info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_info.Location = new System.Drawing.Point(909, 364);
            this.Btn_info.Name = "Btn_info";
            this.Btn_info.Size = new System.Drawing.Size(54, 60);
            this.Btn_info.TabIndex = 264;
            this.Btn_info.UseVisualStyleBackColor = true;
            this.Btn_info.Visible = false;
            this.Btn_info.Click += new System.EventHandler(this.Btn_info_Click);
            // 
            // Lbl_mes_mini_2
            // 
            this.Lbl_mes_mini_2.AutoSize = true;
            this.Lbl_mes_mini_2.BackColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_mes_mini_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_mini_2.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_mini_2.Location = new System.Drawing.Point(836, 196);
            this.Lbl_mes_mini_2.Name = "Lbl_mes_mini_2";
            this.Lbl_mes_mini_2.Size = new System.Drawing.Size(46, 12);
            this.Lbl_mes_mini_2.TabIndex = 260;
            this.Lbl_mes_mini_2.Text = "Scénarios";
            this.Lbl_mes_mini_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Lbl_mes_mini_2.Visible = false;
            // 
            // Bar_mes_down1
            // 
            this.Bar_mes_down1.BackColor = System.Drawing.Color.LightGreen;
            this.Bar_mes_down1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_mes_down1.Location = new System.Drawing.Point(849, 247);
            this.Bar_mes_down1.Name = "Bar_mes_down1";
            this.Bar_mes_down1.Size = new System.Drawing.Size(23, 38);
            this.Bar_mes_down1.TabIndex = 261;
            this.Bar_mes_down1.Visible = false;
            // 
            // Lbl_mes_mini
            // 
            this.Lbl_mes_mini.BackColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_mes_mini.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_mini.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_mini.Location = new System.Drawing.Point(845, 291);
            this.Lbl_mes_mini.Name = "Lbl_mes_mini";
            this.Lbl_mes_mini.Size = new System.Drawing.Size(30, 12);
            this.Lbl_mes_mini.TabIndex = 259;
            this.Lbl_mes_mini.Text = "100 %";
            this.Lbl_mes_mini.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_mes_mini.Visible = false;
            // 
            // Bar_mes_up1
            // 
            this.Bar_mes_up1.BackColor = System.Drawing.Color.White;
            this.Bar_mes_up1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bar_mes_up1.Location = new System.Drawing.Point(849, 216);
            this.Bar_mes_up1.Name = "Bar_mes_up1";
            this.Bar_mes_up1.Size = new System.Drawing.Size(23, 68);
            this.Bar_mes_up1.TabIndex = 262;
            this.Bar_mes_up1.Visible = false;
            // 
            // Pnl_retour
            // 
            this.Pnl_retour.BackColor = System.Drawing.SystemColors.Control;
            this.Pnl_retour.Controls.Add(this.Tool_retour);
            this.Pnl_retour.Location = new System.Drawing.Point(0, 0);
            this.Pnl_retour.Name = "Pnl_retour";
            this.Pnl_retour.Size = new System.Drawing.Size(287, 27);
            this.Pnl_retour.TabIndex = 10;
            // 
            // Tool_retour
            // 
            this.Tool_retour.AutoSize = false;
            this.Tool_retour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool_retour.Dock = System.Windows.Forms.DockStyle.None;
            this.Tool_retour.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tool_retour.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_total_mini,
            this.Btn_retour,
            this.Btn_save,
            this.imprimerToolStripButton,
            this.toolStripSeparator1,
            this.Lbl_status,
            this.Bar_update});
            this.Tool_retour.Location = new System.Drawing.Point(0, 0);
            this.Tool_retour.Name = "Tool_retour";
            this.Tool_retour.Size = new System.Drawing.Size(270, 25);
            this.Tool_retour.TabIndex = 19;
            this.Tool_retour.Text = "toolStrip1";
            // 
            // Btn_total_mini
            // 
            this.Btn_total_mini.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_total_mini.Enabled = false;
            this.Btn_total_mini.Image = ((System.Drawing.Image)(resources.GetObject("Btn_total_mini.Image")));
            this.Btn_total_mini.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_total_mini.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_total_mini.Name = "Btn_total_mini";
            this.Btn_total_mini.Size = new System.Drawing.Size(23, 22);
            this.Btn_total_mini.ToolTipText = "Tout reduire / agrandir";
            this.Btn_total_mini.Visible = false;
            // 
            // Btn_retour
            // 
            this.Btn_retour.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_retour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_retour.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_retour.Name = "Btn_retour";
            this.Btn_retour.Size = new System.Drawing.Size(23, 22);
            this.Btn_retour.ToolTipText = "Retour";
            this.Btn_retour.Visible = false;
            this.Btn_retour.Click += new System.EventHandler(this.Btn_retour_Click);
            // 
            // Btn_save
            // 
            this.Btn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_save.Image")));
            this.Btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(23, 22);
            this.Btn_save.Text = "&Enregistrer";
            this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
            // 
            // imprimerToolStripButton
            // 
            this.imprimerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imprimerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripButton.Image")));
            this.imprimerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprimerToolStripButton.Name = "imprimerToolStripButton";
            this.imprimerToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.imprimerToolStripButton.Text = "&Imprimer";
            this.imprimerToolStripButton.Click += new System.EventHandler(this.imprimerToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Lbl_status
            // 
            this.Lbl_status.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Lbl_status.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_status.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_status.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_status.Image")));
            this.Lbl_status.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.Lbl_status.Name = "Lbl_status";
            this.Lbl_status.Size = new System.Drawing.Size(73, 22);
            this.Lbl_status.Text = "O f f l i n e";
            this.Lbl_status.Click += new System.EventHandler(this.Lbl_status_Click);
            // 
            // Bar_update
            // 
            this.Bar_update.Enabled = false;
            this.Bar_update.Maximum = 1000;
            this.Bar_update.Name = "Bar_update";
            this.Bar_update.Size = new System.Drawing.Size(75, 22);
            this.Bar_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Bar_update.Visible = false;
            // 
            // Pnl_infos
            // 
            this.Pnl_infos.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_infos.Controls.Add(this.Chx_designation_BT);
            this.Pnl_infos.Controls.Add(this.Lbl_NetIC_type);
            this.Pnl_infos.Controls.Add(this.Chx_tag_4);
            this.Pnl_infos.Controls.Add(this.Chx_tag_3);
            this.Pnl_infos.Controls.Add(this.Chx_tag_2);
            this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier_clair);
            this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier);
            this.Pnl_infos.Controls.Add(this.Chx_firmware);
            this.Pnl_infos.Controls.Add(this.Lbl_firmware);
            this.Pnl_infos.Controls.Add(this.Lbl_commentaire);
            this.Pnl_infos.Controls.Add(this.Chx_num_serie);
            this.Pnl_infos.Controls.Add(this.Chx_designation);
            this.Pnl_infos.Controls.Add(this.Lbl_num_serie);
            this.Pnl_infos.Controls.Add(this.Pic_infos);
            this.Pnl_infos.Controls.Add(this.Chx_tag_1);
            this.Pnl_infos.Controls.Add(this.Lbl_designation);
            this.Pnl_infos.Controls.Add(this.Lbl_nom);
            this.Pnl_infos.Controls.Add(this.Lbl_infos);
            this.Pnl_infos.Controls.Add(this.Chx_commentaires);
            this.Pnl_infos.Controls.Add(this.Chx_commentaire);
            this.Pnl_infos.Location = new System.Drawing.Point(472, 443);
            this.Pnl_infos.Name = "Pnl_infos";
            this.Pnl_infos.Size = new System.Drawing.Size(227, 300);
            this.Pnl_infos.TabIndex = 18;
            this.Pnl_infos.Tag = "";
            this.Pnl_infos.Visible = false;
            // 
            // Chx_designation_BT
            // 
            this.Chx_designation_BT.Location = new System.Drawing.Point(93, 72);
            this.Chx_designation_BT.Name = "Chx_designation_BT";
            this.Chx_designation_BT.Size = new System.Drawing.Size(125, 18);
            this.Chx_designation_BT.TabIndex = 131;
            this.Chx_designation_BT.Tag = "Designation_BT";
            this.Chx_designation_BT.Text = "0";
            // 
            // Lbl_NetIC_type
            // 
            this.Lbl_NetIC_type.Location = new System.Drawing.Point(3, 72);
            this.Lbl_NetIC_type.Name = "Lbl_NetIC_type";
            this.Lbl_NetIC_type.Size = new System.Drawing.Size(94, 18);
            this.Lbl_NetIC_type.TabIndex = 128;
            this.Lbl_NetIC_type.Text = "Bus de terrain";
            // 
            // Chx_tag_4
            // 
            this.Chx_tag_4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_4.Location = new System.Drawing.Point(93, 162);
            this.Chx_tag_4.Name = "Chx_tag_4";
            this.Chx_tag_4.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_4.TabIndex = 126;
            this.Chx_tag_4.TabStop = true;
            this.Chx_tag_4.Tag = "2075";
            this.Chx_tag_4.Text = "-----";
            this.Chx_tag_4.Click += new System.EventHandler(this.Chx_tag_4_Click);
            // 
            // Chx_tag_3
            // 
            this.Chx_tag_3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_3.Location = new System.Drawing.Point(93, 144);
            this.Chx_tag_3.Name = "Chx_tag_3";
            this.Chx_tag_3.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_3.TabIndex = 125;
            this.Chx_tag_3.TabStop = true;
            this.Chx_tag_3.Tag = "2070";
            this.Chx_tag_3.Text = "-----";
            this.Chx_tag_3.Click += new System.EventHandler(this.Chx_tag_3_Click);
            // 
            // Chx_tag_2
            // 
            this.Chx_tag_2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_2.Location = new System.Drawing.Point(93, 126);
            this.Chx_tag_2.Name = "Chx_tag_2";
            this.Chx_tag_2.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_2.TabIndex = 124;
            this.Chx_tag_2.TabStop = true;
            this.Chx_tag_2.Tag = "2065";
            this.Chx_tag_2.Text = "-----";
            this.Chx_tag_2.Click += new System.EventHandler(this.Chx_tag_2_Click);
            // 
            // Lbl_nom_fichier_clair
            // 
            this.Lbl_nom_fichier_clair.Location = new System.Drawing.Point(93, 90);
            this.Lbl_nom_fichier_clair.Name = "Lbl_nom_fichier_clair";
            this.Lbl_nom_fichier_clair.Size = new System.Drawing.Size(134, 18);
            this.Lbl_nom_fichier_clair.TabIndex = 122;
            // 
            // Lbl_nom_fichier
            // 
            this.Lbl_nom_fichier.Location = new System.Drawing.Point(3, 90);
            this.Lbl_nom_fichier.Name = "Lbl_nom_fichier";
            this.Lbl_nom_fichier.Size = new System.Drawing.Size(85, 18);
            this.Lbl_nom_fichier.TabIndex = 121;
            this.Lbl_nom_fichier.Text = "Nom du fichier";
            // 
            // Chx_firmware
            // 
            this.Chx_firmware.Location = new System.Drawing.Point(93, 54);
            this.Chx_firmware.Name = "Chx_firmware";
            this.Chx_firmware.Size = new System.Drawing.Size(125, 18);
            this.Chx_firmware.TabIndex = 0;
            this.Chx_firmware.Tag = "67";
            this.Chx_firmware.Text = "0";
            // 
            // Lbl_firmware
            // 
            this.Lbl_firmware.Location = new System.Drawing.Point(3, 54);
            this.Lbl_firmware.Name = "Lbl_firmware";
            this.Lbl_firmware.Size = new System.Drawing.Size(85, 18);
            this.Lbl_firmware.TabIndex = 1;
            this.Lbl_firmware.Text = "Version firmware";
            // 
            // Lbl_commentaire
            // 
            this.Lbl_commentaire.Location = new System.Drawing.Point(3, 180);
            this.Lbl_commentaire.Name = "Lbl_commentaire";
            this.Lbl_commentaire.Size = new System.Drawing.Size(85, 18);
            this.Lbl_commentaire.TabIndex = 113;
            this.Lbl_commentaire.Text = "Commentaire";
            // 
            // Chx_num_serie
            // 
            this.Chx_num_serie.Location = new System.Drawing.Point(93, 36);
            this.Chx_num_serie.Name = "Chx_num_serie";
            this.Chx_num_serie.Size = new System.Drawing.Size(125, 18);
            this.Chx_num_serie.TabIndex = 114;
            this.Chx_num_serie.Tag = "60";
            this.Chx_num_serie.Text = "0";
            // 
            // Chx_designation
            // 
            this.Chx_designation.Location = new System.Drawing.Point(93, 18);
            this.Chx_designation.Name = "Chx_designation";
            this.Chx_designation.Size = new System.Drawing.Size(125, 18);
            this.Chx_designation.TabIndex = 115;
            this.Chx_designation.Tag = "64";
            this.Chx_designation.Text = "0";
            // 
            // Lbl_num_serie
            // 
            this.Lbl_num_serie.Location = new System.Drawing.Point(3, 36);
            this.Lbl_num_serie.Name = "Lbl_num_serie";
            this.Lbl_num_serie.Size = new System.Drawing.Size(85, 18);
            this.Lbl_num_serie.TabIndex = 116;
            this.Lbl_num_serie.Text = "Numéro de série";
            // 
            // Pic_infos
            // 
            this.Pic_infos.Location = new System.Drawing.Point(0, 0);
            this.Pic_infos.Name = "Pic_infos";
            this.Pic_infos.Size = new System.Drawing.Size(15, 15);
            this.Pic_infos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_infos.TabIndex = 117;
            this.Pic_infos.TabStop = false;
            this.Pic_infos.Click += new System.EventHandler(this.Pic_infos_Click);
            // 
            // Chx_tag_1
            // 
            this.Chx_tag_1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_1.Location = new System.Drawing.Point(93, 108);
            this.Chx_tag_1.Name = "Chx_tag_1";
            this.Chx_tag_1.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_1.TabIndex = 86;
            this.Chx_tag_1.TabStop = true;
            this.Chx_tag_1.Tag = "2060";
            this.Chx_tag_1.Text = "-----";
            this.Chx_tag_1.Click += new System.EventHandler(this.Chx_tag_1_Click);
            // 
            // Lbl_designation
            // 
            this.Lbl_designation.Location = new System.Drawing.Point(3, 18);
            this.Lbl_designation.Name = "Lbl_designation";
            this.Lbl_designation.Size = new System.Drawing.Size(85, 18);
            this.Lbl_designation.TabIndex = 118;
            this.Lbl_designation.Text = "Désignation";
            // 
            // Lbl_nom
            // 
            this.Lbl_nom.Location = new System.Drawing.Point(3, 108);
            this.Lbl_nom.Name = "Lbl_nom";
            this.Lbl_nom.Size = new System.Drawing.Size(85, 18);
            this.Lbl_nom.TabIndex = 119;
            this.Lbl_nom.Text = "Tag produit";
            // 
            // Lbl_infos
            // 
            this.Lbl_infos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_infos.Location = new System.Drawing.Point(0, 0);
            this.Lbl_infos.Name = "Lbl_infos";
            this.Lbl_infos.Size = new System.Drawing.Size(227, 15);
            this.Lbl_infos.TabIndex = 120;
            this.Lbl_infos.Text = "Informations produit";
            this.Lbl_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_commentaires
            // 
            this.Chx_commentaires.AutoSize = true;
            this.Chx_commentaires.Location = new System.Drawing.Point(7, 201);
            this.Chx_commentaires.Name = "Chx_commentaires";
            this.Chx_commentaires.Size = new System.Drawing.Size(55, 13);
            this.Chx_commentaires.TabIndex = 123;
            this.Chx_commentaires.TabStop = true;
            this.Chx_commentaires.Tag = "2080";
            this.Chx_commentaires.Text = "linkLabel1";
            this.Chx_commentaires.Visible = false;
            // 
            // Chx_commentaire
            // 
            this.Chx_commentaire.Location = new System.Drawing.Point(4, 198);
            this.Chx_commentaire.MaxLength = 80;
            this.Chx_commentaire.Multiline = true;
            this.Chx_commentaire.Name = "Chx_commentaire";
            this.Chx_commentaire.Size = new System.Drawing.Size(220, 98);
            this.Chx_commentaire.TabIndex = 112;
            this.Chx_commentaire.Tag = "";
            this.Chx_commentaire.TextChanged += new System.EventHandler(this.Chx_commentaire_TextChanged);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "prec.jpg");
            this.imageList2.Images.SetKeyName(1, "prec2.jpg");
            this.imageList2.Images.SetKeyName(2, "ret3.jpg");
            this.imageList2.Images.SetKeyName(3, "up.jpg");
            this.imageList2.Images.SetKeyName(4, "down.JPG");
            this.imageList2.Images.SetKeyName(5, "synchro.bmp");
            this.imageList2.Images.SetKeyName(6, "offline.bmp");
            // 
            // ScrollBar
            // 
            this.ScrollBar.Enabled = false;
            this.ScrollBar.Location = new System.Drawing.Point(223, -562);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(17, 250);
            this.ScrollBar.SmallChange = 2;
            this.ScrollBar.TabIndex = 7;
            this.ScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            this.ScrollBar.Visible = false;
            this.ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            // 
            // Pnl_taille
            // 
            this.Pnl_taille.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_taille.Location = new System.Drawing.Point(300, 12);
            this.Pnl_taille.Name = "Pnl_taille";
            this.Pnl_taille.Size = new System.Drawing.Size(148, 18);
            this.Pnl_taille.TabIndex = 19;
            this.Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseDown);
            this.Pnl_taille.MouseLeave += new System.EventHandler(this.Pnl_taille_MouseLeave);
            this.Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseMove);
            this.Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseUp);
            // 
            // Pnl_communication
            // 
            this.Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
            this.Pnl_communication.Controls.Add(this.Btn_offline);
            this.Pnl_communication.Controls.Add(this.Chx_peripherique);
            this.Pnl_communication.Controls.Add(this.Lbl_peripherique);
            this.Pnl_communication.Controls.Add(this.Chx_online);
            this.Pnl_communication.Controls.Add(this.Btn_lecture);
            this.Pnl_communication.Controls.Add(this.Btn_ecriture);
            this.Pnl_communication.Controls.Add(this.Lbl_titre_comm);
            this.Pnl_communication.Location = new System.Drawing.Point(454, 27);
            this.Pnl_communication.Name = "Pnl_communication";
            this.Pnl_communication.Size = new System.Drawing.Size(247, 178);
            this.Pnl_communication.TabIndex = 20;
            this.Pnl_communication.Visible = false;
            // 
            // Btn_offline
            // 
            this.Btn_offline.Location = new System.Drawing.Point(54, 102);
            this.Btn_offline.Name = "Btn_offline";
            this.Btn_offline.Size = new System.Drawing.Size(139, 36);
            this.Btn_offline.TabIndex = 12;
            this.Btn_offline.Text = "Passer en mode Offline";
            this.Btn_offline.UseVisualStyleBackColor = true;
            this.Btn_offline.Visible = false;
            this.Btn_offline.Click += new System.EventHandler(this.Btn_offline_Click);
            // 
            // Chx_peripherique
            // 
            this.Chx_peripherique.AutoSize = true;
            this.Chx_peripherique.Location = new System.Drawing.Point(88, 33);
            this.Chx_peripherique.Name = "Chx_peripherique";
            this.Chx_peripherique.Size = new System.Drawing.Size(13, 13);
            this.Chx_peripherique.TabIndex = 11;
            this.Chx_peripherique.TabStop = true;
            this.Chx_peripherique.Tag = "peripherique";
            this.Chx_peripherique.Text = "?";
            this.Chx_peripherique.Click += new System.EventHandler(this.Chx_peripherique_Click);
            // 
            // Lbl_peripherique
            // 
            this.Lbl_peripherique.AutoSize = true;
            this.Lbl_peripherique.Location = new System.Drawing.Point(15, 33);
            this.Lbl_peripherique.Name = "Lbl_peripherique";
            this.Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
            this.Lbl_peripherique.TabIndex = 10;
            this.Lbl_peripherique.Text = "Périphérique";
            // 
            // Chx_online
            // 
            this.Chx_online.AutoSize = true;
            this.Chx_online.Checked = true;
            this.Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chx_online.Location = new System.Drawing.Point(47, 58);
            this.Chx_online.Name = "Chx_online";
            this.Chx_online.Size = new System.Drawing.Size(161, 17);
            this.Chx_online.TabIndex = 7;
            this.Chx_online.Text = "Garder la page synchronisée";
            this.Chx_online.UseVisualStyleBackColor = true;
            // 
            // Btn_lecture
            // 
            this.Btn_lecture.Location = new System.Drawing.Point(39, 123);
            this.Btn_lecture.Name = "Btn_lecture";
            this.Btn_lecture.Size = new System.Drawing.Size(176, 35);
            this.Btn_lecture.TabIndex = 6;
            this.Btn_lecture.Text = "Produit --->>> Page";
            this.Btn_lecture.UseVisualStyleBackColor = true;
            this.Btn_lecture.Click += new System.EventHandler(this.Btn_lecture_Click);
            // 
            // Btn_ecriture
            // 
            this.Btn_ecriture.Location = new System.Drawing.Point(39, 82);
            this.Btn_ecriture.Name = "Btn_ecriture";
            this.Btn_ecriture.Size = new System.Drawing.Size(176, 35);
            this.Btn_ecriture.TabIndex = 5;
            this.Btn_ecriture.Text = "Page --->>> Produit";
            this.Btn_ecriture.UseVisualStyleBackColor = true;
            this.Btn_ecriture.Click += new System.EventHandler(this.Btn_ecriture_Click);
            // 
            // Lbl_titre_comm
            // 
            this.Lbl_titre_comm.AutoSize = true;
            this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_titre_comm.Location = new System.Drawing.Point(22, 11);
            this.Lbl_titre_comm.Name = "Lbl_titre_comm";
            this.Lbl_titre_comm.Size = new System.Drawing.Size(207, 13);
            this.Lbl_titre_comm.TabIndex = 0;
            this.Lbl_titre_comm.Text = "Synchronisation de la configuration";
            // 
            // Tmr_Online
            // 
            this.Tmr_Online.Interval = 250;
            this.Tmr_Online.Tick += new System.EventHandler(this.Tmr_Online_Tick);
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList3.Images.SetKeyName(0, "synchro.bmp");
            this.imageList3.Images.SetKeyName(1, "offline.bmp");
            // 
            // Pnl_MIP
            // 
            this.Pnl_MIP.Controls.Add(this.Btn_app_MIP);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_DHCP);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_BootP);
            this.Pnl_MIP.Controls.Add(this.linkLabel2);
            this.Pnl_MIP.Controls.Add(this.label4);
            this.Pnl_MIP.Controls.Add(this.linkLabel1);
            this.Pnl_MIP.Controls.Add(this.label3);
            this.Pnl_MIP.Controls.Add(this.Lbl_client_watchdog);
            this.Pnl_MIP.Controls.Add(this.Lbl_provided_server);
            this.Pnl_MIP.Controls.Add(this.Pic_MIP);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_gateway);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_gateway);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_netmask);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_IP);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_netmask);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_IP);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_connexion);
            this.Pnl_MIP.Controls.Add(this.Chx_close_timeout);
            this.Pnl_MIP.Controls.Add(this.Lbl_close_timeout);
            this.Pnl_MIP.Controls.Add(this.Lbl_connect_timeout);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_send_timeout);
            this.Pnl_MIP.Controls.Add(this.Chx_response_timeout);
            this.Pnl_MIP.Controls.Add(this.Lbl_response);
            this.Pnl_MIP.Controls.Add(this.Chx_provided_connect);
            this.Pnl_MIP.Controls.Add(this.Chx_client_watchdog);
            this.Pnl_MIP.Controls.Add(this.Lbl_MTCP_watchdog);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_send_timeout);
            this.Pnl_MIP.Controls.Add(this.Chx_connect_timeout);
            this.Pnl_MIP.Controls.Add(this.Lbl_MIP_BootP);
            this.Pnl_MIP.Controls.Add(this.Chx_MIP_DHCP);
            this.Pnl_MIP.Location = new System.Drawing.Point(6, 807);
            this.Pnl_MIP.Name = "Pnl_MIP";
            this.Pnl_MIP.Size = new System.Drawing.Size(227, 170);
            this.Pnl_MIP.TabIndex = 21;
            this.Pnl_MIP.Visible = false;
            // 
            // Btn_app_MIP
            // 
            this.Btn_app_MIP.Location = new System.Drawing.Point(125, 127);
            this.Btn_app_MIP.Name = "Btn_app_MIP";
            this.Btn_app_MIP.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_MIP.TabIndex = 260;
            this.Btn_app_MIP.Text = "Appliquer";
            this.Btn_app_MIP.UseVisualStyleBackColor = true;
            this.Btn_app_MIP.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // Lbl_MIP_DHCP
            // 
            this.Lbl_MIP_DHCP.Location = new System.Drawing.Point(4, 36);
            this.Lbl_MIP_DHCP.Name = "Lbl_MIP_DHCP";
            this.Lbl_MIP_DHCP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_DHCP.TabIndex = 258;
            this.Lbl_MIP_DHCP.Text = "DHCP";
            // 
            // Chx_MIP_BootP
            // 
            this.Chx_MIP_BootP.Location = new System.Drawing.Point(129, 18);
            this.Chx_MIP_BootP.Name = "Chx_MIP_BootP";
            this.Chx_MIP_BootP.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_BootP.TabIndex = 257;
            this.Chx_MIP_BootP.TabStop = true;
            this.Chx_MIP_BootP.Tag = "";
            this.Chx_MIP_BootP.Text = "0";
            this.Chx_MIP_BootP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_MIP_BootP_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(129, 190);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(90, 18);
            this.linkLabel2.TabIndex = 255;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "";
            this.linkLabel2.Text = "0000000000";
            this.linkLabel2.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.TabIndex = 254;
            this.label4.Text = "Data swap";
            this.label4.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(129, 172);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(90, 18);
            this.linkLabel1.TabIndex = 253;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "";
            this.linkLabel1.Text = "0000000000";
            this.linkLabel1.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 18);
            this.label3.TabIndex = 252;
            this.label3.Text = "Map FC1 FC3";
            this.label3.Visible = false;
            // 
            // Lbl_client_watchdog
            // 
            this.Lbl_client_watchdog.Location = new System.Drawing.Point(3, 237);
            this.Lbl_client_watchdog.Name = "Lbl_client_watchdog";
            this.Lbl_client_watchdog.Size = new System.Drawing.Size(120, 31);
            this.Lbl_client_watchdog.TabIndex = 223;
            this.Lbl_client_watchdog.Text = "Client Connection Watchdog Time";
            this.Lbl_client_watchdog.Visible = false;
            // 
            // Lbl_provided_server
            // 
            this.Lbl_provided_server.Location = new System.Drawing.Point(3, 273);
            this.Lbl_provided_server.Name = "Lbl_provided_server";
            this.Lbl_provided_server.Size = new System.Drawing.Size(120, 34);
            this.Lbl_provided_server.TabIndex = 225;
            this.Lbl_provided_server.Text = "Provided Server Connections";
            this.Lbl_provided_server.Visible = false;
            // 
            // Pic_MIP
            // 
            this.Pic_MIP.Location = new System.Drawing.Point(0, 0);
            this.Pic_MIP.Name = "Pic_MIP";
            this.Pic_MIP.Size = new System.Drawing.Size(15, 15);
            this.Pic_MIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_MIP.TabIndex = 251;
            this.Pic_MIP.TabStop = false;
            this.Pic_MIP.Click += new System.EventHandler(this.Pic_MIP_Click);
            // 
            // Chx_MIP_gateway
            // 
            this.Chx_MIP_gateway.Location = new System.Drawing.Point(129, 90);
            this.Chx_MIP_gateway.Name = "Chx_MIP_gateway";
            this.Chx_MIP_gateway.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_gateway.TabIndex = 250;
            this.Chx_MIP_gateway.TabStop = true;
            this.Chx_MIP_gateway.Tag = "";
            this.Chx_MIP_gateway.Text = "0";
            this.Chx_MIP_gateway.Click += new System.EventHandler(this.Chx_MIP_gateway_Click);
            // 
            // Lbl_MIP_gateway
            // 
            this.Lbl_MIP_gateway.Location = new System.Drawing.Point(3, 90);
            this.Lbl_MIP_gateway.Name = "Lbl_MIP_gateway";
            this.Lbl_MIP_gateway.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_gateway.TabIndex = 249;
            this.Lbl_MIP_gateway.Text = "Passerelle";
            // 
            // Chx_MIP_netmask
            // 
            this.Chx_MIP_netmask.Location = new System.Drawing.Point(129, 72);
            this.Chx_MIP_netmask.Name = "Chx_MIP_netmask";
            this.Chx_MIP_netmask.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_netmask.TabIndex = 247;
            this.Chx_MIP_netmask.TabStop = true;
            this.Chx_MIP_netmask.Tag = "";
            this.Chx_MIP_netmask.Text = "0";
            this.Chx_MIP_netmask.Click += new System.EventHandler(this.Chx_MIP_netmask_Click);
            // 
            // Chx_MIP_IP
            // 
            this.Chx_MIP_IP.Location = new System.Drawing.Point(129, 54);
            this.Chx_MIP_IP.Name = "Chx_MIP_IP";
            this.Chx_MIP_IP.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_IP.TabIndex = 248;
            this.Chx_MIP_IP.TabStop = true;
            this.Chx_MIP_IP.Tag = "";
            this.Chx_MIP_IP.Text = "0";
            this.Chx_MIP_IP.Click += new System.EventHandler(this.Chx_MIP_IP_Click);
            // 
            // Lbl_MIP_netmask
            // 
            this.Lbl_MIP_netmask.Location = new System.Drawing.Point(3, 72);
            this.Lbl_MIP_netmask.Name = "Lbl_MIP_netmask";
            this.Lbl_MIP_netmask.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_netmask.TabIndex = 245;
            this.Lbl_MIP_netmask.Text = "Masque sous réseau";
            // 
            // Lbl_MIP_IP
            // 
            this.Lbl_MIP_IP.Location = new System.Drawing.Point(3, 54);
            this.Lbl_MIP_IP.Name = "Lbl_MIP_IP";
            this.Lbl_MIP_IP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_IP.TabIndex = 246;
            this.Lbl_MIP_IP.Text = "Adresse IP";
            // 
            // Chx_MIP_connexion
            // 
            this.Chx_MIP_connexion.Location = new System.Drawing.Point(177, 35);
            this.Chx_MIP_connexion.Name = "Chx_MIP_connexion";
            this.Chx_MIP_connexion.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_connexion.TabIndex = 241;
            this.Chx_MIP_connexion.TabStop = true;
            this.Chx_MIP_connexion.Tag = "";
            this.Chx_MIP_connexion.Text = "BootP-DHCP";
            this.Chx_MIP_connexion.Visible = false;
            // 
            // Chx_close_timeout
            // 
            this.Chx_close_timeout.Location = new System.Drawing.Point(129, 363);
            this.Chx_close_timeout.Name = "Chx_close_timeout";
            this.Chx_close_timeout.Size = new System.Drawing.Size(90, 18);
            this.Chx_close_timeout.TabIndex = 235;
            this.Chx_close_timeout.TabStop = true;
            this.Chx_close_timeout.Tag = "";
            this.Chx_close_timeout.Text = "00000000000";
            this.Chx_close_timeout.Visible = false;
            this.Chx_close_timeout.Click += new System.EventHandler(this.Chx_Close_Click);
            // 
            // Lbl_close_timeout
            // 
            this.Lbl_close_timeout.Location = new System.Drawing.Point(3, 363);
            this.Lbl_close_timeout.Name = "Lbl_close_timeout";
            this.Lbl_close_timeout.Size = new System.Drawing.Size(120, 18);
            this.Lbl_close_timeout.TabIndex = 234;
            this.Lbl_close_timeout.Text = "Close ACK Timeout";
            this.Lbl_close_timeout.Visible = false;
            // 
            // Lbl_connect_timeout
            // 
            this.Lbl_connect_timeout.Location = new System.Drawing.Point(3, 345);
            this.Lbl_connect_timeout.Name = "Lbl_connect_timeout";
            this.Lbl_connect_timeout.Size = new System.Drawing.Size(120, 18);
            this.Lbl_connect_timeout.TabIndex = 232;
            this.Lbl_connect_timeout.Text = "Connect ACK Timeout";
            this.Lbl_connect_timeout.Visible = false;
            // 
            // Lbl_MIP_send_timeout
            // 
            this.Lbl_MIP_send_timeout.Location = new System.Drawing.Point(3, 108);
            this.Lbl_MIP_send_timeout.Name = "Lbl_MIP_send_timeout";
            this.Lbl_MIP_send_timeout.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_send_timeout.TabIndex = 229;
            this.Lbl_MIP_send_timeout.Text = "Timeout (ms)";
            // 
            // Chx_response_timeout
            // 
            this.Chx_response_timeout.Location = new System.Drawing.Point(129, 309);
            this.Chx_response_timeout.Name = "Chx_response_timeout";
            this.Chx_response_timeout.Size = new System.Drawing.Size(90, 18);
            this.Chx_response_timeout.TabIndex = 228;
            this.Chx_response_timeout.TabStop = true;
            this.Chx_response_timeout.Tag = "";
            this.Chx_response_timeout.Text = "000000000";
            this.Chx_response_timeout.Visible = false;
            this.Chx_response_timeout.Click += new System.EventHandler(this.Chx_Response_Click);
            // 
            // Lbl_response
            // 
            this.Lbl_response.Location = new System.Drawing.Point(3, 309);
            this.Lbl_response.Name = "Lbl_response";
            this.Lbl_response.Size = new System.Drawing.Size(120, 18);
            this.Lbl_response.TabIndex = 227;
            this.Lbl_response.Text = "Response Timeout";
            this.Lbl_response.Visible = false;
            // 
            // Chx_provided_connect
            // 
            this.Chx_provided_connect.Location = new System.Drawing.Point(129, 273);
            this.Chx_provided_connect.Name = "Chx_provided_connect";
            this.Chx_provided_connect.Size = new System.Drawing.Size(90, 18);
            this.Chx_provided_connect.TabIndex = 226;
            this.Chx_provided_connect.TabStop = true;
            this.Chx_provided_connect.Tag = "";
            this.Chx_provided_connect.Text = "000000000000";
            this.Chx_provided_connect.Visible = false;
            this.Chx_provided_connect.Click += new System.EventHandler(this.Chx_Provided_Connection_Click);
            // 
            // Chx_client_watchdog
            // 
            this.Chx_client_watchdog.Location = new System.Drawing.Point(129, 237);
            this.Chx_client_watchdog.Name = "Chx_client_watchdog";
            this.Chx_client_watchdog.Size = new System.Drawing.Size(90, 18);
            this.Chx_client_watchdog.TabIndex = 224;
            this.Chx_client_watchdog.TabStop = true;
            this.Chx_client_watchdog.Tag = "";
            this.Chx_client_watchdog.Text = "00000000000";
            this.Chx_client_watchdog.Visible = false;
            this.Chx_client_watchdog.Click += new System.EventHandler(this.Chx_Client_Watchdog_Click);
            // 
            // Lbl_MTCP_watchdog
            // 
            this.Lbl_MTCP_watchdog.Location = new System.Drawing.Point(3, 219);
            this.Lbl_MTCP_watchdog.Name = "Lbl_MTCP_watchdog";
            this.Lbl_MTCP_watchdog.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MTCP_watchdog.TabIndex = 222;
            this.Lbl_MTCP_watchdog.Text = "Watchdog Time";
            this.Lbl_MTCP_watchdog.Visible = false;
            // 
            // Lbl_MIP
            // 
            this.Lbl_MIP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_MIP.Location = new System.Drawing.Point(0, 0);
            this.Lbl_MIP.Name = "Lbl_MIP";
            this.Lbl_MIP.Size = new System.Drawing.Size(227, 15);
            this.Lbl_MIP.TabIndex = 209;
            this.Lbl_MIP.Text = "Open Modbus/TCP";
            this.Lbl_MIP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_MIP_send_timeout
            // 
            this.Chx_MIP_send_timeout.Location = new System.Drawing.Point(129, 108);
            this.Chx_MIP_send_timeout.Name = "Chx_MIP_send_timeout";
            this.Chx_MIP_send_timeout.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_send_timeout.TabIndex = 231;
            this.Chx_MIP_send_timeout.TabStop = true;
            this.Chx_MIP_send_timeout.Tag = "";
            this.Chx_MIP_send_timeout.Text = "0";
            this.Chx_MIP_send_timeout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_MIP_send_timeout_LinkClicked);
            // 
            // Chx_connect_timeout
            // 
            this.Chx_connect_timeout.Location = new System.Drawing.Point(129, 345);
            this.Chx_connect_timeout.Name = "Chx_connect_timeout";
            this.Chx_connect_timeout.Size = new System.Drawing.Size(90, 18);
            this.Chx_connect_timeout.TabIndex = 233;
            this.Chx_connect_timeout.TabStop = true;
            this.Chx_connect_timeout.Tag = "";
            this.Chx_connect_timeout.Text = "0000000000";
            this.Chx_connect_timeout.Visible = false;
            this.Chx_connect_timeout.Click += new System.EventHandler(this.Chx_Connecte_Click);
            // 
            // Lbl_MIP_BootP
            // 
            this.Lbl_MIP_BootP.Location = new System.Drawing.Point(3, 18);
            this.Lbl_MIP_BootP.Name = "Lbl_MIP_BootP";
            this.Lbl_MIP_BootP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_MIP_BootP.TabIndex = 256;
            this.Lbl_MIP_BootP.Text = "BootP";
            // 
            // Chx_MIP_DHCP
            // 
            this.Chx_MIP_DHCP.Location = new System.Drawing.Point(129, 36);
            this.Chx_MIP_DHCP.Name = "Chx_MIP_DHCP";
            this.Chx_MIP_DHCP.Size = new System.Drawing.Size(90, 18);
            this.Chx_MIP_DHCP.TabIndex = 259;
            this.Chx_MIP_DHCP.TabStop = true;
            this.Chx_MIP_DHCP.Tag = "";
            this.Chx_MIP_DHCP.Text = "0";
            this.Chx_MIP_DHCP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_MIP_DHCP_LinkClicked);
            // 
            // Pnl_MPB
            // 
            this.Pnl_MPB.Controls.Add(this.Btn_app_MPB);
            this.Pnl_MPB.Controls.Add(this.Pic_PFB);
            this.Pnl_MPB.Controls.Add(this.Chx_supported);
            this.Pnl_MPB.Controls.Add(this.Chx_stationbaud);
            this.Pnl_MPB.Controls.Add(this.Chx_PFB_address_change);
            this.Pnl_MPB.Controls.Add(this.Lbl_PFB_address_change);
            this.Pnl_MPB.Controls.Add(this.Chx_failsafe);
            this.Pnl_MPB.Controls.Add(this.Lbl_failsafe);
            this.Pnl_MPB.Controls.Add(this.Chx_freeze);
            this.Pnl_MPB.Controls.Add(this.Lbl_freeze);
            this.Pnl_MPB.Controls.Add(this.Chx_sync);
            this.Pnl_MPB.Controls.Add(this.Lbl_sync);
            this.Pnl_MPB.Controls.Add(this.Chx_baudrate);
            this.Pnl_MPB.Controls.Add(this.Lbl_baudrate);
            this.Pnl_MPB.Controls.Add(this.Chx_Station);
            this.Pnl_MPB.Controls.Add(this.Lbl_station);
            this.Pnl_MPB.Controls.Add(this.Chx_PFB_watchdog);
            this.Pnl_MPB.Controls.Add(this.Lbl_PFB_watchdog);
            this.Pnl_MPB.Controls.Add(this.Lbl_PFB);
            this.Pnl_MPB.Location = new System.Drawing.Point(9, 1018);
            this.Pnl_MPB.Name = "Pnl_MPB";
            this.Pnl_MPB.Size = new System.Drawing.Size(227, 100);
            this.Pnl_MPB.TabIndex = 240;
            this.Pnl_MPB.Visible = false;
            // 
            // Btn_app_MPB
            // 
            this.Btn_app_MPB.Location = new System.Drawing.Point(123, 57);
            this.Btn_app_MPB.Name = "Btn_app_MPB";
            this.Btn_app_MPB.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_MPB.TabIndex = 261;
            this.Btn_app_MPB.Text = "Appliquer";
            this.Btn_app_MPB.UseVisualStyleBackColor = true;
            this.Btn_app_MPB.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // Pic_PFB
            // 
            this.Pic_PFB.Location = new System.Drawing.Point(0, 0);
            this.Pic_PFB.Name = "Pic_PFB";
            this.Pic_PFB.Size = new System.Drawing.Size(15, 15);
            this.Pic_PFB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_PFB.TabIndex = 252;
            this.Pic_PFB.TabStop = false;
            this.Pic_PFB.Click += new System.EventHandler(this.Pic_PFB_Click);
            // 
            // Chx_supported
            // 
            this.Chx_supported.Location = new System.Drawing.Point(161, 151);
            this.Chx_supported.Name = "Chx_supported";
            this.Chx_supported.Size = new System.Drawing.Size(56, 13);
            this.Chx_supported.TabIndex = 243;
            this.Chx_supported.TabStop = true;
            this.Chx_supported.Tag = "";
            this.Chx_supported.Text = "Supported";
            this.Chx_supported.Visible = false;
            // 
            // Chx_stationbaud
            // 
            this.Chx_stationbaud.Location = new System.Drawing.Point(110, 133);
            this.Chx_stationbaud.Name = "Chx_stationbaud";
            this.Chx_stationbaud.Size = new System.Drawing.Size(105, 13);
            this.Chx_stationbaud.TabIndex = 242;
            this.Chx_stationbaud.TabStop = true;
            this.Chx_stationbaud.Tag = "";
            this.Chx_stationbaud.Text = "Stationaddress-Baud";
            this.Chx_stationbaud.Visible = false;
            // 
            // Chx_PFB_address_change
            // 
            this.Chx_PFB_address_change.Location = new System.Drawing.Point(108, 205);
            this.Chx_PFB_address_change.Name = "Chx_PFB_address_change";
            this.Chx_PFB_address_change.Size = new System.Drawing.Size(111, 18);
            this.Chx_PFB_address_change.TabIndex = 235;
            this.Chx_PFB_address_change.TabStop = true;
            this.Chx_PFB_address_change.Tag = "";
            this.Chx_PFB_address_change.Text = "00000000000000";
            this.Chx_PFB_address_change.Visible = false;
            this.Chx_PFB_address_change.Click += new System.EventHandler(this.Chx_address_change_Click);
            // 
            // Lbl_PFB_address_change
            // 
            this.Lbl_PFB_address_change.Location = new System.Drawing.Point(2, 205);
            this.Lbl_PFB_address_change.Name = "Lbl_PFB_address_change";
            this.Lbl_PFB_address_change.Size = new System.Drawing.Size(122, 27);
            this.Lbl_PFB_address_change.TabIndex = 234;
            this.Lbl_PFB_address_change.Text = "Address Change not Allowed";
            this.Lbl_PFB_address_change.Visible = false;
            // 
            // Chx_failsafe
            // 
            this.Chx_failsafe.Location = new System.Drawing.Point(108, 187);
            this.Chx_failsafe.Name = "Chx_failsafe";
            this.Chx_failsafe.Size = new System.Drawing.Size(113, 17);
            this.Chx_failsafe.TabIndex = 233;
            this.Chx_failsafe.TabStop = true;
            this.Chx_failsafe.Tag = "";
            this.Chx_failsafe.Text = "00000000000000";
            this.Chx_failsafe.Visible = false;
            this.Chx_failsafe.Click += new System.EventHandler(this.Chx_FailSafe_Click);
            // 
            // Lbl_failsafe
            // 
            this.Lbl_failsafe.Location = new System.Drawing.Point(3, 187);
            this.Lbl_failsafe.Name = "Lbl_failsafe";
            this.Lbl_failsafe.Size = new System.Drawing.Size(122, 16);
            this.Lbl_failsafe.TabIndex = 232;
            this.Lbl_failsafe.Text = "Fails Safe Supported";
            this.Lbl_failsafe.Visible = false;
            // 
            // Chx_freeze
            // 
            this.Chx_freeze.Location = new System.Drawing.Point(108, 169);
            this.Chx_freeze.Name = "Chx_freeze";
            this.Chx_freeze.Size = new System.Drawing.Size(111, 18);
            this.Chx_freeze.TabIndex = 231;
            this.Chx_freeze.TabStop = true;
            this.Chx_freeze.Tag = "";
            this.Chx_freeze.Text = "000000000000";
            this.Chx_freeze.Visible = false;
            this.Chx_freeze.Click += new System.EventHandler(this.Chx_freeze_Click);
            // 
            // Lbl_freeze
            // 
            this.Lbl_freeze.Location = new System.Drawing.Point(3, 169);
            this.Lbl_freeze.Name = "Lbl_freeze";
            this.Lbl_freeze.Size = new System.Drawing.Size(122, 16);
            this.Lbl_freeze.TabIndex = 229;
            this.Lbl_freeze.Text = "Freeze Supported";
            this.Lbl_freeze.Visible = false;
            // 
            // Chx_sync
            // 
            this.Chx_sync.Location = new System.Drawing.Point(108, 151);
            this.Chx_sync.Name = "Chx_sync";
            this.Chx_sync.Size = new System.Drawing.Size(111, 18);
            this.Chx_sync.TabIndex = 228;
            this.Chx_sync.TabStop = true;
            this.Chx_sync.Tag = "";
            this.Chx_sync.Text = "00000";
            this.Chx_sync.Visible = false;
            this.Chx_sync.Click += new System.EventHandler(this.Chx_Sync_Click);
            // 
            // Lbl_sync
            // 
            this.Lbl_sync.Location = new System.Drawing.Point(3, 151);
            this.Lbl_sync.Name = "Lbl_sync";
            this.Lbl_sync.Size = new System.Drawing.Size(100, 18);
            this.Lbl_sync.TabIndex = 227;
            this.Lbl_sync.Text = "Sync Supported";
            this.Lbl_sync.Visible = false;
            // 
            // Chx_baudrate
            // 
            this.Chx_baudrate.Location = new System.Drawing.Point(108, 36);
            this.Chx_baudrate.Name = "Chx_baudrate";
            this.Chx_baudrate.Size = new System.Drawing.Size(111, 18);
            this.Chx_baudrate.TabIndex = 226;
            this.Chx_baudrate.TabStop = true;
            this.Chx_baudrate.Tag = "";
            this.Chx_baudrate.Text = "0";
            this.Chx_baudrate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_baudrate_LinkClicked);
            this.Chx_baudrate.Click += new System.EventHandler(this.Chx_Baudrate_Click);
            // 
            // Lbl_baudrate
            // 
            this.Lbl_baudrate.Location = new System.Drawing.Point(3, 36);
            this.Lbl_baudrate.Name = "Lbl_baudrate";
            this.Lbl_baudrate.Size = new System.Drawing.Size(100, 13);
            this.Lbl_baudrate.TabIndex = 225;
            this.Lbl_baudrate.Text = "Baud rate";
            // 
            // Chx_Station
            // 
            this.Chx_Station.Location = new System.Drawing.Point(108, 18);
            this.Chx_Station.Name = "Chx_Station";
            this.Chx_Station.Size = new System.Drawing.Size(111, 18);
            this.Chx_Station.TabIndex = 224;
            this.Chx_Station.TabStop = true;
            this.Chx_Station.Tag = "";
            this.Chx_Station.Text = "0";
            this.Chx_Station.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_Station_LinkClicked);
            // 
            // Lbl_station
            // 
            this.Lbl_station.Location = new System.Drawing.Point(3, 18);
            this.Lbl_station.Name = "Lbl_station";
            this.Lbl_station.Size = new System.Drawing.Size(100, 15);
            this.Lbl_station.TabIndex = 223;
            this.Lbl_station.Text = "Station Address";
            // 
            // Chx_PFB_watchdog
            // 
            this.Chx_PFB_watchdog.Location = new System.Drawing.Point(106, 232);
            this.Chx_PFB_watchdog.Name = "Chx_PFB_watchdog";
            this.Chx_PFB_watchdog.Size = new System.Drawing.Size(111, 18);
            this.Chx_PFB_watchdog.TabIndex = 222;
            this.Chx_PFB_watchdog.TabStop = true;
            this.Chx_PFB_watchdog.Tag = "";
            this.Chx_PFB_watchdog.Text = "0000000000000";
            this.Chx_PFB_watchdog.Visible = false;
            this.Chx_PFB_watchdog.Click += new System.EventHandler(this.Chx_Watchdog2_Click);
            // 
            // Lbl_PFB_watchdog
            // 
            this.Lbl_PFB_watchdog.Location = new System.Drawing.Point(1, 232);
            this.Lbl_PFB_watchdog.Name = "Lbl_PFB_watchdog";
            this.Lbl_PFB_watchdog.Size = new System.Drawing.Size(100, 18);
            this.Lbl_PFB_watchdog.TabIndex = 222;
            this.Lbl_PFB_watchdog.Text = "Watchdog Time";
            this.Lbl_PFB_watchdog.Visible = false;
            // 
            // Lbl_PFB
            // 
            this.Lbl_PFB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_PFB.Location = new System.Drawing.Point(0, 0);
            this.Lbl_PFB.Name = "Lbl_PFB";
            this.Lbl_PFB.Size = new System.Drawing.Size(227, 15);
            this.Lbl_PFB.TabIndex = 209;
            this.Lbl_PFB.Text = "Profibus";
            this.Lbl_PFB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_scenarios
            // 
            this.Pnl_scenarios.Controls.Add(this.Lbl_titre_etape_scenar);
            this.Pnl_scenarios.Controls.Add(this.Pic_prec_page_scenar);
            this.Pnl_scenarios.Controls.Add(this.Pic_suiv_page_scenar);
            this.Pnl_scenarios.Controls.Add(this.Chx_nombre_scenar);
            this.Pnl_scenarios.Controls.Add(this.Lbl_nombre_scenar);
            this.Pnl_scenarios.Controls.Add(this.Lbl_prod_scenar);
            this.Pnl_scenarios.Controls.Add(this.Pic_scenarios);
            this.Pnl_scenarios.Controls.Add(this.Lbl_adresse_prod);
            this.Pnl_scenarios.Controls.Add(this.Lbl_operation);
            this.Pnl_scenarios.Controls.Add(this.Lbl_scenarios);
            this.Pnl_scenarios.Location = new System.Drawing.Point(238, 447);
            this.Pnl_scenarios.Name = "Pnl_scenarios";
            this.Pnl_scenarios.Size = new System.Drawing.Size(227, 319);
            this.Pnl_scenarios.TabIndex = 257;
            this.Pnl_scenarios.Visible = false;
            // 
            // Lbl_titre_etape_scenar
            // 
            this.Lbl_titre_etape_scenar.Location = new System.Drawing.Point(0, 38);
            this.Lbl_titre_etape_scenar.Name = "Lbl_titre_etape_scenar";
            this.Lbl_titre_etape_scenar.Size = new System.Drawing.Size(50, 25);
            this.Lbl_titre_etape_scenar.TabIndex = 257;
            this.Lbl_titre_etape_scenar.Text = "Registre\r\nAPI";
            this.Lbl_titre_etape_scenar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pic_prec_page_scenar
            // 
            this.Pic_prec_page_scenar.Location = new System.Drawing.Point(179, 16);
            this.Pic_prec_page_scenar.Name = "Pic_prec_page_scenar";
            this.Pic_prec_page_scenar.Size = new System.Drawing.Size(20, 20);
            this.Pic_prec_page_scenar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_prec_page_scenar.TabIndex = 255;
            this.Pic_prec_page_scenar.TabStop = false;
            this.Pic_prec_page_scenar.Click += new System.EventHandler(this.Pic_prec_page_scenar_Click);
            // 
            // Pic_suiv_page_scenar
            // 
            this.Pic_suiv_page_scenar.Location = new System.Drawing.Point(205, 16);
            this.Pic_suiv_page_scenar.Name = "Pic_suiv_page_scenar";
            this.Pic_suiv_page_scenar.Size = new System.Drawing.Size(20, 20);
            this.Pic_suiv_page_scenar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_suiv_page_scenar.TabIndex = 256;
            this.Pic_suiv_page_scenar.TabStop = false;
            this.Pic_suiv_page_scenar.Click += new System.EventHandler(this.Pic_suiv_page_scenar_Click);
            // 
            // Chx_nombre_scenar
            // 
            this.Chx_nombre_scenar.Location = new System.Drawing.Point(108, 18);
            this.Chx_nombre_scenar.Name = "Chx_nombre_scenar";
            this.Chx_nombre_scenar.Size = new System.Drawing.Size(65, 18);
            this.Chx_nombre_scenar.TabIndex = 254;
            this.Chx_nombre_scenar.TabStop = true;
            this.Chx_nombre_scenar.Tag = "78";
            this.Chx_nombre_scenar.Text = "0";
            this.Chx_nombre_scenar.Click += new System.EventHandler(this.Chx_nombre_scenar_Click);
            // 
            // Lbl_nombre_scenar
            // 
            this.Lbl_nombre_scenar.Location = new System.Drawing.Point(3, 18);
            this.Lbl_nombre_scenar.Name = "Lbl_nombre_scenar";
            this.Lbl_nombre_scenar.Size = new System.Drawing.Size(105, 18);
            this.Lbl_nombre_scenar.TabIndex = 253;
            this.Lbl_nombre_scenar.Text = "Nombre de scénario";
            // 
            // Lbl_prod_scenar
            // 
            this.Lbl_prod_scenar.Location = new System.Drawing.Point(117, 44);
            this.Lbl_prod_scenar.Name = "Lbl_prod_scenar";
            this.Lbl_prod_scenar.Size = new System.Drawing.Size(54, 18);
            this.Lbl_prod_scenar.TabIndex = 250;
            this.Lbl_prod_scenar.Text = "N° produit";
            // 
            // Pic_scenarios
            // 
            this.Pic_scenarios.Location = new System.Drawing.Point(0, 0);
            this.Pic_scenarios.Name = "Pic_scenarios";
            this.Pic_scenarios.Size = new System.Drawing.Size(15, 15);
            this.Pic_scenarios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_scenarios.TabIndex = 249;
            this.Pic_scenarios.TabStop = false;
            this.Pic_scenarios.Click += new System.EventHandler(this.Pic_scenarios_Click);
            // 
            // Lbl_adresse_prod
            // 
            this.Lbl_adresse_prod.Location = new System.Drawing.Point(175, 38);
            this.Lbl_adresse_prod.Name = "Lbl_adresse_prod";
            this.Lbl_adresse_prod.Size = new System.Drawing.Size(50, 25);
            this.Lbl_adresse_prod.TabIndex = 246;
            this.Lbl_adresse_prod.Text = "Registre\r\ninterne";
            this.Lbl_adresse_prod.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_operation
            // 
            this.Lbl_operation.Location = new System.Drawing.Point(56, 44);
            this.Lbl_operation.Name = "Lbl_operation";
            this.Lbl_operation.Size = new System.Drawing.Size(54, 18);
            this.Lbl_operation.TabIndex = 244;
            this.Lbl_operation.Text = "Opération";
            // 
            // Lbl_scenarios
            // 
            this.Lbl_scenarios.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_scenarios.Location = new System.Drawing.Point(0, 0);
            this.Lbl_scenarios.Name = "Lbl_scenarios";
            this.Lbl_scenarios.Size = new System.Drawing.Size(217, 15);
            this.Lbl_scenarios.TabIndex = 242;
            this.Lbl_scenarios.Text = "Scénarios";
            this.Lbl_scenarios.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_informations
            // 
            this.Pnl_informations.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_informations.Controls.Add(this.Lbl_info_8);
            this.Pnl_informations.Controls.Add(this.Lbl_info_7);
            this.Pnl_informations.Controls.Add(this.Lbl_info_6);
            this.Pnl_informations.Controls.Add(this.Lbl_info_5);
            this.Pnl_informations.Controls.Add(this.Lbl_info4);
            this.Pnl_informations.Controls.Add(this.Lbl_info_3);
            this.Pnl_informations.Controls.Add(this.Lbl_info_2);
            this.Pnl_informations.Controls.Add(this.Lbl_info_1);
            this.Pnl_informations.Controls.Add(this.Lbl_info_statut);
            this.Pnl_informations.Controls.Add(this.Lbl_info_prod);
            this.Pnl_informations.Controls.Add(this.Lbl_informations);
            this.Pnl_informations.Location = new System.Drawing.Point(793, 459);
            this.Pnl_informations.Name = "Pnl_informations";
            this.Pnl_informations.Size = new System.Drawing.Size(227, 307);
            this.Pnl_informations.TabIndex = 263;
            this.Pnl_informations.Tag = "";
            this.Pnl_informations.Visible = false;
            // 
            // Lbl_info_8
            // 
            this.Lbl_info_8.BackColor = System.Drawing.Color.YellowGreen;
            this.Lbl_info_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_8.ForeColor = System.Drawing.Color.White;
            this.Lbl_info_8.Location = new System.Drawing.Point(131, 165);
            this.Lbl_info_8.Name = "Lbl_info_8";
            this.Lbl_info_8.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_8.TabIndex = 271;
            this.Lbl_info_8.Text = "NOUVEAU PRODUIT DETECTE";
            this.Lbl_info_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_8.Visible = false;
            // 
            // Lbl_info_7
            // 
            this.Lbl_info_7.BackColor = System.Drawing.Color.Beige;
            this.Lbl_info_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_7.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_7.Location = new System.Drawing.Point(131, 127);
            this.Lbl_info_7.Name = "Lbl_info_7";
            this.Lbl_info_7.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_7.TabIndex = 270;
            this.Lbl_info_7.Text = "CONFIG DU BUS DE TERRAIN";
            this.Lbl_info_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_7.Visible = false;
            // 
            // Lbl_info_6
            // 
            this.Lbl_info_6.BackColor = System.Drawing.Color.Red;
            this.Lbl_info_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_6.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_6.Location = new System.Drawing.Point(131, 89);
            this.Lbl_info_6.Name = "Lbl_info_6";
            this.Lbl_info_6.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_6.TabIndex = 269;
            this.Lbl_info_6.Text = "ERREUR COMM BUS TERRAIN";
            this.Lbl_info_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_6.Visible = false;
            // 
            // Lbl_info_5
            // 
            this.Lbl_info_5.BackColor = System.Drawing.Color.Green;
            this.Lbl_info_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_5.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_5.Location = new System.Drawing.Point(131, 54);
            this.Lbl_info_5.Name = "Lbl_info_5";
            this.Lbl_info_5.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_5.TabIndex = 268;
            this.Lbl_info_5.Text = "OK";
            this.Lbl_info_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_5.Visible = false;
            // 
            // Lbl_info4
            // 
            this.Lbl_info4.BackColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_info4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info4.ForeColor = System.Drawing.Color.White;
            this.Lbl_info4.Location = new System.Drawing.Point(11, 165);
            this.Lbl_info4.Name = "Lbl_info4";
            this.Lbl_info4.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info4.TabIndex = 267;
            this.Lbl_info4.Text = "CONFIG EN COURS";
            this.Lbl_info4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info4.Visible = false;
            // 
            // Lbl_info_3
            // 
            this.Lbl_info_3.BackColor = System.Drawing.Color.Yellow;
            this.Lbl_info_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_3.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_3.Location = new System.Drawing.Point(11, 127);
            this.Lbl_info_3.Name = "Lbl_info_3";
            this.Lbl_info_3.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_3.TabIndex = 266;
            this.Lbl_info_3.Text = "ERREUR SCENARIO";
            this.Lbl_info_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_3.Visible = false;
            // 
            // Lbl_info_2
            // 
            this.Lbl_info_2.BackColor = System.Drawing.Color.Red;
            this.Lbl_info_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_2.Location = new System.Drawing.Point(11, 89);
            this.Lbl_info_2.Name = "Lbl_info_2";
            this.Lbl_info_2.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_2.TabIndex = 265;
            this.Lbl_info_2.Text = "PAS DE COMM";
            this.Lbl_info_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_2.Visible = false;
            // 
            // Lbl_info_1
            // 
            this.Lbl_info_1.BackColor = System.Drawing.Color.Green;
            this.Lbl_info_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_1.ForeColor = System.Drawing.Color.Black;
            this.Lbl_info_1.Location = new System.Drawing.Point(11, 54);
            this.Lbl_info_1.Name = "Lbl_info_1";
            this.Lbl_info_1.Size = new System.Drawing.Size(85, 25);
            this.Lbl_info_1.TabIndex = 264;
            this.Lbl_info_1.Text = "OK";
            this.Lbl_info_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_info_1.Visible = false;
            // 
            // Lbl_info_statut
            // 
            this.Lbl_info_statut.Location = new System.Drawing.Point(130, 26);
            this.Lbl_info_statut.Name = "Lbl_info_statut";
            this.Lbl_info_statut.Size = new System.Drawing.Size(86, 18);
            this.Lbl_info_statut.TabIndex = 91;
            this.Lbl_info_statut.Text = "Statut produit : ";
            // 
            // Lbl_info_prod
            // 
            this.Lbl_info_prod.Location = new System.Drawing.Point(10, 26);
            this.Lbl_info_prod.Name = "Lbl_info_prod";
            this.Lbl_info_prod.Size = new System.Drawing.Size(102, 18);
            this.Lbl_info_prod.TabIndex = 90;
            this.Lbl_info_prod.Text = "Appareils du bus : ";
            // 
            // Lbl_informations
            // 
            this.Lbl_informations.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_informations.Location = new System.Drawing.Point(14, 4);
            this.Lbl_informations.Name = "Lbl_informations";
            this.Lbl_informations.Size = new System.Drawing.Size(210, 19);
            this.Lbl_informations.TabIndex = 89;
            this.Lbl_informations.Text = "Informations d\'affichage";
            this.Lbl_informations.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_config
            // 
            this.Pnl_config.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_config.Controls.Add(this.lbl_reset_total);
            this.Pnl_config.Controls.Add(this.Chx_activer_reset_total);
            this.Pnl_config.Controls.Add(this.Chx_Mode_synchro);
            this.Pnl_config.Controls.Add(this.Lbl_synchro);
            this.Pnl_config.Controls.Add(this.Pic_config);
            this.Pnl_config.Controls.Add(this.Lbl_reset_prod);
            this.Pnl_config.Controls.Add(this.Chx_activer_reset_prod);
            this.Pnl_config.Controls.Add(this.Lbl_configurations);
            this.Pnl_config.Controls.Add(this.Chx_reset_prod);
            this.Pnl_config.Location = new System.Drawing.Point(238, 360);
            this.Pnl_config.Name = "Pnl_config";
            this.Pnl_config.Size = new System.Drawing.Size(227, 77);
            this.Pnl_config.TabIndex = 265;
            this.Pnl_config.Visible = false;
            // 
            // lbl_reset_total
            // 
            this.lbl_reset_total.Location = new System.Drawing.Point(3, 54);
            this.lbl_reset_total.Name = "lbl_reset_total";
            this.lbl_reset_total.Size = new System.Drawing.Size(112, 18);
            this.lbl_reset_total.TabIndex = 261;
            this.lbl_reset_total.Text = "Reset mémoire total";
            // 
            // Chx_activer_reset_total
            // 
            this.Chx_activer_reset_total.Location = new System.Drawing.Point(121, 54);
            this.Chx_activer_reset_total.Name = "Chx_activer_reset_total";
            this.Chx_activer_reset_total.Size = new System.Drawing.Size(51, 18);
            this.Chx_activer_reset_total.TabIndex = 260;
            this.Chx_activer_reset_total.TabStop = true;
            this.Chx_activer_reset_total.Tag = "";
            this.Chx_activer_reset_total.Text = "Activer";
            this.Chx_activer_reset_total.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_activer_reset_total_LinkClicked);
            // 
            // Chx_Mode_synchro
            // 
            this.Chx_Mode_synchro.Location = new System.Drawing.Point(121, 18);
            this.Chx_Mode_synchro.Name = "Chx_Mode_synchro";
            this.Chx_Mode_synchro.Size = new System.Drawing.Size(88, 18);
            this.Chx_Mode_synchro.TabIndex = 258;
            this.Chx_Mode_synchro.TabStop = true;
            this.Chx_Mode_synchro.Tag = "74";
            this.Chx_Mode_synchro.Text = "0000";
            this.Chx_Mode_synchro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_synchro_LinkClicked);
            // 
            // Lbl_synchro
            // 
            this.Lbl_synchro.Location = new System.Drawing.Point(3, 18);
            this.Lbl_synchro.Name = "Lbl_synchro";
            this.Lbl_synchro.Size = new System.Drawing.Size(112, 18);
            this.Lbl_synchro.TabIndex = 259;
            this.Lbl_synchro.Text = "Mode synchronisation";
            // 
            // Pic_config
            // 
            this.Pic_config.Location = new System.Drawing.Point(0, 0);
            this.Pic_config.Name = "Pic_config";
            this.Pic_config.Size = new System.Drawing.Size(15, 15);
            this.Pic_config.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_config.TabIndex = 0;
            this.Pic_config.TabStop = false;
            this.Pic_config.Click += new System.EventHandler(this.Pic_config_Click);
            // 
            // Lbl_reset_prod
            // 
            this.Lbl_reset_prod.Location = new System.Drawing.Point(3, 36);
            this.Lbl_reset_prod.Name = "Lbl_reset_prod";
            this.Lbl_reset_prod.Size = new System.Drawing.Size(112, 18);
            this.Lbl_reset_prod.TabIndex = 256;
            this.Lbl_reset_prod.Text = "Reset mémoire produit";
            // 
            // Chx_activer_reset_prod
            // 
            this.Chx_activer_reset_prod.Location = new System.Drawing.Point(168, 36);
            this.Chx_activer_reset_prod.Name = "Chx_activer_reset_prod";
            this.Chx_activer_reset_prod.Size = new System.Drawing.Size(51, 18);
            this.Chx_activer_reset_prod.TabIndex = 77;
            this.Chx_activer_reset_prod.TabStop = true;
            this.Chx_activer_reset_prod.Tag = "";
            this.Chx_activer_reset_prod.Text = "Activer";
            this.Chx_activer_reset_prod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_activer_reset_prod_LinkClicked);
            // 
            // Lbl_configurations
            // 
            this.Lbl_configurations.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_configurations.Location = new System.Drawing.Point(0, 0);
            this.Lbl_configurations.Name = "Lbl_configurations";
            this.Lbl_configurations.Size = new System.Drawing.Size(227, 15);
            this.Lbl_configurations.TabIndex = 79;
            this.Lbl_configurations.Text = "Configurations";
            this.Lbl_configurations.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_reset_prod
            // 
            this.Chx_reset_prod.Location = new System.Drawing.Point(121, 36);
            this.Chx_reset_prod.Name = "Chx_reset_prod";
            this.Chx_reset_prod.Size = new System.Drawing.Size(54, 18);
            this.Chx_reset_prod.TabIndex = 257;
            this.Chx_reset_prod.TabStop = true;
            this.Chx_reset_prod.Tag = "reset_prod";
            this.Chx_reset_prod.Text = "101";
            this.Chx_reset_prod.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_reset_prod_LinkClicked);
            // 
            // Pnl_securité_BT
            // 
            this.Pnl_securité_BT.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_securité_BT.Controls.Add(this.Chx_format_entier);
            this.Pnl_securité_BT.Controls.Add(this.Lbl_format_entier);
            this.Pnl_securité_BT.Controls.Add(this.Lbl_format_data_BT);
            this.Pnl_securité_BT.Controls.Add(this.Chx_secu_Field);
            this.Pnl_securité_BT.Controls.Add(this.Chx_sens_coupure);
            this.Pnl_securité_BT.Controls.Add(this.Lbl_sens_coupure);
            this.Pnl_securité_BT.Controls.Add(this.Pic_securité_BT);
            this.Pnl_securité_BT.Controls.Add(this.Lbl_securité_BT);
            this.Pnl_securité_BT.Controls.Add(this.Lbl_secu_Field);
            this.Pnl_securité_BT.Location = new System.Drawing.Point(2, 279);
            this.Pnl_securité_BT.Name = "Pnl_securité_BT";
            this.Pnl_securité_BT.Size = new System.Drawing.Size(227, 115);
            this.Pnl_securité_BT.TabIndex = 266;
            this.Pnl_securité_BT.Visible = false;
            // 
            // Chx_format_entier
            // 
            this.Chx_format_entier.Location = new System.Drawing.Point(124, 90);
            this.Chx_format_entier.Name = "Chx_format_entier";
            this.Chx_format_entier.Size = new System.Drawing.Size(93, 18);
            this.Chx_format_entier.TabIndex = 273;
            this.Chx_format_entier.TabStop = true;
            this.Chx_format_entier.Tag = "91";
            this.Chx_format_entier.Text = "0";
            this.Chx_format_entier.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_format_entier_LinkClicked);
            // 
            // Lbl_format_entier
            // 
            this.Lbl_format_entier.Location = new System.Drawing.Point(3, 90);
            this.Lbl_format_entier.Name = "Lbl_format_entier";
            this.Lbl_format_entier.Size = new System.Drawing.Size(119, 18);
            this.Lbl_format_entier.TabIndex = 274;
            this.Lbl_format_entier.Text = "Mis à disposition en ";
            // 
            // Lbl_format_data_BT
            // 
            this.Lbl_format_data_BT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_format_data_BT.Location = new System.Drawing.Point(0, 72);
            this.Lbl_format_data_BT.Name = "Lbl_format_data_BT";
            this.Lbl_format_data_BT.Size = new System.Drawing.Size(227, 15);
            this.Lbl_format_data_BT.TabIndex = 272;
            this.Lbl_format_data_BT.Text = "Format des données";
            this.Lbl_format_data_BT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_secu_Field
            // 
            this.Chx_secu_Field.Location = new System.Drawing.Point(144, 36);
            this.Chx_secu_Field.Name = "Chx_secu_Field";
            this.Chx_secu_Field.Size = new System.Drawing.Size(78, 18);
            this.Chx_secu_Field.TabIndex = 270;
            this.Chx_secu_Field.TabStop = true;
            this.Chx_secu_Field.Tag = "77";
            this.Chx_secu_Field.Text = "0000";
            this.Chx_secu_Field.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_secu_Field_LinkClicked);
            // 
            // Chx_sens_coupure
            // 
            this.Chx_sens_coupure.Location = new System.Drawing.Point(144, 18);
            this.Chx_sens_coupure.Name = "Chx_sens_coupure";
            this.Chx_sens_coupure.Size = new System.Drawing.Size(78, 18);
            this.Chx_sens_coupure.TabIndex = 268;
            this.Chx_sens_coupure.TabStop = true;
            this.Chx_sens_coupure.Tag = "90";
            this.Chx_sens_coupure.Text = "0";
            this.Chx_sens_coupure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_sens_coupure_LinkClicked);
            // 
            // Lbl_sens_coupure
            // 
            this.Lbl_sens_coupure.Location = new System.Drawing.Point(3, 18);
            this.Lbl_sens_coupure.Name = "Lbl_sens_coupure";
            this.Lbl_sens_coupure.Size = new System.Drawing.Size(115, 18);
            this.Lbl_sens_coupure.TabIndex = 269;
            this.Lbl_sens_coupure.Text = "Contact";
            // 
            // Pic_securité_BT
            // 
            this.Pic_securité_BT.Location = new System.Drawing.Point(0, 0);
            this.Pic_securité_BT.Name = "Pic_securité_BT";
            this.Pic_securité_BT.Size = new System.Drawing.Size(15, 15);
            this.Pic_securité_BT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_securité_BT.TabIndex = 0;
            this.Pic_securité_BT.TabStop = false;
            this.Pic_securité_BT.Click += new System.EventHandler(this.Pic_securité_BT_Click);
            // 
            // Lbl_securité_BT
            // 
            this.Lbl_securité_BT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_securité_BT.Location = new System.Drawing.Point(0, 0);
            this.Lbl_securité_BT.Name = "Lbl_securité_BT";
            this.Lbl_securité_BT.Size = new System.Drawing.Size(227, 15);
            this.Lbl_securité_BT.TabIndex = 79;
            this.Lbl_securité_BT.Text = "Sécurité sur coupure";
            this.Lbl_securité_BT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_secu_Field
            // 
            this.Lbl_secu_Field.Location = new System.Drawing.Point(3, 36);
            this.Lbl_secu_Field.Name = "Lbl_secu_Field";
            this.Lbl_secu_Field.Size = new System.Drawing.Size(146, 18);
            this.Lbl_secu_Field.TabIndex = 271;
            this.Lbl_secu_Field.Text = "Valeurs des scénarios écrits";
            // 
            // Pnl_MRS
            // 
            this.Pnl_MRS.Controls.Add(this.Btn_app_MRS);
            this.Pnl_MRS.Controls.Add(this.Lbl_vitesse_MRS);
            this.Pnl_MRS.Controls.Add(this.Chx_adresse_MRS);
            this.Pnl_MRS.Controls.Add(this.linkLabel4);
            this.Pnl_MRS.Controls.Add(this.label2);
            this.Pnl_MRS.Controls.Add(this.linkLabel5);
            this.Pnl_MRS.Controls.Add(this.label5);
            this.Pnl_MRS.Controls.Add(this.label6);
            this.Pnl_MRS.Controls.Add(this.label7);
            this.Pnl_MRS.Controls.Add(this.Pic_MRS);
            this.Pnl_MRS.Controls.Add(this.Chx_bit_stop_MRS);
            this.Pnl_MRS.Controls.Add(this.Chx_parité_MRS);
            this.Pnl_MRS.Controls.Add(this.Lbl_bit_stop_MRS);
            this.Pnl_MRS.Controls.Add(this.Lbl_parité_MRS);
            this.Pnl_MRS.Controls.Add(this.linkLabel10);
            this.Pnl_MRS.Controls.Add(this.label12);
            this.Pnl_MRS.Controls.Add(this.label13);
            this.Pnl_MRS.Controls.Add(this.Lbl_timeout_MRS);
            this.Pnl_MRS.Controls.Add(this.linkLabel11);
            this.Pnl_MRS.Controls.Add(this.label15);
            this.Pnl_MRS.Controls.Add(this.linkLabel12);
            this.Pnl_MRS.Controls.Add(this.linkLabel13);
            this.Pnl_MRS.Controls.Add(this.linkLabel14);
            this.Pnl_MRS.Controls.Add(this.label16);
            this.Pnl_MRS.Controls.Add(this.Lbl_MRS);
            this.Pnl_MRS.Controls.Add(this.Chx_timeout_MRS);
            this.Pnl_MRS.Controls.Add(this.linkLabel16);
            this.Pnl_MRS.Controls.Add(this.Lbl_adresse_MRS);
            this.Pnl_MRS.Controls.Add(this.Chx_vitesse_MRS);
            this.Pnl_MRS.Location = new System.Drawing.Point(242, 1018);
            this.Pnl_MRS.Name = "Pnl_MRS";
            this.Pnl_MRS.Size = new System.Drawing.Size(227, 153);
            this.Pnl_MRS.TabIndex = 267;
            this.Pnl_MRS.Visible = false;
            // 
            // Btn_app_MRS
            // 
            this.Btn_app_MRS.Location = new System.Drawing.Point(125, 109);
            this.Btn_app_MRS.Name = "Btn_app_MRS";
            this.Btn_app_MRS.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_MRS.TabIndex = 260;
            this.Btn_app_MRS.Text = "Appliquer";
            this.Btn_app_MRS.UseVisualStyleBackColor = true;
            this.Btn_app_MRS.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // Lbl_vitesse_MRS
            // 
            this.Lbl_vitesse_MRS.Location = new System.Drawing.Point(3, 36);
            this.Lbl_vitesse_MRS.Name = "Lbl_vitesse_MRS";
            this.Lbl_vitesse_MRS.Size = new System.Drawing.Size(120, 18);
            this.Lbl_vitesse_MRS.TabIndex = 258;
            this.Lbl_vitesse_MRS.Text = "Vitesse";
            // 
            // Chx_adresse_MRS
            // 
            this.Chx_adresse_MRS.Location = new System.Drawing.Point(129, 18);
            this.Chx_adresse_MRS.Name = "Chx_adresse_MRS";
            this.Chx_adresse_MRS.Size = new System.Drawing.Size(90, 18);
            this.Chx_adresse_MRS.TabIndex = 257;
            this.Chx_adresse_MRS.TabStop = true;
            this.Chx_adresse_MRS.Tag = "";
            this.Chx_adresse_MRS.Text = "0";
            this.Chx_adresse_MRS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_adresse_MRS_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(129, 190);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(90, 18);
            this.linkLabel4.TabIndex = 255;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "";
            this.linkLabel4.Text = "0000000000";
            this.linkLabel4.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 18);
            this.label2.TabIndex = 254;
            this.label2.Text = "Data swap";
            this.label2.Visible = false;
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(129, 172);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(90, 18);
            this.linkLabel5.TabIndex = 253;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "";
            this.linkLabel5.Text = "0000000000";
            this.linkLabel5.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 18);
            this.label5.TabIndex = 252;
            this.label5.Text = "Map FC1 FC3";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 31);
            this.label6.TabIndex = 223;
            this.label6.Text = "Client Connection Watchdog Time";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 273);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 34);
            this.label7.TabIndex = 225;
            this.label7.Text = "Provided Server Connections";
            this.label7.Visible = false;
            // 
            // Pic_MRS
            // 
            this.Pic_MRS.Location = new System.Drawing.Point(0, 0);
            this.Pic_MRS.Name = "Pic_MRS";
            this.Pic_MRS.Size = new System.Drawing.Size(15, 15);
            this.Pic_MRS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_MRS.TabIndex = 251;
            this.Pic_MRS.TabStop = false;
            // 
            // Chx_bit_stop_MRS
            // 
            this.Chx_bit_stop_MRS.Location = new System.Drawing.Point(129, 72);
            this.Chx_bit_stop_MRS.Name = "Chx_bit_stop_MRS";
            this.Chx_bit_stop_MRS.Size = new System.Drawing.Size(90, 18);
            this.Chx_bit_stop_MRS.TabIndex = 247;
            this.Chx_bit_stop_MRS.TabStop = true;
            this.Chx_bit_stop_MRS.Tag = "";
            this.Chx_bit_stop_MRS.Text = "0";
            this.Chx_bit_stop_MRS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_bit_stop_MRS_LinkClicked);
            // 
            // Chx_parité_MRS
            // 
            this.Chx_parité_MRS.Location = new System.Drawing.Point(129, 54);
            this.Chx_parité_MRS.Name = "Chx_parité_MRS";
            this.Chx_parité_MRS.Size = new System.Drawing.Size(90, 18);
            this.Chx_parité_MRS.TabIndex = 248;
            this.Chx_parité_MRS.TabStop = true;
            this.Chx_parité_MRS.Tag = "";
            this.Chx_parité_MRS.Text = "0";
            this.Chx_parité_MRS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_parité_MRS_LinkClicked);
            // 
            // Lbl_bit_stop_MRS
            // 
            this.Lbl_bit_stop_MRS.Location = new System.Drawing.Point(3, 72);
            this.Lbl_bit_stop_MRS.Name = "Lbl_bit_stop_MRS";
            this.Lbl_bit_stop_MRS.Size = new System.Drawing.Size(120, 18);
            this.Lbl_bit_stop_MRS.TabIndex = 245;
            this.Lbl_bit_stop_MRS.Text = "Nombre de bit de stop";
            // 
            // Lbl_parité_MRS
            // 
            this.Lbl_parité_MRS.Location = new System.Drawing.Point(3, 54);
            this.Lbl_parité_MRS.Name = "Lbl_parité_MRS";
            this.Lbl_parité_MRS.Size = new System.Drawing.Size(120, 18);
            this.Lbl_parité_MRS.TabIndex = 246;
            this.Lbl_parité_MRS.Text = "Parité";
            // 
            // linkLabel10
            // 
            this.linkLabel10.Location = new System.Drawing.Point(129, 363);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(90, 18);
            this.linkLabel10.TabIndex = 235;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "";
            this.linkLabel10.Text = "00000000000";
            this.linkLabel10.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(3, 363);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 18);
            this.label12.TabIndex = 234;
            this.label12.Text = "Close ACK Timeout";
            this.label12.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 345);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 18);
            this.label13.TabIndex = 232;
            this.label13.Text = "Connect ACK Timeout";
            this.label13.Visible = false;
            // 
            // Lbl_timeout_MRS
            // 
            this.Lbl_timeout_MRS.Location = new System.Drawing.Point(3, 90);
            this.Lbl_timeout_MRS.Name = "Lbl_timeout_MRS";
            this.Lbl_timeout_MRS.Size = new System.Drawing.Size(120, 18);
            this.Lbl_timeout_MRS.TabIndex = 229;
            this.Lbl_timeout_MRS.Text = "Timeout (ms)";
            this.Lbl_timeout_MRS.Visible = false;
            // 
            // linkLabel11
            // 
            this.linkLabel11.Location = new System.Drawing.Point(129, 309);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(90, 18);
            this.linkLabel11.TabIndex = 228;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Tag = "";
            this.linkLabel11.Text = "000000000";
            this.linkLabel11.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(3, 309);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 18);
            this.label15.TabIndex = 227;
            this.label15.Text = "Response Timeout";
            this.label15.Visible = false;
            // 
            // linkLabel12
            // 
            this.linkLabel12.Location = new System.Drawing.Point(129, 273);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(90, 18);
            this.linkLabel12.TabIndex = 226;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Tag = "";
            this.linkLabel12.Text = "000000000000";
            this.linkLabel12.Visible = false;
            // 
            // linkLabel13
            // 
            this.linkLabel13.Location = new System.Drawing.Point(129, 237);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(90, 18);
            this.linkLabel13.TabIndex = 224;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Tag = "";
            this.linkLabel13.Text = "00000000000";
            this.linkLabel13.Visible = false;
            // 
            // linkLabel14
            // 
            this.linkLabel14.Location = new System.Drawing.Point(129, 219);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(90, 18);
            this.linkLabel14.TabIndex = 222;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Tag = "";
            this.linkLabel14.Text = "00000000000";
            this.linkLabel14.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(3, 219);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 18);
            this.label16.TabIndex = 222;
            this.label16.Text = "Watchdog Time";
            this.label16.Visible = false;
            // 
            // Lbl_MRS
            // 
            this.Lbl_MRS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_MRS.Location = new System.Drawing.Point(0, 0);
            this.Lbl_MRS.Name = "Lbl_MRS";
            this.Lbl_MRS.Size = new System.Drawing.Size(227, 15);
            this.Lbl_MRS.TabIndex = 209;
            this.Lbl_MRS.Text = "Modbus";
            this.Lbl_MRS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_timeout_MRS
            // 
            this.Chx_timeout_MRS.Location = new System.Drawing.Point(129, 90);
            this.Chx_timeout_MRS.Name = "Chx_timeout_MRS";
            this.Chx_timeout_MRS.Size = new System.Drawing.Size(90, 18);
            this.Chx_timeout_MRS.TabIndex = 231;
            this.Chx_timeout_MRS.TabStop = true;
            this.Chx_timeout_MRS.Tag = "";
            this.Chx_timeout_MRS.Text = "0";
            this.Chx_timeout_MRS.Visible = false;
            this.Chx_timeout_MRS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_timeout_MRS_LinkClicked);
            // 
            // linkLabel16
            // 
            this.linkLabel16.Location = new System.Drawing.Point(129, 345);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(90, 18);
            this.linkLabel16.TabIndex = 233;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Tag = "";
            this.linkLabel16.Text = "0000000000";
            this.linkLabel16.Visible = false;
            // 
            // Lbl_adresse_MRS
            // 
            this.Lbl_adresse_MRS.Location = new System.Drawing.Point(3, 18);
            this.Lbl_adresse_MRS.Name = "Lbl_adresse_MRS";
            this.Lbl_adresse_MRS.Size = new System.Drawing.Size(120, 18);
            this.Lbl_adresse_MRS.TabIndex = 256;
            this.Lbl_adresse_MRS.Text = "Adresse";
            // 
            // Chx_vitesse_MRS
            // 
            this.Chx_vitesse_MRS.Location = new System.Drawing.Point(129, 36);
            this.Chx_vitesse_MRS.Name = "Chx_vitesse_MRS";
            this.Chx_vitesse_MRS.Size = new System.Drawing.Size(90, 18);
            this.Chx_vitesse_MRS.TabIndex = 259;
            this.Chx_vitesse_MRS.TabStop = true;
            this.Chx_vitesse_MRS.Tag = "";
            this.Chx_vitesse_MRS.Text = "0";
            this.Chx_vitesse_MRS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_vitesse_MRS_LinkClicked);
            // 
            // Pnl_produit_BI
            // 
            this.Pnl_produit_BI.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_produit_BI.Controls.Add(this.Lbl_cache_info);
            this.Pnl_produit_BI.Controls.Add(this.Chx_num_affecter);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_num_affecter);
            this.Pnl_produit_BI.Controls.Add(this.Chx_affecter);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_produit_BI);
            this.Pnl_produit_BI.Controls.Add(this.Chx_configurer_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Chx_firmware_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_firmware_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Chx_numserie_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Chx_désignation_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_numserie_produit_BI);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_désignation_prod_BI);
            this.Pnl_produit_BI.Controls.Add(this.Chx_TAG_produit);
            this.Pnl_produit_BI.Controls.Add(this.Lbl_TAG_produit);
            this.Pnl_produit_BI.Location = new System.Drawing.Point(472, 275);
            this.Pnl_produit_BI.Name = "Pnl_produit_BI";
            this.Pnl_produit_BI.Size = new System.Drawing.Size(227, 162);
            this.Pnl_produit_BI.TabIndex = 268;
            this.Pnl_produit_BI.Tag = "";
            this.Pnl_produit_BI.Visible = false;
            // 
            // Lbl_cache_info
            // 
            this.Lbl_cache_info.Location = new System.Drawing.Point(129, 85);
            this.Lbl_cache_info.Name = "Lbl_cache_info";
            this.Lbl_cache_info.Size = new System.Drawing.Size(227, 148);
            this.Lbl_cache_info.TabIndex = 123;
            this.Lbl_cache_info.Text = "Ou\r\n\r\nCliquez sur\r\nune adresse dans la grille ci-dessus\r\npour afficher les informa" +
    "tions du matériel";
            this.Lbl_cache_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chx_num_affecter
            // 
            this.Chx_num_affecter.Location = new System.Drawing.Point(93, 90);
            this.Chx_num_affecter.Name = "Chx_num_affecter";
            this.Chx_num_affecter.Size = new System.Drawing.Size(26, 18);
            this.Chx_num_affecter.TabIndex = 261;
            this.Chx_num_affecter.TabStop = true;
            this.Chx_num_affecter.Tag = "num_affect";
            this.Chx_num_affecter.Text = "101";
            this.Chx_num_affecter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_num_affecter_LinkClicked);
            // 
            // Lbl_num_affecter
            // 
            this.Lbl_num_affecter.Location = new System.Drawing.Point(3, 90);
            this.Lbl_num_affecter.Name = "Lbl_num_affecter";
            this.Lbl_num_affecter.Size = new System.Drawing.Size(90, 18);
            this.Lbl_num_affecter.TabIndex = 262;
            this.Lbl_num_affecter.Text = "Utiliser comme n°";
            // 
            // Chx_affecter
            // 
            this.Chx_affecter.Location = new System.Drawing.Point(141, 90);
            this.Chx_affecter.Name = "Chx_affecter";
            this.Chx_affecter.Size = new System.Drawing.Size(73, 18);
            this.Chx_affecter.TabIndex = 260;
            this.Chx_affecter.TabStop = true;
            this.Chx_affecter.Tag = "";
            this.Chx_affecter.Text = "AFFECTER";
            this.Chx_affecter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affecter_LinkClicked);
            // 
            // Lbl_produit_BI
            // 
            this.Lbl_produit_BI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_produit_BI.Location = new System.Drawing.Point(0, 0);
            this.Lbl_produit_BI.Name = "Lbl_produit_BI";
            this.Lbl_produit_BI.Size = new System.Drawing.Size(227, 15);
            this.Lbl_produit_BI.TabIndex = 124;
            this.Lbl_produit_BI.Text = "Informations produits";
            this.Lbl_produit_BI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_configurer_prod_BI
            // 
            this.Chx_configurer_prod_BI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Chx_configurer_prod_BI.Location = new System.Drawing.Point(0, 112);
            this.Chx_configurer_prod_BI.Name = "Chx_configurer_prod_BI";
            this.Chx_configurer_prod_BI.Size = new System.Drawing.Size(227, 18);
            this.Chx_configurer_prod_BI.TabIndex = 121;
            this.Chx_configurer_prod_BI.TabStop = true;
            this.Chx_configurer_prod_BI.Tag = "";
            this.Chx_configurer_prod_BI.Text = "CONFIGURER";
            this.Chx_configurer_prod_BI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_configurer_prod_BI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_configurer_prod_BI_LinkClicked);
            // 
            // Chx_firmware_prod_BI
            // 
            this.Chx_firmware_prod_BI.Location = new System.Drawing.Point(93, 72);
            this.Chx_firmware_prod_BI.Name = "Chx_firmware_prod_BI";
            this.Chx_firmware_prod_BI.Size = new System.Drawing.Size(125, 18);
            this.Chx_firmware_prod_BI.TabIndex = 0;
            this.Chx_firmware_prod_BI.Tag = "";
            this.Chx_firmware_prod_BI.Text = "0";
            // 
            // Lbl_firmware_prod_BI
            // 
            this.Lbl_firmware_prod_BI.Location = new System.Drawing.Point(3, 72);
            this.Lbl_firmware_prod_BI.Name = "Lbl_firmware_prod_BI";
            this.Lbl_firmware_prod_BI.Size = new System.Drawing.Size(85, 18);
            this.Lbl_firmware_prod_BI.TabIndex = 1;
            this.Lbl_firmware_prod_BI.Text = "Version firmware";
            // 
            // Chx_numserie_prod_BI
            // 
            this.Chx_numserie_prod_BI.Location = new System.Drawing.Point(93, 54);
            this.Chx_numserie_prod_BI.Name = "Chx_numserie_prod_BI";
            this.Chx_numserie_prod_BI.Size = new System.Drawing.Size(125, 18);
            this.Chx_numserie_prod_BI.TabIndex = 114;
            this.Chx_numserie_prod_BI.Tag = "";
            this.Chx_numserie_prod_BI.Text = "0";
            // 
            // Chx_désignation_prod_BI
            // 
            this.Chx_désignation_prod_BI.Location = new System.Drawing.Point(93, 36);
            this.Chx_désignation_prod_BI.Name = "Chx_désignation_prod_BI";
            this.Chx_désignation_prod_BI.Size = new System.Drawing.Size(125, 18);
            this.Chx_désignation_prod_BI.TabIndex = 115;
            this.Chx_désignation_prod_BI.Tag = "";
            this.Chx_désignation_prod_BI.Text = "0";
            // 
            // Lbl_numserie_produit_BI
            // 
            this.Lbl_numserie_produit_BI.Location = new System.Drawing.Point(3, 54);
            this.Lbl_numserie_produit_BI.Name = "Lbl_numserie_produit_BI";
            this.Lbl_numserie_produit_BI.Size = new System.Drawing.Size(85, 18);
            this.Lbl_numserie_produit_BI.TabIndex = 116;
            this.Lbl_numserie_produit_BI.Text = "Numéro de série";
            // 
            // Lbl_désignation_prod_BI
            // 
            this.Lbl_désignation_prod_BI.Location = new System.Drawing.Point(3, 36);
            this.Lbl_désignation_prod_BI.Name = "Lbl_désignation_prod_BI";
            this.Lbl_désignation_prod_BI.Size = new System.Drawing.Size(85, 18);
            this.Lbl_désignation_prod_BI.TabIndex = 118;
            this.Lbl_désignation_prod_BI.Text = "Désignation";
            // 
            // Chx_TAG_produit
            // 
            this.Chx_TAG_produit.Location = new System.Drawing.Point(62, 18);
            this.Chx_TAG_produit.Name = "Chx_TAG_produit";
            this.Chx_TAG_produit.Size = new System.Drawing.Size(164, 18);
            this.Chx_TAG_produit.TabIndex = 263;
            this.Chx_TAG_produit.Tag = "";
            this.Chx_TAG_produit.Text = "0";
            this.Chx_TAG_produit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_TAG_produit
            // 
            this.Lbl_TAG_produit.Location = new System.Drawing.Point(3, 18);
            this.Lbl_TAG_produit.Name = "Lbl_TAG_produit";
            this.Lbl_TAG_produit.Size = new System.Drawing.Size(49, 18);
            this.Lbl_TAG_produit.TabIndex = 264;
            this.Lbl_TAG_produit.Text = "TAG";
            // 
            // Pnl_recherche_produit
            // 
            this.Pnl_recherche_produit.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_recherche_produit.Controls.Add(this.Chx_num_recherche_produit);
            this.Pnl_recherche_produit.Controls.Add(this.Lbl_num_recherche_produit);
            this.Pnl_recherche_produit.Controls.Add(this.pictureBox1);
            this.Pnl_recherche_produit.Controls.Add(this.Chx_active_recherche);
            this.Pnl_recherche_produit.Controls.Add(this.Lbl_recherche_produit);
            this.Pnl_recherche_produit.Location = new System.Drawing.Point(471, 751);
            this.Pnl_recherche_produit.Name = "Pnl_recherche_produit";
            this.Pnl_recherche_produit.Size = new System.Drawing.Size(227, 48);
            this.Pnl_recherche_produit.TabIndex = 269;
            this.Pnl_recherche_produit.Visible = false;
            // 
            // Chx_num_recherche_produit
            // 
            this.Chx_num_recherche_produit.Location = new System.Drawing.Point(71, 18);
            this.Chx_num_recherche_produit.Name = "Chx_num_recherche_produit";
            this.Chx_num_recherche_produit.Size = new System.Drawing.Size(26, 18);
            this.Chx_num_recherche_produit.TabIndex = 258;
            this.Chx_num_recherche_produit.TabStop = true;
            this.Chx_num_recherche_produit.Tag = "conf_prod";
            this.Chx_num_recherche_produit.Text = "1";
            this.Chx_num_recherche_produit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_num_recherche_produit_LinkClicked);
            // 
            // Lbl_num_recherche_produit
            // 
            this.Lbl_num_recherche_produit.Location = new System.Drawing.Point(3, 18);
            this.Lbl_num_recherche_produit.Name = "Lbl_num_recherche_produit";
            this.Lbl_num_recherche_produit.Size = new System.Drawing.Size(68, 18);
            this.Lbl_num_recherche_produit.TabIndex = 259;
            this.Lbl_num_recherche_produit.Text = "Produit n°";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Chx_active_recherche
            // 
            this.Chx_active_recherche.Location = new System.Drawing.Point(119, 18);
            this.Chx_active_recherche.Name = "Chx_active_recherche";
            this.Chx_active_recherche.Size = new System.Drawing.Size(105, 18);
            this.Chx_active_recherche.TabIndex = 77;
            this.Chx_active_recherche.TabStop = true;
            this.Chx_active_recherche.Tag = "";
            this.Chx_active_recherche.Text = "DETECTER";
            this.Chx_active_recherche.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_active_recherche_LinkClicked);
            // 
            // Lbl_recherche_produit
            // 
            this.Lbl_recherche_produit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_recherche_produit.Location = new System.Drawing.Point(0, 0);
            this.Lbl_recherche_produit.Name = "Lbl_recherche_produit";
            this.Lbl_recherche_produit.Size = new System.Drawing.Size(227, 15);
            this.Lbl_recherche_produit.TabIndex = 79;
            this.Lbl_recherche_produit.Text = "Configuration Produit";
            this.Lbl_recherche_produit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_EIP
            // 
            this.Pnl_EIP.Controls.Add(this.Btn_app_EIP);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_DHCP);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_BootP);
            this.Pnl_EIP.Controls.Add(this.linkLabel6);
            this.Pnl_EIP.Controls.Add(this.label8);
            this.Pnl_EIP.Controls.Add(this.linkLabel7);
            this.Pnl_EIP.Controls.Add(this.label9);
            this.Pnl_EIP.Controls.Add(this.label10);
            this.Pnl_EIP.Controls.Add(this.label11);
            this.Pnl_EIP.Controls.Add(this.Pic_EIP);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_gateway);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_gateway);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_netmask);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_IP);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_netmask);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_IP);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_connexion);
            this.Pnl_EIP.Controls.Add(this.linkLabel18);
            this.Pnl_EIP.Controls.Add(this.label19);
            this.Pnl_EIP.Controls.Add(this.label20);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_timeout);
            this.Pnl_EIP.Controls.Add(this.linkLabel19);
            this.Pnl_EIP.Controls.Add(this.label22);
            this.Pnl_EIP.Controls.Add(this.linkLabel20);
            this.Pnl_EIP.Controls.Add(this.linkLabel21);
            this.Pnl_EIP.Controls.Add(this.linkLabel22);
            this.Pnl_EIP.Controls.Add(this.label23);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_timeout);
            this.Pnl_EIP.Controls.Add(this.linkLabel24);
            this.Pnl_EIP.Controls.Add(this.Lbl_EIP_BootP);
            this.Pnl_EIP.Controls.Add(this.Chx_EIP_DHCP);
            this.Pnl_EIP.Location = new System.Drawing.Point(242, 807);
            this.Pnl_EIP.Name = "Pnl_EIP";
            this.Pnl_EIP.Size = new System.Drawing.Size(227, 170);
            this.Pnl_EIP.TabIndex = 270;
            this.Pnl_EIP.Visible = false;
            // 
            // Btn_app_EIP
            // 
            this.Btn_app_EIP.Location = new System.Drawing.Point(125, 127);
            this.Btn_app_EIP.Name = "Btn_app_EIP";
            this.Btn_app_EIP.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_EIP.TabIndex = 260;
            this.Btn_app_EIP.Text = "Appliquer";
            this.Btn_app_EIP.UseVisualStyleBackColor = true;
            this.Btn_app_EIP.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // Lbl_EIP_DHCP
            // 
            this.Lbl_EIP_DHCP.Location = new System.Drawing.Point(3, 36);
            this.Lbl_EIP_DHCP.Name = "Lbl_EIP_DHCP";
            this.Lbl_EIP_DHCP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_DHCP.TabIndex = 258;
            this.Lbl_EIP_DHCP.Text = "DHCP";
            // 
            // Chx_EIP_BootP
            // 
            this.Chx_EIP_BootP.Location = new System.Drawing.Point(129, 18);
            this.Chx_EIP_BootP.Name = "Chx_EIP_BootP";
            this.Chx_EIP_BootP.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_BootP.TabIndex = 257;
            this.Chx_EIP_BootP.TabStop = true;
            this.Chx_EIP_BootP.Tag = "";
            this.Chx_EIP_BootP.Text = "0";
            this.Chx_EIP_BootP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_BootP_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.Location = new System.Drawing.Point(129, 190);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(90, 18);
            this.linkLabel6.TabIndex = 255;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "";
            this.linkLabel6.Text = "0000000000";
            this.linkLabel6.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 18);
            this.label8.TabIndex = 254;
            this.label8.Text = "Data swap";
            this.label8.Visible = false;
            // 
            // linkLabel7
            // 
            this.linkLabel7.Location = new System.Drawing.Point(129, 172);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(90, 18);
            this.linkLabel7.TabIndex = 253;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "";
            this.linkLabel7.Text = "0000000000";
            this.linkLabel7.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 172);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 18);
            this.label9.TabIndex = 252;
            this.label9.Text = "Map FC1 FC3";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 237);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 31);
            this.label10.TabIndex = 223;
            this.label10.Text = "Client Connection Watchdog Time";
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 34);
            this.label11.TabIndex = 225;
            this.label11.Text = "Provided Server Connections";
            this.label11.Visible = false;
            // 
            // Pic_EIP
            // 
            this.Pic_EIP.Location = new System.Drawing.Point(0, 0);
            this.Pic_EIP.Name = "Pic_EIP";
            this.Pic_EIP.Size = new System.Drawing.Size(15, 15);
            this.Pic_EIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_EIP.TabIndex = 251;
            this.Pic_EIP.TabStop = false;
            this.Pic_EIP.Click += new System.EventHandler(this.Pic_EIP_Click);
            // 
            // Chx_EIP_gateway
            // 
            this.Chx_EIP_gateway.Location = new System.Drawing.Point(129, 90);
            this.Chx_EIP_gateway.Name = "Chx_EIP_gateway";
            this.Chx_EIP_gateway.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_gateway.TabIndex = 250;
            this.Chx_EIP_gateway.TabStop = true;
            this.Chx_EIP_gateway.Tag = "";
            this.Chx_EIP_gateway.Text = "0";
            this.Chx_EIP_gateway.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_gateway_LinkClicked);
            // 
            // Lbl_EIP_gateway
            // 
            this.Lbl_EIP_gateway.Location = new System.Drawing.Point(3, 90);
            this.Lbl_EIP_gateway.Name = "Lbl_EIP_gateway";
            this.Lbl_EIP_gateway.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_gateway.TabIndex = 249;
            this.Lbl_EIP_gateway.Text = "Passerelle";
            // 
            // Chx_EIP_netmask
            // 
            this.Chx_EIP_netmask.Location = new System.Drawing.Point(129, 72);
            this.Chx_EIP_netmask.Name = "Chx_EIP_netmask";
            this.Chx_EIP_netmask.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_netmask.TabIndex = 247;
            this.Chx_EIP_netmask.TabStop = true;
            this.Chx_EIP_netmask.Tag = "";
            this.Chx_EIP_netmask.Text = "0";
            this.Chx_EIP_netmask.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_netmask_LinkClicked);
            // 
            // Chx_EIP_IP
            // 
            this.Chx_EIP_IP.Location = new System.Drawing.Point(129, 54);
            this.Chx_EIP_IP.Name = "Chx_EIP_IP";
            this.Chx_EIP_IP.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_IP.TabIndex = 248;
            this.Chx_EIP_IP.TabStop = true;
            this.Chx_EIP_IP.Tag = "";
            this.Chx_EIP_IP.Text = "0";
            this.Chx_EIP_IP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_IP_LinkClicked);
            // 
            // Lbl_EIP_netmask
            // 
            this.Lbl_EIP_netmask.Location = new System.Drawing.Point(3, 72);
            this.Lbl_EIP_netmask.Name = "Lbl_EIP_netmask";
            this.Lbl_EIP_netmask.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_netmask.TabIndex = 245;
            this.Lbl_EIP_netmask.Text = "Masque sous réseau";
            // 
            // Lbl_EIP_IP
            // 
            this.Lbl_EIP_IP.Location = new System.Drawing.Point(3, 54);
            this.Lbl_EIP_IP.Name = "Lbl_EIP_IP";
            this.Lbl_EIP_IP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_IP.TabIndex = 246;
            this.Lbl_EIP_IP.Text = "Adresse IP";
            // 
            // Chx_EIP_connexion
            // 
            this.Chx_EIP_connexion.Location = new System.Drawing.Point(177, 35);
            this.Chx_EIP_connexion.Name = "Chx_EIP_connexion";
            this.Chx_EIP_connexion.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_connexion.TabIndex = 241;
            this.Chx_EIP_connexion.TabStop = true;
            this.Chx_EIP_connexion.Tag = "";
            this.Chx_EIP_connexion.Text = "BootP-DHCP";
            this.Chx_EIP_connexion.Visible = false;
            // 
            // linkLabel18
            // 
            this.linkLabel18.Location = new System.Drawing.Point(129, 363);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(90, 18);
            this.linkLabel18.TabIndex = 235;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Tag = "";
            this.linkLabel18.Text = "00000000000";
            this.linkLabel18.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 363);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 18);
            this.label19.TabIndex = 234;
            this.label19.Text = "Close ACK Timeout";
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 345);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 18);
            this.label20.TabIndex = 232;
            this.label20.Text = "Connect ACK Timeout";
            this.label20.Visible = false;
            // 
            // Lbl_EIP_timeout
            // 
            this.Lbl_EIP_timeout.Location = new System.Drawing.Point(3, 108);
            this.Lbl_EIP_timeout.Name = "Lbl_EIP_timeout";
            this.Lbl_EIP_timeout.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_timeout.TabIndex = 229;
            this.Lbl_EIP_timeout.Text = "Timeout (ms)";
            this.Lbl_EIP_timeout.Visible = false;
            // 
            // linkLabel19
            // 
            this.linkLabel19.Location = new System.Drawing.Point(129, 309);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(90, 18);
            this.linkLabel19.TabIndex = 228;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Tag = "";
            this.linkLabel19.Text = "000000000";
            this.linkLabel19.Visible = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 309);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 18);
            this.label22.TabIndex = 227;
            this.label22.Text = "Response Timeout";
            this.label22.Visible = false;
            // 
            // linkLabel20
            // 
            this.linkLabel20.Location = new System.Drawing.Point(129, 273);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(90, 18);
            this.linkLabel20.TabIndex = 226;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Tag = "";
            this.linkLabel20.Text = "000000000000";
            this.linkLabel20.Visible = false;
            // 
            // linkLabel21
            // 
            this.linkLabel21.Location = new System.Drawing.Point(129, 237);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(90, 18);
            this.linkLabel21.TabIndex = 224;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Tag = "";
            this.linkLabel21.Text = "00000000000";
            this.linkLabel21.Visible = false;
            // 
            // linkLabel22
            // 
            this.linkLabel22.Location = new System.Drawing.Point(129, 219);
            this.linkLabel22.Name = "linkLabel22";
            this.linkLabel22.Size = new System.Drawing.Size(90, 18);
            this.linkLabel22.TabIndex = 222;
            this.linkLabel22.TabStop = true;
            this.linkLabel22.Tag = "";
            this.linkLabel22.Text = "00000000000";
            this.linkLabel22.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 219);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 18);
            this.label23.TabIndex = 222;
            this.label23.Text = "Watchdog Time";
            this.label23.Visible = false;
            // 
            // Lbl_EIP
            // 
            this.Lbl_EIP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_EIP.Location = new System.Drawing.Point(0, 0);
            this.Lbl_EIP.Name = "Lbl_EIP";
            this.Lbl_EIP.Size = new System.Drawing.Size(227, 15);
            this.Lbl_EIP.TabIndex = 209;
            this.Lbl_EIP.Text = "Ethernet/IP";
            this.Lbl_EIP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_EIP_timeout
            // 
            this.Chx_EIP_timeout.Location = new System.Drawing.Point(129, 108);
            this.Chx_EIP_timeout.Name = "Chx_EIP_timeout";
            this.Chx_EIP_timeout.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_timeout.TabIndex = 231;
            this.Chx_EIP_timeout.TabStop = true;
            this.Chx_EIP_timeout.Tag = "";
            this.Chx_EIP_timeout.Text = "0";
            this.Chx_EIP_timeout.Visible = false;
            this.Chx_EIP_timeout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_timeout_LinkClicked);
            // 
            // linkLabel24
            // 
            this.linkLabel24.Location = new System.Drawing.Point(129, 345);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Size = new System.Drawing.Size(90, 18);
            this.linkLabel24.TabIndex = 233;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Tag = "";
            this.linkLabel24.Text = "0000000000";
            this.linkLabel24.Visible = false;
            // 
            // Lbl_EIP_BootP
            // 
            this.Lbl_EIP_BootP.Location = new System.Drawing.Point(3, 18);
            this.Lbl_EIP_BootP.Name = "Lbl_EIP_BootP";
            this.Lbl_EIP_BootP.Size = new System.Drawing.Size(120, 18);
            this.Lbl_EIP_BootP.TabIndex = 256;
            this.Lbl_EIP_BootP.Text = "BootP";
            // 
            // Chx_EIP_DHCP
            // 
            this.Chx_EIP_DHCP.Location = new System.Drawing.Point(129, 36);
            this.Chx_EIP_DHCP.Name = "Chx_EIP_DHCP";
            this.Chx_EIP_DHCP.Size = new System.Drawing.Size(90, 18);
            this.Chx_EIP_DHCP.TabIndex = 259;
            this.Chx_EIP_DHCP.TabStop = true;
            this.Chx_EIP_DHCP.Tag = "";
            this.Chx_EIP_DHCP.Text = "0";
            this.Chx_EIP_DHCP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_EIP_DHCP_LinkClicked);
            // 
            // Pnl_MCO
            // 
            this.Pnl_MCO.Controls.Add(this.Btn_app_MCO);
            this.Pnl_MCO.Controls.Add(this.Pic_MCO);
            this.Pnl_MCO.Controls.Add(this.linkLabel26);
            this.Pnl_MCO.Controls.Add(this.linkLabel27);
            this.Pnl_MCO.Controls.Add(this.linkLabel28);
            this.Pnl_MCO.Controls.Add(this.label24);
            this.Pnl_MCO.Controls.Add(this.linkLabel29);
            this.Pnl_MCO.Controls.Add(this.label26);
            this.Pnl_MCO.Controls.Add(this.linkLabel30);
            this.Pnl_MCO.Controls.Add(this.label27);
            this.Pnl_MCO.Controls.Add(this.linkLabel31);
            this.Pnl_MCO.Controls.Add(this.label28);
            this.Pnl_MCO.Controls.Add(this.linkLabel32);
            this.Pnl_MCO.Controls.Add(this.label29);
            this.Pnl_MCO.Controls.Add(this.linkLabel33);
            this.Pnl_MCO.Controls.Add(this.label30);
            this.Pnl_MCO.Controls.Add(this.linkLabel34);
            this.Pnl_MCO.Controls.Add(this.label31);
            this.Pnl_MCO.Controls.Add(this.Lbl_MCO);
            this.Pnl_MCO.Location = new System.Drawing.Point(475, 1018);
            this.Pnl_MCO.Name = "Pnl_MCO";
            this.Pnl_MCO.Size = new System.Drawing.Size(227, 100);
            this.Pnl_MCO.TabIndex = 271;
            this.Pnl_MCO.Visible = false;
            // 
            // Btn_app_MCO
            // 
            this.Btn_app_MCO.Location = new System.Drawing.Point(123, 57);
            this.Btn_app_MCO.Name = "Btn_app_MCO";
            this.Btn_app_MCO.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_MCO.TabIndex = 261;
            this.Btn_app_MCO.Text = "Appliquer";
            this.Btn_app_MCO.UseVisualStyleBackColor = true;
            this.Btn_app_MCO.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // Pic_MCO
            // 
            this.Pic_MCO.Location = new System.Drawing.Point(0, 0);
            this.Pic_MCO.Name = "Pic_MCO";
            this.Pic_MCO.Size = new System.Drawing.Size(15, 15);
            this.Pic_MCO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_MCO.TabIndex = 252;
            this.Pic_MCO.TabStop = false;
            // 
            // linkLabel26
            // 
            this.linkLabel26.Location = new System.Drawing.Point(161, 151);
            this.linkLabel26.Name = "linkLabel26";
            this.linkLabel26.Size = new System.Drawing.Size(56, 13);
            this.linkLabel26.TabIndex = 243;
            this.linkLabel26.TabStop = true;
            this.linkLabel26.Tag = "";
            this.linkLabel26.Text = "Supported";
            this.linkLabel26.Visible = false;
            // 
            // linkLabel27
            // 
            this.linkLabel27.Location = new System.Drawing.Point(110, 133);
            this.linkLabel27.Name = "linkLabel27";
            this.linkLabel27.Size = new System.Drawing.Size(105, 13);
            this.linkLabel27.TabIndex = 242;
            this.linkLabel27.TabStop = true;
            this.linkLabel27.Tag = "";
            this.linkLabel27.Text = "Stationaddress-Baud";
            this.linkLabel27.Visible = false;
            // 
            // linkLabel28
            // 
            this.linkLabel28.Location = new System.Drawing.Point(108, 205);
            this.linkLabel28.Name = "linkLabel28";
            this.linkLabel28.Size = new System.Drawing.Size(111, 18);
            this.linkLabel28.TabIndex = 235;
            this.linkLabel28.TabStop = true;
            this.linkLabel28.Tag = "";
            this.linkLabel28.Text = "00000000000000";
            this.linkLabel28.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(2, 205);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(122, 27);
            this.label24.TabIndex = 234;
            this.label24.Text = "Address Change not Allowed";
            this.label24.Visible = false;
            // 
            // linkLabel29
            // 
            this.linkLabel29.Location = new System.Drawing.Point(108, 187);
            this.linkLabel29.Name = "linkLabel29";
            this.linkLabel29.Size = new System.Drawing.Size(113, 17);
            this.linkLabel29.TabIndex = 233;
            this.linkLabel29.TabStop = true;
            this.linkLabel29.Tag = "";
            this.linkLabel29.Text = "00000000000000";
            this.linkLabel29.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(3, 187);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(122, 16);
            this.label26.TabIndex = 232;
            this.label26.Text = "Fails Safe Supported";
            this.label26.Visible = false;
            // 
            // linkLabel30
            // 
            this.linkLabel30.Location = new System.Drawing.Point(108, 169);
            this.linkLabel30.Name = "linkLabel30";
            this.linkLabel30.Size = new System.Drawing.Size(111, 18);
            this.linkLabel30.TabIndex = 231;
            this.linkLabel30.TabStop = true;
            this.linkLabel30.Tag = "";
            this.linkLabel30.Text = "000000000000";
            this.linkLabel30.Visible = false;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 169);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(122, 16);
            this.label27.TabIndex = 229;
            this.label27.Text = "Freeze Supported";
            this.label27.Visible = false;
            // 
            // linkLabel31
            // 
            this.linkLabel31.Location = new System.Drawing.Point(108, 151);
            this.linkLabel31.Name = "linkLabel31";
            this.linkLabel31.Size = new System.Drawing.Size(111, 18);
            this.linkLabel31.TabIndex = 228;
            this.linkLabel31.TabStop = true;
            this.linkLabel31.Tag = "";
            this.linkLabel31.Text = "00000";
            this.linkLabel31.Visible = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(3, 151);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 18);
            this.label28.TabIndex = 227;
            this.label28.Text = "Sync Supported";
            this.label28.Visible = false;
            // 
            // linkLabel32
            // 
            this.linkLabel32.Location = new System.Drawing.Point(108, 36);
            this.linkLabel32.Name = "linkLabel32";
            this.linkLabel32.Size = new System.Drawing.Size(111, 18);
            this.linkLabel32.TabIndex = 226;
            this.linkLabel32.TabStop = true;
            this.linkLabel32.Tag = "";
            this.linkLabel32.Text = "0";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(3, 36);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 13);
            this.label29.TabIndex = 225;
            this.label29.Text = "Baud rate";
            // 
            // linkLabel33
            // 
            this.linkLabel33.Location = new System.Drawing.Point(108, 18);
            this.linkLabel33.Name = "linkLabel33";
            this.linkLabel33.Size = new System.Drawing.Size(111, 18);
            this.linkLabel33.TabIndex = 224;
            this.linkLabel33.TabStop = true;
            this.linkLabel33.Tag = "";
            this.linkLabel33.Text = "0";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(3, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 15);
            this.label30.TabIndex = 223;
            this.label30.Text = "Station Address";
            // 
            // linkLabel34
            // 
            this.linkLabel34.Location = new System.Drawing.Point(106, 232);
            this.linkLabel34.Name = "linkLabel34";
            this.linkLabel34.Size = new System.Drawing.Size(111, 18);
            this.linkLabel34.TabIndex = 222;
            this.linkLabel34.TabStop = true;
            this.linkLabel34.Tag = "";
            this.linkLabel34.Text = "0000000000000";
            this.linkLabel34.Visible = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(1, 232);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 18);
            this.label31.TabIndex = 222;
            this.label31.Text = "Watchdog Time";
            this.label31.Visible = false;
            // 
            // Lbl_MCO
            // 
            this.Lbl_MCO.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_MCO.Location = new System.Drawing.Point(0, 0);
            this.Lbl_MCO.Name = "Lbl_MCO";
            this.Lbl_MCO.Size = new System.Drawing.Size(227, 15);
            this.Lbl_MCO.TabIndex = 209;
            this.Lbl_MCO.Text = "CANopen";
            this.Lbl_MCO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_MPN
            // 
            this.Pnl_MPN.Controls.Add(this.Btn_app_MPN);
            this.Pnl_MPN.Controls.Add(this.linkLabel36);
            this.Pnl_MPN.Controls.Add(this.label34);
            this.Pnl_MPN.Controls.Add(this.linkLabel37);
            this.Pnl_MPN.Controls.Add(this.label35);
            this.Pnl_MPN.Controls.Add(this.label36);
            this.Pnl_MPN.Controls.Add(this.label37);
            this.Pnl_MPN.Controls.Add(this.Pic_MPN);
            this.Pnl_MPN.Controls.Add(this.linkLabel42);
            this.Pnl_MPN.Controls.Add(this.label41);
            this.Pnl_MPN.Controls.Add(this.label42);
            this.Pnl_MPN.Controls.Add(this.linkLabel43);
            this.Pnl_MPN.Controls.Add(this.label44);
            this.Pnl_MPN.Controls.Add(this.linkLabel44);
            this.Pnl_MPN.Controls.Add(this.linkLabel45);
            this.Pnl_MPN.Controls.Add(this.linkLabel46);
            this.Pnl_MPN.Controls.Add(this.label45);
            this.Pnl_MPN.Controls.Add(this.Lbl_MPN);
            this.Pnl_MPN.Controls.Add(this.linkLabel48);
            this.Pnl_MPN.Location = new System.Drawing.Point(475, 807);
            this.Pnl_MPN.Name = "Pnl_MPN";
            this.Pnl_MPN.Size = new System.Drawing.Size(227, 170);
            this.Pnl_MPN.TabIndex = 272;
            this.Pnl_MPN.Visible = false;
            // 
            // Btn_app_MPN
            // 
            this.Btn_app_MPN.Location = new System.Drawing.Point(127, 91);
            this.Btn_app_MPN.Name = "Btn_app_MPN";
            this.Btn_app_MPN.Size = new System.Drawing.Size(94, 35);
            this.Btn_app_MPN.TabIndex = 260;
            this.Btn_app_MPN.Text = "Appliquer";
            this.Btn_app_MPN.UseVisualStyleBackColor = true;
            this.Btn_app_MPN.Click += new System.EventHandler(this.Btn_app_BT_Click);
            // 
            // linkLabel36
            // 
            this.linkLabel36.Location = new System.Drawing.Point(129, 190);
            this.linkLabel36.Name = "linkLabel36";
            this.linkLabel36.Size = new System.Drawing.Size(90, 18);
            this.linkLabel36.TabIndex = 255;
            this.linkLabel36.TabStop = true;
            this.linkLabel36.Tag = "";
            this.linkLabel36.Text = "0000000000";
            this.linkLabel36.Visible = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(3, 190);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(120, 18);
            this.label34.TabIndex = 254;
            this.label34.Text = "Data swap";
            this.label34.Visible = false;
            // 
            // linkLabel37
            // 
            this.linkLabel37.Location = new System.Drawing.Point(129, 172);
            this.linkLabel37.Name = "linkLabel37";
            this.linkLabel37.Size = new System.Drawing.Size(90, 18);
            this.linkLabel37.TabIndex = 253;
            this.linkLabel37.TabStop = true;
            this.linkLabel37.Tag = "";
            this.linkLabel37.Text = "0000000000";
            this.linkLabel37.Visible = false;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(3, 172);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(120, 18);
            this.label35.TabIndex = 252;
            this.label35.Text = "Map FC1 FC3";
            this.label35.Visible = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(3, 237);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 31);
            this.label36.TabIndex = 223;
            this.label36.Text = "Client Connection Watchdog Time";
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(3, 273);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(120, 34);
            this.label37.TabIndex = 225;
            this.label37.Text = "Provided Server Connections";
            this.label37.Visible = false;
            // 
            // Pic_MPN
            // 
            this.Pic_MPN.Location = new System.Drawing.Point(0, 0);
            this.Pic_MPN.Name = "Pic_MPN";
            this.Pic_MPN.Size = new System.Drawing.Size(15, 15);
            this.Pic_MPN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_MPN.TabIndex = 251;
            this.Pic_MPN.TabStop = false;
            this.Pic_MPN.Click += new System.EventHandler(this.Pic_MPN_Click);
            // 
            // linkLabel42
            // 
            this.linkLabel42.Location = new System.Drawing.Point(129, 363);
            this.linkLabel42.Name = "linkLabel42";
            this.linkLabel42.Size = new System.Drawing.Size(90, 18);
            this.linkLabel42.TabIndex = 235;
            this.linkLabel42.TabStop = true;
            this.linkLabel42.Tag = "";
            this.linkLabel42.Text = "00000000000";
            this.linkLabel42.Visible = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(3, 363);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 18);
            this.label41.TabIndex = 234;
            this.label41.Text = "Close ACK Timeout";
            this.label41.Visible = false;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(3, 345);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(120, 18);
            this.label42.TabIndex = 232;
            this.label42.Text = "Connect ACK Timeout";
            this.label42.Visible = false;
            // 
            // linkLabel43
            // 
            this.linkLabel43.Location = new System.Drawing.Point(129, 309);
            this.linkLabel43.Name = "linkLabel43";
            this.linkLabel43.Size = new System.Drawing.Size(90, 18);
            this.linkLabel43.TabIndex = 228;
            this.linkLabel43.TabStop = true;
            this.linkLabel43.Tag = "";
            this.linkLabel43.Text = "000000000";
            this.linkLabel43.Visible = false;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(3, 309);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(120, 18);
            this.label44.TabIndex = 227;
            this.label44.Text = "Response Timeout";
            this.label44.Visible = false;
            // 
            // linkLabel44
            // 
            this.linkLabel44.Location = new System.Drawing.Point(129, 273);
            this.linkLabel44.Name = "linkLabel44";
            this.linkLabel44.Size = new System.Drawing.Size(90, 18);
            this.linkLabel44.TabIndex = 226;
            this.linkLabel44.TabStop = true;
            this.linkLabel44.Tag = "";
            this.linkLabel44.Text = "000000000000";
            this.linkLabel44.Visible = false;
            // 
            // linkLabel45
            // 
            this.linkLabel45.Location = new System.Drawing.Point(129, 237);
            this.linkLabel45.Name = "linkLabel45";
            this.linkLabel45.Size = new System.Drawing.Size(90, 18);
            this.linkLabel45.TabIndex = 224;
            this.linkLabel45.TabStop = true;
            this.linkLabel45.Tag = "";
            this.linkLabel45.Text = "00000000000";
            this.linkLabel45.Visible = false;
            // 
            // linkLabel46
            // 
            this.linkLabel46.Location = new System.Drawing.Point(129, 219);
            this.linkLabel46.Name = "linkLabel46";
            this.linkLabel46.Size = new System.Drawing.Size(90, 18);
            this.linkLabel46.TabIndex = 222;
            this.linkLabel46.TabStop = true;
            this.linkLabel46.Tag = "";
            this.linkLabel46.Text = "00000000000";
            this.linkLabel46.Visible = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(3, 219);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(120, 18);
            this.label45.TabIndex = 222;
            this.label45.Text = "Watchdog Time";
            this.label45.Visible = false;
            // 
            // Lbl_MPN
            // 
            this.Lbl_MPN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_MPN.Location = new System.Drawing.Point(0, 0);
            this.Lbl_MPN.Name = "Lbl_MPN";
            this.Lbl_MPN.Size = new System.Drawing.Size(227, 15);
            this.Lbl_MPN.TabIndex = 209;
            this.Lbl_MPN.Text = "PROFINET IO Device";
            this.Lbl_MPN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // linkLabel48
            // 
            this.linkLabel48.Location = new System.Drawing.Point(129, 345);
            this.linkLabel48.Name = "linkLabel48";
            this.linkLabel48.Size = new System.Drawing.Size(90, 18);
            this.linkLabel48.TabIndex = 233;
            this.linkLabel48.TabStop = true;
            this.linkLabel48.Tag = "";
            this.linkLabel48.Text = "0000000000";
            this.linkLabel48.Visible = false;
            // 
            // XLINE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(1119, 1184);
            this.Controls.Add(this.Pnl_produit_BI);
            this.Controls.Add(this.Pnl_MPN);
            this.Controls.Add(this.Pnl_MCO);
            this.Controls.Add(this.Pnl_EIP);
            this.Controls.Add(this.Pnl_recherche_produit);
            this.Controls.Add(this.Pnl_MRS);
            this.Controls.Add(this.Pnl_securité_BT);
            this.Controls.Add(this.Pnl_config);
            this.Controls.Add(this.Pnl_result_scen);
            this.Controls.Add(this.Lbl_info);
            this.Controls.Add(this.Pnl_informations);
            this.Controls.Add(this.Chx_tps_scenar);
            this.Controls.Add(this.Btn_info);
            this.Controls.Add(this.Lbl_tps_scenar);
            this.Controls.Add(this.Lbl_mes_mini_2);
            this.Controls.Add(this.Pnl_scenarios);
            this.Controls.Add(this.Pnl_communication);
            this.Controls.Add(this.Pnl_MPB);
            this.Controls.Add(this.Bar_mes_down1);
            this.Controls.Add(this.Pnl_MIP);
            this.Controls.Add(this.Lbl_mes_mini);
            this.Controls.Add(this.Pnl_taille);
            this.Controls.Add(this.Bar_mes_up1);
            this.Controls.Add(this.Pnl_configure);
            this.Controls.Add(this.Pnl_retour);
            this.Controls.Add(this.Pnl_start);
            this.Controls.Add(this.Pnl_SN);
            this.Controls.Add(this.Pnl_infos);
            this.Controls.Add(this.ScrollBar);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XLINE";
            this.Text = "XLINE";
            this.Load += new System.EventHandler(this.XLINE_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.XLINE_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.XLINE_KeyUp);
            this.Pnl_configure.ResumeLayout(false);
            this.Pnl_configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).EndInit();
            this.Pnl_SN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).EndInit();
            this.Pnl_start.ResumeLayout(false);
            this.Pnl_mesures.ResumeLayout(false);
            this.Pnl_resultat_scenar.ResumeLayout(false);
            this.Pnl_resultat_scenar.PerformLayout();
            this.Pnl_retour.ResumeLayout(false);
            this.Tool_retour.ResumeLayout(false);
            this.Tool_retour.PerformLayout();
            this.Pnl_infos.ResumeLayout(false);
            this.Pnl_infos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).EndInit();
            this.Pnl_communication.ResumeLayout(false);
            this.Pnl_communication.PerformLayout();
            this.Pnl_MIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MIP)).EndInit();
            this.Pnl_MPB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_PFB)).EndInit();
            this.Pnl_scenarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_scenar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_scenar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_scenarios)).EndInit();
            this.Pnl_informations.ResumeLayout(false);
            this.Pnl_config.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_config)).EndInit();
            this.Pnl_securité_BT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_securité_BT)).EndInit();
            this.Pnl_MRS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MRS)).EndInit();
            this.Pnl_produit_BI.ResumeLayout(false);
            this.Pnl_recherche_produit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Pnl_EIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_EIP)).EndInit();
            this.Pnl_MCO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MCO)).EndInit();
            this.Pnl_MPN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MPN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
