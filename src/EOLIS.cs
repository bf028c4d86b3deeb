using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Media;

namespace SETLINE
{
    public partial class EOLIS : Form
    {

        // Liens Fichiers
        #region
        private Fonctions_generales Fcts = new Fonctions_generales();
        private Communications Comm = new Communications();
        #endregion

        // Définitions des Labels dynamiques des segments 
        #region
        
        private Label[] Lbl_pt_segment = new Label[10];
        private LinkLabel[] Chx_pt_segment_entree = new LinkLabel[10];
        private LinkLabel[] Chx_pt_segment_affich = new LinkLabel[10];

        // Définitions des Labels dynamiques des détails du mapping Modbus
        private Label[] Lbl_adresse_modbus = new Label[12];
        private LinkLabel[] Chx_adresse_modbus_mapping = new LinkLabel[12];

        private float Valeur_mini;//variable servant au tableau des bornes du capteur RTD de la voie1
        private float Valeur_maxi;//variable servant au tableau des bornes du capteur RTD de la voie1

        private int Position_virgule;//position de la virgule

        private int Page_segment = 1;
        private string[,] Segments_v1 = new string[99, 2];//tableau global de configuration des segments de la voie1
        private string[,] Segments_v2 = new string[99, 2];//tableau global de configuration des segments de la voie2
        private int Page_mapping = 1;//Index de la sélection des premières lignes du mapping     //onglet Mapping modbus
        private string[] Mapping;
        private bool First_open;
        private string Fichier_en_cours;
        private int Taille_config;
        private int Taille_param;
        private byte Nbre_SA;
        private byte Nbre_REL;
        private bool premiere_comm;

        private string[,] Bornes_Capteur_RTD;//Tableau des bornes des capteurs RTD pour la voie1
        private string[] Vitesse_modbus;
        private string[] Retour_mesure;
        private string[] Mode_pilote;
        private string[] Affichage;
        private string[] Acces_prog;
        private string[] Type_prog;
        private string[] Mode_entree;
        private string[] Type_entree;
        private string[] Calibre_courant;
        private string[] Calibre_tension_v1;
        private string[] Calibre_tension_v2;
        private string[] Capteur_RTD;
        private string[] Point;
        private string[] Flag_OffOn;
        private string[] Resolution_pp;//2017-12-14 renamed from FormatPP[] 
        private string[] Fonction;
        private string[] Resolution_pt_tc;
        private string[] Unite;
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
        private string[] Virgule;
        private string[] Exposant;
        private string[,] Affectation_settings;

        // Liens Mapping Modbus          //onglet Mapping modbus
        private string[][] MAP_modbus_detail;

        // Tableaux de correspondance entre eux
        private byte[] MAP_modbus_type;
        //les bits >> MAP_config_suppl [add_UDC][char_IHM_init générique]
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
        private string[,] Mesures;//Tableau contenant 28 voies de mesures de l'IHM, avec pour chaque voie : No du registre IHM, No du bit IHM, Label associé
        private byte Page_mesure;

        private string Adresse_modbus_valide;
        private string Vitesse_modbus_valide;
        private string Position_Bus;

        // Variable MAJ Taille
        private bool Taille;
        private int evolution_taille;
        private int Cle_comm_lecture;
        private int Cle_comm_ecriture;
        private int Cle_comm_acquit;
        private int Cle_comm_tarage;
        private int Cle_comm_mesure;

        private string[,,] Page_print;
        private byte[] Ligne_print;
        private bool Requete_print;
        private byte Page_count;
        private bool Demande_mise_a_jour;
        private byte Div_tempos;

        
        #endregion         

        // Déclaration de labels dynamiques
        #region

        private Panel Pnl_reference_entree;

        // Variables de sticky segments
        private byte Sgmt_voie = 0;
        #endregion

