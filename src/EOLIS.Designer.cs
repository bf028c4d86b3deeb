using System;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.ComponentModel;
using System.IO.Ports;

namespace SETLINE
{
    public partial class EOLIS : Form
    {
        #region Composants

        /// <summary>
        /// Setup is split; InitializeComponentPart2 through InitializeComponentPart6 continue it
        /// from here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EOLIS));
            this.Lbl_entree = new System.Windows.Forms.Label();
            this.Lbl_SA1 = new System.Windows.Forms.Label();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Pnl_configure = new System.Windows.Forms.Panel();
            this.Pic_indicateur = new System.Windows.Forms.PictureBox();
            this.Pic_retour_config = new System.Windows.Forms.PictureBox();
            this.Lbl_info_configure = new System.Windows.Forms.Label();
            this.Valeur_num = new System.Windows.Forms.TextBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Titre = new System.Windows.Forms.Label();
            this.Pnl_entree = new System.Windows.Forms.Panel();
            this.Chx_mode_entree = new System.Windows.Forms.LinkLabel();
            this.Lbl_mode_entree = new System.Windows.Forms.Label();
            this.Pic_entree = new System.Windows.Forms.PictureBox();
            this.Pnl_SA1 = new System.Windows.Forms.Panel();
            this.Chx_expo_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA1 = new System.Windows.Forms.Label();
            this.Lbl_debut_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_expo_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Slash_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_haute_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_limite_basse_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_valeur_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA1 = new System.Windows.Forms.Label();
            this.Pic_SA1 = new System.Windows.Forms.PictureBox();
            this.Slash_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_securite_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_securite_SA1 = new System.Windows.Forms.Label();
            this.Lbl_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA1 = new System.Windows.Forms.Label();
            this.Chx_arrivee_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_depart_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_SA1 = new System.Windows.Forms.Label();
            this.Chx_memo_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_echelle_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_echelle_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_echelle_SA1 = new System.Windows.Forms.Label();
            this.Slash_echelle_SA1 = new System.Windows.Forms.Label();
            this.Chx_virgule_deb_SA1 = new System.Windows.Forms.LinkLabel();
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
            this.Chx_TOR = new System.Windows.Forms.LinkLabel();
            this.Pnl_SN = new System.Windows.Forms.Panel();
            this.Pic_SN = new System.Windows.Forms.PictureBox();
            this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
            this.Chx_esc_modbus = new System.Windows.Forms.LinkLabel();
            this.Lbl_esc_modbus = new System.Windows.Forms.Label();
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
            this.Pnl_tor = new System.Windows.Forms.Panel();
            this.Lbl_entree_TOR = new System.Windows.Forms.Label();
            this.Lbl_24V_HS = new System.Windows.Forms.Label();
            this.Chx_TOR1 = new System.Windows.Forms.Label();
            this.Chx_TOR2 = new System.Windows.Forms.Label();
            this.Chx_TOR3 = new System.Windows.Forms.Label();
            this.Chx_TOR4 = new System.Windows.Forms.Label();
            this.Bar_mes_up2 = new System.Windows.Forms.Label();
            this.Bar_mes_up1 = new System.Windows.Forms.Label();
            this.Bar_mes_down2 = new System.Windows.Forms.Label();
            this.Bar_mes_down1 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_1 = new System.Windows.Forms.Label();
            this.Btn_AL_acquit = new System.Windows.Forms.Button();
            this.Chx_mes_mini_1 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_2 = new System.Windows.Forms.Label();
            this.Chx_mes_mini_2 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_4 = new System.Windows.Forms.Label();
            this.Lbl_mes_mini_3 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
            this.Chx_AL4 = new System.Windows.Forms.Label();
            this.Chx_AL3 = new System.Windows.Forms.Label();
            this.Chx_AL2 = new System.Windows.Forms.Label();
            this.Lbl_alarmes = new System.Windows.Forms.Label();
            this.Chx_AL1 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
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
            this.Btn_val_simul_v2 = new System.Windows.Forms.Button();
            this.Btn_val_simul_v1 = new System.Windows.Forms.Button();
            this.Chx_simul_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_simul_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_simul_v2 = new System.Windows.Forms.Label();
            this.Lbl_simul_v1 = new System.Windows.Forms.Label();
            this.Pnl_mes_voie1 = new System.Windows.Forms.Panel();
            this.Chx_mes_v1_unite = new System.Windows.Forms.Label();
            this.Chx_mes_v1_phy = new System.Windows.Forms.Label();
            this.Lbl_mes_v1_phy = new System.Windows.Forms.Label();
            this.Lbl_mes_v1_format = new System.Windows.Forms.Label();
            this.Btn_v1_acquit = new System.Windows.Forms.Button();
            this.Chx_mes_v1_format = new System.Windows.Forms.Label();
            this.Chx_mes_v1_min = new System.Windows.Forms.Label();
            this.Chx_mes_v1_max = new System.Windows.Forms.Label();
            this.Lbl_mes_v1_min = new System.Windows.Forms.Label();
            this.Lbl_mes_v1_max = new System.Windows.Forms.Label();
            this.Pnl_mes_voie3 = new System.Windows.Forms.Panel();
            this.Chx_Pmoy_unite = new System.Windows.Forms.Label();
            this.Chx_Pmoy = new System.Windows.Forms.Label();
            this.Lbl_Pmoy = new System.Windows.Forms.Label();
            this.Lbl_mes_v3_format = new System.Windows.Forms.Label();
            this.Btn_v3_acquit = new System.Windows.Forms.Button();
            this.Chx_mes_v3_format = new System.Windows.Forms.Label();
            this.Chx_mes_v3_min = new System.Windows.Forms.Label();
            this.Chx_mes_v3_max = new System.Windows.Forms.Label();
            this.Lbl_mes_v3_max = new System.Windows.Forms.Label();
            this.Lbl_mes_v3_min = new System.Windows.Forms.Label();
            this.Pnl_mes_voie2 = new System.Windows.Forms.Panel();
            this.Chx_mes_v2_unite = new System.Windows.Forms.Label();
            this.Chx_mes_v2_phy = new System.Windows.Forms.Label();
            this.Lbl_mes_v2_phy = new System.Windows.Forms.Label();
            this.Lbl_mes_v2_format = new System.Windows.Forms.Label();
            this.Btn_v2_acquit = new System.Windows.Forms.Button();
            this.Chx_mes_v2_format = new System.Windows.Forms.Label();
            this.Chx_mes_v2_min = new System.Windows.Forms.Label();
            this.Chx_mes_v2_max = new System.Windows.Forms.Label();
            this.Lbl_mes_v2_max = new System.Windows.Forms.Label();
            this.Lbl_mes_v2_min = new System.Windows.Forms.Label();
            this.Pnl_mes_alarm = new System.Windows.Forms.Panel();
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
            this.Pnl_mes_AL4 = new System.Windows.Forms.Panel();
            this.Lbl_affect_AL4 = new System.Windows.Forms.Label();
            this.Bar_under_AL4 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil1_AL4 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil2_AL4 = new System.Windows.Forms.Label();
            this.Bar_upper_AL4 = new System.Windows.Forms.Label();
            this.Bar_AL4 = new System.Windows.Forms.Label();
            this.Pnl_retour = new System.Windows.Forms.Panel();
            this.Tool_retour = new System.Windows.Forms.ToolStrip();
            this.Btn_total_mini = new System.Windows.Forms.ToolStripButton();
            this.Btn_retour = new System.Windows.Forms.ToolStripButton();
            this.Btn_save = new System.Windows.Forms.ToolStripButton();
            this.imprimerToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Lbl_status = new System.Windows.Forms.ToolStripLabel();
            this.Bar_update = new System.Windows.Forms.ToolStripProgressBar();
            this.Pnl_voie1 = new System.Windows.Forms.Panel();
            this.Slash_entree_v1 = new System.Windows.Forms.Label();
            this.Btn_offsetauto_v1 = new System.Windows.Forms.Button();
            this.Chx_offset_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_offset_v1 = new System.Windows.Forms.Label();
            this.Chx_filtre_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_filtre_v1 = new System.Windows.Forms.Label();
            this.Slash_cutoff_v1 = new System.Windows.Forms.Label();
            this.Slash_affichage_v1 = new System.Windows.Forms.Label();
            this.Chx_valeur_cutoff_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_affichage_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_type_entree_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_v1 = new System.Windows.Forms.Label();
            this.Lbl_resolution_v1 = new System.Windows.Forms.Label();
            this.Pic_voie1 = new System.Windows.Forms.PictureBox();
            this.Lbl_voie1 = new System.Windows.Forms.Label();
            this.Lbl_type_entree_v1 = new System.Windows.Forms.Label();
            this.Chx_segment_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_v1 = new System.Windows.Forms.Label();
            this.Chx_debut_affichage_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fonction_v1 = new System.Windows.Forms.Label();
            this.Lbl_unite_v1 = new System.Windows.Forms.Label();
            this.Chx_fonction_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_cutoff_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_entree_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_resolution_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_courant_v1 = new System.Windows.Forms.Label();
            this.Lbl_entree_v1 = new System.Windows.Forms.Label();
            this.Chx_calibre_tension_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_capteur_RTD_v1 = new System.Windows.Forms.Label();
            this.Lbl_calibre_tension_v1 = new System.Windows.Forms.Label();
            this.Lbl_point_v1 = new System.Windows.Forms.Label();
            this.Chx_point_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_courant_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_capteur_RTD_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_unite_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_entree_v1 = new System.Windows.Forms.LinkLabel();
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
            this.Pnl_voie3 = new System.Windows.Forms.Panel();
            this.Lbl_tps_integration = new System.Windows.Forms.Label();
            this.Chx_tps_integration = new System.Windows.Forms.LinkLabel();
            this.Slash_affichage_v3 = new System.Windows.Forms.Label();
            this.Chx_fin_affichage_v3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_v3 = new System.Windows.Forms.Label();
            this.Chx_debut_affichage_v3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_point_v3 = new System.Windows.Forms.Label();
            this.Chx_point_v3 = new System.Windows.Forms.LinkLabel();
            this.Chx_designation_calcul = new System.Windows.Forms.LinkLabel();
            this.Chx_operation_calcul = new System.Windows.Forms.LinkLabel();
            this.Lbl_formule2 = new System.Windows.Forms.Label();
            this.Lbl_formule4 = new System.Windows.Forms.Label();
            this.Chx_coef_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_coef_v1 = new System.Windows.Forms.LinkLabel();
            this.Pic_voie3 = new System.Windows.Forms.PictureBox();
            this.Lbl_voie3 = new System.Windows.Forms.Label();
            this.Lbl_formule3 = new System.Windows.Forms.Label();
            this.Lbl_formule1 = new System.Windows.Forms.Label();
            this.Pnl_SA2 = new System.Windows.Forms.Panel();
            this.Chx_expo_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_fin_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fin_echelle_SA2 = new System.Windows.Forms.Label();
            this.Chx_expo_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Slash_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_limite_haute_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_limite_basse_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_valeur_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_limite_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_limite_SA2 = new System.Windows.Forms.Label();
            this.Chx_affectation_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_SA2 = new System.Windows.Forms.Label();
            this.Pic_SA2 = new System.Windows.Forms.PictureBox();
            this.Slash_echelle_SA2 = new System.Windows.Forms.Label();
            this.Slash_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_securite_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_securite_SA2 = new System.Windows.Forms.Label();
            this.Chx_fin_echelle_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_echelle_SA2 = new System.Windows.Forms.Label();
            this.Lbl_sortie_SA2 = new System.Windows.Forms.Label();
            this.Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_calibre_SA2 = new System.Windows.Forms.Label();
            this.Lbl_SA2 = new System.Windows.Forms.Label();
            this.Chx_arrivee_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_depart_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_SA2 = new System.Windows.Forms.Label();
            this.Chx_memo_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_deb_SA2 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_echelle_SA2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_debut_echelle_SA2 = new System.Windows.Forms.Label();
            this.Pnl_RL1 = new System.Windows.Forms.Panel();
            this.Chx_expo_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil2_RL1 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Slash_hysteresis_RL1 = new System.Windows.Forms.Label();
            this.Chx_relais_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_relais_RL1 = new System.Windows.Forms.Label();
            this.Chx_indication_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL1 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_relais_RL1 = new System.Windows.Forms.Label();
            this.Chx_memo_alarme_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL1 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL1 = new System.Windows.Forms.Label();
            this.Chx_securite_RL1 = new System.Windows.Forms.LinkLabel();
            this.Chx_hysteresis_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL1 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL1 = new System.Windows.Forms.Label();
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
            this.Lbl_seuil1_RL1 = new System.Windows.Forms.Label();
            this.Pnl_RL2 = new System.Windows.Forms.Panel();
            this.Lbl_seuil2_RL2 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL2 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL2 = new System.Windows.Forms.LinkLabel();
            this.Slash_hysteresis_RL2 = new System.Windows.Forms.Label();
            this.Chx_relais_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_relais_RL2 = new System.Windows.Forms.Label();
            this.Chx_indication_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL2 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_relais_RL2 = new System.Windows.Forms.Label();
            this.Chx_memo_alarme_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL2 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL2 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL2 = new System.Windows.Forms.Label();
            this.Chx_securite_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL2 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL2 = new System.Windows.Forms.Label();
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
            this.Lbl_seuil2_RL3 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL3 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL3 = new System.Windows.Forms.LinkLabel();
            this.Slash_hysteresis_RL3 = new System.Windows.Forms.Label();
            this.Chx_relais_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_relais_RL3 = new System.Windows.Forms.Label();
            this.Chx_indication_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL3 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_relais_RL3 = new System.Windows.Forms.Label();
            this.Chx_memo_alarme_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL3 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL3 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL3 = new System.Windows.Forms.Label();
            this.Chx_securite_RL3 = new System.Windows.Forms.LinkLabel();
            this.Chx_hysteresis_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL3 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL3 = new System.Windows.Forms.Label();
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
            this.Lbl_seuil2_RL4 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_seuil1_RL4 = new System.Windows.Forms.Label();
            this.Chx_expo_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_seuil1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_expo_hyst_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_virgule_hyst_RL4 = new System.Windows.Forms.LinkLabel();
            this.Slash_hysteresis_RL4 = new System.Windows.Forms.Label();
            this.Chx_relais_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_relais_RL4 = new System.Windows.Forms.Label();
            this.Chx_indication_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_indication_RL4 = new System.Windows.Forms.Label();
            this.Chx_memo_relais_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_relais_RL4 = new System.Windows.Forms.Label();
            this.Chx_memo_alarme_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_alarme_RL4 = new System.Windows.Forms.Label();
            this.Slash_tempos_RL4 = new System.Windows.Forms.Label();
            this.Chx_tempo2_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_tempo1_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_tempos_RL4 = new System.Windows.Forms.Label();
            this.Chx_securite_RL4 = new System.Windows.Forms.LinkLabel();
            this.Chx_hysteresis_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_hysteresis_RL4 = new System.Windows.Forms.Label();
            this.Chx_affectation_RL4 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affectation_RL4 = new System.Windows.Forms.Label();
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
            this.Lbl_nbre_pts_segment = new System.Windows.Forms.Label();
            this.Lbl_segment = new System.Windows.Forms.Label();
            this.Chx_nbre_pts_segment_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_nbre_pts_segment_v1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_mapping = new System.Windows.Forms.Panel();
            this.Lbl_adr_mapping_2 = new System.Windows.Forms.Label();
            this.Lbl_adr_mapping_1 = new System.Windows.Forms.Label();
            this.Pic_mapping = new System.Windows.Forms.PictureBox();
            this.Pic_prec_page_mapp = new System.Windows.Forms.PictureBox();
            this.Pic_suiv_page_mapp = new System.Windows.Forms.PictureBox();
            this.Lbl_mapping = new System.Windows.Forms.Label();
            this.Pnl_simulation = new System.Windows.Forms.Panel();
            this.Chx_mode_pilote = new System.Windows.Forms.LinkLabel();
            this.Lbl_mode_pilote = new System.Windows.Forms.Label();
            this.Chx_simul_ttv = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul3 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul2 = new System.Windows.Forms.LinkLabel();
            this.Chx_valeur_simul1 = new System.Windows.Forms.LinkLabel();
            this.Chx_retour_simul = new System.Windows.Forms.LinkLabel();
            this.Lbl_retour_simul = new System.Windows.Forms.Label();
            this.Chx_simulation_voie3 = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_voie3 = new System.Windows.Forms.Label();
            this.Chx_simulation_voie2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_voie2 = new System.Windows.Forms.Label();
            this.Chx_simulation_voie1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_simulation_voie1 = new System.Windows.Forms.Label();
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
            this.Pnl_voie2 = new System.Windows.Forms.Panel();
            this.Slash_entree_v2 = new System.Windows.Forms.Label();
            this.Btn_offsetauto_v2 = new System.Windows.Forms.Button();
            this.Chx_offset_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_offset_v2 = new System.Windows.Forms.Label();
            this.Chx_filtre_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_filtre_v2 = new System.Windows.Forms.Label();
            this.Slash_cutoff_v2 = new System.Windows.Forms.Label();
            this.Slash_affichage_v2 = new System.Windows.Forms.Label();
            this.Chx_valeur_cutoff_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_affichage_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_entree_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_v2 = new System.Windows.Forms.Label();
            this.Lbl_resolution_v2 = new System.Windows.Forms.Label();
            this.Pic_voie2 = new System.Windows.Forms.PictureBox();
            this.Lbl_voie2 = new System.Windows.Forms.Label();
            this.Chx_segment_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_v2 = new System.Windows.Forms.Label();
            this.Chx_debut_affichage_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_fonction_v2 = new System.Windows.Forms.Label();
            this.Chx_fonction_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_cutoff_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_entree_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_entree_v2 = new System.Windows.Forms.Label();
            this.Chx_resolution_v2 = new System.Windows.Forms.LinkLabel();
            this.Lbl_unite_v2 = new System.Windows.Forms.Label();
            this.Lbl_point_v2 = new System.Windows.Forms.Label();
            this.Lbl_primaire_shunt = new System.Windows.Forms.Label();
            this.Lbl_calibre_tension_v2 = new System.Windows.Forms.Label();
            this.Lbl_calibre_courant_v2 = new System.Windows.Forms.Label();
            this.Lbl_capteur_RTD_v2 = new System.Windows.Forms.Label();
            this.Lbl_type_entree_v2 = new System.Windows.Forms.Label();
            this.Chx_primaire_shunt = new System.Windows.Forms.LinkLabel();
            this.Chx_type_entree_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_point_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_unite_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tension_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_courant_v2 = new System.Windows.Forms.LinkLabel();
            this.Chx_capteur_RTD_v2 = new System.Windows.Forms.LinkLabel();
            this.Pnl_configure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
            this.Pnl_entree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_entree)).BeginInit();
            this.Pnl_SA1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SA1)).BeginInit();
            this.Pnl_parametres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_params_appareil)).BeginInit();
            this.Pnl_SN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SN)).BeginInit();
            this.Pnl_start.SuspendLayout();
            this.Pnl_mesures.SuspendLayout();
            this.Pnl_tor.SuspendLayout();
            this.Pnl_mes_SA.SuspendLayout();
            this.Pnl_simul_v.SuspendLayout();
            this.Pnl_mes_voie1.SuspendLayout();
            this.Pnl_mes_voie3.SuspendLayout();
            this.Pnl_mes_voie2.SuspendLayout();
            this.Pnl_mes_alarm.SuspendLayout();
            this.Pnl_mes_AL3.SuspendLayout();
            this.Pnl_mes_AL2.SuspendLayout();
            this.Pnl_mes_AL1.SuspendLayout();
            this.Pnl_mes_AL4.SuspendLayout();
            this.Pnl_retour.SuspendLayout();
            this.Tool_retour.SuspendLayout();
            this.Pnl_voie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie1)).BeginInit();
            this.Pnl_infos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
            this.Pnl_voie3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie3)).BeginInit();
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
            this.Pnl_mapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_mapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_mapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_mapp)).BeginInit();
            this.Pnl_simulation.SuspendLayout();
            this.Pnl_communication.SuspendLayout();
            this.Pnl_voie2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie2)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_entree
            // 
            this.Lbl_entree.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_entree.Location = new System.Drawing.Point(0, 0);
            this.Lbl_entree.Name = "Lbl_entree";
            this.Lbl_entree.Size = new System.Drawing.Size(227, 15);
            this.Lbl_entree.TabIndex = 4;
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
            this.Pnl_entree.Location = new System.Drawing.Point(10, 440);
            this.Pnl_entree.Name = "Pnl_entree";
            this.Pnl_entree.Size = new System.Drawing.Size(227, 41);
            this.Pnl_entree.TabIndex = 1;
            this.Pnl_entree.Tag = "";
            this.Pnl_entree.Visible = false;
            // 
            // Chx_mode_entree
            // 
            this.Chx_mode_entree.Location = new System.Drawing.Point(108, 18);
            this.Chx_mode_entree.Name = "Chx_mode_entree";
            this.Chx_mode_entree.Size = new System.Drawing.Size(122, 18);
            this.Chx_mode_entree.TabIndex = 2;
            this.Chx_mode_entree.Tag = "18";
            this.Chx_mode_entree.Click += new System.EventHandler(this.Chx_mode_entree_Click);
            // 
            // Lbl_mode_entree
            // 
            this.Lbl_mode_entree.Location = new System.Drawing.Point(3, 18);
            this.Lbl_mode_entree.Name = "Lbl_mode_entree";
            this.Lbl_mode_entree.Size = new System.Drawing.Size(100, 18);
            this.Lbl_mode_entree.TabIndex = 3;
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
            this.Pnl_SA1.Controls.Add(this.Chx_expo_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_fin_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_fin_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_debut_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_expo_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_haute_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_valeur_deb_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_basse_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_valeur_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_affectation_SA1);
            this.Pnl_SA1.Controls.Add(this.Pic_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_securite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_securite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_arrivee_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_depart_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_memo_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_memo_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_fin_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_debut_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_virgule_deb_SA1);
            this.Pnl_SA1.Location = new System.Drawing.Point(11, 899);
            this.Pnl_SA1.Name = "Pnl_SA1";
            this.Pnl_SA1.Size = new System.Drawing.Size(227, 218);
            this.Pnl_SA1.TabIndex = 15;
            this.Pnl_SA1.Visible = false;
            // 
            // Chx_expo_fin_SA1
            // 
            this.Chx_expo_fin_SA1.Location = new System.Drawing.Point(154, 126);
            this.Chx_expo_fin_SA1.Name = "Chx_expo_fin_SA1";
            this.Chx_expo_fin_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_fin_SA1.TabIndex = 141;
            this.Chx_expo_fin_SA1.TabStop = true;
            this.Chx_expo_fin_SA1.Tag = "176";
            this.Chx_expo_fin_SA1.Text = "  ";
            this.Chx_expo_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_fin_SA1_LinkClicked);
            // 
            // Chx_virgule_fin_SA1
            // 
            this.Chx_virgule_fin_SA1.Location = new System.Drawing.Point(108, 108);
            this.Chx_virgule_fin_SA1.Name = "Chx_virgule_fin_SA1";
            this.Chx_virgule_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_virgule_fin_SA1.TabIndex = 142;
            this.Chx_virgule_fin_SA1.TabStop = true;
            this.Chx_virgule_fin_SA1.Tag = "177";
            this.Chx_virgule_fin_SA1.Text = "X . XXX";
            this.Chx_virgule_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_virgule_fin_SA1_LinkClicked);
            // 
            // Chx_valeur_fin_SA1
            // 
            this.Chx_valeur_fin_SA1.Location = new System.Drawing.Point(108, 126);
            this.Chx_valeur_fin_SA1.Name = "Chx_valeur_fin_SA1";
            this.Chx_valeur_fin_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_fin_SA1.TabIndex = 139;
            this.Chx_valeur_fin_SA1.TabStop = true;
            this.Chx_valeur_fin_SA1.Tag = "178";
            this.Chx_valeur_fin_SA1.Text = "-19999. ";
            this.Chx_valeur_fin_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_fin_SA1_LinkClicked);
            // 
            // Lbl_fin_echelle_SA1
            // 
            this.Lbl_fin_echelle_SA1.Location = new System.Drawing.Point(3, 108);
            this.Lbl_fin_echelle_SA1.Name = "Lbl_fin_echelle_SA1";
            this.Lbl_fin_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_fin_echelle_SA1.TabIndex = 140;
            this.Lbl_fin_echelle_SA1.Text = "Fin d\'échelle";
            // 
            // Lbl_debut_echelle_SA1
            // 
            this.Lbl_debut_echelle_SA1.Location = new System.Drawing.Point(3, 72);
            this.Lbl_debut_echelle_SA1.Name = "Lbl_debut_echelle_SA1";
            this.Lbl_debut_echelle_SA1.Size = new System.Drawing.Size(82, 18);
            this.Lbl_debut_echelle_SA1.TabIndex = 136;
            this.Lbl_debut_echelle_SA1.Text = "Début d\'échelle";
            // 
            // Chx_expo_deb_SA1
            // 
            this.Chx_expo_deb_SA1.Location = new System.Drawing.Point(154, 90);
            this.Chx_expo_deb_SA1.Name = "Chx_expo_deb_SA1";
            this.Chx_expo_deb_SA1.Size = new System.Drawing.Size(39, 18);
            this.Chx_expo_deb_SA1.TabIndex = 137;
            this.Chx_expo_deb_SA1.TabStop = true;
            this.Chx_expo_deb_SA1.Tag = "172";
            this.Chx_expo_deb_SA1.Text = "  ";
            this.Chx_expo_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_expo_deb_SA1_LinkClicked);
            // 
            // Slash_limite_SA1
            // 
            this.Slash_limite_SA1.Location = new System.Drawing.Point(159, 198);
            this.Slash_limite_SA1.Name = "Slash_limite_SA1";
            this.Slash_limite_SA1.Size = new System.Drawing.Size(8, 18);
            this.Slash_limite_SA1.TabIndex = 0;
            this.Slash_limite_SA1.Text = "/";
            // 
            // Chx_limite_haute_SA1
            // 
            this.Chx_limite_haute_SA1.Location = new System.Drawing.Point(168, 198);
            this.Chx_limite_haute_SA1.Name = "Chx_limite_haute_SA1";
            this.Chx_limite_haute_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_haute_SA1.TabIndex = 105;
            this.Chx_limite_haute_SA1.Tag = "188";
            this.Chx_limite_haute_SA1.Click += new System.EventHandler(this.Chx_limite_haute_SA1_Click);
            // 
            // Chx_valeur_deb_SA1
            // 
            this.Chx_valeur_deb_SA1.Location = new System.Drawing.Point(108, 90);
            this.Chx_valeur_deb_SA1.Name = "Chx_valeur_deb_SA1";
            this.Chx_valeur_deb_SA1.Size = new System.Drawing.Size(46, 18);
            this.Chx_valeur_deb_SA1.TabIndex = 135;
            this.Chx_valeur_deb_SA1.TabStop = true;
            this.Chx_valeur_deb_SA1.Tag = "174";
            this.Chx_valeur_deb_SA1.Text = "-19999. ";
            this.Chx_valeur_deb_SA1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_valeur_deb_SA1_LinkClicked);
            // 
            // Chx_limite_basse_SA1
            // 
            this.Chx_limite_basse_SA1.Location = new System.Drawing.Point(108, 198);
            this.Chx_limite_basse_SA1.Name = "Chx_limite_basse_SA1";
            this.Chx_limite_basse_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_basse_SA1.TabIndex = 104;
            this.Chx_limite_basse_SA1.Tag = "184";
            this.Chx_limite_basse_SA1.Click += new System.EventHandler(this.Chx_limite_basse_SA1_Click);
            // 
            // Lbl_valeur_limite_SA1
            // 
            this.Lbl_valeur_limite_SA1.Location = new System.Drawing.Point(3, 198);
            this.Lbl_valeur_limite_SA1.Name = "Lbl_valeur_limite_SA1";
            this.Lbl_valeur_limite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_valeur_limite_SA1.TabIndex = 106;
            this.Lbl_valeur_limite_SA1.Text = "Basse / Haute";
            // 
            // Chx_limite_SA1
            // 
            this.Chx_limite_SA1.Location = new System.Drawing.Point(108, 180);
            this.Chx_limite_SA1.Name = "Chx_limite_SA1";
            this.Chx_limite_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_limite_SA1.TabIndex = 100;
            this.Chx_limite_SA1.Tag = "180";
            this.Chx_limite_SA1.Click += new System.EventHandler(this.Chx_limite_SA1_Click);
            // 
            // Lbl_limite_SA1
            // 
            this.Lbl_limite_SA1.Location = new System.Drawing.Point(3, 180);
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
            this.Chx_securite_SA1.Location = new System.Drawing.Point(108, 162);
            this.Chx_securite_SA1.Name = "Chx_securite_SA1";
            this.Chx_securite_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_SA1.TabIndex = 87;
            this.Chx_securite_SA1.Tag = "182";
            this.Chx_securite_SA1.Click += new System.EventHandler(this.Chx_securite_SA1_Click);
            // 
            // Lbl_securite_SA1
            // 
            this.Lbl_securite_SA1.Location = new System.Drawing.Point(3, 162);
            this.Lbl_securite_SA1.Name = "Lbl_securite_SA1";
            this.Lbl_securite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_securite_SA1.TabIndex = 112;
            this.Lbl_securite_SA1.Text = "Sécurité rupture";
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}
