/*
 * Holds the fields of a Windows Forms window for one device type: a header block of state and
 * option lists, then the controls it lays out, then two helper regions. Compil_print fills a page
 * grid for printing: each of up to four columns keeps its own next-line cursor in Ligne_print, and
 * the text and style of each cell go into Page_print. Aide_MouseUp builds a help-page path from
 * the form name and the Tag of the right-clicked control. Load_MAP marks how each Modbus mapping
 * address is to be handled, attaches the option lists to some addresses and then resets every
 * Mapping entry to "0". Because Load_MAP stores references to the option lists, those list fields
 * and the MAP_ arrays must already be allocated and filled before it is called.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SETLINE
{
	/// <summary>
    /// Description résumée de GKD.
	/// </summary>
	public partial class GKD : System.Windows.Forms.Form
	{
        /// <summary>Pour les différentes variables du module</summary>

        private LinkLabel Retour_chx;

        /// <summary>Classe fonctions du logiciel</summary>
        private Fonctions_generales Fcts;

        /// <summary>Classe fonctions de communication</summary>
        private Communications Comm;

        /// <summary>libelle du champ point de segment; </summary>
        private Label[] Lbl_pt_segment;

        /// <summary>entree de la valeur du point segment; </summary>
        private LinkLabel[] Chx_pt_segment_entree;

        /// <summary>Champ d'affichage de la valeur du point segment; </summary>
        private LinkLabel[] Chx_pt_segment_affich;

        /// <summary>Libelle du champ adresse modbus</summary>
        private Label[] Lbl_adresse_modbus;

        /// <summary>Champ d'affichage de l'adresse modbus</summary>
        private LinkLabel[] Chx_adresse_modbus_mapping;

        /// <summary>valeur mini du segment</summary>
        private float Valeur_mini;

        /// <summary>valeur maxi du segment</summary>
        private float Valeur_maxi;

        /// <summary>position de la virgule dans les valeurs du segment</summary>
        private int Position_virgule;

        /// <summary>numero de la page en cours</summary>
        private int Page_segment;

        /// <summary>tableau de données de la page en cours [2 points : x  et y, numero du point]</summary>
        private string[,] Segments;

        /// <summary>numero de la page en cours mapping</summary>
        private int Page_mapping;

        /// <summary>tableau de données des adresses modbus</summary>
        private string[] Mapping;

        /// <summary>Indique que le programme est lancé pour la premiere fois</summary>
        private bool First_open;

        /// <summary>chemin de sauvegarde du fichier on line en cours</summary>
        private string Fichier_en_cours;

        /// <summary>taille de la config on line</summary>
        private int Taille_config;

        /// <summary>taille parametres on line</summary>
        private int Taille_param;

        /// <summary>Nombre de SA du tof</summary>
        private byte Nbre_SA;

        /// <summary>nombre de relais du tof</summary>
        private byte Nbre_REL;

        /// <summary>Indique que les listes file vitesse ont deja ete cherchees au moins 1 fois</summary>
        private bool premiere_comm;

        /// <summary>liste des modbus</summary>
        private string[] Vitesse_modbus;

        /// <summary>Liste des methodes de retour mesure</summary>
        private string[] Retour_mesure;

        /// <summary>liste des modes d'affichages</summary>
        private string[] Affichage;

        /// <summary>liste des modes d'acces prog</summary>
        private string[] Acces_prog;

        /// <summary>liste des types de protection prog</summary>
        private string[] Type_prog;

        /// <summary>liste des off/on</summary>
        private string[] Flag_OffOn;

        /// <summary>
        /// Another string list kept beside the other option lists; Load_MAP attaches it to no
        /// mapping address and puts it in no MAP_config_suppl slot, so none of the code here reads
        /// it.
        /// </summary>
        private string[] Etat_TOR;
        /// <summary>liste des types de cables serie</summary>
        private string[] connexion;

        /// <summary>liste des types de branchement</summary>
        private string[] Branchement;

        /// <summary>tableau special pour le mapping, definit le type de liste pour chaque adresse modbus
        /// 0=range,1=liste,2=test,3=ordre,4=flottant</summary>
        private string[][] MAP_modbus_detail;

        /// <summary>
        /// One byte per Modbus mapping address, at the same index as MAP_modbus_detail, using the
        /// codes listed above (0 range, 1 list, 2 test, 3 order, 4 float). Load_MAP writes indices
        /// up to 182, so the array needs at least 183 entries. Any address it does not set keeps
        /// its current value, which is 0 (range) in a newly allocated byte array.
        /// </summary>
        private byte[] MAP_modbus_type;

        /// <summary>contient les options des listes qui ne sont pas presentes
        /// a chaque adresse modbus; 0=branchement,1=connexion 2=off/on</summary>
        private string[][] MAP_config_suppl;

        /// <summary>continuer la mise a jour de l'etat des relais</summary>
        private bool Mise_a_jour_continue;

        /// <summary>compte le nombre de fois ou l'appareil ne repond pas quand on lui demande l'etat online</summary>
        private byte Compteur_Online;

        /// <summary>autorise la mise a jour des mesures</summary>
        private bool Mise_a_jour_mesures;

        /// <summary>nombre de cycle de MaJ avant rafraichir les commentaires</summary>
        private int Nombre_Mise_a_jour_commentaire;

        /// <summary>on rafraichi les commentaires</summary>
        private bool Mise_a_jour_commentaire;

        /// <summary>contient les valeurs de mesure de l'appareil</summary>
        private string[,] Mesures;

        /// <summary>numero de page de mesure</summary>
        private byte Page_mesure;

        // ID de comm en cours
        private string Adresse_modbus_valide;
        /// <summary>
        /// Together with Adresse_modbus_valide, these keep the identity of the current
        /// communication as text, not as numbers.
        /// </summary>
        private string Vitesse_modbus_valide;
        private string Position_Bus;

        // si 1 taille configure, sinon taille config
        private bool Taille;
        private int evolution_taille;

        // Divers ID pour les threads de comm
        private int Cle_comm_lecture;
        /// <summary>
        /// One key per kind of exchange: the read key is declared above, and these are for write,
        /// acknowledge and measure.
        /// </summary>
        private int Cle_comm_ecriture;
        private int Cle_comm_acquit;
        private int Cle_comm_mesure;

        /// <summary>tableau qui contient les infos a imprimer dans le TOF</summary>
        private string[, ,] Page_print;

        /// <summary>contient la ligne en cours dans la page en cours</summary>
        private byte[] Ligne_print;

        /// <summary>Indique que la page n'est pas encore sauvegardée</summary>
        private bool Requete_print;

        /// <summary>Total des pages a imprimer</summary>
        private byte Page_count;

        // Si on change de page, il faut mettre à jour les infos générales non mesurées
        private bool Demande_mise_a_jour;
 		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The controls below follow one naming pattern: Lbl_ for captions, Chx_ for the value
		/// fields beside them (mostly LinkLabel, some Label or TextBox), Pnl_ for panels that group
		/// a block, Pic_ for pictures and Slash_ for the separator label between a pair of values.
		/// </summary>
		private System.Windows.Forms.Label Lbl_SA1;
		private System.Windows.Forms.Label Lbl_SN;
        private System.Windows.Forms.Panel Pnl_configure;
		private System.Windows.Forms.Label Titre;
		private System.Windows.Forms.TextBox Valeur_num;
		private System.Windows.Forms.Button Btn_ok;
		private System.Windows.Forms.Panel Pnl_SA1;
		private System.Windows.Forms.Panel Pnl_parametres;
		private System.Windows.Forms.Label Lbl_parametres0;
		private System.Windows.Forms.Label Lbl_affichage;
		private System.Windows.Forms.Label Lbl_acces;
        private System.Windows.Forms.LinkLabel Chx_acces_prog;
        private System.Windows.Forms.LinkLabel Chx_affichage;
        private System.Windows.Forms.LinkLabel Chx_type_prog;
		private System.Windows.Forms.Panel Pnl_SN;
        private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
        private System.Windows.Forms.Label Lbl_vitesse_modbus;
        private System.Windows.Forms.LinkLabel Chx_esc_modbus;
		private System.Windows.Forms.Label Lbl_esc_modbus;
		private System.Windows.Forms.Label Slash_acces;
		private System.Windows.Forms.Label Lbl_info_configure;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.PictureBox Pic_params_appareil;
		private System.Windows.Forms.ImageList imageList1;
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
        /// <summary>
        /// The second analog-output block. It holds range, scale, output, safety value, limit, memo
        /// and assignment fields; its departure and arrival fields come at the end of the list.
        /// </summary>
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
		/// <summary>
		/// The four relay blocks RL1 to RL4 declare the same set of controls: relay, indication,
		/// memo relay and memo alarm, two delays, safety, hysteresis and its value, assignment,
		/// mode and two thresholds. A change to one block usually has to be repeated in the other
		/// three.
		/// </summary>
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
        /// <summary>
        /// The hysteresis separator labels for all four relays are declared together here, apart
        /// from their relay blocks.
        /// </summary>
        private System.Windows.Forms.Label Slash_hysteresis_RL1;
        private System.Windows.Forms.Label Slash_hysteresis_RL2;
        private System.Windows.Forms.Label Slash_hysteresis_RL3;
        private System.Windows.Forms.Label Slash_hysteresis_RL4;
		private System.Windows.Forms.PictureBox Pic_retour_config;
        /// <summary>
        /// The segment panel: a point count and previous/next page pictures. The per-page point
        /// fields come from the Lbl_pt_segment and Chx_pt_segment_* arrays in the header, paged
        /// with Page_segment.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_segment;
        private System.Windows.Forms.LinkLabel Chx_nbre_pts_segment;
        private System.Windows.Forms.Label Lbl_nbre_pts_segment;
        private System.Windows.Forms.Label Lbl_segment;
        private System.Windows.Forms.PictureBox Pic_prec_page_segment;
        private System.Windows.Forms.PictureBox Pic_suiv_page_segment;
        private System.Windows.Forms.Label Lbl_pt_sortie_segment;
        private System.Windows.Forms.Label Lbl_pt_entree_segment;
        /// <summary>
        /// The mapping panel pages through Modbus addresses with previous/next pictures. Its
        /// per-address fields are the Lbl_adresse_modbus and Chx_adresse_modbus_mapping arrays in
        /// the header, paged with Page_mapping.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_mapping;
        private System.Windows.Forms.PictureBox Pic_prec_page_mapp;
        private System.Windows.Forms.PictureBox Pic_suiv_page_mapp;
        private System.Windows.Forms.Label Lbl_mapping;
        private System.Windows.Forms.PictureBox Pic_mapping;
        /// <summary>
        /// The simulation panel: three channels, each with a selector and a value link, plus a
        /// return-method selector.
        /// </summary>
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
        /// <summary>
        /// The tool strip holds the minimize, return, save and print buttons, a status label and a
        /// progress bar.
        /// </summary>
        private System.Windows.Forms.ToolStrip Tool_retour;
        private System.Windows.Forms.ToolStripButton Btn_total_mini;
        private System.Windows.Forms.ToolStripButton Btn_retour;
        private System.Windows.Forms.ToolStripLabel Lbl_status;
        private System.Windows.Forms.ToolStripProgressBar Bar_update;
        private System.Windows.Forms.VScrollBar ScrollBar;
        private System.Windows.Forms.Label Lbl_nom_fichier;
        private System.Windows.Forms.Panel Pnl_taille;
        /// <summary>
        /// The communication panel: online check box, read, write and offline buttons, and the
        /// peripheral and connection selectors.
        /// </summary>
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
        /// <summary>
        /// The measurement panel is split into channel sub-panels (voie1 to voie3), an output
        /// panel, and alarm panels AL1 to AL4. Each alarm panel has threshold labels, bar labels
        /// and an acknowledge button; Btn_AL_acquit sits beside the four per-alarm buttons.
        /// </summary>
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
        private System.Windows.Forms.Label Chx_mes_v3_phy;
        private System.Windows.Forms.Label Lbl_mes_v3_phy;
        private System.Windows.Forms.Label Lbl_mes_v3_format;
        private System.Windows.Forms.Button Btn_v3_acquit;
        private System.Windows.Forms.Label Chx_mes_v3_format;
        private System.Windows.Forms.Label Chx_mes_v3_min;
        private System.Windows.Forms.Label Chx_mes_v3_max;
        private System.Windows.Forms.Label Lbl_mes_v3_min;
        private System.Windows.Forms.Label Lbl_mes_v3_max;
        private System.Windows.Forms.Label Chx_mes_v1_unite;
        private System.Windows.Forms.Label Chx_mes_v2_unite;
        private System.Windows.Forms.Label Chx_mes_v3_unite;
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
        /// <summary>
        /// This block has its own panel with a switchover filter, low and high limits and a
        /// fault-report field.
        /// </summary>
        private System.Windows.Forms.Panel Pnl_GK;
        private System.Windows.Forms.PictureBox Pic_GK;
        private System.Windows.Forms.LinkLabel Chx_filtre_basculement;
        private System.Windows.Forms.Label Lbl_filtre_basculement;
        private System.Windows.Forms.Label Lbl_GK;
        private System.Windows.Forms.LinkLabel Chx_limite_basse;
        private System.Windows.Forms.Label Lbl_limite_basse;
        private System.Windows.Forms.LinkLabel Chx_limite_haute;
        private System.Windows.Forms.Label Lbl_limite_haute;
        private System.Windows.Forms.LinkLabel Chx_report_defaut;
        private System.Windows.Forms.Label Lbl_report_defaut;
        #region Fonctions d'impression pour créer le fichier texte

        /// <summary>
        /// Places one piece of text in the print grid. Page_print[line, column, 0] holds the text
        /// and [line, column, 1] its style. Ligne_print[column] is the next free line in that
        /// column. Pos_x picks the column. Pos_y has three roles. When Append is true, Pos_y counts
        /// lines back from the cursor, so 1 means the line just written; the text is concatenated
        /// there, and both the style and the cursor are left unchanged. When Append is false, Pos_y
        /// 0 writes at the cursor, and a nonzero Pos_y writes at that exact line.
        /// </summary>
        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
         	// Contenu a ajouter, test si on veut ajouter à la suite
            if (Append)
            {
                // Ajouter a un label existant
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_texte;
            }
            else
            {
            	// Flowing placement. Example: if Ligne_print[2] is 5, the text goes to row 5 of
            	// column 2 and the cursor moves to 6. A later call with Append true, Pos_x 2 and
            	// Pos_y 1 then appends to that same row 5 cell.
            	if (Pos_y == 0)
            	{
            		// Valeur sans position imposée
            		Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
            		// The style is stored only on a fresh write. An appended piece takes the style
            		// the cell already has.
            		Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style; // Mise en forme du texte

            		// A "ligne" entry spans the width, so all four column cursors advance by one
            		// and later flowing text in any column skips a row. Only column Pos_x receives
            		// the text. If the cursors were on different lines, each simply moves down by
            		// one and they stay out of step. This branch uses Ligne_print indices 0 to 3,
            		// so the array needs at least four entries.
            		if (Style == "ligne")
            		{
            			// Titre horizontal prend tout l'espace
            			Ligne_print[0]++;
            			// Columns 1 to 3 are advanced here even when Pos_x is one of them, so that
            			// column goes up by exactly one, the same as the others.
            			Ligne_print[1]++;
            			Ligne_print[2]++;
            			Ligne_print[3]++;
            		}
            		else
            		{
            			// valeur classique
                        Ligne_print[Pos_x]++;
            		}
            	}
            	else
            	{
            		// Valeur imposée
            		Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
            		Page_print[Pos_y, Pos_x, 1] = Style;
            		Ligne_print[Pos_x] = (byte)(Pos_y + 1);
            	}
            }
        }
		#endregion

		#region Routines diverses
		/// <summary>
		/// Shows help only for the right mouse button; other buttons do nothing. The same handler
		/// can be shared by any control whose Tag names its help page.
		/// </summary>
		private void Aide_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Affiche la page d'aide en fonction du texte Tag du label sur lequel on a placé le curseur
			if (e.Button == MouseButtons.Right)
			{
				// The sender must be a Control, or the cast throws InvalidCastException.
				Control Ctrl=(Control)sender;
				// The path is the form Name, a backslash, the Tag text and ".html". For example,
				// form "GKD" with Tag "X" gives "GKD\X.html". A null Tag adds nothing to the
				// string, giving "GKD\.html".
				Aide.Affiche_aide(this.Name+@"\"+Ctrl.Tag+@".html");
			}
		}

        /// <summary>
        /// Fills the mapping tables by address. List-type addresses (code 1) may also get a
        /// MAP_modbus_detail entry pointing at one of the option arrays. The arrays are stored by
        /// reference, so later writes to their elements show through the map. Assigning a new array
        /// to a field such as Vitesse_modbus afterwards does not; Load_MAP has to run again for
        /// that. The last steps set the three extra option lists and clear Mapping.
        /// </summary>
        private void Load_MAP()
        {
            // Address 10 is marked as a list but gets no detail array here. The same holds for 15,
            // 16, 18 to 31, 59 to 65, 162, 163, 180 and 181. Their MAP_modbus_detail slots keep
            // whatever they held before.
            MAP_modbus_type[10] = 1;
            // Addresses 11 to 14 and 17 each get a specific option list; the type code 1 on the
            // next line marks them as lists.
            MAP_modbus_detail[11] = Vitesse_modbus;
            MAP_modbus_type[11] = 1;
            MAP_modbus_detail[12] = Acces_prog;
            MAP_modbus_type[12] = 1;
            MAP_modbus_detail[13] = Type_prog;
            MAP_modbus_type[13] = 1;
            MAP_modbus_detail[14] = Affichage;
            MAP_modbus_type[14] = 1;
            MAP_modbus_type[15] = 1;
            MAP_modbus_type[16] = 1;
            MAP_modbus_detail[17] = Retour_mesure;
            MAP_modbus_type[17] = 1;
            MAP_modbus_type[18] = 1;
            MAP_modbus_type[19] = 1;
            MAP_modbus_type[20] = 1;
            MAP_modbus_type[21] = 1;
            MAP_modbus_type[22] = 1;
            MAP_modbus_type[23] = 1;
            MAP_modbus_type[24] = 1;
            MAP_modbus_type[25] = 1;
            MAP_modbus_type[26] = 1;
            MAP_modbus_type[27] = 1;
            MAP_modbus_type[28] = 1;
            MAP_modbus_type[29] = 1;
            MAP_modbus_type[30] = 1;
            MAP_modbus_type[31] = 1;
            // Float addresses run four apart from 32 to 56 (32, 36, 40, 44, 48, 52, 56). The
            // addresses between them are not set here and keep type 0.
            MAP_modbus_type[32] = 4;
            MAP_modbus_type[36] = 4;  
            MAP_modbus_type[40] = 4;
            MAP_modbus_type[44] = 4;
            MAP_modbus_type[48] = 4;
            MAP_modbus_type[52] = 4;
            MAP_modbus_type[56] = 4;
            // Address 58 shares the Flag_OffOn array with slot 2 of MAP_config_suppl, so both
            // point at the same list.
            MAP_modbus_detail[58] = Flag_OffOn;
            MAP_modbus_type[58] = 1;
            MAP_modbus_type[59] = 1;
            MAP_modbus_type[60] = 1;
            MAP_modbus_type[61] = 1;
            MAP_modbus_type[62] = 1;
            MAP_modbus_type[63] = 1;
            MAP_modbus_type[64] = 1;
            MAP_modbus_type[65] = 1;
            // A second run of floats begins at 66.
            MAP_modbus_type[66] = 4;

            // This run continues every four addresses up to 106: 70, 74 and so on. The gaps
            // between them are left unset.
            MAP_modbus_type[70] = 4;
            MAP_modbus_type[74] = 4;
            MAP_modbus_type[78] = 4;
            MAP_modbus_type[82] = 4;
            MAP_modbus_type[86] = 4;
            MAP_modbus_type[90] = 4;
            MAP_modbus_type[94] = 4;
            MAP_modbus_type[98] = 4;
            MAP_modbus_type[102] =4 ;
            MAP_modbus_type[106] = 4;

            // 150 and 158 are floats, while 154 between them is not set here.
            MAP_modbus_type[150] = 4;
            MAP_modbus_type[158] = 4;
            // 162 and 163 are lists without detail arrays; 164 starts another float run.
            MAP_modbus_type[162] = 1;
            MAP_modbus_type[163] = 1;
            MAP_modbus_type[164] = 4;

            // These floats continue four apart: 164, 168, 172, 176.
            MAP_modbus_type[168] = 4;
            MAP_modbus_type[172] = 4;
            MAP_modbus_type[176] = 4;
            MAP_modbus_type[180] = 1;
            MAP_modbus_type[181] = 1;
            // 182 is the only address given code 2 (test), and it is the highest index Load_MAP
            // writes.
            MAP_modbus_type[182] = 2;

            // Les options de branchement, connexion et off/on
            MAP_config_suppl[0] = Branchement;
            // The slot order is fixed by the comment above: 0 branchement, 1 connexion, 2 off/on.
            // Readers of MAP_config_suppl rely on these indices, so the array needs at least three
            // entries.
            MAP_config_suppl[1] = connexion;
            MAP_config_suppl[2] = Flag_OffOn;

            // Remise à zero du mapping
            for(byte n=0;n<Mapping.Length;n++)
            {
                // Each mapping value is stored as the text "0", not a number. Every call to
                // Load_MAP discards whatever values Mapping held before.
                Mapping[n]="0";
            }
        }
        #endregion
	}
}