        // Composants de la fenêtre
        #region
        private System.Windows.Forms.LinkLabel Retour_chx;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Lbl_entree;
        private System.Windows.Forms.Label Lbl_SA1;
        private System.Windows.Forms.Label Lbl_SN;
        private System.Windows.Forms.Panel Pnl_configure;
        private System.Windows.Forms.Label Titre;
        private System.Windows.Forms.TextBox Valeur_num;
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Panel Pnl_entree;
        private System.Windows.Forms.Panel Pnl_SA1;
        private System.Windows.Forms.Panel Pnl_parametres;
        private System.Windows.Forms.Label Lbl_parametres0;
        private System.Windows.Forms.Label Lbl_affichage;
        private System.Windows.Forms.Label Lbl_acces;
        private System.Windows.Forms.LinkLabel Chx_acces_prog;
        private System.Windows.Forms.LinkLabel Chx_affichage;
        private System.Windows.Forms.LinkLabel Chx_type_prog;
        private System.Windows.Forms.LinkLabel Chx_arrivee_SA1;
        private System.Windows.Forms.LinkLabel Chx_depart_SA1;
        private System.Windows.Forms.Label Lbl_sortie_SA1;
        private System.Windows.Forms.LinkLabel Chx_calibre_SA1;
        private System.Windows.Forms.Label Lbl_calibre_SA1;
        private System.Windows.Forms.LinkLabel Chx_securite_SA1;
        private System.Windows.Forms.Label Lbl_securite_SA1;
        private System.Windows.Forms.Panel Pnl_SN;
        private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
        private System.Windows.Forms.Label Lbl_vitesse_modbus;
        private System.Windows.Forms.LinkLabel Chx_esc_modbus;
        private System.Windows.Forms.Label Lbl_esc_modbus;
        private System.Windows.Forms.Label Slash_sortie_SA1;
        private System.Windows.Forms.Label Slash_acces;
        private System.Windows.Forms.Label Lbl_info_configure;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.PictureBox Pic_params_appareil;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox Pic_entree;
        private System.Windows.Forms.PictureBox Pic_SA1;
        private System.Windows.Forms.PictureBox Pic_SN;
        private System.Windows.Forms.Label Lbl_simulation;
        private System.Windows.Forms.Label Lbl_parametres;
        private System.Windows.Forms.Label Lbl_configuration;
        private System.Windows.Forms.Label Lbl_start_infos;
        private System.Windows.Forms.Panel Pnl_start;
        private System.Windows.Forms.Panel Pnl_retour;
        private System.Windows.Forms.LinkLabel Chx_contraste;
        private System.Windows.Forms.Label Lbl_contraste;
        private System.Windows.Forms.LinkLabel Chx_mode_entree;
        private System.Windows.Forms.Label Lbl_mode_entree;
        private System.Windows.Forms.Panel Pnl_voie1;
        private System.Windows.Forms.Label Lbl_unite_v1;
        private System.Windows.Forms.LinkLabel Chx_unite_v1;
        private System.Windows.Forms.LinkLabel Chx_segment_v1;
        private System.Windows.Forms.Label Slash_cutoff_v1;
        private System.Windows.Forms.Label Slash_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_valeur_cutoff_v1;
        private System.Windows.Forms.LinkLabel Chx_fonction_v1;
        private System.Windows.Forms.Label Lbl_type_entree_v1;
        private System.Windows.Forms.LinkLabel Chx_cutoff_v1;
        private System.Windows.Forms.LinkLabel Chx_resolution_v1;
        private System.Windows.Forms.LinkLabel Chx_fin_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_type_entree_v1;
        private System.Windows.Forms.LinkLabel Chx_debut_affichage_v1;
        private System.Windows.Forms.LinkLabel Chx_point_v1;
        private System.Windows.Forms.LinkLabel Chx_fin_entree_v1;
        private System.Windows.Forms.Label Lbl_fonction_v1;
        private System.Windows.Forms.Label Lbl_point_v1;
        private System.Windows.Forms.Label Lbl_cutoff_v1;
        private System.Windows.Forms.Label Lbl_affichage_v1;
        private System.Windows.Forms.Label Lbl_resolution_v1;
        private System.Windows.Forms.Label Lbl_calibre_courant_v1;
        private System.Windows.Forms.LinkLabel Chx_calibre_courant_v1;
        private System.Windows.Forms.Label Lbl_entree_v1;
        private System.Windows.Forms.LinkLabel Chx_debut_entree_v1;
        private System.Windows.Forms.PictureBox Pic_voie1;
        private System.Windows.Forms.Label Lbl_voie1;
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
        private System.Windows.Forms.Label Lbl_capteur_RTD_v1;
        private System.Windows.Forms.LinkLabel Chx_capteur_RTD_v1;
        private System.Windows.Forms.Label Lbl_calibre_tension_v1;
        private System.Windows.Forms.LinkLabel Chx_calibre_tension_v1;
        private System.Windows.Forms.Panel Pnl_voie3;
        private System.Windows.Forms.LinkLabel Chx_coef_v2;
        private System.Windows.Forms.LinkLabel Chx_coef_v1;
        private System.Windows.Forms.PictureBox Pic_voie3;
        private System.Windows.Forms.Label Lbl_voie3;
        private System.Windows.Forms.Label Lbl_formule3;
        private System.Windows.Forms.Label Lbl_formule1;
        private System.Windows.Forms.LinkLabel Chx_filtre_v1;
        private System.Windows.Forms.Label Lbl_filtre_v1;
        private System.Windows.Forms.LinkLabel Chx_offset_v1;
        private System.Windows.Forms.Label Lbl_offset_v1;
        private System.Windows.Forms.Button Btn_offsetauto_v1;
        private System.Windows.Forms.Label Lbl_formule4;
        private System.Windows.Forms.Label Lbl_formule2;
        private System.Windows.Forms.LinkLabel Chx_affectation_SA1;
        private System.Windows.Forms.Label Lbl_affectation_SA1;
        private System.Windows.Forms.LinkLabel Chx_memo_SA1;
        private System.Windows.Forms.Label Lbl_memo_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_SA1;
        private System.Windows.Forms.Label Lbl_limite_SA1;
        private System.Windows.Forms.Label Slash_limite_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_haute_SA1;
        private System.Windows.Forms.LinkLabel Chx_limite_basse_SA1;
        private System.Windows.Forms.Label Lbl_valeur_limite_SA1;
        private System.Windows.Forms.Panel Pnl_SA2;
        private System.Windows.Forms.Label Slash_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_haute_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_basse_SA2;
        private System.Windows.Forms.Label Lbl_valeur_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_limite_SA2;
        private System.Windows.Forms.Label Lbl_limite_SA2;
        private System.Windows.Forms.LinkLabel Chx_memo_SA2;
        private System.Windows.Forms.Label Lbl_memo_SA2;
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
        private System.Windows.Forms.Panel Pnl_RL1;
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
        private System.Windows.Forms.LinkLabel Chx_relais_RL1;
        private System.Windows.Forms.Label Lbl_relais_RL1;
        private System.Windows.Forms.LinkLabel Chx_indication_RL1;
        private System.Windows.Forms.Label Lbl_indication_RL1;
        private System.Windows.Forms.LinkLabel Chx_memo_relais_RL1;
        private System.Windows.Forms.Label Lbl_memo_relais_RL1;
        private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL1;
        private System.Windows.Forms.Label Lbl_memo_alarme_RL1;
        private System.Windows.Forms.Panel Pnl_RL2;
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
        private System.Windows.Forms.LinkLabel Chx_hysteresis_RL2;
        private System.Windows.Forms.Label Lbl_hysteresis_RL2;
        private System.Windows.Forms.LinkLabel Chx_affectation_RL2;
        private System.Windows.Forms.Label Lbl_affectation_RL2;
        private System.Windows.Forms.PictureBox Pic_RL2;
        private System.Windows.Forms.Label Slash_seuils_RL2;
        private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL2;
        private System.Windows.Forms.Label Lbl_securite_RL2;
        private System.Windows.Forms.Label Lbl_seuils_RL2;
        private System.Windows.Forms.LinkLabel Chx_mode_RL2;
        private System.Windows.Forms.Label Lbl_mode_RL2;
        private System.Windows.Forms.Label Lbl_RL2;
        private System.Windows.Forms.LinkLabel Chx_seuil2_RL2;
        private System.Windows.Forms.LinkLabel Chx_seuil1_RL2;
        private System.Windows.Forms.Panel Pnl_RL3;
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
        private System.Windows.Forms.Label Slash_hysteresis_RL1;
        private System.Windows.Forms.Label Slash_hysteresis_RL2;
        private System.Windows.Forms.Label Slash_hysteresis_RL3;
        private System.Windows.Forms.Label Slash_hysteresis_RL4;
        private System.Windows.Forms.Label Slash_entree_v1;
        private System.Windows.Forms.PictureBox Pic_retour_config;
        private System.Windows.Forms.Panel Pnl_segment;
        private System.Windows.Forms.LinkLabel Chx_nbre_pts_segment_v1;
        private System.Windows.Forms.Label Lbl_nbre_pts_segment;
        private System.Windows.Forms.Label Lbl_segment;
        private System.Windows.Forms.PictureBox Pic_prec_page_segment;
        private System.Windows.Forms.PictureBox Pic_suiv_page_segment;
        private System.Windows.Forms.Label Lbl_pt_sortie_segment;
        private System.Windows.Forms.Label Lbl_pt_entree_segment;
        private System.Windows.Forms.Panel Pnl_mapping;
        private System.Windows.Forms.PictureBox Pic_prec_page_mapp;
        private System.Windows.Forms.PictureBox Pic_suiv_page_mapp;
        private System.Windows.Forms.Label Lbl_mapping;
        private System.Windows.Forms.PictureBox Pic_mapping;
        private System.Windows.Forms.Panel Pnl_simulation;
        private System.Windows.Forms.Label Lbl_simulation0;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie3;
        private System.Windows.Forms.Label Lbl_simulation_voie3;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie2;
        private System.Windows.Forms.Label Lbl_simulation_voie2;
        private System.Windows.Forms.LinkLabel Chx_simulation_voie1;
        private System.Windows.Forms.Label Lbl_simulation_voie1;
        private System.Windows.Forms.LinkLabel Chx_retour_simul;
        private System.Windows.Forms.Label Lbl_retour_simul;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul3;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul2;
        private System.Windows.Forms.LinkLabel Chx_valeur_simul1;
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
        private System.Windows.Forms.LinkLabel Chx_connexion;
        private System.Windows.Forms.Label Lbl_connexion;
        private System.Windows.Forms.Button Btn_offline;
        private System.Windows.Forms.Timer Tmr_Online;
        private System.Windows.Forms.Panel Pnl_mesures;
        private System.Windows.Forms.Button Btn_configuration;
        private System.Windows.Forms.Button Btn_parametres;
        private System.Windows.Forms.Button Btn_simulation;
        private System.Windows.Forms.Button Btn_page_mesure_prec;
        private System.Windows.Forms.Label Lbl_mes_v1_format;
        private System.Windows.Forms.Label Chx_mes_v1_format;
        private System.Windows.Forms.Label Chx_mes_v1_max;
        private System.Windows.Forms.Label Chx_mes_v1_min;
        private System.Windows.Forms.Label Lbl_mes_v1_max;
        private System.Windows.Forms.Label Lbl_mes_v1_min;
        private System.Windows.Forms.Label Lbl_alarmes;
        private System.Windows.Forms.Label Chx_AL1;
        private System.Windows.Forms.Label Chx_AL4;
        private System.Windows.Forms.Label Chx_AL3;
        private System.Windows.Forms.Label Chx_AL2;
        private System.Windows.Forms.Button Btn_v1_acquit;
        private System.Windows.Forms.Button Btn_page_mesure_suiv;
        private System.Windows.Forms.Panel Pnl_mes_voie1;
        private System.Windows.Forms.Label Chx_mes_v1_phy;
        private System.Windows.Forms.Label Lbl_mes_v1_phy;
        private System.Windows.Forms.Label Lbl_mes_mini_3;
        private System.Windows.Forms.Label Lbl_mes_mini_4;
        private System.Windows.Forms.Label Lbl_mes_mini_1;
        private System.Windows.Forms.Label Lbl_mes_mini_2;
        private System.Windows.Forms.Label Chx_mes_mini_1;
        private System.Windows.Forms.Label Chx_mes_mini_2;
        private System.Windows.Forms.Panel Pnl_mes_voie2;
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
        private System.Windows.Forms.Panel Pnl_mes_voie3;
        private System.Windows.Forms.Label Lbl_mes_v3_format;
        private System.Windows.Forms.Button Btn_v3_acquit;
        private System.Windows.Forms.Label Chx_mes_v3_format;
        private System.Windows.Forms.Label Chx_mes_v3_min;
        private System.Windows.Forms.Label Chx_mes_v3_max;
        private System.Windows.Forms.Label Lbl_mes_v3_min;
        private System.Windows.Forms.Label Lbl_mes_v3_max;
        private System.Windows.Forms.Label Chx_mes_v1_unite;
        private System.Windows.Forms.Label Chx_mes_v2_unite;
        private System.Windows.Forms.Label Chx_mes_SA2;
        private System.Windows.Forms.Label Chx_mes_SA1;
        private System.Windows.Forms.Label Chx_etat_SA1_unite;
        private System.Windows.Forms.Label Chx_etat_SA2_unite;
        private System.Windows.Forms.Label Chx_etat_SA2;
        private System.Windows.Forms.Label Chx_etat_SA1;
        private System.Windows.Forms.Label Lbl_etat_SA2;
        private System.Windows.Forms.Label Lbl_etat_SA1;
        private System.Windows.Forms.Label Lbl_mes_SA2;
        private System.Windows.Forms.Label Lbl_mes_SA1;
        private System.Windows.Forms.Panel Pnl_mes_SA;
        private System.Windows.Forms.Label Lbl_mes_alarmes;
        private System.Windows.Forms.Label Lbl_etat_AL4;
        private System.Windows.Forms.Label Lbl_etat_AL3;
        private System.Windows.Forms.Label Lbl_etat_AL2;
        private System.Windows.Forms.Label Lbl_etat_AL1;
        private System.Windows.Forms.Button Btn_AL4_acquit;
        private System.Windows.Forms.Button Btn_AL3_acquit;
        private System.Windows.Forms.Button Btn_AL2_acquit;
        private System.Windows.Forms.Button Btn_AL1_acquit;
        private System.Windows.Forms.Button Btn_AL_acquit;
        private System.Windows.Forms.Label Bar_mes_up1;
        private System.Windows.Forms.Label Bar_mes_down2;
        private System.Windows.Forms.Label Bar_mes_down1;
        private System.Windows.Forms.Label Bar_mes_up2;
        private System.Windows.Forms.LinkLabel Chx_simul_ttv;
        private System.Windows.Forms.PictureBox Pic_indicateur;
        private System.Windows.Forms.Panel Pnl_simul_v;
        private System.Windows.Forms.Label Lbl_simul_v1;
        private System.Windows.Forms.LinkLabel Chx_simul_v1;
        private System.Windows.Forms.LinkLabel Chx_simul_v2;
        private System.Windows.Forms.Label Lbl_simul_v2;
        private System.Windows.Forms.LinkLabel Chx_commentaires;
        private System.Windows.Forms.Label Lbl_adr_mapping_1;
        private System.Windows.Forms.Label Lbl_adr_mapping_2;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL1;
        private System.Windows.Forms.Label Bar_under_AL1;
        private System.Windows.Forms.Label Bar_AL1;
        private System.Windows.Forms.Label Bar_upper_AL1;
        private System.Windows.Forms.Label Lbl_affect_AL1;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL1;
        private System.Windows.Forms.Panel Pnl_mes_AL1;
        private System.Windows.Forms.Panel Pnl_mes_AL2;
        private System.Windows.Forms.Label Bar_under_AL2;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL2;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL2;
        private System.Windows.Forms.Label Lbl_affect_AL2;
        private System.Windows.Forms.Label Bar_upper_AL2;
        private System.Windows.Forms.Label Bar_AL2;
        private System.Windows.Forms.Panel Pnl_mes_AL3;
        private System.Windows.Forms.Label Bar_under_AL3;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL3;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL3;
        private System.Windows.Forms.Label Lbl_affect_AL3;
        private System.Windows.Forms.Label Bar_upper_AL3;
        private System.Windows.Forms.Label Bar_AL3;
        private System.Windows.Forms.Panel Pnl_mes_AL4;
        private System.Windows.Forms.Label Bar_under_AL4;
        private System.Windows.Forms.Label Lbl_mes_seuil1_AL4;
        private System.Windows.Forms.Label Lbl_mes_seuil2_AL4;
        private System.Windows.Forms.Label Lbl_affect_AL4;
        private System.Windows.Forms.Label Bar_upper_AL4;
        private System.Windows.Forms.Label Bar_AL4;
        private System.Windows.Forms.Button Btn_val_simul_v1;
        private System.Windows.Forms.Button Btn_val_simul_v2;
        private System.Windows.Forms.ToolStripButton Btn_save;
        private System.Windows.Forms.ToolStripButton imprimerToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.LinkLabel Chx_tag_3;
        private System.Windows.Forms.LinkLabel Chx_tag_2;
        private System.Windows.Forms.LinkLabel Chx_tag_4;
        private System.Windows.Forms.LinkLabel Chx_branchement;
        private System.Windows.Forms.Label Lbl_branchement;
        private System.Windows.Forms.LinkLabel Chx_operation_calcul;
        private System.Windows.Forms.LinkLabel Chx_designation_calcul;
        private System.Windows.Forms.Panel Pnl_voie2;
        private System.Windows.Forms.Label Slash_entree_v2;
        private System.Windows.Forms.Button Btn_offsetauto_v2;
        private System.Windows.Forms.LinkLabel Chx_offset_v2;
        private System.Windows.Forms.Label Lbl_offset_v2;
        private System.Windows.Forms.LinkLabel Chx_filtre_v2;
        private System.Windows.Forms.Label Lbl_filtre_v2;
        private System.Windows.Forms.Label Slash_cutoff_v2;
        private System.Windows.Forms.Label Slash_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_valeur_cutoff_v2;
        private System.Windows.Forms.LinkLabel Chx_fin_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_type_entree_v2;
        private System.Windows.Forms.LinkLabel Chx_fin_entree_v2;
        private System.Windows.Forms.Label Lbl_cutoff_v2;
        private System.Windows.Forms.Label Lbl_resolution_v2;
        private System.Windows.Forms.PictureBox Pic_voie2;
        private System.Windows.Forms.Label Lbl_voie2;
        private System.Windows.Forms.Label Lbl_type_entree_v2;
        private System.Windows.Forms.Label Lbl_calibre_tension_v2;
        private System.Windows.Forms.LinkLabel Chx_segment_v2;
        private System.Windows.Forms.Label Lbl_affichage_v2;
        private System.Windows.Forms.LinkLabel Chx_debut_affichage_v2;
        private System.Windows.Forms.Label Lbl_point_v2;
        private System.Windows.Forms.Label Lbl_fonction_v2;
        private System.Windows.Forms.Label Lbl_unite_v2;
        private System.Windows.Forms.LinkLabel Chx_fonction_v2;
        private System.Windows.Forms.LinkLabel Chx_cutoff_v2;
        private System.Windows.Forms.LinkLabel Chx_debut_entree_v2;
        private System.Windows.Forms.LinkLabel Chx_point_v2;
        private System.Windows.Forms.LinkLabel Chx_unite_v2;
        private System.Windows.Forms.LinkLabel Chx_resolution_v2;
        private System.Windows.Forms.Label Lbl_calibre_courant_v2;
        private System.Windows.Forms.Label Lbl_entree_v2;
        private System.Windows.Forms.LinkLabel Chx_calibre_courant_v2;
        private System.Windows.Forms.LinkLabel Chx_capteur_RTD_v2;
        private System.Windows.Forms.LinkLabel Chx_calibre_tension_v2;
        private System.Windows.Forms.Label Lbl_capteur_RTD_v2;
        private System.Windows.Forms.Label Slash_affichage_v3;
        private System.Windows.Forms.LinkLabel Chx_fin_affichage_v3;
        private System.Windows.Forms.Label Lbl_affichage_v3;
        private System.Windows.Forms.LinkLabel Chx_debut_affichage_v3;
        private System.Windows.Forms.Label Lbl_point_v3;
        private System.Windows.Forms.LinkLabel Chx_point_v3;
        private System.Windows.Forms.LinkLabel Chx_nbre_pts_segment_v2;
        private System.Windows.Forms.Label Lbl_primaire_shunt;
        private System.Windows.Forms.LinkLabel Chx_primaire_shunt;
        private System.Windows.Forms.Label Lbl_tps_integration;
        private System.Windows.Forms.LinkLabel Chx_tps_integration;
        private System.Windows.Forms.Label Chx_Pmoy_unite;
        private System.Windows.Forms.Label Chx_Pmoy;
        private System.Windows.Forms.Label Lbl_Pmoy;
        private System.Windows.Forms.Label Lbl_debut_echelle_SA1;
        private System.Windows.Forms.LinkLabel Chx_expo_deb_SA1;
        private System.Windows.Forms.LinkLabel Chx_virgule_deb_SA1;
        private System.Windows.Forms.LinkLabel Chx_valeur_deb_SA1;
        private System.Windows.Forms.LinkLabel Chx_expo_fin_SA1;
        private System.Windows.Forms.LinkLabel Chx_virgule_fin_SA1;
        private System.Windows.Forms.LinkLabel Chx_valeur_fin_SA1;
        private System.Windows.Forms.Label Lbl_fin_echelle_SA1;
        private System.Windows.Forms.Label Slash_echelle_SA1;
        private System.Windows.Forms.LinkLabel Chx_fin_echelle_SA1;
        private System.Windows.Forms.LinkLabel Chx_debut_echelle_SA1;
        private System.Windows.Forms.Label Lbl_echelle_SA1;
        private System.Windows.Forms.LinkLabel Chx_expo_fin_SA2;
        private System.Windows.Forms.LinkLabel Chx_virgule_fin_SA2;
        private System.Windows.Forms.LinkLabel Chx_valeur_fin_SA2;
        private System.Windows.Forms.Label Lbl_fin_echelle_SA2;
        private System.Windows.Forms.Label Lbl_debut_echelle_SA2;
        private System.Windows.Forms.LinkLabel Chx_expo_deb_SA2;
        private System.Windows.Forms.LinkLabel Chx_valeur_deb_SA2;
        private System.Windows.Forms.LinkLabel Chx_virgule_deb_SA2;
        private System.Windows.Forms.Label Lbl_seuil2_RL1;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL1;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL1;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL1;
        private System.Windows.Forms.Label Lbl_seuil1_RL1;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL1;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL1;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL1;
        private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL1;
        private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL1;
        private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL2;
        private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL2;
        private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL3;
        private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL3;
        private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL4;
        private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL4;
        private System.Windows.Forms.Label Lbl_seuil2_RL2;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL2;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL2;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL2;
        private System.Windows.Forms.Label Lbl_seuil1_RL2;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL2;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL2;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL2;
        private System.Windows.Forms.Label Lbl_seuil2_RL3;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL3;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL3;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL3;
        private System.Windows.Forms.Label Lbl_seuil1_RL3;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL3;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL3;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL3;
        private System.Windows.Forms.Label Lbl_seuil2_RL4;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL4;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL4;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL4;
        private System.Windows.Forms.Label Lbl_seuil1_RL4;
        private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL4;
        private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL4;
        private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL4;
        private System.Windows.Forms.LinkLabel Chx_TOR;
        private System.Windows.Forms.Panel Pnl_tor;
        private System.Windows.Forms.Label Chx_TOR2;
        private System.Windows.Forms.Label Chx_TOR3;
        private System.Windows.Forms.Label Chx_TOR4;
        private System.Windows.Forms.Label Lbl_entree_TOR;
        private System.Windows.Forms.Label Lbl_24V_HS;
        private System.Windows.Forms.Label Chx_TOR1;
        private System.Windows.Forms.LinkLabel Chx_mode_pilote;
        private System.Windows.Forms.Label Lbl_mode_pilote;
        #endregion

#if false // EOLIS.cs copy of the constructor, EOLIS_Load and its Initialisation_tableaux; the copy built is EOLIS.Load.cs's
        /// <summary>
        /// Runs once per window. InitializeComponent must come first because every step below
        /// touches controls that the designer code creates.
        /// </summary>
        public EOLIS()
        {
            InitializeComponent();

            // Set after InitializeComponent so it overrides whatever border style the designer
            // assigned.
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow; //2016-08-10 add so that the form is not resizable

            // 28 rows of 4 string columns each: IHM register, bit number, comment and a specific
            // flag. Each value is kept as text and converted wherever it is used.
            Mesures = new string[28, 4]; //on augmente la taille du tableau en fonction du type d'appareil
            for (int i = 0; i < 28; i++)
            {
                // Every row starts on the same sentinel register, so nothing matches a real
                // register until a row is filled in.
                Mesures[i, 0] = "1503"; //Initialisation registre IHM à une valeur impossible 
                                        //2018-07-03 changement de la valeur de 1500 à 1503 : sinon les mesures avec Mesures[i, 2] = "0" ne rafraichissaient jamais (0-0)
                Mesures[i, 1] = "0"; // No du bit à prendre dans le registre
                Mesures[i, 2] = "0"; // Commentaire en fonction du bit à "1"
                Mesures[i, 3] = "0"; // Flag spécifique
            }
            //Initialisation sélection page mesure
            Page_mesure = 1; // Aucune sélection lors de l'initialisation

            // Created in code, not by the designer, so it can only be added once
            // InitializeComponent has built Pnl_voie1. The colour matches the link colour used by
            // Create_chx_dyn.
            Pnl_reference_entree = new Panel();
            Pnl_reference_entree.BackColor = Color.FromArgb(83, 161, 158);
            this.Pnl_voie1.Controls.Add(Pnl_reference_entree);

        }

