namespace SETLINE
{
    public partial class WKT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WKT));
            this.Lbl_SA1 = new System.Windows.Forms.Label();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Pnl_configure = new System.Windows.Forms.Panel();
            this.Pic_indicateur = new System.Windows.Forms.PictureBox();
            this.Pic_retour_config = new System.Windows.Forms.PictureBox();
            this.Lbl_info_configure = new System.Windows.Forms.Label();
            this.Valeur_num = new System.Windows.Forms.TextBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Titre = new System.Windows.Forms.Label();
            this.Pnl_SA1 = new System.Windows.Forms.Panel();
            this.Lbl_unité_segment_sortie_SA1 = new System.Windows.Forms.Label();
            this.Lbl_unité_segment_entree_SA1 = new System.Windows.Forms.Label();
            this.Lbl_segment_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_segment_sortie_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_segment_entree_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_segment_entree_SA1 = new System.Windows.Forms.Label();
            this.Chx_pente_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_pente_SA1 = new System.Windows.Forms.Label();
            this.Lbl_affectation_SA1 = new System.Windows.Forms.Label();
            this.Pic_SA1 = new System.Windows.Forms.PictureBox();
            this.Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA1 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tt_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_LC_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_expo_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_SN = new System.Windows.Forms.Panel();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
            this.Chx_esc_modbus = new System.Windows.Forms.LinkLabel();
            this.Lbl_esc_modbus = new System.Windows.Forms.Label();
            this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Lbl_parametres = new System.Windows.Forms.Label();
            this.Lbl_configuration = new System.Windows.Forms.Label();
            this.Lbl_start_infos = new System.Windows.Forms.Label();
            this.Pnl_start = new System.Windows.Forms.Panel();
            this.Lbl_applis = new System.Windows.Forms.Label();
            this.Btn_applications = new System.Windows.Forms.Button();
            this.Btn_configuration = new System.Windows.Forms.Button();
            this.Btn_parametres = new System.Windows.Forms.Button();
            this.Pnl_mesures = new System.Windows.Forms.Panel();
            this.Lbl_detect_rotation = new System.Windows.Forms.Label();
            this.Lbl_page_mes = new System.Windows.Forms.Label();
            this.Btn_AL_acquit = new System.Windows.Forms.Button();
            this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
            this.Chx_AL2 = new System.Windows.Forms.Label();
            this.Lbl_alarmes = new System.Windows.Forms.Label();
            this.Chx_AL1 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
            this.Pnl_mes = new System.Windows.Forms.Panel();
            this.Chx_famille_affectation_mes = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_5 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_4 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_3 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_2 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_mes_5 = new System.Windows.Forms.Label();
            this.Lbl_mes_4 = new System.Windows.Forms.Label();
            this.Lbl_mes_1 = new System.Windows.Forms.Label();
            this.Lbl_mes_2 = new System.Windows.Forms.Label();
            this.Lbl_mes_3 = new System.Windows.Forms.Label();
            this.Lbl_unit_5 = new System.Windows.Forms.Label();
            this.Lbl_unit_4 = new System.Windows.Forms.Label();
            this.Lbl_unit_3 = new System.Windows.Forms.Label();
            this.Lbl_unit_2 = new System.Windows.Forms.Label();
            this.Lbl_unit_1 = new System.Windows.Forms.Label();
            this.Pnl_retour = new System.Windows.Forms.Panel();
            this.Tool_retour = new System.Windows.Forms.ToolStrip();
            this.Btn_retour = new System.Windows.Forms.ToolStripButton();
            this.Btn_save = new System.Windows.Forms.ToolStripButton();
            this.imprimerToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Lbl_status = new System.Windows.Forms.ToolStripLabel();
            this.Bar_update = new System.Windows.Forms.ToolStripProgressBar();
            this.Pnl_infos = new System.Windows.Forms.Panel();
            this.Chx_tag_4 = new System.Windows.Forms.LinkLabel();
            this.Chx_tag_3 = new System.Windows.Forms.LinkLabel();
            this.Chx_tag_2 = new System.Windows.Forms.LinkLabel();
            this.Chx_tag_1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_nom = new System.Windows.Forms.Label();
            this.Lbl_nom_fichier_clair = new System.Windows.Forms.Label();
            this.Lbl_nom_fichier = new System.Windows.Forms.Label();
            this.Chx_firmware = new System.Windows.Forms.Label();
            this.Lbl_firmware = new System.Windows.Forms.Label();
            this.Lbl_commentaire = new System.Windows.Forms.Label();
            this.Chx_num_serie = new System.Windows.Forms.Label();
            this.Chx_designation = new System.Windows.Forms.Label();
            this.Lbl_num_serie = new System.Windows.Forms.Label();
            this.Pic_infos = new System.Windows.Forms.PictureBox();
            this.Lbl_designation = new System.Windows.Forms.Label();
            this.Lbl_infos = new System.Windows.Forms.Label();
            this.Chx_commentaires = new System.Windows.Forms.LinkLabel();
            this.Chx_commentaire = new System.Windows.Forms.TextBox();
            this.Pnl_RL1 = new System.Windows.Forms.Panel();
            this.Lbl_unit_hyst_RL1_pct = new System.Windows.Forms.Label();
            this.Lbl_unit_seuil2_RL1_pct = new System.Windows.Forms.Label();
            this.Lbl_unit_seuil1_RL1_pct = new System.Windows.Forms.Label();
            this.Lbl_unite_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_expo_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_utilisation_RL1 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL1 = new System.Windows.Forms.Label();
            this.Pic_RL1 = new System.Windows.Forms.PictureBox();
            this.Chx_mode_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_mode_RL1 = new System.Windows.Forms.Label();
            this.Lbl_RL1 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL1 = new System.Windows.Forms.Label();
            this.Chx_etat_manuel_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_utilisation_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_etat_manuel_RL1 = new System.Windows.Forms.Label();
            this.Chx_utilisation_tt_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL1_pct = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL1 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL1 = new System.Windows.Forms.Label();
            this.Chx_LC_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL1_pct = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL1_pct = new System.Windows.Forms.LinkLabel();
            this.Pnl_mapping = new System.Windows.Forms.Panel();
            this.Lbl_adr_mapping_2 = new System.Windows.Forms.Label();
            this.Lbl_adr_mapping_1 = new System.Windows.Forms.Label();
            this.Pic_mapping = new System.Windows.Forms.PictureBox();
            this.Pic_prec_page_mapp = new System.Windows.Forms.PictureBox();
            this.Pic_suiv_page_mapp = new System.Windows.Forms.PictureBox();
            this.Lbl_mapping = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ScrollBar = new System.Windows.Forms.VScrollBar();
            this.Pnl_taille = new System.Windows.Forms.Panel();
            this.Pnl_communication = new System.Windows.Forms.Panel();
            this.Chx_branchement = new System.Windows.Forms.LinkLabel();
            this.Lbl_branchement = new System.Windows.Forms.Label();
            this.Btn_offline = new System.Windows.Forms.Button();
            this.Chx_peripherique = new System.Windows.Forms.LinkLabel();
            this.Lbl_peripherique = new System.Windows.Forms.Label();
            this.Chx_connexion = new System.Windows.Forms.LinkLabel();
            this.Lbl_connexion = new System.Windows.Forms.Label();
            this.Chx_online = new System.Windows.Forms.CheckBox();
            this.Btn_lecture = new System.Windows.Forms.Button();
            this.Btn_ecriture = new System.Windows.Forms.Button();
            this.Lbl_titre_comm = new System.Windows.Forms.Label();
            this.Tmr_Online = new System.Windows.Forms.Timer(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.Pnl_reseau_elec = new System.Windows.Forms.Panel();
            this.Chx_correc_phases = new System.Windows.Forms.LinkLabel();
            this.Chx_ent_2 = new System.Windows.Forms.LinkLabel();
            this.Chx_ent_1 = new System.Windows.Forms.LinkLabel();
            this.Chx_ent_0 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unite_tps_integration = new System.Windows.Forms.Label();
            this.Lbl_unite_cutoff_tension = new System.Windows.Forms.Label();
            this.Lbl_unite_cutoff_courant = new System.Windows.Forms.Label();
            this.Chx_tps_integration = new System.Windows.Forms.LinkLabel();
            this.Lbl_tps_integration = new System.Windows.Forms.Label();
            this.Chx_cutoff_tension = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_tension = new System.Windows.Forms.Label();
            this.Chx_2_3TI = new System.Windows.Forms.LinkLabel();
            this.Lbl_TP = new System.Windows.Forms.Label();
            this.Lbl_calibre_tension = new System.Windows.Forms.Label();
            this.Chx_TP_externes = new System.Windows.Forms.LinkLabel();
            this.Lbl_TP_externes = new System.Windows.Forms.Label();
            this.Slash_primaire_TI = new System.Windows.Forms.Label();
            this.Chx_calibre_courant = new System.Windows.Forms.LinkLabel();
            this.Lbl_primaire_TI = new System.Windows.Forms.Label();
            this.Chx_primaire_TI = new System.Windows.Forms.LinkLabel();
            this.Slash_TP = new System.Windows.Forms.Label();
            this.Chx_type_reseau = new System.Windows.Forms.LinkLabel();
            this.Chx_secondaire_TP = new System.Windows.Forms.LinkLabel();
            this.Pic_reseau_elec = new System.Windows.Forms.PictureBox();
            this.Lbl_reseau_elec = new System.Windows.Forms.Label();
            this.Lbl_type_reseau = new System.Windows.Forms.Label();
            this.Chx_cutoff_courant = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_courant = new System.Windows.Forms.Label();
            this.Chx_primaire_TP = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tension = new System.Windows.Forms.LinkLabel();
            this.Pnl_identif_sorties = new System.Windows.Forms.Panel();
            this.Chx_calcul_freq = new System.Windows.Forms.LinkLabel();
            this.Lbl_calcul_freq = new System.Windows.Forms.Label();
            this.Chx_nbre_SI_SA = new System.Windows.Forms.LinkLabel();
            this.Lbl_unite_filtre_SA = new System.Windows.Forms.Label();
            this.Chx_LED_alarme = new System.Windows.Forms.LinkLabel();
            this.Lbl_LED_alarme = new System.Windows.Forms.Label();
            this.Chx_memo_alarme = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme = new System.Windows.Forms.Label();
            this.Chx_relais_alarme = new System.Windows.Forms.LinkLabel();
            this.Lbl_relais_alarme = new System.Windows.Forms.Label();
            this.Chx_filtre_SA = new System.Windows.Forms.LinkLabel();
            this.Lbl_filtre_SA = new System.Windows.Forms.Label();
            this.Pic_identif_sorties = new System.Windows.Forms.PictureBox();
            this.Chx_nbre_SA_SI = new System.Windows.Forms.LinkLabel();
            this.Lbl_nbre_SA_SI = new System.Windows.Forms.Label();
            this.Lbl_identif_sorties = new System.Windows.Forms.Label();
            this.Pnl_SA2 = new System.Windows.Forms.Panel();
            this.Lbl_unité_segment_sortie_SA2 = new System.Windows.Forms.Label();
            this.Lbl_unité_segment_entree_SA2 = new System.Windows.Forms.Label();
            this.Lbl_segment_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_segment_sortie_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_segment_entree_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_segment_entree_SA2 = new System.Windows.Forms.Label();
            this.Chx_pente_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_pente_SA2 = new System.Windows.Forms.Label();
            this.Chx_virgule_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA2 = new System.Windows.Forms.Label();
            this.Chx_LC_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA2 = new System.Windows.Forms.Label();
            this.Chx_LC_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA2 = new System.Windows.Forms.Label();
            this.Pic_SA2 = new System.Windows.Forms.PictureBox();
            this.Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA2 = new System.Windows.Forms.Label();
            this.Lbl_SA2 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tt_SA2 = new System.Windows.Forms.LinkLabel();
            this.Pnl_SA3 = new System.Windows.Forms.Panel();
            this.Lbl_unité_segment_sortie_SA3 = new System.Windows.Forms.Label();
            this.Lbl_unité_segment_entree_SA3 = new System.Windows.Forms.Label();
            this.Lbl_segment_sortie_SA3 = new System.Windows.Forms.Label();
            this.Chx_segment_sortie_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_segment_entree_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_segment_entree_SA3 = new System.Windows.Forms.Label();
            this.Chx_pente_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_pente_SA3 = new System.Windows.Forms.Label();
            this.Chx_virgule_fin_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_fin_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA3 = new System.Windows.Forms.Label();
            this.Chx_LC_fin_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_deb_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA3 = new System.Windows.Forms.Label();
            this.Chx_LC_deb_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA3 = new System.Windows.Forms.Label();
            this.Pic_SA3 = new System.Windows.Forms.PictureBox();
            this.Chx_calibre_SA3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA3 = new System.Windows.Forms.Label();
            this.Lbl_SA3 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_SA3 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tt_SA3 = new System.Windows.Forms.LinkLabel();
            this.Pnl_SI1 = new System.Windows.Forms.Panel();
            this.Chx_virgule_SI1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_SI1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_poids_SI1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_poids_SI1 = new System.Windows.Forms.Label();
            this.Lbl_affectation_SI1 = new System.Windows.Forms.Label();
            this.Pic_SI1 = new System.Windows.Forms.PictureBox();
            this.Chx_duree_SI1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_duree_SI1 = new System.Windows.Forms.Label();
            this.Lbl_SI1 = new System.Windows.Forms.Label();
            this.Chx_affectation_SI1 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_SI1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_SI2 = new System.Windows.Forms.Panel();
            this.Chx_virgule_SI2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_SI2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_poids_SI2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_poids_SI2 = new System.Windows.Forms.Label();
            this.Lbl_affectation_SI2 = new System.Windows.Forms.Label();
            this.Pic_SI2 = new System.Windows.Forms.PictureBox();
            this.Chx_duree_SI2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_duree_SI2 = new System.Windows.Forms.Label();
            this.Lbl_SI2 = new System.Windows.Forms.Label();
            this.Chx_affectation_SI2 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_SI2 = new System.Windows.Forms.LinkLabel();
            this.Pnl_RL2 = new System.Windows.Forms.Panel();
            this.Lbl_unit_hyst_RL2_pct = new System.Windows.Forms.Label();
            this.Lbl_unit_seuil2_RL2_pct = new System.Windows.Forms.Label();
            this.Lbl_unit_seuil1_RL2_pct = new System.Windows.Forms.Label();
            this.Chx_valeur_hyst_RL2_pct = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL2_pct = new System.Windows.Forms.LinkLabel();
            this.Lbl_unite_tempos_RL2 = new System.Windows.Forms.Label();
            this.Lbl_etat_manuel_RL2 = new System.Windows.Forms.Label();
            this.Chx_etat_manuel_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL2 = new System.Windows.Forms.Label();
            this.Chx_LC_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL2 = new System.Windows.Forms.Label();
            this.Chx_LC_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_utilisation_RL2 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL2 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL2 = new System.Windows.Forms.Label();
            this.Chx_mode_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_mode_RL2 = new System.Windows.Forms.Label();
            this.Pic_RL2 = new System.Windows.Forms.PictureBox();
            this.Lbl_RL2 = new System.Windows.Forms.Label();
            this.Chx_utilisation_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_famille_affectations_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_utilisation_tt_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL2_pct = new System.Windows.Forms.LinkLabel();
            this.Pnl_face_avant = new System.Windows.Forms.Panel();
            this.Chx_affectation_LED3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_LED3 = new System.Windows.Forms.Label();
            this.Chx_affectation_LED2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_LED2 = new System.Windows.Forms.Label();
            this.Pic_face_avant = new System.Windows.Forms.PictureBox();
            this.Chx_affectation_LED1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_LED1 = new System.Windows.Forms.Label();
            this.Lbl_face_avant = new System.Windows.Forms.Label();
            this.Pnl_applications = new System.Windows.Forms.Panel();
            this.Chx_activer_top_synchro = new System.Windows.Forms.LinkLabel();
            this.Lbl_top_synchro = new System.Windows.Forms.Label();
            this.Chx_activer_RAZ = new System.Windows.Forms.LinkLabel();
            this.Chx_type_RAZ = new System.Windows.Forms.LinkLabel();
            this.Lbl_remise_zero = new System.Windows.Forms.Label();
            this.Lbl_applications = new System.Windows.Forms.Label();
            this.Tmr_detect_rotation = new System.Windows.Forms.Timer(this.components);
            this.Pnl_configure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
            this.Pnl_SA1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).BeginInit();
            this.Pnl_SN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            this.Pnl_start.SuspendLayout();
            this.Pnl_mesures.SuspendLayout();
            this.Pnl_mes.SuspendLayout();
            this.Pnl_retour.SuspendLayout();
            this.Tool_retour.SuspendLayout();
            this.Pnl_infos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
            this.Pnl_RL1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL1)).BeginInit();
            this.Pnl_mapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_mapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_mapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_mapp)).BeginInit();
            this.Pnl_communication.SuspendLayout();
            this.Pnl_reseau_elec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_reseau_elec)).BeginInit();
            this.Pnl_identif_sorties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_identif_sorties)).BeginInit();
            this.Pnl_SA2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA2)).BeginInit();
            this.Pnl_SA3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA3)).BeginInit();
            this.Pnl_SI1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SI1)).BeginInit();
            this.Pnl_SI2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SI2)).BeginInit();
            this.Pnl_RL2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL2)).BeginInit();
            this.Pnl_face_avant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_face_avant)).BeginInit();
            this.Pnl_applications.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_SA1
            // 
            this.Lbl_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_SA1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_SA1.Name = "Lbl_SA1";
            this.Lbl_SA1.Size = new System.Drawing.Size(227, 18);
            this.Lbl_SA1.TabIndex = 116;
            this.Lbl_SA1.Text = "Sortie analogique 1";
            this.Lbl_SA1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.Pnl_configure.Location = new System.Drawing.Point(402, 597);
            this.Pnl_configure.Name = "Pnl_configure";
            this.Pnl_configure.Size = new System.Drawing.Size(180, 71);
            this.Pnl_configure.TabIndex = 13;
            this.Pnl_configure.Visible = false;
            // 
            // Pic_indicateur
            // 
            this.Pic_indicateur.Image = ((System.Drawing.Image)(resources.GetObject("Pic_indicateur.Image")));
            this.Pic_indicateur.Location = new System.Drawing.Point(21, 4);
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
            this.Lbl_info_configure.Location = new System.Drawing.Point(10, 58);
            this.Lbl_info_configure.Name = "Lbl_info_configure";
            this.Lbl_info_configure.Size = new System.Drawing.Size(161, 13);
            this.Lbl_info_configure.TabIndex = 1;
            this.Lbl_info_configure.Tag="fix";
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
            this.Titre.Location = new System.Drawing.Point(0, 4);
            this.Titre.Name = "Titre";
            this.Titre.Size = new System.Drawing.Size(161, 15);
            this.Titre.TabIndex = 5;
            this.Titre.Tag = "fix";
            this.Titre.Text = "titre";
            this.Titre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_SA1
            // 
            this.Pnl_SA1.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_SA1.Controls.Add(this.Lbl_unité_segment_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_unité_segment_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_segment_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_segment_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_segment_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_segment_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_pente_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_pente_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Pic_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_famille_affectations_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_calibre_tt_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_fin_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_LC_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_debut_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_LC_deb_SA1);
            this.Pnl_SA1.Location = new System.Drawing.Point(1, 654);
            this.Pnl_SA1.Name = "Pnl_SA1";
            this.Pnl_SA1.Size = new System.Drawing.Size(227, 183);
            this.Pnl_SA1.TabIndex = 15;
            this.Pnl_SA1.Visible = false;
            // 
            // Lbl_unité_segment_sortie_SA1
            // 
            this.Lbl_unité_segment_sortie_SA1.Location = new System.Drawing.Point(154, 162);
            this.Lbl_unité_segment_sortie_SA1.Name = "Lbl_unité_segment_sortie_SA1";
            this.Lbl_unité_segment_sortie_SA1.Size = new System.Drawing.Size(48, 18);
            this.Lbl_unité_segment_sortie_SA1.TabIndex = 147;
            this.Lbl_unité_segment_sortie_SA1.Text = "mA";
            // 
            // Lbl_unité_segment_entree_SA1
            // 
            this.Lbl_unité_segment_entree_SA1.Location = new System.Drawing.Point(154, 144);
            this.Lbl_unité_segment_entree_SA1.Name = "Lbl_unité_segment_entree_SA1";
            this.Lbl_unité_segment_entree_SA1.Size = new System.Drawing.Size(48, 18);
            this.Lbl_unité_segment_entree_SA1.TabIndex = 146;
            this.Lbl_unité_segment_entree_SA1.Text = "MVAr";
            // 
            // Lbl_segment_sortie_SA1
            // 
            this.Lbl_segment_sortie_SA1.Location = new System.Drawing.Point(3, 162);
            this.Lbl_segment_sortie_SA1.Name = "Lbl_segment_sortie_SA1";
            this.Lbl_segment_sortie_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_segment_sortie_SA1.TabIndex = 144;
            this.Lbl_segment_sortie_SA1.Text = "Valeur de sortie";
            // 
            // Chx_segment_sortie_SA1
            // 
            this.Chx_segment_sortie_SA1.Location = new System.Drawing.Point(108, 162);
            this.Chx_segment_sortie_SA1.Name = "Chx_segment_sortie_SA1";
            this.Chx_segment_sortie_SA1.Size = new System.Drawing.Size(32, 18);
            this.Chx_segment_sortie_SA1.TabIndex = 143;
            this.Chx_segment_sortie_SA1.TabStop = true;
            this.Chx_segment_sortie_SA1.Tag = "16";
            this.Chx_segment_sortie_SA1.Text = "5";
            this.Chx_segment_sortie_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_segment_sortie_SA1_LinkClicked);
            // 
            // Chx_segment_entree_SA1
            // 
            this.Chx_segment_entree_SA1.Location = new System.Drawing.Point(108, 144);
            this.Chx_segment_entree_SA1.Name = "Chx_segment_entree_SA1";
            this.Chx_segment_entree_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_segment_entree_SA1.TabIndex = 142;
            this.Chx_segment_entree_SA1.TabStop = true;
            this.Chx_segment_entree_SA1.Tag = "12";
            this.Chx_segment_entree_SA1.Text = "-19.999";
            this.Chx_segment_entree_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_segment_entree_SA1_LinkClicked);
            // 
            // Lbl_segment_entree_SA1
            // 
            this.Lbl_segment_entree_SA1.Location = new System.Drawing.Point(3, 144);
            this.Lbl_segment_entree_SA1.Name = "Lbl_segment_entree_SA1";
            this.Lbl_segment_entree_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_segment_entree_SA1.TabIndex = 140;
            this.Lbl_segment_entree_SA1.Text = "Valeur d\'entrée";
            // 
            // Chx_pente_SA1
            // 
            this.Chx_pente_SA1.Location = new System.Drawing.Point(108, 126);
            this.Chx_pente_SA1.Name = "Chx_pente_SA1";
            this.Chx_pente_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_pente_SA1.TabIndex = 137;
            this.Chx_pente_SA1.TabStop = true;
            this.Chx_pente_SA1.Tag = "504-4";
            this.Chx_pente_SA1.Text = "Segmenté";
            this.Chx_pente_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_pente_SA1_LinkClicked);
            // 
            // Lbl_pente_SA1
            // 
            this.Lbl_pente_SA1.Location = new System.Drawing.Point(3, 126);
            this.Lbl_pente_SA1.Name = "Lbl_pente_SA1";
            this.Lbl_pente_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_pente_SA1.TabIndex = 138;
            this.Lbl_pente_SA1.Text = "Pente";
            // 
            // Lbl_affectation_SA1
            // 
            this.Lbl_affectation_SA1.Location = new System.Drawing.Point(3, 18);
            this.Lbl_affectation_SA1.Name = "Lbl_affectation_SA1";
            this.Lbl_affectation_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_affectation_SA1.TabIndex = 108;
            this.Lbl_affectation_SA1.Text = "Affectation";
            // 
            // Pic_SA1
            // 
            this.Pic_SA1.Location = new System.Drawing.Point(0, 0);
            this.Pic_SA1.Name = "Pic_SA1";
            this.Pic_SA1.Size = new System.Drawing.Size(15, 15);
            this.Pic_SA1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_SA1.TabIndex = 109;
            this.Pic_SA1.TabStop = false;
            this.Pic_SA1.Click += new System.EventHandler(this.Pic_SA1_Click);
            // 
            // Chx_calibre_SA1
            // 
            this.Chx_calibre_SA1.Location = new System.Drawing.Point(108, 36);
            this.Chx_calibre_SA1.Name = "Chx_calibre_SA1";
            this.Chx_calibre_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_calibre_SA1.TabIndex = 72;
            this.Chx_calibre_SA1.TabStop = true;
            this.Chx_calibre_SA1.Tag = "504-2";
            this.Chx_calibre_SA1.Text = "4 / 20 mA";
            this.Chx_calibre_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_SA1_LinkClicked);
            // 
            // Lbl_calibre_SA1
            // 
            this.Lbl_calibre_SA1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_calibre_SA1.Name = "Lbl_calibre_SA1";
            this.Lbl_calibre_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_calibre_SA1.TabIndex = 115;
            this.Lbl_calibre_SA1.Text = "Calibre";
            // 
            // Chx_affectation_SA1
            // 
            this.Chx_affectation_SA1.Location = new System.Drawing.Point(108, 18);
            this.Chx_affectation_SA1.Name = "Chx_affectation_SA1";
            this.Chx_affectation_SA1.Size = new System.Drawing.Size(116, 18);
            this.Chx_affectation_SA1.TabIndex = 94;
            this.Chx_affectation_SA1.TabStop = true;
            this.Chx_affectation_SA1.Tag = "505";
            this.Chx_affectation_SA1.Text = "Puissance réactive";
            this.Chx_affectation_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affectation_SA1_LinkClicked);
            // 
            // Chx_famille_affectations_SA1
            // 
            this.Chx_famille_affectations_SA1.Location = new System.Drawing.Point(108, 18);
            this.Chx_famille_affectations_SA1.Name = "Chx_famille_affectations_SA1";
            this.Chx_famille_affectations_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_famille_affectations_SA1.TabIndex = 145;
            this.Chx_famille_affectations_SA1.Tag = "505-1";
            this.Chx_famille_affectations_SA1.Visible = false;
            // 
            // Chx_calibre_tt_SA1
            // 
            this.Chx_calibre_tt_SA1.Location = new System.Drawing.Point(108, 18);
            this.Chx_calibre_tt_SA1.Name = "Chx_calibre_tt_SA1";
            this.Chx_calibre_tt_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_calibre_tt_SA1.TabIndex = 232;
            this.Chx_calibre_tt_SA1.Tag = "504";
            this.Chx_calibre_tt_SA1.Visible = false;
            // 
            // Chx_expo_fin_SA1
            // 
            this.Chx_expo_fin_SA1.Location = new System.Drawing.Point(154, 108);
            this.Chx_expo_fin_SA1.Name = "Chx_expo_fin_SA1";
            this.Chx_expo_fin_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_fin_SA1.TabIndex = 134;
            this.Chx_expo_fin_SA1.TabStop = true;
            this.Chx_expo_fin_SA1.Tag = "510";
            this.Chx_expo_fin_SA1.Text = "  ";
            this.Chx_expo_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_fin_SA1_LinkClicked);
            // 
            // Chx_virgule_fin_SA1
            // 
            this.Chx_virgule_fin_SA1.Location = new System.Drawing.Point(108, 90);
            this.Chx_virgule_fin_SA1.Name = "Chx_virgule_fin_SA1";
            this.Chx_virgule_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_fin_SA1.TabIndex = 135;
            this.Chx_virgule_fin_SA1.TabStop = true;
            this.Chx_virgule_fin_SA1.Tag = "511";
            this.Chx_virgule_fin_SA1.Text = "X . XXX";
            this.Chx_virgule_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_fin_SA1_LinkClicked);
            // 
            // Chx_valeur_fin_SA1
            // 
            this.Chx_valeur_fin_SA1.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_fin_SA1.Name = "Chx_valeur_fin_SA1";
            this.Chx_valeur_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_fin_SA1.TabIndex = 132;
            this.Chx_valeur_fin_SA1.TabStop = true;
            this.Chx_valeur_fin_SA1.Tag = "512";
            this.Chx_valeur_fin_SA1.Text = "-19999. ";
            this.Chx_valeur_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_fin_SA1_LinkClicked);
            // 
            // Lbl_fin_echelle_SA1
            // 
            this.Lbl_fin_echelle_SA1.Location = new System.Drawing.Point(3, 90);
            this.Lbl_fin_echelle_SA1.Name = "Lbl_fin_echelle_SA1";
            this.Lbl_fin_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_fin_echelle_SA1.TabIndex = 133;
            this.Lbl_fin_echelle_SA1.Text = "Fin d\'échelle";
            // 
            // Chx_LC_fin_SA1
            // 
            this.Chx_LC_fin_SA1.Location = new System.Drawing.Point(154, 108);
            this.Chx_LC_fin_SA1.Name = "Chx_LC_fin_SA1";
            this.Chx_LC_fin_SA1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_fin_SA1.TabIndex = 136;
            this.Chx_LC_fin_SA1.TabStop = true;
            this.Chx_LC_fin_SA1.Tag = "504-3";
            this.Chx_LC_fin_SA1.Text = "Capacitif (C)";
            this.Chx_LC_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_LC_fin_SA1_LinkClicked);
            // 
            // Lbl_debut_echelle_SA1
            // 
            this.Lbl_debut_echelle_SA1.Location = new System.Drawing.Point(3, 54);
            this.Lbl_debut_echelle_SA1.Name = "Lbl_debut_echelle_SA1";
            this.Lbl_debut_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_debut_echelle_SA1.TabIndex = 128;
            this.Lbl_debut_echelle_SA1.Text = "Début d\'échelle";
            // 
            // Chx_expo_deb_SA1
            // 
            this.Chx_expo_deb_SA1.Location = new System.Drawing.Point(154, 72);
            this.Chx_expo_deb_SA1.Name = "Chx_expo_deb_SA1";
            this.Chx_expo_deb_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_deb_SA1.TabIndex = 129;
            this.Chx_expo_deb_SA1.TabStop = true;
            this.Chx_expo_deb_SA1.Tag = "506";
            this.Chx_expo_deb_SA1.Text = "  ";
            this.Chx_expo_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_deb_SA1_LinkClicked);
            // 
            // Chx_virgule_deb_SA1
            // 
            this.Chx_virgule_deb_SA1.Location = new System.Drawing.Point(108, 54);
            this.Chx_virgule_deb_SA1.Name = "Chx_virgule_deb_SA1";
            this.Chx_virgule_deb_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_deb_SA1.TabIndex = 130;
            this.Chx_virgule_deb_SA1.TabStop = true;
            this.Chx_virgule_deb_SA1.Tag = "507";
            this.Chx_virgule_deb_SA1.Text = "X . XXX";
            this.Chx_virgule_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_deb_SA1_LinkClicked);
            // 
            // Chx_valeur_deb_SA1
            // 
            this.Chx_valeur_deb_SA1.Location = new System.Drawing.Point(108, 72);
            this.Chx_valeur_deb_SA1.Name = "Chx_valeur_deb_SA1";
            this.Chx_valeur_deb_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_deb_SA1.TabIndex = 127;
            this.Chx_valeur_deb_SA1.TabStop = true;
            this.Chx_valeur_deb_SA1.Tag = "508";
            this.Chx_valeur_deb_SA1.Text = "-19999. ";
            this.Chx_valeur_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_deb_SA1_LinkClicked);
            // 
            // Chx_LC_deb_SA1
            // 
            this.Chx_LC_deb_SA1.Location = new System.Drawing.Point(154, 72);
            this.Chx_LC_deb_SA1.Name = "Chx_LC_deb_SA1";
            this.Chx_LC_deb_SA1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_deb_SA1.TabIndex = 131;
            this.Chx_LC_deb_SA1.TabStop = true;
            this.Chx_LC_deb_SA1.Tag = "504-1";
            this.Chx_LC_deb_SA1.Text = "Inductif (L)";
            this.Chx_LC_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_LC_deb_SA1_LinkClicked);
            // 
            // Pnl_SN
            // 
            this.Pnl_SN.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_SN.Controls.Add(this.Pic_SN);
            this.Pnl_SN.Controls.Add(this.Chx_vitesse_modbus);
            this.Pnl_SN.Controls.Add(this.Chx_esc_modbus);
            this.Pnl_SN.Controls.Add(this.Lbl_esc_modbus);
            this.Pnl_SN.Controls.Add(this.Lbl_SN);
            this.Pnl_SN.Controls.Add(this.Lbl_vitesse_modbus);
            this.Pnl_SN.Location = new System.Drawing.Point(363, 72);
            this.Pnl_SN.Name = "Pnl_SN";
            this.Pnl_SN.Size = new System.Drawing.Size(227, 70);
            this.Pnl_SN.TabIndex = 12;
            this.Pnl_SN.Visible = false;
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
            this.Chx_vitesse_modbus.Location = new System.Drawing.Point(108, 36);
            this.Chx_vitesse_modbus.Name = "Chx_vitesse_modbus";
            this.Chx_vitesse_modbus.Size = new System.Drawing.Size(111, 18);
            this.Chx_vitesse_modbus.TabIndex = 77;
            this.Chx_vitesse_modbus.Tag = "420";
            this.Chx_vitesse_modbus.Click += new System.EventHandler(this.Chx_vitesse_modbus_Click);
            // 
            // Chx_esc_modbus
            // 
            this.Chx_esc_modbus.Location = new System.Drawing.Point(108, 18);
            this.Chx_esc_modbus.Name = "Chx_esc_modbus";
            this.Chx_esc_modbus.Size = new System.Drawing.Size(111, 18);
            this.Chx_esc_modbus.TabIndex = 74;
            this.Chx_esc_modbus.Tag = "421";
            this.Chx_esc_modbus.Click += new System.EventHandler(this.Chx_adresse_modbus_Click);
            // 
            // Lbl_esc_modbus
            // 
            this.Lbl_esc_modbus.Location = new System.Drawing.Point(3, 18);
            this.Lbl_esc_modbus.Name = "Lbl_esc_modbus";
            this.Lbl_esc_modbus.Size = new System.Drawing.Size(100, 18);
            this.Lbl_esc_modbus.TabIndex = 78;
            this.Lbl_esc_modbus.Text = "Adresse Modbus";
            // 
            // Lbl_vitesse_modbus
            // 
            this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(3, 36);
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
            // Lbl_parametres
            // 
            this.Lbl_parametres.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_parametres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_parametres.Location = new System.Drawing.Point(95, 228);
            this.Lbl_parametres.Name = "Lbl_parametres";
            this.Lbl_parametres.Size = new System.Drawing.Size(60, 15);
            this.Lbl_parametres.TabIndex = 4;
            this.Lbl_parametres.Text = "Paramètres";
            this.Lbl_parametres.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_configuration
            // 
            this.Lbl_configuration.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_configuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_configuration.Location = new System.Drawing.Point(16, 228);
            this.Lbl_configuration.Name = "Lbl_configuration";
            this.Lbl_configuration.Size = new System.Drawing.Size(67, 12);
            this.Lbl_configuration.TabIndex = 6;
            this.Lbl_configuration.Text = "Configuration";
            this.Lbl_configuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_start_infos
            // 
            this.Lbl_start_infos.BackColor = System.Drawing.Color.White;
            this.Lbl_start_infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_start_infos.Location = new System.Drawing.Point(0, -2);
            this.Lbl_start_infos.Name = "Lbl_start_infos";
            this.Lbl_start_infos.Size = new System.Drawing.Size(246, 161);
            this.Lbl_start_infos.TabIndex = 7;
            this.Lbl_start_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Pnl_start
            // 
            this.Pnl_start.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_start.Controls.Add(this.Lbl_applis);
            this.Pnl_start.Controls.Add(this.Btn_applications);
            this.Pnl_start.Controls.Add(this.Lbl_parametres);
            this.Pnl_start.Controls.Add(this.Lbl_configuration);
            this.Pnl_start.Controls.Add(this.Btn_configuration);
            this.Pnl_start.Controls.Add(this.Btn_parametres);
            this.Pnl_start.Controls.Add(this.Pnl_mesures);
            this.Pnl_start.Location = new System.Drawing.Point(-1, 27);
            this.Pnl_start.Name = "Pnl_start";
            this.Pnl_start.Size = new System.Drawing.Size(247, 246);
            this.Pnl_start.TabIndex = 11;
            // 
            // Lbl_applis
            // 
            this.Lbl_applis.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_applis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.Lbl_applis.Location = new System.Drawing.Point(168, 228);
            this.Lbl_applis.Name = "Lbl_applis";
            this.Lbl_applis.Size = new System.Drawing.Size(60, 15);
            this.Lbl_applis.TabIndex = 22;
            this.Lbl_applis.Text = "Applications";
            this.Lbl_applis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Btn_applications
            // 
            this.Btn_applications.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_applications.BackgroundImage")));
            this.Btn_applications.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_applications.Location = new System.Drawing.Point(171, 165);
            this.Btn_applications.Name = "Btn_applications";
            this.Btn_applications.Size = new System.Drawing.Size(54, 60);
            this.Btn_applications.TabIndex = 23;
            this.Btn_applications.UseVisualStyleBackColor = true;
            this.Btn_applications.MouseLeave += new System.EventHandler(this.Btn_applications_MouseLeave);
            this.Btn_applications.Click += new System.EventHandler(this.Btn_applications_Click);
            this.Btn_applications.MouseEnter += new System.EventHandler(this.Btn_applications_MouseEnter);
            // 
            // Btn_configuration
            // 
            this.Btn_configuration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_configuration.BackgroundImage")));
            this.Btn_configuration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_configuration.Location = new System.Drawing.Point(22, 165);
            this.Btn_configuration.Name = "Btn_configuration";
            this.Btn_configuration.Size = new System.Drawing.Size(54, 60);
            this.Btn_configuration.TabIndex = 8;
            this.Btn_configuration.UseVisualStyleBackColor = true;
            this.Btn_configuration.MouseLeave += new System.EventHandler(this.Btn_configuration_MouseLeave);
            this.Btn_configuration.Click += new System.EventHandler(this.Btn_configuration_Click);
            this.Btn_configuration.MouseEnter += new System.EventHandler(this.Btn_configuration_MouseEnter);
            // 
            // Btn_parametres
            // 
            this.Btn_parametres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_parametres.BackgroundImage")));
            this.Btn_parametres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_parametres.Location = new System.Drawing.Point(98, 165);
            this.Btn_parametres.Name = "Btn_parametres";
            this.Btn_parametres.Size = new System.Drawing.Size(54, 60);
            this.Btn_parametres.TabIndex = 9;
            this.Btn_parametres.UseVisualStyleBackColor = true;
            this.Btn_parametres.MouseLeave += new System.EventHandler(this.Btn_parametres_MouseLeave);
            this.Btn_parametres.Click += new System.EventHandler(this.Btn_parametres_Click);
            this.Btn_parametres.MouseEnter += new System.EventHandler(this.Btn_parametres_MouseEnter);
            // 
            // Pnl_mesures
            // 
            this.Pnl_mesures.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mesures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_mesures.Controls.Add(this.Lbl_detect_rotation);
            this.Pnl_mesures.Controls.Add(this.Lbl_page_mes);
            this.Pnl_mesures.Controls.Add(this.Btn_AL_acquit);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
            this.Pnl_mesures.Controls.Add(this.Chx_AL2);
            this.Pnl_mesures.Controls.Add(this.Lbl_alarmes);
            this.Pnl_mesures.Controls.Add(this.Chx_AL1);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
            this.Pnl_mesures.Controls.Add(this.Pnl_mes);
            this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
            this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
            this.Pnl_mesures.Name = "Pnl_mesures";
            this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
            this.Pnl_mesures.TabIndex = 21;
            // 
            // Lbl_detect_rotation
            // 
            this.Lbl_detect_rotation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_detect_rotation.ForeColor = System.Drawing.Color.Red;
            this.Lbl_detect_rotation.Location = new System.Drawing.Point(189, 43);
            this.Lbl_detect_rotation.Name = "Lbl_detect_rotation";
            this.Lbl_detect_rotation.Size = new System.Drawing.Size(57, 26);
            this.Lbl_detect_rotation.TabIndex = 167;
            this.Lbl_detect_rotation.Text = "INVERS.\r\nPHASES";
            this.Lbl_detect_rotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_detect_rotation.Visible = false;
            // 
            // Lbl_page_mes
            // 
            this.Lbl_page_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_page_mes.ForeColor = System.Drawing.Color.White;
            this.Lbl_page_mes.Location = new System.Drawing.Point(190, 29);
            this.Lbl_page_mes.Name = "Lbl_page_mes";
            this.Lbl_page_mes.Size = new System.Drawing.Size(55, 12);
            this.Lbl_page_mes.TabIndex = 166;
            this.Lbl_page_mes.Text = "Page 12 / 12";
            this.Lbl_page_mes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_page_mes.Click += new System.EventHandler(this.Lbl_mes_1_2_Click);
            // 
            // Btn_AL_acquit
            // 
            this.Btn_AL_acquit.BackColor = System.Drawing.Color.Red;
            this.Btn_AL_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL_acquit.BackgroundImage")));
            this.Btn_AL_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_AL_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_AL_acquit.ForeColor = System.Drawing.Color.Black;
            this.Btn_AL_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Btn_AL_acquit.Location = new System.Drawing.Point(193, 139);
            this.Btn_AL_acquit.Name = "Btn_AL_acquit";
            this.Btn_AL_acquit.Size = new System.Drawing.Size(15, 15);
            this.Btn_AL_acquit.TabIndex = 165;
            this.Btn_AL_acquit.UseVisualStyleBackColor = false;
            this.Btn_AL_acquit.Click += new System.EventHandler(this.Btn_AL_acquit_Click);
            // 
            // Btn_page_mesure_prec
            // 
            this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
            this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_prec.Location = new System.Drawing.Point(192, 1);
            this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
            this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_prec.TabIndex = 3;
            this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        /// <summary>
        /// Second part of the form set-up: the controls InitializeComponent creates that the
        /// other parts leave unset (alarm and measure rows of Pnl_mesures, the tool strip, the
        /// information, relay 1, mapping and communication panels, the scroll bar and the resize
        /// strip), in their plainest working form. Relay 1 takes the layout of relay 2
        /// (InitializeComponentPart4) with addresses 20 lower.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WKT));
            // 
            // Chx_AL2
            // 
            this.Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL2.ForeColor = System.Drawing.Color.White;
            this.Chx_AL2.Location = new System.Drawing.Point(105, 136);
            this.Chx_AL2.Name = "Chx_AL2";
            this.Chx_AL2.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL2.TabIndex = 129;
            this.Chx_AL2.Text = "2";
            this.Chx_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL2.Visible = false;
            // 
            // Lbl_alarmes
            // 
            this.Lbl_alarmes.AutoSize = true;
            this.Lbl_alarmes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_alarmes.ForeColor = System.Drawing.Color.White;
            this.Lbl_alarmes.Location = new System.Drawing.Point(24, 140);
            this.Lbl_alarmes.Name = "Lbl_alarmes";
            this.Lbl_alarmes.Size = new System.Drawing.Size(52, 12);
            this.Lbl_alarmes.TabIndex = 128;
            this.Lbl_alarmes.Text = "A l a r m e s";
            this.Lbl_alarmes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Lbl_alarmes.Visible = false;
            // 
            // Chx_AL1
            // 
            this.Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
            this.Chx_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Chx_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_AL1.ForeColor = System.Drawing.Color.White;
            this.Chx_AL1.Location = new System.Drawing.Point(80, 136);
            this.Chx_AL1.Name = "Chx_AL1";
            this.Chx_AL1.Size = new System.Drawing.Size(18, 18);
            this.Chx_AL1.TabIndex = 127;
            this.Chx_AL1.Text = "1";
            this.Chx_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Chx_AL1.Visible = false;
            // 
            // Btn_page_mesure_suiv
            // 
            this.Btn_page_mesure_suiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_suiv.BackgroundImage")));
            this.Btn_page_mesure_suiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
            this.Btn_page_mesure_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(218, 1);
            this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
            this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
            this.Btn_page_mesure_suiv.TabIndex = 2;
            this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
            this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
            // 
            // Pnl_mes
            // 
            this.Pnl_mes.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mes.Controls.Add(this.Chx_famille_affectation_mes);
            this.Pnl_mes.Controls.Add(this.Chx_mes_5);
            this.Pnl_mes.Controls.Add(this.Chx_mes_4);
            this.Pnl_mes.Controls.Add(this.Chx_mes_3);
            this.Pnl_mes.Controls.Add(this.Chx_mes_2);
            this.Pnl_mes.Controls.Add(this.Chx_mes_1);
            this.Pnl_mes.Controls.Add(this.Lbl_mes_5);
            this.Pnl_mes.Controls.Add(this.Lbl_mes_4);
            this.Pnl_mes.Controls.Add(this.Lbl_mes_1);
            this.Pnl_mes.Controls.Add(this.Lbl_mes_2);
            this.Pnl_mes.Controls.Add(this.Lbl_mes_3);
            this.Pnl_mes.Controls.Add(this.Lbl_unit_5);
            this.Pnl_mes.Controls.Add(this.Lbl_unit_4);
            this.Pnl_mes.Controls.Add(this.Lbl_unit_3);
            this.Pnl_mes.Controls.Add(this.Lbl_unit_2);
            this.Pnl_mes.Controls.Add(this.Lbl_unit_1);
            this.Pnl_mes.Location = new System.Drawing.Point(0, 0);
            this.Pnl_mes.Name = "Pnl_mes";
            this.Pnl_mes.Size = new System.Drawing.Size(188, 135);
            this.Pnl_mes.TabIndex = 164;
            // 
            // Chx_famille_affectation_mes
            // 
            this.Chx_famille_affectation_mes.Location = new System.Drawing.Point(3, 5);
            this.Chx_famille_affectation_mes.Name = "Chx_famille_affectation_mes";
            this.Chx_famille_affectation_mes.Size = new System.Drawing.Size(111, 18);
            this.Chx_famille_affectation_mes.TabIndex = 170;
            this.Chx_famille_affectation_mes.Visible = false;
            // 
            // Chx_mes_5
            // 
            this.Chx_mes_5.LinkColor = System.Drawing.Color.White;
            this.Chx_mes_5.Location = new System.Drawing.Point(3, 109);
            this.Chx_mes_5.Name = "Chx_mes_5";
            this.Chx_mes_5.Size = new System.Drawing.Size(42, 18);
            this.Chx_mes_5.TabIndex = 165;
            this.Chx_mes_5.TabStop = true;
            this.Chx_mes_5.Tag = "mes perso 5";
            this.Chx_mes_5.Text = "----";
            this.Chx_mes_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mes_5_LinkClicked);
            // 
            // Chx_mes_4
            // 
            this.Chx_mes_4.LinkColor = System.Drawing.Color.White;
            this.Chx_mes_4.Location = new System.Drawing.Point(3, 83);
            this.Chx_mes_4.Name = "Chx_mes_4";
            this.Chx_mes_4.Size = new System.Drawing.Size(42, 18);
            this.Chx_mes_4.TabIndex = 166;
            this.Chx_mes_4.TabStop = true;
            this.Chx_mes_4.Tag = "mes perso 4";
            this.Chx_mes_4.Text = "----";
            this.Chx_mes_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mes_4_LinkClicked);
            // 
            // Chx_mes_3
            // 
            this.Chx_mes_3.LinkColor = System.Drawing.Color.White;
            this.Chx_mes_3.Location = new System.Drawing.Point(3, 57);
            this.Chx_mes_3.Name = "Chx_mes_3";
            this.Chx_mes_3.Size = new System.Drawing.Size(42, 18);
            this.Chx_mes_3.TabIndex = 167;
            this.Chx_mes_3.TabStop = true;
            this.Chx_mes_3.Tag = "mes perso 3";
            this.Chx_mes_3.Text = "----";
            this.Chx_mes_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mes_3_LinkClicked);
            // 
            // Chx_mes_2
            // 
            this.Chx_mes_2.LinkColor = System.Drawing.Color.White;
            this.Chx_mes_2.Location = new System.Drawing.Point(3, 31);
            this.Chx_mes_2.Name = "Chx_mes_2";
            this.Chx_mes_2.Size = new System.Drawing.Size(42, 18);
            this.Chx_mes_2.TabIndex = 168;
            this.Chx_mes_2.TabStop = true;
            this.Chx_mes_2.Tag = "mes perso 2";
            this.Chx_mes_2.Text = "----";
            this.Chx_mes_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mes_2_LinkClicked);
            // 
            // Chx_mes_1
            // 
            this.Chx_mes_1.LinkColor = System.Drawing.Color.White;
            this.Chx_mes_1.Location = new System.Drawing.Point(3, 5);
            this.Chx_mes_1.Name = "Chx_mes_1";
            this.Chx_mes_1.Size = new System.Drawing.Size(42, 18);
            this.Chx_mes_1.TabIndex = 169;
            this.Chx_mes_1.TabStop = true;
            this.Chx_mes_1.Tag = "mes perso 1";
            this.Chx_mes_1.Text = "----";
            this.Chx_mes_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mes_1_LinkClicked);
            // 
            // Lbl_mes_5
            // 
            this.Lbl_mes_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_5.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_5.Location = new System.Drawing.Point(45, 105);
            this.Lbl_mes_5.Name = "Lbl_mes_5";
            this.Lbl_mes_5.Size = new System.Drawing.Size(100, 24);
            this.Lbl_mes_5.TabIndex = 170;
            this.Lbl_mes_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_mes_4
            // 
            this.Lbl_mes_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_4.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_4.Location = new System.Drawing.Point(45, 79);
            this.Lbl_mes_4.Name = "Lbl_mes_4";
            this.Lbl_mes_4.Size = new System.Drawing.Size(100, 24);
            this.Lbl_mes_4.TabIndex = 171;
            this.Lbl_mes_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_mes_1
            // 
            this.Lbl_mes_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_1.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_1.Location = new System.Drawing.Point(45, 1);
            this.Lbl_mes_1.Name = "Lbl_mes_1";
            this.Lbl_mes_1.Size = new System.Drawing.Size(100, 24);
            this.Lbl_mes_1.TabIndex = 174;
            this.Lbl_mes_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_mes_2
            // 
            this.Lbl_mes_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_2.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_2.Location = new System.Drawing.Point(45, 27);
            this.Lbl_mes_2.Name = "Lbl_mes_2";
            this.Lbl_mes_2.Size = new System.Drawing.Size(100, 24);
            this.Lbl_mes_2.TabIndex = 173;
            this.Lbl_mes_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_mes_3
            // 
            this.Lbl_mes_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_mes_3.ForeColor = System.Drawing.Color.White;
            this.Lbl_mes_3.Location = new System.Drawing.Point(45, 53);
            this.Lbl_mes_3.Name = "Lbl_mes_3";
            this.Lbl_mes_3.Size = new System.Drawing.Size(100, 24);
            this.Lbl_mes_3.TabIndex = 172;
            this.Lbl_mes_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_unit_5
            // 
            this.Lbl_unit_5.ForeColor = System.Drawing.Color.White;
            this.Lbl_unit_5.Location = new System.Drawing.Point(147, 109);
            this.Lbl_unit_5.Name = "Lbl_unit_5";
            this.Lbl_unit_5.Size = new System.Drawing.Size(40, 18);
            this.Lbl_unit_5.TabIndex = 175;
            // 
            // Lbl_unit_4
            // 
            this.Lbl_unit_4.ForeColor = System.Drawing.Color.White;
            this.Lbl_unit_4.Location = new System.Drawing.Point(147, 83);
            this.Lbl_unit_4.Name = "Lbl_unit_4";
            this.Lbl_unit_4.Size = new System.Drawing.Size(40, 18);
            this.Lbl_unit_4.TabIndex = 176;
            // 
            // Lbl_unit_3
            // 
            this.Lbl_unit_3.ForeColor = System.Drawing.Color.White;
            this.Lbl_unit_3.Location = new System.Drawing.Point(147, 57);
            this.Lbl_unit_3.Name = "Lbl_unit_3";
            this.Lbl_unit_3.Size = new System.Drawing.Size(40, 18);
            this.Lbl_unit_3.TabIndex = 177;
            // 
            // Lbl_unit_2
            // 
            this.Lbl_unit_2.ForeColor = System.Drawing.Color.White;
            this.Lbl_unit_2.Location = new System.Drawing.Point(147, 31);
            this.Lbl_unit_2.Name = "Lbl_unit_2";
            this.Lbl_unit_2.Size = new System.Drawing.Size(40, 18);
            this.Lbl_unit_2.TabIndex = 178;
            // 
            // Lbl_unit_1
            // 
            this.Lbl_unit_1.ForeColor = System.Drawing.Color.White;
            this.Lbl_unit_1.Location = new System.Drawing.Point(147, 5);
            this.Lbl_unit_1.Name = "Lbl_unit_1";
            this.Lbl_unit_1.Size = new System.Drawing.Size(40, 18);
            this.Lbl_unit_1.TabIndex = 179;
            // 
            // Pnl_retour
            // 
            this.Pnl_retour.BackColor = System.Drawing.SystemColors.Control;
            this.Pnl_retour.Controls.Add(this.Tool_retour);
            this.Pnl_retour.Location = new System.Drawing.Point(0, 0);
            this.Pnl_retour.Name = "Pnl_retour";
            this.Pnl_retour.Size = new System.Drawing.Size(250, 27);
            this.Pnl_retour.TabIndex = 10;
            // 
            // Tool_retour
            // 
            this.Tool_retour.AutoSize = false;
            this.Tool_retour.Dock = System.Windows.Forms.DockStyle.None;
            this.Tool_retour.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tool_retour.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Btn_retour,
                        this.Btn_save,
                        this.imprimerToolStripButton,
                        this.toolStripSeparator1,
                        this.Lbl_status,
                        this.Bar_update});
            this.Tool_retour.Location = new System.Drawing.Point(0, 0);
            this.Tool_retour.Name = "Tool_retour";
            this.Tool_retour.Size = new System.Drawing.Size(243, 25);
            this.Tool_retour.TabIndex = 19;
            this.Tool_retour.Text = "toolStrip1";
            // 
            // Btn_retour
            // 
            this.Btn_retour.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_retour.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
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
            this.Btn_save.Name = "Btn_save";
            this.Btn_save.Size = new System.Drawing.Size(23, 22);
            this.Btn_save.Text = "&Enregistrer";
            this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
            // 
            // imprimerToolStripButton
            // 
            this.imprimerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imprimerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripButton.Image")));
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
            this.Lbl_status.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Lbl_status.Name = "Lbl_status";
            this.Lbl_status.Text = "O f f l i n e";
            this.Lbl_status.Click += new System.EventHandler(this.Lbl_status_Click);
            // 
            // Bar_update
            // 
            this.Bar_update.Maximum = 1000;
            this.Bar_update.Name = "Bar_update";
            this.Bar_update.Size = new System.Drawing.Size(75, 22);
            this.Bar_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Bar_update.Visible = false;
            // 
            // Pnl_infos
            // 
            this.Pnl_infos.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_infos.Controls.Add(this.Chx_tag_4);
            this.Pnl_infos.Controls.Add(this.Chx_tag_3);
            this.Pnl_infos.Controls.Add(this.Chx_tag_2);
            this.Pnl_infos.Controls.Add(this.Chx_tag_1);
            this.Pnl_infos.Controls.Add(this.Lbl_nom);
            this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier_clair);
            this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier);
            this.Pnl_infos.Controls.Add(this.Chx_firmware);
            this.Pnl_infos.Controls.Add(this.Lbl_firmware);
            this.Pnl_infos.Controls.Add(this.Lbl_commentaire);
            this.Pnl_infos.Controls.Add(this.Chx_num_serie);
            this.Pnl_infos.Controls.Add(this.Chx_designation);
            this.Pnl_infos.Controls.Add(this.Lbl_num_serie);
            this.Pnl_infos.Controls.Add(this.Pic_infos);
            this.Pnl_infos.Controls.Add(this.Lbl_designation);
            this.Pnl_infos.Controls.Add(this.Lbl_infos);
            this.Pnl_infos.Controls.Add(this.Chx_commentaires);
            this.Pnl_infos.Controls.Add(this.Chx_commentaire);
            this.Pnl_infos.Location = new System.Drawing.Point(830, 12);
            this.Pnl_infos.Name = "Pnl_infos";
            this.Pnl_infos.Size = new System.Drawing.Size(227, 284);
            this.Pnl_infos.TabIndex = 18;
            this.Pnl_infos.Visible = false;
            // 
            // Chx_tag_4
            // 
            this.Chx_tag_4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_4.Location = new System.Drawing.Point(93, 144);
            this.Chx_tag_4.Name = "Chx_tag_4";
            this.Chx_tag_4.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_4.TabIndex = 126;
            this.Chx_tag_4.TabStop = true;
            this.Chx_tag_4.Tag = "2017";
            this.Chx_tag_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tag_4_LinkClicked);
            // 
            // Chx_tag_3
            // 
            this.Chx_tag_3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_3.Location = new System.Drawing.Point(93, 126);
            this.Chx_tag_3.Name = "Chx_tag_3";
            this.Chx_tag_3.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_3.TabIndex = 125;
            this.Chx_tag_3.TabStop = true;
            this.Chx_tag_3.Tag = "2012";
            this.Chx_tag_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tag_3_LinkClicked);
            // 
            // Chx_tag_2
            // 
            this.Chx_tag_2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_2.Location = new System.Drawing.Point(93, 108);
            this.Chx_tag_2.Name = "Chx_tag_2";
            this.Chx_tag_2.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_2.TabIndex = 124;
            this.Chx_tag_2.TabStop = true;
            this.Chx_tag_2.Tag = "2007";
            this.Chx_tag_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tag_2_LinkClicked);
            // 
            // Chx_tag_1
            // 
            this.Chx_tag_1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chx_tag_1.Location = new System.Drawing.Point(93, 90);
            this.Chx_tag_1.Name = "Chx_tag_1";
            this.Chx_tag_1.Size = new System.Drawing.Size(97, 18);
            this.Chx_tag_1.TabIndex = 86;
            this.Chx_tag_1.TabStop = true;
            this.Chx_tag_1.Tag = "2002";
            this.Chx_tag_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tag_1_LinkClicked);
            // 
            // Lbl_nom
            // 
            this.Lbl_nom.Location = new System.Drawing.Point(3, 90);
            this.Lbl_nom.Name = "Lbl_nom";
            this.Lbl_nom.Size = new System.Drawing.Size(85, 18);
            this.Lbl_nom.TabIndex = 119;
            this.Lbl_nom.Text = "Tag produit";
            // 
            // Lbl_nom_fichier_clair
            // 
            this.Lbl_nom_fichier_clair.Location = new System.Drawing.Point(93, 72);
            this.Lbl_nom_fichier_clair.Name = "Lbl_nom_fichier_clair";
            this.Lbl_nom_fichier_clair.Size = new System.Drawing.Size(134, 18);
            this.Lbl_nom_fichier_clair.TabIndex = 122;
            // 
            // Lbl_nom_fichier
            // 
            this.Lbl_nom_fichier.Location = new System.Drawing.Point(3, 72);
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
            this.Chx_firmware.Tag = "408";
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
            this.Lbl_commentaire.Location = new System.Drawing.Point(3, 162);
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
            this.Chx_num_serie.Tag = "412";
            // 
            // Chx_designation
            // 
            this.Chx_designation.Location = new System.Drawing.Point(93, 18);
            this.Chx_designation.Name = "Chx_designation";
            this.Chx_designation.Size = new System.Drawing.Size(125, 18);
            this.Chx_designation.TabIndex = 115;
            this.Chx_designation.Tag = "419";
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
            // Lbl_designation
            // 
            this.Lbl_designation.Location = new System.Drawing.Point(3, 18);
            this.Lbl_designation.Name = "Lbl_designation";
            this.Lbl_designation.Size = new System.Drawing.Size(85, 18);
            this.Lbl_designation.TabIndex = 118;
            this.Lbl_designation.Text = "Désignation";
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
            this.Chx_commentaires.Location = new System.Drawing.Point(7, 183);
            this.Chx_commentaires.Name = "Chx_commentaires";
            this.Chx_commentaires.Size = new System.Drawing.Size(55, 13);
            this.Chx_commentaires.TabIndex = 123;
            this.Chx_commentaires.TabStop = true;
            this.Chx_commentaires.Tag = "2022";
            this.Chx_commentaires.Visible = false;
            // 
            // Chx_commentaire
            // 
            this.Chx_commentaire.Location = new System.Drawing.Point(4, 180);
            this.Chx_commentaire.MaxLength = 80;
            this.Chx_commentaire.Multiline = true;
            this.Chx_commentaire.Name = "Chx_commentaire";
            this.Chx_commentaire.Size = new System.Drawing.Size(220, 98);
            this.Chx_commentaire.TabIndex = 112;
            this.Chx_commentaire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Chx_commentaire_KeyUp);
            // 
            // Pnl_RL1
            // 
            this.Pnl_RL1.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_RL1.Controls.Add(this.Lbl_unit_hyst_RL1_pct);
            this.Pnl_RL1.Controls.Add(this.Lbl_unit_seuil2_RL1_pct);
            this.Pnl_RL1.Controls.Add(this.Lbl_unit_seuil1_RL1_pct);
            this.Pnl_RL1.Controls.Add(this.Lbl_unite_tempos_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_expo_hyst_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_hyst_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_expo_seuil2_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_seuil2_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_LC_seuil2_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_utilisation_RL1);
            this.Pnl_RL1.Controls.Add(this.Slash_tempos_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_tempo2_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_tempo1_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_tempos_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_hysteresis_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_hysteresis_RL1);
            this.Pnl_RL1.Controls.Add(this.Pic_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_mode_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_mode_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_affectation_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_affectation_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_etat_manuel_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_utilisation_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_famille_affectations_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_etat_manuel_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_utilisation_tt_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_seuil2_RL1_pct);
            this.Pnl_RL1.Controls.Add(this.Lbl_seuil2_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_expo_seuil1_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_seuil1_RL1);
            this.Pnl_RL1.Controls.Add(this.Lbl_seuil1_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_LC_seuil1_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_virgule_seuil1_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_virgule_seuil2_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_virgule_hyst_RL1);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_hyst_RL1_pct);
            this.Pnl_RL1.Controls.Add(this.Chx_valeur_seuil1_RL1_pct);
            this.Pnl_RL1.Location = new System.Drawing.Point(363, 160);
            this.Pnl_RL1.Name = "Pnl_RL1";
            this.Pnl_RL1.Size = new System.Drawing.Size(227, 220);
            this.Pnl_RL1.TabIndex = 27;
            this.Pnl_RL1.Visible = false;
            // 
            // Lbl_unit_hyst_RL1_pct
            // 
            this.Lbl_unit_hyst_RL1_pct.AutoSize = true;
            this.Lbl_unit_hyst_RL1_pct.Enabled = false;
            this.Lbl_unit_hyst_RL1_pct.Location = new System.Drawing.Point(167, 162);
            this.Lbl_unit_hyst_RL1_pct.Name = "Lbl_unit_hyst_RL1_pct";
            this.Lbl_unit_hyst_RL1_pct.Size = new System.Drawing.Size(15, 13);
            this.Lbl_unit_hyst_RL1_pct.TabIndex = 239;
            this.Lbl_unit_hyst_RL1_pct.Text = "%";
            this.Lbl_unit_hyst_RL1_pct.Visible = false;
            // 
            // Lbl_unit_seuil2_RL1_pct
            // 
            this.Lbl_unit_seuil2_RL1_pct.AutoSize = true;
            this.Lbl_unit_seuil2_RL1_pct.Enabled = false;
            this.Lbl_unit_seuil2_RL1_pct.Location = new System.Drawing.Point(168, 113);
            this.Lbl_unit_seuil2_RL1_pct.Name = "Lbl_unit_seuil2_RL1_pct";
            this.Lbl_unit_seuil2_RL1_pct.Size = new System.Drawing.Size(15, 13);
            this.Lbl_unit_seuil2_RL1_pct.TabIndex = 238;
            this.Lbl_unit_seuil2_RL1_pct.Text = "%";
            this.Lbl_unit_seuil2_RL1_pct.Visible = false;
            // 
            // Lbl_unit_seuil1_RL1_pct
            // 
            this.Lbl_unit_seuil1_RL1_pct.AutoSize = true;
            this.Lbl_unit_seuil1_RL1_pct.Enabled = false;
            this.Lbl_unit_seuil1_RL1_pct.Location = new System.Drawing.Point(168, 72);
            this.Lbl_unit_seuil1_RL1_pct.Name = "Lbl_unit_seuil1_RL1_pct";
            this.Lbl_unit_seuil1_RL1_pct.Size = new System.Drawing.Size(15, 13);
            this.Lbl_unit_seuil1_RL1_pct.TabIndex = 237;
            this.Lbl_unit_seuil1_RL1_pct.Text = "%";
            this.Lbl_unit_seuil1_RL1_pct.Visible = false;
            // 
            // Lbl_unite_tempos_RL1
            // 
            this.Lbl_unite_tempos_RL1.AutoSize = true;
            this.Lbl_unite_tempos_RL1.Location = new System.Drawing.Point(207, 198);
            this.Lbl_unite_tempos_RL1.Name = "Lbl_unite_tempos_RL1";
            this.Lbl_unite_tempos_RL1.Size = new System.Drawing.Size(12, 13);
            this.Lbl_unite_tempos_RL1.TabIndex = 230;
            this.Lbl_unite_tempos_RL1.Text = "s";
            // 
            // Chx_expo_hyst_RL1
            // 
            this.Chx_expo_hyst_RL1.Location = new System.Drawing.Point(154, 180);
            this.Chx_expo_hyst_RL1.Name = "Chx_expo_hyst_RL1";
            this.Chx_expo_hyst_RL1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_hyst_RL1.TabIndex = 181;
            this.Chx_expo_hyst_RL1.TabStop = true;
            this.Chx_expo_hyst_RL1.Tag = "460";
            this.Chx_expo_hyst_RL1.Text = "  ";
            this.Chx_expo_hyst_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_hyst_RL1_LinkClicked);
            // 
            // Chx_valeur_hyst_RL1
            // 
            this.Chx_valeur_hyst_RL1.Location = new System.Drawing.Point(108, 180);
            this.Chx_valeur_hyst_RL1.Name = "Chx_valeur_hyst_RL1";
            this.Chx_valeur_hyst_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_hyst_RL1.TabIndex = 180;
            this.Chx_valeur_hyst_RL1.TabStop = true;
            this.Chx_valeur_hyst_RL1.Tag = "462";
            this.Chx_valeur_hyst_RL1.Text = "-19999. ";
            this.Chx_valeur_hyst_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL1_LinkClicked);
            // 
            // Chx_expo_seuil2_RL1
            // 
            this.Chx_expo_seuil2_RL1.Location = new System.Drawing.Point(154, 126);
            this.Chx_expo_seuil2_RL1.Name = "Chx_expo_seuil2_RL1";
            this.Chx_expo_seuil2_RL1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil2_RL1.TabIndex = 177;
            this.Chx_expo_seuil2_RL1.TabStop = true;
            this.Chx_expo_seuil2_RL1.Tag = "456";
            this.Chx_expo_seuil2_RL1.Text = "  ";
            this.Chx_expo_seuil2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil2_RL1_LinkClicked);
            // 
            // Chx_valeur_seuil2_RL1
            // 
            this.Chx_valeur_seuil2_RL1.Location = new System.Drawing.Point(108, 126);
            this.Chx_valeur_seuil2_RL1.Name = "Chx_valeur_seuil2_RL1";
            this.Chx_valeur_seuil2_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL1.TabIndex = 175;
            this.Chx_valeur_seuil2_RL1.TabStop = true;
            this.Chx_valeur_seuil2_RL1.Tag = "458";
            this.Chx_valeur_seuil2_RL1.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL1_LinkClicked);
            // 
            // Chx_LC_seuil2_RL1
            // 
            this.Chx_LC_seuil2_RL1.Location = new System.Drawing.Point(154, 126);
            this.Chx_LC_seuil2_RL1.Name = "Chx_LC_seuil2_RL1";
            this.Chx_LC_seuil2_RL1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil2_RL1.TabIndex = 179;
            this.Chx_LC_seuil2_RL1.TabStop = true;
            this.Chx_LC_seuil2_RL1.Tag = "444-3";
            this.Chx_LC_seuil2_RL1.Text = "xxx";
            this.Chx_LC_seuil2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_LC_seuil2_RL1_LinkClicked);
            // 
            // Lbl_utilisation_RL1
            // 
            this.Lbl_utilisation_RL1.Location = new System.Drawing.Point(3, 18);
            this.Lbl_utilisation_RL1.Name = "Lbl_utilisation_RL1";
            this.Lbl_utilisation_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_utilisation_RL1.TabIndex = 164;
            this.Lbl_utilisation_RL1.Text = "Utilisation";
            // 
            // Slash_tempos_RL1
            // 
            this.Slash_tempos_RL1.Location = new System.Drawing.Point(158, 198);
            this.Slash_tempos_RL1.Name = "Slash_tempos_RL1";
            this.Slash_tempos_RL1.Size = new System.Drawing.Size(8, 18);
            this.Slash_tempos_RL1.TabIndex = 165;
            this.Slash_tempos_RL1.Text = "/";
            // 
            // Chx_tempo2_RL1
            // 
            this.Chx_tempo2_RL1.Location = new System.Drawing.Point(167, 198);
            this.Chx_tempo2_RL1.Name = "Chx_tempo2_RL1";
            this.Chx_tempo2_RL1.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo2_RL1.TabIndex = 162;
            this.Chx_tempo2_RL1.Tag = "450";
            this.Chx_tempo2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL1_LinkClicked);
            // 
            // Chx_tempo1_RL1
            // 
            this.Chx_tempo1_RL1.Location = new System.Drawing.Point(108, 198);
            this.Chx_tempo1_RL1.Name = "Chx_tempo1_RL1";
            this.Chx_tempo1_RL1.Size = new System.Drawing.Size(59, 18);
            this.Chx_tempo1_RL1.TabIndex = 161;
            this.Chx_tempo1_RL1.Tag = "449";
            this.Chx_tempo1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL1_LinkClicked);
            // 
            // Lbl_tempos_RL1
            // 
            this.Lbl_tempos_RL1.Location = new System.Drawing.Point(3, 198);
            this.Lbl_tempos_RL1.Name = "Lbl_tempos_RL1";
            this.Lbl_tempos_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_tempos_RL1.TabIndex = 166;
            this.Lbl_tempos_RL1.Text = "Tempo on/off";
            // 
            // Chx_hysteresis_RL1
            // 
            this.Chx_hysteresis_RL1.Location = new System.Drawing.Point(108, 144);
            this.Chx_hysteresis_RL1.Name = "Chx_hysteresis_RL1";
            this.Chx_hysteresis_RL1.Size = new System.Drawing.Size(55, 18);
            this.Chx_hysteresis_RL1.TabIndex = 160;
            this.Chx_hysteresis_RL1.TabStop = true;
            this.Chx_hysteresis_RL1.Tag = "448";
            this.Chx_hysteresis_RL1.Text = "Bas";
            this.Chx_hysteresis_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL1_LinkClicked);
            // 
            // Lbl_hysteresis_RL1
            // 
            this.Lbl_hysteresis_RL1.Location = new System.Drawing.Point(2, 144);
            this.Lbl_hysteresis_RL1.Name = "Lbl_hysteresis_RL1";
            this.Lbl_hysteresis_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_hysteresis_RL1.TabIndex = 167;
            this.Lbl_hysteresis_RL1.Text = "Hystérésis";
            // 
            // Pic_RL1
            // 
            this.Pic_RL1.Location = new System.Drawing.Point(0, 0);
            this.Pic_RL1.Name = "Pic_RL1";
            this.Pic_RL1.Size = new System.Drawing.Size(15, 15);
            this.Pic_RL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_RL1.TabIndex = 137;
            this.Pic_RL1.TabStop = false;
            this.Pic_RL1.Click += new System.EventHandler(this.Pic_RL1_Click);
            // 
            // Chx_mode_RL1
            // 
            this.Chx_mode_RL1.Location = new System.Drawing.Point(108, 54);
            this.Chx_mode_RL1.Name = "Chx_mode_RL1";
            this.Chx_mode_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_mode_RL1.TabIndex = 158;
            this.Chx_mode_RL1.Tag = "447";
            this.Chx_mode_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL1_LinkClicked);
            // 
            // Lbl_mode_RL1
            // 
            this.Lbl_mode_RL1.Location = new System.Drawing.Point(3, 54);
            this.Lbl_mode_RL1.Name = "Lbl_mode_RL1";
            this.Lbl_mode_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_RL1.TabIndex = 169;
            this.Lbl_mode_RL1.Text = "Mode";
            // 
            // Lbl_RL1
            // 
            this.Lbl_RL1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_RL1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_RL1.Name = "Lbl_RL1";
            this.Lbl_RL1.Size = new System.Drawing.Size(227, 18);
            this.Lbl_RL1.TabIndex = 142;
            this.Lbl_RL1.Text = "Relais 1";
            this.Lbl_RL1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Chx_affectation_RL1
            // 
            this.Chx_affectation_RL1.Location = new System.Drawing.Point(108, 36);
            this.Chx_affectation_RL1.Name = "Chx_affectation_RL1";
            this.Chx_affectation_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_affectation_RL1.TabIndex = 159;
            this.Chx_affectation_RL1.Tag = "446";
            this.Chx_affectation_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affectation_RL1_LinkClicked);
            // 
            // Lbl_affectation_RL1
            // 
            this.Lbl_affectation_RL1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_affectation_RL1.Name = "Lbl_affectation_RL1";
            this.Lbl_affectation_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affectation_RL1.TabIndex = 168;
            this.Lbl_affectation_RL1.Text = "Affectation";
            // 
            // Chx_etat_manuel_RL1
            // 
            this.Chx_etat_manuel_RL1.Location = new System.Drawing.Point(108, 36);
            this.Chx_etat_manuel_RL1.Name = "Chx_etat_manuel_RL1";
            this.Chx_etat_manuel_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_etat_manuel_RL1.TabIndex = 185;
            this.Chx_etat_manuel_RL1.Tag = "445";
            this.Chx_etat_manuel_RL1.Visible = false;
            this.Chx_etat_manuel_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_etat_manuel_RL1_LinkClicked);
            // 
            // Chx_utilisation_RL1
            // 
            this.Chx_utilisation_RL1.Location = new System.Drawing.Point(108, 18);
            this.Chx_utilisation_RL1.Name = "Chx_utilisation_RL1";
            this.Chx_utilisation_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_utilisation_RL1.TabIndex = 163;
            this.Chx_utilisation_RL1.Tag = "444-1";
            this.Chx_utilisation_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_utilisation_RL1_LinkClicked);
            // 
            // Chx_famille_affectations_RL1
            // 
            this.Chx_famille_affectations_RL1.Location = new System.Drawing.Point(108, 18);
            this.Chx_famille_affectations_RL1.Name = "Chx_famille_affectations_RL1";
            this.Chx_famille_affectations_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_famille_affectations_RL1.TabIndex = 184;
            this.Chx_famille_affectations_RL1.Tag = "446-1";
            this.Chx_famille_affectations_RL1.Visible = false;
            // 
            // Lbl_etat_manuel_RL1
            // 
            this.Lbl_etat_manuel_RL1.Location = new System.Drawing.Point(3, 36);
            this.Lbl_etat_manuel_RL1.Name = "Lbl_etat_manuel_RL1";
            this.Lbl_etat_manuel_RL1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_etat_manuel_RL1.TabIndex = 186;
            this.Lbl_etat_manuel_RL1.Text = "Etat";
            this.Lbl_etat_manuel_RL1.Visible = false;
            // 
            // Chx_utilisation_tt_RL1
            // 
            this.Chx_utilisation_tt_RL1.Location = new System.Drawing.Point(108, 18);
            this.Chx_utilisation_tt_RL1.Name = "Chx_utilisation_tt_RL1";
            this.Chx_utilisation_tt_RL1.Size = new System.Drawing.Size(111, 18);
            this.Chx_utilisation_tt_RL1.TabIndex = 231;
            this.Chx_utilisation_tt_RL1.Tag = "444";
            this.Chx_utilisation_tt_RL1.Visible = false;
            // 
            // Chx_valeur_seuil2_RL1_pct
            // 
            this.Chx_valeur_seuil2_RL1_pct.Enabled = false;
            this.Chx_valeur_seuil2_RL1_pct.Location = new System.Drawing.Point(108, 108);
            this.Chx_valeur_seuil2_RL1_pct.Name = "Chx_valeur_seuil2_RL1_pct";
            this.Chx_valeur_seuil2_RL1_pct.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil2_RL1_pct.TabIndex = 233;
            this.Chx_valeur_seuil2_RL1_pct.TabStop = true;
            this.Chx_valeur_seuil2_RL1_pct.Tag = "";
            this.Chx_valeur_seuil2_RL1_pct.Text = "-19999. ";
            this.Chx_valeur_seuil2_RL1_pct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil2_RL1_pct_LinkClicked);
            // 
            // Lbl_seuil2_RL1
            // 
            this.Lbl_seuil2_RL1.Location = new System.Drawing.Point(3, 108);
            this.Lbl_seuil2_RL1.Name = "Lbl_seuil2_RL1";
            this.Lbl_seuil2_RL1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_seuil2_RL1.TabIndex = 176;
            this.Lbl_seuil2_RL1.Text = "Seuil 2";
            // 
            // Chx_expo_seuil1_RL1
            // 
            this.Chx_expo_seuil1_RL1.Location = new System.Drawing.Point(154, 90);
            this.Chx_expo_seuil1_RL1.Name = "Chx_expo_seuil1_RL1";
            this.Chx_expo_seuil1_RL1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_seuil1_RL1.TabIndex = 172;
            this.Chx_expo_seuil1_RL1.TabStop = true;
            this.Chx_expo_seuil1_RL1.Tag = "452";
            this.Chx_expo_seuil1_RL1.Text = "  ";
            this.Chx_expo_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_seuil1_RL1_LinkClicked);
            // 
            // Chx_valeur_seuil1_RL1
            // 
            this.Chx_valeur_seuil1_RL1.Location = new System.Drawing.Point(108, 90);
            this.Chx_valeur_seuil1_RL1.Name = "Chx_valeur_seuil1_RL1";
            this.Chx_valeur_seuil1_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL1.TabIndex = 170;
            this.Chx_valeur_seuil1_RL1.TabStop = true;
            this.Chx_valeur_seuil1_RL1.Tag = "454";
            this.Chx_valeur_seuil1_RL1.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL1_LinkClicked);
            // 
            // Lbl_seuil1_RL1
            // 
            this.Lbl_seuil1_RL1.Location = new System.Drawing.Point(3, 72);
            this.Lbl_seuil1_RL1.Name = "Lbl_seuil1_RL1";
            this.Lbl_seuil1_RL1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_seuil1_RL1.TabIndex = 171;
            this.Lbl_seuil1_RL1.Text = "Seuil 1";
            // 
            // Chx_LC_seuil1_RL1
            // 
            this.Chx_LC_seuil1_RL1.Location = new System.Drawing.Point(154, 90);
            this.Chx_LC_seuil1_RL1.Name = "Chx_LC_seuil1_RL1";
            this.Chx_LC_seuil1_RL1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_seuil1_RL1.TabIndex = 174;
            this.Chx_LC_seuil1_RL1.TabStop = true;
            this.Chx_LC_seuil1_RL1.Tag = "444-2";
            this.Chx_LC_seuil1_RL1.Text = "xxx";
            this.Chx_LC_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_LC_seuil1_RL1_LinkClicked);
            // 
            // Chx_virgule_seuil1_RL1
            // 
            this.Chx_virgule_seuil1_RL1.Location = new System.Drawing.Point(108, 72);
            this.Chx_virgule_seuil1_RL1.Name = "Chx_virgule_seuil1_RL1";
            this.Chx_virgule_seuil1_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil1_RL1.TabIndex = 173;
            this.Chx_virgule_seuil1_RL1.TabStop = true;
            this.Chx_virgule_seuil1_RL1.Tag = "453";
            this.Chx_virgule_seuil1_RL1.Text = "X . XXX";
            this.Chx_virgule_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil1_RL1_LinkClicked);
            // 
            // Chx_virgule_seuil2_RL1
            // 
            this.Chx_virgule_seuil2_RL1.Location = new System.Drawing.Point(108, 108);
            this.Chx_virgule_seuil2_RL1.Name = "Chx_virgule_seuil2_RL1";
            this.Chx_virgule_seuil2_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_seuil2_RL1.TabIndex = 178;
            this.Chx_virgule_seuil2_RL1.TabStop = true;
            this.Chx_virgule_seuil2_RL1.Tag = "457";
            this.Chx_virgule_seuil2_RL1.Text = "X . XXX";
            this.Chx_virgule_seuil2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_seuil2_RL1_LinkClicked);
            // 
            // Chx_virgule_hyst_RL1
            // 
            this.Chx_virgule_hyst_RL1.Location = new System.Drawing.Point(108, 162);
            this.Chx_virgule_hyst_RL1.Name = "Chx_virgule_hyst_RL1";
            this.Chx_virgule_hyst_RL1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_hyst_RL1.TabIndex = 182;
            this.Chx_virgule_hyst_RL1.TabStop = true;
            this.Chx_virgule_hyst_RL1.Tag = "461";
            this.Chx_virgule_hyst_RL1.Text = "X . XXX";
            this.Chx_virgule_hyst_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_hyst_RL1_LinkClicked);
            // 
            // Chx_valeur_hyst_RL1_pct
            // 
            this.Chx_valeur_hyst_RL1_pct.Enabled = false;
            this.Chx_valeur_hyst_RL1_pct.Location = new System.Drawing.Point(108, 162);
            this.Chx_valeur_hyst_RL1_pct.Name = "Chx_valeur_hyst_RL1_pct";
            this.Chx_valeur_hyst_RL1_pct.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_hyst_RL1_pct.TabIndex = 234;
            this.Chx_valeur_hyst_RL1_pct.TabStop = true;
            this.Chx_valeur_hyst_RL1_pct.Tag = "";
            this.Chx_valeur_hyst_RL1_pct.Text = "-19999. ";
            this.Chx_valeur_hyst_RL1_pct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL1_pct_LinkClicked);
            // 
            // Chx_valeur_seuil1_RL1_pct
            // 
            this.Chx_valeur_seuil1_RL1_pct.Enabled = false;
            this.Chx_valeur_seuil1_RL1_pct.Location = new System.Drawing.Point(108, 72);
            this.Chx_valeur_seuil1_RL1_pct.Name = "Chx_valeur_seuil1_RL1_pct";
            this.Chx_valeur_seuil1_RL1_pct.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_seuil1_RL1_pct.TabIndex = 232;
            this.Chx_valeur_seuil1_RL1_pct.TabStop = true;
            this.Chx_valeur_seuil1_RL1_pct.Tag = "";
            this.Chx_valeur_seuil1_RL1_pct.Text = "-19999. ";
            this.Chx_valeur_seuil1_RL1_pct.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_seuil1_RL1_pct_LinkClicked);
            // 
            // Pnl_mapping
            // 
            this.Pnl_mapping.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_2);
            this.Pnl_mapping.Controls.Add(this.Lbl_adr_mapping_1);
            this.Pnl_mapping.Controls.Add(this.Pic_mapping);
            this.Pnl_mapping.Controls.Add(this.Pic_prec_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Pic_suiv_page_mapp);
            this.Pnl_mapping.Controls.Add(this.Lbl_mapping);
            this.Pnl_mapping.Location = new System.Drawing.Point(830, 300);
            this.Pnl_mapping.Name = "Pnl_mapping";
            this.Pnl_mapping.Size = new System.Drawing.Size(227, 255);
            this.Pnl_mapping.TabIndex = 29;
            this.Pnl_mapping.Visible = false;
            // 
            // Lbl_adr_mapping_2
            // 
            this.Lbl_adr_mapping_2.Location = new System.Drawing.Point(120, 41);
            this.Lbl_adr_mapping_2.Name = "Lbl_adr_mapping_2";
            this.Lbl_adr_mapping_2.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_2.TabIndex = 9;
            this.Lbl_adr_mapping_2.Text = " @ map > @ donnée";
            // 
            // Lbl_adr_mapping_1
            // 
            this.Lbl_adr_mapping_1.Location = new System.Drawing.Point(2, 41);
            this.Lbl_adr_mapping_1.Name = "Lbl_adr_mapping_1";
            this.Lbl_adr_mapping_1.Size = new System.Drawing.Size(106, 18);
            this.Lbl_adr_mapping_1.TabIndex = 7;
            this.Lbl_adr_mapping_1.Text = " @ map > @ donnée";
            // 
            // Pic_mapping
            // 
            this.Pic_mapping.Location = new System.Drawing.Point(0, 0);
            this.Pic_mapping.Name = "Pic_mapping";
            this.Pic_mapping.Size = new System.Drawing.Size(15, 15);
            this.Pic_mapping.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_mapping.TabIndex = 0;
            this.Pic_mapping.TabStop = false;
            this.Pic_mapping.Click += new System.EventHandler(this.Pic_mapping_Click);
            // 
            // Pic_prec_page_mapp
            // 
            this.Pic_prec_page_mapp.Location = new System.Drawing.Point(3, 18);
            this.Pic_prec_page_mapp.Name = "Pic_prec_page_mapp";
            this.Pic_prec_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_prec_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_prec_page_mapp.TabIndex = 3;
            this.Pic_prec_page_mapp.TabStop = false;
            this.Pic_prec_page_mapp.Click += new System.EventHandler(this.Pic_prec_page_mapp_Click);
            // 
            // Pic_suiv_page_mapp
            // 
            this.Pic_suiv_page_mapp.Location = new System.Drawing.Point(204, 18);
            this.Pic_suiv_page_mapp.Name = "Pic_suiv_page_mapp";
            this.Pic_suiv_page_mapp.Size = new System.Drawing.Size(20, 20);
            this.Pic_suiv_page_mapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_suiv_page_mapp.TabIndex = 4;
            this.Pic_suiv_page_mapp.TabStop = false;
            this.Pic_suiv_page_mapp.Click += new System.EventHandler(this.Pic_suiv_page_mapp_Click);
            // 
            // Lbl_mapping
            // 
            this.Lbl_mapping.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_mapping.Location = new System.Drawing.Point(3, 0);
            this.Lbl_mapping.Name = "Lbl_mapping";
            this.Lbl_mapping.Size = new System.Drawing.Size(224, 18);
            this.Lbl_mapping.TabIndex = 5;
            this.Lbl_mapping.Text = "Mapping des adresses Modbus";
            this.Lbl_mapping.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "prec.jpg");
            this.imageList2.Images.SetKeyName(1, "prec2.jpg");
            this.imageList2.Images.SetKeyName(2, "ret3.jpg");
            // 
            // ScrollBar
            // 
            this.ScrollBar.Enabled = false;
            this.ScrollBar.Location = new System.Drawing.Point(223, 26);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new System.Drawing.Size(17, 250);
            this.ScrollBar.SmallChange = 2;
            this.ScrollBar.TabIndex = 7;
            this.ScrollBar.Visible = false;
            this.ScrollBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
            this.ScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBar_Scroll);
            // 
            // Pnl_taille
            // 
            this.Pnl_taille.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_taille.Location = new System.Drawing.Point(253, 291);
            this.Pnl_taille.Name = "Pnl_taille";
            this.Pnl_taille.Size = new System.Drawing.Size(148, 18);
            this.Pnl_taille.TabIndex = 19;
            this.Pnl_taille.MouseLeave += new System.EventHandler(this.Pnl_taille_MouseLeave);
            this.Pnl_taille.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseMove);
            this.Pnl_taille.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseDown);
            this.Pnl_taille.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pnl_taille_MouseUp);
            // 
            // Pnl_communication
            // 
            this.Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
            this.Pnl_communication.Controls.Add(this.Chx_branchement);
            this.Pnl_communication.Controls.Add(this.Lbl_branchement);
            this.Pnl_communication.Controls.Add(this.Btn_offline);
            this.Pnl_communication.Controls.Add(this.Chx_peripherique);
            this.Pnl_communication.Controls.Add(this.Lbl_peripherique);
            this.Pnl_communication.Controls.Add(this.Chx_connexion);
            this.Pnl_communication.Controls.Add(this.Lbl_connexion);
            this.Pnl_communication.Controls.Add(this.Chx_online);
            this.Pnl_communication.Controls.Add(this.Btn_lecture);
            this.Pnl_communication.Controls.Add(this.Btn_ecriture);
            this.Pnl_communication.Controls.Add(this.Lbl_titre_comm);
            this.Pnl_communication.Location = new System.Drawing.Point(830, 600);
            this.Pnl_communication.Name = "Pnl_communication";
            this.Pnl_communication.Size = new System.Drawing.Size(247, 205);
            this.Pnl_communication.TabIndex = 20;
            this.Pnl_communication.Visible = false;
            // 
            // Chx_branchement
            // 
            this.Chx_branchement.AutoSize = true;
            this.Chx_branchement.Location = new System.Drawing.Point(87, 33);
            this.Chx_branchement.Name = "Chx_branchement";
            this.Chx_branchement.Size = new System.Drawing.Size(13, 13);
            this.Chx_branchement.TabIndex = 14;
            this.Chx_branchement.TabStop = true;
            this.Chx_branchement.Tag = "branchement";
            this.Chx_branchement.Text = "?";
            this.Chx_branchement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_branchement_LinkClicked);
            // 
            // Lbl_branchement
            // 
            this.Lbl_branchement.AutoSize = true;
            this.Lbl_branchement.Location = new System.Drawing.Point(15, 33);
            this.Lbl_branchement.Name = "Lbl_branchement";
            this.Lbl_branchement.Size = new System.Drawing.Size(37, 13);
            this.Lbl_branchement.TabIndex = 13;
            this.Lbl_branchement.Text = "Accès";
            // 
            // Btn_offline
            // 
            this.Btn_offline.Location = new System.Drawing.Point(54, 138);
            this.Btn_offline.Name = "Btn_offline";
            this.Btn_offline.Size = new System.Drawing.Size(139, 36);
            this.Btn_offline.TabIndex = 12;
            this.Btn_offline.Text = "Passer en mode Offline";
            this.Btn_offline.UseVisualStyleBackColor = true;
        }
        }
}
