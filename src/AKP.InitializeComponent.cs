/*
 * Builds the form's hidden panels, controls, images and event wiring.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace SETLINE
{
	public partial class AKP:Form
	{
		/// <summary>
		/// Suspends layout while controls are configured, then resumes it once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKP));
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
			this.Pic_SA1 = new System.Windows.Forms.PictureBox();
			this.Slash_echelle_SA1 = new System.Windows.Forms.Label();
			this.Slash_sortie_SA1 = new System.Windows.Forms.Label();
			this.Chx_securite_SA1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_securite_SA1 = new System.Windows.Forms.Label();
			this.Chx_fin_echelle_SA1 = new System.Windows.Forms.LinkLabel();
			this.Chx_debut_echelle_SA1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_echelle_SA1 = new System.Windows.Forms.Label();
			this.Lbl_sortie_SA1 = new System.Windows.Forms.Label();
			this.Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_calibre_SA1 = new System.Windows.Forms.Label();
			this.Chx_arrivee_SA1 = new System.Windows.Forms.LinkLabel();
			this.Chx_depart_SA1 = new System.Windows.Forms.LinkLabel();
			this.Pnl_parametres = new System.Windows.Forms.Panel();
			this.Pic_params_appareil = new System.Windows.Forms.PictureBox();
			this.Slash_acces = new System.Windows.Forms.Label();
			this.Chx_type_prog = new System.Windows.Forms.LinkLabel();
			this.Chx_acces_prog = new System.Windows.Forms.LinkLabel();
			this.Lbl_acces = new System.Windows.Forms.Label();
			this.Lbl_parametres0 = new System.Windows.Forms.Label();
			this.Lbl_afficheur = new System.Windows.Forms.Label();
			this.Chx_afficheur = new System.Windows.Forms.LinkLabel();
			this.Pnl_SN = new System.Windows.Forms.Panel();
			this.Pic_SN = new System.Windows.Forms.PictureBox();
			this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
			this.Chx_adresse_modbus = new System.Windows.Forms.LinkLabel();
			this.Lbl_adresse_modbus = new System.Windows.Forms.Label();
			this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.Lbl_simulation = new System.Windows.Forms.Label();
			this.Lbl_parametres = new System.Windows.Forms.Label();
			this.Lbl_configuration = new System.Windows.Forms.Label();
			this.Lbl_start_infos = new System.Windows.Forms.Label();
			this.Pnl_start = new System.Windows.Forms.Panel();
			this.Btn_configuration = new System.Windows.Forms.Button();
			this.Btn_parametres = new System.Windows.Forms.Button();
			this.Btn_simulation = new System.Windows.Forms.Button();
			this.Pnl_mesures = new System.Windows.Forms.Panel();
			this.Bar_mes_up2 = new System.Windows.Forms.Label();
			this.Bar_mes_up1 = new System.Windows.Forms.Label();
			this.Bar_mes_down2 = new System.Windows.Forms.Label();
			this.Bar_mes_down1 = new System.Windows.Forms.Label();
			this.Btn_AL_acquit = new System.Windows.Forms.Button();
			this.Lbl_mes_mini_4 = new System.Windows.Forms.Label();
			this.Lbl_mes_mini_3 = new System.Windows.Forms.Label();
			this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
			this.Chx_AL4 = new System.Windows.Forms.Label();
			this.Chx_AL3 = new System.Windows.Forms.Label();
			this.Chx_AL2 = new System.Windows.Forms.Label();
			this.Lbl_alarmes = new System.Windows.Forms.Label();
			this.Chx_AL1 = new System.Windows.Forms.Label();
			this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
			this.Pnl_mes_ent = new System.Windows.Forms.Panel();
			this.Chx_mes_unite = new System.Windows.Forms.Label();
			this.Chx_mes_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_format = new System.Windows.Forms.Label();
			this.Btn_acquit = new System.Windows.Forms.Button();
			this.Chx_mes_format = new System.Windows.Forms.Label();
			this.Chx_mes_min = new System.Windows.Forms.Label();
			this.Chx_mes_max = new System.Windows.Forms.Label();
			this.Lbl_mes_min = new System.Windows.Forms.Label();
			this.Lbl_mes_max = new System.Windows.Forms.Label();
			this.Pnl_mes_alarm = new System.Windows.Forms.Panel();
			this.Pnl_mes_AL4 = new System.Windows.Forms.Panel();
			this.Lbl_affect_AL4 = new System.Windows.Forms.Label();
			this.Bar_under_AL4 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil1_AL4 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil2_AL4 = new System.Windows.Forms.Label();
			this.Bar_upper_AL4 = new System.Windows.Forms.Label();
			this.Bar_AL4 = new System.Windows.Forms.Label();
			this.Pnl_mes_AL3 = new System.Windows.Forms.Panel();
			this.Lbl_affect_AL3 = new System.Windows.Forms.Label();
			this.Bar_under_AL3 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil1_AL3 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil2_AL3 = new System.Windows.Forms.Label();
			this.Bar_upper_AL3 = new System.Windows.Forms.Label();
			this.Bar_AL3 = new System.Windows.Forms.Label();
			this.Pnl_mes_AL2 = new System.Windows.Forms.Panel();
			this.Lbl_affect_AL2 = new System.Windows.Forms.Label();
			this.Bar_under_AL2 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil1_AL2 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil2_AL2 = new System.Windows.Forms.Label();
			this.Bar_upper_AL2 = new System.Windows.Forms.Label();
			this.Bar_AL2 = new System.Windows.Forms.Label();
			this.Pnl_mes_AL1 = new System.Windows.Forms.Panel();
			this.Lbl_affect_AL1 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil1_AL1 = new System.Windows.Forms.Label();
			this.Lbl_mes_seuil2_AL1 = new System.Windows.Forms.Label();
			this.Bar_under_AL1 = new System.Windows.Forms.Label();
			this.Bar_upper_AL1 = new System.Windows.Forms.Label();
			this.Bar_AL1 = new System.Windows.Forms.Label();
			this.Lbl_mes_alarmes = new System.Windows.Forms.Label();
			this.Lbl_etat_AL4 = new System.Windows.Forms.Label();
			this.Lbl_etat_AL3 = new System.Windows.Forms.Label();
			this.Lbl_etat_AL2 = new System.Windows.Forms.Label();
			this.Lbl_etat_AL1 = new System.Windows.Forms.Label();
			this.Pnl_mes_SA = new System.Windows.Forms.Panel();
			this.Lbl_mes_SA1 = new System.Windows.Forms.Label();
			this.Lbl_mes_SA2 = new System.Windows.Forms.Label();
			this.Lbl_etat_SA1 = new System.Windows.Forms.Label();
			this.Lbl_etat_SA2 = new System.Windows.Forms.Label();
			this.Chx_etat_SA1 = new System.Windows.Forms.Label();
			this.Chx_etat_SA2 = new System.Windows.Forms.Label();
			this.Chx_etat_SA2_unite = new System.Windows.Forms.Label();
			this.Chx_etat_SA1_unite = new System.Windows.Forms.Label();
			this.Chx_mes_SA1 = new System.Windows.Forms.Label();
			this.Chx_mes_SA2 = new System.Windows.Forms.Label();
			this.Pnl_simul_v = new System.Windows.Forms.Panel();
			this.Btn_val_simul = new System.Windows.Forms.Button();
			this.Chx_simul = new System.Windows.Forms.LinkLabel();
			this.Lbl_simul = new System.Windows.Forms.Label();
			this.Pnl_retour = new System.Windows.Forms.Panel();
			this.Tool_retour = new System.Windows.Forms.ToolStrip();
			this.Btn_retour = new System.Windows.Forms.ToolStripButton();
			this.Btn_save = new System.Windows.Forms.ToolStripButton();
			this.imprimerToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Lbl_status = new System.Windows.Forms.ToolStripLabel();
			this.Bar_update = new System.Windows.Forms.ToolStripProgressBar();
			this.Pnl_entree = new System.Windows.Forms.Panel();
			this.Slash_entree_spec = new System.Windows.Forms.Label();
			this.Chx_filtre = new System.Windows.Forms.LinkLabel();
			this.Lbl_filtre = new System.Windows.Forms.Label();
			this.Slash_cutoff = new System.Windows.Forms.Label();
			this.Slash_affichage = new System.Windows.Forms.Label();
			this.Chx_fin_affichage = new System.Windows.Forms.LinkLabel();
			this.Chx_fin_entree_spec = new System.Windows.Forms.LinkLabel();
			this.Lbl_resolution = new System.Windows.Forms.Label();
			this.Lbl_entree_spec = new System.Windows.Forms.Label();
			this.Pic_entree = new System.Windows.Forms.PictureBox();
			this.Lbl_entree = new System.Windows.Forms.Label();
			this.Chx_segment = new System.Windows.Forms.LinkLabel();
			this.Lbl_affichage = new System.Windows.Forms.Label();
			this.Chx_debut_affichage = new System.Windows.Forms.LinkLabel();
			this.Lbl_fonction = new System.Windows.Forms.Label();
			this.Lbl_unite = new System.Windows.Forms.Label();
			this.Chx_fonction = new System.Windows.Forms.LinkLabel();
			this.Chx_debut_entree_spec = new System.Windows.Forms.LinkLabel();
			this.Lbl_type_entree = new System.Windows.Forms.Label();
			this.Chx_type_entree = new System.Windows.Forms.LinkLabel();
			this.Lbl_capteur_temperature = new System.Windows.Forms.Label();
			this.Lbl_calibre_process = new System.Windows.Forms.Label();
			this.Lbl_point = new System.Windows.Forms.Label();
			this.Chx_point = new System.Windows.Forms.LinkLabel();
			this.Chx_unite = new System.Windows.Forms.LinkLabel();
			this.Chx_resolution = new System.Windows.Forms.LinkLabel();
			this.Lbl_csf = new System.Windows.Forms.Label();
			this.Lbl_cutoff = new System.Windows.Forms.Label();
			this.Chx_csf = new System.Windows.Forms.LinkLabel();
			this.Chx_cutoff = new System.Windows.Forms.LinkLabel();
			this.Chx_valeur_csf = new System.Windows.Forms.Label();
			this.Chx_valeur_cutoff = new System.Windows.Forms.LinkLabel();
			this.Chx_temp_csf = new System.Windows.Forms.LinkLabel();
			this.Chx_ecart_csf = new System.Windows.Forms.LinkLabel();
			this.Chx_calibre_temperature = new System.Windows.Forms.LinkLabel();
			this.Chx_Temp_SPEC = new System.Windows.Forms.LinkLabel();
			this.Chx_calibre_process = new System.Windows.Forms.LinkLabel();
			this.Pnl_infos = new System.Windows.Forms.Panel();
			this.Lbl_commentaire = new System.Windows.Forms.Label();
			this.Chx_commentaire = new System.Windows.Forms.TextBox();
			this.Lbl_nom_fichier_clair = new System.Windows.Forms.Label();
			this.Lbl_nom_fichier = new System.Windows.Forms.Label();
			this.Chx_firmware = new System.Windows.Forms.Label();
			this.Lbl_firmware = new System.Windows.Forms.Label();
			this.Chx_num_serie = new System.Windows.Forms.Label();
			this.Chx_designation = new System.Windows.Forms.Label();
			this.Lbl_num_serie = new System.Windows.Forms.Label();
			this.Pic_infos = new System.Windows.Forms.PictureBox();
			this.Lbl_designation = new System.Windows.Forms.Label();
			this.Lbl_infos = new System.Windows.Forms.Label();
			this.Pnl_SA2 = new System.Windows.Forms.Panel();
			this.Pic_SA2 = new System.Windows.Forms.PictureBox();
			this.Slash_echelle_SA2 = new System.Windows.Forms.Label();
			this.Slash_sortie_SA2 = new System.Windows.Forms.Label();
			this.Chx_securite_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_securite_SA2 = new System.Windows.Forms.Label();
			this.Chx_fin_echelle_SA2 = new System.Windows.Forms.LinkLabel();
			this.Chx_debut_echelle_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_echelle_SA2 = new System.Windows.Forms.Label();
			this.Lbl_sortie_SA2 = new System.Windows.Forms.Label();
			this.Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_calibre_SA2 = new System.Windows.Forms.Label();
			this.Lbl_SA2 = new System.Windows.Forms.Label();
			this.Chx_arrivee_SA2 = new System.Windows.Forms.LinkLabel();
			this.Chx_depart_SA2 = new System.Windows.Forms.LinkLabel();
			this.Pnl_RL1 = new System.Windows.Forms.Panel();
			this.Slash_hysteresis_RL1 = new System.Windows.Forms.Label();
			this.Slash_tempos_RL1 = new System.Windows.Forms.Label();
			this.Chx_tempo2_RL1 = new System.Windows.Forms.LinkLabel();
			this.Chx_tempo1_RL1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_tempos_RL1 = new System.Windows.Forms.Label();
			this.Chx_securite_RL1 = new System.Windows.Forms.LinkLabel();
			this.Chx_hysteresis_RL1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_hysteresis_RL1 = new System.Windows.Forms.Label();
			this.Pic_RL1 = new System.Windows.Forms.PictureBox();
			this.Slash_seuils_RL1 = new System.Windows.Forms.Label();
			this.Chx_valeur_hyst_RL1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_securite_RL1 = new System.Windows.Forms.Label();
			this.Lbl_seuils_RL1 = new System.Windows.Forms.Label();
			this.Chx_mode_RL1 = new System.Windows.Forms.LinkLabel();
			this.Lbl_mode_RL1 = new System.Windows.Forms.Label();
			this.Lbl_RL1 = new System.Windows.Forms.Label();
			this.Chx_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
			this.Chx_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
			this.Pnl_RL2 = new System.Windows.Forms.Panel();
			this.Slash_hysteresis_RL2 = new System.Windows.Forms.Label();
			this.Slash_tempos_RL2 = new System.Windows.Forms.Label();
			this.Chx_tempo2_RL2 = new System.Windows.Forms.LinkLabel();
			this.Chx_tempo1_RL2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_tempos_RL2 = new System.Windows.Forms.Label();
			this.Chx_securite_RL2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_hysteresis_RL2 = new System.Windows.Forms.Label();
			this.Pic_RL2 = new System.Windows.Forms.PictureBox();
			this.Slash_seuils_RL2 = new System.Windows.Forms.Label();
			this.Lbl_securite_RL2 = new System.Windows.Forms.Label();
			this.Lbl_seuils_RL2 = new System.Windows.Forms.Label();
			this.Chx_mode_RL2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_mode_RL2 = new System.Windows.Forms.Label();
			this.Lbl_RL2 = new System.Windows.Forms.Label();
			this.Chx_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
			this.Chx_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
			this.Chx_hysteresis_RL2 = new System.Windows.Forms.LinkLabel();
			this.Chx_valeur_hyst_RL2 = new System.Windows.Forms.LinkLabel();
			this.Pnl_RL3 = new System.Windows.Forms.Panel();
			this.Slash_hysteresis_RL3 = new System.Windows.Forms.Label();
			this.Slash_tempos_RL3 = new System.Windows.Forms.Label();
			this.Chx_tempo2_RL3 = new System.Windows.Forms.LinkLabel();
			this.Chx_tempo1_RL3 = new System.Windows.Forms.LinkLabel();
			this.Lbl_tempos_RL3 = new System.Windows.Forms.Label();
			this.Chx_securite_RL3 = new System.Windows.Forms.LinkLabel();
			this.Chx_hysteresis_RL3 = new System.Windows.Forms.LinkLabel();
			this.Lbl_hysteresis_RL3 = new System.Windows.Forms.Label();
			this.Pic_RL3 = new System.Windows.Forms.PictureBox();
			this.Slash_seuils_RL3 = new System.Windows.Forms.Label();
			this.Chx_valeur_hyst_RL3 = new System.Windows.Forms.LinkLabel();
			this.Lbl_securite_RL3 = new System.Windows.Forms.Label();
			this.Lbl_seuils_RL3 = new System.Windows.Forms.Label();
			this.Chx_mode_RL3 = new System.Windows.Forms.LinkLabel();
			this.Lbl_mode_RL3 = new System.Windows.Forms.Label();
			this.Lbl_RL3 = new System.Windows.Forms.Label();
			this.Chx_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
			this.Chx_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
			this.Pnl_RL4 = new System.Windows.Forms.Panel();
			this.Slash_hysteresis_RL4 = new System.Windows.Forms.Label();
			this.Slash_tempos_RL4 = new System.Windows.Forms.Label();
			this.Chx_tempo2_RL4 = new System.Windows.Forms.LinkLabel();
			this.Chx_tempo1_RL4 = new System.Windows.Forms.LinkLabel();
			this.Lbl_tempos_RL4 = new System.Windows.Forms.Label();
			this.Chx_securite_RL4 = new System.Windows.Forms.LinkLabel();
			this.Chx_hysteresis_RL4 = new System.Windows.Forms.LinkLabel();
			this.Lbl_hysteresis_RL4 = new System.Windows.Forms.Label();
			this.Pic_RL4 = new System.Windows.Forms.PictureBox();
			this.Slash_seuils_RL4 = new System.Windows.Forms.Label();
			this.Chx_valeur_hyst_RL4 = new System.Windows.Forms.LinkLabel();
			this.Lbl_securite_RL4 = new System.Windows.Forms.Label();
			this.Lbl_seuils_RL4 = new System.Windows.Forms.Label();
			this.Chx_mode_RL4 = new System.Windows.Forms.LinkLabel();
			this.Lbl_mode_RL4 = new System.Windows.Forms.Label();
			this.Lbl_RL4 = new System.Windows.Forms.Label();
			this.Chx_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
			this.Chx_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
			this.Pnl_segment = new System.Windows.Forms.Panel();
			this.Lbl_pt_sortie_segment = new System.Windows.Forms.Label();
			this.Lbl_pt_entree_segment = new System.Windows.Forms.Label();
			this.Pic_prec_page_segment = new System.Windows.Forms.PictureBox();
			this.Pic_suiv_page_segment = new System.Windows.Forms.PictureBox();
			this.Chx_nbre_pts_segment = new System.Windows.Forms.LinkLabel();
			this.Lbl_nbre_pts_segment = new System.Windows.Forms.Label();
			this.Lbl_segment = new System.Windows.Forms.Label();
			this.Pnl_simulation = new System.Windows.Forms.Panel();
			this.Chx_retour_mesure = new System.Windows.Forms.LinkLabel();
			this.Lbl_retour_mesure = new System.Windows.Forms.Label();
			this.Chx_type_affichage = new System.Windows.Forms.LinkLabel();
			this.Lbl_type_affichage = new System.Windows.Forms.Label();
			this.Lbl_simulation0 = new System.Windows.Forms.Label();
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
			this.Pnl_commun_relais = new System.Windows.Forms.Panel();
			this.Chx_memo_alarme_RL = new System.Windows.Forms.LinkLabel();
			this.Chx_relais_RL = new System.Windows.Forms.LinkLabel();
			this.Lbl_relais_RL = new System.Windows.Forms.Label();
			this.Chx_memo_relais_RL = new System.Windows.Forms.LinkLabel();
			this.Lbl_memo_relais_RL = new System.Windows.Forms.Label();
			this.Lbl_memo_alarme_RL = new System.Windows.Forms.Label();
			this.Chx_indication_RL = new System.Windows.Forms.LinkLabel();
			this.Lbl_indication_RL = new System.Windows.Forms.Label();
			this.Pic_commun_relais = new System.Windows.Forms.PictureBox();
			this.Lbl_commun_relais = new System.Windows.Forms.Label();
			this.Pnl_configure.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
			this.Pnl_SA1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).BeginInit();
			this.Pnl_parametres.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_params_appareil)).BeginInit();
			this.Pnl_SN.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
			this.Pnl_start.SuspendLayout();
			this.Pnl_mesures.SuspendLayout();
			this.Pnl_mes_ent.SuspendLayout();
			this.Pnl_mes_alarm.SuspendLayout();
			this.Pnl_mes_AL4.SuspendLayout();
			this.Pnl_mes_AL3.SuspendLayout();
			this.Pnl_mes_AL2.SuspendLayout();
			this.Pnl_mes_AL1.SuspendLayout();
			this.Pnl_mes_SA.SuspendLayout();
			this.Pnl_simul_v.SuspendLayout();
			this.Pnl_retour.SuspendLayout();
			this.Tool_retour.SuspendLayout();
			this.Pnl_entree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_entree)).BeginInit();
			this.Pnl_infos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
			this.Pnl_SA2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_SA2)).BeginInit();
			this.Pnl_RL1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL1)).BeginInit();
			this.Pnl_RL2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL2)).BeginInit();
			this.Pnl_RL3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL3)).BeginInit();
			this.Pnl_RL4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL4)).BeginInit();
			this.Pnl_segment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_segment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_segment)).BeginInit();
			this.Pnl_simulation.SuspendLayout();
			this.Pnl_communication.SuspendLayout();
			this.Pnl_commun_relais.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_commun_relais)).BeginInit();
			this.SuspendLayout();
			//
			//Lbl_SA1
			//
			this.Lbl_SA1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_SA1.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SA1.Name = "Lbl_SA1";
			this.Lbl_SA1.Size = new System.Drawing.Size(227, 18);
			this.Lbl_SA1.TabIndex = 116;
			this.Lbl_SA1.Text = "Sortie analogique 1";
			this.Lbl_SA1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Lbl_SN
			//
			this.Lbl_SN.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_SN.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SN.Name = "Lbl_SN";
			this.Lbl_SN.Size = new System.Drawing.Size(227, 15);
			this.Lbl_SN.TabIndex = 79;
			this.Lbl_SN.Text = "Communication série";
			this.Lbl_SN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_configure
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
			//Pic_indicateur
			//
			this.Pic_indicateur.Image = ((System.Drawing.Image)(resources.GetObject("Pic_indicateur.Image")));
			this.Pic_indicateur.Location = new System.Drawing.Point(21, 16);
			this.Pic_indicateur.Name = "Pic_indicateur";
			this.Pic_indicateur.Size = new System.Drawing.Size(9, 15);
			this.Pic_indicateur.TabIndex = 6;
			this.Pic_indicateur.TabStop = false;
			this.Pic_indicateur.Visible = false;
			//
			//Pic_retour_config
			//
			this.Pic_retour_config.Location = new System.Drawing.Point(158, 0);
			this.Pic_retour_config.Name = "Pic_retour_config";
			this.Pic_retour_config.Size = new System.Drawing.Size(20, 20);
			this.Pic_retour_config.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_retour_config.TabIndex = 0;
			this.Pic_retour_config.TabStop = false;
			this.Pic_retour_config.Click += new System.EventHandler(this.Pic_retour_config_Click);
			//
			//Lbl_info_configure
			//
			this.Lbl_info_configure.BackColor = System.Drawing.Color.Cornsilk;
			this.Lbl_info_configure.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_info_configure.Location = new System.Drawing.Point(10, 58);
			this.Lbl_info_configure.Name = "Lbl_info_configure";
			this.Lbl_info_configure.Size = new System.Drawing.Size(161, 13);
			this.Lbl_info_configure.TabIndex = 1;
			this.Lbl_info_configure.Tag = "fix";
			//
			//Valeur_num
			//
			this.Valeur_num.Location = new System.Drawing.Point(10, 34);
			this.Valeur_num.Name = "Valeur_num";
			this.Valeur_num.Size = new System.Drawing.Size(123, 20);
			this.Valeur_num.TabIndex = 4;
			this.Valeur_num.Tag = "fix";
			//
			//Btn_ok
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
			//Titre
			//
			this.Titre.Location = new System.Drawing.Point(0, 4);
			this.Titre.Name = "Titre";
			this.Titre.Size = new System.Drawing.Size(161, 15);
			this.Titre.TabIndex = 5;
			this.Titre.Tag = "fix";
			this.Titre.Text = "titre";
			this.Titre.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_SA1
			//
			this.Pnl_SA1.BackColor = System.Drawing.Color.Cornsilk;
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
			this.Pnl_SA1.Location = new System.Drawing.Point(1, 712);
			this.Pnl_SA1.Name = "Pnl_SA1";
			this.Pnl_SA1.Size = new System.Drawing.Size(227, 90);
			this.Pnl_SA1.TabIndex = 15;
			this.Pnl_SA1.Visible = false;
			//
			//Pic_SA1
			//
			this.Pic_SA1.Location = new System.Drawing.Point(0, 0);
			this.Pic_SA1.Name = "Pic_SA1";
			this.Pic_SA1.Size = new System.Drawing.Size(15, 15);
			this.Pic_SA1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_SA1.TabIndex = 109;
			this.Pic_SA1.TabStop = false;
			this.Pic_SA1.Click += new System.EventHandler(this.Pic_SA1_Click);
			//
			//Slash_echelle_SA1
			//
			this.Slash_echelle_SA1.Location = new System.Drawing.Point(159, 54);
			this.Slash_echelle_SA1.Name = "Slash_echelle_SA1";
			this.Slash_echelle_SA1.Size = new System.Drawing.Size(8, 18);
			this.Slash_echelle_SA1.TabIndex = 110;
			this.Slash_echelle_SA1.Text = "/";
			//
			//Slash_sortie_SA1
			//
			this.Slash_sortie_SA1.Location = new System.Drawing.Point(159, 36);
			this.Slash_sortie_SA1.Name = "Slash_sortie_SA1";
			this.Slash_sortie_SA1.Size = new System.Drawing.Size(8, 18);
			this.Slash_sortie_SA1.TabIndex = 111;
			this.Slash_sortie_SA1.Text = "/";
			//
			//Chx_securite_SA1
			//
			this.Chx_securite_SA1.Location = new System.Drawing.Point(108, 72);
			this.Chx_securite_SA1.Name = "Chx_securite_SA1";
			this.Chx_securite_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_SA1.TabIndex = 87;
			this.Chx_securite_SA1.Tag = "54";
			this.Chx_securite_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_SA1_LinkClicked);
			//
			//Lbl_securite_SA1
			//
			this.Lbl_securite_SA1.Location = new System.Drawing.Point(3, 72);
			this.Lbl_securite_SA1.Name = "Lbl_securite_SA1";
			this.Lbl_securite_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_SA1.TabIndex = 112;
			this.Lbl_securite_SA1.Text = "Sécurité rupture";
			//
			//Chx_fin_echelle_SA1
			//
			this.Chx_fin_echelle_SA1.Location = new System.Drawing.Point(168, 54);
			this.Chx_fin_echelle_SA1.Name = "Chx_fin_echelle_SA1";
			this.Chx_fin_echelle_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_fin_echelle_SA1.TabIndex = 84;
			this.Chx_fin_echelle_SA1.Tag = "42";
			this.Chx_fin_echelle_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_echelle_SA1_LinkClicked);
			//
			//Chx_debut_echelle_SA1
			//
			this.Chx_debut_echelle_SA1.Location = new System.Drawing.Point(108, 54);
			this.Chx_debut_echelle_SA1.Name = "Chx_debut_echelle_SA1";
			this.Chx_debut_echelle_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_debut_echelle_SA1.TabIndex = 81;
			this.Chx_debut_echelle_SA1.Tag = "38";
			this.Chx_debut_echelle_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_echelle_SA1_LinkClicked);
			//
			//Lbl_echelle_SA1
			//
			this.Lbl_echelle_SA1.Location = new System.Drawing.Point(3, 54);
			this.Lbl_echelle_SA1.Name = "Lbl_echelle_SA1";
			this.Lbl_echelle_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_echelle_SA1.TabIndex = 113;
			this.Lbl_echelle_SA1.Text = "Echelle min/max";
			//
			//Lbl_sortie_SA1
			//
			this.Lbl_sortie_SA1.Location = new System.Drawing.Point(3, 36);
			this.Lbl_sortie_SA1.Name = "Lbl_sortie_SA1";
			this.Lbl_sortie_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_sortie_SA1.TabIndex = 114;
			this.Lbl_sortie_SA1.Text = "Sortie min/max";
			//
			//Chx_calibre_SA1
			//
			this.Chx_calibre_SA1.Location = new System.Drawing.Point(108, 18);
			this.Chx_calibre_SA1.Name = "Chx_calibre_SA1";
			this.Chx_calibre_SA1.Size = new System.Drawing.Size(111, 18);
			this.Chx_calibre_SA1.TabIndex = 72;
			this.Chx_calibre_SA1.Tag = "36";
			this.Chx_calibre_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_SA1_LinkClicked);
			//
			//Lbl_calibre_SA1
			//
			this.Lbl_calibre_SA1.Location = new System.Drawing.Point(3, 18);
			this.Lbl_calibre_SA1.Name = "Lbl_calibre_SA1";
			this.Lbl_calibre_SA1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_calibre_SA1.TabIndex = 115;
			this.Lbl_calibre_SA1.Text = "Calibre";
			//
			//Chx_arrivee_SA1
			//
			this.Chx_arrivee_SA1.Location = new System.Drawing.Point(168, 36);
			this.Chx_arrivee_SA1.Name = "Chx_arrivee_SA1";
			this.Chx_arrivee_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_arrivee_SA1.TabIndex = 78;
			this.Chx_arrivee_SA1.Tag = "62";
			this.Chx_arrivee_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_arrivee_SA1_LinkClicked);
			//
			//Chx_depart_SA1
			//
			this.Chx_depart_SA1.Location = new System.Drawing.Point(108, 36);
			this.Chx_depart_SA1.Name = "Chx_depart_SA1";
			this.Chx_depart_SA1.Size = new System.Drawing.Size(59, 18);
			this.Chx_depart_SA1.TabIndex = 75;
			this.Chx_depart_SA1.Tag = "58";
			this.Chx_depart_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_depart_SA1_LinkClicked);
			//
			//Pnl_parametres
			//
			this.Pnl_parametres.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_parametres.Controls.Add(this.Pic_params_appareil);
			this.Pnl_parametres.Controls.Add(this.Slash_acces);
			this.Pnl_parametres.Controls.Add(this.Chx_type_prog);
			this.Pnl_parametres.Controls.Add(this.Chx_acces_prog);
			this.Pnl_parametres.Controls.Add(this.Lbl_acces);
			this.Pnl_parametres.Controls.Add(this.Lbl_parametres0);
			this.Pnl_parametres.Controls.Add(this.Lbl_afficheur);
			this.Pnl_parametres.Controls.Add(this.Chx_afficheur);
			this.Pnl_parametres.Location = new System.Drawing.Point(1, 378);
			this.Pnl_parametres.Name = "Pnl_parametres";
			this.Pnl_parametres.Size = new System.Drawing.Size(227, 54);
			this.Pnl_parametres.TabIndex = 14;
			this.Pnl_parametres.Tag = "";
			this.Pnl_parametres.Visible = false;
			//
			//Pic_params_appareil
			//
			this.Pic_params_appareil.Location = new System.Drawing.Point(0, 0);
			this.Pic_params_appareil.Name = "Pic_params_appareil";
			this.Pic_params_appareil.Size = new System.Drawing.Size(15, 15);
			this.Pic_params_appareil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_params_appareil.TabIndex = 0;
			this.Pic_params_appareil.TabStop = false;
			this.Pic_params_appareil.Click += new System.EventHandler(this.Pic_parametres0_Click);
			//
			//Slash_acces
			//
			this.Slash_acces.Location = new System.Drawing.Point(159, 36);
			this.Slash_acces.Name = "Slash_acces";
			this.Slash_acces.Size = new System.Drawing.Size(8, 18);
			this.Slash_acces.TabIndex = 1;
			this.Slash_acces.Text = "-";
			//
			//Chx_type_prog
			//
			this.Chx_type_prog.Location = new System.Drawing.Point(168, 36);
			this.Chx_type_prog.Name = "Chx_type_prog";
			this.Chx_type_prog.Size = new System.Drawing.Size(59, 18);
			this.Chx_type_prog.TabIndex = 87;
			this.Chx_type_prog.Tag = "15";
			this.Chx_type_prog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_type_prog_LinkClicked);
			//
			//Chx_acces_prog
			//
			this.Chx_acces_prog.Location = new System.Drawing.Point(108, 36);
			this.Chx_acces_prog.Name = "Chx_acces_prog";
			this.Chx_acces_prog.Size = new System.Drawing.Size(59, 18);
			this.Chx_acces_prog.TabIndex = 86;
			this.Chx_acces_prog.Tag = "14";
			this.Chx_acces_prog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_acces_prog_LinkClicked);
			//
			//Lbl_acces
			//
			this.Lbl_acces.Location = new System.Drawing.Point(3, 36);
			this.Lbl_acces.Name = "Lbl_acces";
			this.Lbl_acces.Size = new System.Drawing.Size(100, 18);
			this.Lbl_acces.TabIndex = 88;
			this.Lbl_acces.Text = "Accès config";
			//
			//Lbl_parametres0
			//
			this.Lbl_parametres0.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_parametres0.Location = new System.Drawing.Point(0, 0);
			this.Lbl_parametres0.Name = "Lbl_parametres0";
			this.Lbl_parametres0.Size = new System.Drawing.Size(227, 15);
			this.Lbl_parametres0.TabIndex = 89;
			this.Lbl_parametres0.Text = "Paramètres d\'appareil";
			this.Lbl_parametres0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Lbl_afficheur
			//
			this.Lbl_afficheur.Location = new System.Drawing.Point(3, 18);
			this.Lbl_afficheur.Name = "Lbl_afficheur";
			this.Lbl_afficheur.Size = new System.Drawing.Size(100, 18);
			this.Lbl_afficheur.TabIndex = 90;
			this.Lbl_afficheur.Text = "Affichage";
			//
			//Chx_afficheur
			//
			this.Chx_afficheur.Location = new System.Drawing.Point(108, 18);
			this.Chx_afficheur.Name = "Chx_afficheur";
			this.Chx_afficheur.Size = new System.Drawing.Size(111, 18);
			this.Chx_afficheur.TabIndex = 84;
			this.Chx_afficheur.Tag = "18";
			this.Chx_afficheur.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_afficheur_LinkClicked);
			//
			//Pnl_SN
			//
			this.Pnl_SN.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_SN.Controls.Add(this.Pic_SN);
			this.Pnl_SN.Controls.Add(this.Chx_vitesse_modbus);
			this.Pnl_SN.Controls.Add(this.Chx_adresse_modbus);
			this.Pnl_SN.Controls.Add(this.Lbl_adresse_modbus);
			this.Pnl_SN.Controls.Add(this.Lbl_SN);
			this.Pnl_SN.Controls.Add(this.Lbl_vitesse_modbus);
			this.Pnl_SN.Location = new System.Drawing.Point(1, 439);
			this.Pnl_SN.Name = "Pnl_SN";
			this.Pnl_SN.Size = new System.Drawing.Size(227, 65);
			this.Pnl_SN.TabIndex = 12;
			this.Pnl_SN.Visible = false;
			//
			//Pic_SN
			//
			this.Pic_SN.Location = new System.Drawing.Point(0, 0);
			this.Pic_SN.Name = "Pic_SN";
			this.Pic_SN.Size = new System.Drawing.Size(15, 15);
			this.Pic_SN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_SN.TabIndex = 0;
			this.Pic_SN.TabStop = false;
			this.Pic_SN.Click += new System.EventHandler(this.Pic_SN_Click);
			//
			//Chx_vitesse_modbus
			//
			this.Chx_vitesse_modbus.Location = new System.Drawing.Point(108, 36);
			this.Chx_vitesse_modbus.Name = "Chx_vitesse_modbus";
			this.Chx_vitesse_modbus.Size = new System.Drawing.Size(111, 18);
			this.Chx_vitesse_modbus.TabIndex = 77;
			this.Chx_vitesse_modbus.Tag = "153";
			this.Chx_vitesse_modbus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_vitesse_modbus_LinkClicked);
			//
			//Chx_adresse_modbus
			//
			this.Chx_adresse_modbus.Location = new System.Drawing.Point(108, 18);
			this.Chx_adresse_modbus.Name = "Chx_adresse_modbus";
			this.Chx_adresse_modbus.Size = new System.Drawing.Size(111, 18);
			this.Chx_adresse_modbus.TabIndex = 74;
			this.Chx_adresse_modbus.Tag = "152";
			this.Chx_adresse_modbus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_adresse_modbus_LinkClicked);
			//
			//Lbl_adresse_modbus
			//
			this.Lbl_adresse_modbus.Location = new System.Drawing.Point(3, 18);
			this.Lbl_adresse_modbus.Name = "Lbl_adresse_modbus";
			this.Lbl_adresse_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_adresse_modbus.TabIndex = 78;
			this.Lbl_adresse_modbus.Text = "Adresse Modbus";
			//
			//Lbl_vitesse_modbus
			//
			this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(3, 36);
			this.Lbl_vitesse_modbus.Name = "Lbl_vitesse_modbus";
			this.Lbl_vitesse_modbus.Size = new System.Drawing.Size(100, 18);
			this.Lbl_vitesse_modbus.TabIndex = 80;
			this.Lbl_vitesse_modbus.Text = "Vitesse";
			//
			//imageList1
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
			//Lbl_simulation
			//
			this.Lbl_simulation.Font = new System.Drawing.Font("Tahoma", 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_simulation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_simulation.Location = new System.Drawing.Point(168, 228);
			this.Lbl_simulation.Name = "Lbl_simulation";
			this.Lbl_simulation.Size = new System.Drawing.Size(60, 15);
			this.Lbl_simulation.TabIndex = 2;
			this.Lbl_simulation.Text = "Mesure";
			this.Lbl_simulation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Lbl_parametres
			//
			this.Lbl_parametres.Font = new System.Drawing.Font("Tahoma", 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_parametres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_parametres.Location = new System.Drawing.Point(95, 228);
			this.Lbl_parametres.Name = "Lbl_parametres";
			this.Lbl_parametres.Size = new System.Drawing.Size(60, 15);
			this.Lbl_parametres.TabIndex = 4;
			this.Lbl_parametres.Text = "Paramètres";
			this.Lbl_parametres.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Lbl_configuration
			//
			this.Lbl_configuration.Font = new System.Drawing.Font("Tahoma", 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_configuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
			this.Lbl_configuration.Location = new System.Drawing.Point(16, 228);
			this.Lbl_configuration.Name = "Lbl_configuration";
			this.Lbl_configuration.Size = new System.Drawing.Size(67, 12);
			this.Lbl_configuration.TabIndex = 6;
			this.Lbl_configuration.Text = "Configuration";
			this.Lbl_configuration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Lbl_start_infos
			//
			this.Lbl_start_infos.BackColor = System.Drawing.Color.White;
			this.Lbl_start_infos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Lbl_start_infos.Location = new System.Drawing.Point(0, -1);
			this.Lbl_start_infos.Name = "Lbl_start_infos";
			this.Lbl_start_infos.Size = new System.Drawing.Size(246, 161);
			this.Lbl_start_infos.TabIndex = 7;
			this.Lbl_start_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_start
			//
			this.Pnl_start.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_start.Controls.Add(this.Lbl_simulation);
			this.Pnl_start.Controls.Add(this.Lbl_parametres);
			this.Pnl_start.Controls.Add(this.Lbl_configuration);
			this.Pnl_start.Controls.Add(this.Btn_configuration);
			this.Pnl_start.Controls.Add(this.Btn_parametres);
			this.Pnl_start.Controls.Add(this.Btn_simulation);
			this.Pnl_start.Controls.Add(this.Pnl_mesures);
			this.Pnl_start.Location = new System.Drawing.Point(-1, 27);
			this.Pnl_start.Name = "Pnl_start";
			this.Pnl_start.Size = new System.Drawing.Size(247, 246);
			this.Pnl_start.TabIndex = 11;
			//
			//Btn_configuration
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
			//Btn_parametres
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
			//Btn_simulation
			//
			this.Btn_simulation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_simulation.BackgroundImage")));
			this.Btn_simulation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_simulation.Location = new System.Drawing.Point(171, 165);
			this.Btn_simulation.Name = "Btn_simulation";
			this.Btn_simulation.Size = new System.Drawing.Size(54, 60);
			this.Btn_simulation.TabIndex = 10;
			this.Btn_simulation.UseVisualStyleBackColor = true;
			this.Btn_simulation.MouseLeave += new System.EventHandler(this.Btn_simulation_MouseLeave);
			this.Btn_simulation.Click += new System.EventHandler(this.Btn_simulation_Click);
			this.Btn_simulation.MouseEnter += new System.EventHandler(this.Btn_simulation_MouseEnter);
			//
			//Pnl_mesures
			//
			this.Pnl_mesures.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mesures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up1);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down1);
			this.Pnl_mesures.Controls.Add(this.Btn_AL_acquit);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_4);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_3);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
			this.Pnl_mesures.Controls.Add(this.Chx_AL4);
			this.Pnl_mesures.Controls.Add(this.Chx_AL3);
			this.Pnl_mesures.Controls.Add(this.Chx_AL2);
			this.Pnl_mesures.Controls.Add(this.Lbl_alarmes);
			this.Pnl_mesures.Controls.Add(this.Chx_AL1);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_ent);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_alarm);
			this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_SA);
			this.Pnl_mesures.Controls.Add(this.Pnl_simul_v);
			this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mesures.Name = "Pnl_mesures";
			this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
			this.Pnl_mesures.TabIndex = 21;
			//
			//Bar_mes_up2
			//
			this.Bar_mes_up2.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up2.Location = new System.Drawing.Point(224, 87);
			this.Bar_mes_up2.Name = "Bar_mes_up2";
			this.Bar_mes_up2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up2.TabIndex = 169;
			this.Bar_mes_up2.Visible = false;
			//
			//Bar_mes_up1
			//
			this.Bar_mes_up1.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up1.Location = new System.Drawing.Point(196, 87);
			this.Bar_mes_up1.Name = "Bar_mes_up1";
			this.Bar_mes_up1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up1.TabIndex = 168;
			this.Bar_mes_up1.Visible = false;
			//
			//Bar_mes_down2
			//
			this.Bar_mes_down2.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down2.Location = new System.Drawing.Point(224, 115);
			this.Bar_mes_down2.Name = "Bar_mes_down2";
			this.Bar_mes_down2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down2.TabIndex = 167;
			this.Bar_mes_down2.Visible = false;
			//
			//Bar_mes_down1
			//
			this.Bar_mes_down1.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down1.Location = new System.Drawing.Point(196, 115);
			this.Bar_mes_down1.Name = "Bar_mes_down1";
			this.Bar_mes_down1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down1.TabIndex = 166;
			this.Bar_mes_down1.Visible = false;
			//
			//Btn_AL_acquit
			//
			this.Btn_AL_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_AL_acquit.BackgroundImage")));
			this.Btn_AL_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_AL_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_AL_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_AL_acquit.Location = new System.Drawing.Point(6, 138);
			this.Btn_AL_acquit.Name = "Btn_AL_acquit";
			this.Btn_AL_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL_acquit.TabIndex = 165;
			this.Btn_AL_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL_acquit.Click += new System.EventHandler(this.Btn_AL_acquit_Click);
			//
			//Lbl_mes_mini_4
			//
			this.Lbl_mes_mini_4.AutoSize = true;
			this.Lbl_mes_mini_4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_4.Location = new System.Drawing.Point(215, 145);
			this.Lbl_mes_mini_4.Name = "Lbl_mes_mini_4";
			this.Lbl_mes_mini_4.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_4.TabIndex = 133;
			this.Lbl_mes_mini_4.Text = "SA 2";
			this.Lbl_mes_mini_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Lbl_mes_mini_4.Visible = false;
			//
			//Lbl_mes_mini_3
			//
			this.Lbl_mes_mini_3.AutoSize = true;
			this.Lbl_mes_mini_3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_3.Location = new System.Drawing.Point(187, 145);
			this.Lbl_mes_mini_3.Name = "Lbl_mes_mini_3";
			this.Lbl_mes_mini_3.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_3.TabIndex = 134;
			this.Lbl_mes_mini_3.Text = "SA 1";
			this.Lbl_mes_mini_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Lbl_mes_mini_3.Visible = false;
			//
			//Btn_page_mesure_prec
			//
			this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
			this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_page_mesure_prec.Location = new System.Drawing.Point(192, -1);
			this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
			this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_prec.TabIndex = 3;
			this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
			//
			//Chx_AL4
			//
			this.Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL4.ForeColor = System.Drawing.Color.White;
			this.Chx_AL4.Location = new System.Drawing.Point(155, 136);
			this.Chx_AL4.Name = "Chx_AL4";
			this.Chx_AL4.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL4.TabIndex = 131;
			this.Chx_AL4.Text = "4";
			this.Chx_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL4.Visible = false;
			//
			//Chx_AL3
			//
			this.Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL3.ForeColor = System.Drawing.Color.White;
			this.Chx_AL3.Location = new System.Drawing.Point(130, 136);
			this.Chx_AL3.Name = "Chx_AL3";
			this.Chx_AL3.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL3.TabIndex = 130;
			this.Chx_AL3.Text = "3";
			this.Chx_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL3.Visible = false;
			//
			//Chx_AL2
			//
			this.Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL2.ForeColor = System.Drawing.Color.White;
			this.Chx_AL2.Location = new System.Drawing.Point(105, 136);
			this.Chx_AL2.Name = "Chx_AL2";
			this.Chx_AL2.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL2.TabIndex = 129;
			this.Chx_AL2.Text = "2";
			this.Chx_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL2.Visible = false;
			//
			//Lbl_alarmes
			//
			this.Lbl_alarmes.AutoSize = true;
			this.Lbl_alarmes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_alarmes.ForeColor = System.Drawing.Color.White;
			this.Lbl_alarmes.Location = new System.Drawing.Point(24, 140);
			this.Lbl_alarmes.Name = "Lbl_alarmes";
			this.Lbl_alarmes.Size = new System.Drawing.Size(52, 12);
			this.Lbl_alarmes.TabIndex = 128;
			this.Lbl_alarmes.Text = "A l a r m e s";
			this.Lbl_alarmes.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.Lbl_alarmes.Visible = false;
			//
			//Chx_AL1
			//
			this.Chx_AL1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL1.ForeColor = System.Drawing.Color.White;
			this.Chx_AL1.Location = new System.Drawing.Point(80, 136);
			this.Chx_AL1.Name = "Chx_AL1";
			this.Chx_AL1.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL1.TabIndex = 127;
			this.Chx_AL1.Text = "1";
			this.Chx_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL1.Visible = false;
			//
			//Btn_page_mesure_suiv
			//
			this.Btn_page_mesure_suiv.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_suiv.BackgroundImage")));
			this.Btn_page_mesure_suiv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_suiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(218, -1);
			this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
			this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_suiv.TabIndex = 2;
			this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
			//
			//Pnl_mes_ent
			//
			this.Pnl_mes_ent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_ent.Controls.Add(this.Chx_mes_unite);
			this.Pnl_mes_ent.Controls.Add(this.Chx_mes_phy);
			this.Pnl_mes_ent.Controls.Add(this.Lbl_mes_phy);
			this.Pnl_mes_ent.Controls.Add(this.Lbl_mes_format);
			this.Pnl_mes_ent.Controls.Add(this.Btn_acquit);
			this.Pnl_mes_ent.Controls.Add(this.Chx_mes_format);
			this.Pnl_mes_ent.Controls.Add(this.Chx_mes_min);
			this.Pnl_mes_ent.Controls.Add(this.Chx_mes_max);
			this.Pnl_mes_ent.Controls.Add(this.Lbl_mes_min);
			this.Pnl_mes_ent.Controls.Add(this.Lbl_mes_max);
			this.Pnl_mes_ent.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_ent.Name = "Pnl_mes_ent";
			this.Pnl_mes_ent.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_ent.TabIndex = 22;
			//
			//Chx_mes_unite
			//
			this.Chx_mes_unite.AutoSize = true;
			this.Chx_mes_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_unite.Location = new System.Drawing.Point(159, 53);
			this.Chx_mes_unite.Name = "Chx_mes_unite";
			this.Chx_mes_unite.Size = new System.Drawing.Size(32, 13);
			this.Chx_mes_unite.TabIndex = 139;
			this.Chx_mes_unite.Text = "ohms";
			this.Chx_mes_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Chx_mes_phy
			//
			this.Chx_mes_phy.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_phy.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_phy.Location = new System.Drawing.Point(86, 48);
			this.Chx_mes_phy.Name = "Chx_mes_phy";
			this.Chx_mes_phy.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_phy.TabIndex = 137;
			this.Chx_mes_phy.Text = "00000.";
			this.Chx_mes_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Lbl_mes_phy
			//
			this.Lbl_mes_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_phy.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_phy.Location = new System.Drawing.Point(3, 53);
			this.Lbl_mes_phy.Name = "Lbl_mes_phy";
			this.Lbl_mes_phy.Size = new System.Drawing.Size(96, 13);
			this.Lbl_mes_phy.TabIndex = 138;
			this.Lbl_mes_phy.Text = "Valeur physique";
			this.Lbl_mes_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Lbl_mes_format
			//
			this.Lbl_mes_format.AutoSize = true;
			this.Lbl_mes_format.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_format.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_format.Location = new System.Drawing.Point(4, 15);
			this.Lbl_mes_format.Name = "Lbl_mes_format";
			this.Lbl_mes_format.Size = new System.Drawing.Size(47, 14);
			this.Lbl_mes_format.TabIndex = 121;
			this.Lbl_mes_format.Text = "Entrée";
			this.Lbl_mes_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Btn_acquit
			//
			this.Btn_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_acquit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_acquit.BackgroundImage")));
			this.Btn_acquit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_acquit.ForeColor = System.Drawing.Color.Black;
			this.Btn_acquit.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Btn_acquit.Location = new System.Drawing.Point(162, 91);
			this.Btn_acquit.Name = "Btn_acquit";
			this.Btn_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_acquit.TabIndex = 136;
			this.Btn_acquit.UseVisualStyleBackColor = false;
			this.Btn_acquit.Click += new System.EventHandler(this.Btn_acquit_Click);
			//
			//Chx_mes_format
			//
			this.Chx_mes_format.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_format.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_format.Location = new System.Drawing.Point(54, 3);
			this.Chx_mes_format.Name = "Chx_mes_format";
			this.Chx_mes_format.Size = new System.Drawing.Size(133, 37);
			this.Chx_mes_format.TabIndex = 122;
			this.Chx_mes_format.Text = "-1.9999";
			this.Chx_mes_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Chx_mes_min
			//
			this.Chx_mes_min.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_min.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_min.Location = new System.Drawing.Point(86, 75);
			this.Chx_mes_min.Name = "Chx_mes_min";
			this.Chx_mes_min.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_min.TabIndex = 123;
			this.Chx_mes_min.Text = "-1.9999";
			this.Chx_mes_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Chx_mes_max
			//
			this.Chx_mes_max.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_max.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_max.Location = new System.Drawing.Point(86, 102);
			this.Chx_mes_max.Name = "Chx_mes_max";
			this.Chx_mes_max.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_max.TabIndex = 124;
			this.Chx_mes_max.Text = "00000.";
			this.Chx_mes_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Lbl_mes_min
			//
			this.Lbl_mes_min.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_min.Location = new System.Drawing.Point(5, 80);
			this.Lbl_mes_min.Name = "Lbl_mes_min";
			this.Lbl_mes_min.Size = new System.Drawing.Size(63, 13);
			this.Lbl_mes_min.TabIndex = 125;
			this.Lbl_mes_min.Text = "Mini";
			this.Lbl_mes_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Lbl_mes_max
			//
			this.Lbl_mes_max.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_max.Location = new System.Drawing.Point(5, 107);
			this.Lbl_mes_max.Name = "Lbl_mes_max";
			this.Lbl_mes_max.Size = new System.Drawing.Size(30, 13);
			this.Lbl_mes_max.TabIndex = 126;
			this.Lbl_mes_max.Text = "Maxi";
			this.Lbl_mes_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Pnl_mes_alarm
			//
			this.Pnl_mes_alarm.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL1);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_mes_alarmes);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL1);
			this.Pnl_mes_alarm.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_alarm.Name = "Pnl_mes_alarm";
			this.Pnl_mes_alarm.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_alarm.TabIndex = 24;
			//
			//Pnl_mes_AL4
			//
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_affect_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_under_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil1_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil2_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_upper_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_AL4);
			this.Pnl_mes_AL4.Location = new System.Drawing.Point(18, 102);
			this.Pnl_mes_AL4.Name = "Pnl_mes_AL4";
			this.Pnl_mes_AL4.Size = new System.Drawing.Size(167, 23);
			this.Pnl_mes_AL4.TabIndex = 178;
			//
			//Lbl_affect_AL4
			//
			this.Lbl_affect_AL4.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL4.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL4.Name = "Lbl_affect_AL4";
			this.Lbl_affect_AL4.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL4.TabIndex = 172;
			//
			//Bar_under_AL4
			//
			this.Bar_under_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bar_under_AL4.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL4.Name = "Bar_under_AL4";
			this.Bar_under_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL4.TabIndex = 170;
			//
			//Lbl_mes_seuil1_AL4
			//
			this.Lbl_mes_seuil1_AL4.AutoSize = true;
			this.Lbl_mes_seuil1_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL4.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL4.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL4.Name = "Lbl_mes_seuil1_AL4";
			this.Lbl_mes_seuil1_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL4.TabIndex = 21;
			this.Lbl_mes_seuil1_AL4.Text = "99999.";
			//
			//Lbl_mes_seuil2_AL4
			//
			this.Lbl_mes_seuil2_AL4.AutoSize = true;
			this.Lbl_mes_seuil2_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL4.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL4.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL4.Name = "Lbl_mes_seuil2_AL4";
			this.Lbl_mes_seuil2_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL4.TabIndex = 173;
			this.Lbl_mes_seuil2_AL4.Text = "99999.";
			//
			//Bar_upper_AL4
			//
			this.Bar_upper_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL4.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL4.Name = "Bar_upper_AL4";
			this.Bar_upper_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL4.TabIndex = 171;
			//
			//Bar_AL4
			//
			this.Bar_AL4.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL4.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL4.Name = "Bar_AL4";
			this.Bar_AL4.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL4.TabIndex = 169;
			//
			//Pnl_mes_AL3
			//
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_affect_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_under_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil1_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil2_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_upper_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_AL3);
			this.Pnl_mes_AL3.Location = new System.Drawing.Point(18, 74);
			this.Pnl_mes_AL3.Name = "Pnl_mes_AL3";
			this.Pnl_mes_AL3.Size = new System.Drawing.Size(167, 23);
			this.Pnl_mes_AL3.TabIndex = 177;
			//
			//Lbl_affect_AL3
			//
			this.Lbl_affect_AL3.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL3.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL3.Name = "Lbl_affect_AL3";
			this.Lbl_affect_AL3.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL3.TabIndex = 172;
			//
			//Bar_under_AL3
			//
			this.Bar_under_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bar_under_AL3.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL3.Name = "Bar_under_AL3";
			this.Bar_under_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL3.TabIndex = 170;
			//
			//Lbl_mes_seuil1_AL3
			//
			this.Lbl_mes_seuil1_AL3.AutoSize = true;
			this.Lbl_mes_seuil1_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL3.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL3.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL3.Name = "Lbl_mes_seuil1_AL3";
			this.Lbl_mes_seuil1_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL3.TabIndex = 21;
			this.Lbl_mes_seuil1_AL3.Text = "99999.";
			//
			//Lbl_mes_seuil2_AL3
			//
			this.Lbl_mes_seuil2_AL3.AutoSize = true;
			this.Lbl_mes_seuil2_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL3.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL3.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL3.Name = "Lbl_mes_seuil2_AL3";
			this.Lbl_mes_seuil2_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL3.TabIndex = 173;
			this.Lbl_mes_seuil2_AL3.Text = "99999.";
			//
			//Bar_upper_AL3
			//
			this.Bar_upper_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL3.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL3.Name = "Bar_upper_AL3";
			this.Bar_upper_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL3.TabIndex = 171;
			//
			//Bar_AL3
			//
			this.Bar_AL3.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL3.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL3.Name = "Bar_AL3";
			this.Bar_AL3.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL3.TabIndex = 169;
			//
			//Pnl_mes_AL2
			//
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_affect_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_under_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil1_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil2_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_upper_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_AL2);
			this.Pnl_mes_AL2.Location = new System.Drawing.Point(18, 47);
			this.Pnl_mes_AL2.Name = "Pnl_mes_AL2";
			this.Pnl_mes_AL2.Size = new System.Drawing.Size(167, 23);
			this.Pnl_mes_AL2.TabIndex = 176;
			//
			//Lbl_affect_AL2
			//
			this.Lbl_affect_AL2.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL2.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL2.Name = "Lbl_affect_AL2";
			this.Lbl_affect_AL2.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL2.TabIndex = 172;
			//
			//Bar_under_AL2
			//
			this.Bar_under_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bar_under_AL2.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL2.Name = "Bar_under_AL2";
			this.Bar_under_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL2.TabIndex = 170;
			//
			//Lbl_mes_seuil1_AL2
			//
			this.Lbl_mes_seuil1_AL2.AutoSize = true;
			this.Lbl_mes_seuil1_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL2.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL2.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL2.Name = "Lbl_mes_seuil1_AL2";
			this.Lbl_mes_seuil1_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL2.TabIndex = 21;
			this.Lbl_mes_seuil1_AL2.Text = "99999.";
			//
			//Lbl_mes_seuil2_AL2
			//
			this.Lbl_mes_seuil2_AL2.AutoSize = true;
			this.Lbl_mes_seuil2_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL2.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL2.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL2.Name = "Lbl_mes_seuil2_AL2";
			this.Lbl_mes_seuil2_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL2.TabIndex = 173;
			this.Lbl_mes_seuil2_AL2.Text = "99999.";
			//
			//Bar_upper_AL2
			//
			this.Bar_upper_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL2.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL2.Name = "Bar_upper_AL2";
			this.Bar_upper_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL2.TabIndex = 171;
			//
			//Bar_AL2
			//
			this.Bar_AL2.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL2.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL2.Name = "Bar_AL2";
			this.Bar_AL2.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL2.TabIndex = 169;
			//
			//Pnl_mes_AL1
			//
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_affect_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil1_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil2_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_under_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_upper_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_AL1);
			this.Pnl_mes_AL1.Location = new System.Drawing.Point(18, 21);
			this.Pnl_mes_AL1.Name = "Pnl_mes_AL1";
			this.Pnl_mes_AL1.Size = new System.Drawing.Size(167, 23);
			this.Pnl_mes_AL1.TabIndex = 175;
			//
			//Lbl_affect_AL1
			//
			this.Lbl_affect_AL1.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL1.Location = new System.Drawing.Point(163, 1);
			this.Lbl_affect_AL1.Name = "Lbl_affect_AL1";
			this.Lbl_affect_AL1.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL1.TabIndex = 172;
			//
			//Lbl_mes_seuil1_AL1
			//
			this.Lbl_mes_seuil1_AL1.AutoSize = true;
			this.Lbl_mes_seuil1_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL1.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL1.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil1_AL1.Name = "Lbl_mes_seuil1_AL1";
			this.Lbl_mes_seuil1_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL1.TabIndex = 21;
			this.Lbl_mes_seuil1_AL1.Text = "99999.";
			//
			//Lbl_mes_seuil2_AL1
			//
			this.Lbl_mes_seuil2_AL1.AutoSize = true;
			this.Lbl_mes_seuil2_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL1.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL1.Margin = new System.Windows.Forms.Padding(0);
			this.Lbl_mes_seuil2_AL1.Name = "Lbl_mes_seuil2_AL1";
			this.Lbl_mes_seuil2_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL1.TabIndex = 173;
			this.Lbl_mes_seuil2_AL1.Text = "99999.";
			//
			//Bar_under_AL1
			//
			this.Bar_under_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Bar_under_AL1.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL1.Name = "Bar_under_AL1";
			this.Bar_under_AL1.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL1.TabIndex = 170;
			//
			//Bar_upper_AL1
			//
			this.Bar_upper_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL1.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL1.Name = "Bar_upper_AL1";
			this.Bar_upper_AL1.Size = new System.Drawing.Size(93, 10);
			this.Bar_upper_AL1.TabIndex = 171;
			//
			//Bar_AL1
			//
			this.Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL1.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL1.Name = "Bar_AL1";
			this.Bar_AL1.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL1.TabIndex = 169;
			//
			//Lbl_mes_alarmes
			//
			this.Lbl_mes_alarmes.AutoSize = true;
			this.Lbl_mes_alarmes.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_alarmes.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_alarmes.Location = new System.Drawing.Point(22, 3);
			this.Lbl_mes_alarmes.Name = "Lbl_mes_alarmes";
			this.Lbl_mes_alarmes.Size = new System.Drawing.Size(55, 14);
			this.Lbl_mes_alarmes.TabIndex = 148;
			this.Lbl_mes_alarmes.Text = "Alarmes";
			this.Lbl_mes_alarmes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//Lbl_etat_AL4
			//
			this.Lbl_etat_AL4.AutoSize = true;
			this.Lbl_etat_AL4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL4.Location = new System.Drawing.Point(3, 101);
			this.Lbl_etat_AL4.Name = "Lbl_etat_AL4";
			this.Lbl_etat_AL4.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL4.TabIndex = 136;
			this.Lbl_etat_AL4.Text = "4";
			this.Lbl_etat_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Lbl_etat_AL3
			//
			this.Lbl_etat_AL3.AutoSize = true;
			this.Lbl_etat_AL3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL3.Location = new System.Drawing.Point(3, 73);
			this.Lbl_etat_AL3.Name = "Lbl_etat_AL3";
			this.Lbl_etat_AL3.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL3.TabIndex = 135;
			this.Lbl_etat_AL3.Text = "3";
			this.Lbl_etat_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Lbl_etat_AL2
			//
			this.Lbl_etat_AL2.AutoSize = true;
			this.Lbl_etat_AL2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL2.Location = new System.Drawing.Point(3, 46);
			this.Lbl_etat_AL2.Name = "Lbl_etat_AL2";
			this.Lbl_etat_AL2.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL2.TabIndex = 134;
			this.Lbl_etat_AL2.Text = "2";
			this.Lbl_etat_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Lbl_etat_AL1
			//
			this.Lbl_etat_AL1.AutoSize = true;
			this.Lbl_etat_AL1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_etat_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL1.Location = new System.Drawing.Point(3, 20);
			this.Lbl_etat_AL1.Name = "Lbl_etat_AL1";
			this.Lbl_etat_AL1.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL1.TabIndex = 132;
			this.Lbl_etat_AL1.Text = "1";
			this.Lbl_etat_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Pnl_mes_SA
			//
			this.Pnl_mes_SA.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_SA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_mes_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_etat_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Lbl_etat_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA2);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA2_unite);
			this.Pnl_mes_SA.Controls.Add(this.Chx_etat_SA1_unite);
			this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA1);
			this.Pnl_mes_SA.Controls.Add(this.Chx_mes_SA2);
			this.Pnl_mes_SA.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_SA.Name = "Pnl_mes_SA";
			this.Pnl_mes_SA.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_SA.TabIndex = 26;
			//
			//Lbl_mes_SA1
			//
			this.Lbl_mes_SA1.AutoSize = true;
			this.Lbl_mes_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA1.Location = new System.Drawing.Point(3, 43);
			this.Lbl_mes_SA1.Name = "Lbl_mes_SA1";
			this.Lbl_mes_SA1.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA1.TabIndex = 148;
			this.Lbl_mes_SA1.Text = "Voie";
			this.Lbl_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Lbl_mes_SA2
			//
			this.Lbl_mes_SA2.AutoSize = true;
			this.Lbl_mes_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA2.Location = new System.Drawing.Point(3, 110);
			this.Lbl_mes_SA2.Name = "Lbl_mes_SA2";
			this.Lbl_mes_SA2.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA2.TabIndex = 149;
			this.Lbl_mes_SA2.Text = "Voie";
			this.Lbl_mes_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Lbl_etat_SA1
			//
			this.Lbl_etat_SA1.AutoSize = true;
			this.Lbl_etat_SA1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA1.Location = new System.Drawing.Point(3, 14);
			this.Lbl_etat_SA1.Name = "Lbl_etat_SA1";
			this.Lbl_etat_SA1.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA1.TabIndex = 147;
			this.Lbl_etat_SA1.Text = "S A 1";
			this.Lbl_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Lbl_etat_SA2
			//
			this.Lbl_etat_SA2.AutoSize = true;
			this.Lbl_etat_SA2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA2.Location = new System.Drawing.Point(3, 80);
			this.Lbl_etat_SA2.Name = "Lbl_etat_SA2";
			this.Lbl_etat_SA2.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA2.TabIndex = 146;
			this.Lbl_etat_SA2.Text = "S A 2";
			this.Lbl_etat_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Chx_etat_SA1
			//
			this.Chx_etat_SA1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_etat_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_etat_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_etat_SA1.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA1.Location = new System.Drawing.Point(49, 2);
			this.Chx_etat_SA1.Name = "Chx_etat_SA1";
			this.Chx_etat_SA1.Size = new System.Drawing.Size(115, 37);
			this.Chx_etat_SA1.TabIndex = 145;
			this.Chx_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Chx_etat_SA2
			//
			this.Chx_etat_SA2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_etat_SA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_etat_SA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_etat_SA2.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA2.Location = new System.Drawing.Point(49, 67);
			this.Chx_etat_SA2.Name = "Chx_etat_SA2";
			this.Chx_etat_SA2.Size = new System.Drawing.Size(115, 37);
			this.Chx_etat_SA2.TabIndex = 144;
			this.Chx_etat_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Chx_etat_SA2_unite
			//
			this.Chx_etat_SA2_unite.AutoSize = true;
			this.Chx_etat_SA2_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA2_unite.Location = new System.Drawing.Point(165, 81);
			this.Chx_etat_SA2_unite.Name = "Chx_etat_SA2_unite";
			this.Chx_etat_SA2_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_etat_SA2_unite.TabIndex = 141;
			this.Chx_etat_SA2_unite.Text = "mA";
			this.Chx_etat_SA2_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Chx_etat_SA1_unite
			//
			this.Chx_etat_SA1_unite.AutoSize = true;
			this.Chx_etat_SA1_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_etat_SA1_unite.Location = new System.Drawing.Point(165, 15);
			this.Chx_etat_SA1_unite.Name = "Chx_etat_SA1_unite";
			this.Chx_etat_SA1_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_etat_SA1_unite.TabIndex = 140;
			this.Chx_etat_SA1_unite.Text = "mA";
			this.Chx_etat_SA1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Chx_mes_SA1
			//
			this.Chx_mes_SA1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_SA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_SA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_SA1.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_SA1.Location = new System.Drawing.Point(49, 40);
			this.Chx_mes_SA1.Name = "Chx_mes_SA1";
			this.Chx_mes_SA1.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_SA1.TabIndex = 123;
			this.Chx_mes_SA1.Text = "-1.9999";
			this.Chx_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Chx_mes_SA2
			//
			this.Chx_mes_SA2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_SA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_SA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_SA2.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_SA2.Location = new System.Drawing.Point(49, 105);
			this.Chx_mes_SA2.Name = "Chx_mes_SA2";
			this.Chx_mes_SA2.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_SA2.TabIndex = 124;
			this.Chx_mes_SA2.Text = "00000.";
			this.Chx_mes_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Pnl_simul_v
			//
			this.Pnl_simul_v.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_simul_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_simul_v.Controls.Add(this.Btn_val_simul);
			this.Pnl_simul_v.Controls.Add(this.Chx_simul);
			this.Pnl_simul_v.Controls.Add(this.Lbl_simul);
			this.Pnl_simul_v.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_simul_v.Name = "Pnl_simul_v";
			this.Pnl_simul_v.Size = new System.Drawing.Size(190, 130);
			this.Pnl_simul_v.TabIndex = 23;
			//
			//Btn_val_simul
			//
			this.Btn_val_simul.Image = ((System.Drawing.Image)(resources.GetObject("Btn_val_simul.Image")));
			this.Btn_val_simul.Location = new System.Drawing.Point(151, 55);
			this.Btn_val_simul.Name = "Btn_val_simul";
			this.Btn_val_simul.Size = new System.Drawing.Size(25, 31);
			this.Btn_val_simul.TabIndex = 124;
			this.Btn_val_simul.UseVisualStyleBackColor = true;
			this.Btn_val_simul.Click += new System.EventHandler(this.Btn_val_simul_Click);
			//
			//Chx_simul
			//
			this.Chx_simul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_simul.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_simul.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Chx_simul.LinkColor = System.Drawing.Color.White;
			this.Chx_simul.Location = new System.Drawing.Point(17, 53);
			this.Chx_simul.Name = "Chx_simul";
			this.Chx_simul.Size = new System.Drawing.Size(133, 37);
			this.Chx_simul.TabIndex = 123;
			this.Chx_simul.TabStop = true;
			this.Chx_simul.Tag = "182";
			this.Chx_simul.Text = "-1.9999";
			this.Chx_simul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_simul.VisitedLinkColor = System.Drawing.Color.White;
			this.Chx_simul.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_simul_LinkClicked);
			//
			//Lbl_simul
			//
			this.Lbl_simul.AutoSize = true;
			this.Lbl_simul.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_simul.ForeColor = System.Drawing.Color.White;
			this.Lbl_simul.Location = new System.Drawing.Point(15, 33);
			this.Lbl_simul.Name = "Lbl_simul";
			this.Lbl_simul.Size = new System.Drawing.Size(141, 14);
			this.Lbl_simul.TabIndex = 121;
			this.Lbl_simul.Text = "Simulation de l\'entrée";
			this.Lbl_simul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Pnl_retour
			//
			this.Pnl_retour.BackColor = System.Drawing.SystemColors.Control;
			this.Pnl_retour.Controls.Add(this.Tool_retour);
			this.Pnl_retour.Location = new System.Drawing.Point(0, 0);
			this.Pnl_retour.Name = "Pnl_retour";
			this.Pnl_retour.Size = new System.Drawing.Size(287, 27);
			this.Pnl_retour.TabIndex = 10;
			//
			//Tool_retour
			//
			this.Tool_retour.AutoSize = false;
			this.Tool_retour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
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
			this.Tool_retour.Size = new System.Drawing.Size(270, 25);
			this.Tool_retour.TabIndex = 19;
			this.Tool_retour.Text = "toolStrip1";
			//
			//Btn_retour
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
			//Btn_save
			//
			this.Btn_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Btn_save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_save.Image")));
			this.Btn_save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Btn_save.Name = "Btn_save";
			this.Btn_save.Size = new System.Drawing.Size(23, 22);
			this.Btn_save.Text = "&Enregistrer";
			this.Btn_save.Click += new System.EventHandler(this.Btn_save_Click);
			//
			//imprimerToolStripButton
			//
			this.imprimerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.imprimerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimerToolStripButton.Image")));
			this.imprimerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.imprimerToolStripButton.Name = "imprimerToolStripButton";
			this.imprimerToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.imprimerToolStripButton.Text = "&Imprimer";
			this.imprimerToolStripButton.Click += new System.EventHandler(this.imprimerToolStripButton_Click);
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			//Lbl_status
			//
			this.Lbl_status.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.Lbl_status.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_status.ForeColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_status.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_status.Image")));
			this.Lbl_status.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Lbl_status.Name = "Lbl_status";
			this.Lbl_status.Size = new System.Drawing.Size(73, 22);
			this.Lbl_status.Text = "O f f l i n e";
			this.Lbl_status.Click += new System.EventHandler(this.Lbl_status_Click);
			//
			//Bar_update
			//
			this.Bar_update.Enabled = false;
			this.Bar_update.Maximum = 1000;
			this.Bar_update.Name = "Bar_update";
			this.Bar_update.Size = new System.Drawing.Size(75, 22);
			this.Bar_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.Bar_update.Visible = false;
			//
			//Pnl_entree
			//
			this.Pnl_entree.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_entree.Controls.Add(this.Slash_entree_spec);
			this.Pnl_entree.Controls.Add(this.Chx_filtre);
			this.Pnl_entree.Controls.Add(this.Lbl_filtre);
			this.Pnl_entree.Controls.Add(this.Slash_cutoff);
			this.Pnl_entree.Controls.Add(this.Slash_affichage);
			this.Pnl_entree.Controls.Add(this.Chx_fin_affichage);
			this.Pnl_entree.Controls.Add(this.Chx_fin_entree_spec);
			this.Pnl_entree.Controls.Add(this.Lbl_resolution);
			this.Pnl_entree.Controls.Add(this.Lbl_entree_spec);
			this.Pnl_entree.Controls.Add(this.Pic_entree);
			this.Pnl_entree.Controls.Add(this.Lbl_entree);
			this.Pnl_entree.Controls.Add(this.Chx_segment);
			this.Pnl_entree.Controls.Add(this.Lbl_affichage);
			this.Pnl_entree.Controls.Add(this.Chx_debut_affichage);
			this.Pnl_entree.Controls.Add(this.Lbl_fonction);
			this.Pnl_entree.Controls.Add(this.Lbl_unite);
			this.Pnl_entree.Controls.Add(this.Chx_fonction);
			this.Pnl_entree.Controls.Add(this.Chx_debut_entree_spec);
			this.Pnl_entree.Controls.Add(this.Lbl_type_entree);
			this.Pnl_entree.Controls.Add(this.Chx_type_entree);
			this.Pnl_entree.Controls.Add(this.Lbl_capteur_temperature);
			this.Pnl_entree.Controls.Add(this.Lbl_calibre_process);
			this.Pnl_entree.Controls.Add(this.Lbl_point);
			this.Pnl_entree.Controls.Add(this.Chx_point);
			this.Pnl_entree.Controls.Add(this.Chx_unite);
			this.Pnl_entree.Controls.Add(this.Chx_resolution);
			this.Pnl_entree.Controls.Add(this.Lbl_csf);
			this.Pnl_entree.Controls.Add(this.Lbl_cutoff);
			this.Pnl_entree.Controls.Add(this.Chx_csf);
			this.Pnl_entree.Controls.Add(this.Chx_cutoff);
			this.Pnl_entree.Controls.Add(this.Chx_valeur_csf);
			this.Pnl_entree.Controls.Add(this.Chx_valeur_cutoff);
			this.Pnl_entree.Controls.Add(this.Chx_temp_csf);
			this.Pnl_entree.Controls.Add(this.Chx_ecart_csf);
			this.Pnl_entree.Controls.Add(this.Chx_calibre_temperature);
			this.Pnl_entree.Controls.Add(this.Chx_Temp_SPEC);
			this.Pnl_entree.Controls.Add(this.Chx_calibre_process);
			this.Pnl_entree.Location = new System.Drawing.Point(1, 500);
			this.Pnl_entree.Name = "Pnl_entree";
			this.Pnl_entree.Size = new System.Drawing.Size(227, 181);
			this.Pnl_entree.TabIndex = 9;
			this.Pnl_entree.Visible = false;
			//
			//Slash_entree_spec
			//
			this.Slash_entree_spec.Location = new System.Drawing.Point(158, 54);
			this.Slash_entree_spec.Name = "Slash_entree_spec";
			this.Slash_entree_spec.Size = new System.Drawing.Size(8, 18);
			this.Slash_entree_spec.TabIndex = 0;
			this.Slash_entree_spec.Text = "/";
			//
			//Chx_filtre
			//
			this.Chx_filtre.Location = new System.Drawing.Point(108, 162);
			this.Chx_filtre.Name = "Chx_filtre";
			this.Chx_filtre.Size = new System.Drawing.Size(116, 18);
			this.Chx_filtre.TabIndex = 154;
			this.Chx_filtre.Tag = "19";
			this.Chx_filtre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_filtre_LinkClicked);
			//
			//Lbl_filtre
			//
			this.Lbl_filtre.Location = new System.Drawing.Point(3, 162);
			this.Lbl_filtre.Name = "Lbl_filtre";
			this.Lbl_filtre.Size = new System.Drawing.Size(100, 18);
			this.Lbl_filtre.TabIndex = 201;
			this.Lbl_filtre.Text = "Filtre numérique";
			//
			//Slash_cutoff
			//
			this.Slash_cutoff.Location = new System.Drawing.Point(158, 144);
			this.Slash_cutoff.Name = "Slash_cutoff";
			this.Slash_cutoff.Size = new System.Drawing.Size(8, 18);
			this.Slash_cutoff.TabIndex = 202;
			this.Slash_cutoff.Text = ":";
			//
			//Slash_affichage
			//
			this.Slash_affichage.Location = new System.Drawing.Point(158, 108);
			this.Slash_affichage.Name = "Slash_affichage";
			this.Slash_affichage.Size = new System.Drawing.Size(8, 18);
			this.Slash_affichage.TabIndex = 203;
			this.Slash_affichage.Text = "/";
			//
			//Chx_fin_affichage
			//
			this.Chx_fin_affichage.Location = new System.Drawing.Point(168, 108);
			this.Chx_fin_affichage.Name = "Chx_fin_affichage";
			this.Chx_fin_affichage.Size = new System.Drawing.Size(57, 18);
			this.Chx_fin_affichage.TabIndex = 116;
			this.Chx_fin_affichage.Tag = "32";
			this.Chx_fin_affichage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_affichage_LinkClicked);
			//
			//Chx_fin_entree_spec
			//
			this.Chx_fin_entree_spec.Location = new System.Drawing.Point(168, 54);
			this.Chx_fin_entree_spec.Name = "Chx_fin_entree_spec";
			this.Chx_fin_entree_spec.Size = new System.Drawing.Size(59, 18);
			this.Chx_fin_entree_spec.TabIndex = 113;
			this.Chx_fin_entree_spec.Tag = "24";
			this.Chx_fin_entree_spec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_entree_spec_LinkClicked);
			//
			//Lbl_resolution
			//
			this.Lbl_resolution.Location = new System.Drawing.Point(3, 126);
			this.Lbl_resolution.Name = "Lbl_resolution";
			this.Lbl_resolution.Size = new System.Drawing.Size(100, 18);
			this.Lbl_resolution.TabIndex = 205;
			this.Lbl_resolution.Text = "Résolution";
			//
			//Lbl_entree_spec
			//
			this.Lbl_entree_spec.Location = new System.Drawing.Point(3, 54);
			this.Lbl_entree_spec.Name = "Lbl_entree_spec";
			this.Lbl_entree_spec.Size = new System.Drawing.Size(100, 18);
			this.Lbl_entree_spec.TabIndex = 206;
			this.Lbl_entree_spec.Text = "Valeurs d\'entrée";
			//
			//Pic_entree
			//
			this.Pic_entree.Location = new System.Drawing.Point(0, 0);
			this.Pic_entree.Name = "Pic_entree";
			this.Pic_entree.Size = new System.Drawing.Size(15, 15);
			this.Pic_entree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_entree.TabIndex = 207;
			this.Pic_entree.TabStop = false;
			this.Pic_entree.Click += new System.EventHandler(this.Pic_entree_Click);
			//
			//Lbl_entree
			//
			this.Lbl_entree.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_entree.Location = new System.Drawing.Point(0, 0);
			this.Lbl_entree.Name = "Lbl_entree";
			this.Lbl_entree.Size = new System.Drawing.Size(227, 15);
			this.Lbl_entree.TabIndex = 208;
			this.Lbl_entree.Text = "Entrée";
			this.Lbl_entree.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_segment
			//
			this.Chx_segment.Location = new System.Drawing.Point(168, 72);
			this.Chx_segment.Name = "Chx_segment";
			this.Chx_segment.Size = new System.Drawing.Size(59, 18);
			this.Chx_segment.TabIndex = 121;
			this.Chx_segment.TabStop = true;
			this.Chx_segment.Text = ".....";
			this.Chx_segment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_segment_LinkClicked);
			//
			//Lbl_affichage
			//
			this.Lbl_affichage.Location = new System.Drawing.Point(3, 108);
			this.Lbl_affichage.Name = "Lbl_affichage";
			this.Lbl_affichage.Size = new System.Drawing.Size(100, 18);
			this.Lbl_affichage.TabIndex = 215;
			this.Lbl_affichage.Text = "Affichage";
			//
			//Chx_debut_affichage
			//
			this.Chx_debut_affichage.Location = new System.Drawing.Point(108, 108);
			this.Chx_debut_affichage.Name = "Chx_debut_affichage";
			this.Chx_debut_affichage.Size = new System.Drawing.Size(59, 18);
			this.Chx_debut_affichage.TabIndex = 115;
			this.Chx_debut_affichage.Tag = "28";
			this.Chx_debut_affichage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_affichage_LinkClicked);
			//
			//Lbl_fonction
			//
			this.Lbl_fonction.Location = new System.Drawing.Point(3, 72);
			this.Lbl_fonction.Name = "Lbl_fonction";
			this.Lbl_fonction.Size = new System.Drawing.Size(100, 18);
			this.Lbl_fonction.TabIndex = 217;
			this.Lbl_fonction.Text = "Fonction";
			//
			//Lbl_unite
			//
			this.Lbl_unite.Location = new System.Drawing.Point(3, 90);
			this.Lbl_unite.Name = "Lbl_unite";
			this.Lbl_unite.Size = new System.Drawing.Size(100, 18);
			this.Lbl_unite.TabIndex = 218;
			this.Lbl_unite.Text = "Unité";
			//
			//Chx_fonction
			//
			this.Chx_fonction.Location = new System.Drawing.Point(108, 72);
			this.Chx_fonction.Name = "Chx_fonction";
			this.Chx_fonction.Size = new System.Drawing.Size(59, 18);
			this.Chx_fonction.TabIndex = 119;
			this.Chx_fonction.Tag = "7";
			this.Chx_fonction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fonction_LinkClicked);
			//
			//Chx_debut_entree_spec
			//
			this.Chx_debut_entree_spec.Location = new System.Drawing.Point(108, 54);
			this.Chx_debut_entree_spec.Name = "Chx_debut_entree_spec";
			this.Chx_debut_entree_spec.Size = new System.Drawing.Size(59, 18);
			this.Chx_debut_entree_spec.TabIndex = 112;
			this.Chx_debut_entree_spec.Tag = "20";
			this.Chx_debut_entree_spec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_entree_spec_LinkClicked);
			//
			//Lbl_type_entree
			//
			this.Lbl_type_entree.Location = new System.Drawing.Point(3, 18);
			this.Lbl_type_entree.Name = "Lbl_type_entree";
			this.Lbl_type_entree.Size = new System.Drawing.Size(100, 18);
			this.Lbl_type_entree.TabIndex = 209;
			this.Lbl_type_entree.Text = "Type d\'entrée";
			//
			//Chx_type_entree
			//
			this.Chx_type_entree.Location = new System.Drawing.Point(108, 18);
			this.Chx_type_entree.Name = "Chx_type_entree";
			this.Chx_type_entree.Size = new System.Drawing.Size(111, 18);
			this.Chx_type_entree.TabIndex = 110;
			this.Chx_type_entree.Tag = "0";
			this.Chx_type_entree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_type_entree_LinkClicked);
			//
			//Lbl_capteur_temperature
			//
			this.Lbl_capteur_temperature.Location = new System.Drawing.Point(3, 36);
			this.Lbl_capteur_temperature.Name = "Lbl_capteur_temperature";
			this.Lbl_capteur_temperature.Size = new System.Drawing.Size(100, 18);
			this.Lbl_capteur_temperature.TabIndex = 213;
			this.Lbl_capteur_temperature.Text = "Capteur";
			//
			//Lbl_calibre_process
			//
			this.Lbl_calibre_process.Location = new System.Drawing.Point(3, 36);
			this.Lbl_calibre_process.Name = "Lbl_calibre_process";
			this.Lbl_calibre_process.Size = new System.Drawing.Size(100, 18);
			this.Lbl_calibre_process.TabIndex = 214;
			this.Lbl_calibre_process.Text = "Calibre";
			//
			//Lbl_point
			//
			this.Lbl_point.Location = new System.Drawing.Point(3, 90);
			this.Lbl_point.Name = "Lbl_point";
			this.Lbl_point.Size = new System.Drawing.Size(100, 18);
			this.Lbl_point.TabIndex = 216;
			this.Lbl_point.Text = "Point";
			//
			//Chx_point
			//
			this.Chx_point.Location = new System.Drawing.Point(108, 90);
			this.Chx_point.Name = "Chx_point";
			this.Chx_point.Size = new System.Drawing.Size(111, 18);
			this.Chx_point.TabIndex = 114;
			this.Chx_point.Tag = "4";
			this.Chx_point.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_point_LinkClicked);
			//
			//Chx_unite
			//
			this.Chx_unite.Location = new System.Drawing.Point(108, 90);
			this.Chx_unite.Name = "Chx_unite";
			this.Chx_unite.Size = new System.Drawing.Size(111, 18);
			this.Chx_unite.TabIndex = 139;
			this.Chx_unite.Tag = "6";
			this.Chx_unite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_unite_LinkClicked);
			//
			//Chx_resolution
			//
			this.Chx_resolution.Location = new System.Drawing.Point(108, 126);
			this.Chx_resolution.Name = "Chx_resolution";
			this.Chx_resolution.Size = new System.Drawing.Size(111, 18);
			this.Chx_resolution.TabIndex = 117;
			this.Chx_resolution.Tag = "5";
			this.Chx_resolution.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_resolution_LinkClicked);
			//
			//Lbl_csf
			//
			this.Lbl_csf.Location = new System.Drawing.Point(3, 144);
			this.Lbl_csf.Name = "Lbl_csf";
			this.Lbl_csf.Size = new System.Drawing.Size(100, 18);
			this.Lbl_csf.TabIndex = 219;
			this.Lbl_csf.Text = "Type de C.S.F";
			//
			//Lbl_cutoff
			//
			this.Lbl_cutoff.Location = new System.Drawing.Point(3, 144);
			this.Lbl_cutoff.Name = "Lbl_cutoff";
			this.Lbl_cutoff.Size = new System.Drawing.Size(100, 18);
			this.Lbl_cutoff.TabIndex = 204;
			this.Lbl_cutoff.Text = "Cutoff";
			//
			//Chx_csf
			//
			this.Chx_csf.Location = new System.Drawing.Point(108, 144);
			this.Chx_csf.Name = "Chx_csf";
			this.Chx_csf.Size = new System.Drawing.Size(48, 18);
			this.Chx_csf.TabIndex = 178;
			this.Chx_csf.TabStop = true;
			this.Chx_csf.Tag = "8";
			this.Chx_csf.Text = "Externe";
			this.Chx_csf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_csf_LinkClicked);
			//
			//Chx_cutoff
			//
			this.Chx_cutoff.Location = new System.Drawing.Point(108, 144);
			this.Chx_cutoff.Name = "Chx_cutoff";
			this.Chx_cutoff.Size = new System.Drawing.Size(46, 18);
			this.Chx_cutoff.TabIndex = 118;
			this.Chx_cutoff.Tag = "9";
			this.Chx_cutoff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_cutoff_LinkClicked);
			//
			//Chx_valeur_csf
			//
			this.Chx_valeur_csf.Location = new System.Drawing.Point(158, 144);
			this.Chx_valeur_csf.Name = "Chx_valeur_csf";
			this.Chx_valeur_csf.Size = new System.Drawing.Size(56, 18);
			this.Chx_valeur_csf.TabIndex = 221;
			this.Chx_valeur_csf.Tag = "174-1";
			this.Chx_valeur_csf.Text = ": ";
			this.Chx_valeur_csf.Visible = false;
			//
			//Chx_valeur_cutoff
			//
			this.Chx_valeur_cutoff.Location = new System.Drawing.Point(167, 144);
			this.Chx_valeur_cutoff.Name = "Chx_valeur_cutoff";
			this.Chx_valeur_cutoff.Size = new System.Drawing.Size(59, 18);
			this.Chx_valeur_cutoff.TabIndex = 120;
			this.Chx_valeur_cutoff.Tag = "10";
			this.Chx_valeur_cutoff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_cutoff_LinkClicked);
			//
			//Chx_temp_csf
			//
			this.Chx_temp_csf.AutoSize = true;
			this.Chx_temp_csf.Location = new System.Drawing.Point(169, 144);
			this.Chx_temp_csf.Name = "Chx_temp_csf";
			this.Chx_temp_csf.Size = new System.Drawing.Size(13, 13);
			this.Chx_temp_csf.TabIndex = 22;
			this.Chx_temp_csf.TabStop = true;
			this.Chx_temp_csf.Tag = "174";
			this.Chx_temp_csf.Text = "0";
			this.Chx_temp_csf.Visible = false;
			//
			//Chx_ecart_csf
			//
			this.Chx_ecart_csf.AutoSize = true;
			this.Chx_ecart_csf.Location = new System.Drawing.Point(185, 144);
			this.Chx_ecart_csf.Name = "Chx_ecart_csf";
			this.Chx_ecart_csf.Size = new System.Drawing.Size(13, 13);
			this.Chx_ecart_csf.TabIndex = 23;
			this.Chx_ecart_csf.TabStop = true;
			this.Chx_ecart_csf.Tag = "170";
			this.Chx_ecart_csf.Text = "0";
			this.Chx_ecart_csf.Visible = false;
			//
			//Chx_calibre_temperature
			//
			this.Chx_calibre_temperature.AutoSize = true;
			this.Chx_calibre_temperature.Location = new System.Drawing.Point(108, 36);
			this.Chx_calibre_temperature.Name = "Chx_calibre_temperature";
			this.Chx_calibre_temperature.Size = new System.Drawing.Size(22, 13);
			this.Chx_calibre_temperature.TabIndex = 146;
			this.Chx_calibre_temperature.TabStop = true;
			this.Chx_calibre_temperature.Tag = "2";
			this.Chx_calibre_temperature.Text = "     ";
			this.Chx_calibre_temperature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_capteur_temperature_LinkClicked);
			//
			//Chx_Temp_SPEC
			//
			this.Chx_Temp_SPEC.AutoSize = true;
			this.Chx_Temp_SPEC.Location = new System.Drawing.Point(168, 36);
			this.Chx_Temp_SPEC.Name = "Chx_Temp_SPEC";
			this.Chx_Temp_SPEC.Size = new System.Drawing.Size(48, 13);
			this.Chx_Temp_SPEC.TabIndex = 220;
			this.Chx_Temp_SPEC.TabStop = true;
			this.Chx_Temp_SPEC.Tag = "3";
			this.Chx_Temp_SPEC.Text = "Couple J";
			this.Chx_Temp_SPEC.Visible = false;
			this.Chx_Temp_SPEC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_Temp_SPEC_LinkClicked);
			//
			//Chx_calibre_process
			//
			this.Chx_calibre_process.Location = new System.Drawing.Point(108, 36);
			this.Chx_calibre_process.Name = "Chx_calibre_process";
			this.Chx_calibre_process.Size = new System.Drawing.Size(116, 18);
			this.Chx_calibre_process.TabIndex = 143;
			this.Chx_calibre_process.Tag = "1";
			this.Chx_calibre_process.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_process_LinkClicked);
			//
			//Pnl_infos
			//
			this.Pnl_infos.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_infos.Controls.Add(this.Lbl_commentaire);
			this.Pnl_infos.Controls.Add(this.Chx_commentaire);
			this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier_clair);
			this.Pnl_infos.Controls.Add(this.Lbl_nom_fichier);
			this.Pnl_infos.Controls.Add(this.Chx_firmware);
			this.Pnl_infos.Controls.Add(this.Lbl_firmware);
			this.Pnl_infos.Controls.Add(this.Chx_num_serie);
			this.Pnl_infos.Controls.Add(this.Chx_designation);
			this.Pnl_infos.Controls.Add(this.Lbl_num_serie);
			this.Pnl_infos.Controls.Add(this.Pic_infos);
			this.Pnl_infos.Controls.Add(this.Lbl_designation);
			this.Pnl_infos.Controls.Add(this.Lbl_infos);
			this.Pnl_infos.Location = new System.Drawing.Point(501, 240);
			this.Pnl_infos.Name = "Pnl_infos";
			this.Pnl_infos.Size = new System.Drawing.Size(227, 214);
			this.Pnl_infos.TabIndex = 18;
			this.Pnl_infos.Tag = "";
			this.Pnl_infos.Visible = false;
			//
			//Lbl_commentaire
			//
			this.Lbl_commentaire.Location = new System.Drawing.Point(3, 88);
			this.Lbl_commentaire.Name = "Lbl_commentaire";
			this.Lbl_commentaire.Size = new System.Drawing.Size(221, 18);
			this.Lbl_commentaire.TabIndex = 124;
			this.Lbl_commentaire.Text = "Commentaire (sur sauvegarde uniquement)";
			//
			//Chx_commentaire
			//
			this.Chx_commentaire.Location = new System.Drawing.Point(4, 108);
			this.Chx_commentaire.MaxLength = 80;
			this.Chx_commentaire.Multiline = true;
			this.Chx_commentaire.Name = "Chx_commentaire";
			this.Chx_commentaire.Size = new System.Drawing.Size(220, 98);
			this.Chx_commentaire.TabIndex = 123;
			this.Chx_commentaire.Tag = "";
			//
			//Lbl_nom_fichier_clair
			//
			this.Lbl_nom_fichier_clair.Location = new System.Drawing.Point(108, 72);
			this.Lbl_nom_fichier_clair.Name = "Lbl_nom_fichier_clair";
			this.Lbl_nom_fichier_clair.Size = new System.Drawing.Size(119, 18);
			this.Lbl_nom_fichier_clair.TabIndex = 122;
			//
			//Lbl_nom_fichier
			//
			this.Lbl_nom_fichier.Location = new System.Drawing.Point(3, 72);
			this.Lbl_nom_fichier.Name = "Lbl_nom_fichier";
			this.Lbl_nom_fichier.Size = new System.Drawing.Size(100, 18);
			this.Lbl_nom_fichier.TabIndex = 121;
			this.Lbl_nom_fichier.Text = "Nom du fichier";
			//
			//Chx_firmware
			//
			this.Chx_firmware.Location = new System.Drawing.Point(108, 54);
			this.Chx_firmware.Name = "Chx_firmware";
			this.Chx_firmware.Size = new System.Drawing.Size(100, 18);
			this.Chx_firmware.TabIndex = 0;
			this.Chx_firmware.Tag = "169";
			//
			//Lbl_firmware
			//
			this.Lbl_firmware.Location = new System.Drawing.Point(3, 54);
			this.Lbl_firmware.Name = "Lbl_firmware";
			this.Lbl_firmware.Size = new System.Drawing.Size(100, 18);
			this.Lbl_firmware.TabIndex = 1;
			this.Lbl_firmware.Text = "Version firmware";
			//
			//Chx_num_serie
			//
			this.Chx_num_serie.Location = new System.Drawing.Point(108, 36);
			this.Chx_num_serie.Name = "Chx_num_serie";
			this.Chx_num_serie.Size = new System.Drawing.Size(100, 18);
			this.Chx_num_serie.TabIndex = 114;
			this.Chx_num_serie.Tag = "162";
			//
			//Chx_designation
			//
			this.Chx_designation.Location = new System.Drawing.Point(108, 18);
			this.Chx_designation.Name = "Chx_designation";
			this.Chx_designation.Size = new System.Drawing.Size(100, 18);
			this.Chx_designation.TabIndex = 115;
			this.Chx_designation.Tag = "166";
			//
			//Lbl_num_serie
			//
			this.Lbl_num_serie.Location = new System.Drawing.Point(3, 36);
			this.Lbl_num_serie.Name = "Lbl_num_serie";
			this.Lbl_num_serie.Size = new System.Drawing.Size(100, 18);
			this.Lbl_num_serie.TabIndex = 116;
			this.Lbl_num_serie.Text = "Numéro de série";
			//
			//Pic_infos
			//
			this.Pic_infos.Location = new System.Drawing.Point(0, 0);
			this.Pic_infos.Name = "Pic_infos";
			this.Pic_infos.Size = new System.Drawing.Size(15, 15);
			this.Pic_infos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_infos.TabIndex = 117;
			this.Pic_infos.TabStop = false;
			this.Pic_infos.Click += new System.EventHandler(this.Pic_infos_Click);
			//
			//Lbl_designation
			//
			this.Lbl_designation.Location = new System.Drawing.Point(3, 18);
			this.Lbl_designation.Name = "Lbl_designation";
			this.Lbl_designation.Size = new System.Drawing.Size(100, 18);
			this.Lbl_designation.TabIndex = 118;
			this.Lbl_designation.Text = "Désignation";
			//
			//Lbl_infos
			//
			this.Lbl_infos.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_infos.Location = new System.Drawing.Point(0, 0);
			this.Lbl_infos.Name = "Lbl_infos";
			this.Lbl_infos.Size = new System.Drawing.Size(227, 15);
			this.Lbl_infos.TabIndex = 120;
			this.Lbl_infos.Text = "Informations produit";
			this.Lbl_infos.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_SA2
			//
			this.Pnl_SA2.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_SA2.Controls.Add(this.Pic_SA2);
			this.Pnl_SA2.Controls.Add(this.Slash_echelle_SA2);
			this.Pnl_SA2.Controls.Add(this.Slash_sortie_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_securite_SA2);
			this.Pnl_SA2.Controls.Add(this.Lbl_securite_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_fin_echelle_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_debut_echelle_SA2);
			this.Pnl_SA2.Controls.Add(this.Lbl_echelle_SA2);
			this.Pnl_SA2.Controls.Add(this.Lbl_sortie_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_calibre_SA2);
			this.Pnl_SA2.Controls.Add(this.Lbl_calibre_SA2);
			this.Pnl_SA2.Controls.Add(this.Lbl_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_arrivee_SA2);
			this.Pnl_SA2.Controls.Add(this.Chx_depart_SA2);
			this.Pnl_SA2.Location = new System.Drawing.Point(1, 811);
			this.Pnl_SA2.Name = "Pnl_SA2";
			this.Pnl_SA2.Size = new System.Drawing.Size(227, 90);
			this.Pnl_SA2.TabIndex = 7;
			this.Pnl_SA2.Visible = false;
			//
			//Pic_SA2
			//
			this.Pic_SA2.Location = new System.Drawing.Point(0, 0);
			this.Pic_SA2.Name = "Pic_SA2";
			this.Pic_SA2.Size = new System.Drawing.Size(15, 15);
			this.Pic_SA2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_SA2.TabIndex = 109;
			this.Pic_SA2.TabStop = false;
			this.Pic_SA2.Click += new System.EventHandler(this.Pic_SA2_Click);
			//
			//Slash_echelle_SA2
			//
			this.Slash_echelle_SA2.Location = new System.Drawing.Point(159, 54);
			this.Slash_echelle_SA2.Name = "Slash_echelle_SA2";
			this.Slash_echelle_SA2.Size = new System.Drawing.Size(8, 18);
			this.Slash_echelle_SA2.TabIndex = 110;
			this.Slash_echelle_SA2.Text = "/";
			//
			//Slash_sortie_SA2
			//
			this.Slash_sortie_SA2.Location = new System.Drawing.Point(159, 36);
			this.Slash_sortie_SA2.Name = "Slash_sortie_SA2";
			this.Slash_sortie_SA2.Size = new System.Drawing.Size(8, 18);
			this.Slash_sortie_SA2.TabIndex = 111;
			this.Slash_sortie_SA2.Text = "/";
			//
			//Chx_securite_SA2
			//
			this.Chx_securite_SA2.Location = new System.Drawing.Point(108, 72);
			this.Chx_securite_SA2.Name = "Chx_securite_SA2";
			this.Chx_securite_SA2.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_SA2.TabIndex = 87;
			this.Chx_securite_SA2.Tag = "56";
			this.Chx_securite_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_SA2_LinkClicked);
			//
			//Lbl_securite_SA2
			//
			this.Lbl_securite_SA2.Location = new System.Drawing.Point(3, 72);
			this.Lbl_securite_SA2.Name = "Lbl_securite_SA2";
			this.Lbl_securite_SA2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_SA2.TabIndex = 112;
			this.Lbl_securite_SA2.Text = "Sécurité rupture";
			//
			//Chx_fin_echelle_SA2
			//
			this.Chx_fin_echelle_SA2.Location = new System.Drawing.Point(168, 54);
			this.Chx_fin_echelle_SA2.Name = "Chx_fin_echelle_SA2";
			this.Chx_fin_echelle_SA2.Size = new System.Drawing.Size(59, 18);
			this.Chx_fin_echelle_SA2.TabIndex = 84;
			this.Chx_fin_echelle_SA2.Tag = "50";
			this.Chx_fin_echelle_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_fin_echelle_SA2_LinkClicked);
			//
			//Chx_debut_echelle_SA2
			//
			this.Chx_debut_echelle_SA2.Location = new System.Drawing.Point(108, 54);
			this.Chx_debut_echelle_SA2.Name = "Chx_debut_echelle_SA2";
			this.Chx_debut_echelle_SA2.Size = new System.Drawing.Size(59, 18);
			this.Chx_debut_echelle_SA2.TabIndex = 81;
			this.Chx_debut_echelle_SA2.Tag = "46";
			this.Chx_debut_echelle_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_debut_echelle_SA2_LinkClicked);
			//
			//Lbl_echelle_SA2
			//
			this.Lbl_echelle_SA2.Location = new System.Drawing.Point(3, 54);
			this.Lbl_echelle_SA2.Name = "Lbl_echelle_SA2";
			this.Lbl_echelle_SA2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_echelle_SA2.TabIndex = 113;
			this.Lbl_echelle_SA2.Text = "Echelle min/max";
			//
			//Lbl_sortie_SA2
			//
			this.Lbl_sortie_SA2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_sortie_SA2.Name = "Lbl_sortie_SA2";
			this.Lbl_sortie_SA2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_sortie_SA2.TabIndex = 114;
			this.Lbl_sortie_SA2.Text = "Sortie min/max";
			//
			//Chx_calibre_SA2
			//
			this.Chx_calibre_SA2.Location = new System.Drawing.Point(108, 18);
			this.Chx_calibre_SA2.Name = "Chx_calibre_SA2";
			this.Chx_calibre_SA2.Size = new System.Drawing.Size(111, 18);
			this.Chx_calibre_SA2.TabIndex = 72;
			this.Chx_calibre_SA2.Tag = "37";
			this.Chx_calibre_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calibre_SA2_LinkClicked);
			//
			//Lbl_calibre_SA2
			//
			this.Lbl_calibre_SA2.Location = new System.Drawing.Point(3, 18);
			this.Lbl_calibre_SA2.Name = "Lbl_calibre_SA2";
			this.Lbl_calibre_SA2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_calibre_SA2.TabIndex = 115;
			this.Lbl_calibre_SA2.Text = "Calibre";
			//
			//Lbl_SA2
			//
			this.Lbl_SA2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_SA2.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SA2.Name = "Lbl_SA2";
			this.Lbl_SA2.Size = new System.Drawing.Size(227, 18);
			this.Lbl_SA2.TabIndex = 116;
			this.Lbl_SA2.Text = "Sortie analogique 2";
			this.Lbl_SA2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_arrivee_SA2
			//
			this.Chx_arrivee_SA2.Location = new System.Drawing.Point(168, 36);
			this.Chx_arrivee_SA2.Name = "Chx_arrivee_SA2";
			this.Chx_arrivee_SA2.Size = new System.Drawing.Size(59, 18);
			this.Chx_arrivee_SA2.TabIndex = 78;
			this.Chx_arrivee_SA2.Tag = "70";
			this.Chx_arrivee_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_arrivee_SA2_LinkClicked);
			//
			//Chx_depart_SA2
			//
			this.Chx_depart_SA2.Location = new System.Drawing.Point(108, 36);
			this.Chx_depart_SA2.Name = "Chx_depart_SA2";
			this.Chx_depart_SA2.Size = new System.Drawing.Size(59, 18);
			this.Chx_depart_SA2.TabIndex = 75;
			this.Chx_depart_SA2.Tag = "66";
			this.Chx_depart_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_depart_SA2_LinkClicked);
			//
			//Pnl_RL1
			//
			this.Pnl_RL1.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_RL1.Controls.Add(this.Slash_hysteresis_RL1);
			this.Pnl_RL1.Controls.Add(this.Slash_tempos_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_tempo2_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_tempo1_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_tempos_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_securite_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_hysteresis_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_hysteresis_RL1);
			this.Pnl_RL1.Controls.Add(this.Pic_RL1);
			this.Pnl_RL1.Controls.Add(this.Slash_seuils_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_valeur_hyst_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_securite_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_seuils_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_mode_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_mode_RL1);
			this.Pnl_RL1.Controls.Add(this.Lbl_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_seuil2_RL1);
			this.Pnl_RL1.Controls.Add(this.Chx_seuil1_RL1);
			this.Pnl_RL1.Location = new System.Drawing.Point(1, 1003);
			this.Pnl_RL1.Name = "Pnl_RL1";
			this.Pnl_RL1.Size = new System.Drawing.Size(227, 110);
			this.Pnl_RL1.TabIndex = 6;
			this.Pnl_RL1.Visible = false;
			//
			//Slash_hysteresis_RL1
			//
			this.Slash_hysteresis_RL1.Location = new System.Drawing.Point(160, 54);
			this.Slash_hysteresis_RL1.Name = "Slash_hysteresis_RL1";
			this.Slash_hysteresis_RL1.Size = new System.Drawing.Size(8, 18);
			this.Slash_hysteresis_RL1.TabIndex = 0;
			this.Slash_hysteresis_RL1.Text = ":";
			//
			//Slash_tempos_RL1
			//
			this.Slash_tempos_RL1.Location = new System.Drawing.Point(159, 72);
			this.Slash_tempos_RL1.Name = "Slash_tempos_RL1";
			this.Slash_tempos_RL1.Size = new System.Drawing.Size(8, 18);
			this.Slash_tempos_RL1.TabIndex = 133;
			this.Slash_tempos_RL1.Text = "/";
			//
			//Chx_tempo2_RL1
			//
			this.Chx_tempo2_RL1.Location = new System.Drawing.Point(168, 72);
			this.Chx_tempo2_RL1.Name = "Chx_tempo2_RL1";
			this.Chx_tempo2_RL1.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo2_RL1.TabIndex = 105;
			this.Chx_tempo2_RL1.Tag = "81";
			this.Chx_tempo2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL1_LinkClicked);
			//
			//Chx_tempo1_RL1
			//
			this.Chx_tempo1_RL1.Location = new System.Drawing.Point(108, 72);
			this.Chx_tempo1_RL1.Name = "Chx_tempo1_RL1";
			this.Chx_tempo1_RL1.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo1_RL1.TabIndex = 104;
			this.Chx_tempo1_RL1.Tag = "80";
			this.Chx_tempo1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL1_LinkClicked);
			//
			//Lbl_tempos_RL1
			//
			this.Lbl_tempos_RL1.Location = new System.Drawing.Point(3, 72);
			this.Lbl_tempos_RL1.Name = "Lbl_tempos_RL1";
			this.Lbl_tempos_RL1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_tempos_RL1.TabIndex = 134;
			this.Lbl_tempos_RL1.Text = "Tempo on/off";
			//
			//Chx_securite_RL1
			//
			this.Chx_securite_RL1.Location = new System.Drawing.Point(108, 90);
			this.Chx_securite_RL1.Name = "Chx_securite_RL1";
			this.Chx_securite_RL1.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_RL1.TabIndex = 100;
			this.Chx_securite_RL1.Tag = "82";
			this.Chx_securite_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_RL1_LinkClicked);
			//
			//Chx_hysteresis_RL1
			//
			this.Chx_hysteresis_RL1.Location = new System.Drawing.Point(108, 54);
			this.Chx_hysteresis_RL1.Name = "Chx_hysteresis_RL1";
			this.Chx_hysteresis_RL1.Size = new System.Drawing.Size(55, 18);
			this.Chx_hysteresis_RL1.TabIndex = 97;
			this.Chx_hysteresis_RL1.Tag = "79";
			this.Chx_hysteresis_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL1_LinkClicked);
			//
			//Lbl_hysteresis_RL1
			//
			this.Lbl_hysteresis_RL1.Location = new System.Drawing.Point(3, 54);
			this.Lbl_hysteresis_RL1.Name = "Lbl_hysteresis_RL1";
			this.Lbl_hysteresis_RL1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_hysteresis_RL1.TabIndex = 135;
			this.Lbl_hysteresis_RL1.Text = "Hystérésis";
			//
			//Pic_RL1
			//
			this.Pic_RL1.Location = new System.Drawing.Point(0, 0);
			this.Pic_RL1.Name = "Pic_RL1";
			this.Pic_RL1.Size = new System.Drawing.Size(15, 15);
			this.Pic_RL1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_RL1.TabIndex = 137;
			this.Pic_RL1.TabStop = false;
			this.Pic_RL1.Click += new System.EventHandler(this.Pic_RL1_Click);
			//
			//Slash_seuils_RL1
			//
			this.Slash_seuils_RL1.Location = new System.Drawing.Point(159, 36);
			this.Slash_seuils_RL1.Name = "Slash_seuils_RL1";
			this.Slash_seuils_RL1.Size = new System.Drawing.Size(8, 18);
			this.Slash_seuils_RL1.TabIndex = 138;
			this.Slash_seuils_RL1.Text = "/";
			//
			//Chx_valeur_hyst_RL1
			//
			this.Chx_valeur_hyst_RL1.Location = new System.Drawing.Point(168, 54);
			this.Chx_valeur_hyst_RL1.Name = "Chx_valeur_hyst_RL1";
			this.Chx_valeur_hyst_RL1.Size = new System.Drawing.Size(59, 18);
			this.Chx_valeur_hyst_RL1.TabIndex = 87;
			this.Chx_valeur_hyst_RL1.Tag = "92";
			this.Chx_valeur_hyst_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL1_LinkClicked);
			//
			//Lbl_securite_RL1
			//
			this.Lbl_securite_RL1.Location = new System.Drawing.Point(3, 90);
			this.Lbl_securite_RL1.Name = "Lbl_securite_RL1";
			this.Lbl_securite_RL1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_RL1.TabIndex = 139;
			this.Lbl_securite_RL1.Text = "Sécurité rupture";
			//
			//Lbl_seuils_RL1
			//
			this.Lbl_seuils_RL1.Location = new System.Drawing.Point(3, 36);
			this.Lbl_seuils_RL1.Name = "Lbl_seuils_RL1";
			this.Lbl_seuils_RL1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_seuils_RL1.TabIndex = 140;
			this.Lbl_seuils_RL1.Text = "Seuils 1/2";
			//
			//Chx_mode_RL1
			//
			this.Chx_mode_RL1.Location = new System.Drawing.Point(108, 18);
			this.Chx_mode_RL1.Name = "Chx_mode_RL1";
			this.Chx_mode_RL1.Size = new System.Drawing.Size(111, 18);
			this.Chx_mode_RL1.TabIndex = 72;
			this.Chx_mode_RL1.Tag = "78";
			this.Chx_mode_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL1_LinkClicked);
			//
			//Lbl_mode_RL1
			//
			this.Lbl_mode_RL1.Location = new System.Drawing.Point(3, 18);
			this.Lbl_mode_RL1.Name = "Lbl_mode_RL1";
			this.Lbl_mode_RL1.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_RL1.TabIndex = 141;
			this.Lbl_mode_RL1.Text = "Mode";
			//
			//Lbl_RL1
			//
			this.Lbl_RL1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_RL1.Location = new System.Drawing.Point(0, 0);
			this.Lbl_RL1.Name = "Lbl_RL1";
			this.Lbl_RL1.Size = new System.Drawing.Size(227, 18);
			this.Lbl_RL1.TabIndex = 142;
			this.Lbl_RL1.Text = "Relais 1";
			this.Lbl_RL1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_seuil2_RL1
			//
			this.Chx_seuil2_RL1.Location = new System.Drawing.Point(168, 36);
			this.Chx_seuil2_RL1.Name = "Chx_seuil2_RL1";
			this.Chx_seuil2_RL1.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil2_RL1.TabIndex = 78;
			this.Chx_seuil2_RL1.Tag = "88";
			this.Chx_seuil2_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil2_RL1_LinkClicked);
			//
			//Chx_seuil1_RL1
			//
			this.Chx_seuil1_RL1.Location = new System.Drawing.Point(108, 36);
			this.Chx_seuil1_RL1.Name = "Chx_seuil1_RL1";
			this.Chx_seuil1_RL1.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil1_RL1.TabIndex = 75;
			this.Chx_seuil1_RL1.Tag = "84";
			this.Chx_seuil1_RL1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil1_RL1_LinkClicked);
			//
			//Pnl_RL2
			//
			this.Pnl_RL2.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_RL2.Controls.Add(this.Slash_hysteresis_RL2);
			this.Pnl_RL2.Controls.Add(this.Slash_tempos_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_tempo2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_tempo1_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_tempos_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_securite_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_hysteresis_RL2);
			this.Pnl_RL2.Controls.Add(this.Pic_RL2);
			this.Pnl_RL2.Controls.Add(this.Slash_seuils_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_securite_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_seuils_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_mode_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_mode_RL2);
			this.Pnl_RL2.Controls.Add(this.Lbl_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_seuil2_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_seuil1_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_hysteresis_RL2);
			this.Pnl_RL2.Controls.Add(this.Chx_valeur_hyst_RL2);
			this.Pnl_RL2.Location = new System.Drawing.Point(1, 1118);
			this.Pnl_RL2.Name = "Pnl_RL2";
			this.Pnl_RL2.Size = new System.Drawing.Size(227, 110);
			this.Pnl_RL2.TabIndex = 5;
			this.Pnl_RL2.Visible = false;
			//
			//Slash_hysteresis_RL2
			//
			this.Slash_hysteresis_RL2.Location = new System.Drawing.Point(160, 54);
			this.Slash_hysteresis_RL2.Name = "Slash_hysteresis_RL2";
			this.Slash_hysteresis_RL2.Size = new System.Drawing.Size(8, 18);
			this.Slash_hysteresis_RL2.TabIndex = 0;
			this.Slash_hysteresis_RL2.Text = ":";
			//
			//Slash_tempos_RL2
			//
			this.Slash_tempos_RL2.Location = new System.Drawing.Point(159, 72);
			this.Slash_tempos_RL2.Name = "Slash_tempos_RL2";
			this.Slash_tempos_RL2.Size = new System.Drawing.Size(8, 18);
			this.Slash_tempos_RL2.TabIndex = 133;
			this.Slash_tempos_RL2.Text = "/";
			//
			//Chx_tempo2_RL2
			//
			this.Chx_tempo2_RL2.Location = new System.Drawing.Point(168, 72);
			this.Chx_tempo2_RL2.Name = "Chx_tempo2_RL2";
			this.Chx_tempo2_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo2_RL2.TabIndex = 105;
			this.Chx_tempo2_RL2.Tag = "99";
			this.Chx_tempo2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL2_LinkClicked);
			//
			//Chx_tempo1_RL2
			//
			this.Chx_tempo1_RL2.Location = new System.Drawing.Point(108, 72);
			this.Chx_tempo1_RL2.Name = "Chx_tempo1_RL2";
			this.Chx_tempo1_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo1_RL2.TabIndex = 104;
			this.Chx_tempo1_RL2.Tag = "98";
			this.Chx_tempo1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL2_LinkClicked);
			//
			//Lbl_tempos_RL2
			//
			this.Lbl_tempos_RL2.Location = new System.Drawing.Point(3, 72);
			this.Lbl_tempos_RL2.Name = "Lbl_tempos_RL2";
			this.Lbl_tempos_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_tempos_RL2.TabIndex = 134;
			this.Lbl_tempos_RL2.Text = "Tempo on/off";
			//
			//Chx_securite_RL2
			//
			this.Chx_securite_RL2.Location = new System.Drawing.Point(108, 90);
			this.Chx_securite_RL2.Name = "Chx_securite_RL2";
			this.Chx_securite_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_RL2.TabIndex = 100;
			this.Chx_securite_RL2.Tag = "100";
			this.Chx_securite_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_RL2_LinkClicked);
			//
			//Lbl_hysteresis_RL2
			//
			this.Lbl_hysteresis_RL2.Location = new System.Drawing.Point(3, 54);
			this.Lbl_hysteresis_RL2.Name = "Lbl_hysteresis_RL2";
			this.Lbl_hysteresis_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_hysteresis_RL2.TabIndex = 135;
			this.Lbl_hysteresis_RL2.Text = "Hystérésis";
			//
			//Pic_RL2
			//
			this.Pic_RL2.Location = new System.Drawing.Point(0, 0);
			this.Pic_RL2.Name = "Pic_RL2";
			this.Pic_RL2.Size = new System.Drawing.Size(15, 15);
			this.Pic_RL2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_RL2.TabIndex = 137;
			this.Pic_RL2.TabStop = false;
			this.Pic_RL2.Click += new System.EventHandler(this.Pic_RL2_Click);
			//
			//Slash_seuils_RL2
			//
			this.Slash_seuils_RL2.Location = new System.Drawing.Point(159, 36);
			this.Slash_seuils_RL2.Name = "Slash_seuils_RL2";
			this.Slash_seuils_RL2.Size = new System.Drawing.Size(8, 18);
			this.Slash_seuils_RL2.TabIndex = 138;
			this.Slash_seuils_RL2.Text = "/";
			//
			//Lbl_securite_RL2
			//
			this.Lbl_securite_RL2.Location = new System.Drawing.Point(3, 90);
			this.Lbl_securite_RL2.Name = "Lbl_securite_RL2";
			this.Lbl_securite_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_RL2.TabIndex = 139;
			this.Lbl_securite_RL2.Text = "Sécurité rupture";
			//
			//Lbl_seuils_RL2
			//
			this.Lbl_seuils_RL2.Location = new System.Drawing.Point(3, 36);
			this.Lbl_seuils_RL2.Name = "Lbl_seuils_RL2";
			this.Lbl_seuils_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_seuils_RL2.TabIndex = 140;
			this.Lbl_seuils_RL2.Text = "Seuils 1/2";
			//
			//Chx_mode_RL2
			//
			this.Chx_mode_RL2.Location = new System.Drawing.Point(108, 18);
			this.Chx_mode_RL2.Name = "Chx_mode_RL2";
			this.Chx_mode_RL2.Size = new System.Drawing.Size(111, 18);
			this.Chx_mode_RL2.TabIndex = 72;
			this.Chx_mode_RL2.Tag = "96";
			this.Chx_mode_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL2_LinkClicked);
			//
			//Lbl_mode_RL2
			//
			this.Lbl_mode_RL2.Location = new System.Drawing.Point(3, 18);
			this.Lbl_mode_RL2.Name = "Lbl_mode_RL2";
			this.Lbl_mode_RL2.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_RL2.TabIndex = 141;
			this.Lbl_mode_RL2.Text = "Mode";
			//
			//Lbl_RL2
			//
			this.Lbl_RL2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_RL2.Location = new System.Drawing.Point(0, 0);
			this.Lbl_RL2.Name = "Lbl_RL2";
			this.Lbl_RL2.Size = new System.Drawing.Size(227, 18);
			this.Lbl_RL2.TabIndex = 142;
			this.Lbl_RL2.Text = "Relais 2";
			this.Lbl_RL2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_seuil2_RL2
			//
			this.Chx_seuil2_RL2.Location = new System.Drawing.Point(168, 36);
			this.Chx_seuil2_RL2.Name = "Chx_seuil2_RL2";
			this.Chx_seuil2_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil2_RL2.TabIndex = 78;
			this.Chx_seuil2_RL2.Tag = "106";
			this.Chx_seuil2_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil2_RL2_LinkClicked);
			//
			//Chx_seuil1_RL2
			//
			this.Chx_seuil1_RL2.Location = new System.Drawing.Point(108, 36);
			this.Chx_seuil1_RL2.Name = "Chx_seuil1_RL2";
			this.Chx_seuil1_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil1_RL2.TabIndex = 75;
			this.Chx_seuil1_RL2.Tag = "102";
			this.Chx_seuil1_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil1_RL2_LinkClicked);
			//
			//Chx_hysteresis_RL2
			//
			this.Chx_hysteresis_RL2.Location = new System.Drawing.Point(108, 54);
			this.Chx_hysteresis_RL2.Name = "Chx_hysteresis_RL2";
			this.Chx_hysteresis_RL2.Size = new System.Drawing.Size(55, 18);
			this.Chx_hysteresis_RL2.TabIndex = 97;
			this.Chx_hysteresis_RL2.Tag = "97";
			this.Chx_hysteresis_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL2_LinkClicked);
			//
			//Chx_valeur_hyst_RL2
			//
			this.Chx_valeur_hyst_RL2.Location = new System.Drawing.Point(168, 54);
			this.Chx_valeur_hyst_RL2.Name = "Chx_valeur_hyst_RL2";
			this.Chx_valeur_hyst_RL2.Size = new System.Drawing.Size(59, 18);
			this.Chx_valeur_hyst_RL2.TabIndex = 87;
			this.Chx_valeur_hyst_RL2.Tag = "110";
			this.Chx_valeur_hyst_RL2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL2_LinkClicked);
			//
			//Pnl_RL3
			//
			this.Pnl_RL3.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_RL3.Controls.Add(this.Slash_hysteresis_RL3);
			this.Pnl_RL3.Controls.Add(this.Slash_tempos_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_tempo2_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_tempo1_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_tempos_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_securite_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_hysteresis_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_hysteresis_RL3);
			this.Pnl_RL3.Controls.Add(this.Pic_RL3);
			this.Pnl_RL3.Controls.Add(this.Slash_seuils_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_valeur_hyst_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_securite_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_seuils_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_mode_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_mode_RL3);
			this.Pnl_RL3.Controls.Add(this.Lbl_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_seuil2_RL3);
			this.Pnl_RL3.Controls.Add(this.Chx_seuil1_RL3);
			this.Pnl_RL3.Location = new System.Drawing.Point(1, 1234);
			this.Pnl_RL3.Name = "Pnl_RL3";
			this.Pnl_RL3.Size = new System.Drawing.Size(227, 110);
			this.Pnl_RL3.TabIndex = 4;
			this.Pnl_RL3.Visible = false;
			//
			//Slash_hysteresis_RL3
			//
			this.Slash_hysteresis_RL3.Location = new System.Drawing.Point(160, 54);
			this.Slash_hysteresis_RL3.Name = "Slash_hysteresis_RL3";
			this.Slash_hysteresis_RL3.Size = new System.Drawing.Size(8, 18);
			this.Slash_hysteresis_RL3.TabIndex = 0;
			this.Slash_hysteresis_RL3.Text = ":";
			//
			//Slash_tempos_RL3
			//
			this.Slash_tempos_RL3.Location = new System.Drawing.Point(159, 72);
			this.Slash_tempos_RL3.Name = "Slash_tempos_RL3";
			this.Slash_tempos_RL3.Size = new System.Drawing.Size(8, 18);
			this.Slash_tempos_RL3.TabIndex = 133;
			this.Slash_tempos_RL3.Text = "/";
			//
			//Chx_tempo2_RL3
			//
			this.Chx_tempo2_RL3.Location = new System.Drawing.Point(168, 72);
			this.Chx_tempo2_RL3.Name = "Chx_tempo2_RL3";
			this.Chx_tempo2_RL3.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo2_RL3.TabIndex = 105;
			this.Chx_tempo2_RL3.Tag = "117";
			this.Chx_tempo2_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL3_LinkClicked);
			//
			//Chx_tempo1_RL3
			//
			this.Chx_tempo1_RL3.Location = new System.Drawing.Point(108, 72);
			this.Chx_tempo1_RL3.Name = "Chx_tempo1_RL3";
			this.Chx_tempo1_RL3.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo1_RL3.TabIndex = 104;
			this.Chx_tempo1_RL3.Tag = "116";
			this.Chx_tempo1_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL3_LinkClicked);
			//
			//Lbl_tempos_RL3
			//
			this.Lbl_tempos_RL3.Location = new System.Drawing.Point(3, 72);
			this.Lbl_tempos_RL3.Name = "Lbl_tempos_RL3";
			this.Lbl_tempos_RL3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_tempos_RL3.TabIndex = 134;
			this.Lbl_tempos_RL3.Text = "Tempo on/off";
			//
			//Chx_securite_RL3
			//
			this.Chx_securite_RL3.Location = new System.Drawing.Point(108, 90);
			this.Chx_securite_RL3.Name = "Chx_securite_RL3";
			this.Chx_securite_RL3.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_RL3.TabIndex = 100;
			this.Chx_securite_RL3.Tag = "118";
			this.Chx_securite_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_RL3_LinkClicked);
			//
			//Chx_hysteresis_RL3
			//
			this.Chx_hysteresis_RL3.Location = new System.Drawing.Point(108, 54);
			this.Chx_hysteresis_RL3.Name = "Chx_hysteresis_RL3";
			this.Chx_hysteresis_RL3.Size = new System.Drawing.Size(55, 18);
			this.Chx_hysteresis_RL3.TabIndex = 97;
			this.Chx_hysteresis_RL3.Tag = "115";
			this.Chx_hysteresis_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL3_LinkClicked);
			//
			//Lbl_hysteresis_RL3
			//
			this.Lbl_hysteresis_RL3.Location = new System.Drawing.Point(3, 54);
			this.Lbl_hysteresis_RL3.Name = "Lbl_hysteresis_RL3";
			this.Lbl_hysteresis_RL3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_hysteresis_RL3.TabIndex = 135;
			this.Lbl_hysteresis_RL3.Text = "Hystérésis";
			//
			//Pic_RL3
			//
			this.Pic_RL3.Location = new System.Drawing.Point(0, 0);
			this.Pic_RL3.Name = "Pic_RL3";
			this.Pic_RL3.Size = new System.Drawing.Size(15, 15);
			this.Pic_RL3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_RL3.TabIndex = 137;
			this.Pic_RL3.TabStop = false;
			this.Pic_RL3.Click += new System.EventHandler(this.Pic_RL3_Click);
			//
			//Slash_seuils_RL3
			//
			this.Slash_seuils_RL3.Location = new System.Drawing.Point(159, 36);
			this.Slash_seuils_RL3.Name = "Slash_seuils_RL3";
			this.Slash_seuils_RL3.Size = new System.Drawing.Size(8, 18);
			this.Slash_seuils_RL3.TabIndex = 138;
			this.Slash_seuils_RL3.Text = "/";
			//
			//Chx_valeur_hyst_RL3
			//
			this.Chx_valeur_hyst_RL3.Location = new System.Drawing.Point(168, 54);
			this.Chx_valeur_hyst_RL3.Name = "Chx_valeur_hyst_RL3";
			this.Chx_valeur_hyst_RL3.Size = new System.Drawing.Size(59, 18);
			this.Chx_valeur_hyst_RL3.TabIndex = 87;
			this.Chx_valeur_hyst_RL3.Tag = "128";
			this.Chx_valeur_hyst_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL3_LinkClicked);
			//
			//Lbl_securite_RL3
			//
			this.Lbl_securite_RL3.Location = new System.Drawing.Point(3, 90);
			this.Lbl_securite_RL3.Name = "Lbl_securite_RL3";
			this.Lbl_securite_RL3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_RL3.TabIndex = 139;
			this.Lbl_securite_RL3.Text = "Sécurité rupture";
			//
			//Lbl_seuils_RL3
			//
			this.Lbl_seuils_RL3.Location = new System.Drawing.Point(3, 36);
			this.Lbl_seuils_RL3.Name = "Lbl_seuils_RL3";
			this.Lbl_seuils_RL3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_seuils_RL3.TabIndex = 140;
			this.Lbl_seuils_RL3.Text = "Seuils 1/2";
			//
			//Chx_mode_RL3
			//
			this.Chx_mode_RL3.Location = new System.Drawing.Point(108, 18);
			this.Chx_mode_RL3.Name = "Chx_mode_RL3";
			this.Chx_mode_RL3.Size = new System.Drawing.Size(111, 18);
			this.Chx_mode_RL3.TabIndex = 72;
			this.Chx_mode_RL3.Tag = "114";
			this.Chx_mode_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL3_LinkClicked);
			//
			//Lbl_mode_RL3
			//
			this.Lbl_mode_RL3.Location = new System.Drawing.Point(3, 18);
			this.Lbl_mode_RL3.Name = "Lbl_mode_RL3";
			this.Lbl_mode_RL3.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_RL3.TabIndex = 141;
			this.Lbl_mode_RL3.Text = "Mode";
			//
			//Lbl_RL3
			//
			this.Lbl_RL3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_RL3.Location = new System.Drawing.Point(0, 0);
			this.Lbl_RL3.Name = "Lbl_RL3";
			this.Lbl_RL3.Size = new System.Drawing.Size(227, 18);
			this.Lbl_RL3.TabIndex = 142;
			this.Lbl_RL3.Text = "Relais 3";
			this.Lbl_RL3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_seuil2_RL3
			//
			this.Chx_seuil2_RL3.Location = new System.Drawing.Point(168, 36);
			this.Chx_seuil2_RL3.Name = "Chx_seuil2_RL3";
			this.Chx_seuil2_RL3.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil2_RL3.TabIndex = 78;
			this.Chx_seuil2_RL3.Tag = "124";
			this.Chx_seuil2_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil2_RL3_LinkClicked);
			//
			//Chx_seuil1_RL3
			//
			this.Chx_seuil1_RL3.Location = new System.Drawing.Point(108, 36);
			this.Chx_seuil1_RL3.Name = "Chx_seuil1_RL3";
			this.Chx_seuil1_RL3.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil1_RL3.TabIndex = 75;
			this.Chx_seuil1_RL3.Tag = "120";
			this.Chx_seuil1_RL3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil1_RL3_LinkClicked);
			//
			//Pnl_RL4
			//
			this.Pnl_RL4.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_RL4.Controls.Add(this.Slash_hysteresis_RL4);
			this.Pnl_RL4.Controls.Add(this.Slash_tempos_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_tempo2_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_tempo1_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_tempos_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_securite_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_hysteresis_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_hysteresis_RL4);
			this.Pnl_RL4.Controls.Add(this.Pic_RL4);
			this.Pnl_RL4.Controls.Add(this.Slash_seuils_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_valeur_hyst_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_securite_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_seuils_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_mode_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_mode_RL4);
			this.Pnl_RL4.Controls.Add(this.Lbl_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_seuil2_RL4);
			this.Pnl_RL4.Controls.Add(this.Chx_seuil1_RL4);
			this.Pnl_RL4.Location = new System.Drawing.Point(1, 1350);
			this.Pnl_RL4.Name = "Pnl_RL4";
			this.Pnl_RL4.Size = new System.Drawing.Size(227, 110);
			this.Pnl_RL4.TabIndex = 3;
			this.Pnl_RL4.Visible = false;
			//
			//Slash_hysteresis_RL4
			//
			this.Slash_hysteresis_RL4.Location = new System.Drawing.Point(160, 54);
			this.Slash_hysteresis_RL4.Name = "Slash_hysteresis_RL4";
			this.Slash_hysteresis_RL4.Size = new System.Drawing.Size(8, 18);
			this.Slash_hysteresis_RL4.TabIndex = 0;
			this.Slash_hysteresis_RL4.Text = ":";
			//
			//Slash_tempos_RL4
			//
			this.Slash_tempos_RL4.Location = new System.Drawing.Point(159, 72);
			this.Slash_tempos_RL4.Name = "Slash_tempos_RL4";
			this.Slash_tempos_RL4.Size = new System.Drawing.Size(8, 18);
			this.Slash_tempos_RL4.TabIndex = 133;
			this.Slash_tempos_RL4.Text = "/";
			//
			//Chx_tempo2_RL4
			//
			this.Chx_tempo2_RL4.Location = new System.Drawing.Point(168, 72);
			this.Chx_tempo2_RL4.Name = "Chx_tempo2_RL4";
			this.Chx_tempo2_RL4.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo2_RL4.TabIndex = 105;
			this.Chx_tempo2_RL4.Tag = "135";
			this.Chx_tempo2_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo2_RL4_LinkClicked);
			//
			//Chx_tempo1_RL4
			//
			this.Chx_tempo1_RL4.Location = new System.Drawing.Point(108, 72);
			this.Chx_tempo1_RL4.Name = "Chx_tempo1_RL4";
			this.Chx_tempo1_RL4.Size = new System.Drawing.Size(59, 18);
			this.Chx_tempo1_RL4.TabIndex = 104;
			this.Chx_tempo1_RL4.Tag = "134";
			this.Chx_tempo1_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tempo1_RL4_LinkClicked);
			//
			//Lbl_tempos_RL4
			//
			this.Lbl_tempos_RL4.Location = new System.Drawing.Point(3, 72);
			this.Lbl_tempos_RL4.Name = "Lbl_tempos_RL4";
			this.Lbl_tempos_RL4.Size = new System.Drawing.Size(100, 18);
			this.Lbl_tempos_RL4.TabIndex = 134;
			this.Lbl_tempos_RL4.Text = "Tempo on/off";
			//
			//Chx_securite_RL4
			//
			this.Chx_securite_RL4.Location = new System.Drawing.Point(108, 90);
			this.Chx_securite_RL4.Name = "Chx_securite_RL4";
			this.Chx_securite_RL4.Size = new System.Drawing.Size(111, 18);
			this.Chx_securite_RL4.TabIndex = 100;
			this.Chx_securite_RL4.Tag = "136";
			this.Chx_securite_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_securite_RL4_LinkClicked);
			//
			//Chx_hysteresis_RL4
			//
			this.Chx_hysteresis_RL4.Location = new System.Drawing.Point(108, 54);
			this.Chx_hysteresis_RL4.Name = "Chx_hysteresis_RL4";
			this.Chx_hysteresis_RL4.Size = new System.Drawing.Size(55, 18);
			this.Chx_hysteresis_RL4.TabIndex = 97;
			this.Chx_hysteresis_RL4.Tag = "133";
			this.Chx_hysteresis_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_hysteresis_RL4_LinkClicked);
			//
			//Lbl_hysteresis_RL4
			//
			this.Lbl_hysteresis_RL4.Location = new System.Drawing.Point(3, 54);
			this.Lbl_hysteresis_RL4.Name = "Lbl_hysteresis_RL4";
			this.Lbl_hysteresis_RL4.Size = new System.Drawing.Size(100, 18);
			this.Lbl_hysteresis_RL4.TabIndex = 135;
			this.Lbl_hysteresis_RL4.Text = "Hystérésis";
			//
			//Pic_RL4
			//
			this.Pic_RL4.Location = new System.Drawing.Point(0, 0);
			this.Pic_RL4.Name = "Pic_RL4";
			this.Pic_RL4.Size = new System.Drawing.Size(15, 15);
			this.Pic_RL4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_RL4.TabIndex = 137;
			this.Pic_RL4.TabStop = false;
			this.Pic_RL4.Click += new System.EventHandler(this.Pic_RL4_Click);
			//
			//Slash_seuils_RL4
			//
			this.Slash_seuils_RL4.Location = new System.Drawing.Point(159, 36);
			this.Slash_seuils_RL4.Name = "Slash_seuils_RL4";
			this.Slash_seuils_RL4.Size = new System.Drawing.Size(8, 18);
			this.Slash_seuils_RL4.TabIndex = 138;
			this.Slash_seuils_RL4.Text = "/";
			//
			//Chx_valeur_hyst_RL4
			//
			this.Chx_valeur_hyst_RL4.Location = new System.Drawing.Point(168, 54);
			this.Chx_valeur_hyst_RL4.Name = "Chx_valeur_hyst_RL4";
			this.Chx_valeur_hyst_RL4.Size = new System.Drawing.Size(59, 18);
			this.Chx_valeur_hyst_RL4.TabIndex = 87;
			this.Chx_valeur_hyst_RL4.Tag = "146";
			this.Chx_valeur_hyst_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_hyst_RL4_LinkClicked);
			//
			//Lbl_securite_RL4
			//
			this.Lbl_securite_RL4.Location = new System.Drawing.Point(3, 90);
			this.Lbl_securite_RL4.Name = "Lbl_securite_RL4";
			this.Lbl_securite_RL4.Size = new System.Drawing.Size(100, 18);
			this.Lbl_securite_RL4.TabIndex = 139;
			this.Lbl_securite_RL4.Text = "Sécurité rupture";
			//
			//Lbl_seuils_RL4
			//
			this.Lbl_seuils_RL4.Location = new System.Drawing.Point(3, 36);
			this.Lbl_seuils_RL4.Name = "Lbl_seuils_RL4";
			this.Lbl_seuils_RL4.Size = new System.Drawing.Size(100, 18);
			this.Lbl_seuils_RL4.TabIndex = 140;
			this.Lbl_seuils_RL4.Text = "Seuils 1/2";
			//
			//Chx_mode_RL4
			//
			this.Chx_mode_RL4.Location = new System.Drawing.Point(108, 18);
			this.Chx_mode_RL4.Name = "Chx_mode_RL4";
			this.Chx_mode_RL4.Size = new System.Drawing.Size(111, 18);
			this.Chx_mode_RL4.TabIndex = 72;
			this.Chx_mode_RL4.Tag = "132";
			this.Chx_mode_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_mode_RL4_LinkClicked);
			//
			//Lbl_mode_RL4
			//
			this.Lbl_mode_RL4.Location = new System.Drawing.Point(3, 18);
			this.Lbl_mode_RL4.Name = "Lbl_mode_RL4";
			this.Lbl_mode_RL4.Size = new System.Drawing.Size(100, 18);
			this.Lbl_mode_RL4.TabIndex = 141;
			this.Lbl_mode_RL4.Text = "Mode";
			//
			//Lbl_RL4
			//
			this.Lbl_RL4.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_RL4.Location = new System.Drawing.Point(0, 0);
			this.Lbl_RL4.Name = "Lbl_RL4";
			this.Lbl_RL4.Size = new System.Drawing.Size(227, 18);
			this.Lbl_RL4.TabIndex = 142;
			this.Lbl_RL4.Text = "Relais 4";
			this.Lbl_RL4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Chx_seuil2_RL4
			//
			this.Chx_seuil2_RL4.Location = new System.Drawing.Point(168, 36);
			this.Chx_seuil2_RL4.Name = "Chx_seuil2_RL4";
			this.Chx_seuil2_RL4.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil2_RL4.TabIndex = 78;
			this.Chx_seuil2_RL4.Tag = "142";
			this.Chx_seuil2_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil2_RL4_LinkClicked);
			//
			//Chx_seuil1_RL4
			//
			this.Chx_seuil1_RL4.Location = new System.Drawing.Point(108, 36);
			this.Chx_seuil1_RL4.Name = "Chx_seuil1_RL4";
			this.Chx_seuil1_RL4.Size = new System.Drawing.Size(59, 18);
			this.Chx_seuil1_RL4.TabIndex = 75;
			this.Chx_seuil1_RL4.Tag = "138";
			this.Chx_seuil1_RL4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil1_RL4_LinkClicked);
			//
			//Pnl_segment
			//
			this.Pnl_segment.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_segment.Controls.Add(this.Lbl_pt_sortie_segment);
			this.Pnl_segment.Controls.Add(this.Lbl_pt_entree_segment);
			this.Pnl_segment.Controls.Add(this.Pic_prec_page_segment);
			this.Pnl_segment.Controls.Add(this.Pic_suiv_page_segment);
			this.Pnl_segment.Controls.Add(this.Chx_nbre_pts_segment);
			this.Pnl_segment.Controls.Add(this.Lbl_nbre_pts_segment);
			this.Pnl_segment.Controls.Add(this.Lbl_segment);
			this.Pnl_segment.Location = new System.Drawing.Point(1, 1466);
			this.Pnl_segment.Name = "Pnl_segment";
			this.Pnl_segment.Size = new System.Drawing.Size(239, 268);
			this.Pnl_segment.TabIndex = 2;
			this.Pnl_segment.Visible = false;
			//
			//Lbl_pt_sortie_segment
			//
			this.Lbl_pt_sortie_segment.Location = new System.Drawing.Point(154, 38);
			this.Lbl_pt_sortie_segment.Name = "Lbl_pt_sortie_segment";
			this.Lbl_pt_sortie_segment.Size = new System.Drawing.Size(57, 18);
			this.Lbl_pt_sortie_segment.TabIndex = 0;
			this.Lbl_pt_sortie_segment.Text = "Affichage";
			//
			//Lbl_pt_entree_segment
			//
			this.Lbl_pt_entree_segment.Location = new System.Drawing.Point(79, 38);
			this.Lbl_pt_entree_segment.Name = "Lbl_pt_entree_segment";
			this.Lbl_pt_entree_segment.Size = new System.Drawing.Size(67, 18);
			this.Lbl_pt_entree_segment.TabIndex = 1;
			this.Lbl_pt_entree_segment.Text = "Entrée (%)";
			//
			//Pic_prec_page_segment
			//
			this.Pic_prec_page_segment.Location = new System.Drawing.Point(3, 36);
			this.Pic_prec_page_segment.Name = "Pic_prec_page_segment";
			this.Pic_prec_page_segment.Size = new System.Drawing.Size(20, 20);
			this.Pic_prec_page_segment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_prec_page_segment.TabIndex = 2;
			this.Pic_prec_page_segment.TabStop = false;
			this.Pic_prec_page_segment.Click += new System.EventHandler(this.Pic_prec_page_segment_Click);
			//
			//Pic_suiv_page_segment
			//
			this.Pic_suiv_page_segment.Location = new System.Drawing.Point(216, 36);
			this.Pic_suiv_page_segment.Name = "Pic_suiv_page_segment";
			this.Pic_suiv_page_segment.Size = new System.Drawing.Size(20, 20);
			this.Pic_suiv_page_segment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_suiv_page_segment.TabIndex = 3;
			this.Pic_suiv_page_segment.TabStop = false;
			this.Pic_suiv_page_segment.Click += new System.EventHandler(this.Pic_suiv_page_segment_Click);
			//
			//Chx_nbre_pts_segment
			//
			this.Chx_nbre_pts_segment.Location = new System.Drawing.Point(121, 18);
			this.Chx_nbre_pts_segment.Name = "Chx_nbre_pts_segment";
			this.Chx_nbre_pts_segment.Size = new System.Drawing.Size(87, 18);
			this.Chx_nbre_pts_segment.TabIndex = 98;
			this.Chx_nbre_pts_segment.Tag = "186";
			this.Chx_nbre_pts_segment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_nbre_pts_segment_LinkClicked);
			//
			//Lbl_nbre_pts_segment
			//
			this.Lbl_nbre_pts_segment.Location = new System.Drawing.Point(3, 18);
			this.Lbl_nbre_pts_segment.Name = "Lbl_nbre_pts_segment";
			this.Lbl_nbre_pts_segment.Size = new System.Drawing.Size(112, 18);
			this.Lbl_nbre_pts_segment.TabIndex = 99;
			this.Lbl_nbre_pts_segment.Text = "Nombre de point(s)";
			//
			//Lbl_segment
			//
			this.Lbl_segment.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_segment.Location = new System.Drawing.Point(0, 0);
			this.Lbl_segment.Name = "Lbl_segment";
			this.Lbl_segment.Size = new System.Drawing.Size(237, 18);
			this.Lbl_segment.TabIndex = 100;
			this.Lbl_segment.Text = "Tracé de la courbe d\'entrée";
			this.Lbl_segment.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//Pnl_simulation
			//
			this.Pnl_simulation.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_simulation.Controls.Add(this.Chx_retour_mesure);
			this.Pnl_simulation.Controls.Add(this.Lbl_retour_mesure);
			this.Pnl_simulation.Controls.Add(this.Chx_type_affichage);
			this.Pnl_simulation.Controls.Add(this.Lbl_type_affichage);
			this.Pnl_simulation.Controls.Add(this.Lbl_simulation0);
			this.Pnl_simulation.Location = new System.Drawing.Point(489, 475);
			this.Pnl_simulation.Name = "Pnl_simulation";
			this.Pnl_simulation.Size = new System.Drawing.Size(239, 61);
			this.Pnl_simulation.TabIndex = 0;
			this.Pnl_simulation.Visible = false;
			//
			//Chx_retour_mesure
			//
			this.Chx_retour_mesure.Location = new System.Drawing.Point(108, 36);
			this.Chx_retour_mesure.Name = "Chx_retour_mesure";
			this.Chx_retour_mesure.Size = new System.Drawing.Size(74, 18);
			this.Chx_retour_mesure.TabIndex = 130;
			this.Chx_retour_mesure.Tag = "17";
			this.Chx_retour_mesure.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_retour_mesure_LinkClicked);
			//
			//Lbl_retour_mesure
			//
			this.Lbl_retour_mesure.Location = new System.Drawing.Point(4, 36);
			this.Lbl_retour_mesure.Name = "Lbl_retour_mesure";
			this.Lbl_retour_mesure.Size = new System.Drawing.Size(99, 18);
			this.Lbl_retour_mesure.TabIndex = 138;
			this.Lbl_retour_mesure.Text = "Retour mesure";
			//
			//Chx_type_affichage
			//
			this.Chx_type_affichage.Location = new System.Drawing.Point(108, 18);
			this.Chx_type_affichage.Name = "Chx_type_affichage";
			this.Chx_type_affichage.Size = new System.Drawing.Size(130, 18);
			this.Chx_type_affichage.TabIndex = 121;
			this.Chx_type_affichage.Tag = "16";
			this.Chx_type_affichage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_type_affichage_LinkClicked);
			//
			//Lbl_type_affichage
			//
			this.Lbl_type_affichage.Location = new System.Drawing.Point(3, 18);
			this.Lbl_type_affichage.Name = "Lbl_type_affichage";
			this.Lbl_type_affichage.Size = new System.Drawing.Size(100, 18);
			this.Lbl_type_affichage.TabIndex = 141;
			this.Lbl_type_affichage.Text = "Type de mesure";
			//
			//Lbl_simulation0
			//
			this.Lbl_simulation0.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_simulation0.Location = new System.Drawing.Point(0, 0);
			this.Lbl_simulation0.Name = "Lbl_simulation0";
			this.Lbl_simulation0.Size = new System.Drawing.Size(227, 18);
			this.Lbl_simulation0.TabIndex = 142;
			this.Lbl_simulation0.Text = "Mesure affichée";
			this.Lbl_simulation0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//imageList2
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
			//ScrollBar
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
			//Pnl_taille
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
			//Pnl_communication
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
			this.Pnl_communication.Location = new System.Drawing.Point(324, 12);
			this.Pnl_communication.Name = "Pnl_communication";
			this.Pnl_communication.Size = new System.Drawing.Size(247, 205);
			this.Pnl_communication.TabIndex = 20;
			this.Pnl_communication.Visible = false;
			//
			//Chx_branchement
			//
			this.Chx_branchement.AutoSize = true;
			this.Chx_branchement.Enabled = false;
			this.Chx_branchement.Location = new System.Drawing.Point(87, 33);
			this.Chx_branchement.Name = "Chx_branchement";
			this.Chx_branchement.Size = new System.Drawing.Size(66, 13);
			this.Chx_branchement.TabIndex = 16;
			this.Chx_branchement.TabStop = true;
			this.Chx_branchement.Tag = "branchement";
			this.Chx_branchement.Text = "sur bus série";
			//
			//Lbl_branchement
			//
			this.Lbl_branchement.AutoSize = true;
			this.Lbl_branchement.Enabled = false;
			this.Lbl_branchement.Location = new System.Drawing.Point(15, 33);
			this.Lbl_branchement.Name = "Lbl_branchement";
			this.Lbl_branchement.Size = new System.Drawing.Size(37, 13);
			this.Lbl_branchement.TabIndex = 15;
			this.Lbl_branchement.Text = "Accès";
			//
			//Btn_offline
			//
			this.Btn_offline.Location = new System.Drawing.Point(54, 138);
			this.Btn_offline.Name = "Btn_offline";
			this.Btn_offline.Size = new System.Drawing.Size(139, 36);
			this.Btn_offline.TabIndex = 12;
			this.Btn_offline.Text = "Passer en mode Offline";
			this.Btn_offline.UseVisualStyleBackColor = true;
			this.Btn_offline.Visible = false;
			this.Btn_offline.Click += new System.EventHandler(this.Btn_offline_Click);
			//
			//Chx_peripherique
			//
			this.Chx_peripherique.AutoSize = true;
			this.Chx_peripherique.Location = new System.Drawing.Point(87, 69);
			this.Chx_peripherique.Name = "Chx_peripherique";
			this.Chx_peripherique.Size = new System.Drawing.Size(13, 13);
			this.Chx_peripherique.TabIndex = 11;
			this.Chx_peripherique.TabStop = true;
			this.Chx_peripherique.Tag = "peripherique";
			this.Chx_peripherique.Text = "?";
			this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_peripherique_LinkClicked);
			//
			//Lbl_peripherique
			//
			this.Lbl_peripherique.AutoSize = true;
			this.Lbl_peripherique.Location = new System.Drawing.Point(15, 69);
			this.Lbl_peripherique.Name = "Lbl_peripherique";
			this.Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
			this.Lbl_peripherique.TabIndex = 10;
			this.Lbl_peripherique.Text = "Périphérique";
			//
			//Chx_connexion
			//
			this.Chx_connexion.AutoSize = true;
			this.Chx_connexion.Location = new System.Drawing.Point(87, 51);
			this.Chx_connexion.Name = "Chx_connexion";
			this.Chx_connexion.Size = new System.Drawing.Size(29, 13);
			this.Chx_connexion.TabIndex = 9;
			this.Chx_connexion.TabStop = true;
			this.Chx_connexion.Tag = "connexion";
			this.Chx_connexion.Text = "USB";
			this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_connexion_LinkClicked);
			//
			//Lbl_connexion
			//
			this.Lbl_connexion.AutoSize = true;
			this.Lbl_connexion.Location = new System.Drawing.Point(15, 51);
			this.Lbl_connexion.Name = "Lbl_connexion";
			this.Lbl_connexion.Size = new System.Drawing.Size(56, 13);
			this.Lbl_connexion.TabIndex = 8;
			this.Lbl_connexion.Text = "connexion";
			//
			//Chx_online
			//
			this.Chx_online.AutoSize = true;
			this.Chx_online.Checked = true;
			this.Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Chx_online.Location = new System.Drawing.Point(47, 94);
			this.Chx_online.Name = "Chx_online";
			this.Chx_online.Size = new System.Drawing.Size(161, 17);
			this.Chx_online.TabIndex = 7;
			this.Chx_online.Text = "Garder la page synchronisée";
			this.Chx_online.UseVisualStyleBackColor = true;
			//
			//Btn_lecture
			//
			this.Btn_lecture.Location = new System.Drawing.Point(39, 159);
			this.Btn_lecture.Name = "Btn_lecture";
			this.Btn_lecture.Size = new System.Drawing.Size(176, 35);
			this.Btn_lecture.TabIndex = 6;
			this.Btn_lecture.Text = "Produit --->>> Page";
			this.Btn_lecture.UseVisualStyleBackColor = true;
			this.Btn_lecture.Click += new System.EventHandler(this.Btn_lecture_Click);
			//
			//Btn_ecriture
			//
			this.Btn_ecriture.Location = new System.Drawing.Point(39, 118);
			this.Btn_ecriture.Name = "Btn_ecriture";
			this.Btn_ecriture.Size = new System.Drawing.Size(176, 35);
			this.Btn_ecriture.TabIndex = 5;
			this.Btn_ecriture.Text = "Page --->>> Produit";
			this.Btn_ecriture.UseVisualStyleBackColor = true;
			this.Btn_ecriture.Click += new System.EventHandler(this.Btn_ecriture_Click);
			//
			//Lbl_titre_comm
			//
			this.Lbl_titre_comm.AutoSize = true;
			this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_titre_comm.Location = new System.Drawing.Point(22, 11);
			this.Lbl_titre_comm.Name = "Lbl_titre_comm";
			this.Lbl_titre_comm.Size = new System.Drawing.Size(207, 13);
			this.Lbl_titre_comm.TabIndex = 0;
			this.Lbl_titre_comm.Text = "Synchronisation de la configuration";
			//
			//Tmr_Online
			//
			this.Tmr_Online.Interval = 250;
			this.Tmr_Online.Tick += new System.EventHandler(this.Tmr_Online_Tick);
			//
			//imageList3
			//
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList3.Images.SetKeyName(0, "synchro.bmp");
			this.imageList3.Images.SetKeyName(1, "offline.bmp");
			//
			//Pnl_commun_relais
			//
			this.Pnl_commun_relais.BackColor = System.Drawing.Color.Cornsilk;
			this.Pnl_commun_relais.Controls.Add(this.Chx_memo_alarme_RL);
			this.Pnl_commun_relais.Controls.Add(this.Chx_relais_RL);
			this.Pnl_commun_relais.Controls.Add(this.Lbl_relais_RL);
			this.Pnl_commun_relais.Controls.Add(this.Chx_memo_relais_RL);
			this.Pnl_commun_relais.Controls.Add(this.Lbl_memo_relais_RL);
			this.Pnl_commun_relais.Controls.Add(this.Lbl_memo_alarme_RL);
			this.Pnl_commun_relais.Controls.Add(this.Chx_indication_RL);
			this.Pnl_commun_relais.Controls.Add(this.Lbl_indication_RL);
			this.Pnl_commun_relais.Controls.Add(this.Pic_commun_relais);
			this.Pnl_commun_relais.Controls.Add(this.Lbl_commun_relais);
			this.Pnl_commun_relais.Location = new System.Drawing.Point(1, 907);
			this.Pnl_commun_relais.Name = "Pnl_commun_relais";
			this.Pnl_commun_relais.Size = new System.Drawing.Size(227, 91);
			this.Pnl_commun_relais.TabIndex = 21;
			this.Pnl_commun_relais.Tag = "";
			this.Pnl_commun_relais.Visible = false;
			//
			//Chx_memo_alarme_RL
			//
			this.Chx_memo_alarme_RL.Location = new System.Drawing.Point(108, 54);
			this.Chx_memo_alarme_RL.Name = "Chx_memo_alarme_RL";
			this.Chx_memo_alarme_RL.Size = new System.Drawing.Size(111, 18);
			this.Chx_memo_alarme_RL.TabIndex = 133;
			this.Chx_memo_alarme_RL.Tag = "74";
			this.Chx_memo_alarme_RL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_memo_alarme_RL1_LinkClicked);
			//
			//Chx_relais_RL
			//
			this.Chx_relais_RL.Location = new System.Drawing.Point(108, 36);
			this.Chx_relais_RL.Name = "Chx_relais_RL";
			this.Chx_relais_RL.Size = new System.Drawing.Size(111, 18);
			this.Chx_relais_RL.TabIndex = 137;
			this.Chx_relais_RL.Tag = "77";
			this.Chx_relais_RL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_relais_RL1_LinkClicked);
			//
			//Lbl_relais_RL
			//
			this.Lbl_relais_RL.Location = new System.Drawing.Point(3, 36);
			this.Lbl_relais_RL.Name = "Lbl_relais_RL";
			this.Lbl_relais_RL.Size = new System.Drawing.Size(103, 18);
			this.Lbl_relais_RL.TabIndex = 138;
			this.Lbl_relais_RL.Text = "Etat des relais";
			//
			//Chx_memo_relais_RL
			//
			this.Chx_memo_relais_RL.Location = new System.Drawing.Point(108, 72);
			this.Chx_memo_relais_RL.Name = "Chx_memo_relais_RL";
			this.Chx_memo_relais_RL.Size = new System.Drawing.Size(111, 18);
			this.Chx_memo_relais_RL.TabIndex = 135;
			this.Chx_memo_relais_RL.Tag = "75";
			this.Chx_memo_relais_RL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_memo_relais_RL1_LinkClicked);
			//
			//Lbl_memo_relais_RL
			//
			this.Lbl_memo_relais_RL.Location = new System.Drawing.Point(3, 72);
			this.Lbl_memo_relais_RL.Name = "Lbl_memo_relais_RL";
			this.Lbl_memo_relais_RL.Size = new System.Drawing.Size(100, 18);
			this.Lbl_memo_relais_RL.TabIndex = 136;
			this.Lbl_memo_relais_RL.Text = "Relais mémorisés";
			//
			//Lbl_memo_alarme_RL
			//
			this.Lbl_memo_alarme_RL.Location = new System.Drawing.Point(3, 54);
			this.Lbl_memo_alarme_RL.Name = "Lbl_memo_alarme_RL";
			this.Lbl_memo_alarme_RL.Size = new System.Drawing.Size(108, 18);
			this.Lbl_memo_alarme_RL.TabIndex = 134;
			this.Lbl_memo_alarme_RL.Text = "Alarmes mémorisées";
			//
			//Chx_indication_RL
			//
			this.Chx_indication_RL.Location = new System.Drawing.Point(108, 18);
			this.Chx_indication_RL.Name = "Chx_indication_RL";
			this.Chx_indication_RL.Size = new System.Drawing.Size(111, 18);
			this.Chx_indication_RL.TabIndex = 131;
			this.Chx_indication_RL.Tag = "76";
			this.Chx_indication_RL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_indication_RL1_LinkClicked);
			//
			//Lbl_indication_RL
			//
			this.Lbl_indication_RL.Location = new System.Drawing.Point(3, 18);
			this.Lbl_indication_RL.Name = "Lbl_indication_RL";
			this.Lbl_indication_RL.Size = new System.Drawing.Size(100, 18);
			this.Lbl_indication_RL.TabIndex = 132;
			this.Lbl_indication_RL.Text = "Etat des LED";
			//
			//Pic_commun_relais
			//
			this.Pic_commun_relais.Location = new System.Drawing.Point(0, 0);
			this.Pic_commun_relais.Name = "Pic_commun_relais";
			this.Pic_commun_relais.Size = new System.Drawing.Size(15, 15);
			this.Pic_commun_relais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Pic_commun_relais.TabIndex = 117;
			this.Pic_commun_relais.TabStop = false;
			this.Pic_commun_relais.Click += new System.EventHandler(this.Pic_commun_relais_Click);
			//
			//Lbl_commun_relais
			//
			this.Lbl_commun_relais.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_commun_relais.Location = new System.Drawing.Point(0, 0);
			this.Lbl_commun_relais.Name = "Lbl_commun_relais";
			this.Lbl_commun_relais.Size = new System.Drawing.Size(227, 15);
			this.Lbl_commun_relais.TabIndex = 120;
			this.Lbl_commun_relais.Text = "Etat commun aux alarmes";
			this.Lbl_commun_relais.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//AKP
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Cornsilk;
			this.ClientSize = new System.Drawing.Size(1164, 858);
			this.Controls.Add(this.Pnl_commun_relais);
			this.Controls.Add(this.Pnl_communication);
			this.Controls.Add(this.Pnl_taille);
			this.Controls.Add(this.Pnl_configure);
			this.Controls.Add(this.Pnl_simulation);
			this.Controls.Add(this.Pnl_segment);
			this.Controls.Add(this.Pnl_RL4);
			this.Controls.Add(this.Pnl_RL3);
			this.Controls.Add(this.Pnl_RL2);
			this.Controls.Add(this.Pnl_retour);
			this.Controls.Add(this.Pnl_RL1);
			this.Controls.Add(this.Pnl_SA2);
			this.Controls.Add(this.Pnl_start);
			this.Controls.Add(this.Pnl_SN);
			this.Controls.Add(this.Pnl_parametres);
			this.Controls.Add(this.Pnl_SA1);
			this.Controls.Add(this.Pnl_infos);
			this.Controls.Add(this.Pnl_entree);
			this.Controls.Add(this.ScrollBar);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AKP";
			this.Text = "AKP";
			this.Load += new System.EventHandler(this.AKP_Load);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.ScrollBar_MouseWheel);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AKP_KeyUp);
			this.Pnl_configure.ResumeLayout(false);
			this.Pnl_configure.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).EndInit();
			this.Pnl_SA1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).EndInit();
			this.Pnl_parametres.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_params_appareil)).EndInit();
			this.Pnl_SN.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).EndInit();
			this.Pnl_start.ResumeLayout(false);
			this.Pnl_mesures.ResumeLayout(false);
			this.Pnl_mesures.PerformLayout();
			this.Pnl_mes_ent.ResumeLayout(false);
			this.Pnl_mes_ent.PerformLayout();
			this.Pnl_mes_alarm.ResumeLayout(false);
			this.Pnl_mes_alarm.PerformLayout();
			this.Pnl_mes_AL4.ResumeLayout(false);
			this.Pnl_mes_AL4.PerformLayout();
			this.Pnl_mes_AL3.ResumeLayout(false);
			this.Pnl_mes_AL3.PerformLayout();
			this.Pnl_mes_AL2.ResumeLayout(false);
			this.Pnl_mes_AL2.PerformLayout();
			this.Pnl_mes_AL1.ResumeLayout(false);
			this.Pnl_mes_AL1.PerformLayout();
			this.Pnl_mes_SA.ResumeLayout(false);
			this.Pnl_mes_SA.PerformLayout();
			this.Pnl_simul_v.ResumeLayout(false);
			this.Pnl_simul_v.PerformLayout();
			this.Pnl_retour.ResumeLayout(false);
			this.Tool_retour.ResumeLayout(false);
			this.Tool_retour.PerformLayout();
			this.Pnl_entree.ResumeLayout(false);
			this.Pnl_entree.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_entree)).EndInit();
			this.Pnl_infos.ResumeLayout(false);
			this.Pnl_infos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).EndInit();
			this.Pnl_SA2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_SA2)).EndInit();
			this.Pnl_RL1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL1)).EndInit();
			this.Pnl_RL2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL2)).EndInit();
			this.Pnl_RL3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL3)).EndInit();
			this.Pnl_RL4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_RL4)).EndInit();
			this.Pnl_segment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_segment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_segment)).EndInit();
			this.Pnl_simulation.ResumeLayout(false);
			this.Pnl_communication.ResumeLayout(false);
			this.Pnl_communication.PerformLayout();
			this.Pnl_commun_relais.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_commun_relais)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