        #region Event load debut
        /// <summary>
        /// The order matters here. The tables and default lists must exist before Langage_select
        /// overwrites their entries with translated text. The dynamic label arrays must be
        /// populated before their locations are set just below.
        /// </summary>
        private void EOLIS_Load(object sender, EventArgs e)
        {

            // Without Manual, the designer's StartPosition can override the Location computed on
            // the next line.
            StartPosition = FormStartPosition.Manual;
            // Centres the form in the primary screen's working area, with integer division. For
            // example, an area 1920 wide and a form 800 wide give X = 560. A form larger than the
            // area gets a negative coordinate.
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);

            //pour visu du type de refroidissent
            Pnl_parametres.Width = Pic_params_appareil.Width;

            //initialisation des tableaux #8
            Initialisation_tableaux();

            Valeur_Defaut();

            // The paths are relative, so they resolve against the process working directory, not
            // the executable folder. A missing file throws FileNotFoundException and stops the
            // load. Image.FromFile keeps each file open while the image lives. The order of these
            // calls sets the ImageList indices used elsewhere.
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_1.bmp"));//image online
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_2.bmp"));//image offline
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_3.bmp"));//image offline  
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_4.bmp"));//image offline  
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_5.bmp"));//image offline
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_6.bmp"));//image offline
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_7.bmp"));//image offline
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_14.bmp"));//image offline   
            imageList2.Images.Add(Image.FromFile("SETLOGBMP\\SETTING_menu2_15.bmp"));//image offline

            // Index 0 is the grey picture and index 1 is the green one; code that picks by index
            // depends on this order.
            imageList3.Images.Add(Image.FromFile("SETLOGBMP\\eolis_indicateur_grey.JPG"));//image offline
            imageList3.Images.Add(Image.FromFile("SETLOGBMP\\eolis_indicateur_green.JPG"));//image online

            //Ouverture des fichiers textes d'initialisation
            string[] lignes_code = null;
            // Globals.languageSetters must be 0 to 3. Any other value leaves lignes_code null when
            // it is passed to Langage_select.
            switch (SETLINE.Globals.languageSetters)
            {
                case 0:
                    // Split('\n') keeps a trailing '\r' on every line of a CRLF resource. The last
                    // tab field of each line can therefore end with '\r'.
                    lignes_code = Properties.Resources.SETLANG_eolis.Split('\n');
                    break;
                case 1:
                    lignes_code = Properties.Resources.SETLANG_eolis_anglais.Split('\n');
                    break;
                case 2:
                    lignes_code = Properties.Resources.SETLANG_eolis_italiano.Split('\n');
                    break;
                case 3:
                    lignes_code = Properties.Resources.SETLANG_eolis_deutsch.Split('\n');
                    break;
            }
            // Must run after Valeur_Defaut. The translation cases write into existing arrays by
            // index and do not allocate them.
            Langage_select(lignes_code);


            //2016-08-10 modif so that the labels are organised well on the panels 
            this.Lbl_adresse_modbus[2].Location = new System.Drawing.Point(this.Pnl_mapping.Location.X + this.Pnl_mapping.Width - 200, 117);
            // Right-anchored in the same way: a Pnl_segment 600 wide puts the label at X = 452.
            this.Lbl_pt_segment[0].Location = new System.Drawing.Point(this.Pnl_segment.Width - 148, 85);

            //Gestion du scrollbar #12
            Scroll_frm(0);
            // WinForms caps the value a user can reach at Maximum − LargeChange + 1. With 23 and
            // 14, the scrollbar's Value stops at 10. Changing either number changes how far the
            // form can scroll.
            ScrollBar.Maximum = 23;
            this.ScrollBar.LargeChange = 14;
            this.ScrollBar.SmallChange = 2;

            //positionnement des mesures invisibles
            Efface_mesure();

            // Configuration block size: 27 by default, 38 when Devicetype is 8. Readers and
            // writers of configuration files must use this same number.
            Taille_config = 27;
            if (SETLINE.Globals.Devicetype == 8) // if the code detects a EOLIS analog module
                Taille_config = 38; // the config file has a different size
            // Parameter block size, the same for every device type.
            Taille_param = 17;



            //Initialisation du moteur asynchrone
            Mise_a_jour_continue = true;

            //RAZ des points du segmenteur
            Pnl_RAZ();
            // Runs after Pnl_RAZ so the first segment page is drawn on a cleared panel.
            Premier_segment();
            Premier_mapping();

        }

        #endregion

