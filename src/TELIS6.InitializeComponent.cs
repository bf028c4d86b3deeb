/*
 * Builds the form's controls and panels, then hands the remaining setup to four follow-on methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Threading;


namespace SETLINE
{
    public partial class TELIS6 : Form
    {
        #region initialisation
        /// <summary>
        /// All controls are created before any is configured, so panels can add existing children;
        /// Part2–Part5 run last.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SETLINE.TELIS6));
            this.Lbl_calcul_puissance = new System.Windows.Forms.Label();
            this.Lbl_SA1 = new System.Windows.Forms.Label();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Pnl_configure = new System.Windows.Forms.Panel();
            this.Pic_indicateur = new System.Windows.Forms.PictureBox();
            this.Pic_retour_config = new System.Windows.Forms.PictureBox();
            this.Lbl_info_configure = new System.Windows.Forms.Label();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Titre = new System.Windows.Forms.Label();
            this.Valeur_num = new System.Windows.Forms.TextBox();
            this.Pnl_entree_P = new System.Windows.Forms.Panel();
            this.Chx_calcul_freq = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_tps = new System.Windows.Forms.Label();
            this.Lbl_calcul_freq = new System.Windows.Forms.Label();
            this.Pic_entree_P = new System.Windows.Forms.PictureBox();
            this.Chx_tps_integr = new System.Windows.Forms.LinkLabel();
            this.Lbl_tps_integr = new System.Windows.Forms.Label();
            this.Pnl_SA1 = new System.Windows.Forms.Panel();
            this.Chx_expo_segment2_entree_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_segment1_entree_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unite_filtre_SA = new System.Windows.Forms.Label();
            this.Lbl_unit_segment2_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_filtre_SA = new System.Windows.Forms.LinkLabel();
            this.Chx_segment2_sortie_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_filtre_SA = new System.Windows.Forms.Label();
            this.Chx_valeur_segment2_entree_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_segment1_sortie_SA1 = new System.Windows.Forms.Label();
            this.Lbl_segment_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_segment1_sortie_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_segment1_entree_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_segment_entree_SA1 = new System.Windows.Forms.Label();
            this.Chx_pente_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_pente_SA1 = new System.Windows.Forms.Label();
            this.Chx_expo_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_LC_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_expo_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Slash_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_haute_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_limite_basse_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_valeur_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA1 = new System.Windows.Forms.Label();
            this.Pic_SA1 = new System.Windows.Forms.PictureBox();
            this.Slash_sortie_SA1 = new System.Windows.Forms.Label();
            this.Lbl_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA1 = new System.Windows.Forms.Label();
            this.Chx_arrivee_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_depart_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_parametres = new System.Windows.Forms.Panel();

            this.Pic_params_appareil = new System.Windows.Forms.PictureBox();
            this.Slash_acces = new System.Windows.Forms.Label();
            this.Chx_type_prog = new System.Windows.Forms.LinkLabel();
            this.Chx_acces_prog = new System.Windows.Forms.LinkLabel();
            this.Lbl_acces = new System.Windows.Forms.Label();
            this.Lbl_parametres0 = new System.Windows.Forms.Label();

            this.Lbl_affichage = new System.Windows.Forms.Label();
            this.Chx_affichage = new System.Windows.Forms.LinkLabel();
            this.Lbl_contraste = new System.Windows.Forms.Label();
            this.Chx_contraste = new System.Windows.Forms.LinkLabel();

            this.Pnl_SN = new System.Windows.Forms.Panel();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
            this.Chx_adresse_modbus = new System.Windows.Forms.LinkLabel();
            this.Lbl_esc_modbus = new System.Windows.Forms.Label();
            this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Lbl_simulation = new System.Windows.Forms.Label();
            this.Lbl_parametres = new System.Windows.Forms.Label();
            this.Lbl_configuration = new System.Windows.Forms.Label();

            this.Lbl_start_infos = new System.Windows.Forms.Label();
            this.Pnl_start = new System.Windows.Forms.Panel();
            this.Lbl_applis = new System.Windows.Forms.Label();
            this.Btn_applications = new System.Windows.Forms.Button();
            this.Btn_configuration = new System.Windows.Forms.Button();
            this.Btn_parametres = new System.Windows.Forms.Button();
            this.Btn_simulation = new System.Windows.Forms.Button();
            this.Pnl_mesures = new System.Windows.Forms.Panel();
            this.Bar_mes_up2 = new System.Windows.Forms.Label();
            this.Btn_AL_acquit = new System.Windows.Forms.Button();
            this.Chx_AL4 = new System.Windows.Forms.Label();
            this.Chx_AL3 = new System.Windows.Forms.Label();
            this.Chx_AL2 = new System.Windows.Forms.Label();
            this.Lbl_alarmes = new System.Windows.Forms.Label();
            this.Chx_AL1 = new System.Windows.Forms.Label();
            this.Lbl_page_mes = new System.Windows.Forms.Label();
            this.Bar_mes_up1 = new System.Windows.Forms.Label();
            this.Bar_mes_down2 = new System.Windows.Forms.Label();
            this.Bar_mes_down1 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_4 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_3 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
            this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
            this.Pnl_mes = new System.Windows.Forms.Panel();
            this.Lbl_simul_mes1 = new System.Windows.Forms.Label();
            this.Lbl_simul_mes4 = new System.Windows.Forms.Label();
            this.Btn_val_simul4 = new System.Windows.Forms.Button();
            this.Btn_val_simul3 = new System.Windows.Forms.Button();
            this.Btn_val_simul2 = new System.Windows.Forms.Button();
            this.Lbl_simul_mes3 = new System.Windows.Forms.Label();
            this.Btn_val_simul1 = new System.Windows.Forms.Button();
            this.Lbl_simul_mes2 = new System.Windows.Forms.Label();
            this.Chx_famille_affectation_mes = new System.Windows.Forms.LinkLabel();
            this.Lbl_mes_4 = new System.Windows.Forms.Label();
            this.Lbl_mes_3 = new System.Windows.Forms.Label();
            this.Lbl_mes_2 = new System.Windows.Forms.Label();
            this.Lbl_mes_1 = new System.Windows.Forms.Label();
            this.Chx_mes_4 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_2 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_1 = new System.Windows.Forms.LinkLabel();
            this.Chx_mes_1 = new System.Windows.Forms.LinkLabel();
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
            this.Btn_AL4_acquit = new System.Windows.Forms.Button();
            this.Btn_AL3_acquit = new System.Windows.Forms.Button();
            this.Btn_AL2_acquit = new System.Windows.Forms.Button();
            this.Btn_AL1_acquit = new System.Windows.Forms.Button();
            this.Lbl_mes_alarmes = new System.Windows.Forms.Label();
            this.Lbl_etat_AL4 = new System.Windows.Forms.Label();
            this.Lbl_etat_AL3 = new System.Windows.Forms.Label();
            this.Lbl_etat_AL2 = new System.Windows.Forms.Label();
            this.Lbl_etat_AL1 = new System.Windows.Forms.Label();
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
            this.Pnl_SA2 = new System.Windows.Forms.Panel();
            this.Chx_expo_segment2_entree_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_segment1_entree_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_segment2_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_segment2_sortie_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_segment2_entree_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unit_segment1_sortie_SA2 = new System.Windows.Forms.Label();
            this.Lbl_segment_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_segment1_sortie_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_segment1_entree_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_segment_entree_SA2 = new System.Windows.Forms.Label();
            this.Chx_expo_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA2 = new System.Windows.Forms.Label();
            this.Chx_LC_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA2 = new System.Windows.Forms.Label();
            this.Chx_expo_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_pente_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_pente_SA2 = new System.Windows.Forms.Label();
            this.Slash_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_limite_haute_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_limite_basse_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_valeur_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_limite_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA2 = new System.Windows.Forms.Label();
            this.Pic_SA2 = new System.Windows.Forms.PictureBox();
            this.Slash_sortie_SA2 = new System.Windows.Forms.Label();
            this.Lbl_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA2 = new System.Windows.Forms.Label();
            this.Lbl_SA2 = new System.Windows.Forms.Label();
            this.Chx_arrivee_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_depart_SA2 = new System.Windows.Forms.LinkLabel();
            this.Pnl_RL1 = new System.Windows.Forms.Panel();
            this.Lbl_unite_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_virgule_hyst_RL1 = new System.Windows.Forms.LinkLabel();

            this.Chx_expo_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL1 = new System.Windows.Forms.Label();
            this.Chx_virgule_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL1 = new System.Windows.Forms.Label();
            this.Chx_relais_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_indication_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL1 = new System.Windows.Forms.Label();
            this.Lbl_memo_relais_RL1 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_memo_alarme_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL1 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL1 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL1 = new System.Windows.Forms.Label();
            this.Pic_RL1 = new System.Windows.Forms.PictureBox();
            this.Chx_mode_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_RL1 = new System.Windows.Forms.Label();
            this.Lbl_relais_RL1 = new System.Windows.Forms.Label();
            this.Lbl_mode_RL1 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_mapping = new System.Windows.Forms.Panel();
            this.Lbl_adr_mapping_2 = new System.Windows.Forms.Label();
            this.Lbl_adr_mapping_1 = new System.Windows.Forms.Label();
            this.Pic_mapping = new System.Windows.Forms.PictureBox();
            this.Pic_prec_page_mapp = new System.Windows.Forms.PictureBox();
            this.Pic_suiv_page_mapp = new System.Windows.Forms.PictureBox();
            this.Lbl_mapping = new System.Windows.Forms.Label();
            this.Pnl_simulation = new System.Windows.Forms.Panel();
            this.Chx_simulation_cos = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_cos = new System.Windows.Forms.Label();
            this.Chx_simul_ttv = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul1 = new System.Windows.Forms.LinkLabel();
            this.Chx_retour_simul = new System.Windows.Forms.LinkLabel();
            this.Lbl_retour_simul = new System.Windows.Forms.Label();
            this.Chx_simulation_freq = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_freq = new System.Windows.Forms.Label();
            this.Chx_simulation_U = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_U = new System.Windows.Forms.Label();
            this.Chx_simulation_I = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_I = new System.Windows.Forms.Label();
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
            this.Pnl_entree_I = new System.Windows.Forms.Panel();
            this.Lbl_presence_TI = new System.Windows.Forms.Label();
            this.Lbl_unite_cutoff_courant = new System.Windows.Forms.Label();
            this.Slash_primaire_TI = new System.Windows.Forms.Label();
            this.Pic_entree_I = new System.Windows.Forms.PictureBox();
            this.Lbl_entree_courant = new System.Windows.Forms.Label();
            this.Chx_cutoff_courant = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_courant = new System.Windows.Forms.Label();
            this.Chx_calibre_courant = new System.Windows.Forms.LinkLabel();
            this.Chx_presence_TI = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_I = new System.Windows.Forms.Label();
            this.Lbl_primaire_TI = new System.Windows.Forms.Label();
            this.Chx_primaire_TI = new System.Windows.Forms.LinkLabel();
            this.Pnl_entree_V = new System.Windows.Forms.Panel();
            this.Lbl_unit_cutoff_V = new System.Windows.Forms.Label();
            this.Chx_cutoff_V = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_V = new System.Windows.Forms.Label();
            this.Lbl_presence_TP = new System.Windows.Forms.Label();
            this.Slash_TP = new System.Windows.Forms.Label();
            this.Pic_entree_V = new System.Windows.Forms.PictureBox();
            this.Lbl_entree_tension = new System.Windows.Forms.Label();
            this.Chx_secondaire_TP = new System.Windows.Forms.LinkLabel();
            this.Chx_presence_TP = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tension = new System.Windows.Forms.LinkLabel();
            this.Chx_primaire_TP = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_V = new System.Windows.Forms.Label();
            this.Lbl_rapport_TP = new System.Windows.Forms.Label();
            this.Pnl_RL2 = new System.Windows.Forms.Panel();
            this.Lbl_unite_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_virgule_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL2 = new System.Windows.Forms.Label();
            this.Chx_virgule_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL2 = new System.Windows.Forms.Label();
            this.Chx_relais_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_indication_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL2 = new System.Windows.Forms.Label();
            this.Lbl_memo_relais_RL2 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_memo_alarme_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL2 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL2 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL2 = new System.Windows.Forms.Label();
            this.Pic_RL2 = new System.Windows.Forms.PictureBox();
            this.Chx_mode_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_RL2 = new System.Windows.Forms.Label();
            this.Lbl_relais_RL2 = new System.Windows.Forms.Label();
            this.Lbl_mode_RL2 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Pnl_RL3 = new System.Windows.Forms.Panel();
            this.Chx_virgule_hyst_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL3 = new System.Windows.Forms.Label();
            this.Chx_virgule_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL3 = new System.Windows.Forms.Label();
            this.Chx_relais_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_indication_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL3 = new System.Windows.Forms.Label();
            this.Lbl_memo_relais_RL3 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_memo_alarme_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL3 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL3 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL3 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL3 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL3 = new System.Windows.Forms.Label();
            this.Pic_RL3 = new System.Windows.Forms.PictureBox();
            this.Chx_mode_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_RL3 = new System.Windows.Forms.Label();
            this.Lbl_relais_RL3 = new System.Windows.Forms.Label();
            this.Lbl_mode_RL3 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Pnl_RL4 = new System.Windows.Forms.Panel();
            this.Chx_virgule_hyst_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_hyst_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL4 = new System.Windows.Forms.Label();
            this.Chx_virgule_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL4 = new System.Windows.Forms.Label();
            this.Chx_relais_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_indication_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL4 = new System.Windows.Forms.Label();
            this.Lbl_memo_relais_RL4 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_memo_alarme_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL4 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL4 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL4 = new System.Windows.Forms.Label();
            this.Chx_hysteresis_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL4 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL4 = new System.Windows.Forms.Label();
            this.Pic_RL4 = new System.Windows.Forms.PictureBox();
            this.Chx_mode_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_RL4 = new System.Windows.Forms.Label();
            this.Lbl_relais_RL4 = new System.Windows.Forms.Label();
            this.Lbl_mode_RL4 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_LC_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Pnl_applications = new System.Windows.Forms.Panel();
            this.Chx_activer_top_synchro = new System.Windows.Forms.LinkLabel();
            this.Lbl_top_synchro = new System.Windows.Forms.Label();
            this.Chx_activer_RAZ = new System.Windows.Forms.LinkLabel();
            this.Chx_type_RAZ = new System.Windows.Forms.LinkLabel();
            this.Lbl_remise_zero = new System.Windows.Forms.Label();
            this.Lbl_applications = new System.Windows.Forms.Label();
            this.Pnl_configure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
            this.Pnl_entree_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_entree_P)).BeginInit();
            this.Pnl_SA1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).BeginInit();
            this.Pnl_parametres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_params_appareil)).BeginInit();
            this.Pnl_SN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            this.Pnl_start.SuspendLayout();
            this.Pnl_mesures.SuspendLayout();
            this.Pnl_mes.SuspendLayout();
            this.Pnl_mes_alarm.SuspendLayout();
            this.Pnl_mes_AL4.SuspendLayout();
            this.Pnl_mes_AL3.SuspendLayout();
            this.Pnl_mes_AL2.SuspendLayout();
            this.Pnl_mes_AL1.SuspendLayout();
            this.Pnl_retour.SuspendLayout();
            this.Tool_retour.SuspendLayout();
            this.Pnl_infos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
            this.Pnl_SA2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA2)).BeginInit();
            this.Pnl_RL1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL1)).BeginInit();
            this.Pnl_mapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_mapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_mapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_mapp)).BeginInit();
            this.Pnl_simulation.SuspendLayout();
            this.Pnl_communication.SuspendLayout();
            this.Pnl_entree_I.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_entree_I)).BeginInit();
            this.Pnl_entree_V.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_entree_V)).BeginInit();
            this.Pnl_RL2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL2)).BeginInit();
            this.Pnl_RL3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL3)).BeginInit();
            this.Pnl_RL4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_RL4)).BeginInit();
            this.Pnl_applications.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_calcul_puissance
            // 
            this.Lbl_calcul_puissance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_calcul_puissance.Location = new System.Drawing.Point(0, 0);
            this.Lbl_calcul_puissance.Name = "Lbl_calcul_puissance";
            this.Lbl_calcul_puissance.Size = new System.Drawing.Size(227, 15);
            this.Lbl_calcul_puissance.TabIndex = 119;
            this.Lbl_calcul_puissance.Text = "Puissance";
            this.Lbl_calcul_puissance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_SA1
            // 
            this.Lbl_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SA1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_SA1.Name = "Lbl_SA1";
            this.Lbl_SA1.Size = new System.Drawing.Size(227, 18);
            this.Lbl_SA1.TabIndex = 116;
            this.Lbl_SA1.Text = "Sortie analogique 1";
            this.Lbl_SA1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Pnl_configure.Controls.Add(this.Btn_ok);
            this.Pnl_configure.Controls.Add(this.Titre);
            this.Pnl_configure.Controls.Add(this.Valeur_num);
            this.Pnl_configure.Location = new System.Drawing.Point(253, 330);
            this.Pnl_configure.Name = "Pnl_configure";
            this.Pnl_configure.Size = new System.Drawing.Size(180, 71);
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
            this.Lbl_info_configure.AutoSize = true;
            this.Lbl_info_configure.BackColor = System.Drawing.Color.Cornsilk;
            this.Lbl_info_configure.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_info_configure.Location = new System.Drawing.Point(5, 58);
            this.Lbl_info_configure.Name = "Lbl_info_configure";
            this.Lbl_info_configure.Size = new System.Drawing.Size(0, 13);
            this.Lbl_info_configure.TabIndex = 1;
            this.Lbl_info_configure.Tag = "fix";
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
            // Valeur_num
            // 
            this.Valeur_num.Location = new System.Drawing.Point(10, 34);
            this.Valeur_num.Name = "Valeur_num";
            this.Valeur_num.Size = new System.Drawing.Size(123, 20);
            this.Valeur_num.TabIndex = 4;
            this.Valeur_num.Tag = "fix";
            // 
            // Pnl_entree_P
            // 
            this.Pnl_entree_P.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_entree_P.Controls.Add(this.Chx_calcul_freq);
            this.Pnl_entree_P.Controls.Add(this.Lbl_unit_tps);
            this.Pnl_entree_P.Controls.Add(this.Lbl_calcul_freq);
            this.Pnl_entree_P.Controls.Add(this.Pic_entree_P);
            this.Pnl_entree_P.Controls.Add(this.Lbl_calcul_puissance);
            this.Pnl_entree_P.Controls.Add(this.Chx_tps_integr);
            this.Pnl_entree_P.Controls.Add(this.Lbl_tps_integr);
            this.Pnl_entree_P.Location = new System.Drawing.Point(239, 581);
            this.Pnl_entree_P.Name = "Pnl_entree_P";
            this.Pnl_entree_P.Size = new System.Drawing.Size(227, 59);
            this.Pnl_entree_P.TabIndex = 16;
            this.Pnl_entree_P.Tag = "";
            this.Pnl_entree_P.Visible = false;
            // 
            // Chx_calcul_freq
            // 
            this.Chx_calcul_freq.Location = new System.Drawing.Point(136, 18);
            this.Chx_calcul_freq.Name = "Chx_calcul_freq";
            this.Chx_calcul_freq.Size = new System.Drawing.Size(50, 18);
            this.Chx_calcul_freq.TabIndex = 234;
            this.Chx_calcul_freq.Tag = "50";
            this.Chx_calcul_freq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_calcul_freq_LinkClicked);
            // 
            // Lbl_unit_tps
            // 
            this.Lbl_unit_tps.AutoSize = true;
            this.Lbl_unit_tps.Location = new System.Drawing.Point(174, 36);
            this.Lbl_unit_tps.Name = "Lbl_unit_tps";
            this.Lbl_unit_tps.Size = new System.Drawing.Size(23, 13);
            this.Lbl_unit_tps.TabIndex = 227;
            this.Lbl_unit_tps.Text = "min";
            // 
            // Lbl_calcul_freq
            // 
            this.Lbl_calcul_freq.Location = new System.Drawing.Point(3, 18);
            this.Lbl_calcul_freq.Name = "Lbl_calcul_freq";
            this.Lbl_calcul_freq.Size = new System.Drawing.Size(120, 18);
            this.Lbl_calcul_freq.TabIndex = 235;
            this.Lbl_calcul_freq.Text = "Mesure de la fréquence";
            // 
            // Pic_entree_P
            // 
            this.Pic_entree_P.Location = new System.Drawing.Point(0, 0);
            this.Pic_entree_P.Name = "Pic_entree_P";
            this.Pic_entree_P.Size = new System.Drawing.Size(15, 15);
            this.Pic_entree_P.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_entree_P.TabIndex = 118;
            this.Pic_entree_P.TabStop = false;
            this.Pic_entree_P.Click += new System.EventHandler(this.Pic_entree_P_Click);
            // 
            // Chx_tps_integr
            // 
            this.Chx_tps_integr.Location = new System.Drawing.Point(136, 36);
            this.Chx_tps_integr.Name = "Chx_tps_integr";
            this.Chx_tps_integr.Size = new System.Drawing.Size(42, 18);
            this.Chx_tps_integr.TabIndex = 223;
            this.Chx_tps_integr.Tag = "24";
            this.Chx_tps_integr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_tps_integr_LinkClicked);
            // 
            // Lbl_tps_integr
            // 
            this.Lbl_tps_integr.Location = new System.Drawing.Point(3, 36);
            this.Lbl_tps_integr.Name = "Lbl_tps_integr";
            this.Lbl_tps_integr.Size = new System.Drawing.Size(109, 18);
            this.Lbl_tps_integr.TabIndex = 224;
            this.Lbl_tps_integr.Text = "Temps d\'intégration";
            // 
            // Pnl_SA1
            // 
            this.Pnl_SA1.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_SA1.Controls.Add(this.Chx_expo_segment2_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_segment1_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_unite_filtre_SA);
            this.Pnl_SA1.Controls.Add(this.Lbl_unit_segment2_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_filtre_SA);
            this.Pnl_SA1.Controls.Add(this.Chx_segment2_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_filtre_SA);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_segment2_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_unit_segment1_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_segment_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_segment1_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_segment1_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_segment_entree_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_pente_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_pente_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_fin_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_LC_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_debut_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_haute_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_basse_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_valeur_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Pic_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_arrivee_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_depart_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_LC_deb_SA1);
            this.Pnl_SA1.Location = new System.Drawing.Point(1, 666);
            this.Pnl_SA1.Name = "Pnl_SA1";
            this.Pnl_SA1.Size = new System.Drawing.Size(227, 198);
            this.Pnl_SA1.TabIndex = 15;
            this.Pnl_SA1.Visible = false;
            // 
            // Chx_expo_segment2_entree_SA1
            // 
            this.Chx_expo_segment2_entree_SA1.Location = new System.Drawing.Point(49, 234);
            this.Chx_expo_segment2_entree_SA1.Name = "Chx_expo_segment2_entree_SA1";
            this.Chx_expo_segment2_entree_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_expo_segment2_entree_SA1.TabIndex = 163;
            this.Chx_expo_segment2_entree_SA1.TabStop = true;
            this.Chx_expo_segment2_entree_SA1.Tag = "";
            this.Chx_expo_segment2_entree_SA1.Text = "MVAr";
            this.Chx_expo_segment2_entree_SA1.Visible = false;
            // 
            // Chx_expo_segment1_entree_SA1
            // 
            this.Chx_expo_segment1_entree_SA1.Location = new System.Drawing.Point(49, 216);
            this.Chx_expo_segment1_entree_SA1.Name = "Chx_expo_segment1_entree_SA1";
            this.Chx_expo_segment1_entree_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_expo_segment1_entree_SA1.TabIndex = 162;
            this.Chx_expo_segment1_entree_SA1.TabStop = true;
            this.Chx_expo_segment1_entree_SA1.Tag = "";
            this.Chx_expo_segment1_entree_SA1.Text = "MVAr";
            this.Chx_expo_segment1_entree_SA1.Visible = false;
            // 
            // Lbl_unite_filtre_SA
            // 
            this.Lbl_unite_filtre_SA.AutoSize = true;
            this.Lbl_unite_filtre_SA.Location = new System.Drawing.Point(149, 180);
            this.Lbl_unite_filtre_SA.Name = "Lbl_unite_filtre_SA";
            this.Lbl_unite_filtre_SA.Size = new System.Drawing.Size(12, 13);
            this.Lbl_unite_filtre_SA.TabIndex = 231;
            this.Lbl_unite_filtre_SA.Text = "s";
            // 
            // Lbl_unit_segment2_sortie_SA1
            // 
            this.Lbl_unit_segment2_sortie_SA1.Location = new System.Drawing.Point(154, 234);
            this.Lbl_unit_segment2_sortie_SA1.Name = "Lbl_unit_segment2_sortie_SA1";
            this.Lbl_unit_segment2_sortie_SA1.Size = new System.Drawing.Size(48, 18);
            this.Lbl_unit_segment2_sortie_SA1.TabIndex = 161;
            this.Lbl_unit_segment2_sortie_SA1.Text = "mA";
            this.Lbl_unit_segment2_sortie_SA1.Visible = false;
            // 
            // Chx_filtre_SA
            // 
            this.Chx_filtre_SA.Location = new System.Drawing.Point(125, 180);
            this.Chx_filtre_SA.Name = "Chx_filtre_SA";
            this.Chx_filtre_SA.Size = new System.Drawing.Size(29, 18);
            this.Chx_filtre_SA.TabIndex = 229;
            this.Chx_filtre_SA.TabStop = true;
            this.Chx_filtre_SA.Tag = "23";
            this.Chx_filtre_SA.Text = "5.5";
            this.Chx_filtre_SA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_filtre_SA_LinkClicked);
            // 
            // Chx_segment2_sortie_SA1
            // 
            this.Chx_segment2_sortie_SA1.Location = new System.Drawing.Point(108, 234);
            this.Chx_segment2_sortie_SA1.Name = "Chx_segment2_sortie_SA1";
            this.Chx_segment2_sortie_SA1.Size = new System.Drawing.Size(32, 18);
            this.Chx_segment2_sortie_SA1.TabIndex = 158;
            this.Chx_segment2_sortie_SA1.TabStop = true;
            this.Chx_segment2_sortie_SA1.Tag = "";
            this.Chx_segment2_sortie_SA1.Text = "5";
            this.Chx_segment2_sortie_SA1.Visible = false;
            // 
            // Lbl_filtre_SA
            // 
            this.Lbl_filtre_SA.Location = new System.Drawing.Point(3, 180);
            this.Lbl_filtre_SA.Name = "Lbl_filtre_SA";
            this.Lbl_filtre_SA.Size = new System.Drawing.Size(128, 18);
            this.Lbl_filtre_SA.TabIndex = 230;
            this.Lbl_filtre_SA.Text = "Filtre numérique des SA";
            // 
            // Chx_valeur_segment2_entree_SA1
            // 
            this.Chx_valeur_segment2_entree_SA1.Location = new System.Drawing.Point(5, 234);
            this.Chx_valeur_segment2_entree_SA1.Name = "Chx_valeur_segment2_entree_SA1";
            this.Chx_valeur_segment2_entree_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_segment2_entree_SA1.TabIndex = 157;
            this.Chx_valeur_segment2_entree_SA1.TabStop = true;
            this.Chx_valeur_segment2_entree_SA1.Tag = "";
            this.Chx_valeur_segment2_entree_SA1.Text = "-19.999";
            this.Chx_valeur_segment2_entree_SA1.Visible = false;
            // 
            // Lbl_unit_segment1_sortie_SA1
            // 
            this.Lbl_unit_segment1_sortie_SA1.Location = new System.Drawing.Point(154, 216);
            this.Lbl_unit_segment1_sortie_SA1.Name = "Lbl_unit_segment1_sortie_SA1";
            this.Lbl_unit_segment1_sortie_SA1.Size = new System.Drawing.Size(48, 18);
            this.Lbl_unit_segment1_sortie_SA1.TabIndex = 155;
            this.Lbl_unit_segment1_sortie_SA1.Text = "mA";
            this.Lbl_unit_segment1_sortie_SA1.Visible = false;
            // 
            // Lbl_segment_sortie_SA1
            // 
            this.Lbl_segment_sortie_SA1.Location = new System.Drawing.Point(108, 198);
            this.Lbl_segment_sortie_SA1.Name = "Lbl_segment_sortie_SA1";
            this.Lbl_segment_sortie_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_segment_sortie_SA1.TabIndex = 153;
            this.Lbl_segment_sortie_SA1.Text = "Valeur de sortie";
            this.Lbl_segment_sortie_SA1.Visible = false;
            // 
            // Chx_segment1_sortie_SA1
            // 
            this.Chx_segment1_sortie_SA1.Location = new System.Drawing.Point(108, 216);
            this.Chx_segment1_sortie_SA1.Name = "Chx_segment1_sortie_SA1";
            this.Chx_segment1_sortie_SA1.Size = new System.Drawing.Size(32, 18);
            this.Chx_segment1_sortie_SA1.TabIndex = 152;
            this.Chx_segment1_sortie_SA1.TabStop = true;
            this.Chx_segment1_sortie_SA1.Tag = "";
            this.Chx_segment1_sortie_SA1.Text = "5";
            this.Chx_segment1_sortie_SA1.Visible = false;
            // 
            // Chx_valeur_segment1_entree_SA1
            // 
            this.Chx_valeur_segment1_entree_SA1.Location = new System.Drawing.Point(5, 216);
            this.Chx_valeur_segment1_entree_SA1.Name = "Chx_valeur_segment1_entree_SA1";
            this.Chx_valeur_segment1_entree_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_segment1_entree_SA1.TabIndex = 151;
            this.Chx_valeur_segment1_entree_SA1.TabStop = true;
            this.Chx_valeur_segment1_entree_SA1.Tag = "";
            this.Chx_valeur_segment1_entree_SA1.Text = "-19.999";
            this.Chx_valeur_segment1_entree_SA1.Visible = false;
            // 
            // Lbl_segment_entree_SA1
            // 
            this.Lbl_segment_entree_SA1.Location = new System.Drawing.Point(3, 198);
            this.Lbl_segment_entree_SA1.Name = "Lbl_segment_entree_SA1";
            this.Lbl_segment_entree_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_segment_entree_SA1.TabIndex = 150;
            this.Lbl_segment_entree_SA1.Text = "Valeur d\'entrée";
            this.Lbl_segment_entree_SA1.Visible = false;
            // 
            // Chx_pente_SA1
            // 
            this.Chx_pente_SA1.Location = new System.Drawing.Point(108, 180);
            this.Chx_pente_SA1.Name = "Chx_pente_SA1";
            this.Chx_pente_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_pente_SA1.TabIndex = 148;
            this.Chx_pente_SA1.TabStop = true;
            this.Chx_pente_SA1.Tag = "178";
            this.Chx_pente_SA1.Text = "Segmenté";
            this.Chx_pente_SA1.Visible = false;
            // 
            // Lbl_pente_SA1
            // 
            this.Lbl_pente_SA1.Location = new System.Drawing.Point(3, 180);
            this.Lbl_pente_SA1.Name = "Lbl_pente_SA1";
            this.Lbl_pente_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_pente_SA1.TabIndex = 149;
            this.Lbl_pente_SA1.Text = "Pente";
            this.Lbl_pente_SA1.Visible = false;
            // 
            // Chx_expo_fin_SA1
            // 
            this.Chx_expo_fin_SA1.Location = new System.Drawing.Point(154, 126);
            this.Chx_expo_fin_SA1.Name = "Chx_expo_fin_SA1";
            this.Chx_expo_fin_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_fin_SA1.TabIndex = 144;
            this.Chx_expo_fin_SA1.TabStop = true;
            this.Chx_expo_fin_SA1.Tag = "162";
            this.Chx_expo_fin_SA1.Text = "  ";
            this.Chx_expo_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_fin_SA1_LinkClicked);
            // 
            // Chx_virgule_fin_SA1
            // 
            this.Chx_virgule_fin_SA1.Location = new System.Drawing.Point(108, 108);
            this.Chx_virgule_fin_SA1.Name = "Chx_virgule_fin_SA1";
            this.Chx_virgule_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_fin_SA1.TabIndex = 145;
            this.Chx_virgule_fin_SA1.TabStop = true;
            this.Chx_virgule_fin_SA1.Tag = "163";
            this.Chx_virgule_fin_SA1.Text = "X . XXX";
            this.Chx_virgule_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_fin_SA1_LinkClicked);
            // 
            // Chx_valeur_fin_SA1
            // 
            this.Chx_valeur_fin_SA1.Location = new System.Drawing.Point(108, 126);
            this.Chx_valeur_fin_SA1.Name = "Chx_valeur_fin_SA1";
            this.Chx_valeur_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_fin_SA1.TabIndex = 142;
            this.Chx_valeur_fin_SA1.TabStop = true;
            this.Chx_valeur_fin_SA1.Tag = "164";
            this.Chx_valeur_fin_SA1.Text = "-19999. ";
            this.Chx_valeur_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_fin_SA1_LinkClicked);
            // 
            // Lbl_fin_echelle_SA1
            // 
            this.Lbl_fin_echelle_SA1.Location = new System.Drawing.Point(3, 108);
            this.Lbl_fin_echelle_SA1.Name = "Lbl_fin_echelle_SA1";
            this.Lbl_fin_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_fin_echelle_SA1.TabIndex = 143;
            this.Lbl_fin_echelle_SA1.Text = "Fin d\'échelle";
            // 
            // Chx_LC_fin_SA1
            // 
            this.Chx_LC_fin_SA1.Location = new System.Drawing.Point(154, 126);
            this.Chx_LC_fin_SA1.Name = "Chx_LC_fin_SA1";
            this.Chx_LC_fin_SA1.Size = new System.Drawing.Size(65, 18);
            this.Chx_LC_fin_SA1.TabIndex = 146;
            this.Chx_LC_fin_SA1.TabStop = true;
            this.Chx_LC_fin_SA1.Tag = "504-3";
            this.Chx_LC_fin_SA1.Text = "Capacitif (C)";
            this.Chx_LC_fin_SA1.Visible = false;
            // 
            // Lbl_debut_echelle_SA1
            // 
            this.Lbl_debut_echelle_SA1.Location = new System.Drawing.Point(3, 72);
            this.Lbl_debut_echelle_SA1.Name = "Lbl_debut_echelle_SA1";
            this.Lbl_debut_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_debut_echelle_SA1.TabIndex = 138;
            this.Lbl_debut_echelle_SA1.Text = "Début d\'échelle";
            // 
            // Chx_expo_deb_SA1
            // 
            this.Chx_expo_deb_SA1.Location = new System.Drawing.Point(154, 90);
            this.Chx_expo_deb_SA1.Name = "Chx_expo_deb_SA1";
            this.Chx_expo_deb_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_deb_SA1.TabIndex = 139;
            this.Chx_expo_deb_SA1.TabStop = true;
            this.Chx_expo_deb_SA1.Tag = "158";
            this.Chx_expo_deb_SA1.Text = "  ";
            this.Chx_expo_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_deb_SA1_LinkClicked);
            // 
            // Chx_virgule_deb_SA1
            // 
            this.Chx_virgule_deb_SA1.Location = new System.Drawing.Point(108, 72);
            this.Chx_virgule_deb_SA1.Name = "Chx_virgule_deb_SA1";
            this.Chx_virgule_deb_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_deb_SA1.TabIndex = 140;
            this.Chx_virgule_deb_SA1.TabStop = true;
            this.Chx_virgule_deb_SA1.Tag = "159";
            this.Chx_virgule_deb_SA1.Text = "X . XXX";
            this.Chx_virgule_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_deb_SA1_LinkClicked);
            // 
            // Chx_valeur_deb_SA1
            // 
            this.Chx_valeur_deb_SA1.Location = new System.Drawing.Point(108, 90);
            this.Chx_valeur_deb_SA1.Name = "Chx_valeur_deb_SA1";
            this.Chx_valeur_deb_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_deb_SA1.TabIndex = 137;
            this.Chx_valeur_deb_SA1.TabStop = true;
            this.Chx_valeur_deb_SA1.Tag = "160";
            this.Chx_valeur_deb_SA1.Text = "-19999. ";
            this.Chx_valeur_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_deb_SA1_LinkClicked);
            // 
            // Slash_limite_SA1
            // 
            this.Slash_limite_SA1.Location = new System.Drawing.Point(159, 162);
            this.Slash_limite_SA1.Name = "Slash_limite_SA1";
            this.Slash_limite_SA1.Size = new System.Drawing.Size(8, 18);
            this.Slash_limite_SA1.TabIndex = 0;
            this.Slash_limite_SA1.Text = "/";
            // 
            // Chx_limite_haute_SA1
            // 
            this.Chx_limite_haute_SA1.Location = new System.Drawing.Point(168, 162);
            this.Chx_limite_haute_SA1.Name = "Chx_limite_haute_SA1";
            this.Chx_limite_haute_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_haute_SA1.TabIndex = 105;
            this.Chx_limite_haute_SA1.Tag = "174";
            this.Chx_limite_haute_SA1.Click += new System.EventHandler(this.Chx_limite_haute_SA1_Click);
            // 
            // Chx_limite_basse_SA1
            // 
            this.Chx_limite_basse_SA1.Location = new System.Drawing.Point(108, 162);
            this.Chx_limite_basse_SA1.Name = "Chx_limite_basse_SA1";
            this.Chx_limite_basse_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_basse_SA1.TabIndex = 104;
            this.Chx_limite_basse_SA1.Tag = "170";
            this.Chx_limite_basse_SA1.Click += new System.EventHandler(this.Chx_limite_basse_SA1_Click);
            // 
            // Lbl_valeur_limite_SA1
            // 
            this.Lbl_valeur_limite_SA1.Location = new System.Drawing.Point(3, 162);
            this.Lbl_valeur_limite_SA1.Name = "Lbl_valeur_limite_SA1";
            this.Lbl_valeur_limite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_valeur_limite_SA1.TabIndex = 106;
            this.Lbl_valeur_limite_SA1.Text = "Basse / Haute";
            // 
            // Chx_limite_SA1
            // 
            this.Chx_limite_SA1.Location = new System.Drawing.Point(108, 144);
            this.Chx_limite_SA1.Name = "Chx_limite_SA1";
            this.Chx_limite_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_limite_SA1.TabIndex = 100;
            this.Chx_limite_SA1.Tag = "166";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
