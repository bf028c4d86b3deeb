/*
 * Creates the form's panels, controls, images and handlers, then continues setup in
 * InitializeComponentPart2 to Part4.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SETLINE
{
    public partial class XALIS : Form
    {
        /// <summary>
        /// All controls are created before any is configured, so later Controls.Add calls find them
        /// non-null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XALIS));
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
            this.Slash_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_haute_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_limite_basse_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_valeur_limite_SA1 = new System.Windows.Forms.Label();
            this.Chx_limite_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_limite_SA1 = new System.Windows.Forms.Label();
            this.Pic_SA1 = new System.Windows.Forms.PictureBox();
            this.Slash_echelle_SA1 = new System.Windows.Forms.Label();
            this.Slash_sortie_SA1 = new System.Windows.Forms.Label();
            this.Chx_securite_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_securite_SA1 = new System.Windows.Forms.Label();
            this.Chx_fin_echelle_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_echelle_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_echelle_SA1 = new System.Windows.Forms.Label();
            this.Lbl_sortie_SA1 = new System.Windows.Forms.Label();
            this.Lbl_calibre_SA1 = new System.Windows.Forms.Label();
            this.Chx_arrivee_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_depart_SA1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_memo_SA1 = new System.Windows.Forms.Label();
            this.Chx_memo_SA1 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_SA1 = new System.Windows.Forms.LinkLabel();
            this.Pnl_parametres = new System.Windows.Forms.Panel();
            this.Chx_seuil_couleur = new System.Windows.Forms.LinkLabel();
            this.Lbl_chg_couleur = new System.Windows.Forms.Label();
            this.Chx_chg_couleur = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_B = new System.Windows.Forms.Label();
            this.Chx_affichage_B = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_H = new System.Windows.Forms.Label();
            this.Chx_affichage_H = new System.Windows.Forms.LinkLabel();
            this.Pic_params_appareil = new System.Windows.Forms.PictureBox();
            this.Slash_acces = new System.Windows.Forms.Label();
            this.Chx_type_prog = new System.Windows.Forms.LinkLabel();
            this.Chx_acces_prog = new System.Windows.Forms.LinkLabel();
            this.Lbl_acces = new System.Windows.Forms.Label();
            this.Lbl_parametres0 = new System.Windows.Forms.Label();
            this.Lbl_couleur_H = new System.Windows.Forms.Label();
            this.Chx_couleur_H = new System.Windows.Forms.LinkLabel();
            this.Lbl_couleur_B = new System.Windows.Forms.Label();
            this.Chx_couleur_B = new System.Windows.Forms.LinkLabel();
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
            this.Bar_mes_up1 = new System.Windows.Forms.Label();
            this.Bar_mes_down1 = new System.Windows.Forms.Label();
            this.Btn_AL_acquit = new System.Windows.Forms.Button();
            this.Lbl_mes_mini_3 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_prec = new System.Windows.Forms.Button();
            this.Chx_AL4 = new System.Windows.Forms.Label();
            this.Chx_AL3 = new System.Windows.Forms.Label();
            this.Chx_AL2 = new System.Windows.Forms.Label();
            this.Lbl_alarmes = new System.Windows.Forms.Label();
            this.Chx_AL1 = new System.Windows.Forms.Label();
            this.Btn_page_mesure_suiv = new System.Windows.Forms.Button();
            this.Pnl_mes_alarm = new System.Windows.Forms.Panel();
            this.Pnl_mes_AL4 = new System.Windows.Forms.Panel();
            this.Lbl_affect_AL4 = new System.Windows.Forms.Label();
            this.Bar_under_AL4 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil1_AL4 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil2_AL4 = new System.Windows.Forms.Label();
            this.Bar_upper_AL4 = new System.Windows.Forms.Label();
            this.Bar_AL4 = new System.Windows.Forms.Label();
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
            this.Pnl_mes_AL3 = new System.Windows.Forms.Panel();
            this.Lbl_affect_AL3 = new System.Windows.Forms.Label();
            this.Bar_under_AL3 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil1_AL3 = new System.Windows.Forms.Label();
            this.Lbl_mes_seuil2_AL3 = new System.Windows.Forms.Label();
            this.Bar_upper_AL3 = new System.Windows.Forms.Label();
            this.Bar_AL3 = new System.Windows.Forms.Label();
            this.Pnl_mes_SA = new System.Windows.Forms.Panel();
            this.Btn_SA_acquit = new System.Windows.Forms.Button();
            this.Chx_mes_SA_min = new System.Windows.Forms.Label();
            this.Chx_mes_SA_max = new System.Windows.Forms.Label();
            this.Lbl_mes_SA_min = new System.Windows.Forms.Label();
            this.Lbl_mes_SA_max = new System.Windows.Forms.Label();
            this.Lbl_mes_SA1 = new System.Windows.Forms.Label();
            this.Lbl_etat_SA1 = new System.Windows.Forms.Label();
            this.Chx_etat_SA1 = new System.Windows.Forms.Label();
            this.Chx_etat_SA1_unite = new System.Windows.Forms.Label();
            this.Chx_mes_SA1 = new System.Windows.Forms.Label();
            this.Pnl_simul_v = new System.Windows.Forms.Panel();
            this.Btn_val_simul_v1 = new System.Windows.Forms.Button();
            this.Chx_simul_v1 = new System.Windows.Forms.LinkLabel();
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
            this.Chx_capteur_RTD_v1 = new System.Windows.Forms.LinkLabel();
            this.slash_unit = new System.Windows.Forms.Label();
            this.Btn_offsetauto_v1 = new System.Windows.Forms.Button();
            this.Chx_famille_unite = new System.Windows.Forms.LinkLabel();
            this.Chx_capteur_RTD_tt = new System.Windows.Forms.LinkLabel();
            this.Slash_filtre = new System.Windows.Forms.Label();
            this.Chx_Offset = new System.Windows.Forms.LinkLabel();
            this.Chx_filtre = new System.Windows.Forms.LinkLabel();
            this.Lbl_filtre = new System.Windows.Forms.Label();
            this.Lbl_offset = new System.Windows.Forms.Label();
            this.Lbl_unit = new System.Windows.Forms.Label();
            this.Chx_capteur_TC_tt = new System.Windows.Forms.LinkLabel();
            this.Slash_entree_v1 = new System.Windows.Forms.Label();
            this.Chx_offset_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_filtre_v1 = new System.Windows.Forms.LinkLabel();
            this.Slash_cutoff_v1 = new System.Windows.Forms.Label();
            this.Slash_affichage_v1 = new System.Windows.Forms.Label();
            this.Chx_valeur_cutoff_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_affichage_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_fin_entree_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_point_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_cutoff_v1 = new System.Windows.Forms.Label();
            this.Lbl_resolution_v1 = new System.Windows.Forms.Label();
            this.Pic_voie1 = new System.Windows.Forms.PictureBox();
            this.Lbl_voie1 = new System.Windows.Forms.Label();
            this.Lbl_type_entree = new System.Windows.Forms.Label();
            this.Chx_segment = new System.Windows.Forms.LinkLabel();
            this.Lbl_affichage_v1 = new System.Windows.Forms.Label();
            this.Chx_debut_affichage_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_point_v1 = new System.Windows.Forms.Label();
            this.Lbl_fonction = new System.Windows.Forms.Label();
            this.Lbl_csf = new System.Windows.Forms.Label();
            this.Chx_fonction = new System.Windows.Forms.LinkLabel();
            this.Chx_cutoff_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_debut_entree_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_csf = new System.Windows.Forms.LinkLabel();
            this.Chx_resolution_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_entree_v1 = new System.Windows.Forms.Label();
            this.Chx_type_entree = new System.Windows.Forms.LinkLabel();
            this.Chx_capteur_TC_v1 = new System.Windows.Forms.LinkLabel();
            this.Lbl_capteur_TC_v1 = new System.Windows.Forms.Label();
            this.Lbl_calibre_tension_v1 = new System.Windows.Forms.Label();
            this.Lbl_calibre_courant_v1 = new System.Windows.Forms.Label();
            this.Lbl_capteur_resistance_v1 = new System.Windows.Forms.Label();
            this.Lbl_capteur_RTD_v1 = new System.Windows.Forms.Label();
            this.Chx_calibre_courant_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_calibre_tension_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_TC_SPEC_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_RTD_SPEC = new System.Windows.Forms.LinkLabel();
            this.Chx_capteur_resistance_v1 = new System.Windows.Forms.LinkLabel();
            this.Chx_type_unite = new System.Windows.Forms.LinkLabel();
            this.Chx_2DGT = new System.Windows.Forms.LinkLabel();
            this.Chx_unit = new System.Windows.Forms.LinkLabel();
            this.Pnl_infos = new System.Windows.Forms.Panel();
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
            this.Pnl_RL1 = new System.Windows.Forms.Panel();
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
            this.Pnl_mapping = new System.Windows.Forms.Panel();
            this.Lbl_adr_mapping_2 = new System.Windows.Forms.Label();
            this.Lbl_adr_mapping_1 = new System.Windows.Forms.Label();
            this.Pic_mapping = new System.Windows.Forms.PictureBox();
            this.Pic_prec_page_mapp = new System.Windows.Forms.PictureBox();
            this.Pic_suiv_page_mapp = new System.Windows.Forms.PictureBox();
            this.Lbl_mapping = new System.Windows.Forms.Label();
            this.Pnl_simulation = new System.Windows.Forms.Panel();
            this.Chx_valeur_simul1 = new System.Windows.Forms.LinkLabel();
            this.Chx_retour_simul = new System.Windows.Forms.LinkLabel();
            this.Lbl_retour_simul = new System.Windows.Forms.Label();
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
            this.Pnl_mes_alarm.SuspendLayout();
            this.Pnl_mes_AL4.SuspendLayout();
            this.Pnl_mes_AL2.SuspendLayout();
            this.Pnl_mes_AL1.SuspendLayout();
            this.Pnl_mes_AL3.SuspendLayout();
            this.Pnl_mes_SA.SuspendLayout();
            this.Pnl_simul_v.SuspendLayout();
            this.Pnl_mes_voie1.SuspendLayout();
            this.Pnl_retour.SuspendLayout();
            this.Tool_retour.SuspendLayout();
            this.Pnl_voie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_voie1)).BeginInit();
            this.Pnl_infos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_infos)).BeginInit();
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
            this.SuspendLayout();
            // 
            // Lbl_SA1
            // 
            this.Lbl_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_SA1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_SA1.Name = "Lbl_SA1";
            this.Lbl_SA1.Size = new System.Drawing.Size(227, 18);
            this.Lbl_SA1.TabIndex = 116;
            this.Lbl_SA1.Text = "Sortie analogique";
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
            // Pnl_SA1
            // 
            this.Pnl_SA1.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_SA1.Controls.Add(this.Slash_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_haute_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_basse_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_valeur_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_limite_SA1);
            this.Pnl_SA1.Controls.Add(this.Pic_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Slash_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_securite_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_securite_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_fin_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_debut_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_echelle_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_sortie_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_calibre_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_arrivee_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_depart_SA1);
            this.Pnl_SA1.Controls.Add(this.Lbl_memo_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_memo_SA1);
            this.Pnl_SA1.Controls.Add(this.Chx_calibre_SA1);
            this.Pnl_SA1.Location = new System.Drawing.Point(8, 732);
            this.Pnl_SA1.Name = "Pnl_SA1";
            this.Pnl_SA1.Size = new System.Drawing.Size(227, 148);
            this.Pnl_SA1.TabIndex = 15;
            this.Pnl_SA1.Visible = false;
            // 
            // Slash_limite_SA1
            // 
            this.Slash_limite_SA1.Location = new System.Drawing.Point(159, 127);
            this.Slash_limite_SA1.Name = "Slash_limite_SA1";
            this.Slash_limite_SA1.Size = new System.Drawing.Size(8, 18);
            this.Slash_limite_SA1.TabIndex = 0;
            this.Slash_limite_SA1.Text = "/";
            // 
            // Chx_limite_haute_SA1
            // 
            this.Chx_limite_haute_SA1.Location = new System.Drawing.Point(168, 127);
            this.Chx_limite_haute_SA1.Name = "Chx_limite_haute_SA1";
            this.Chx_limite_haute_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_haute_SA1.TabIndex = 105;
            this.Chx_limite_haute_SA1.Tag = "196";
            this.Chx_limite_haute_SA1.Click += new System.EventHandler(this.Chx_limite_haute_SA1_Click);
            // 
            // Chx_limite_basse_SA1
            // 
            this.Chx_limite_basse_SA1.Location = new System.Drawing.Point(108, 127);
            this.Chx_limite_basse_SA1.Name = "Chx_limite_basse_SA1";
            this.Chx_limite_basse_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_limite_basse_SA1.TabIndex = 104;
            this.Chx_limite_basse_SA1.Tag = "192";
            this.Chx_limite_basse_SA1.Click += new System.EventHandler(this.Chx_limite_basse_SA1_Click);
            // 
            // Lbl_valeur_limite_SA1
            // 
            this.Lbl_valeur_limite_SA1.Location = new System.Drawing.Point(3, 127);
            this.Lbl_valeur_limite_SA1.Name = "Lbl_valeur_limite_SA1";
            this.Lbl_valeur_limite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_valeur_limite_SA1.TabIndex = 106;
            this.Lbl_valeur_limite_SA1.Text = "Basse / Haute";
            // 
            // Chx_limite_SA1
            // 
            this.Chx_limite_SA1.Location = new System.Drawing.Point(108, 109);
            this.Chx_limite_SA1.Name = "Chx_limite_SA1";
            this.Chx_limite_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_limite_SA1.TabIndex = 100;
            this.Chx_limite_SA1.Tag = "188";
            this.Chx_limite_SA1.Click += new System.EventHandler(this.Chx_limite_SA1_Click);
            // 
            // Lbl_limite_SA1
            // 
            this.Lbl_limite_SA1.Location = new System.Drawing.Point(3, 109);
            this.Lbl_limite_SA1.Name = "Lbl_limite_SA1";
            this.Lbl_limite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_limite_SA1.TabIndex = 107;
            this.Lbl_limite_SA1.Text = "Limitation sortie";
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
            this.Slash_echelle_SA1.Location = new System.Drawing.Point(159, 55);
            this.Slash_echelle_SA1.Name = "Slash_echelle_SA1";
            this.Slash_echelle_SA1.Size = new System.Drawing.Size(8, 18);
            this.Slash_echelle_SA1.TabIndex = 110;
            this.Slash_echelle_SA1.Text = "/";
            // 
            // Slash_sortie_SA1
            // 
            this.Slash_sortie_SA1.Location = new System.Drawing.Point(159, 37);
            this.Slash_sortie_SA1.Name = "Slash_sortie_SA1";
            this.Slash_sortie_SA1.Size = new System.Drawing.Size(8, 18);
            this.Slash_sortie_SA1.TabIndex = 111;
            this.Slash_sortie_SA1.Text = "/";
            // 
            // Chx_securite_SA1
            // 
            this.Chx_securite_SA1.Location = new System.Drawing.Point(108, 91);
            this.Chx_securite_SA1.Name = "Chx_securite_SA1";
            this.Chx_securite_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_securite_SA1.TabIndex = 87;
            this.Chx_securite_SA1.Tag = "190";
            this.Chx_securite_SA1.Click += new System.EventHandler(this.Chx_securite_SA1_Click);
            // 
            // Lbl_securite_SA1
            // 
            this.Lbl_securite_SA1.Location = new System.Drawing.Point(3, 91);
            this.Lbl_securite_SA1.Name = "Lbl_securite_SA1";
            this.Lbl_securite_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_securite_SA1.TabIndex = 112;
            this.Lbl_securite_SA1.Text = "Sécurité rupture";
            // 
            // Chx_fin_echelle_SA1
            // 
            this.Chx_fin_echelle_SA1.Location = new System.Drawing.Point(168, 55);
            this.Chx_fin_echelle_SA1.Name = "Chx_fin_echelle_SA1";
            this.Chx_fin_echelle_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_fin_echelle_SA1.TabIndex = 84;
            this.Chx_fin_echelle_SA1.Tag = "184";
            this.Chx_fin_echelle_SA1.Click += new System.EventHandler(this.Chx_fin_echelle_SA1_Click);
            // 
            // Chx_debut_echelle_SA1
            // 
            this.Chx_debut_echelle_SA1.Location = new System.Drawing.Point(108, 55);
            this.Chx_debut_echelle_SA1.Name = "Chx_debut_echelle_SA1";
            this.Chx_debut_echelle_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_debut_echelle_SA1.TabIndex = 81;
            this.Chx_debut_echelle_SA1.Tag = "180";
            this.Chx_debut_echelle_SA1.Click += new System.EventHandler(this.Chx_debut_echelle_SA1_Click);
            // 
            // Lbl_echelle_SA1
            // 
            this.Lbl_echelle_SA1.Location = new System.Drawing.Point(3, 55);
            this.Lbl_echelle_SA1.Name = "Lbl_echelle_SA1";
            this.Lbl_echelle_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_echelle_SA1.TabIndex = 113;
            this.Lbl_echelle_SA1.Text = "Echelle min/max";
            // 
            // Lbl_sortie_SA1
            // 
            this.Lbl_sortie_SA1.Location = new System.Drawing.Point(3, 37);
            this.Lbl_sortie_SA1.Name = "Lbl_sortie_SA1";
            this.Lbl_sortie_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_sortie_SA1.TabIndex = 114;
            this.Lbl_sortie_SA1.Text = "Sortie min/max";
            // 
            // Lbl_calibre_SA1
            // 
            this.Lbl_calibre_SA1.Location = new System.Drawing.Point(3, 19);
            this.Lbl_calibre_SA1.Name = "Lbl_calibre_SA1";
            this.Lbl_calibre_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_calibre_SA1.TabIndex = 115;
            this.Lbl_calibre_SA1.Text = "Calibre";
            // 
            // Chx_arrivee_SA1
            // 
            this.Chx_arrivee_SA1.Location = new System.Drawing.Point(168, 37);
            this.Chx_arrivee_SA1.Name = "Chx_arrivee_SA1";
            this.Chx_arrivee_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_arrivee_SA1.TabIndex = 78;
            this.Chx_arrivee_SA1.Tag = "176";
            this.Chx_arrivee_SA1.Click += new System.EventHandler(this.Chx_arrivee_SA1_Click);
            // 
            // Chx_depart_SA1
            // 
            this.Chx_depart_SA1.Location = new System.Drawing.Point(108, 37);
            this.Chx_depart_SA1.Name = "Chx_depart_SA1";
            this.Chx_depart_SA1.Size = new System.Drawing.Size(59, 18);
            this.Chx_depart_SA1.TabIndex = 75;
            this.Chx_depart_SA1.Tag = "172";
            this.Chx_depart_SA1.Click += new System.EventHandler(this.Chx_depart_SA1_Click);
            // 
            // Lbl_memo_SA1
            // 
            this.Lbl_memo_SA1.Location = new System.Drawing.Point(3, 73);
            this.Lbl_memo_SA1.Name = "Lbl_memo_SA1";
            this.Lbl_memo_SA1.Size = new System.Drawing.Size(100, 18);
            this.Lbl_memo_SA1.TabIndex = 117;
            this.Lbl_memo_SA1.Text = "Mémo rupture";
            // 
            // Chx_memo_SA1
            // 
            this.Chx_memo_SA1.Location = new System.Drawing.Point(108, 73);
            this.Chx_memo_SA1.Name = "Chx_memo_SA1";
            this.Chx_memo_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_memo_SA1.TabIndex = 97;
            this.Chx_memo_SA1.Tag = "189";
            this.Chx_memo_SA1.Click += new System.EventHandler(this.Chx_memo_SA1_Click);
            // 
            // Chx_calibre_SA1
            // 
            this.Chx_calibre_SA1.Location = new System.Drawing.Point(108, 19);
            this.Chx_calibre_SA1.Name = "Chx_calibre_SA1";
            this.Chx_calibre_SA1.Size = new System.Drawing.Size(111, 18);
            this.Chx_calibre_SA1.TabIndex = 72;
            this.Chx_calibre_SA1.Tag = "168";
            this.Chx_calibre_SA1.Click += new System.EventHandler(this.Chx_calibre_SA1_Click);
            // 
            // Pnl_parametres
            // 
            this.Pnl_parametres.BackColor = System.Drawing.Color.Cornsilk;
            this.Pnl_parametres.Controls.Add(this.Chx_seuil_couleur);
            this.Pnl_parametres.Controls.Add(this.Lbl_chg_couleur);
            this.Pnl_parametres.Controls.Add(this.Chx_chg_couleur);
            this.Pnl_parametres.Controls.Add(this.Lbl_affichage_B);
            this.Pnl_parametres.Controls.Add(this.Chx_affichage_B);
            this.Pnl_parametres.Controls.Add(this.Lbl_affichage_H);
            this.Pnl_parametres.Controls.Add(this.Chx_affichage_H);
            this.Pnl_parametres.Controls.Add(this.Pic_params_appareil);
            this.Pnl_parametres.Controls.Add(this.Slash_acces);
            this.Pnl_parametres.Controls.Add(this.Chx_type_prog);
            this.Pnl_parametres.Controls.Add(this.Chx_acces_prog);
            this.Pnl_parametres.Controls.Add(this.Lbl_acces);
            this.Pnl_parametres.Controls.Add(this.Lbl_parametres0);
            this.Pnl_parametres.Controls.Add(this.Lbl_couleur_H);
            this.Pnl_parametres.Controls.Add(this.Chx_couleur_H);
            this.Pnl_parametres.Controls.Add(this.Lbl_couleur_B);
            this.Pnl_parametres.Controls.Add(this.Chx_couleur_B);
            this.Pnl_parametres.Location = new System.Drawing.Point(256, 415);
            this.Pnl_parametres.Name = "Pnl_parametres";
            this.Pnl_parametres.Size = new System.Drawing.Size(227, 130);
            this.Pnl_parametres.TabIndex = 14;
            this.Pnl_parametres.Tag = "";
            this.Pnl_parametres.Visible = false;
            // 
            // Chx_seuil_couleur
            // 
            this.Chx_seuil_couleur.Location = new System.Drawing.Point(166, 54);
            this.Chx_seuil_couleur.Name = "Chx_seuil_couleur";
            this.Chx_seuil_couleur.Size = new System.Drawing.Size(59, 18);
            this.Chx_seuil_couleur.TabIndex = 143;
            this.Chx_seuil_couleur.Tag = "84";
            this.Chx_seuil_couleur.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_seuil_couleur_LinkClicked);
            // 
            // Lbl_chg_couleur
            // 
            this.Lbl_chg_couleur.Location = new System.Drawing.Point(3, 54);
            this.Lbl_chg_couleur.Name = "Lbl_chg_couleur";
            this.Lbl_chg_couleur.Size = new System.Drawing.Size(100, 19);
            this.Lbl_chg_couleur.TabIndex = 104;
            this.Lbl_chg_couleur.Text = "Chg Couleur Alarme";
            // 
            // Chx_chg_couleur
            // 
            this.Chx_chg_couleur.Location = new System.Drawing.Point(108, 54);
            this.Chx_chg_couleur.Name = "Chx_chg_couleur";
            this.Chx_chg_couleur.Size = new System.Drawing.Size(52, 18);
            this.Chx_chg_couleur.TabIndex = 103;
            this.Chx_chg_couleur.Tag = "18";
            this.Chx_chg_couleur.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_chg_couleur_LinkClicked);
            // 
            // Lbl_affichage_B
            // 
            this.Lbl_affichage_B.Location = new System.Drawing.Point(3, 90);
            this.Lbl_affichage_B.Name = "Lbl_affichage_B";
            this.Lbl_affichage_B.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affichage_B.TabIndex = 101;
            this.Lbl_affichage_B.Text = "Affichage Bas";
            // 
            // Chx_affichage_B
            // 
            this.Chx_affichage_B.Location = new System.Drawing.Point(108, 90);
            this.Chx_affichage_B.Name = "Chx_affichage_B";
            this.Chx_affichage_B.Size = new System.Drawing.Size(111, 18);
            this.Chx_affichage_B.TabIndex = 102;
            this.Chx_affichage_B.Tag = "17";
            this.Chx_affichage_B.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affichage_B_LinkClicked);
            // 
            // Lbl_affichage_H
            // 
            this.Lbl_affichage_H.Location = new System.Drawing.Point(3, 36);
            this.Lbl_affichage_H.Name = "Lbl_affichage_H";
            this.Lbl_affichage_H.Size = new System.Drawing.Size(100, 18);
            this.Lbl_affichage_H.TabIndex = 100;
            this.Lbl_affichage_H.Text = "Affichage Haut";
            // 
            // Chx_affichage_H
            // 
            this.Chx_affichage_H.Location = new System.Drawing.Point(108, 36);
            this.Chx_affichage_H.Name = "Chx_affichage_H";
            this.Chx_affichage_H.Size = new System.Drawing.Size(111, 18);
            this.Chx_affichage_H.TabIndex = 99;
            this.Chx_affichage_H.Tag = "16";
            this.Chx_affichage_H.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_affichage_H_LinkClicked);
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
            this.Slash_acces.Location = new System.Drawing.Point(160, 108);
            this.Slash_acces.Name = "Slash_acces";
            this.Slash_acces.Size = new System.Drawing.Size(8, 18);
            this.Slash_acces.TabIndex = 1;
            this.Slash_acces.Text = "-";
            // 
            // Chx_type_prog
            // 
            this.Chx_type_prog.Location = new System.Drawing.Point(168, 108);
            this.Chx_type_prog.Name = "Chx_type_prog";
            this.Chx_type_prog.Size = new System.Drawing.Size(59, 18);
            this.Chx_type_prog.TabIndex = 87;
            this.Chx_type_prog.Tag = "13";
            this.Chx_type_prog.Click += new System.EventHandler(this.Chx_type_prog_Click);
            // 
            // Chx_acces_prog
            // 
            this.Chx_acces_prog.Location = new System.Drawing.Point(108, 108);
            this.Chx_acces_prog.Name = "Chx_acces_prog";
            this.Chx_acces_prog.Size = new System.Drawing.Size(59, 18);
            this.Chx_acces_prog.TabIndex = 86;
            this.Chx_acces_prog.Tag = "12";
            this.Chx_acces_prog.Click += new System.EventHandler(this.Chx_acces_prog_Click);
            // 
            // Lbl_acces
            // 
            this.Lbl_acces.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Lbl_acces.Location = new System.Drawing.Point(3, 108);
            this.Lbl_acces.Name = "Lbl_acces";
            this.Lbl_acces.Size = new System.Drawing.Size(94, 18);
            this.Lbl_acces.TabIndex = 88;
            this.Lbl_acces.Text = "Accès config";
            // 
            // Lbl_parametres0
            // 
            this.Lbl_parametres0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Lbl_parametres0.Location = new System.Drawing.Point(0, 0);
            this.Lbl_parametres0.Name = "Lbl_parametres0";
            this.Lbl_parametres0.Size = new System.Drawing.Size(227, 18);
            this.Lbl_parametres0.TabIndex = 89;
            this.Lbl_parametres0.Text = "Paramètres d\'appareil";
            this.Lbl_parametres0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_couleur_H
            // 
            this.Lbl_couleur_H.Location = new System.Drawing.Point(3, 18);
            this.Lbl_couleur_H.Name = "Lbl_couleur_H";
            this.Lbl_couleur_H.Size = new System.Drawing.Size(100, 18);
            this.Lbl_couleur_H.TabIndex = 90;
            this.Lbl_couleur_H.Text = "Ligne du Haut";
            // 
            // Chx_couleur_H
            // 
            this.Chx_couleur_H.Location = new System.Drawing.Point(108, 18);
            this.Chx_couleur_H.Name = "Chx_couleur_H";
            this.Chx_couleur_H.Size = new System.Drawing.Size(111, 18);
            this.Chx_couleur_H.TabIndex = 84;
            this.Chx_couleur_H.Tag = "14";
            this.Chx_couleur_H.Click += new System.EventHandler(this.Chx_couleur_H_Click);
            // 
            // Lbl_couleur_B
            // 
            this.Lbl_couleur_B.Location = new System.Drawing.Point(3, 72);
            this.Lbl_couleur_B.Name = "Lbl_couleur_B";
            this.Lbl_couleur_B.Size = new System.Drawing.Size(100, 18);
            this.Lbl_couleur_B.TabIndex = 91;
            this.Lbl_couleur_B.Text = "Ligne du Bas";
            // 
            // Chx_couleur_B
            // 
            this.Chx_couleur_B.Location = new System.Drawing.Point(108, 72);
            this.Chx_couleur_B.Name = "Chx_couleur_B";
            this.Chx_couleur_B.Size = new System.Drawing.Size(111, 18);
            this.Chx_couleur_B.TabIndex = 98;
            this.Chx_couleur_B.Tag = "15";
            this.Chx_couleur_B.Click += new System.EventHandler(this.Chx_couleur_B_Click);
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
            this.Pnl_SN.Location = new System.Drawing.Point(7, 368);
            this.Pnl_SN.Name = "Pnl_SN";
            this.Pnl_SN.Size = new System.Drawing.Size(227, 62);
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
            // Lbl_simulation
            // 
            this.Lbl_simulation.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_simulation.ForeColor = System.Drawing.Color.FromArgb(0, 64, 128);
            this.Lbl_simulation.Location = new System.Drawing.Point(168, 228);
            this.Lbl_simulation.Name = "Lbl_simulation";
            this.Lbl_simulation.Size = new System.Drawing.Size(60, 15);
            this.Lbl_simulation.TabIndex = 2;
            this.Lbl_simulation.Text = "Simulation";
            this.Lbl_simulation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lbl_parametres
            // 
            this.Lbl_parametres.Font = new System.Drawing.Font("Tahoma", 6F);
            this.Lbl_parametres.ForeColor = System.Drawing.Color.FromArgb(0, 64, 128);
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
            this.Lbl_configuration.ForeColor = System.Drawing.Color.FromArgb(0, 64, 128);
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
            // Btn_simulation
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
            // Pnl_mesures
            // 
            this.Pnl_mesures.BackColor = System.Drawing.Color.RoyalBlue;
            this.Pnl_mesures.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_mesures.Controls.Add(this.Bar_mes_up1);
            this.Pnl_mesures.Controls.Add(this.Bar_mes_down1);
            this.Pnl_mesures.Controls.Add(this.Btn_AL_acquit);
            this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_3);
            this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
            this.Pnl_mesures.Controls.Add(this.Chx_AL4);
            this.Pnl_mesures.Controls.Add(this.Chx_AL3);
            this.Pnl_mesures.Controls.Add(this.Chx_AL2);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
