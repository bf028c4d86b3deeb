/*
 * Builds, lays out and resizes a Windows Forms configuration window. The constructor first creates
 * the fixed option lists, the sensor bound tables and the empty mapping arrays. It then creates
 * the designer controls and hooks every leaf control for focus and right-click help. TELIS_Load
 * sizes the panels, records each panel's numeric LinkLabel tags, creates two columns of six
 * mapping rows, fills the mapping tables through Load_MAP and opens the configuration.
 * MAP_modbus_detail and MAP_modbus_type are parallel arrays read by a shared index, and
 * Compil_print lays text into Page_print column by column, using Ligne_print as per-column
 * next-row counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace SETLINE
{
    public partial class TELIS : Form
    {

        // Liens Fichiers
        #region
        private Fonctions_generales Fcts;
        private Communications Comm;
        #endregion

        // Définitions des Labels dynamiques des segments 
        #region

        private Label[] Lbl_pt_segment;
        private LinkLabel[] Chx_pt_segment_entree;
        private LinkLabel[] Chx_pt_segment_affich;

        // Définitions des Labels dynamiques des détails du mapping Modbus
        private Label[] Lbl_adresse_modbus;
        private LinkLabel[] Chx_adresse_modbus_mapping;

        private float Valeur_mini;
        private float Valeur_maxi;

        private int Position_virgule;//position de la virgule

        private int Page_segment;
        /// <summary>
        /// The constructor allocates 99 rows of two strings, and every entry starts null.
        /// </summary>
        private string[,] Segments;//tableau global de configuration des segments
        private int Page_mapping;//Index de la sélection des premières lignes du mapping
        /// <summary>
        /// The constructor allocates 174 strings, and Load_MAP sets every one to the text "0", so
        /// none is null once TELIS_Load has run.
        /// </summary>
        private string[] Mapping;
        /// <summary>
        /// The constructor sets this to true, together with premiere_comm, Mise_a_jour_continue,
        /// Mise_a_jour_mesures and Mise_a_jour_commentaire.
        /// </summary>
        private bool First_open;
        private string Fichier_en_cours;
        /// <summary>
        /// Height remembered for the view where Pnl_reference_entree is visible; Taille_param does
        /// the same for Pnl_infos. TELIS_Load sets both to the MDI parent's height minus 100, and
        /// Pnl_taille_MouseMove updates whichever one matches the visible panel during a drag.
        /// </summary>
        private int Taille_config;
        private int Taille_param;
        private byte Nbre_SA;
        private byte Nbre_REL;
        private bool premiere_comm;

        /// <summary>
        /// In every row of the three bound tables, column 0 holds the lower value and column 1 the
        /// higher, both stored as text that callers must parse. The tables have 12, 4 and 3 rows.
        /// </summary>
        private string[,] Bornes_Capteur_TC;//Tableau des bornes des capteurs thermocouple
        private string[,] Bornes_Capteur_RTD;//Tableau des bornes des capteurs RTD
        private string[,] Bornes_Capteur_Resistance;//Tableau des bornes des capteurs de resistance
        /// <summary>
        /// Option lists are filled once in the constructor. Load_MAP stores references to many of
        /// them in MAP_modbus_detail, so one array instance can appear at several indices:
        /// Flag_OffOn alone sits at eighteen of them plus MAP_config_suppl[2]. A change to one
        /// entry of such a list shows at every index that shares it.
        /// </summary>
        private string[] Vitesse_modbus;
        private string[] Retour_mesure;
        private string[] Affichage;
        private string[] Acces_prog;
        private string[] Type_prog;
        private string[] Calibre_freq;
        private string[] Mode_entree;
        private string[] Type_entree;
        private string[] Calibre_courant;
        private string[] Calibre_tension;
        private string[] Capteur_resistance;
        private string[] Capteur_RTD;
        private string[] Capteur_thermocouple;
        private string[] Point;
        private string[] Flag_OffOn;
        private string[] Resolution_pp;
        private string[] Fonction;
        private string[] Resolution_r;
        private string[] Resolution_pt_tc;
        private string[] Unite;
        private string[] Type_CSF;
        private string[] Calibre_courant_v2;
        private string[] Operation_calcul;
        private string[] Designation_calcul;
        private string[] Affectation;
        private string[] Calibre_SA;
        private string[] Calibre_SA_courant;
        private string[] Mode_RL;
        private string[] Visu_alarme;
        private string[] Relais_alarme;
        private string[] Hysteresis;
        private string[] connexion;
        private string[] Branchement;

        // Liens Mapping Modbus
        private string[][] MAP_modbus_detail;

        // Tableaux de correspondance entre eux
        private byte[] MAP_modbus_type;
        /// <summary>
        /// Three slots, which Load_MAP fills with Branchement, connexion and Flag_OffOn in that
        /// order.
        /// </summary>
        private string[][] MAP_config_suppl;
        #endregion

        // Initialisations dynamiques
        #region

        // Variables MAJ comm
        private bool Mise_a_jour_continue;
        private byte Compteur_Online;//compteur pour la comm online

        // Variables MAJ des mesures
        private bool Mise_a_jour_mesures;
        private int Nombre_Mise_a_jour_commentaire;
        private bool Mise_a_jour_commentaire;
        private string[,] Mesures;
        /// <summary>
        /// TELIS_Load sets this to 5 just before it may call the next-page handler for the first
        /// time.
        /// </summary>
        private byte Page_mesure;

        /// <summary>
        /// Both validated values start as the text "0", and Position_Bus starts as an empty string.
        /// </summary>
        private string Adresse_modbus_valide;
        private string Vitesse_modbus_valide;
        private string Position_Bus;

        // Variable MAJ Taille
        private bool Taille;
        /// <summary>
        /// Y coordinate, relative to Pnl_taille, of the press that started the drag; every move is
        /// measured against it.
        /// </summary>
        private int evolution_taille;
        private int Cle_comm_lecture;
        private int Cle_comm_ecriture;
        private int Cle_comm_acquit;
        private int Cle_comm_tarage;
        private int Cle_comm_mesure;

        /// <summary>
        /// The constructor allocates 100 rows by 4 columns by 2. The last index is 0 for the text
        /// and 1 for the style name; Compil_print treats the middle index as its Pos_x column and
        /// the first as the row.
        /// </summary>
        private string[,,] Page_print;
        /// <summary>
        /// Next free row for each of the four Page_print columns. All start at zero, and since they
        /// are bytes they would wrap from 255 to 0.
        /// </summary>
        private byte[] Ligne_print;
        private bool Requete_print;
        private byte Page_count;
        private bool Demande_mise_a_jour;
        private byte Div_tempos;

        #endregion

        // Déclaration de labels dynamiques
        #region

        private Panel Pnl_reference_entree;
        #endregion

        // Composants de la fenêtre
        #region
        private System.Windows.Forms.LinkLabel Retour_chx;
        /// <summary>
        /// Designer container for non-visual components. The control fields below have no
        /// initializer, so each one stays null until it is assigned, normally by
        /// InitializeComponent in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Lbl_entree;
        private System.Windows.Forms.Label Lbl_SA1;
        private System.Windows.Forms.Label Lbl_SN;
        /// <summary>
        /// TELIS_Load brings this panel to the front and leaves its width unchanged, while every
        /// other top-level panel is set to the form width. TELIS_KeyUp reacts to Enter only while
        /// this panel and Btn_ok are both visible.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_configure;
        private System.Windows.Forms.PictureBox Pic_indicateur;
        private System.Windows.Forms.PictureBox Pic_retour_config;
        private System.Windows.Forms.Label Lbl_info_configure;
        private System.Windows.Forms.TextBox Valeur_num;
        /// <summary>
        /// TELIS_KeyUp also calls this button's click handler on Enter, passing null EventArgs.
        /// </summary>
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Label Titre;
        private System.Windows.Forms.Panel Pnl_entree;
        private System.Windows.Forms.LinkLabel Chx_mode_entree;
        private System.Windows.Forms.Label Lbl_mode_entree;
        private System.Windows.Forms.PictureBox Pic_entree;
        private System.Windows.Forms.Panel Pnl_SA1;
        private System.Windows.Forms.Label Slash_limite_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_haute_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_basse_SA1;
        private System.Windows.Forms.Label Lbl_valeur_limite_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_SA1;
        private System.Windows.Forms.Label Lbl_limite_SA1;
        private System.Windows.Forms.LinkLabel Chx_affectation_SA1;
        private System.Windows.Forms.Label Lbl_affectation_SA1;
        private System.Windows.Forms.PictureBox Pic_SA1;
        private System.Windows.Forms.Label Slash_echelle_SA1;
        private System.Windows.Forms.Label Slash_sortie_SA1;
        private System.Windows.Forms.LinkLabel Chx_securite_SA1;
        private System.Windows.Forms.Label Lbl_securite_SA1;
        private System.Windows.Forms.LinkLabel Chx_fin_echelle_SA1;
        private System.Windows.Forms.LinkLabel Chx_debut_echelle_SA1;
        private System.Windows.Forms.Label Lbl_echelle_SA1;
        private System.Windows.Forms.Label Lbl_sortie_SA1;
        private System.Windows.Forms.LinkLabel Chx_calibre_SA1;
        private System.Windows.Forms.Label Lbl_calibre_SA1;
        private System.Windows.Forms.LinkLabel Chx_arrivee_SA1;
        private System.Windows.Forms.LinkLabel Chx_depart_SA1;
        private System.Windows.Forms.Label Lbl_memo_SA1;
        private System.Windows.Forms.LinkLabel Chx_memo_SA1;
        private System.Windows.Forms.Panel Pnl_parametres;
        private System.Windows.Forms.PictureBox Pic_params_appareil;
        private System.Windows.Forms.Label Slash_acces;
        private System.Windows.Forms.LinkLabel Chx_type_prog;
        private System.Windows.Forms.LinkLabel Chx_acces_prog;
        private System.Windows.Forms.Label Lbl_acces;
        private System.Windows.Forms.Label Lbl_parametres0;
        private System.Windows.Forms.Label Lbl_affichage;
        private System.Windows.Forms.LinkLabel Chx_affichage;
        private System.Windows.Forms.Label Lbl_contraste;
        private System.Windows.Forms.LinkLabel Chx_contraste;
        private System.Windows.Forms.Panel Pnl_SN;
        private System.Windows.Forms.PictureBox Pic_SN;
        private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
        private System.Windows.Forms.LinkLabel Chx_esc_modbus;
        private System.Windows.Forms.Label Lbl_esc_modbus;
        private System.Windows.Forms.Label Lbl_vitesse_modbus;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label Lbl_simulation;
        private System.Windows.Forms.Label Lbl_parametres;
        private System.Windows.Forms.Label Lbl_configuration;
        /// <summary>
        /// TELIS_Load brings this label to the front and shows it before opening the configuration.
        /// Whether it is still visible afterwards decides whether the first measure page is shown
        /// at load.
        /// </summary>
        private System.Windows.Forms.Label Lbl_start_infos;
        /// <summary>
        /// The only top-level panel whose Left TELIS_Load does not set to 1; its Top is set to the
        /// height of Pnl_retour.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_start;
        private System.Windows.Forms.Button Btn_configuration;
        private System.Windows.Forms.Button Btn_parametres;
        private System.Windows.Forms.Button Btn_simulation;
        private System.Windows.Forms.Panel Pnl_mesures;
        private System.Windows.Forms.Label Bar_mes_up2;
        private System.Windows.Forms.Label Bar_mes_up1;
        private System.Windows.Forms.Label Bar_mes_down2;
        private System.Windows.Forms.Label Bar_mes_down1;
        private System.Windows.Forms.Label Lbl_mes_mini_1;
        private System.Windows.Forms.Button Btn_AL_acquit;
        private System.Windows.Forms.Label Chx_mes_mini_1;
        private System.Windows.Forms.Label Lbl_mes_mini_2;
        private System.Windows.Forms.Label Chx_mes_mini_2;
        private System.Windows.Forms.Label Lbl_mes_mini_4;
        private System.Windows.Forms.Label Lbl_mes_mini_3;
        private System.Windows.Forms.Button Btn_page_mesure_prec;
        private System.Windows.Forms.Label Chx_AL4;
        private System.Windows.Forms.Label Chx_AL3;
        private System.Windows.Forms.Label Chx_AL2;
        private System.Windows.Forms.Label Lbl_alarmes;
        private System.Windows.Forms.Label Chx_AL1;
        private System.Windows.Forms.Button Btn_page_mesure_suiv;
        private System.Windows.Forms.Panel Pnl_mes_voie2;
        private System.Windows.Forms.Label Chx_mes_v2_unite;
        private System.Windows.Forms.Label Chx_mes_v2_phy;
        private System.Windows.Forms.Label Lbl_mes_v2_phy;
        private System.Windows.Forms.Label Lbl_mes_v2_format;
        private System.Windows.Forms.Button Btn_v2_acquit;
        private System.Windows.Forms.Label Chx_mes_v2_format;
        private System.Windows.Forms.Label Chx_mes_v2_min;
        private System.Windows.Forms.Label Chx_mes_v2_max;
        private System.Windows.Forms.Label Lbl_mes_v2_min;
        private System.Windows.Forms.Label Lbl_mes_v2_max;
        private System.Windows.Forms.Panel Pnl_mes_alarm;
        private System.Windows.Forms.Panel Pnl_mes_AL4;
        private System.Windows.Forms.Label Lbl_affect_AL4;
        private System.Windows.Forms.Label Bar_under_AL4;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL4;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL4;
        private System.Windows.Forms.Label Bar_upper_AL4;
        private System.Windows.Forms.Label Bar_AL4;
        private System.Windows.Forms.Panel Pnl_mes_AL3;
        private System.Windows.Forms.Label Lbl_affect_AL3;
        private System.Windows.Forms.Label Bar_under_AL3;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL3;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL3;
        private System.Windows.Forms.Label Bar_upper_AL3;
        private System.Windows.Forms.Label Bar_AL3;
        private System.Windows.Forms.Panel Pnl_mes_AL2;
        private System.Windows.Forms.Label Lbl_affect_AL2;
        private System.Windows.Forms.Label Bar_under_AL2;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL2;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL2;
        private System.Windows.Forms.Label Bar_upper_AL2;
        private System.Windows.Forms.Label Bar_AL2;
        private System.Windows.Forms.Panel Pnl_mes_AL1;
        private System.Windows.Forms.Label Lbl_affect_AL1;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL1;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL1;
        private System.Windows.Forms.Label Bar_under_AL1;
        private System.Windows.Forms.Label Bar_upper_AL1;
        private System.Windows.Forms.Label Bar_AL1;
        private System.Windows.Forms.Button Btn_AL4_acquit;
        private System.Windows.Forms.Button Btn_AL3_acquit;
        private System.Windows.Forms.Button Btn_AL2_acquit;
        private System.Windows.Forms.Button Btn_AL1_acquit;
        private System.Windows.Forms.Label Lbl_mes_alarmes;
        private System.Windows.Forms.Label Lbl_etat_AL4;
        private System.Windows.Forms.Label Lbl_etat_AL3;
        private System.Windows.Forms.Label Lbl_etat_AL2;
        private System.Windows.Forms.Label Lbl_etat_AL1;
        private System.Windows.Forms.Panel Pnl_mes_SA;
        private System.Windows.Forms.Label Lbl_mes_SA1;
        private System.Windows.Forms.Label Lbl_mes_SA2;
        private System.Windows.Forms.Label Lbl_etat_SA1;
        private System.Windows.Forms.Label Lbl_etat_SA2;
        private System.Windows.Forms.Label Chx_etat_SA1;
        private System.Windows.Forms.Label Chx_etat_SA2;
        private System.Windows.Forms.Label Chx_etat_SA2_unite;
        private System.Windows.Forms.Label Chx_etat_SA1_unite;
        private System.Windows.Forms.Label Chx_mes_SA1;
        private System.Windows.Forms.Label Chx_mes_SA2;
        private System.Windows.Forms.Panel Pnl_simul_v;
        private System.Windows.Forms.Button Btn_val_simul_v2;
        private System.Windows.Forms.Button Btn_val_simul_v1;
        private System.Windows.Forms.LinkLabel Chx_simul_v2;
        private System.Windows.Forms.LinkLabel Chx_simul_v1;
        private System.Windows.Forms.Label Lbl_simul_v2;
        private System.Windows.Forms.Label Lbl_simul_v1;
        private System.Windows.Forms.Panel Pnl_mes_voie1;
        private System.Windows.Forms.Label Chx_mes_v1_unite;
        private System.Windows.Forms.Label Chx_mes_v1_phy;
        private System.Windows.Forms.Label Lbl_mes_v1_phy;
        private System.Windows.Forms.Label Lbl_mes_v1_format;
        private System.Windows.Forms.Button Btn_v1_acquit;
        private System.Windows.Forms.Label Chx_mes_v1_format;
        private System.Windows.Forms.Label Chx_mes_v1_min;
        private System.Windows.Forms.Label Chx_mes_v1_max;
        private System.Windows.Forms.Label Lbl_mes_v1_min;
        private System.Windows.Forms.Label Lbl_mes_v1_max;
        private System.Windows.Forms.Panel Pnl_mes_voie3;
        private System.Windows.Forms.Label Chx_mes_v3_unite;
        private System.Windows.Forms.Label Chx_mes_v3_phy;
        private System.Windows.Forms.Label Lbl_mes_v3_phy;
        private System.Windows.Forms.Label Lbl_mes_v3_format;
        private System.Windows.Forms.Button Btn_v3_acquit;
        private System.Windows.Forms.Label Chx_mes_v3_format;
        private System.Windows.Forms.Label Chx_mes_v3_min;
        private System.Windows.Forms.Label Chx_mes_v3_max;
        private System.Windows.Forms.Label Lbl_mes_v3_min;
        private System.Windows.Forms.Label Lbl_mes_v3_max;
        /// <summary>
        /// Its height is used in the grip placement formula (form Height minus Pnl_retour.Height
        /// minus 6) and as Pnl_start's Top.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_retour;
        /// <summary>
        /// TELIS_Load makes this toolbar 7 pixels narrower than the form and places it at Left 0.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tool_retour;
        private System.Windows.Forms.ToolStripButton Btn_total_mini;
        private System.Windows.Forms.ToolStripButton Btn_retour;
        private System.Windows.Forms.ToolStripButton Btn_save;
        private System.Windows.Forms.ToolStripButton imprimerToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel Lbl_status;
        private System.Windows.Forms.ToolStripProgressBar Bar_update;
        private System.Windows.Forms.Panel Pnl_voie1;
        private System.Windows.Forms.LinkLabel Chx_capteur_TC_tt;
        private System.Windows.Forms.Label Slash_entree_v1;
        private System.Windows.Forms.Button Btn_offsetauto_v1;
        private System.Windows.Forms.LinkLabel Chx_offset_v1;
        private System.Windows.Forms.Label Lbl_offset_v1;
        private System.Windows.Forms.LinkLabel Chx_filtre_v1;
        private System.Windows.Forms.Label Lbl_filtre_v1;
        private System.Windows.Forms.Label Slash_cutoff_v1;
        private System.Windows.Forms.Label Slash_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_valeur_cutoff_v1;
        private System.Windows.Forms.LinkLabel Chx_fin_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_fin_entree_v1;
        private System.Windows.Forms.Label Lbl_cutoff_v1;
        private System.Windows.Forms.Label Lbl_resolution_v1;
        private System.Windows.Forms.PictureBox Pic_voie1;
        private System.Windows.Forms.Label Lbl_voie1;
        private System.Windows.Forms.Label Lbl_type_entree;
        private System.Windows.Forms.Label Lbl_capteur_RTD_v1;
        private System.Windows.Forms.Label Lbl_capteur_TC_v1;
        private System.Windows.Forms.Label Lbl_calibre_tension_v1;
        private System.Windows.Forms.LinkLabel Chx_segment;
        private System.Windows.Forms.Label Lbl_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_debut_affichage_v1;
        private System.Windows.Forms.Label Lbl_point_v1;
        private System.Windows.Forms.Label Lbl_fonction;
        private System.Windows.Forms.Label Lbl_unite;
        private System.Windows.Forms.Label Lbl_csf;
        private System.Windows.Forms.LinkLabel Chx_fonction;
        private System.Windows.Forms.LinkLabel Chx_cutoff_v1;
        private System.Windows.Forms.LinkLabel Chx_TC_SPEC_v1;
        private System.Windows.Forms.LinkLabel Chx_debut_entree_v1;
        private System.Windows.Forms.LinkLabel Chx_point_v1;
        private System.Windows.Forms.LinkLabel Chx_unite;
        private System.Windows.Forms.LinkLabel Chx_csf;
        private System.Windows.Forms.LinkLabel Chx_resolution_v1;
        private System.Windows.Forms.Label Lbl_calibre_freq;
        private System.Windows.Forms.Label Lbl_calibre_courant_v1;
        private System.Windows.Forms.Label Lbl_capteur_resistance_v1;
        private System.Windows.Forms.Label Lbl_entree_v1;
        private System.Windows.Forms.LinkLabel Chx_type_entree;
        private System.Windows.Forms.LinkLabel Chx_calibre_courant_v1;
        private System.Windows.Forms.LinkLabel Chx_capteur_resistance_v1;
        private System.Windows.Forms.LinkLabel Chx_capteur_RTD_v1;
        private System.Windows.Forms.LinkLabel Chx_capteur_TC_v1;
        private System.Windows.Forms.LinkLabel Chx_calibre_tension_v1;
        private System.Windows.Forms.LinkLabel Chx_calibre_freq;
        private System.Windows.Forms.Panel Pnl_voie2;
        private System.Windows.Forms.Label Slash_entree_v2;
        private System.Windows.Forms.LinkLabel Chx_fin_entree_v2;
        private System.Windows.Forms.LinkLabel Chx_debut_entree_v2;
        private System.Windows.Forms.Label Lbl_entree_v2;
        private System.Windows.Forms.Label Lbl_capteur_RTD_v2;
        private System.Windows.Forms.Button Btn_offsetauto_v2;
        private System.Windows.Forms.LinkLabel Chx_offset_v2;
        private System.Windows.Forms.Label Lbl_offset_v2;
        private System.Windows.Forms.LinkLabel Chx_filtre_v2;
        private System.Windows.Forms.Label Lbl_filtre_v2;
        private System.Windows.Forms.Label Slash_cutoff_v2;
        private System.Windows.Forms.Label Slash_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_valeur_cutoff_v2;
        private System.Windows.Forms.LinkLabel Chx_cutoff_v2;
        private System.Windows.Forms.LinkLabel Chx_resolution_v2;
        private System.Windows.Forms.LinkLabel Chx_fin_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_debut_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_point_v2;
        private System.Windows.Forms.Label Lbl_cutoff_v2;
        private System.Windows.Forms.PictureBox Pic_voie2;
        private System.Windows.Forms.Label Lbl_voie2;
        private System.Windows.Forms.Label Lbl_point_v2;
        private System.Windows.Forms.Label Lbl_affichage_v2;
        private System.Windows.Forms.Label Lbl_resolution_v2;
        private System.Windows.Forms.Label Lbl_calibre_v2;
        private System.Windows.Forms.Label Lbl_info_v2;
        private System.Windows.Forms.LinkLabel Chx_capteur_RTD_v2;
        private System.Windows.Forms.LinkLabel Chx_calibre_v2;
        private System.Windows.Forms.Panel Pnl_infos;
        private System.Windows.Forms.LinkLabel Chx_tag_4;
        private System.Windows.Forms.LinkLabel Chx_tag_3;
        private System.Windows.Forms.LinkLabel Chx_tag_2;
        private System.Windows.Forms.Label Lbl_nom_fichier_clair;
        private System.Windows.Forms.Label Lbl_nom_fichier;
        private System.Windows.Forms.Label Chx_firmware;
        private System.Windows.Forms.Label Lbl_firmware;
        private System.Windows.Forms.Label Lbl_commentaire;
        private System.Windows.Forms.Label Chx_num_serie;
        private System.Windows.Forms.Label Chx_designation;
        private System.Windows.Forms.Label Lbl_num_serie;
        private System.Windows.Forms.PictureBox Pic_infos;
        private System.Windows.Forms.LinkLabel Chx_tag_1;
        private System.Windows.Forms.Label Lbl_designation;
        private System.Windows.Forms.Label Lbl_nom;
        private System.Windows.Forms.Label Lbl_infos;
        private System.Windows.Forms.LinkLabel Chx_commentaires;
        private System.Windows.Forms.TextBox Chx_commentaire;
        private System.Windows.Forms.Panel Pnl_voie3;
        private System.Windows.Forms.LinkLabel Chx_designation_calcul;
        private System.Windows.Forms.LinkLabel Chx_operation_calcul;
        private System.Windows.Forms.Label Lbl_formule2;
        private System.Windows.Forms.Label Lbl_formule4;
        private System.Windows.Forms.LinkLabel Chx_coef_v2;
        private System.Windows.Forms.LinkLabel Chx_coef_v1;
        private System.Windows.Forms.PictureBox Pic_voie3;
        private System.Windows.Forms.Label Lbl_voie3;
        private System.Windows.Forms.Label Lbl_formule3;
        private System.Windows.Forms.Label Lbl_formule1;
        private System.Windows.Forms.Panel Pnl_SA2;
        private System.Windows.Forms.Label Slash_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_haute_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_basse_SA2;
        private System.Windows.Forms.Label Lbl_valeur_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_SA2;
        private System.Windows.Forms.Label Lbl_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_affectation_SA2;
        private System.Windows.Forms.Label Lbl_affectation_SA2;
        private System.Windows.Forms.PictureBox Pic_SA2;
        private System.Windows.Forms.Label Slash_echelle_SA2;
        private System.Windows.Forms.Label Slash_sortie_SA2;
        private System.Windows.Forms.LinkLabel Chx_securite_SA2;
        private System.Windows.Forms.Label Lbl_securite_SA2;
        private System.Windows.Forms.LinkLabel Chx_fin_echelle_SA2;
        private System.Windows.Forms.LinkLabel Chx_debut_echelle_SA2;
        private System.Windows.Forms.Label Lbl_echelle_SA2;
        private System.Windows.Forms.Label Lbl_sortie_SA2;
        private System.Windows.Forms.LinkLabel Chx_calibre_SA2;
        private System.Windows.Forms.Label Lbl_calibre_SA2;
        private System.Windows.Forms.Label Lbl_SA2;
        private System.Windows.Forms.LinkLabel Chx_arrivee_SA2;
        private System.Windows.Forms.LinkLabel Chx_depart_SA2;
        private System.Windows.Forms.Label Lbl_memo_SA2;
        private System.Windows.Forms.LinkLabel Chx_memo_SA2;
        private System.Windows.Forms.Panel Pnl_RL1;
        private System.Windows.Forms.Label Slash_hysteresis_RL1;
        private System.Windows.Forms.LinkLabel Chx_relais_RL1;
        private System.Windows.Forms.Label Lbl_relais_RL1;
        private System.Windows.Forms.LinkLabel Chx_indication_RL1;
        private System.Windows.Forms.Label Lbl_indication_RL1;
        private System.Windows.Forms.LinkLabel Chx_memo_relais_RL1;
        private System.Windows.Forms.Label Lbl_memo_relais_RL1;
        private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL1;
        private System.Windows.Forms.Label Lbl_memo_alarme_RL1;
        private System.Windows.Forms.Label Slash_tempos_RL1;
        private System.Windows.Forms.LinkLabel Chx_tempo2_RL1;
        private System.Windows.Forms.LinkLabel Chx_tempo1_RL1;
        private System.Windows.Forms.Label Lbl_tempos_RL1;
        private System.Windows.Forms.LinkLabel Chx_securite_RL1;
        private System.Windows.Forms.LinkLabel Chx_hysteresis_RL1;
        private System.Windows.Forms.Label Lbl_hysteresis_RL1;
        private System.Windows.Forms.LinkLabel Chx_affectation_RL1;
        private System.Windows.Forms.Label Lbl_affectation_RL1;
        private System.Windows.Forms.PictureBox Pic_RL1;
        private System.Windows.Forms.Label Slash_seuils_RL1;
        private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL1;
        private System.Windows.Forms.Label Lbl_securite_RL1;
        private System.Windows.Forms.Label Lbl_seuils_RL1;
        private System.Windows.Forms.LinkLabel Chx_mode_RL1;
        private System.Windows.Forms.Label Lbl_mode_RL1;
        private System.Windows.Forms.Label Lbl_RL1;
        private System.Windows.Forms.LinkLabel Chx_seuil2_RL1;
        private System.Windows.Forms.LinkLabel Chx_seuil1_RL1;
        private System.Windows.Forms.Panel Pnl_RL2;
        private System.Windows.Forms.Label Slash_hysteresis_RL2;
        private System.Windows.Forms.LinkLabel Chx_relais_RL2;
        private System.Windows.Forms.Label Lbl_relais_RL2;
        private System.Windows.Forms.LinkLabel Chx_indication_RL2;
        private System.Windows.Forms.Label Lbl_indication_RL2;
        private System.Windows.Forms.LinkLabel Chx_memo_relais_RL2;
        private System.Windows.Forms.Label Lbl_memo_relais_RL2;
        private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL2;
        private System.Windows.Forms.Label Lbl_memo_alarme_RL2;
        private System.Windows.Forms.Label Slash_tempos_RL2;
        private System.Windows.Forms.LinkLabel Chx_tempo2_RL2;
        private System.Windows.Forms.LinkLabel Chx_tempo1_RL2;
        private System.Windows.Forms.Label Lbl_tempos_RL2;
        private System.Windows.Forms.LinkLabel Chx_securite_RL2;
        private System.Windows.Forms.Label Lbl_hysteresis_RL2;
        private System.Windows.Forms.LinkLabel Chx_affectation_RL2;
        private System.Windows.Forms.Label Lbl_affectation_RL2;
        private System.Windows.Forms.PictureBox Pic_RL2;
        private System.Windows.Forms.Label Slash_seuils_RL2;
        private System.Windows.Forms.Label Lbl_securite_RL2;
        private System.Windows.Forms.Label Lbl_seuils_RL2;
        private System.Windows.Forms.LinkLabel Chx_mode_RL2;
        private System.Windows.Forms.Label Lbl_mode_RL2;
        private System.Windows.Forms.Label Lbl_RL2;
        private System.Windows.Forms.LinkLabel Chx_seuil2_RL2;
        private System.Windows.Forms.LinkLabel Chx_seuil1_RL2;
        private System.Windows.Forms.LinkLabel Chx_hysteresis_RL2;
        private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL2;
        private System.Windows.Forms.Panel Pnl_RL3;
        private System.Windows.Forms.Label Slash_hysteresis_RL3;
        private System.Windows.Forms.LinkLabel Chx_relais_RL3;
        private System.Windows.Forms.Label Lbl_relais_RL3;
        private System.Windows.Forms.LinkLabel Chx_indication_RL3;
        private System.Windows.Forms.Label Lbl_indication_RL3;
        private System.Windows.Forms.LinkLabel Chx_memo_relais_RL3;
        private System.Windows.Forms.Label Lbl_memo_relais_RL3;
        private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL3;
        private System.Windows.Forms.Label Lbl_memo_alarme_RL3;
        private System.Windows.Forms.Label Slash_tempos_RL3;
        private System.Windows.Forms.LinkLabel Chx_tempo2_RL3;
        private System.Windows.Forms.LinkLabel Chx_tempo1_RL3;
        private System.Windows.Forms.Label Lbl_tempos_RL3;
        private System.Windows.Forms.LinkLabel Chx_securite_RL3;
        private System.Windows.Forms.LinkLabel Chx_hysteresis_RL3;
        private System.Windows.Forms.Label Lbl_hysteresis_RL3;
        private System.Windows.Forms.LinkLabel Chx_affectation_RL3;
        private System.Windows.Forms.Label Lbl_affectation_RL3;
        private System.Windows.Forms.PictureBox Pic_RL3;
        private System.Windows.Forms.Label Slash_seuils_RL3;
        private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL3;
        private System.Windows.Forms.Label Lbl_securite_RL3;
        private System.Windows.Forms.Label Lbl_seuils_RL3;
        private System.Windows.Forms.LinkLabel Chx_mode_RL3;
        private System.Windows.Forms.Label Lbl_mode_RL3;
        private System.Windows.Forms.Label Lbl_RL3;
        private System.Windows.Forms.LinkLabel Chx_seuil2_RL3;
        private System.Windows.Forms.LinkLabel Chx_seuil1_RL3;
        private System.Windows.Forms.Panel Pnl_RL4;
        private System.Windows.Forms.Label Slash_hysteresis_RL4;
        private System.Windows.Forms.LinkLabel Chx_relais_RL4;
        private System.Windows.Forms.Label Lbl_relais_RL4;
        private System.Windows.Forms.LinkLabel Chx_indication_RL4;
        private System.Windows.Forms.Label Lbl_indication_RL4;
        private System.Windows.Forms.LinkLabel Chx_memo_relais_RL4;
        private System.Windows.Forms.Label Lbl_memo_relais_RL4;
        private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL4;
        private System.Windows.Forms.Label Lbl_memo_alarme_RL4;
        private System.Windows.Forms.Label Slash_tempos_RL4;
        private System.Windows.Forms.LinkLabel Chx_tempo2_RL4;
        private System.Windows.Forms.LinkLabel Chx_tempo1_RL4;
        private System.Windows.Forms.Label Lbl_tempos_RL4;
        private System.Windows.Forms.LinkLabel Chx_securite_RL4;
        private System.Windows.Forms.LinkLabel Chx_hysteresis_RL4;
        private System.Windows.Forms.Label Lbl_hysteresis_RL4;
        private System.Windows.Forms.LinkLabel Chx_affectation_RL4;
        private System.Windows.Forms.Label Lbl_affectation_RL4;
        private System.Windows.Forms.PictureBox Pic_RL4;
        private System.Windows.Forms.Label Slash_seuils_RL4;
        private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL4;
        private System.Windows.Forms.Label Lbl_securite_RL4;
        private System.Windows.Forms.Label Lbl_seuils_RL4;
        private System.Windows.Forms.LinkLabel Chx_mode_RL4;
        private System.Windows.Forms.Label Lbl_mode_RL4;
        private System.Windows.Forms.Label Lbl_RL4;
        private System.Windows.Forms.LinkLabel Chx_seuil2_RL4;
        private System.Windows.Forms.LinkLabel Chx_seuil1_RL4;
        private System.Windows.Forms.Panel Pnl_segment;
        private System.Windows.Forms.Label Lbl_pt_sortie_segment;
        private System.Windows.Forms.Label Lbl_pt_entree_segment;
        private System.Windows.Forms.PictureBox Pic_prec_page_segment;
        private System.Windows.Forms.PictureBox Pic_suiv_page_segment;
        private System.Windows.Forms.LinkLabel Chx_nbre_pts_segment;
        private System.Windows.Forms.Label Lbl_nbre_pts_segment;
        private System.Windows.Forms.Label Lbl_segment;
        /// <summary>
        /// TELIS_Load adds the twelve dynamic address labels and link labels to this panel, then
        /// sets its height to end at the bottom of the last row.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_mapping;
        private System.Windows.Forms.Label Lbl_adr_mapping_2;
        private System.Windows.Forms.Label Lbl_adr_mapping_1;
        private System.Windows.Forms.PictureBox Pic_mapping;
        private System.Windows.Forms.PictureBox Pic_prec_page_mapp;
        private System.Windows.Forms.PictureBox Pic_suiv_page_mapp;
        private System.Windows.Forms.Label Lbl_mapping;
        private System.Windows.Forms.Panel Pnl_simulation;
        private System.Windows.Forms.LinkLabel Chx_simul_ttv;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul3;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul2;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul1;
        private System.Windows.Forms.LinkLabel Chx_retour_simul;
        private System.Windows.Forms.Label Lbl_retour_simul;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie3;
        private System.Windows.Forms.Label Lbl_simulation_voie3;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie2;
        private System.Windows.Forms.Label Lbl_simulation_voie2;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie1;
        private System.Windows.Forms.Label Lbl_simulation_voie1;
        private System.Windows.Forms.Label Lbl_simulation0;
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Its Visible state decides whether a resize drag can start and whether the resize cursor
        /// is shown. Its Enabled state decides whether the window may grow while Pnl_taille is
        /// dragged.
        /// </summary>
        private System.Windows.Forms.VScrollBar ScrollBar;
        /// <summary>
        /// Drag grip for resizing. TELIS_Load makes it as wide as the form and 28 pixels high.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_taille;
        private System.Windows.Forms.Panel Pnl_communication;
        private System.Windows.Forms.LinkLabel Chx_branchement;
        private System.Windows.Forms.Label Lbl_branchement;
        private System.Windows.Forms.Button Btn_offline;
        private System.Windows.Forms.LinkLabel Chx_peripherique;
        private System.Windows.Forms.Label Lbl_peripherique;
        private System.Windows.Forms.LinkLabel Chx_connexion;
        private System.Windows.Forms.Label Lbl_connexion;
        private System.Windows.Forms.CheckBox Chx_online;
        private System.Windows.Forms.Button Btn_lecture;
        private System.Windows.Forms.Button Btn_ecriture;
        private System.Windows.Forms.Label Lbl_titre_comm;
        private System.Windows.Forms.Timer Tmr_Online;
        private System.Windows.Forms.ImageList imageList3;
        #endregion

//***********************************************************************************************************


        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
            // Writes one cell of the Page_print layout. Pos_x picks one of four columns, and
            // Ligne_print[Pos_x] is that column's next free row. Append adds text onto an existing
            // row. Otherwise Pos_y 0 writes at the next free row and advances the counter, and any
            // other Pos_y writes at exactly that row. Rows run from 0 to 99, so any computed row
            // outside that range throws.
            if (Append)
            { // ajout des données à la fin de la ligne                    
                // The target row is counted back Pos_y rows from the next free row, so Pos_y 1
                // adds to the last written row: with Ligne_print[2] at 5, text goes onto row 4.
                // Pos_y 0 appends to the next free row without advancing the counter. A Pos_y
                // larger than the counter gives a negative row, which throws. A null cell
                // concatenates as empty text.
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_texte;
            }
            else
            {  // du texte et style de ligne
                // Pos_y 0 means no explicit row: the text goes to the column's next free row, and
                // the style is stored beside it.
                if(Pos_y == 0)
                { // style de ligne
                    Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
                    Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
                    // The style is compared with the exact string "ligne"; any other style,
                    // including null, advances only the column being written.
                    if(Style == "ligne")
                    {
                        // A "ligne" entry advances all four counters by one rather than to a
                        // common row, so the columns keep their offsets. Example: counters
                        // {3,5,2,2} with Pos_x 1 write row 5 of column 1 and become {4,6,3,3},
                        // skipping row 3 of column 0 and row 2 of columns 2 and 3.
                        Ligne_print[0]++;
                        Ligne_print[1]++; // saut de ligne sur tout les espaces
                        Ligne_print[2]++;
                      Ligne_print[3]++;
                    }
                    else
                        Ligne_print[Pos_x]++;
                }
                else
                {   // insertion de texte en position libre
                    // Explicit row: the text and style overwrite whatever is already at row Pos_y
                    // of this column.
                    Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
                    Page_print[Pos_y, Pos_x, 1] = Style;
                    // The counter is set to the row after Pos_y even when that moves it backwards,
                    // so later Pos_y 0 writes continue from there: after Pos_y 10, the next one
                    // lands on row 11.
                    Ligne_print[Pos_x] = (byte)(Pos_y + 1);
                }
            }
        }

        /// <summary>
        /// Ajoute_aide_scrute_control attaches this handler to every non-panel control. On a
        /// right-button release it passes Aide.Affiche_aide a path made of the form's Name, a
        /// backslash, the clicked control's Tag and ".html"; a Tag X on a form named F gives
        /// F\X.html.
        /// </summary>
        private void Aide_MouseUp(object sender, MouseEventArgs e)
        {
            // Left and middle button releases are ignored.
            if (e.Button == MouseButtons.Right)
            {
                // A null Tag concatenates as empty text, which produces a path ending in "\.html".
                Control chx = (Control)sender;
                Aide.Affiche_aide(Name + "\\" + chx.Tag + ".html");
            }
        }

        /// <summary>
        /// Fills the parallel tables MAP_modbus_detail and MAP_modbus_type, pairing each index with
        /// an option list, or nothing, and a type code. It then fills MAP_config_suppl and resets
        /// Mapping. It stores only references and codes, so it must run after the constructor has
        /// created the option arrays and the tables. TELIS_Load calls it once, before
        /// Ouvrir_configuration_2.
        /// </summary>
        private void Load_MAP()
        {
            // configuration port serie
            MAP_modbus_type[10] = 0x01;  // constructeur
            // Index 10 gets a type code but no detail list, so MAP_modbus_detail[10] stays null.
            // The same holds for every slot below that only receives a type code.
            MAP_modbus_detail[11] = Vitesse_modbus; // vitesse port serie
            MAP_modbus_type[11] = 0x01; // vitesse port serie
            MAP_modbus_detail[12] = Acces_prog; // acces programmation 
            MAP_modbus_type[12] = 0x01;  // acces programmation 
            MAP_modbus_detail[13] = Type_prog; // type de programmation des entrees
            MAP_modbus_type[13] = 0x01;  // type de programmation des entrees 
            MAP_modbus_detail[14] = Affichage; // mode d'affichage sur appareil 
            MAP_modbus_type[14] = 0x01;  // mode d'affichage sur appareil 
            // 15 16 sont libres
            MAP_modbus_type[15] = 0x01;
            MAP_modbus_type[16] = 0x01;
            MAP_modbus_detail[17] = Retour_mesure; // type de retour des mesures
            MAP_modbus_type[17] = 0x01;  // type de retour des mesures

            // PARAMETRAGE VALEURS MESURES
            MAP_modbus_detail[18] = Mode_entree;  // mode entree
            MAP_modbus_type[18] = 0x01;  // mode entree
            MAP_modbus_detail[19] = Type_entree;  // type entree
            MAP_modbus_type[19] = 0x01;  // type entree
            MAP_modbus_detail[20] = Calibre_courant;  // calibre courant
            MAP_modbus_type[20] = 0x01;  // calibre courant
            MAP_modbus_detail[21] = Calibre_tension;  // calibre tension
            MAP_modbus_type[21] = 0x01;  // calibre tension 
            MAP_modbus_detail[22] = Capteur_resistance;  // capteur resistance
            MAP_modbus_type[22] = 0x01;  // capteur resistance
            MAP_modbus_detail[23] = Capteur_RTD;  // calibre RTD
            MAP_modbus_type[23] = 0x01;  // calibre RTD
            // 24 est libre
            MAP_modbus_type[24] = 0x01;
            MAP_modbus_detail[25] = Fonction;  // fonction
            MAP_modbus_type[25] = 0x01;  // fonction
            MAP_modbus_detail[26] = Resolution_pp;  // resolution point par point
            MAP_modbus_type[26] = 0x01;  // resolution point par point
            MAP_modbus_detail[27] = Point;  // point rond et premier point
            MAP_modbus_type[27] = 0x01;  // point
            MAP_modbus_detail[28] = Unite; // unite
            MAP_modbus_type[28] = 0x01;   // unite
            MAP_modbus_detail[29] = Type_CSF; // type csf
            MAP_modbus_type[29] = 0x01;   // type csf
            MAP_modbus_detail[30] = Flag_OffOn; // visu valeur hors seuils
            MAP_modbus_type[30] = 0x01;   // visu valeur hors seuils
            // 31 est libre
            MAP_modbus_type[31] = 0x01;
            // les segments
            MAP_modbus_type[32] = 4;
            MAP_modbus_type[36] = 4;
            MAP_modbus_type[40] = 4;
            MAP_modbus_type[44] = 4;
            MAP_modbus_type[48] = 4;
            MAP_modbus_type[52] = 4;
            MAP_modbus_type[56] = 4;

            //PARAMETRAGE SIMULATION
            MAP_modbus_detail[60] = Calibre_courant; // calibre courant
            MAP_modbus_type[60] = 0x01; // calibre courant
            MAP_modbus_detail[61] = Point;     // point rond et premier point
            MAP_modbus_type[61] = 0x01;   // point
            MAP_modbus_detail[62] = Resolution_pp; // resolution point par point
            MAP_modbus_type[62] = 0x01;   // resolution point par point
            MAP_modbus_detail[63] = Flag_OffOn; // simulation
            MAP_modbus_type[63] = 0x01;   // simulation
            // 64 est libre
            MAP_modbus_type[64] = 0x01;
            MAP_modbus_detail[65] = Operation_calcul; // calcul
            MAP_modbus_type[65] = 0x01;   // calcul
            // les segments
            MAP_modbus_type[66] = 4;
            MAP_modbus_type[70] = 4;
            MAP_modbus_type[74] = 4;
            MAP_modbus_type[78] = 4;
            MAP_modbus_type[82] = 4;
            MAP_modbus_type[86] = 4;
            MAP_modbus_type[90] = 4;
            MAP_modbus_type[94] = 4;
            MAP_modbus_type[98] = 4;
            MAP_modbus_type[102] = 4;
            MAP_modbus_type[106] = 4;

            //RESEAU DE CONFIGURATION
            // 10 libres ou valeurs somme verif
            MAP_modbus_type[150] = 4; // tabl e
            MAP_modbus_type[158] = 4; // tabl dos 
            // 4 libres 
            //PARAMETRAGE SORTIE A
            MAP_modbus_detail[162] = Calibre_SA;  // calibre
            MAP_modbus_type[162] = 0x01;   // calibre
            MAP_modbus_detail[163] = Affectation; // affectation 
            MAP_modbus_type[163] = 0x01;   // affectation 
            // les segments
            MAP_modbus_type[164] = 4;
            MAP_modbus_type[168] = 4;
            MAP_modbus_type[172] = 4;
            MAP_modbus_type[176] = 4;
            MAP_modbus_detail[180] = Flag_OffOn;   // dont permanente
            MAP_modbus_type[180] = 0x01;   // dont permanente
            MAP_modbus_detail[181] = Flag_OffOn;   // mode rampe
            MAP_modbus_type[181] = 0x01;   // mode rampe
            // The only 0x02 codes are here and at 212, and neither of them has a detail list.
            MAP_modbus_type[182] = 0x02;   // delai de reponse
            MAP_modbus_type[184] = 4;
            MAP_modbus_type[188] = 4;

            //PARAMETRAGE SORTIE B
            MAP_modbus_detail[192] = Calibre_SA;  // calibre
            MAP_modbus_type[192] = 0x01;   // calibre
            MAP_modbus_detail[193] = Affectation; // affectation 
            MAP_modbus_type[193] = 0x01;   // affectation 
            // les segments
            MAP_modbus_type[194] = 4;
            MAP_modbus_type[198] = 4;
            MAP_modbus_type[202] = 4;
            MAP_modbus_type[206] = 4;
            MAP_modbus_detail[210] = Flag_OffOn;   // dont permanente
            MAP_modbus_type[210] = 0x01;   // dont permanente
            MAP_modbus_detail[211] = Flag_OffOn;   // mode rampe
            MAP_modbus_type[211] = 0x01;   // mode rampe
            MAP_modbus_type[212] = 0x02;   // delai de reponse
            // 2 libres
            MAP_modbus_type[214] = 4;
            MAP_modbus_type[218] = 4;
            MAP_modbus_detail[222] = Flag_OffOn;   // dont permanente
            MAP_modbus_type[222] = 0x01;   // dont permanente
            MAP_modbus_detail[223] = Flag_OffOn;   // mode rampe
            MAP_modbus_type[223] = 0x01;   // mode rampe

            //PARAMETRAGE RL1
            MAP_modbus_detail[224] = Visu_alarme;  // visu alarme
            MAP_modbus_type[224] = 0x01;   // visu alarme
            MAP_modbus_detail[225] = Relais_alarme; // type rl
            MAP_modbus_type[225] = 0x01;   // type rl
            MAP_modbus_detail[226] = Mode_RL;  // mode alarme
            MAP_modbus_type[226] = 0x01;   // mode alarme
            MAP_modbus_detail[227] = Hysteresis;  // mode hysteresis
            MAP_modbus_type[227] = 0x01;   // mode hysteresis
            MAP_modbus_type[228] = 0x01; // libres
            MAP_modbus_type[229] = 0x01; // libres
            MAP_modbus_detail[230] = Flag_OffOn; // visu bouton poussoir
            MAP_modbus_type[230] = 0x01;
            MAP_modbus_detail[231] = Affectation; // affectation RL
            MAP_modbus_type[231] = 0x01; // affectation RL
            // les segments
            MAP_modbus_type[232] = 4;
            MAP_modbus_type[236] = 4;
            MAP_modbus_type[240] = 4;

            //PARAMETRAGE RL2
            MAP_modbus_detail[244] = Flag_OffOn;  // visu valeur hors seuil
            MAP_modbus_type[244] = 0x01;   // visu valeur hors seuil
            MAP_modbus_detail[245] = Flag_OffOn;  // visu TOR forcé
            MAP_modbus_type[245] = 0x01;   // vis TOR forcé
            MAP_modbus_detail[246] = Visu_alarme;  // visu alarme
            MAP_modbus_type[246] = 0x01;   // visu alarme
            MAP_modbus_detail[247] = Relais_alarme; // type rl
            MAP_modbus_type[247] = 0x01;   // type rl
            MAP_modbus_detail[248] = Mode_RL;  // mode alarme
            MAP_modbus_type[248] = 0x01;   // mode alarme
            MAP_modbus_detail[249] = Hysteresis;  // mode hysteresis
            MAP_modbus_type[249] = 0x01;   // mode hysteresis
            MAP_modbus_type[250] = 0x01; // libres
            MAP_modbus_type[251] = 0x01; // libres
            MAP_modbus_detail[252] = Flag_OffOn; // visu bouton poussoir
            MAP_modbus_type[252] = 0x01;
            MAP_modbus_detail[253] = Affectation; // affectation RL
            MAP_modbus_type[253] = 0x01; // affectation RL
            // les segments
            MAP_modbus_type[254] = 4;
            MAP_modbus_type[258] = 4;
            MAP_modbus_type[262] = 4;

            //PARAMETRAGE RL3
            MAP_modbus_detail[266] = Flag_OffOn;  // visu valeur hors seuil
            MAP_modbus_type[266] = 0x01;   // visu valeur hors seuil
            MAP_modbus_detail[267] = Flag_OffOn;  // visu TOR forcé
            MAP_modbus_type[267] = 0x01;   // visu vis TOR forcé
            MAP_modbus_detail[268] = Visu_alarme;  // visu alarme
            MAP_modbus_type[268] = 0x01;   // visu alarme
            MAP_modbus_detail[269] = Relais_alarme; // type rl
            MAP_modbus_type[269] = 0x01;   // type rl
            MAP_modbus_detail[270] = Mode_RL;  // mode alarme
            MAP_modbus_type[270] = 0x01;   // mode alarme
            MAP_modbus_detail[271] = Hysteresis;  // mode hysteresis
            MAP_modbus_type[271] = 0x01;   // mode hysteresis
            MAP_modbus_type[272] = 0x01; // libres
            MAP_modbus_type[273] = 0x01; // libres
            MAP_modbus_detail[274] = Flag_OffOn; // visu bouton poussoir
            MAP_modbus_type[274] = 0x01;
            MAP_modbus_detail[275] = Affectation; // affectation RL
            MAP_modbus_type[275] = 0x01; // affectation RL
            // les segments  
            MAP_modbus_type[276] = 4;
            MAP_modbus_type[280] = 4;
            MAP_modbus_type[284] = 4;

            //PARAMETRAGE RL4
            MAP_modbus_detail[288] = Flag_OffOn;  // visu valeur hors seuil
            MAP_modbus_type[288] = 0x01;   // visu valeur hors seuil
            MAP_modbus_detail[289] = Flag_OffOn;  // visu TOR forcé
            MAP_modbus_type[289] = 0x01;   // vis TOR forcé
            MAP_modbus_detail[290] = Visu_alarme;  // visu alarme
            MAP_modbus_type[290] = 0x01;   // visu alarme
            MAP_modbus_detail[291] = Relais_alarme; // type rl
            MAP_modbus_type[291] = 0x01;   // type rl
            MAP_modbus_detail[292] = Mode_RL;  // mode alarme
            MAP_modbus_type[292] = 0x01;   // mode alarme
            MAP_modbus_detail[293] = Hysteresis;  // mode hysteresis
            MAP_modbus_type[293] = 0x01;   // mode hysteresis
            MAP_modbus_type[294] = 0x01; // libres
            MAP_modbus_type[295] = 0x01; // libres
            MAP_modbus_detail[296] = Flag_OffOn; // visu bouton poussoir
            MAP_modbus_type[296] = 0x01;
            MAP_modbus_detail[297] = Affectation; // affectation RL
            MAP_modbus_type[297] = 0x01; // affectation RL
            // les segments
            MAP_modbus_type[298] = 4;
            MAP_modbus_type[302] = 4;
            MAP_modbus_type[306] = 4;

            //libres
            MAP_modbus_type[310] = 0x01;
            MAP_modbus_type[311] = 0x01;

            //99 pages de mapping
            for (int i = 0; i < 99; i++)
            {
                MAP_modbus_type[312 + i * 8] = 4;
                MAP_modbus_type[316 + i * 8] = 4;
            }

            //configuration suppl
            MAP_config_suppl[0] = Branchement;
            MAP_config_suppl[1] = connexion;
            MAP_config_suppl[2] = Flag_OffOn;

            // A byte counter covers Mapping's 174 entries; with 256 or more entries it would wrap
            // to 0 and the loop would never end. Every entry becomes the text "0", so Mapping
            // holds no nulls afterwards.
            for (byte i = 0; i < Mapping.Length; i++)
            {
                Mapping[i] = "0";
            }
        }

//**********************************************************************************************************


        public TELIS()
        {
            // Builds all state before the designer controls exist: control arrays, helper objects,
            // fixed option lists and bound tables, empty mapping tables and flags. It then calls
            // InitializeComponent and only after that the help scan, which walks the Controls
            // collections that InitializeComponent fills.
            Retour_chx = new LinkLabel();
            Fcts = new Fonctions_generales();
            Comm = new Communications();
            Lbl_pt_segment = new Label[10];
            Chx_pt_segment_entree = new LinkLabel[10];
            Chx_pt_segment_affich = new LinkLabel[10];
            // Twelve matches the two columns of six rows that TELIS_Load creates; a larger grid
            // there would need larger arrays here.
            Lbl_adresse_modbus = new Label[12];
            Chx_adresse_modbus_mapping = new LinkLabel[12];
            {
                { //configuration systeme fixe
                    //segments
                    Segments = new string[99, 2];
                    // Load_MAP's byte loop over this array depends on its length staying below
                    // 256.
                    Mapping = new string[174];
                    
                    {
                        // Bound tables are built in local arrays and then assigned. This one has
                        // twelve rows, one fewer than Capteur_thermocouple's thirteen entries,
                        // whose last entry is null.
                        string[,] temp = new string[12,2];
                        {
                            temp[0,0] = "-110";temp[0,1] ="860";
                            temp[1,0] = "-110";temp[1,1] ="1380";
                            temp[2,0] = "-270";temp[2,1] ="470";
                            temp[3,0] = "0";temp[3,1] ="1830";
                            temp[4,0] = "-60";temp[4,1] ="1760";
                            temp[5,0] = "-60";temp[5,1] ="1760";
                            temp[6,0] = "-110";temp[6,1] ="1000";
                            temp[7,0] = "0";temp[7,1] ="1400";
                            temp[8,0] = "0";temp[8,1] ="1300";
                            temp[9,0] = "0";temp[9,1] ="2490";
                            temp[10,0] = "0";temp[10,1] ="2320";
                            temp[11,0] = "0";temp[11,1] ="1390";
                        }
                        Bornes_Capteur_TC = temp;
                    }
                    {
                        // Four rows, while Capteur_RTD lists five names.
                        string[,] temp = new string[4, 2];
                        {
                            temp[0, 0] = "-210"; temp[0, 1] = "660";
                            temp[1, 0] = "-60"; temp[1, 1] = "230";
                            temp[2, 0] = "-210"; temp[2, 1] = "660";
                            temp[3, 0] = "-50"; temp[3, 1] = "160";
                        }
                        Bornes_Capteur_RTD = temp;
                    }
                    {
                        // Three rows, the same count as Capteur_resistance.
                        string[,] temp = new string[3,2];
                        {
                            temp[0,0] = "0";temp[0,1] ="220";
                            temp[1,0] = "0";temp[1,1] ="1100";
                            temp[2,0] = "0";temp[2,1] ="11000";
                        }
                        Bornes_Capteur_Resistance = temp;
                    }
                    // Each list is created once here, and Load_MAP copies the references rather
                    // than the contents. Assigning a new array to one of these fields later would
                    // therefore not change what the mapping tables hold.
                    Vitesse_modbus = new string[]{"1200","2400","4800","9600","19200","38400"};//configuration bus modbus
                    Retour_mesure = new string[]{"Manuel","Automatique"};//affichage voie
                    Affichage = new string[]{"Extinction auto","Permanent"};//affichage général
                    Acces_prog = new string[]{"On","Rel / Sim","Off"};//retour infos bouton bloqué
                    Type_prog = new string[]{"All","Local","Remote"};// type de programmation    
                    Calibre_freq = new string[]{"0 / 1 kHz","0 / 2 kHz","0 / 10 kHz","1 / 100 kHz"};//calibre fréquence                
                    Mode_entree = new string[]{"1 voie","2 voies","2 voies + calcul"};//mode entree
                    Type_entree = new string[]{"Courant","Tension","Potentiomètre","Résistance","Sonde RTD","Thermocouple"};//type de capteur
                    Calibre_courant = new string[]{"0 / 1 mA","0 / 10 mA","0 / 20 mA","4 / 20 mA","+/- 1 mA","+/- 10 mA","+/- 20 mA","SPEC mA"};//calibre courant
                    Calibre_tension = new string[]{"0 / 100 mV","0 / 1 V","0 / 5 V","1 / 5 V","0 / 10 V","2 / 10 V","+/- 100 mV","+/- 1 V","+/- 5 V","+/- 10 V","0 / 50 V","0 / 100 V","0 / 200 V","+/- 50 V","+/- 100 V","+/- 200 V","SPEC mV","SPEC V","SPEC HT"};//calibre tension
                    Capteur_resistance = new string[]{"0 / 200 ohms","0 / 1000 ohms","0 / 10000 ohms"};//calibre capteur de resistance
                    Capteur_RTD = new string[]{"PT100","NI100","PT1000","NI1000","SPEC PT100"};//type capteur RTD
                    // The trailing null in this list, and the one in connexion, is counted by
                    // Length, so any code that displays or iterates over every entry meets a null.
                    Capteur_thermocouple = new string[] { "Couple J", "Couple K", "Couple T", "Couple B", "Couple R", "Couple S", "Couple E", "Couple Mo", "Couple N", "Couple W3", "Couple W5", "SPEC", null };//type capteur Thermocouple
                    Point = new string[]{"X . XXXX","XX . XXX","XXX . XX","XXXX . X","XXXXX . "};//position et ecart point
                    Flag_OffOn = new string[]{"Off","On"};//activation fonction
                    Resolution_pp = new string[]{"1 point","10 points"};//résolution linéaire
                    Fonction = new string[]{"Linéaire","Root","Segment"};//type de fonction
                    Resolution_r = new string[]{"0.1 ohm","1 ohm"};//resolution resistance
                    Resolution_pt_tc = new string[]{"0.1 °","1 °"};//résolution temperature
                    Unite = new string[]{"° C","° F"};//unite
                    Type_CSF = new string[]{"Interne","Externe"};//type de csf                
                    // Calibre_courant_v2, Designation_calcul, Calibre_SA_courant, Calibre_freq,
                    // Resolution_r, Resolution_pt_tc and Capteur_thermocouple are not placed in
                    // the mapping tables by Load_MAP.
                    Calibre_courant_v2 = new string[]{"0 / 20 mA","4 / 20 mA"};//calibre constant
                    Operation_calcul = new string[]{"+","-","x","/"};//type d'operation voie calcul
                    Designation_calcul = new string[]{"addition","soustraction","multiplication","division"};//designation type d'operation
                    Affectation = new string[]{"Voie 1","Voie 2", "Voie calcul"};//affectation d'une sortie analogique.
                    Calibre_SA = new string[]{"0 / 20 mA","4 / 20 mA","0 / 10 mA","0 / 5 V","1 / 5 V","0 / 10 V","2 / 10 V","SPEC mA","SPEC V","+/- 10 V"};//calibre de sortie analogique.
                    Calibre_SA_courant = new string[]{"0 / 20 mA","4 / 20 mA","SPEC mA"};//calibre de sortie analogique courant.
                    Mode_RL = new string[]{"Basse","Haute","Bande basse","Bande haute","Automate"};//mode alarme
                    Visu_alarme = new string[]{"Eteinte","Allumée"};//visu leds alarme
                    Relais_alarme = new string[]{"Bobine non excitée","Bobine excitée"};//mode de relais
                    Hysteresis = new string[]{"Bas","Haut"};//hysteresis
                    connexion = new string[]{"Port série","Ethernet TCPIP","USB",null};//mode de connexion.
                    Branchement = new string[]{ "Personnalisé", "Direct USB" };// mode de branchement
                }
                {
                    //mapping couples mesures
                    MAP_modbus_detail = new string[1104][];
                    // The length must cover index 1100, the highest index Load_MAP writes; the
                    // detail slots start null and the type slots start at 0.
                    MAP_modbus_type = new byte[1104];

                    // Three slots, matching the three assignments in Load_MAP.
                    MAP_config_suppl = new string[3][];
                    
               }
              { // autres variables
                    premiere_comm = true;
                    First_open = true;
                    // Empty text rather than null, so it can be compared or concatenated without a
                    // null check.
                    Fichier_en_cours = "";
                    Mise_a_jour_continue = true;
                    Mise_a_jour_mesures = true;
                    Mise_a_jour_commentaire = true;
                    {
                        // Built in a local 21 by 2 array. Column 0 is empty text in every row, and
                        // column 1 holds 32 times the row number for rows 0 to 8; for example row
                        // 3 holds "96" and row 8 holds "256".
                        string[,] temp = new string[21, 2]; //tableau des valeurs à temporiser.
                        {
                            {
                                temp[0, 0] = ""; temp[0, 1] = "0"; // FOND_DE_ECHELLE
                                temp[1, 0] = "";; temp[1, 1] = "32"; // Erreur_bouclage
                                temp[2, 0] = ""; temp[2, 1] = "64"; // Erreur_ecart
                                temp[3, 0] = ""; temp[3, 1] = "96"; // Erreur_polynome
                                temp[4, 0] = ""; temp[4, 1] = "128"; // THD
                                temp[5, 0] = ""; temp[5, 1] = "160"; // Bruit
                                temp[6, 0] = ""; temp[6, 1] = "192"; // HP
                                temp[7, 0] = ""; temp[7, 1] = "224"; // BP
                                temp[8, 0] = ""; temp[8, 1] = "256"; // Corr_Env
                                // Rows 9 to 20 hold empty text in both columns, not null.
                                temp[9, 0] = ""; temp[9, 1] = "";
                                temp[10, 0] = ""; temp[10, 1] = "";
                                temp[11, 0] = ""; temp[11, 1] = "";
                                temp[12, 0] = ""; temp[12, 1] = "";
                                temp[13, 0] = "";; temp[13, 1] = "";
                                temp[14, 0] = ""; temp[14, 1] = "";
                                temp[15, 0] = "";; temp[15, 1] = "";
                                temp[16, 0] = ""; temp[16, 1] = "";
                                temp[17, 0] = ""; temp[17, 1] = "";
                                temp[18, 0] = ""; temp[18, 1] = "";
                                temp[19, 0] = ""; temp[19, 1] = "";
                            }
                            {
                                temp[20, 0] = ""; temp[20, 1] = "";
                            }
                        }
                        Mesures = temp;
                    }
                    Adresse_modbus_valide = "0";//Contient l'adresse modbus régulierement vérifié avec l'appareil .
                    Vitesse_modbus_valide = "0";
                    Position_Bus = "";
                    Page_print = new string[100, 4, 2];//tableau de message et style
                    Ligne_print = new byte[4];//numero de ligne d'emplacement des messages
                    Div_tempos = 1;//temporisation affichage des mesures.

                }
                {

                    {    //Initilisation des objets
                        // The scan runs once, right here. Controls added later, such as the
                        // mapping labels and links created in TELIS_Load, get neither the focus
                        // handler nor the right-click help handler.
                        InitializeComponent();
                        Ajoute_aide_scrute_control(this);//scrute les objets disponibles sur la fenetre
                    }
                }
            }
        }


        /// <summary>
        /// Walks a control tree depth-first. Panels are descended into and get no handlers
        /// themselves; every other control gets the focus handler and the right-click help handler.
        /// Calling it twice on the same tree registers each handler twice, so the help call would
        /// then run twice per click.
        /// </summary>
        private void Ajoute_aide_scrute_control(Control pnl)
        {
            foreach (Control chx in pnl.Controls)
            {
                // Compares the first 26 characters of each control's ToString text with
                // "System.Windows.Forms.Panel". Only controls whose text starts that way are
                // descended into; any other container is treated as a leaf. A control whose text
                // is shorter than 26 characters makes Substring throw.
                if (chx.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    Ajoute_aide_scrute_control(chx);
                }
                else
                {
                    // The handlers are attached to the leaf control itself, so focus landing on
                    // any hooked control triggers chx_GotFocus at once.
                    chx.GotFocus += new EventHandler(chx_GotFocus);
                    chx.MouseUp += new MouseEventHandler(Aide_MouseUp);
                }
            }
        }

        /// <summary>
        /// Requests focus for the form itself each time a hooked control receives it.
        /// </summary>
        private void chx_GotFocus(object sender, EventArgs e)
        {
            Focus();            
        }

        /// <summary>
        /// Treats the Enter key (KeyValue 13) as a press of Btn_ok, but only while the
        /// configuration panel and that button are both visible. The click handler is called
        /// directly with the form as sender and receives null for its EventArgs.
        /// </summary>
        private void TELIS_KeyUp(object sender, KeyEventArgs KeyPress)
        {
            if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible)
            {
                Btn_ok_Click(sender, null);
            }
        }

        /// <summary>
        /// Ends a resize drag and calls Mise_a_jour_scroll once the height has settled;
        /// Pnl_taille_MouseMove does not call it on each move.
        /// </summary>
        private void Pnl_taille_MouseUp(object sender, MouseEventArgs MouseEvent)
        {
            Taille = false;
            Mise_a_jour_scroll();
        }

        /// <summary>
        /// Restores the default cursor, which Pnl_taille_MouseMove switches to SizeNS whenever the
        /// scroll bar is visible.
        /// </summary>
        private void Pnl_taille_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves focus to the form, then starts a drag only if the scroll bar is visible. The press
        /// Y position is kept as the reference for the moves that follow.
        /// </summary>
        private void Pnl_taille_MouseDown(object sender, MouseEventArgs MouseEvent)
        {
            Focus();
            if (ScrollBar.Visible)
            {
                Taille = true;
                evolution_taille = MouseEvent.Y;
            }
        }

        /// <summary>
        /// During a drag, changes the form height by the pointer's vertical offset from the press
        /// point, then moves Pnl_taille to the new bottom, so the next move again measures only
        /// fresh travel. Example: Height 400, press at Y 10, move to Y 25 gives Height 415. The
        /// grip then moves down 15, so the next event reads about Y 10 again.
        /// </summary>
        private void Pnl_taille_MouseMove(object sender, MouseEventArgs MouseEvent)
        {
            if (Taille)
            {
                // Heights below Constantes.Basse_hauteur are refused: the form is set to that
                // minimum, and the handler returns without saving a height, moving the grip or
                // scrolling.
                if (Height + MouseEvent.Y - evolution_taille >= Constantes.Basse_hauteur)
                {//limitation incrementation            
                    // Growing requires an enabled scroll bar, while shrinking (a negative offset)
                    // is always allowed. When growth is refused, the height stays the same but the
                    // saving, grip and scroll steps below still run.
                    if (ScrollBar.Enabled || MouseEvent.Y - evolution_taille < 0)
                    {
                        Height = Height + MouseEvent.Y - evolution_taille;
                    }
                }
                else
                {
                    Height = Constantes.Basse_hauteur;
                    return;
                }
                //sauvegarde appareil precedent
                if (Pnl_reference_entree.Visible)
                {
                    // The current height is remembered for whichever of the two views is visible;
                    // if neither Pnl_reference_entree nor Pnl_infos is visible, nothing is saved.
                    Taille_config = Height;                
                }
                else if (Pnl_infos.Visible)
                {
                    Taille_param = Height;
                }
                //repositionnement de l'allonge
                Pnl_taille.Top = Height - Pnl_retour.Height - 6;
                //chercher a savoir si on descend ou monte et defilement.
                ScrollBar_Scroll(sender, null);
            }
            // The resize cursor shows whenever the scroll bar is visible, even with no drag in
            // progress; MouseLeave restores the default.
            if (ScrollBar.Visible)
            {
                Cursor = Cursors.SizeNS;
            }
        }

        /// <summary>
        /// Lays out the designer controls, records each panel's numeric LinkLabel tags in that
        /// panel's Tag and creates the twelve mapping rows. It then fills the mapping tables, opens
        /// the configuration and refreshes the display. It reads MdiParent.Height, so the form must
        /// have an MDI parent when it loads, or that access throws NullReferenceException.
        /// </summary>
        public void TELIS_Load(object sender, EventArgs e)
        {
            Random r = new Random();
            // Pnl_taille_MouseMove reads this panel's visibility, so it needs a starting value.
            Pnl_reference_entree = Pnl_voie1;//initialise sur pnl voie 1
            // NextDouble is in [0, 1), so the product is below 10000. Convert.ToInt16 rounds to
            // the nearest whole number, ties to even, so the Tag becomes text for a number from 0
            // to 10000: 0.73456 gives 7345.6, then "7346".
            Tag = Convert.ToString(Convert.ToInt16(r.NextDouble() * 10000));//indexation de la fentre pour le dossier *.html

            //initialisation affichage controls
            AutoScroll = false;
            // Bringing the scroll bar forward first and the configuration panel second leaves the
            // configuration panel on top wherever the two overlap.
            ScrollBar.BringToFront();            
            Pnl_configure.BringToFront();
            // Every section picture, and the toolbar's Btn_total_mini, starts with image 0 of
            // imageList1.
            Btn_total_mini.Image = imageList1.Images[0];
            Pic_infos.Image = imageList1.Images[0];
            Pic_params_appareil.Image = imageList1.Images[0];
            Pic_SN.Image = imageList1.Images[0];
            Pic_mapping.Image = imageList1.Images[0];
            Pic_entree.Image = imageList1.Images[0];
            Pic_voie1.Image = imageList1.Images[0];
            Pic_voie2.Image = imageList1.Images[0];
            Pic_voie3.Image = imageList1.Images[0];
            Pic_SA1.Image = imageList1.Images[0];
            Pic_SA2.Image = imageList1.Images[0];
            Pic_RL1.Image = imageList1.Images[0];
            Pic_RL2.Image = imageList1.Images[0];
            Pic_RL3.Image = imageList1.Images[0];
            Pic_RL4.Image = imageList1.Images[0];

            // imageList2 supplies image 0 for both previous-page pictures, image 1 for both
            // next-page pictures and image 2 for Btn_retour and Pic_retour_config.
            Pic_prec_page_mapp.Image = imageList2.Images[0];
            Pic_prec_page_segment.Image = imageList2.Images[0];
            Pic_suiv_page_mapp.Image = imageList2.Images[1];
            Pic_suiv_page_segment.Image = imageList2.Images[1];
            Btn_retour.Image = imageList2.Images[2];
            Pic_retour_config.Image = imageList2.Images[2];
            // These four pictures become squares whose side equals Lbl_parametres0's height; the
            // other section pictures keep their designer size.
            Pic_params_appareil.Height = Lbl_parametres0.Height;
            Pic_entree.Height = Lbl_parametres0.Height;
            Pic_SA1.Height = Lbl_parametres0.Height;
            Pic_SN.Height = Lbl_parametres0.Height;
            Pic_params_appareil.Width = Lbl_parametres0.Height;
            Pic_entree.Width = Lbl_parametres0.Height;
            Pic_SA1.Width = Lbl_parametres0.Height;
            Pic_SN.Width = Lbl_parametres0.Height;
            Width = 250;//valeur arbitraire
            Height = Constantes.Basse_hauteur;
            // Both remembered heights start at the MDI parent's height minus 100, for example 900
            // for a parent 1000 pixels high, while the form itself starts at the minimum height.
            Taille_config = MdiParent.Height - 100;
            Taille_param = MdiParent.Height - 100;
            // The scroll bar's right edge is placed 6 pixels inside the form width: with Width 250
            // and a 17-pixel bar, its Left is 227.
            Tool_retour.Width = Width - 7;
            Tool_retour.Left = 0;
            ScrollBar.Left = Width - ScrollBar.Width - 6;
            // Walks only the form's direct children. Each one whose ToString text starts with
            // "System.Windows.Forms.Panel", apart from Pnl_configure, gets the form width, and all
            // of those except Pnl_start are also moved to Left 1.
            foreach (Control panel in Controls)
            {
                if (panel.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && panel.Name != "Pnl_configure")
                {
                    panel.Width = Width; //unifiement de la longueur de tous les panels
                    if (panel.Name != "Pnl_start")
                    {
                        panel.Left = 1;
                    }               
                }
                // The inner scan runs for every top-level control, not only panels, and looks only
                // at that control's direct children, so LinkLabels inside nested panels are not
                // recorded.
                foreach (Control linklabel in panel.Controls)
                {
                    if (linklabel.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        // A numeric LinkLabel Tag is appended to the parent's Tag followed by a
                        // semicolon. Tags "12" and "13" give "12;13;" when the parent Tag started
                        // null, since null concatenates as empty text; a parent Tag already set is
                        // extended, and running this again would repeat the list.
                        if (linklabel.Tag != null)
                        {
                            try
                            {
                                // Convert.ToInt16 throws for text that is not a whole number or
                                // lies outside -32768 to 32767. The empty catch then skips that
                                // LinkLabel, so tags holding names, such as those the help handler
                                // turns into file names, are left out.
                                int index = Convert.ToInt16(linklabel.Tag.ToString());
                                //memorisation de la liste des index.
                                panel.Tag = panel.Tag + index.ToString()+ ";";                            
                            }
                            catch { }

                        }
                    }
                }
            }           
            // Pnl_taille gets the same Top formula that Pnl_taille_MouseMove applies after each
            // resize.
            Pnl_taille.Left = 0;
            Pnl_taille.Width = Width;
            Pnl_taille.Height = 28;
            Pnl_taille.Top = Height - Pnl_retour.Height - 6;
            Pnl_start.Top = Pnl_retour.Height;
            Pnl_communication.Left = 0;
            //************************************************************************RANGEMENT DES CONTROLS SUITE
            {
                      // The measure panels are moved out of view before the mapping rows are
                      // built.
                      Rangement_pages_mesures();

            }
//------------------
            {         //Creation des objets pour le tableau mapping              
                    // Two columns of six rows fill the twelve slots allocated in the constructor;
                    // slot i + 6*j is row i of column j, so column 1 holds slots 6 to 11.
                    for (byte j = 0; j < 2; j++)//sur chaq liste de 6
                    {

                        for (byte i = 0; i < 6; i++)//creation 12 labels et 12 linklabels sur le panel_mapping
                        {
                            //-------------------------------------------------------------------------
                            Lbl_adresse_modbus[i + j * 6] = new Label();
                            Pnl_mapping.Controls.Add(Lbl_adresse_modbus[i + j * 6]);
                            {
                                Lbl_adresse_modbus[i + j * 6].Size = new Size(45, 18);
                                // Columns are 118 pixels apart, and rows are one Lbl_mapping
                                // height apart starting under Lbl_adr_mapping_1. Slot 8 (j 1, i 2)
                                // sits at Lbl_mapping.Left + 127 and two row heights below that
                                // header.
                                Lbl_adresse_modbus[i + j * 6].Location = new Point(Lbl_mapping.Left + 118 * j + 9, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * i);
                                // The name uses only the row i, so both columns produce the same
                                // names, Lbl_adresse_modbus_0 to _5 twice; tell the controls apart
                                // by array slot, not by Name.
                                Lbl_adresse_modbus[i + j * 6].Name = "Lbl_adresse_modbus_" + i;
                                Lbl_adresse_modbus[i + j * 6].TextAlign = ContentAlignment.TopLeft;
                            }

                            //-------------------------------------------------------------------------
                            Chx_adresse_modbus_mapping[i + j * 6] = new LinkLabel();
                            Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[i + j * 6]);                           
                            {
                                Chx_adresse_modbus_mapping[i + j * 6].Size = new Size(40, 18);
                                // Each link sits immediately right of its 45-pixel label, at the
                                // same vertical position.
                                Chx_adresse_modbus_mapping[i + j * 6].Location = new Point(Lbl_adresse_modbus[i + j * 6].Left + Lbl_adresse_modbus[i + j * 6].Width, Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * i);
                                Chx_adresse_modbus_mapping[i + j * 6].Name = "Chx_adresse_modbus_mapping_" + i;
                                Chx_adresse_modbus_mapping[i + j * 6].TextAlign = ContentAlignment.TopLeft;
                                // All twelve links share one Click handler, which has only the
                                // sender to tell them apart.
                                Chx_adresse_modbus_mapping[i + j * 6].Click += new EventHandler(Chx_adresse_modbus_mapping_Click);
                                Chx_adresse_modbus_mapping[i + j * 6].Visible = true;
                            }
                        }                        
                    }
                    // Slot 5 is the last row of the first column, level with slot 11, so the panel
                    // ends at the bottom of the last row.
                    Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;                                  
            }
            {
                // The mapping tables are filled here, after the constructor has built the option
                // lists and before the configuration is opened.
                Load_MAP();//chargement du mapping
                Lbl_start_infos.BringToFront();                                                               
                
                // The start message is made visible before the configuration is opened; whether it
                // is still visible afterwards decides the branch below.
                Lbl_start_infos.Visible = true;
                //-+-+- ouvrir config
                Ouvrir_configuration_2();//ouvre Configuration.txt et affiche les listes.
                // Page_mesure is set before the branch, so the next-page handler, if it is called,
                // starts from 5.
                Page_mesure = 5;//initialise la premiere page de mesure ( hors 0 qui est la première ).
                if (!Lbl_start_infos.Visible) //pour iniitialiser au moment ou lbl start infos doit disparaitre auto                
                {
                    // Both methods are called directly, the handler with null event data. The page
                    // step comes before Mise_a_jour_Pages_mesures, so the refresh sees the new
                    // page.
                    Btn_page_mesure_suiv_Click(this, null);
                    Mise_a_jour_Pages_mesures();
                }
                // Called whether or not the start message is still visible.
                Mise_a_jour_affichage(); //active si timer mise_a_jour continue 
            }

        }

        /// <summary>
        /// Moves each measure panel to a Left equal to minus a width, placing its right edge at the
        /// form's left edge so it is out of view while still Visible. Each panel uses its own
        /// width, except Pnl_mes_voie2, which uses Pnl_voie2's width.
        /// </summary>
        private void Rangement_pages_mesures() // template bouger une affichage de mesure
        {
            Pnl_mes_alarm.Left = -Pnl_mes_alarm.Width;
            Pnl_mes_SA.Left = -Pnl_mes_SA.Width;
            Pnl_mes_voie3.Left = -Pnl_mes_voie3.Width;
            Pnl_mes_voie2.Left = -Pnl_voie2.Width;
            Pnl_simul_v.Left = -Pnl_simul_v.Width;
            Pnl_mes_voie1.Left = -Pnl_mes_voie1.Width;
        }

    }
}
