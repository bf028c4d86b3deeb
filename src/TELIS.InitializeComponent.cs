/*
 * Creates the form's controls, sets the first panels' layout and click handlers, then calls four
 * more setup parts.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class TELIS : Form
	{
		/// <summary>
		/// All controls are created before any is configured, so panels can add children declared
		/// later.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager ressources = new ComponentResourceManager(typeof(TELIS));
			Lbl_entree = new System.Windows.Forms.Label();
			Lbl_SA1 = new System.Windows.Forms.Label();
			Lbl_SN = new System.Windows.Forms.Label();
			Pnl_configure = new System.Windows.Forms.Panel();
			Pic_indicateur = new System.Windows.Forms.PictureBox();
			Pic_retour_config = new System.Windows.Forms.PictureBox();
			Lbl_info_configure = new System.Windows.Forms.Label();
			Valeur_num = new System.Windows.Forms.TextBox();
			Btn_ok = new System.Windows.Forms.Button();
			Titre = new System.Windows.Forms.Label();
			Pnl_entree = new System.Windows.Forms.Panel();
			Chx_mode_entree = new System.Windows.Forms.LinkLabel();
			Lbl_mode_entree = new System.Windows.Forms.Label();
			Pic_entree = new System.Windows.Forms.PictureBox();
			Pnl_SA1 = new System.Windows.Forms.Panel();
			Slash_limite_SA1 = new System.Windows.Forms.Label();
			Chx_limite_haute_SA1 = new System.Windows.Forms.LinkLabel();
			Chx_limite_basse_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_valeur_limite_SA1 = new System.Windows.Forms.Label();
			Chx_limite_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_limite_SA1 = new System.Windows.Forms.Label();
			Chx_affectation_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_SA1 = new System.Windows.Forms.Label();
			Pic_SA1 = new System.Windows.Forms.PictureBox();
			Slash_echelle_SA1 = new System.Windows.Forms.Label();
			Slash_sortie_SA1 = new System.Windows.Forms.Label();
			Chx_securite_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_securite_SA1 = new System.Windows.Forms.Label();
			Chx_fin_echelle_SA1 = new System.Windows.Forms.LinkLabel();
			Chx_debut_echelle_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_echelle_SA1 = new System.Windows.Forms.Label();
			Lbl_sortie_SA1 = new System.Windows.Forms.Label();
			Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_calibre_SA1 = new System.Windows.Forms.Label();
			Chx_arrivee_SA1 = new System.Windows.Forms.LinkLabel();
			Chx_depart_SA1 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_SA1 = new System.Windows.Forms.Label();
			Chx_memo_SA1 = new System.Windows.Forms.LinkLabel();
			Pnl_parametres = new System.Windows.Forms.Panel();
			Pic_params_appareil = new System.Windows.Forms.PictureBox();
			Slash_acces = new System.Windows.Forms.Label();
			Chx_type_prog = new System.Windows.Forms.LinkLabel();
			Chx_acces_prog = new System.Windows.Forms.LinkLabel();
			Lbl_acces = new System.Windows.Forms.Label();
			Lbl_parametres0 = new System.Windows.Forms.Label();
			Lbl_affichage = new System.Windows.Forms.Label();
			Chx_affichage = new System.Windows.Forms.LinkLabel();
			Lbl_contraste = new System.Windows.Forms.Label();
			Chx_contraste = new System.Windows.Forms.LinkLabel();
			Pnl_SN = new System.Windows.Forms.Panel();
			Pic_SN = new System.Windows.Forms.PictureBox();
			Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
			Chx_esc_modbus = new System.Windows.Forms.LinkLabel();
			Lbl_esc_modbus = new System.Windows.Forms.Label();
			Lbl_vitesse_modbus = new System.Windows.Forms.Label();
			SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			imageList1 = new System.Windows.Forms.ImageList(components);
			Lbl_simulation = new System.Windows.Forms.Label();
			Lbl_parametres = new System.Windows.Forms.Label();
			Lbl_configuration = new System.Windows.Forms.Label();
			Lbl_start_infos = new System.Windows.Forms.Label();
			Pnl_start = new System.Windows.Forms.Panel();
			Btn_configuration = new System.Windows.Forms.Button();
			Btn_parametres = new System.Windows.Forms.Button();
			Btn_simulation = new System.Windows.Forms.Button();
			Pnl_mesures = new System.Windows.Forms.Panel();
			Bar_mes_up2 = new System.Windows.Forms.Label();
			Bar_mes_up1 = new System.Windows.Forms.Label();
			Bar_mes_down2 = new System.Windows.Forms.Label();
			Bar_mes_down1 = new System.Windows.Forms.Label();
			Lbl_mes_mini_1 = new System.Windows.Forms.Label();
			Btn_AL_acquit = new System.Windows.Forms.Button();
			Chx_mes_mini_1 = new System.Windows.Forms.Label();
			Lbl_mes_mini_2 = new System.Windows.Forms.Label();
			Chx_mes_mini_2 = new System.Windows.Forms.Label();
			Lbl_mes_mini_4 = new System.Windows.Forms.Label();
			Lbl_mes_mini_3 = new System.Windows.Forms.Label();
			Btn_page_mesure_prec = new System.Windows.Forms.Button();
			Chx_AL4 = new System.Windows.Forms.Label();
			Chx_AL3 = new System.Windows.Forms.Label();
			Chx_AL2 = new System.Windows.Forms.Label();
			Lbl_alarmes = new System.Windows.Forms.Label();
			Chx_AL1 = new System.Windows.Forms.Label();
			Btn_page_mesure_suiv = new System.Windows.Forms.Button();
			Pnl_mes_voie2 = new System.Windows.Forms.Panel();
			Chx_mes_v2_unite = new System.Windows.Forms.Label();
			Chx_mes_v2_phy = new System.Windows.Forms.Label();
			Lbl_mes_v2_phy = new System.Windows.Forms.Label();
			Lbl_mes_v2_format = new System.Windows.Forms.Label();
			Btn_v2_acquit = new System.Windows.Forms.Button();
			Chx_mes_v2_format = new System.Windows.Forms.Label();
			Chx_mes_v2_min = new System.Windows.Forms.Label();
			Chx_mes_v2_max = new System.Windows.Forms.Label();
			Lbl_mes_v2_min = new System.Windows.Forms.Label();
			Lbl_mes_v2_max = new System.Windows.Forms.Label();
			Pnl_mes_alarm = new System.Windows.Forms.Panel();
			Pnl_mes_AL4 = new System.Windows.Forms.Panel();
			Lbl_affect_AL4 = new System.Windows.Forms.Label();
			Bar_under_AL4 = new System.Windows.Forms.Label();
			Lbl_mes_seuil1_AL4 = new System.Windows.Forms.Label();
			Lbl_mes_seuil2_AL4 = new System.Windows.Forms.Label();
			Bar_upper_AL4 = new System.Windows.Forms.Label();
			Bar_AL4 = new System.Windows.Forms.Label();
			Pnl_mes_AL3 = new System.Windows.Forms.Panel();
			Lbl_affect_AL3 = new System.Windows.Forms.Label();
			Bar_under_AL3 = new System.Windows.Forms.Label();
			Lbl_mes_seuil1_AL3 = new System.Windows.Forms.Label();
			Lbl_mes_seuil2_AL3 = new System.Windows.Forms.Label();
			Bar_upper_AL3 = new System.Windows.Forms.Label();
			Bar_AL3 = new System.Windows.Forms.Label();
			Pnl_mes_AL2 = new System.Windows.Forms.Panel();
			Lbl_affect_AL2 = new System.Windows.Forms.Label();
			Bar_under_AL2 = new System.Windows.Forms.Label();
			Lbl_mes_seuil1_AL2 = new System.Windows.Forms.Label();
			Lbl_mes_seuil2_AL2 = new System.Windows.Forms.Label();
			Bar_upper_AL2 = new System.Windows.Forms.Label();
			Bar_AL2 = new System.Windows.Forms.Label();
			Pnl_mes_AL1 = new System.Windows.Forms.Panel();
			Lbl_affect_AL1 = new System.Windows.Forms.Label();
			Lbl_mes_seuil1_AL1 = new System.Windows.Forms.Label();
			Lbl_mes_seuil2_AL1 = new System.Windows.Forms.Label();
			Bar_under_AL1 = new System.Windows.Forms.Label();
			Bar_upper_AL1 = new System.Windows.Forms.Label();
			Bar_AL1 = new System.Windows.Forms.Label();
			Btn_AL4_acquit = new System.Windows.Forms.Button();
			Btn_AL3_acquit = new System.Windows.Forms.Button();
			Btn_AL2_acquit = new System.Windows.Forms.Button();
			Btn_AL1_acquit = new System.Windows.Forms.Button();
			Lbl_mes_alarmes = new System.Windows.Forms.Label();
			Lbl_etat_AL4 = new System.Windows.Forms.Label();
			Lbl_etat_AL3 = new System.Windows.Forms.Label();
			Lbl_etat_AL2 = new System.Windows.Forms.Label();
			Lbl_etat_AL1 = new System.Windows.Forms.Label();
			Pnl_mes_SA = new System.Windows.Forms.Panel();
			Lbl_mes_SA1 = new System.Windows.Forms.Label();
			Lbl_mes_SA2 = new System.Windows.Forms.Label();
			Lbl_etat_SA1 = new System.Windows.Forms.Label();
			Lbl_etat_SA2 = new System.Windows.Forms.Label();
			Chx_etat_SA1 = new System.Windows.Forms.Label();
			Chx_etat_SA2 = new System.Windows.Forms.Label();
			Chx_etat_SA2_unite = new System.Windows.Forms.Label();
			Chx_etat_SA1_unite = new System.Windows.Forms.Label();
			Chx_mes_SA1 = new System.Windows.Forms.Label();
			Chx_mes_SA2 = new System.Windows.Forms.Label();
			Pnl_simul_v = new System.Windows.Forms.Panel();
			Btn_val_simul_v2 = new System.Windows.Forms.Button();
			Btn_val_simul_v1 = new System.Windows.Forms.Button();
			Chx_simul_v2 = new System.Windows.Forms.LinkLabel();
			Chx_simul_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_simul_v2 = new System.Windows.Forms.Label();
			Lbl_simul_v1 = new System.Windows.Forms.Label();
			Pnl_mes_voie1 = new System.Windows.Forms.Panel();
			Chx_mes_v1_unite = new System.Windows.Forms.Label();
			Chx_mes_v1_phy = new System.Windows.Forms.Label();
			Lbl_mes_v1_phy = new System.Windows.Forms.Label();
			Lbl_mes_v1_format = new System.Windows.Forms.Label();
			Btn_v1_acquit = new System.Windows.Forms.Button();
			Chx_mes_v1_format = new System.Windows.Forms.Label();
			Chx_mes_v1_min = new System.Windows.Forms.Label();
			Chx_mes_v1_max = new System.Windows.Forms.Label();
			Lbl_mes_v1_min = new System.Windows.Forms.Label();
			Lbl_mes_v1_max = new System.Windows.Forms.Label();
			Pnl_mes_voie3 = new System.Windows.Forms.Panel();
			Chx_mes_v3_unite = new System.Windows.Forms.Label();
			Chx_mes_v3_phy = new System.Windows.Forms.Label();
			Lbl_mes_v3_phy = new System.Windows.Forms.Label();
			Lbl_mes_v3_format = new System.Windows.Forms.Label();
			Btn_v3_acquit = new System.Windows.Forms.Button();
			Chx_mes_v3_format = new System.Windows.Forms.Label();
			Chx_mes_v3_min = new System.Windows.Forms.Label();
			Chx_mes_v3_max = new System.Windows.Forms.Label();
			Lbl_mes_v3_min = new System.Windows.Forms.Label();
			Lbl_mes_v3_max = new System.Windows.Forms.Label();
			Pnl_retour = new System.Windows.Forms.Panel();
			Tool_retour = new System.Windows.Forms.ToolStrip();
			Btn_total_mini = new System.Windows.Forms.ToolStripButton();
			Btn_retour = new System.Windows.Forms.ToolStripButton();
			Btn_save = new System.Windows.Forms.ToolStripButton();
			imprimerToolStripButton = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			Lbl_status = new System.Windows.Forms.ToolStripLabel();
			Bar_update = new System.Windows.Forms.ToolStripProgressBar();
			Pnl_voie1 = new System.Windows.Forms.Panel();
			Chx_capteur_TC_tt = new System.Windows.Forms.LinkLabel();
			Slash_entree_v1 = new System.Windows.Forms.Label();
			Btn_offsetauto_v1 = new System.Windows.Forms.Button();
			Chx_offset_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_offset_v1 = new System.Windows.Forms.Label();
			Chx_filtre_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_filtre_v1 = new System.Windows.Forms.Label();
			Slash_cutoff_v1 = new System.Windows.Forms.Label();
			Slash_affichage_v1 = new System.Windows.Forms.Label();
			Chx_valeur_cutoff_v1 = new System.Windows.Forms.LinkLabel();
			Chx_fin_affichage_v1 = new System.Windows.Forms.LinkLabel();
			Chx_fin_entree_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_cutoff_v1 = new System.Windows.Forms.Label();
			Lbl_resolution_v1 = new System.Windows.Forms.Label();
			Pic_voie1 = new System.Windows.Forms.PictureBox();
			Lbl_voie1 = new System.Windows.Forms.Label();
			Lbl_type_entree = new System.Windows.Forms.Label();
			Lbl_capteur_RTD_v1 = new System.Windows.Forms.Label();
			Lbl_capteur_TC_v1 = new System.Windows.Forms.Label();
			Lbl_calibre_tension_v1 = new System.Windows.Forms.Label();
			Chx_segment = new System.Windows.Forms.LinkLabel();
			Lbl_affichage_v1 = new System.Windows.Forms.Label();
			Chx_debut_affichage_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_point_v1 = new System.Windows.Forms.Label();
			Lbl_fonction = new System.Windows.Forms.Label();
			Lbl_unite = new System.Windows.Forms.Label();
			Lbl_csf = new System.Windows.Forms.Label();
			Chx_fonction = new System.Windows.Forms.LinkLabel();
			Chx_cutoff_v1 = new System.Windows.Forms.LinkLabel();
			Chx_TC_SPEC_v1 = new System.Windows.Forms.LinkLabel();
			Chx_debut_entree_v1 = new System.Windows.Forms.LinkLabel();
			Chx_point_v1 = new System.Windows.Forms.LinkLabel();
			Chx_unite = new System.Windows.Forms.LinkLabel();
			Chx_csf = new System.Windows.Forms.LinkLabel();
			Chx_resolution_v1 = new System.Windows.Forms.LinkLabel();
			Lbl_calibre_freq = new System.Windows.Forms.Label();
			Lbl_calibre_courant_v1 = new System.Windows.Forms.Label();
			Lbl_capteur_resistance_v1 = new System.Windows.Forms.Label();
			Lbl_entree_v1 = new System.Windows.Forms.Label();
			Chx_type_entree = new System.Windows.Forms.LinkLabel();
			Chx_calibre_courant_v1 = new System.Windows.Forms.LinkLabel();
			Chx_capteur_resistance_v1 = new System.Windows.Forms.LinkLabel();
			Chx_capteur_RTD_v1 = new System.Windows.Forms.LinkLabel();
			Chx_capteur_TC_v1 = new System.Windows.Forms.LinkLabel();
			Chx_calibre_tension_v1 = new System.Windows.Forms.LinkLabel();
			Chx_calibre_freq = new System.Windows.Forms.LinkLabel();
			Pnl_voie2 = new System.Windows.Forms.Panel();
			Slash_entree_v2 = new System.Windows.Forms.Label();
			Chx_fin_entree_v2 = new System.Windows.Forms.LinkLabel();
			Chx_debut_entree_v2 = new System.Windows.Forms.LinkLabel();
			Lbl_entree_v2 = new System.Windows.Forms.Label();
			Lbl_capteur_RTD_v2 = new System.Windows.Forms.Label();
			Btn_offsetauto_v2 = new System.Windows.Forms.Button();
			Chx_offset_v2 = new System.Windows.Forms.LinkLabel();
			Lbl_offset_v2 = new System.Windows.Forms.Label();
			Chx_filtre_v2 = new System.Windows.Forms.LinkLabel();
			Lbl_filtre_v2 = new System.Windows.Forms.Label();
			Slash_cutoff_v2 = new System.Windows.Forms.Label();
			Slash_affichage_v2 = new System.Windows.Forms.Label();
			Chx_valeur_cutoff_v2 = new System.Windows.Forms.LinkLabel();
			Chx_cutoff_v2 = new System.Windows.Forms.LinkLabel();
			Chx_resolution_v2 = new System.Windows.Forms.LinkLabel();
			Chx_fin_affichage_v2 = new System.Windows.Forms.LinkLabel();
			Chx_debut_affichage_v2 = new System.Windows.Forms.LinkLabel();
			Chx_point_v2 = new System.Windows.Forms.LinkLabel();
			Lbl_cutoff_v2 = new System.Windows.Forms.Label();
			Pic_voie2 = new System.Windows.Forms.PictureBox();
			Lbl_voie2 = new System.Windows.Forms.Label();
			Lbl_point_v2 = new System.Windows.Forms.Label();
			Lbl_affichage_v2 = new System.Windows.Forms.Label();
			Lbl_resolution_v2 = new System.Windows.Forms.Label();
			Lbl_calibre_v2 = new System.Windows.Forms.Label();
			Lbl_info_v2 = new System.Windows.Forms.Label();
			Chx_capteur_RTD_v2 = new System.Windows.Forms.LinkLabel();
			Chx_calibre_v2 = new System.Windows.Forms.LinkLabel();
			Pnl_infos = new System.Windows.Forms.Panel();
			Chx_tag_4 = new System.Windows.Forms.LinkLabel();
			Chx_tag_3 = new System.Windows.Forms.LinkLabel();
			Chx_tag_2 = new System.Windows.Forms.LinkLabel();
			Lbl_nom_fichier_clair = new System.Windows.Forms.Label();
			Lbl_nom_fichier = new System.Windows.Forms.Label();
			Chx_firmware = new System.Windows.Forms.Label();
			Lbl_firmware = new System.Windows.Forms.Label();
			Lbl_commentaire = new System.Windows.Forms.Label();
			Chx_num_serie = new System.Windows.Forms.Label();
			Chx_designation = new System.Windows.Forms.Label();
			Lbl_num_serie = new System.Windows.Forms.Label();
			Pic_infos = new System.Windows.Forms.PictureBox();
			Chx_tag_1 = new System.Windows.Forms.LinkLabel();
			Lbl_designation = new System.Windows.Forms.Label();
			Lbl_nom = new System.Windows.Forms.Label();
			Lbl_infos = new System.Windows.Forms.Label();
			Chx_commentaires = new System.Windows.Forms.LinkLabel();
			Chx_commentaire = new System.Windows.Forms.TextBox();
			Pnl_voie3 = new System.Windows.Forms.Panel();
			Chx_designation_calcul = new System.Windows.Forms.LinkLabel();
			Chx_operation_calcul = new System.Windows.Forms.LinkLabel();
			Lbl_formule2 = new System.Windows.Forms.Label();
			Lbl_formule4 = new System.Windows.Forms.Label();
			Chx_coef_v2 = new System.Windows.Forms.LinkLabel();
			Chx_coef_v1 = new System.Windows.Forms.LinkLabel();
			Pic_voie3 = new System.Windows.Forms.PictureBox();
			Lbl_voie3 = new System.Windows.Forms.Label();
			Lbl_formule3 = new System.Windows.Forms.Label();
			Lbl_formule1 = new System.Windows.Forms.Label();
			Pnl_SA2 = new System.Windows.Forms.Panel();
			Slash_limite_SA2 = new System.Windows.Forms.Label();
			Chx_limite_haute_SA2 = new System.Windows.Forms.LinkLabel();
			Chx_limite_basse_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_valeur_limite_SA2 = new System.Windows.Forms.Label();
			Chx_limite_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_limite_SA2 = new System.Windows.Forms.Label();
			Chx_affectation_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_SA2 = new System.Windows.Forms.Label();
			Pic_SA2 = new System.Windows.Forms.PictureBox();
			Slash_echelle_SA2 = new System.Windows.Forms.Label();
			Slash_sortie_SA2 = new System.Windows.Forms.Label();
			Chx_securite_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_securite_SA2 = new System.Windows.Forms.Label();
			Chx_fin_echelle_SA2 = new System.Windows.Forms.LinkLabel();
			Chx_debut_echelle_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_echelle_SA2 = new System.Windows.Forms.Label();
			Lbl_sortie_SA2 = new System.Windows.Forms.Label();
			Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_calibre_SA2 = new System.Windows.Forms.Label();
			Lbl_SA2 = new System.Windows.Forms.Label();
			Chx_arrivee_SA2 = new System.Windows.Forms.LinkLabel();
			Chx_depart_SA2 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_SA2 = new System.Windows.Forms.Label();
			Chx_memo_SA2 = new System.Windows.Forms.LinkLabel();
			Pnl_RL1 = new System.Windows.Forms.Panel();
			Slash_hysteresis_RL1 = new System.Windows.Forms.Label();
			Chx_relais_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_relais_RL1 = new System.Windows.Forms.Label();
			Chx_indication_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_indication_RL1 = new System.Windows.Forms.Label();
			Chx_memo_relais_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_relais_RL1 = new System.Windows.Forms.Label();
			Chx_memo_alarme_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_alarme_RL1 = new System.Windows.Forms.Label();
			Slash_tempos_RL1 = new System.Windows.Forms.Label();
			Chx_tempo2_RL1 = new System.Windows.Forms.LinkLabel();
			Chx_tempo1_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_tempos_RL1 = new System.Windows.Forms.Label();
			Chx_securite_RL1 = new System.Windows.Forms.LinkLabel();
			Chx_hysteresis_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_hysteresis_RL1 = new System.Windows.Forms.Label();
			Chx_affectation_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_RL1 = new System.Windows.Forms.Label();
			Pic_RL1 = new System.Windows.Forms.PictureBox();
			Slash_seuils_RL1 = new System.Windows.Forms.Label();
			Chx_valeur_hyst_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_securite_RL1 = new System.Windows.Forms.Label();
			Lbl_seuils_RL1 = new System.Windows.Forms.Label();
			Chx_mode_RL1 = new System.Windows.Forms.LinkLabel();
			Lbl_mode_RL1 = new System.Windows.Forms.Label();
			Lbl_RL1 = new System.Windows.Forms.Label();
			Chx_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
			Chx_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
			Pnl_RL2 = new System.Windows.Forms.Panel();
			Slash_hysteresis_RL2 = new System.Windows.Forms.Label();
			Chx_relais_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_relais_RL2 = new System.Windows.Forms.Label();
			Chx_indication_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_indication_RL2 = new System.Windows.Forms.Label();
			Chx_memo_relais_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_relais_RL2 = new System.Windows.Forms.Label();
			Chx_memo_alarme_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_alarme_RL2 = new System.Windows.Forms.Label();
			Slash_tempos_RL2 = new System.Windows.Forms.Label();
			Chx_tempo2_RL2 = new System.Windows.Forms.LinkLabel();
			Chx_tempo1_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_tempos_RL2 = new System.Windows.Forms.Label();
			Chx_securite_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_hysteresis_RL2 = new System.Windows.Forms.Label();
			Chx_affectation_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_RL2 = new System.Windows.Forms.Label();
			Pic_RL2 = new System.Windows.Forms.PictureBox();
			Slash_seuils_RL2 = new System.Windows.Forms.Label();
			Lbl_securite_RL2 = new System.Windows.Forms.Label();
			Lbl_seuils_RL2 = new System.Windows.Forms.Label();
			Chx_mode_RL2 = new System.Windows.Forms.LinkLabel();
			Lbl_mode_RL2 = new System.Windows.Forms.Label();
			Lbl_RL2 = new System.Windows.Forms.Label();
			Chx_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
			Chx_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
			Chx_hysteresis_RL2 = new System.Windows.Forms.LinkLabel();
			Chx_valeur_hyst_RL2 = new System.Windows.Forms.LinkLabel();
			Pnl_RL3 = new System.Windows.Forms.Panel();
			Slash_hysteresis_RL3 = new System.Windows.Forms.Label();
			Chx_relais_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_relais_RL3 = new System.Windows.Forms.Label();
			Chx_indication_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_indication_RL3 = new System.Windows.Forms.Label();
			Chx_memo_relais_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_relais_RL3 = new System.Windows.Forms.Label();
			Chx_memo_alarme_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_alarme_RL3 = new System.Windows.Forms.Label();
			Slash_tempos_RL3 = new System.Windows.Forms.Label();
			Chx_tempo2_RL3 = new System.Windows.Forms.LinkLabel();
			Chx_tempo1_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_tempos_RL3 = new System.Windows.Forms.Label();
			Chx_securite_RL3 = new System.Windows.Forms.LinkLabel();
			Chx_hysteresis_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_hysteresis_RL3 = new System.Windows.Forms.Label();
			Chx_affectation_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_RL3 = new System.Windows.Forms.Label();
			Pic_RL3 = new System.Windows.Forms.PictureBox();
			Slash_seuils_RL3 = new System.Windows.Forms.Label();
			Chx_valeur_hyst_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_securite_RL3 = new System.Windows.Forms.Label();
			Lbl_seuils_RL3 = new System.Windows.Forms.Label();
			Chx_mode_RL3 = new System.Windows.Forms.LinkLabel();
			Lbl_mode_RL3 = new System.Windows.Forms.Label();
			Lbl_RL3 = new System.Windows.Forms.Label();
			Chx_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
			Chx_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
			Pnl_RL4 = new System.Windows.Forms.Panel();
			Slash_hysteresis_RL4 = new System.Windows.Forms.Label();
			Chx_relais_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_relais_RL4 = new System.Windows.Forms.Label();
			Chx_indication_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_indication_RL4 = new System.Windows.Forms.Label();
			Chx_memo_relais_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_relais_RL4 = new System.Windows.Forms.Label();
			Chx_memo_alarme_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_memo_alarme_RL4 = new System.Windows.Forms.Label();
			Slash_tempos_RL4 = new System.Windows.Forms.Label();
			Chx_tempo2_RL4 = new System.Windows.Forms.LinkLabel();
			Chx_tempo1_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_tempos_RL4 = new System.Windows.Forms.Label();
			Chx_securite_RL4 = new System.Windows.Forms.LinkLabel();
			Chx_hysteresis_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_hysteresis_RL4 = new System.Windows.Forms.Label();
			Chx_affectation_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_affectation_RL4 = new System.Windows.Forms.Label();
			Pic_RL4 = new System.Windows.Forms.PictureBox();
			Slash_seuils_RL4 = new System.Windows.Forms.Label();
			Chx_valeur_hyst_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_securite_RL4 = new System.Windows.Forms.Label();
			Lbl_seuils_RL4 = new System.Windows.Forms.Label();
			Chx_mode_RL4 = new System.Windows.Forms.LinkLabel();
			Lbl_mode_RL4 = new System.Windows.Forms.Label();
			Lbl_RL4 = new System.Windows.Forms.Label();
			Chx_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
			Chx_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
			Pnl_segment = new System.Windows.Forms.Panel();
			Lbl_pt_sortie_segment = new System.Windows.Forms.Label();
			Lbl_pt_entree_segment = new System.Windows.Forms.Label();
			Pic_prec_page_segment = new System.Windows.Forms.PictureBox();
			Pic_suiv_page_segment = new System.Windows.Forms.PictureBox();
			Chx_nbre_pts_segment = new System.Windows.Forms.LinkLabel();
			Lbl_nbre_pts_segment = new System.Windows.Forms.Label();
			Lbl_segment = new System.Windows.Forms.Label();
			Pnl_mapping = new System.Windows.Forms.Panel();
			Lbl_adr_mapping_2 = new System.Windows.Forms.Label();
			Lbl_adr_mapping_1 = new System.Windows.Forms.Label();
			Pic_mapping = new System.Windows.Forms.PictureBox();
			Pic_prec_page_mapp = new System.Windows.Forms.PictureBox();
			Pic_suiv_page_mapp = new System.Windows.Forms.PictureBox();
			Lbl_mapping = new System.Windows.Forms.Label();
			Pnl_simulation = new System.Windows.Forms.Panel();
			Chx_simul_ttv = new System.Windows.Forms.LinkLabel();
			Chx_valeur_simul3 = new System.Windows.Forms.LinkLabel();
			Chx_valeur_simul2 = new System.Windows.Forms.LinkLabel();
			Chx_valeur_simul1 = new System.Windows.Forms.LinkLabel();
			Chx_retour_simul = new System.Windows.Forms.LinkLabel();
			Lbl_retour_simul = new System.Windows.Forms.Label();
			Chx_simulation_voie3 = new System.Windows.Forms.LinkLabel();
			Lbl_simulation_voie3 = new System.Windows.Forms.Label();
			Chx_simulation_voie2 = new System.Windows.Forms.LinkLabel();
			Lbl_simulation_voie2 = new System.Windows.Forms.Label();
			Chx_simulation_voie1 = new System.Windows.Forms.LinkLabel();
			Lbl_simulation_voie1 = new System.Windows.Forms.Label();
			Lbl_simulation0 = new System.Windows.Forms.Label();
			imageList2 = new System.Windows.Forms.ImageList(components);
			ScrollBar = new System.Windows.Forms.VScrollBar();
			Pnl_taille = new System.Windows.Forms.Panel();
			Pnl_communication = new System.Windows.Forms.Panel();
			Chx_branchement = new System.Windows.Forms.LinkLabel();
			Lbl_branchement = new System.Windows.Forms.Label();
			Btn_offline = new System.Windows.Forms.Button();
			Chx_peripherique = new System.Windows.Forms.LinkLabel();
			Lbl_peripherique = new System.Windows.Forms.Label();
			Chx_connexion = new System.Windows.Forms.LinkLabel();
			Lbl_connexion = new System.Windows.Forms.Label();
			Chx_online = new System.Windows.Forms.CheckBox();
			Btn_lecture = new System.Windows.Forms.Button();
			Btn_ecriture = new System.Windows.Forms.Button();
			Lbl_titre_comm = new System.Windows.Forms.Label();
			Tmr_Online = new System.Windows.Forms.Timer(components);
			imageList3 = new System.Windows.Forms.ImageList(components);
			Pnl_configure.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_indicateur).BeginInit(); ((System.ComponentModel.ISupportInitialize)Pic_retour_config).BeginInit(); Pnl_entree.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_entree).BeginInit(); Pnl_SA1.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_SA1).BeginInit(); Pnl_parametres.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_params_appareil).BeginInit(); Pnl_SN.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_SN).BeginInit(); Pnl_start.SuspendLayout(); Pnl_mesures.SuspendLayout(); Pnl_mes_voie2.SuspendLayout(); Pnl_mes_alarm.SuspendLayout(); Pnl_mes_AL4.SuspendLayout(); Pnl_mes_AL3.SuspendLayout(); Pnl_mes_AL2.SuspendLayout(); Pnl_mes_AL1.SuspendLayout(); Pnl_mes_SA.SuspendLayout(); Pnl_simul_v.SuspendLayout(); Pnl_mes_voie1.SuspendLayout(); Pnl_mes_voie3.SuspendLayout(); Pnl_retour.SuspendLayout(); Tool_retour.SuspendLayout(); Pnl_voie1.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_voie1).BeginInit(); Pnl_voie2.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_voie2).BeginInit(); Pnl_infos.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_infos).BeginInit(); Pnl_voie3.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_voie3).BeginInit(); Pnl_SA2.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_SA2).BeginInit(); Pnl_RL1.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_RL1).BeginInit(); Pnl_RL2.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_RL2).BeginInit(); Pnl_RL3.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_RL3).BeginInit(); Pnl_RL4.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_RL4).BeginInit(); Pnl_segment.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_prec_page_segment).BeginInit(); ((System.ComponentModel.ISupportInitialize)Pic_suiv_page_segment).BeginInit(); Pnl_mapping.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)Pic_mapping).BeginInit(); ((System.ComponentModel.ISupportInitialize)Pic_prec_page_mapp).BeginInit(); ((System.ComponentModel.ISupportInitialize)Pic_suiv_page_mapp).BeginInit(); Pnl_simulation.SuspendLayout(); Pnl_communication.SuspendLayout();
			SuspendLayout();
			// 
			// Lbl_entree
			// 
			this.Lbl_entree.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_entree.Location = new System.Drawing.Point(0, 0);
			this.Lbl_entree.Name = "Lbl_entree";
			this.Lbl_entree.Size = new System.Drawing.Size(227, 15);
			this.Lbl_entree.TabIndex = 119;
			this.Lbl_entree.Text = "Entrées";
			this.Lbl_entree.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
			this.Pnl_configure.Location = new System.Drawing.Point(253, 330);
			this.Pnl_configure.Name = "Pnl_configure";
			this.Pnl_configure.Size = new System.Drawing.Size(180, 71);
			this.Pnl_configure.TabIndex = 13;
			this.Pnl_configure.Visible = false;
			// 
			// Pic_indicateur
			// 
			this.Pic_indicateur.Image = ((System.Drawing.Image)(ressources.GetObject("Pic_indicateur.Image")));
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
			this.Lbl_info_configure.Location = new System.Drawing.Point(10, 58);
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
			this.Titre.Location = new System.Drawing.Point(0, 4);
			this.Titre.Name = "Titre";
			this.Titre.Size = new System.Drawing.Size(161, 15);
			this.Titre.TabIndex = 5;
			this.Titre.Tag = "fix";
			this.Titre.Text = "titre";
			this.Titre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Pnl_entree
			// 
			this.Pnl_entree.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_entree.Controls.Add(this.Chx_mode_entree);
			this.Pnl_entree.Controls.Add(this.Lbl_mode_entree);
			this.Pnl_entree.Controls.Add(this.Pic_entree);
			this.Pnl_entree.Controls.Add(this.Lbl_entree);
			this.Pnl_entree.Location = new System.Drawing.Point(7, 442);
			this.Pnl_entree.Name = "Pnl_entree";
			this.Pnl_entree.Size = new System.Drawing.Size(227, 41);
			this.Pnl_entree.TabIndex = 16;
			this.Pnl_entree.Tag = "";
			this.Pnl_entree.Visible = false;
			// 
			// Chx_mode_entree
			// 
			this.Chx_mode_entree.Location = new System.Drawing.Point(108, 18);
			this.Chx_mode_entree.Name = "Chx_mode_entree";
			this.Chx_mode_entree.Size = new System.Drawing.Size(122, 18);
			this.Chx_mode_entree.TabIndex = 116;
			this.Chx_mode_entree.Tag = "18";
			this.Chx_mode_entree.Click += new System.EventHandler(this.Chx_mode_entree_Click);
			// 
			// Lbl_mode_entree
			// 
			this.Lbl_mode_entree.Location = new System.Drawing.Point(3, 18);
			this.Lbl_mode_entree.Name = "Lbl_mode_entree";
			this.Lbl_mode_entree.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_entree.TabIndex = 117;
			this.Lbl_mode_entree.Text = "Mode d\'utilisation";
			// 
			// Pic_entree
			// 
			this.Pic_entree.Location = new System.Drawing.Point(0, 0);
			this.Pic_entree.Name = "Pic_entree";
			this.Pic_entree.Size = new System.Drawing.Size(15, 15);
			this.Pic_entree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_entree.TabIndex = 118;
			this.Pic_entree.TabStop = false;
			this.Pic_entree.Click += new System.EventHandler(this.Pic_entree_Click);
			// 
			// Pnl_SA1
			// 
			this.Pnl_SA1.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_SA1.Controls.Add(this.Slash_limite_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_limite_haute_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_limite_basse_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_valeur_limite_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_limite_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_limite_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_affectation_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_affectation_SA1);
			this.Pnl_SA1.Controls.Add(this.Pic_SA1);
			this.Pnl_SA1.Controls.Add(this.Slash_echelle_SA1);
			this.Pnl_SA1.Controls.Add(this.Slash_sortie_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_securite_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_securite_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_fin_echelle_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_debut_echelle_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_echelle_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_sortie_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_calibre_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_calibre_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_arrivee_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_depart_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_memo_SA1);
			this.Pnl_SA1.Controls.Add(this.Chx_memo_SA1);
			this.Pnl_SA1.Location = new System.Drawing.Point(8, 732);
			this.Pnl_SA1.Name = "Pnl_SA1";
			this.Pnl_SA1.Size = new System.Drawing.Size(227, 164);
			this.Pnl_SA1.TabIndex = 15;
			this.Pnl_SA1.Visible = false;
			// 
			// Slash_limite_SA1
			// 
			this.Slash_limite_SA1.Location = new System.Drawing.Point(159, 144);
			this.Slash_limite_SA1.Name = "Slash_limite_SA1";
			this.Slash_limite_SA1.Size = new System.Drawing.Size(8, 18);
			this.Slash_limite_SA1.TabIndex = 0;
			this.Slash_limite_SA1.Text = "/";
			// 
			// Chx_limite_haute_SA1
			// 
			this.Chx_limite_haute_SA1.Location = new System.Drawing.Point(168, 144);
			this.Chx_limite_haute_SA1.Name = "Chx_limite_haute_SA1";
			this.Chx_limite_haute_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_limite_haute_SA1.TabIndex = 105;
			this.Chx_limite_haute_SA1.Tag = "188";
			this.Chx_limite_haute_SA1.Click += new System.EventHandler(this.Chx_limite_haute_SA1_Click);
			// 
			// Chx_limite_basse_SA1
			// 
			this.Chx_limite_basse_SA1.Location = new System.Drawing.Point(108, 144);
			this.Chx_limite_basse_SA1.Name = "Chx_limite_basse_SA1";
			this.Chx_limite_basse_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_limite_basse_SA1.TabIndex = 104;
			this.Chx_limite_basse_SA1.Tag = "184";
			this.Chx_limite_basse_SA1.Click += new System.EventHandler(this.Chx_limite_basse_SA1_Click);
			// 
			// Lbl_valeur_limite_SA1
			// 
			this.Lbl_valeur_limite_SA1.Location = new System.Drawing.Point(3, 144);
			this.Lbl_valeur_limite_SA1.Name = "Lbl_valeur_limite_SA1";
			this.Lbl_valeur_limite_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_valeur_limite_SA1.TabIndex = 106;
			this.Lbl_valeur_limite_SA1.Text = "Basse / Haute";
			// 
			// Chx_limite_SA1
			// 
			this.Chx_limite_SA1.Location = new System.Drawing.Point(108, 126);
			this.Chx_limite_SA1.Name = "Chx_limite_SA1";
			this.Chx_limite_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_limite_SA1.TabIndex = 100;
			this.Chx_limite_SA1.Tag = "180";
			this.Chx_limite_SA1.Click += new System.EventHandler(this.Chx_limite_SA1_Click);
			// 
			// Lbl_limite_SA1
			// 
			this.Lbl_limite_SA1.Location = new System.Drawing.Point(3, 126);
			this.Lbl_limite_SA1.Name = "Lbl_limite_SA1";
			this.Lbl_limite_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_limite_SA1.TabIndex = 107;
			this.Lbl_limite_SA1.Text = "Limitation sortie";
			// 
			// Chx_affectation_SA1
			// 
			this.Chx_affectation_SA1.Location = new System.Drawing.Point(108, 18);
			this.Chx_affectation_SA1.Name = "Chx_affectation_SA1";
			this.Chx_affectation_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_affectation_SA1.TabIndex = 94;
			this.Chx_affectation_SA1.Tag = "163";
			this.Chx_affectation_SA1.Click += new System.EventHandler(this.Chx_affectation_SA1_Click);
			// 
			// Lbl_affectation_SA1
			// 
			this.Lbl_affectation_SA1.Location = new System.Drawing.Point(3, 18);
			this.Lbl_affectation_SA1.Name = "Lbl_affectation_SA1";
			this.Lbl_affectation_SA1.Size = new System.Drawing.Size(100, 18);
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
			// Slash_echelle_SA1
			// 
			this.Slash_echelle_SA1.Location = new System.Drawing.Point(159, 72);
			this.Slash_echelle_SA1.Name = "Slash_echelle_SA1";
			this.Slash_echelle_SA1.Size = new System.Drawing.Size(8, 18);
			this.Slash_echelle_SA1.TabIndex = 110;
			this.Slash_echelle_SA1.Text = "/";
			// 
			// Slash_sortie_SA1
			// 
			this.Slash_sortie_SA1.Location = new System.Drawing.Point(159, 54);
			this.Slash_sortie_SA1.Name = "Slash_sortie_SA1";
			this.Slash_sortie_SA1.Size = new System.Drawing.Size(8, 18);
			this.Slash_sortie_SA1.TabIndex = 111;
			this.Slash_sortie_SA1.Text = "/";
			// 
			// Chx_securite_SA1
			// 
			this.Chx_securite_SA1.Location = new System.Drawing.Point(108, 108);
			this.Chx_securite_SA1.Name = "Chx_securite_SA1";
			this.Chx_securite_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_SA1.TabIndex = 87;
			this.Chx_securite_SA1.Tag = "182";
			this.Chx_securite_SA1.Click += new System.EventHandler(this.Chx_securite_SA1_Click);
			// 
			// Lbl_securite_SA1
			// 
			this.Lbl_securite_SA1.Location = new System.Drawing.Point(3, 108);
			this.Lbl_securite_SA1.Name = "Lbl_securite_SA1";
			this.Lbl_securite_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_SA1.TabIndex = 112;
			this.Lbl_securite_SA1.Text = "Sécurité rupture";
			// 
			// Chx_fin_echelle_SA1
			// 
			this.Chx_fin_echelle_SA1.Location = new System.Drawing.Point(168, 72);
			this.Chx_fin_echelle_SA1.Name = "Chx_fin_echelle_SA1";
			this.Chx_fin_echelle_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_fin_echelle_SA1.TabIndex = 84;
			this.Chx_fin_echelle_SA1.Tag = "176";
			this.Chx_fin_echelle_SA1.Click += new System.EventHandler(this.Chx_fin_echelle_SA1_Click);
			// 
			// Chx_debut_echelle_SA1
			// 
			this.Chx_debut_echelle_SA1.Location = new System.Drawing.Point(108, 72);
			this.Chx_debut_echelle_SA1.Name = "Chx_debut_echelle_SA1";
			this.Chx_debut_echelle_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_debut_echelle_SA1.TabIndex = 81;
			this.Chx_debut_echelle_SA1.Tag = "172";
			this.Chx_debut_echelle_SA1.Click += new System.EventHandler(this.Chx_debut_echelle_SA1_Click);
			// 
			// Lbl_echelle_SA1
			// 
			this.Lbl_echelle_SA1.Location = new System.Drawing.Point(3, 72);
			this.Lbl_echelle_SA1.Name = "Lbl_echelle_SA1";
			this.Lbl_echelle_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_echelle_SA1.TabIndex = 113;
			this.Lbl_echelle_SA1.Text = "Echelle min/max";
			// 
			// Lbl_sortie_SA1
			// 
			this.Lbl_sortie_SA1.Location = new System.Drawing.Point(3, 54);
			this.Lbl_sortie_SA1.Name = "Lbl_sortie_SA1";
			this.Lbl_sortie_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_sortie_SA1.TabIndex = 114;
			this.Lbl_sortie_SA1.Text = "Sortie min/max";
			// 
			// Chx_calibre_SA1
			// 
			this.Chx_calibre_SA1.Location = new System.Drawing.Point(108, 36);
			this.Chx_calibre_SA1.Name = "Chx_calibre_SA1";
			this.Chx_calibre_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_calibre_SA1.TabIndex = 72;
			this.Chx_calibre_SA1.Tag = "162";
			this.Chx_calibre_SA1.Click += new System.EventHandler(this.Chx_calibre_SA1_Click);
			// 
			// Lbl_calibre_SA1
			// 
			this.Lbl_calibre_SA1.Location = new System.Drawing.Point(3, 36);
			this.Lbl_calibre_SA1.Name = "Lbl_calibre_SA1";
			this.Lbl_calibre_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_calibre_SA1.TabIndex = 115;
			this.Lbl_calibre_SA1.Text = "Calibre";
			// 
			// Chx_arrivee_SA1
			// 
			this.Chx_arrivee_SA1.Location = new System.Drawing.Point(168, 54);
			this.Chx_arrivee_SA1.Name = "Chx_arrivee_SA1";
			this.Chx_arrivee_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_arrivee_SA1.TabIndex = 78;
			this.Chx_arrivee_SA1.Tag = "168";
			this.Chx_arrivee_SA1.Click += new System.EventHandler(this.Chx_arrivee_SA1_Click);
			// 
			// Chx_depart_SA1
			// 
			this.Chx_depart_SA1.Location = new System.Drawing.Point(108, 54);
			this.Chx_depart_SA1.Name = "Chx_depart_SA1";
			this.Chx_depart_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_depart_SA1.TabIndex = 75;
			this.Chx_depart_SA1.Tag = "164";
			this.Chx_depart_SA1.Click += new System.EventHandler(this.Chx_depart_SA1_Click);
			// 
			// Lbl_memo_SA1
			// 
			this.Lbl_memo_SA1.Location = new System.Drawing.Point(3, 90);
			this.Lbl_memo_SA1.Name = "Lbl_memo_SA1";
			this.Lbl_memo_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_memo_SA1.TabIndex = 117;
			this.Lbl_memo_SA1.Text = "Mémo rupture";
			// 
			// Chx_memo_SA1
			// 
			this.Chx_memo_SA1.Location = new System.Drawing.Point(108, 90);
			this.Chx_memo_SA1.Name = "Chx_memo_SA1";
			this.Chx_memo_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_memo_SA1.TabIndex = 97;
			this.Chx_memo_SA1.Tag = "181";
			this.Chx_memo_SA1.Click += new System.EventHandler(this.Chx_memo_SA1_Click);
			// 
			// Pnl_parametres
			// 
			this.Pnl_parametres.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_parametres.Controls.Add(this.Pic_params_appareil);
			this.Pnl_parametres.Controls.Add(this.Slash_acces);
			this.Pnl_parametres.Controls.Add(this.Chx_type_prog);
			this.Pnl_parametres.Controls.Add(this.Chx_acces_prog);
			this.Pnl_parametres.Controls.Add(this.Lbl_acces);
			this.Pnl_parametres.Controls.Add(this.Lbl_parametres0);
			this.Pnl_parametres.Controls.Add(this.Lbl_affichage);
			this.Pnl_parametres.Controls.Add(this.Chx_affichage);
			this.Pnl_parametres.Controls.Add(this.Lbl_contraste);
			this.Pnl_parametres.Controls.Add(this.Chx_contraste);
			this.Pnl_parametres.Location = new System.Drawing.Point(8, 303);
			this.Pnl_parametres.Name = "Pnl_parametres";
			this.Pnl_parametres.Size = new System.Drawing.Size(227, 73);
			this.Pnl_parametres.TabIndex = 14;
			this.Pnl_parametres.Tag = "";
			this.Pnl_parametres.Visible = false;
			// 
			// Pic_params_appareil
			// 
			this.Pic_params_appareil.Location = new System.Drawing.Point(0, 0);
			this.Pic_params_appareil.Name = "Pic_params_appareil";
			this.Pic_params_appareil.Size = new System.Drawing.Size(15, 15);
			this.Pic_params_appareil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_params_appareil.TabIndex = 0;
			this.Pic_params_appareil.TabStop = false;
			this.Pic_params_appareil.Click += new System.EventHandler(this.Pic_parametres0_Click);
			// 
			// Slash_acces
			// 
			this.Slash_acces.Location = new System.Drawing.Point(159, 54);
			this.Slash_acces.Name = "Slash_acces";
			this.Slash_acces.Size = new System.Drawing.Size(8, 18);
			this.Slash_acces.TabIndex = 1;
			this.Slash_acces.Text = "-";
			// 
			// Chx_type_prog
			// 
			this.Chx_type_prog.Location = new System.Drawing.Point(168, 54);
			this.Chx_type_prog.Name = "Chx_type_prog";
			this.Chx_type_prog.Size = new System.Drawing.Size(59, 18);
			this.Chx_type_prog.TabIndex = 87;
			this.Chx_type_prog.Tag = "13";
			this.Chx_type_prog.Click += new System.EventHandler(this.Chx_type_prog_Click);
			// 
			// Chx_acces_prog
			// 
			this.Chx_acces_prog.Location = new System.Drawing.Point(108, 54);
			this.Chx_acces_prog.Name = "Chx_acces_prog";
			this.Chx_acces_prog.Size = new System.Drawing.Size(59, 18);
			this.Chx_acces_prog.TabIndex = 86;
			this.Chx_acces_prog.Tag = "12";
			this.Chx_acces_prog.Click += new System.EventHandler(this.Chx_acces_prog_Click);
			// 
			// Lbl_acces
			// 
			this.Lbl_acces.Location = new System.Drawing.Point(3, 54);
			this.Lbl_acces.Name = "Lbl_acces";
			this.Lbl_acces.Size = new System.Drawing.Size(100, 18);
			this.Lbl_acces.TabIndex = 88;
			this.Lbl_acces.Text = "Accès config";
			// 
			// Lbl_parametres0
			// 
			this.Lbl_parametres0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_parametres0.Location = new System.Drawing.Point(0, 0);
			this.Lbl_parametres0.Name = "Lbl_parametres0";
			this.Lbl_parametres0.Size = new System.Drawing.Size(227, 15);
			this.Lbl_parametres0.TabIndex = 89;
			this.Lbl_parametres0.Text = "Paramètres d\'appareil";
			this.Lbl_parametres0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Lbl_affichage
			// 
			this.Lbl_affichage.Location = new System.Drawing.Point(3, 18);
			this.Lbl_affichage.Name = "Lbl_affichage";
			this.Lbl_affichage.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affichage.TabIndex = 90;
			this.Lbl_affichage.Text = "Affichage LCD";
			// 
			// Chx_affichage
			// 
			this.Chx_affichage.Location = new System.Drawing.Point(108, 18);
			this.Chx_affichage.Name = "Chx_affichage";
			this.Chx_affichage.Size = new System.Drawing.Size(111, 18);
			this.Chx_affichage.TabIndex = 84;
			this.Chx_affichage.Tag = "14";
			this.Chx_affichage.Click += new System.EventHandler(this.Chx_affichage_Click);
			// 
			// Lbl_contraste
			// 
			this.Lbl_contraste.Location = new System.Drawing.Point(3, 36);
			this.Lbl_contraste.Name = "Lbl_contraste";
			this.Lbl_contraste.Size = new System.Drawing.Size(100, 18);
			this.Lbl_contraste.TabIndex = 91;
			this.Lbl_contraste.Text = "Contraste";
			// 
			// Chx_contraste
			// 
			this.Chx_contraste.Location = new System.Drawing.Point(108, 36);
			this.Chx_contraste.Name = "Chx_contraste";
			this.Chx_contraste.Size = new System.Drawing.Size(111, 18);
			this.Chx_contraste.TabIndex = 98;
			this.Chx_contraste.Tag = "15";
			this.Chx_contraste.Click += new System.EventHandler(this.Chx_contraste_Click);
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
			this.Pnl_SN.Location = new System.Drawing.Point(7, 382);
			this.Pnl_SN.Name = "Pnl_SN";
			this.Pnl_SN.Size = new System.Drawing.Size(227, 54);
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
			this.Chx_vitesse_modbus.Tag = "11";
			this.Chx_vitesse_modbus.Click += new System.EventHandler(this.Chx_vitesse_modbus_Click);
			// 
			// Chx_esc_modbus
			// 
			this.Chx_esc_modbus.Location = new System.Drawing.Point(108, 18);
			this.Chx_esc_modbus.Name = "Chx_esc_modbus";
			this.Chx_esc_modbus.Size = new System.Drawing.Size(111, 18);
			this.Chx_esc_modbus.TabIndex = 74;
			this.Chx_esc_modbus.Tag = "10";
			this.Chx_esc_modbus.Click += new System.EventHandler(this.Chx_adresse_modbus_Click);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