        /// <summary>
        /// Builds the 16-row table of communication assignment settings. The column count depends
        /// on the device type.
        /// </summary>
        private void Initialisation_tableaux()
        {
            // 16 columns normally, 21 for Devicetype 8. The last column, k − 1, holds the
            // always-on flags set at the end of this method.
            int k = 16;
            if (SETLINE.Globals.Devicetype == 8) // if the code detects a EOLIS analog module
                k = 21;
            //Active ou non des liaisons affectations_comm
            Affectation_settings = new string[16, k];//here must be the same size as Goup1[] table in Affectation[] class 
            settings[] Objet_setting;
            Objet_setting = new settings[11];

            // Only rows 0 to 10 are filled by settings objects. Rows 11 to 15 stay null except for
            // the cells forced below.
            for (int i = 0; i < 11; i++)
            {
                Objet_setting[i] = new settings();
                Objet_setting[i].Valeurs_initiales(Affectation_settings, i);
            }
            // These three assignments must come after the loop. Otherwise Valeurs_initiales could
            // overwrite them. They write the last column, so they follow k.
            Affectation_settings[11, k - 1] = "1";//Process Variable settings is always checked
            Affectation_settings[12, k - 1] = "1";//Connection settings is always checked
            Affectation_settings[15, k - 1] = "1";//Init De Facto settings is , too
        }
#endif

        /// <summary>
        /// Sets the default bounds and display position, and allocates every choice list used by
        /// the form. Callers rely on it to reset these lists. Translated text loaded earlier is
        /// replaced by the built-in strings until Langage_select runs again.
        /// </summary>
        public void Valeur_Defaut()//objectif d'affichage par défaut
        {
            // Default range 0 to 50 with the decimal at position 3. Modif_choix_thermocouple
            // replaces all three for a thermocouple input.
            Valeur_mini = 0;
            Valeur_maxi = 50;
            Position_virgule = 3;

            // The position in each list is the stored selection value. Reordering or inserting
            // entries changes what a saved index means. The translation cases in Write_texte2 also
            // write back by position.
            Vitesse_modbus = new string[]{"1200 baud", "2400 baud", "4800 baud", "9600 baud", "19200 baud", "38400 baud", "57600 baud", "115200 baud"};
            Retour_mesure = new string[] { "Standard", "Constant"};
            Mode_pilote = new string[] { "Manual 4-20", "Automatic 4-20", "Manual 0-20"};
            Affichage = new string[]{"1", "2", "3", "4", "5", "6", "7","8", "9", "10",
													"11", "12", "13"};
            Acces_prog = new string[] { "Libre", "Partiel","Security lock"};
            Type_prog = new string[] { "Bar 1", "Bar 2", "Bar 3" };
            // 19 entries. The thermocouple types sit at positions 6 to 13, which are the case
            // values handled by Modif_choix_thermocouple. Translation case 33 rewrites all 19.
            Mode_entree = new string[]{
													"Voltage","Current","TOR","TOR HIGH-SPEED","Period","Frequency",
													"Thermocouple R","Thermocouple B","Thermocouple S","Thermocouple J",
													"Thermocouple T","Thermocouple E","Thermocouple K","Thermocouple N",
													"RTD PT100","RTD Ni120","RTD PT1000","JPt100","Segments Mapping"
													};
            // Translation case 34 rewrites positions 0 to 2 only, so "Points" at position 3 keeps
            // this text.
            Type_entree = new string[] { "Linear", "Gauss", "Segments", "Points" };
            Calibre_courant = new string[] { "20mA", "100mA", null };

            // Voltage ranges for channel 1: position 0 is 5V and 1 is 60V.
            // Initialisation_rescaling picks from this list by Calibre_tension_v1_choisi.
            Calibre_tension_v1 = new string[] { "5V", "60V", null, null };//2018-07-03 added Eolis TOR
            // The channel 2 ranges differ from channel 1. The Eolis 2V path always takes position
            // 1 (5V).
            Calibre_tension_v2 = new string[] { "1.25V", "5V", null, null };//2018-07-03 added Eolis TOR

            // Translation case 38 replaces only position 0. The sensor names after it stay the
            // same in every language.
            Capteur_RTD = new string[] { "Custom"/*!!!Placing this entry at the first place of the list volontarily!!! Keep it like this even if it makes no sense directly...*/,"PT100 (IEC/JIS)","JPt100 (JIS)","PT100-SAMA","PT1000 (IEC/JIS)", "Ni120 (MinCo)"};
            Point = new string[] { "1", "0.1", "0.01", "0.001" };
            Flag_OffOn = new string[] { "Off", "On" };
            Resolution_pp = new string[] { "1", "0.1", "0.01", "0.001","0.0001" };//2017-12-14 renamed from FormatPP[]  
            // Translation case 41 rewrites positions 0 to 9, so "Custom" at position 10 keeps this
            // text.
            Fonction = new string[] { "Linear", "Square root", "Log10(x)", "1-(x-100)", "1/(x-100)", "1/(100-x)", "1000/(x-100)", 
				"-1000/(x-100)", "-1000/(100-x)", "Temperature PT100-JPt100", "Custom"};
            Resolution_pt_tc = new string[] { "1°", "0.1°" };
            Unite = new string[] { "°C", "°F","TF"};
            Operation_calcul = new string[] { "( v1 + v2 ) / 2", "v1 - v2", "v1 + v2", "Minimum(v1, v2)", "Maximum( v1, v2 )", "( v1 * v2 ) / 2" };
            Designation_calcul = new string[] { "Process variable 1", "Process variable 2", "Calculation on V1 and V2","Forced Value" };
            Affectation = new string[] { "Off", "OUT1/OUT2", "OUT1", "OUT2" };
            // Six output ranges. Positions 0 to 3 are voltage and 4 to 5 are current.
            // Initialisation_graphisme uses the same positions to choose the wiring picture.
            Calibre_SA = new string[] { "-10/10V", "0/10V", "0/5V", "1/5V", "0/20mA", "4/20mA", null, null, null, null };
            Calibre_SA_courant = new string[] { "0/20mA", "4/20mA" };
            Mode_RL = new string[] { "Alarm", "Non-latched", "Logic", "Bar 1", "Bar 2", "Bar 3", "Event", "Local command" };
            Visu_alarme = new string[] { "Not visible", "Visible" };
            Relais_alarme = new string[] { "Non-latched", "Latched" };//Word latched instead of Autoholding
            Hysteresis = new string[] { "% range", "EU", "Absolute"};

            //communication Link
#if false // EOLIS.cs copy's link list; the built pieces (EOLIS.Online.cs, EOLIS.Mise_a_jour_comm.cs, Globale) name the links as below
            connexion = new string[] { "RS485","Bluetooth" };//2018-04-02
#else
            connexion = new string[] { "Port série", "Ethernet TCPIP", "USB", null };
#endif
            Branchement = new string[] { "2 wire", "3 wire" };
            // Virgule and Exposant are parallel lists for the mantissa/decimal/exponent inputs.
            Virgule = new string[] { "0", "0.0", "0.00", "0.000" };
#if false // EOLIS.cs copy's exponent list; the built pieces (EOLIS.SA.cs, EOLIS.Relais.cs, EOLIS.Virgules_exposants.cs) take 4 one-letter prefixes, as TELIS6 and WKS
            // Exponent position 3 is "0", so a scale of 10^0 is the middle entry.
            Exposant = new string[] { "-3", "-2", "-1", "0", "1", "2", "3" };
#else
            Exposant = new string[] { " ", "k", "M", "G" };
#endif

#if false // EOLIS.cs copy's map tables; the map built is EOLIS.Load.cs's Load_MAP, its arrays allocated in the EOLIS.Load.cs constructor
            // Four slots, but only the first two are allocated here. Slots 2 and 3 stay null until
            // assigned elsewhere.
            MAP_modbus_detail = new string[4][];
            MAP_modbus_detail[0] = new string[11];//Mesure
            MAP_modbus_detail[1] = new string[9];//TnE

            // 25 entries, one per mapping type position. The values are read by position
            // elsewhere.
            MAP_modbus_type = new byte[25]{6, 9, 9, 9, 6, 70, 6, 12, 14, 0, 9, 9, 9, 9, 9, 9, 9, 11, 9, 9, 9, 9, 9, 9, 15 };
            MAP_config_suppl = new string[3][];//2F  
            int Nbre_AC = 256;
            // 256 entries each, indexed 0 to 255, so any byte value can be used directly as an
            // index.
            MAP_config_suppl[0] = new string[Nbre_AC]; //0 à 255
            MAP_config_suppl[1] = new string[256];  //0 à 255
            // Nbre_SA and Nbre_REL are set only for Devicetype 8. For other types they keep their
            // byte default of 0 when the next array is sized.
            if (SETLINE.Globals.Devicetype == 8)
            {
                Nbre_SA = 6;
                Nbre_REL = 8;
            }
            MAP_config_suppl[2] = new string[Math.Max(Nbre_SA + Nbre_REL + 2, 18)]; //8 sorties + 8 alarmes + 1 bar spéciale + SA spécial

            MAP_config_suppl[2][0] = "SA1:Off 1:One.Analog.Voltage 2:One.Analog.Current";//description relative à chaque traitement analogique de sortie
            MAP_config_suppl[2][1] = "SA2:Off 1:One.Analog.Voltage 2:One.Analog.Current";
            MAP_config_suppl[2][2] = "SA3:Off 1:One.Analog.Voltage 2:One.Analog.Current";
            MAP_config_suppl[2][3] = "SA4:Off 1:One.Analog.Voltage 2:One.Analog.Current";
            MAP_config_suppl[2][4] = "R1:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][5] = "R2:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][6] = "R3:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][7] = "R4:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][8] = "R5:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][9] = "R6:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][10] = "R7:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][11] = "R8:Off 1:High capacity Relay 2:High Speed Digital";
            MAP_config_suppl[2][12] = "AL1:out1";//description relative à chaque alarme
            MAP_config_suppl[2][13] = "AL2:out2";
            MAP_config_suppl[2][14] = "AL3:out1/out2";
            MAP_config_suppl[2][15] = "AL4 is:out1/out2";
            MAP_config_suppl[2][16] = "L1=out1-out2;l1<0.7v:run/1-2k:hold/1k2<L1<2k5:alarm/ALM>2k5:open/connector not connected:disabled";
            MAP_config_suppl[2][17] = "EOLIS PA7D";
#endif
        }
#if false // EOLIS.cs copy: reached only from its EOLIS_Load (left out above), needs parts no file holds
        /// <summary>
        /// Returns the parameter page to its initial state: output, access and relay panels hidden,
        /// parameter panel shown.
        /// </summary>
        private void Initialisation_aff_param()
        {
            Pnl_SA1.Hide();
            Pnl_acces.Hide();
            Pnl_R.Hide();
            Pnl_parametres.Show();
        }
        //Langue sélectionnée mise à jour des Forms
        private void Langage_select(string[] lignes_code)
        {

            foreach(string buffer_Code in lignes_code){

                //On rentre dans les Forms ouvertes pour remplir les éléments en fonction de la langue sélectionnée        #8
                string[] lignes = Fcts.Decryptage3(buffer_Code, '\t');
                //Ecriture texte.
                Write_texte2(lignes);
                
            }

        }

        //Sélection no 8 : écriture des mots dans la bonne Forms
        private void Write_texte2(string[] lignes)
        {
            // Convert.ToByte throws FormatException on non-numeric text and OverflowException
            // above 255. An empty or malformed line, for example the one after a final newline,
            // stops the whole language load.
            byte byte_forms = Convert.ToByte(lignes[3]);
            byte byte_Equipement = Convert.ToByte(lignes[4]);
            byte byte_replace = Convert.ToByte(lignes[5]);

            // Equipment code 255 applies the line to every device type. Any other code applies it
            // only when it equals Globals.Devicetype.
            if ((byte_Equipement == 255) || ((byte_Equipement) == SETLINE.Globals.Devicetype))
            {
                switch (byte_forms)
                {
                    #region menu
                    case 1://Menu
                        switch (byte_replace)
                        {
                            case 1:
                                // Appends the current SaveFileDialog file name. Before any save or
                                // open, that name is empty and the label ends with ": ".
                                this.Toolstrip_dynamic_label(Btn_save, lignes[1] + ": " + this.SaveFileDialog.FileName, lignes[2]);
                                break;
                            case 0:
                                // Fields 1 and 2 are passed in the opposite order from case 1.
                                // Each variant expects its own field order in the language file.
                                this.Toolstrip_dynamic_label(Btn_save, lignes[2], lignes[1]);
                                break;
                            case 2:
                                this.Toolstrip_dynamic_label(imprimerToolStripButton, lignes[2], lignes[1]);
                                break;
                            case 3:
                                this.Toolstrip_dynamic_label(Btn_retour, lignes[1], lignes[2]);
                                break;
                            case 4:
                                this.Toolstrip_dynamic_label(Btn_total_mini, lignes[2], lignes[1]);
                                break;
                        }

                        break;
                    #endregion
                    #region start
                    case 2://start
                        switch (byte_replace)
                        {
                            case 0:
                                Lbl_start_infos.Text = lignes[1];
                                break;
                            case 1:
                                this.Lbl_simulation.Text = lignes[1];
                                this.Lbl_parametres.Text = lignes[1];
                                this.Lbl_configuration.Text = lignes[1];
                                break;
                        }
                        break;
                    #endregion
                    #region online
                    case 3://online
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_titre_comm.Text = lignes[1];
                                this.Btn_lecture.Text = lignes[2];
                                this.Btn_ecriture.Text = lignes[3];
                                this.Lbl_connexion.Text = lignes[4];
                                this.Chx_peripherique.Text = lignes[5];
                                this.Lbl_peripherique.Text = lignes[6];
                                // The leading space is added in code, so the language file must
                                // not supply one.
                                this.Chx_online.Text = " " + lignes[7];
                                this.Btn_offline.Text = lignes[8];
                                break;
                            case 1:
                                this.Lbl_info_configure.Text = lignes[1];
                                break;
                            case 2:
                                // Three text fields are passed to the status label helper, so this
                                // line must carry at least fields 1 to 3.
                                Toolstrip_dynamic_label_status(Lbl_status, lignes[1], lignes[2], lignes[3]);
                                break;
                        }
                        break;
                    #endregion
                    #region menu analog
                    case 4://menu analog
                        switch (byte_replace)
                        {
                            case 0:
                                this.Toolstrip_dynamic_label(Btn_parametres, lignes[1], lignes[2]);
                                break;
                            case 1:
                                this.Toolstrip_dynamic_label(Btn_configuration, lignes[1], lignes[2]);
                                break;
                            case 2:
                                this.Toolstrip_dynamic_label(Btn_simulation, lignes[1], lignes[2]);
                                break;

                        }
                        break;
                    #endregion
                    #region infos
                    case 5://infos
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_infos.Text = lignes[1];
                                this.Lbl_firmware.Text = lignes[2];
                                this.Lbl_nom.Text = lignes[3];
                                this.Lbl_designation.Text = lignes[4];
                                this.Lbl_commentaire.Text = lignes[5];
                                this.Lbl_num_serie.Text = lignes[6];
                                break;
                        }
                        break;
                    #endregion
                    #region parametres
                    case 6://parametres
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_Pmoy.Text = lignes[1];
                                this.Lbl_tps_integration.Text = lignes[2];
                                this.Lbl_primaire_shunt.Text = lignes[3];
                                this.Lbl_vitesse_modbus.Text = lignes[4];
                                this.Lbl_esc_modbus.Text = lignes[5];
                                this.Lbl_contraste.Text = lignes[6];
                                this.Lbl_mode_pilote.Text = lignes[7];
                                this.Chx_mode_pilote.Text = lignes[8];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration un signal
                    case 7://configure
                        switch (byte_replace)
                        {
                            case 0:
                                // This section also writes Lbl_connexion and the peripheral labels
                                // that section 3 sets. Whichever line comes later in the file
                                // wins.
                                this.Lbl_connexion.Text = lignes[2];
                                this.Chx_peripherique.Text = lignes[3];
                                this.Lbl_peripherique.Text = lignes[4];
                                this.Lbl_calibre_SA1.Text = lignes[5];
                                this.Lbl_securite_SA1.Text = lignes[6];
                                this.Lbl_mode_entree.Text = lignes[7];
                                this.Lbl_affectation_SA1.Text = lignes[8];
                                this.Lbl_debut_echelle_SA1.Text = lignes[9];
                                this.Lbl_fin_echelle_SA1.Text = lignes[10];
                                this.Lbl_sortie_SA1.Text = lignes[11];
                                // Lbl_affectation_SA1 is written from field 8 and again from field
                                // 12, so field 12 is the text that stays.
                                this.Lbl_affectation_SA1.Text = lignes[12];
                                this.Lbl_memo_SA1.Text = lignes[13];
                                this.Lbl_limite_SA1.Text = lignes[14];
                                this.Lbl_valeur_limite_SA1.Text = lignes[15];
                                // Field 16 overrides the value written from field 6 a few lines
                                // above.
                                this.Lbl_securite_SA1.Text = lignes[16];
                                this.Lbl_RL1.Text = lignes[17];
                                this.Lbl_mode_RL1.Text = lignes[18];
                                this.Lbl_seuils_RL1.Text = lignes[19];
                                this.Lbl_securite_RL1.Text = lignes[20];
                                this.Lbl_hysteresis_RL1.Text = lignes[21];
                                this.Lbl_tempos_RL1.Text = lignes[22];
                                this.Lbl_affectation_RL1.Text = lignes[23];
                                this.Lbl_relais_RL1.Text = lignes[24];
                                this.Lbl_indication_RL1.Text = lignes[25];
                                this.Lbl_memo_relais_RL1.Text = lignes[26];
                                this.Lbl_memo_alarme_RL1.Text = lignes[27];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration voie 1
                    case 8://voie 1
                        switch (byte_replace)
                        {
                            case 0:
                                this.Chx_segment_v1.Text = lignes[1];
                                this.Lbl_voie1.Text = lignes[2];
                                this.Lbl_capteur_RTD_v1.Text = lignes[3];
                                this.Lbl_entree_v1.Text = lignes[4];
                                this.Lbl_type_entree_v1.Text = lignes[5];
                                this.Chx_type_entree_v1.Text = lignes[6];//"Linéaire"
                                this.Chx_debut_entree_v1.Text = lignes[7];
                                this.Chx_fin_entree_v1.Text = lignes[8];
                                this.Lbl_calibre_courant_v1.Text = lignes[9];
                                this.Lbl_calibre_tension_v1.Text = lignes[10];
                                this.Lbl_cutoff_v1.Text = lignes[11];
                                this.Lbl_filtre_v1.Text = lignes[12];
                                this.Lbl_fonction_v1.Text = lignes[13];
                                this.Lbl_unite_v1.Text = lignes[14];
                                this.Lbl_point_v1.Text = lignes[15];
                                this.Lbl_resolution_v1.Text = lignes[16];
                                this.Lbl_affichage_v1.Text = lignes[17];
                                this.Lbl_offset_v1.Text = lignes[18];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration Voie 2
                    case 9://V2
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_voie2.Text = lignes[1];
                                this.Lbl_capteur_RTD_v2.Text = lignes[2];
                                this.Lbl_entree_v2.Text = lignes[3];
                                this.Lbl_type_entree_v2.Text = lignes[4];
                                this.Chx_type_entree_v2.Text = lignes[5];//Linéaire
                                this.Chx_debut_entree_v2.Text = lignes[6];//Début=0.0
                                this.Chx_fin_entree_v2.Text = lignes[7];//Fin=0.0
                                this.Lbl_calibre_courant_v2.Text = lignes[8];
                                this.Lbl_calibre_tension_v2.Text = lignes[9];
                                this.Lbl_filtre_v2.Text = lignes[10];
                                this.Lbl_cutoff_v2.Text = lignes[11];
                                this.Lbl_fonction_v2.Text = lignes[12];
                                this.Lbl_unite_v2.Text = lignes[13];
                                this.Lbl_point_v2.Text = lignes[14];
                                this.Lbl_resolution_v2.Text = lignes[15];
                                this.Lbl_affichage_v2.Text = lignes[16];
                                this.Lbl_offset_v2.Text = lignes[17];
                                this.Chx_segment_v2.Text = lignes[18];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration analog output channel 1
                    case 10:
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_SA1.Text = lignes[1];
                                this.Lbl_affectation_SA1.Text = lignes[2];
                                this.Lbl_memo_SA1.Text = lignes[3];
                                this.Lbl_sortie_SA1.Text = lignes[4];
                                this.Lbl_calibre_SA1.Text = lignes[5];
                                this.Lbl_echelle_SA1.Text = lignes[6];
                                this.Lbl_securite_SA1.Text = lignes[7];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration analog output channel 2
                    case 11:
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_SA2.Text = lignes[1];
                                this.Lbl_affectation_SA2.Text = lignes[2];
                                this.Lbl_memo_SA2.Text = lignes[3];
                                this.Lbl_sortie_SA2.Text = lignes[4];
                                this.Lbl_calibre_SA2.Text = lignes[5];
                                this.Lbl_echelle_SA2.Text = lignes[6];
                                this.Lbl_securite_SA2.Text = lignes[7];
                                break;
                        }
                        break;
                    #endregion
                    #region configuration relais1 et 2 et 3 et 4
                    case 12://relais1 et 2
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_RL1.Text = lignes[1];
                                this.Lbl_affectation_RL1.Text = lignes[2]; //2018-08-08 #70
                                this.Lbl_memo_relais_RL1.Text = lignes[3];
                                this.Lbl_seuils_RL1.Text = lignes[4];
                                this.Lbl_hysteresis_RL1.Text = lignes[5];
                                this.Lbl_mode_RL1.Text = lignes[6];
                                this.Lbl_tempos_RL1.Text = lignes[7];
                                this.Lbl_securite_RL1.Text = lignes[8];
                                // Section 12 also rewrites SA1 labels and repeats RL1 labels from
                                // fields 11 to 14. The last assignment to each label in file order
                                // is the one displayed.
                                this.Lbl_calibre_SA1.Text = lignes[9];
                                this.Lbl_securite_SA1.Text = lignes[10];
                                this.Lbl_memo_relais_RL1.Text = lignes[11];
                                this.Lbl_mode_RL1.Text = lignes[12];
                                this.Lbl_seuils_RL1.Text = lignes[13];
                                this.Lbl_hysteresis_RL1.Text = lignes[14];
                                this.Lbl_relais_RL1.Text = lignes[15];
                                this.Lbl_indication_RL1.Text = lignes[16];
                                this.Lbl_memo_alarme_RL1.Text = lignes[17];
                                this.Lbl_affectation_RL2.Text = lignes[18]; //2018-08-08 #70
                                break;
                        }
                        break;
                    case 14://relais 3
                        switch (byte_replace)
                        {
                            case 0:
                                // Sections 14 and 15 write the RL1 labels, not RL3 or RL4.
                                // Whichever of 12, 14 or 15 appears last in the file sets their
                                // text.
                                this.Lbl_memo_relais_RL1.Text = lignes[1];
                                this.Lbl_seuils_RL1.Text = lignes[2];
                                this.Lbl_hysteresis_RL1.Text = lignes[3];
                                this.Lbl_mode_RL1.Text = lignes[4];
                                this.Lbl_tempos_RL1.Text = lignes[5];
                                this.Lbl_securite_RL1.Text = lignes[6];
                                this.Lbl_affectation_RL1.Text = lignes[7];
                                this.Lbl_relais_RL1.Text = lignes[8];
                                this.Lbl_indication_RL1.Text = lignes[9];
                                this.Lbl_memo_alarme_RL1.Text = lignes[10];
                                break;
                        }
                        break;
                    case 15://relais 4
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_memo_relais_RL1.Text = lignes[1];
                                this.Lbl_seuils_RL1.Text = lignes[2];
                                this.Lbl_hysteresis_RL1.Text = lignes[3];
                                this.Lbl_mode_RL1.Text = lignes[4];
                                this.Lbl_tempos_RL1.Text = lignes[5];
                                this.Lbl_securite_RL1.Text = lignes[6];
                                this.Lbl_affectation_RL1.Text = lignes[7];
                                this.Lbl_relais_RL1.Text = lignes[8];
                                this.Lbl_indication_RL1.Text = lignes[9];
                                this.Lbl_memo_alarme_RL1.Text = lignes[10];
                                break;
                        }
                        break;
                    #endregion

                    case 16://Port modbus
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_connexion.Text = lignes[1];
                                this.Chx_peripherique.Text = lignes[2];
                                this.Lbl_peripherique.Text = lignes[3];
                                this.Lbl_vitesse_modbus.Text = lignes[4];
                                this.Lbl_esc_modbus.Text = lignes[5];
                                break;
                        }
                        break;

                    case 17://Mapping modbus
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_mapping.Text = lignes[1];
                                this.Lbl_segment.Text = lignes[2];
                                this.Lbl_nbre_pts_segment.Text = lignes[3];
                                this.Lbl_adr_mapping_1.Text = lignes[4];
                                this.Lbl_adr_mapping_2.Text = lignes[5];
                                this.Lbl_pt_entree_segment.Text = lignes[6];
                                this.Lbl_pt_sortie_segment.Text = lignes[7];
                                break;
                            case 1://"Mapping modbus MAP 16 bits"
                                this.Lbl_adr_mapping_1.Text = lignes[1];
                                break;
                        }
                        break;

                    case 18://Détail des variables sélectionnées pour le mapping
                        switch (byte_replace)
                        {
                            case 0:
                                Chx_adresse_modbus_mapping[0].Text = lignes[1]; //TYPE
                                Chx_adresse_modbus_mapping[1].Text = lignes[2]; //VERSION
                                Chx_adresse_modbus_mapping[2].Text = lignes[3];//DESIGNATION DES DIFFERENTES MESURES
                                Chx_adresse_modbus_mapping[3].Text = lignes[4]; //PVAL
                                Chx_adresse_modbus_mapping[4].Text = lignes[5]; //UNITE
                                Chx_adresse_modbus_mapping[5].Text = lignes[6]; //POINT
                                Chx_adresse_modbus_mapping[6].Text = lignes[7]; //RESALAR
                                Chx_adresse_modbus_mapping[7].Text = lignes[8]; //DATE
                                Lbl_adresse_modbus[0].Text = lignes[9]; //TYPE_v2
                                Lbl_adresse_modbus[1].Text = lignes[10]; //VERSION_v2
                                Lbl_adresse_modbus[2].Text = lignes[11];//DESIGNATION DES DIFFERENTES MESURES
                                Lbl_adresse_modbus[3].Text = lignes[12]; //PVAL_v2
                                Lbl_adresse_modbus[4].Text = lignes[13]; //UNITE_v2
                                Lbl_adresse_modbus[5].Text = lignes[14]; //POINT_v2
                                //now using 15 and 16
                                Lbl_adresse_modbus[6].Text = lignes[15]; //RESALAR_v2 "   2 points --> C/F"  
                                Lbl_adresse_modbus[7].Text = lignes[16]; //DATE_v2
                                break;
                        }
                        break;
                    case 21://Simulation iEx50
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_simulation0.Text = lignes[1];
                                Chx_simulation_voie1.Text = lignes[2];
                                Lbl_simulation_voie1.Text = lignes[3];
                                Chx_simulation_voie2.Text = lignes[4];
                                Lbl_simulation_voie2.Text = lignes[5];
                                Lbl_retour_simul.Text = lignes[6];
                                break;
                            case 1://"Vitesse Port Série :"
                                this.Lbl_vitesse_modbus.Text = lignes[1];
                                break;
                            case 2://"Esc Port Série :"
                                Lbl_esc_modbus.Text = lignes[1];
                                break;
                        }
                        break;
                    #region simulation iS
                    case 22://Simulation iS
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_simulation0.Text = lignes[1];
                                Chx_simulation_voie3.Text = lignes[2];
                                Lbl_simulation_voie3.Text = lignes[3];
                                Lbl_retour_simul.Text = lignes[4];
                                Chx_simulation_voie1.Text = lignes[5];
                                Lbl_simulation_voie1.Text = lignes[6];
                                Chx_simulation_voie2.Text = lignes[7];
                                Lbl_simulation_voie2.Text = lignes[8];
                                break;
                        }
                        break;
                    #endregion

                    #region iEX Mesures
                    case 23://Mesures iEx50
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_mes_v1_phy.Text = lignes[1];
                                this.Lbl_mes_v1_format.Text = lignes[2];
                                this.Lbl_mes_v1_min.Text = lignes[3];
                                this.Lbl_mes_v1_max.Text = lignes[4];
                                // One text serves both AL1 and AL2, and field 11 serves both AL3
                                // and AL4 below. The language file carries each threshold caption
                                // once per channel.
                                this.Lbl_mes_seuil1_AL1.Text = lignes[5]; //2018-08-08 #72
                                this.Lbl_mes_seuil1_AL2.Text = lignes[5]; //2018-08-08 #72
                                this.Lbl_mes_seuil2_AL1.Text = lignes[6]; //2018-08-08 #72
                                this.Lbl_mes_seuil2_AL2.Text = lignes[6]; //2018-08-08 #72
                                this.Lbl_mes_v2_phy.Text = lignes[7];
                                this.Lbl_mes_v2_format.Text = lignes[8];
                                this.Lbl_mes_v2_min.Text = lignes[9];
                                this.Lbl_mes_v2_max.Text = lignes[10];
                                this.Lbl_mes_seuil1_AL3.Text = lignes[11]; //2018-08-08 #72
                                this.Lbl_mes_seuil1_AL4.Text = lignes[11]; //2018-08-08 #72
                                this.Lbl_mes_seuil2_AL3.Text = lignes[12]; //2018-08-08 #72
                                this.Lbl_mes_seuil2_AL4.Text = lignes[12]; //2018-08-08 #72
                                this.Lbl_mes_mini_1.Text = lignes[13];
                                this.Lbl_mes_mini_2.Text = lignes[14];

                                this.Lbl_etat_SA1.Text = lignes[15];//2017-11-22
                                this.Lbl_etat_SA2.Text = lignes[16];//2017-11-22
                                this.Lbl_alarmes.Text = lignes[17];//2017-11-22

                                this.Lbl_mes_mini_3.Text = lignes[18];
                                break;
                        }
                        break;
                    #endregion

                    #region audits
                    case 24://page audits
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_Pmoy.Text = lignes[1];
                                this.Lbl_tps_integration.Text = lignes[2];
                                this.Lbl_primaire_shunt.Text = lignes[3];
                                this.Lbl_vitesse_modbus.Text = lignes[4];
                                this.Lbl_esc_modbus.Text = lignes[5];
                                this.Lbl_contraste.Text = lignes[6];
                                this.Lbl_branchement.Text = lignes[7];
                                this.Lbl_acces.Text = lignes[8];
                                this.Chx_acces_prog.Text = lignes[9];
                                this.Lbl_affichage.Text = lignes[10];
                                this.Chx_affichage.Text = lignes[11];
                                break;
                        }

                        break;
                    #endregion

                    case 25://mapping - variable  //on récupère uniquement la liste des variables de mesures (4689)
                        switch (byte_replace)
                        {
                            case 0:
                                this.Chx_mapping_variable.Text = lignes[1];
                                // Convert.ToByte limits this count to 0 to 255 and throws on
                                // non-numeric text.
                                Nbre_var_1 = Convert.ToByte(lignes[2]);
                                break;
                        }
                        break;

                    case 26://choix détail - mapping
                        switch (byte_replace)
                        {
                            case 0:
                                Chx_mapping_detail[0].Text = lignes[1];//TYPE
                                Chx_mapping_detail[1].Text = lignes[2];//VERSION
                                Chx_mapping_detail[2].Text = lignes[3];//DESIGNATION DES DIFFERENTES MESURES
                                Chx_mapping_detail[3].Text = lignes[4];//PVAL
                                Chx_mapping_detail[4].Text = lignes[5];//UNITE
                                Chx_mapping_detail[5].Text = lignes[6];//POINT
                                Chx_mapping_detail[6].Text = lignes[7];//RESALAR
                                Chx_mapping_detail[7].Text = lignes[8];//DATE
                                Chx_mapping_detail[8].Text = lignes[9];//TYPE TEMP
                                Chx_mapping_detail[9].Text = lignes[10];//REF JONTION FROIDE
                                Chx_mapping_detail[10].Text = lignes[11];//REF TEMP SUP
                                Chx_mapping_detail[11].Text = lignes[12];//REF TEMP INF
                                Chx_mapping_detail[12].Text = lignes[13];//V1
                                Chx_mapping_detail[13].Text = lignes[14];//V2
                                Chx_mapping_detail[14].Text = lignes[15];//Courant
                                Chx_mapping_detail[15].Text = lignes[16];//Frequence
                                break;
                        }
                        break;

                    case 29://Mapping modbus version2017
                        switch (byte_replace)
                        {
                            case 0:
                                Lbl_nom_fichier_clair.Text = lignes[1];
                                break;
                        }
                        break;
                    // Sections 30 to 57 translate the choice lists in place, by position. The
                    // field count in the file must cover every position written. Positions not
                    // written keep the text from Valeur_Defaut.
                    case 30://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Mode_pilote[0] = lignes[1];
                                Mode_pilote[1] = lignes[2];
                                Mode_pilote[2] = lignes[3];
                                break;
                        }
                        break;
                    case 31://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Affichage[0] = lignes[1];
                                Affichage[1] = lignes[2];
                                Affichage[2] = lignes[3];
                                Affichage[3] = lignes[4];
                                Affichage[4] = lignes[5];
                                Affichage[5] = lignes[6];
                                Affichage[6] = lignes[7];
                                Affichage[7] = lignes[8];
                                Affichage[8] = lignes[9];
                                Affichage[9] = lignes[10];
                                Affichage[10] = lignes[11];
                                Affichage[11] = lignes[12];
                                Affichage[12] = lignes[13];
                                break;
                        }
                        break;
                    case 32://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Acces_prog[0] = lignes[1];
                                Acces_prog[1] = lignes[2];
                                Acces_prog[2] = lignes[3];
                                break;
                        }
                        break;
                    case 33://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Mode_entree[0] = lignes[1];
                                Mode_entree[1] = lignes[2];
                                Mode_entree[2] = lignes[3];
                                Mode_entree[3] = lignes[4];
                                Mode_entree[4] = lignes[5];
                                Mode_entree[5] = lignes[6];
                                Mode_entree[6] = lignes[7];
                                Mode_entree[7] = lignes[8];
                                Mode_entree[8] = lignes[9];
                                Mode_entree[9] = lignes[10];
                                Mode_entree[10] = lignes[11];
                                Mode_entree[11] = lignes[12];
                                Mode_entree[12] = lignes[13];
                                Mode_entree[13] = lignes[14];
                                Mode_entree[14] = lignes[15];
                                Mode_entree[15] = lignes[16];
                                Mode_entree[16] = lignes[17];
                                Mode_entree[17] = lignes[18];
                                Mode_entree[18] = lignes[19];
                                break;
                        }
                        break;
                    case 34://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Type_entree[0] = lignes[1];
                                Type_entree[1] = lignes[2];
                                Type_entree[2] = lignes[3];
                                break;
                        }
                        break;
                    case 35://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Calibre_courant[0] = lignes[1];
                                Calibre_courant[1] = lignes[2];
                                break;
                        }
                        break;
                    case 36://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Calibre_tension_v1[0] = lignes[1];
                                Calibre_tension_v1[1] = lignes[2];
                                break;
                        }
                        break;
                    case 37://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Calibre_tension_v2[0] = lignes[1];
                                Calibre_tension_v2[1] = lignes[2];
                                break;
                        }
                        break;
                    case 38://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Capteur_RTD[0] = lignes[1];
                                break;
                        }
                        break;
                    case 39://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Flag_OffOn[0] = lignes[1];
                                Flag_OffOn[1] = lignes[2];
                                break;
                        }
                        break;
                    case 40://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Resolution_pp[0] = lignes[1];
                                Resolution_pp[1] = lignes[2];
                                Resolution_pp[2] = lignes[3];
                                Resolution_pp[3] = lignes[4];
                                Resolution_pp[4] = lignes[5];
                                break;
                        }
                        break;

                    case 41://languages   -   Fonction
                        switch (byte_replace)
                        {
                            case 0:
                                Fonction[0] = lignes[1];
                                Fonction[1] = lignes[2];
                                Fonction[2] = lignes[3];
                                Fonction[3] = lignes[4];
                                Fonction[4] = lignes[5];
                                Fonction[5] = lignes[6];
                                Fonction[6] = lignes[7];
                                Fonction[7] = lignes[8];
                                Fonction[8] = lignes[9];
                                Fonction[9] = lignes[10];
                                break;
                        }
                        break;

                    case 42://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Resolution_pt_tc[0] = lignes[1];
                                Resolution_pt_tc[1] = lignes[2];
                                break;
                        }
                        break;
                    case 43://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Unite[0] = lignes[1];
                                Unite[1] = lignes[2];
                                Unite[2] = lignes[3];
                                break;
                        }
                        break;
                    case 44://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Operation_calcul[0] = lignes[1];
                                Operation_calcul[1] = lignes[2];
                                Operation_calcul[2] = lignes[3];
                                Operation_calcul[3] = lignes[4];
                                Operation_calcul[4] = lignes[5];
                                Operation_calcul[5] = lignes[6];
                                break;
                        }
                        break;
                    case 45://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Designation_calcul[0] = lignes[1];
                                Designation_calcul[1] = lignes[2];
                                Designation_calcul[2] = lignes[3];
                                Designation_calcul[3] = lignes[4];
                                break;
                        }
                        break;
                    case 46://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Affectation[0] = lignes[1];
                                Affectation[1] = lignes[2];
                                Affectation[2] = lignes[3];
                                Affectation[3] = lignes[4];
                                break;
                        }
                        break;
                    case 47://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Calibre_SA[0] = lignes[1];
                                Calibre_SA[1] = lignes[2];
                                Calibre_SA[2] = lignes[3];
                                Calibre_SA[3] = lignes[4];
                                Calibre_SA[4] = lignes[5];
                                Calibre_SA[5] = lignes[6];
                                break;
                        }
                        break;
                    case 48://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Calibre_SA_courant[0] = lignes[1];
                                Calibre_SA_courant[1] = lignes[2];
                                break;
                        }
                        break;
                    case 49://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Mode_RL[0] = lignes[1];
                                Mode_RL[1] = lignes[2];
                                Mode_RL[2] = lignes[3];
                                Mode_RL[3] = lignes[4];
                                Mode_RL[4] = lignes[5];
                                Mode_RL[5] = lignes[6];
                                Mode_RL[6] = lignes[7];
                                Mode_RL[7] = lignes[8];
                                break;
                        }
                        break;
                    case 50://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Visu_alarme[0] = lignes[1];
                                Visu_alarme[1] = lignes[2];
                                break;
                        }
                        break;
                    case 51://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Relais_alarme[0] = lignes[1];
                                Relais_alarme[1] = lignes[2];
                                break;
                        }
                        break;
                    case 52://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Hysteresis[0] = lignes[1];
                                Hysteresis[1] = lignes[2];
                                Hysteresis[2] = lignes[3];
                                break;
                        }
                        break;

                    case 53://languageconnexion
                        switch (byte_replace)
                        {
                            case 0:
                                connexion[0] = lignes[1];
                                break;
                        }
                        break;
                    case 54://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Branchement[0] = lignes[1];
                                Branchement[1] = lignes[2];
                                break;
                        }
                        break;
                    case 55://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Virgule[0] = lignes[1];
                                Virgule[1] = lignes[2];
                                Virgule[2] = lignes[3];
                                Virgule[3] = lignes[4];
                                break;
                        }
                        break;
                    case 56://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Exposant[0] = lignes[1];
                                Exposant[1] = lignes[2];
                                Exposant[2] = lignes[3];
                                Exposant[3] = lignes[4];
                                Exposant[4] = lignes[5];
                                Exposant[5] = lignes[6];
                                Exposant[6] = lignes[7];
                                break;
                        }
                        break;
                    case 57://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Retour_mesure[0] = lignes[1];
                                Retour_mesure[1] = lignes[2];
                                break;
                        }
                        break;
                    case 58://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Validation1.Titre_pop_up = lignes[1];
                                Validation1.Lbl_pop_up.Text = lignes[2];
                                break;
                        }
                        break;
                    case 59://languages
                        switch (byte_replace)
                        {
                            case 0:
                                Message_OK.Titre_pop_up = lignes[1];
                                Message_OK.Lbl_pop_up.Text = lignes[2];
                                break;
                        }
                        break;

                    case 60://languages
                        switch (byte_replace)
                        {
                            case 0:
                                // Variant 0 fills eight TOR bit captions and variant 1 relabels
                                // the TOR panel. A language file can provide either or both.
                                TOR_bits_maj[0] = lignes[1];
                                TOR_bits_maj[1] = lignes[2];
                                TOR_bits_maj[2] = lignes[3];
                                TOR_bits_maj[3] = lignes[4];
                                TOR_bits_maj[4] = lignes[5];
                                TOR_bits_maj[5] = lignes[6];
                                TOR_bits_maj[6] = lignes[7];
                                TOR_bits_maj[7] = lignes[8];
                                break;
                            case 1:
                                Chx_TOR2.Text = lignes[1];
                                Chx_TOR3.Text = lignes[2];
                                Chx_TOR4.Text = lignes[3];
                                Lbl_entree_TOR.Text = lignes[4];
                                Lbl_24V_HS.Text = lignes[5];
                                break;
                        }
                        break;
                    case 61://languages
                        switch (byte_replace)
                        {
                            case 0:
                                WordAccess[0] = lignes[1];
                                WordAccess[1] = lignes[2];
                                WordAccess[2] = lignes[3];
                                WordAccess[3] = lignes[4];
                                WordAccess[4] = lignes[5];
                                break;
                            case 1:
                                Chx_mes_v1_format.Text = lignes[1];
                                Chx_mes_v2_format.Text = lignes[2];
                                Chx_mes_v3_format.Text = lignes[3];
                                Chx_mes_v1_min.Text = lignes[4];
                                Chx_mes_mini_1.Text = lignes[5];
                                Chx_mes_v2_min.Text = lignes[6];
                                Chx_mes_mini_2.Text = lignes[7];
                                Chx_mes_v3_min.Text = lignes[8];
                                Chx_mes_v1_max.Text = lignes[9];
                                Chx_mes_v2_max.Text = lignes[10];
                                Chx_mes_v3_max.Text = lignes[11];
                                Chx_Pmoy_unite.Text = lignes[12];
                                Chx_mes_v1_phy.Text = lignes[13];
                                Chx_mes_v2_phy.Text = lignes[14];
                                Chx_mes_v1_unite.Text = lignes[15];
                                Chx_mes_v2_unite.Text = lignes[16];
                                Chx_mes_SA1.Text = lignes[17];
                                Chx_mes_SA2.Text = lignes[18];
                                Chx_etat_SA2.Text = lignes[19];
                                Chx_etat_SA2_unite.Text = lignes[20];
                                Chx_etat_SA1.Text = lignes[21];
                                Chx_etat_SA1_unite.Text = lignes[22];
                                break;
                        }
                        break;
                    case 62://languages
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_entree.Text = lignes[1];
                                break;
                        }
                        break;
                    case 63://languages
                        switch (byte_replace)
                        {
                            case 0:
                                this.Lbl_SA1.Text = lignes[1];
                                this.Lbl_A1_1.Text = lignes[2];
                                this.Lbl_A2_1.Text = lignes[3];
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sets the reset values for the outputs and ranges from the current selections. Devicetype
        /// 7 keeps its existing values untouched.
        /// </summary>
        private void Initialisation_rescaling()
        {
            if (SETLINE.Globals.Devicetype != 7)
            {//2017-01-11 si n'est pas du iPA7500, on doit mettre à jour les tableaux de reset.
                // Position 0 of each list is the reset value for assignment, output range and
                // current output range.
                Affectation_first = Affectation[0];
                Calibre_SA_first = Calibre_SA[0];
                Calibre_SA_courant_first = Calibre_SA_courant[0];
                // Type_prog_choisi 0 uses the channel 1 selections. Any other value takes the
                // fixed Eolis 2V ranges in the else branch.
                if (Type_prog_choisi == 0)
                {
                    switch (Voie1_choisi)
                    {
                        case 0://en tension
                            // In voltage mode the current range is fixed at position 1. In current
                            // mode below, the voltage range is fixed at position 1 in the same
                            // way.
                            Calibre_courant_courant = Calibre_courant[1];
                            if (Calibre_tension_v1_choisi == 0)
                            {
                                Calibre_tension_courant = Calibre_tension_v1[0];
                            }
                            else
                            {
                                Calibre_tension_courant = Calibre_tension_v1[1];
                            }
                            break;
                        case 1://en courant
                            if (Calibre_courant_v1_choisi == 0)
                            {
                                Calibre_courant_courant = Calibre_courant[0];
                            }
                            else
                            {
                                Calibre_courant_courant = Calibre_courant[1];
                            }
                            Calibre_tension_courant = Calibre_tension_v1[1];
                            break;
                        // Input modes other than voltage or current leave both current range
                        // values as they were.
                        default:
                            break;
                    }
                }
                else
                {							//2018-07-03 Eolis 2V
                    Calibre_courant_courant = Calibre_courant[1];
                    Calibre_tension_courant = Calibre_tension_v2[1];
                }
            }// 2017-01-11 /rescaling
        }
        /// <summary>
        /// Shows the start panels, hides the extra pictures, then picks the channel 1 wiring
        /// picture from four selections. These are input mode, input range, SA1 assignment and SA1
        /// output range. Combinations not listed keep the previous image.
        /// </summary>
        private void Initialisation_graphisme()
        {
            Pnl_start.Show();
            Pnl_param.Show();
            checkBox3.Show();
            Pic_entree_decoupee.Hide();
            Pic_sortieA1_decoupee.Hide();
            Pic_voie3.Hide();
            Pic_fond_decoupe.Hide();
            Pic_segment_bar_vide.Hide();
            Pic_bargraph9.Hide();
            // Only input modes 0 (voltage) and 1 (current) choose a picture.
            switch (Voie1_choisi)
            {
                case 0:
                    switch (Calibre_tension_v1_choisi)
                    {
                        #region pic voie1
                        // Each image name encodes the range, then A0/A1 and R0/R1 as set by the
                        // assignment choice. Assignment 0 gives A0_R0, 1 gives A1_R0 and 2 gives
                        // A0_R1, except where a branch names a different file.
                        case 0:
                            switch (Affectation_SA1_choisi)
                            {
                                case 0:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            // Bitmap.FromFile resolves against the working
                                            // directory and keeps the file open for the life of
                                            // the image. A missing file throws while the form is
                                            // being set up.
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-10-10V_A0_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-10V_A0_R0.bmp");
                                            break;
                                        case 2:
                                            // Output ranges 2 and 3 share a picture, and 4 and 5
                                            // share the current-output picture.
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-10-10V_A1_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-10V_A1_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A1_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A1_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-10-10V_A0_R1.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-10V_A0_R1.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R1.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R1.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        #endregion
                        #region pic voie2
                        case 1:
                            switch (Affectation_SA1_choisi)
                            {
                                case 0:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            // With the second voltage range selected, the voltage
                                            // pictures show the 1.25V ranges instead of the 10V
                                            // ones.
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-1.25-1.25V_A0_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-1.25V_A0_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }

                                    break;
                                case 1:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-1.25-1.25V_A1_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-1.25V_A1_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A1_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A1_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_-1.25-1.25V_A0_R1.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-1.25V_A0_R1.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R1.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-5V_A0_R1.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        #endregion
                        default:
                            break;
                    }
                    break;
                case 1:
                    switch (Calibre_courant_v1_choisi)
                    {
                        case 0:
                            switch (Affectation_SA1_choisi)
                            {
                                case 0:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;

                        case 1:
                            switch (Affectation_SA1_choisi)
                            {
                                case 0:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 1:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A1_R0.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A1_R0.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 2:
                                    switch (Calibre_SA1_choisi)
                                    {
                                        case 0:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 1:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 2:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 3:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_0-20mA_A0_R1.bmp");
                                            break;
                                        case 4:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        case 5:
                                            Pic_voie1.Image = Bitmap.FromFile("SENSLOGBMP\\EOLIS_I_A0_R1.bmp");
                                            break;
                                        default:
                                            break;
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }



#endif
        /// <summary>
        /// Only Entree_choisi 16, 17 or 18 changes the panel, and both channel values do the same
        /// thing. Every Label child of pnl is shown, and other control types are left as they are.
        /// </summary>
        private void Change_label_graphic2(Panel pnl, byte Voie_choisi, byte Entree_choisi)
        {
            switch (Voie_choisi)
            {
                //les noms attibur aux pnls acceuillant les pic choisies sont :
                //pnl_tition quand on est en tension
                //pnl_courant quand on est en courant

                case 0:
                    switch (Entree_choisi)
                    {
                        case 16:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        case 17:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        case 18:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case 1:
                    switch (Entree_choisi)
                    {
                        case 16:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        case 17:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        case 18:
                            foreach (Control c in pnl.Controls)
                            {
                                if (c is Label && !(c is Label)) c.Hide();
                                else if (c is Label)
                                    c.Show();

                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }



#if false // EOLIS.cs copy: reached only from its EOLIS_Load (left out above), needs parts no file holds
        /// <summary>
        /// The case values are positions in Mode_entree for the thermocouple entries. Each case
        /// sets the input range in whole degrees, with the decimal position at 0. It writes the
        /// same bounds into the channel 1 start/end texts. Other values change nothing.
        /// </summary>
        private void Modif_choix_thermocouple(int Choix_thermcouple)
        {
            switch (Choix_thermcouple)
            {
                case 6://R
                    Valeur_maxi = 1767;
                    Valeur_mini = 0;
                    // With position 0 the bounds are integers. For example, 1767 is shown as
                    // "1767" with no decimal part.
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "0";
                    Chx_fin_entree_v1.Text = "1767";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                // The only range here with a positive lower bound: 600 to 1820.
                case 7:
                    Valeur_maxi = 1820;
                    Valeur_mini = 600;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "600";
                    Chx_fin_entree_v1.Text = "1820";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 8:
                    Valeur_maxi = 1760;
                    Valeur_mini = -50;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-50";
                    Chx_fin_entree_v1.Text = "1760";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 9:
                    Valeur_maxi = 760;
                    Valeur_mini = -200;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-200";
                    Chx_fin_entree_v1.Text = "760";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 10:
                    Valeur_maxi = 400;
                    Valeur_mini = -200;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-200";
                    Chx_fin_entree_v1.Text = "400";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 11:
                    Valeur_maxi = 900;
                    Valeur_mini = -200;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-200";
                    Chx_fin_entree_v1.Text = "900";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 12:
                    Valeur_maxi = 1370;
                    Valeur_mini = -200;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-200";
                    Chx_fin_entree_v1.Text = "1370";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                case 13:
                    Valeur_maxi = 1300;
                    Valeur_mini = -200;
                    Position_virgule = 0;
                    Chx_debut_entree_v1.Text = "-200";
                    Chx_fin_entree_v1.Text = "1300";
                    Chx_virgule_deb_v1.Text = "0";
                    Chx_virgule_fin_v1.Text = "0";
                    break;
                default:
                    break;
            }
        }
#endif


        #region Constructeurs supplémentaires pour charger dynamiquement les labels, links et picturebox dynamiques dans les forms
        //3 constructeurs pour les labels dynamiques

        [CLSCompliant(false)]
        public void Create_label_dyn_pnl(Label Lbl, Panel Pnl, string Char_init, string Button_Name, Color colorBack, Color colorFor, int X, int Y, int Width, bool padr)
        {
            // Builds a new Font on every call. If "Eurostyle" is not installed, Windows
            // substitutes another family and the fixed sizes may no longer fit the text.
            Lbl.Font = new Font("Eurostyle", 10, FontStyle.Regular);
            Lbl.BackColor = Color.Transparent;
            Lbl.Location = new Point(X, Y);
            Lbl.Width = Width;
            // A fixed height of 25 fits one line of 10-point text. The optional padding adds 2 px
            // above and below inside that height.
            Lbl.Height = 25;
            if (padr)
            {
                Lbl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            }
            Lbl.ForeColor = colorFor;
            Lbl.TextAlign = ContentAlignment.MiddleLeft;
            Lbl.Visible = true;
            Lbl.BringToFront();
            Pnl.Controls.Add(Lbl);
            // Each call creates its own ToolTip instance for this one label.
            ToolTip Altem_index = new ToolTip();
            // The tooltip stays up for 32 s, appears after 250 ms and reappears after 100 ms.
            // ShowAlways lets it show even when the form is not active.
            Altem_index.AutoPopDelay = 32000;
            Altem_index.InitialDelay = 250;
            Altem_index.ReshowDelay = 100;
            Altem_index.ShowAlways = true;
            Altem_index.SetToolTip(Lbl, Button_Name);
        }

        [CLSCompliant(false)]
        public void Create_label_dyn_pnl(Label Lbl, Panel Pnl, string Char_init, string Button_Name, Color colorBack, Color colorFor, int X, int Y, int Height, int Width, bool padr)
        {
            Lbl.Font = new Font("Eurostyle", 10, FontStyle.Regular);
            Lbl.BackColor = Color.Transparent;
            Lbl.Location = new Point(X, Y);
            Lbl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            Lbl.Height = Height;
            Lbl.ForeColor = colorFor;
            Lbl.TextAlign = ContentAlignment.MiddleLeft;
            Lbl.Visible = true;
            Lbl.BringToFront();
            Pnl.Controls.Add(Lbl);
            ToolTip Altem_index = new ToolTip();
            Altem_index.AutoPopDelay = 32000;
            Altem_index.InitialDelay = 250;
            Altem_index.ReshowDelay = 100;
            Altem_index.ShowAlways = true;
            Altem_index.SetToolTip(Lbl, Button_Name);
        }

        [CLSCompliant(false)]
        public void Create_label_dyn(Label Lbl, Panel Pnl, string Char_init, string Button_Name, Color colorBack, Color colorFor, int X, int Y, int W, int H, bool Padr)
        {
            Lbl.Font = new Font("Eurostyle", 10, FontStyle.Regular);
            Lbl.BackColor = Color.Transparent;
            Lbl.Location = new Point(X, Y);
            if (Padr)
            {
                Lbl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            }
            Lbl.Width = W;
            Lbl.Height = H;
            Lbl.ForeColor = colorFor;
            Lbl.TextAlign = ContentAlignment.TopLeft;
            Lbl.Visible = true;
            Lbl.BringToFront();
            Pnl.Controls.Add(Lbl);
            ToolTip Altem_index = new ToolTip();
            Altem_index.AutoPopDelay = 32000;
            Altem_index.InitialDelay = 250;
            Altem_index.ReshowDelay = 100;
            Altem_index.ShowAlways = true;
            Altem_index.SetToolTip(Lbl, Button_Name);
        }
        //2 constructeurs pour les chx dynamiques
        [CLSCompliant(false)]
        public void Create_chx_dyn(LinkLabel Lbl, Panel Pnl, string Char_init, string Button_Name, Color colorBack, int X, int Y, int W, int H, bool Padr)
        {
            Lbl.ActiveLinkColor = Color.FromArgb(83, 161, 158);
            Lbl.LinkColor = Color.FromArgb(83, 161, 158);
            // NeverUnderline removes the usual link underline, so only the colour marks the label
            // as clickable.
            Lbl.LinkBehavior = LinkBehavior.NeverUnderline;
            Lbl.VisitedLinkColor = Color.FromArgb(83, 161, 158);
            Lbl.Font = new Font("Eurostyle", 10, FontStyle.Regular);
            Lbl.BackColor = Color.Transparent;
            Lbl.Location = new Point(X, Y);
            if (Padr)
            {
                Lbl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            }
            Lbl.Width = W;
            Lbl.Height = H;
            Lbl.Visible = true;
            Lbl.BringToFront();
            Pnl.Controls.Add(Lbl);
            ToolTip Altem_index = new ToolTip();
            Altem_index.AutoPopDelay = 32000;
            Altem_index.InitialDelay = 250;
            Altem_index.ReshowDelay = 100;
            Altem_index.ShowAlways = true;
            Altem_index.SetToolTip(Lbl, Button_Name);
        }

        [CLSCompliant(false)]
        public void Create_chx_dyn(LinkLabel Lbl, Panel Pnl, string Char_init, string Button_Name, Color colorBack, int X, int Y, int H, bool Padr)
        {
            Lbl.ActiveLinkColor = Color.FromArgb(83, 161, 158);
            Lbl.LinkColor = Color.FromArgb(83, 161, 158);
            Lbl.LinkBehavior = LinkBehavior.NeverUnderline;
            Lbl.VisitedLinkColor = Color.FromArgb(83, 161, 158);
            Lbl.Font = new Font("Eurostyle", 10, FontStyle.Regular);
            Lbl.BackColor = Color.Transparent;
            Lbl.Location = new Point(X, Y);
            if (Padr)
            {
                Lbl.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            }
            Lbl.Height = H;
            Lbl.Visible = true;
            Lbl.BringToFront();
            Pnl.Controls.Add(Lbl);
            ToolTip Altem_index = new ToolTip();
            Altem_index.AutoPopDelay = 32000;
            Altem_index.InitialDelay = 250;
            Altem_index.ReshowDelay = 100;
            Altem_index.ShowAlways = true;
            Altem_index.SetToolTip(Lbl, Button_Name);
        }
        #endregion
    }
}
