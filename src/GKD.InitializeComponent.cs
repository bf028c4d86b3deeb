using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SETLINE
{ public partial class GKD : System.Windows.Forms.Form
        {
        	/// <summary>
        	/// Creates every control and suspends layout, then Part2, Part3 and Part4 continue the
        	/// setup; keep that call order.
        	/// </summary>
        	private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GKD));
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
			this.Chx_report_defaut = new System.Windows.Forms.LinkLabel();
			this.Pic_SA1 = new System.Windows.Forms.PictureBox();
			this.Lbl_report_defaut = new System.Windows.Forms.Label();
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
			this.Chx_mes_v3_unite = new System.Windows.Forms.Label();
			this.Chx_mes_v3_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_v3_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_v3_format = new System.Windows.Forms.Label();
			this.Btn_v3_acquit = new System.Windows.Forms.Button();
			this.Chx_mes_v3_format = new System.Windows.Forms.Label();
			this.Chx_mes_v3_min = new System.Windows.Forms.Label();
			this.Chx_mes_v3_max = new System.Windows.Forms.Label();
			this.Lbl_mes_v3_min = new System.Windows.Forms.Label();
			this.Lbl_mes_v3_max = new System.Windows.Forms.Label();
			this.Pnl_mes_voie2 = new System.Windows.Forms.Panel();
			this.Chx_mes_v2_unite = new System.Windows.Forms.Label();
			this.Chx_mes_v2_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_v2_phy = new System.Windows.Forms.Label();
			this.Lbl_mes_v2_format = new System.Windows.Forms.Label();
			this.Btn_v2_acquit = new System.Windows.Forms.Button();
			this.Chx_mes_v2_format = new System.Windows.Forms.Label();
			this.Chx_mes_v2_min = new System.Windows.Forms.Label();
			this.Chx_mes_v2_max = new System.Windows.Forms.Label();
			this.Lbl_mes_v2_min = new System.Windows.Forms.Label();
			this.Lbl_mes_v2_max = new System.Windows.Forms.Label();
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
			this.Chx_debut_echelle_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_echelle_SA2 = new System.Windows.Forms.Label();
			this.Lbl_sortie_SA2 = new System.Windows.Forms.Label();
			this.Chx_calibre_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_calibre_SA2 = new System.Windows.Forms.Label();
			this.Lbl_SA2 = new System.Windows.Forms.Label();
			this.Chx_arrivee_SA2 = new System.Windows.Forms.LinkLabel();
			this.Chx_depart_SA2 = new System.Windows.Forms.LinkLabel();
			this.Lbl_memo_SA2 = new System.Windows.Forms.Label();
			this.Chx_memo_SA2 = new System.Windows.Forms.LinkLabel();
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
			this.Pnl_GK = new System.Windows.Forms.Panel();
			this.Chx_limite_basse = new System.Windows.Forms.LinkLabel();
			this.Lbl_limite_basse = new System.Windows.Forms.Label();
			this.Chx_limite_haute = new System.Windows.Forms.LinkLabel();
			this.Lbl_limite_haute = new System.Windows.Forms.Label();
			this.Chx_filtre_basculement = new System.Windows.Forms.LinkLabel();
			this.Pic_GK = new System.Windows.Forms.PictureBox();
			this.Lbl_GK = new System.Windows.Forms.Label();
			this.Lbl_filtre_basculement = new System.Windows.Forms.Label();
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
			this.Pnl_simul_v.SuspendLayout();
			this.Pnl_mes_voie1.SuspendLayout();
			this.Pnl_mes_voie3.SuspendLayout();
			this.Pnl_mes_voie2.SuspendLayout();
			this.Pnl_mes_alarm.SuspendLayout();
			this.Pnl_mes_AL4.SuspendLayout();
			this.Pnl_mes_AL3.SuspendLayout();
			this.Pnl_mes_AL2.SuspendLayout();
			this.Pnl_mes_AL1.SuspendLayout();
			this.Pnl_mes_SA.SuspendLayout();
			this.Pnl_retour.SuspendLayout();
			this.Tool_retour.SuspendLayout();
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
			this.Pnl_mapping.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_mapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_prec_page_mapp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pic_suiv_page_mapp)).BeginInit();
			this.Pnl_simulation.SuspendLayout();
			this.Pnl_communication.SuspendLayout();
			this.Pnl_GK.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_GK)).BeginInit();
			this.SuspendLayout();
			// 
			// Lbl_SA1
			// 
			this.Lbl_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_SA1.Location = new System.Drawing.Point(0, 0);
			this.Lbl_SA1.Name = "Lbl_SA1";
			this.Lbl_SA1.Size = new System.Drawing.Size(227, 18);
			this.Lbl_SA1.TabIndex = 116;
			this.Lbl_SA1.Text = "Sortie analogique 4/20mA";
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
			this.Pnl_SA1.Controls.Add(this.Chx_report_defaut);
			this.Pnl_SA1.Controls.Add(this.Pic_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_SA1);
			this.Pnl_SA1.Controls.Add(this.Lbl_report_defaut);
			this.Pnl_SA1.Location = new System.Drawing.Point(2, 507);
			this.Pnl_SA1.Name = "Pnl_SA1";
			this.Pnl_SA1.Size = new System.Drawing.Size(227, 61);
			this.Pnl_SA1.TabIndex = 15;
			this.Pnl_SA1.Visible = false;
			// 
			// Chx_report_defaut
			// 
			this.Chx_report_defaut.Location = new System.Drawing.Point(108, 18);
			this.Chx_report_defaut.Name = "Chx_report_defaut";
			this.Chx_report_defaut.Size = new System.Drawing.Size(111, 18);
			this.Chx_report_defaut.TabIndex = 118;
			this.Chx_report_defaut.Tag = "58";
			this.Chx_report_defaut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_report_defaut_LinkClicked);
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
			// Lbl_report_defaut
			// 
			this.Lbl_report_defaut.Location = new System.Drawing.Point(3, 18);
			this.Lbl_report_defaut.Name = "Lbl_report_defaut";
			this.Lbl_report_defaut.Size = new System.Drawing.Size(100, 18);
			this.Lbl_report_defaut.TabIndex = 119;
			this.Lbl_report_defaut.Text = "Report défaut";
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
			this.Pnl_parametres.Location = new System.Drawing.Point(2, 277);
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
			this.Pnl_SN.Location = new System.Drawing.Point(2, 353);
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
			this.Lbl_simulation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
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
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_up1);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down2);
			this.Pnl_mesures.Controls.Add(this.Bar_mes_down1);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_1);
			this.Pnl_mesures.Controls.Add(this.Btn_AL_acquit);
			this.Pnl_mesures.Controls.Add(this.Chx_mes_mini_1);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_2);
			this.Pnl_mesures.Controls.Add(this.Chx_mes_mini_2);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_4);
			this.Pnl_mesures.Controls.Add(this.Lbl_mes_mini_3);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_prec);
			this.Pnl_mesures.Controls.Add(this.Chx_AL4);
			this.Pnl_mesures.Controls.Add(this.Chx_AL3);
			this.Pnl_mesures.Controls.Add(this.Chx_AL2);
			this.Pnl_mesures.Controls.Add(this.Lbl_alarmes);
			this.Pnl_mesures.Controls.Add(this.Chx_AL1);
			this.Pnl_mesures.Controls.Add(this.Btn_page_mesure_suiv);
			this.Pnl_mesures.Controls.Add(this.Pnl_simul_v);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie1);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie3);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_voie2);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_alarm);
			this.Pnl_mesures.Controls.Add(this.Lbl_start_infos);
			this.Pnl_mesures.Controls.Add(this.Pnl_mes_SA);
			this.Pnl_mesures.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mesures.Name = "Pnl_mesures";
			this.Pnl_mesures.Size = new System.Drawing.Size(246, 161);
			this.Pnl_mesures.TabIndex = 21;
			// 
			// Bar_mes_up2
			// 
			this.Bar_mes_up2.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up2.Location = new System.Drawing.Point(224, 87);
			this.Bar_mes_up2.Name = "Bar_mes_up2";
			this.Bar_mes_up2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up2.TabIndex = 169;
			// 
			// Bar_mes_up1
			// 
			this.Bar_mes_up1.BackColor = System.Drawing.Color.White;
			this.Bar_mes_up1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_up1.Location = new System.Drawing.Point(196, 87);
			this.Bar_mes_up1.Name = "Bar_mes_up1";
			this.Bar_mes_up1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_up1.TabIndex = 168;
			// 
			// Bar_mes_down2
			// 
			this.Bar_mes_down2.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down2.Location = new System.Drawing.Point(224, 115);
			this.Bar_mes_down2.Name = "Bar_mes_down2";
			this.Bar_mes_down2.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down2.TabIndex = 167;
			// 
			// Bar_mes_down1
			// 
			this.Bar_mes_down1.BackColor = System.Drawing.Color.LightGreen;
			this.Bar_mes_down1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_mes_down1.Location = new System.Drawing.Point(196, 115);
			this.Bar_mes_down1.Name = "Bar_mes_down1";
			this.Bar_mes_down1.Size = new System.Drawing.Size(13, 29);
			this.Bar_mes_down1.TabIndex = 166;
			// 
			// Lbl_mes_mini_1
			// 
			this.Lbl_mes_mini_1.AutoSize = true;
			this.Lbl_mes_mini_1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_1.Location = new System.Drawing.Point(203, 25);
			this.Lbl_mes_mini_1.Name = "Lbl_mes_mini_1";
			this.Lbl_mes_mini_1.Size = new System.Drawing.Size(31, 12);
			this.Lbl_mes_mini_1.TabIndex = 136;
			this.Lbl_mes_mini_1.Text = "Voie 2";
			this.Lbl_mes_mini_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Btn_AL_acquit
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
			// Chx_mes_mini_1
			// 
			this.Chx_mes_mini_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_mini_1.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_mini_1.Location = new System.Drawing.Point(193, 38);
			this.Chx_mes_mini_1.Name = "Chx_mes_mini_1";
			this.Chx_mes_mini_1.Size = new System.Drawing.Size(46, 14);
			this.Chx_mes_mini_1.TabIndex = 137;
			this.Chx_mes_mini_1.Text = "00000.";
			this.Chx_mes_mini_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_mes_mini_2
			// 
			this.Lbl_mes_mini_2.AutoSize = true;
			this.Lbl_mes_mini_2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_2.Location = new System.Drawing.Point(203, 55);
			this.Lbl_mes_mini_2.Name = "Lbl_mes_mini_2";
			this.Lbl_mes_mini_2.Size = new System.Drawing.Size(31, 12);
			this.Lbl_mes_mini_2.TabIndex = 135;
			this.Lbl_mes_mini_2.Text = "Voie 3";
			this.Lbl_mes_mini_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Chx_mes_mini_2
			// 
			this.Chx_mes_mini_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_mini_2.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_mini_2.Location = new System.Drawing.Point(193, 68);
			this.Chx_mes_mini_2.Name = "Chx_mes_mini_2";
			this.Chx_mes_mini_2.Size = new System.Drawing.Size(46, 14);
			this.Chx_mes_mini_2.TabIndex = 138;
			this.Chx_mes_mini_2.Text = "00000.";
			this.Chx_mes_mini_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lbl_mes_mini_4
			// 
			this.Lbl_mes_mini_4.AutoSize = true;
			this.Lbl_mes_mini_4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_4.Location = new System.Drawing.Point(215, 145);
			this.Lbl_mes_mini_4.Name = "Lbl_mes_mini_4";
			this.Lbl_mes_mini_4.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_4.TabIndex = 133;
			this.Lbl_mes_mini_4.Text = "SA 2";
			this.Lbl_mes_mini_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Lbl_mes_mini_3
			// 
			this.Lbl_mes_mini_3.AutoSize = true;
			this.Lbl_mes_mini_3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Lbl_mes_mini_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_mini_3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_mini_3.Location = new System.Drawing.Point(187, 145);
			this.Lbl_mes_mini_3.Name = "Lbl_mes_mini_3";
			this.Lbl_mes_mini_3.Size = new System.Drawing.Size(25, 12);
			this.Lbl_mes_mini_3.TabIndex = 134;
			this.Lbl_mes_mini_3.Text = "SA 1";
			this.Lbl_mes_mini_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Btn_page_mesure_prec
			// 
			this.Btn_page_mesure_prec.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_page_mesure_prec.BackgroundImage")));
			this.Btn_page_mesure_prec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Btn_page_mesure_prec.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_prec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_page_mesure_prec.Location = new System.Drawing.Point(192, -1);
			this.Btn_page_mesure_prec.Name = "Btn_page_mesure_prec";
			this.Btn_page_mesure_prec.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_prec.TabIndex = 3;
			this.Btn_page_mesure_prec.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_prec.Click += new System.EventHandler(this.Btn_page_mesure_prec_Click);
			// 
			// Chx_AL4
			// 
			this.Chx_AL4.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL4.ForeColor = System.Drawing.Color.White;
			this.Chx_AL4.Location = new System.Drawing.Point(155, 136);
			this.Chx_AL4.Name = "Chx_AL4";
			this.Chx_AL4.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL4.TabIndex = 131;
			this.Chx_AL4.Text = "4";
			this.Chx_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL4.Visible = false;
			// 
			// Chx_AL3
			// 
			this.Chx_AL3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_AL3.ForeColor = System.Drawing.Color.White;
			this.Chx_AL3.Location = new System.Drawing.Point(130, 136);
			this.Chx_AL3.Name = "Chx_AL3";
			this.Chx_AL3.Size = new System.Drawing.Size(18, 18);
			this.Chx_AL3.TabIndex = 130;
			this.Chx_AL3.Text = "3";
			this.Chx_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Chx_AL3.Visible = false;
			// 
			// Chx_AL2
			// 
			this.Chx_AL2.BackColor = System.Drawing.Color.RoyalBlue;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
		/// <summary>
		/// Continues InitializeComponent: the measurement pages (simulation, channels, alarms, SA) of
		/// Pnl_mesures, up to Lbl_etat_SA2, where InitializeComponentPart3 goes on.
		/// </summary>
		private void InitializeComponentPart2()
		{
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
			this.Btn_page_mesure_suiv.FlatAppearance.BorderSize = 0;
			this.Btn_page_mesure_suiv.Location = new System.Drawing.Point(218, -1);
			this.Btn_page_mesure_suiv.Name = "Btn_page_mesure_suiv";
			this.Btn_page_mesure_suiv.Size = new System.Drawing.Size(25, 25);
			this.Btn_page_mesure_suiv.TabIndex = 2;
			this.Btn_page_mesure_suiv.UseVisualStyleBackColor = true;
			this.Btn_page_mesure_suiv.Click += new System.EventHandler(this.Btn_page_mesure_suiv_Click);
			this.Pnl_simul_v.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_simul_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_simul_v.Controls.Add(this.Btn_val_simul_v2);
			this.Pnl_simul_v.Controls.Add(this.Btn_val_simul_v1);
			this.Pnl_simul_v.Controls.Add(this.Chx_simul_v2);
			this.Pnl_simul_v.Controls.Add(this.Chx_simul_v1);
			this.Pnl_simul_v.Controls.Add(this.Lbl_simul_v2);
			this.Pnl_simul_v.Controls.Add(this.Lbl_simul_v1);
			this.Pnl_simul_v.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_simul_v.Name = "Pnl_simul_v";
			this.Pnl_simul_v.Size = new System.Drawing.Size(190, 130);
			this.Pnl_simul_v.TabIndex = 23;
			this.Btn_val_simul_v2.Location = new System.Drawing.Point(158, 90);
			this.Btn_val_simul_v2.Name = "Btn_val_simul_v2";
			this.Btn_val_simul_v2.Size = new System.Drawing.Size(25, 31);
			this.Btn_val_simul_v2.TabIndex = 125;
			this.Btn_val_simul_v2.UseVisualStyleBackColor = true;
			this.Btn_val_simul_v2.Click += new System.EventHandler(this.Btn_val_simul_v2_Click);
			this.Btn_val_simul_v1.Location = new System.Drawing.Point(158, 23);
			this.Btn_val_simul_v1.Name = "Btn_val_simul_v1";
			this.Btn_val_simul_v1.Size = new System.Drawing.Size(25, 31);
			this.Btn_val_simul_v1.TabIndex = 124;
			this.Btn_val_simul_v1.UseVisualStyleBackColor = true;
			this.Btn_val_simul_v1.Click += new System.EventHandler(this.Btn_val_simul_v1_Click);
			this.Chx_simul_v2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_simul_v2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_simul_v2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Chx_simul_v2.LinkColor = System.Drawing.Color.White;
			this.Chx_simul_v2.Location = new System.Drawing.Point(24, 88);
			this.Chx_simul_v2.Name = "Chx_simul_v2";
			this.Chx_simul_v2.Size = new System.Drawing.Size(133, 37);
			this.Chx_simul_v2.TabIndex = 123;
			this.Chx_simul_v2.Text = "00000.";
			this.Chx_simul_v2.Tag = "150";
			this.Chx_simul_v2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_simul_v2.VisitedLinkColor = System.Drawing.Color.White;
			this.Chx_simul_v2.Click += new System.EventHandler(this.Chx_simul_v2_Click);
			this.Chx_simul_v1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_simul_v1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_simul_v1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.Chx_simul_v1.LinkColor = System.Drawing.Color.White;
			this.Chx_simul_v1.Location = new System.Drawing.Point(24, 21);
			this.Chx_simul_v1.Name = "Chx_simul_v1";
			this.Chx_simul_v1.Size = new System.Drawing.Size(133, 37);
			this.Chx_simul_v1.TabIndex = 123;
			this.Chx_simul_v1.Text = "00000.";
			this.Chx_simul_v1.Tag = "158";
			this.Chx_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_simul_v1.VisitedLinkColor = System.Drawing.Color.White;
			this.Chx_simul_v1.Click += new System.EventHandler(this.Chx_simul_v1_Click);
			this.Lbl_simul_v2.AutoSize = true;
			this.Lbl_simul_v2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_simul_v2.ForeColor = System.Drawing.Color.White;
			this.Lbl_simul_v2.Location = new System.Drawing.Point(40, 71);
			this.Lbl_simul_v2.Name = "Lbl_simul_v2";
			this.Lbl_simul_v2.Size = new System.Drawing.Size(99, 14);
			this.Lbl_simul_v2.TabIndex = 121;
			this.Lbl_simul_v2.Text = "Pilotage Voie 2";
			this.Lbl_simul_v2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_simul_v1.AutoSize = true;
			this.Lbl_simul_v1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_simul_v1.ForeColor = System.Drawing.Color.White;
			this.Lbl_simul_v1.Location = new System.Drawing.Point(40, 4);
			this.Lbl_simul_v1.Name = "Lbl_simul_v1";
			this.Lbl_simul_v1.Size = new System.Drawing.Size(99, 14);
			this.Lbl_simul_v1.TabIndex = 121;
			this.Lbl_simul_v1.Text = "Pilotage Voie 1";
			this.Lbl_simul_v1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Pnl_mes_voie1.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_voie1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_unite);
			this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_phy);
			this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_phy);
			this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_format);
			this.Pnl_mes_voie1.Controls.Add(this.Btn_v1_acquit);
			this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_format);
			this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_min);
			this.Pnl_mes_voie1.Controls.Add(this.Chx_mes_v1_max);
			this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_min);
			this.Pnl_mes_voie1.Controls.Add(this.Lbl_mes_v1_max);
			this.Pnl_mes_voie1.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_voie1.Name = "Pnl_mes_voie1";
			this.Pnl_mes_voie1.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_voie1.TabIndex = 22;
			this.Chx_mes_v1_unite.AutoSize = true;
			this.Chx_mes_v1_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v1_unite.Location = new System.Drawing.Point(159, 53);
			this.Chx_mes_v1_unite.Name = "Chx_mes_v1_unite";
			this.Chx_mes_v1_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_mes_v1_unite.TabIndex = 139;
			this.Chx_mes_v1_unite.Text = "mA";
			this.Chx_mes_v1_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Chx_mes_v1_phy.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v1_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v1_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v1_phy.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v1_phy.Location = new System.Drawing.Point(86, 48);
			this.Chx_mes_v1_phy.Name = "Chx_mes_v1_phy";
			this.Chx_mes_v1_phy.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v1_phy.TabIndex = 137;
			this.Chx_mes_v1_phy.Text = "00000.";
			this.Chx_mes_v1_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v1_phy.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v1_phy.Location = new System.Drawing.Point(3, 53);
			this.Lbl_mes_v1_phy.Name = "Lbl_mes_v1_phy";
			this.Lbl_mes_v1_phy.Size = new System.Drawing.Size(96, 13);
			this.Lbl_mes_v1_phy.TabIndex = 138;
			this.Lbl_mes_v1_phy.Text = "Valeur physique";
			this.Lbl_mes_v1_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v1_format.AutoSize = true;
			this.Lbl_mes_v1_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_v1_format.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v1_format.Location = new System.Drawing.Point(3, 7);
			this.Lbl_mes_v1_format.Name = "Lbl_mes_v1_format";
			this.Lbl_mes_v1_format.Size = new System.Drawing.Size(47, 28);
			this.Lbl_mes_v1_format.TabIndex = 121;
			this.Lbl_mes_v1_format.Text = "Entrée\r\nVoie 1";
			this.Lbl_mes_v1_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_v1_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_v1_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_v1_acquit.Location = new System.Drawing.Point(162, 91);
			this.Btn_v1_acquit.Name = "Btn_v1_acquit";
			this.Btn_v1_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_v1_acquit.TabIndex = 136;
			this.Btn_v1_acquit.UseVisualStyleBackColor = false;
			this.Btn_v1_acquit.Click += new System.EventHandler(this.Btn_v1_acquit_Click);
			this.Chx_mes_v1_format.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v1_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v1_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v1_format.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v1_format.Location = new System.Drawing.Point(54, 3);
			this.Chx_mes_v1_format.Name = "Chx_mes_v1_format";
			this.Chx_mes_v1_format.Size = new System.Drawing.Size(133, 37);
			this.Chx_mes_v1_format.TabIndex = 122;
			this.Chx_mes_v1_format.Text = "00000.";
			this.Chx_mes_v1_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v1_min.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v1_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v1_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v1_min.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v1_min.Location = new System.Drawing.Point(86, 75);
			this.Chx_mes_v1_min.Name = "Chx_mes_v1_min";
			this.Chx_mes_v1_min.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v1_min.TabIndex = 123;
			this.Chx_mes_v1_min.Text = "00000.";
			this.Chx_mes_v1_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v1_max.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v1_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v1_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v1_max.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v1_max.Location = new System.Drawing.Point(86, 102);
			this.Chx_mes_v1_max.Name = "Chx_mes_v1_max";
			this.Chx_mes_v1_max.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v1_max.TabIndex = 124;
			this.Chx_mes_v1_max.Text = "00000.";
			this.Chx_mes_v1_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v1_min.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v1_min.Location = new System.Drawing.Point(5, 80);
			this.Lbl_mes_v1_min.Name = "Lbl_mes_v1_min";
			this.Lbl_mes_v1_min.Size = new System.Drawing.Size(63, 13);
			this.Lbl_mes_v1_min.TabIndex = 125;
			this.Lbl_mes_v1_min.Text = "Mini";
			this.Lbl_mes_v1_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v1_max.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v1_max.Location = new System.Drawing.Point(5, 107);
			this.Lbl_mes_v1_max.Name = "Lbl_mes_v1_max";
			this.Lbl_mes_v1_max.Size = new System.Drawing.Size(30, 13);
			this.Lbl_mes_v1_max.TabIndex = 126;
			this.Lbl_mes_v1_max.Text = "Maxi";
			this.Lbl_mes_v1_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Pnl_mes_voie3.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_voie3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_unite);
			this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_phy);
			this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_phy);
			this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_format);
			this.Pnl_mes_voie3.Controls.Add(this.Btn_v3_acquit);
			this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_format);
			this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_min);
			this.Pnl_mes_voie3.Controls.Add(this.Chx_mes_v3_max);
			this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_min);
			this.Pnl_mes_voie3.Controls.Add(this.Lbl_mes_v3_max);
			this.Pnl_mes_voie3.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_voie3.Name = "Pnl_mes_voie3";
			this.Pnl_mes_voie3.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_voie3.TabIndex = 25;
			this.Chx_mes_v3_unite.AutoSize = true;
			this.Chx_mes_v3_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v3_unite.Location = new System.Drawing.Point(159, 53);
			this.Chx_mes_v3_unite.Name = "Chx_mes_v3_unite";
			this.Chx_mes_v3_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_mes_v3_unite.TabIndex = 139;
			this.Chx_mes_v3_unite.Text = "mA";
			this.Chx_mes_v3_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Chx_mes_v3_phy.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v3_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v3_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v3_phy.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v3_phy.Location = new System.Drawing.Point(86, 48);
			this.Chx_mes_v3_phy.Name = "Chx_mes_v3_phy";
			this.Chx_mes_v3_phy.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v3_phy.TabIndex = 137;
			this.Chx_mes_v3_phy.Text = "00000.";
			this.Chx_mes_v3_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v3_phy.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v3_phy.Location = new System.Drawing.Point(3, 53);
			this.Lbl_mes_v3_phy.Name = "Lbl_mes_v3_phy";
			this.Lbl_mes_v3_phy.Size = new System.Drawing.Size(96, 13);
			this.Lbl_mes_v3_phy.TabIndex = 138;
			this.Lbl_mes_v3_phy.Text = "Valeur physique";
			this.Lbl_mes_v3_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v3_format.AutoSize = true;
			this.Lbl_mes_v3_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_v3_format.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v3_format.Location = new System.Drawing.Point(3, 7);
			this.Lbl_mes_v3_format.Name = "Lbl_mes_v3_format";
			this.Lbl_mes_v3_format.Size = new System.Drawing.Size(47, 28);
			this.Lbl_mes_v3_format.TabIndex = 121;
			this.Lbl_mes_v3_format.Text = "Entrée\r\nVoie 3";
			this.Lbl_mes_v3_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_v3_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_v3_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_v3_acquit.Location = new System.Drawing.Point(162, 91);
			this.Btn_v3_acquit.Name = "Btn_v3_acquit";
			this.Btn_v3_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_v3_acquit.TabIndex = 136;
			this.Btn_v3_acquit.UseVisualStyleBackColor = false;
			this.Btn_v3_acquit.Click += new System.EventHandler(this.Btn_v3_acquit_Click);
			this.Chx_mes_v3_format.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v3_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v3_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v3_format.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v3_format.Location = new System.Drawing.Point(54, 3);
			this.Chx_mes_v3_format.Name = "Chx_mes_v3_format";
			this.Chx_mes_v3_format.Size = new System.Drawing.Size(133, 37);
			this.Chx_mes_v3_format.TabIndex = 122;
			this.Chx_mes_v3_format.Text = "00000.";
			this.Chx_mes_v3_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v3_min.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v3_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v3_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v3_min.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v3_min.Location = new System.Drawing.Point(86, 75);
			this.Chx_mes_v3_min.Name = "Chx_mes_v3_min";
			this.Chx_mes_v3_min.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v3_min.TabIndex = 123;
			this.Chx_mes_v3_min.Text = "00000.";
			this.Chx_mes_v3_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v3_max.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v3_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v3_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v3_max.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v3_max.Location = new System.Drawing.Point(86, 102);
			this.Chx_mes_v3_max.Name = "Chx_mes_v3_max";
			this.Chx_mes_v3_max.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v3_max.TabIndex = 124;
			this.Chx_mes_v3_max.Text = "00000.";
			this.Chx_mes_v3_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v3_min.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v3_min.Location = new System.Drawing.Point(5, 80);
			this.Lbl_mes_v3_min.Name = "Lbl_mes_v3_min";
			this.Lbl_mes_v3_min.Size = new System.Drawing.Size(63, 13);
			this.Lbl_mes_v3_min.TabIndex = 125;
			this.Lbl_mes_v3_min.Text = "Mini";
			this.Lbl_mes_v3_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v3_max.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v3_max.Location = new System.Drawing.Point(5, 107);
			this.Lbl_mes_v3_max.Name = "Lbl_mes_v3_max";
			this.Lbl_mes_v3_max.Size = new System.Drawing.Size(30, 13);
			this.Lbl_mes_v3_max.TabIndex = 126;
			this.Lbl_mes_v3_max.Text = "Maxi";
			this.Lbl_mes_v3_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Pnl_mes_voie2.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_voie2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_unite);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_phy);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_phy);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_format);
			this.Pnl_mes_voie2.Controls.Add(this.Btn_v2_acquit);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_format);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_min);
			this.Pnl_mes_voie2.Controls.Add(this.Chx_mes_v2_max);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_min);
			this.Pnl_mes_voie2.Controls.Add(this.Lbl_mes_v2_max);
			this.Pnl_mes_voie2.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_voie2.Name = "Pnl_mes_voie2";
			this.Pnl_mes_voie2.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_voie2.TabIndex = 24;
			this.Chx_mes_v2_unite.AutoSize = true;
			this.Chx_mes_v2_unite.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_unite.Location = new System.Drawing.Point(159, 53);
			this.Chx_mes_v2_unite.Name = "Chx_mes_v2_unite";
			this.Chx_mes_v2_unite.Size = new System.Drawing.Size(22, 13);
			this.Chx_mes_v2_unite.TabIndex = 139;
			this.Chx_mes_v2_unite.Text = "mA";
			this.Chx_mes_v2_unite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Chx_mes_v2_phy.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_phy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_phy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v2_phy.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_phy.Location = new System.Drawing.Point(86, 48);
			this.Chx_mes_v2_phy.Name = "Chx_mes_v2_phy";
			this.Chx_mes_v2_phy.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_phy.TabIndex = 137;
			this.Chx_mes_v2_phy.Text = "00000.";
			this.Chx_mes_v2_phy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v2_phy.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_phy.Location = new System.Drawing.Point(3, 53);
			this.Lbl_mes_v2_phy.Name = "Lbl_mes_v2_phy";
			this.Lbl_mes_v2_phy.Size = new System.Drawing.Size(96, 13);
			this.Lbl_mes_v2_phy.TabIndex = 138;
			this.Lbl_mes_v2_phy.Text = "Valeur physique";
			this.Lbl_mes_v2_phy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v2_format.AutoSize = true;
			this.Lbl_mes_v2_format.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_v2_format.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_format.Location = new System.Drawing.Point(3, 7);
			this.Lbl_mes_v2_format.Name = "Lbl_mes_v2_format";
			this.Lbl_mes_v2_format.Size = new System.Drawing.Size(47, 28);
			this.Lbl_mes_v2_format.TabIndex = 121;
			this.Lbl_mes_v2_format.Text = "Entrée\r\nVoie 2";
			this.Lbl_mes_v2_format.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_v2_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_v2_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_v2_acquit.Location = new System.Drawing.Point(162, 91);
			this.Btn_v2_acquit.Name = "Btn_v2_acquit";
			this.Btn_v2_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_v2_acquit.TabIndex = 136;
			this.Btn_v2_acquit.UseVisualStyleBackColor = false;
			this.Btn_v2_acquit.Click += new System.EventHandler(this.Btn_v2_acquit_Click);
			this.Chx_mes_v2_format.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_format.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v2_format.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_format.Location = new System.Drawing.Point(54, 3);
			this.Chx_mes_v2_format.Name = "Chx_mes_v2_format";
			this.Chx_mes_v2_format.Size = new System.Drawing.Size(133, 37);
			this.Chx_mes_v2_format.TabIndex = 122;
			this.Chx_mes_v2_format.Text = "00000.";
			this.Chx_mes_v2_format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v2_min.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_min.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v2_min.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_min.Location = new System.Drawing.Point(86, 75);
			this.Chx_mes_v2_min.Name = "Chx_mes_v2_min";
			this.Chx_mes_v2_min.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_min.TabIndex = 123;
			this.Chx_mes_v2_min.Text = "00000.";
			this.Chx_mes_v2_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Chx_mes_v2_max.BackColor = System.Drawing.Color.RoyalBlue;
			this.Chx_mes_v2_max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Chx_mes_v2_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Chx_mes_v2_max.ForeColor = System.Drawing.Color.White;
			this.Chx_mes_v2_max.Location = new System.Drawing.Point(86, 102);
			this.Chx_mes_v2_max.Name = "Chx_mes_v2_max";
			this.Chx_mes_v2_max.Size = new System.Drawing.Size(73, 21);
			this.Chx_mes_v2_max.TabIndex = 124;
			this.Chx_mes_v2_max.Text = "00000.";
			this.Chx_mes_v2_max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_mes_v2_min.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_min.Location = new System.Drawing.Point(5, 80);
			this.Lbl_mes_v2_min.Name = "Lbl_mes_v2_min";
			this.Lbl_mes_v2_min.Size = new System.Drawing.Size(63, 13);
			this.Lbl_mes_v2_min.TabIndex = 125;
			this.Lbl_mes_v2_min.Text = "Mini";
			this.Lbl_mes_v2_min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_v2_max.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_v2_max.Location = new System.Drawing.Point(5, 107);
			this.Lbl_mes_v2_max.Name = "Lbl_mes_v2_max";
			this.Lbl_mes_v2_max.Size = new System.Drawing.Size(30, 13);
			this.Lbl_mes_v2_max.TabIndex = 126;
			this.Lbl_mes_v2_max.Text = "Maxi";
			this.Lbl_mes_v2_max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Pnl_mes_alarm.BackColor = System.Drawing.Color.RoyalBlue;
			this.Pnl_mes_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Pnl_mes_AL1);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL4_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL3_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL2_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Btn_AL1_acquit);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_mes_alarmes);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL4);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL3);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL2);
			this.Pnl_mes_alarm.Controls.Add(this.Lbl_etat_AL1);
			this.Pnl_mes_alarm.Location = new System.Drawing.Point(-1, -1);
			this.Pnl_mes_alarm.Name = "Pnl_mes_alarm";
			this.Pnl_mes_alarm.Size = new System.Drawing.Size(190, 130);
			this.Pnl_mes_alarm.TabIndex = 26;
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_affect_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_under_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil1_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Lbl_mes_seuil2_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_upper_AL4);
			this.Pnl_mes_AL4.Controls.Add(this.Bar_AL4);
			this.Pnl_mes_AL4.Location = new System.Drawing.Point(41, 102);
			this.Pnl_mes_AL4.Name = "Pnl_mes_AL4";
			this.Pnl_mes_AL4.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL4.TabIndex = 178;
			this.Lbl_affect_AL4.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL4.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL4.Name = "Lbl_affect_AL4";
			this.Lbl_affect_AL4.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL4.TabIndex = 172;
			this.Bar_under_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL4.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL4.Name = "Bar_under_AL4";
			this.Bar_under_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL4.TabIndex = 170;
			this.Lbl_mes_seuil1_AL4.AutoSize = true;
			this.Lbl_mes_seuil1_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL4.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL4.Name = "Lbl_mes_seuil1_AL4";
			this.Lbl_mes_seuil1_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL4.TabIndex = 21;
			this.Lbl_mes_seuil1_AL4.Text = "99999.";
			this.Lbl_mes_seuil2_AL4.AutoSize = true;
			this.Lbl_mes_seuil2_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL4.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL4.Name = "Lbl_mes_seuil2_AL4";
			this.Lbl_mes_seuil2_AL4.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL4.TabIndex = 173;
			this.Lbl_mes_seuil2_AL4.Text = "99999.";
			this.Bar_upper_AL4.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL4.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL4.Name = "Bar_upper_AL4";
			this.Bar_upper_AL4.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL4.TabIndex = 171;
			this.Bar_AL4.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL4.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL4.Name = "Bar_AL4";
			this.Bar_AL4.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL4.TabIndex = 169;
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_affect_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_under_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil1_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Lbl_mes_seuil2_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_upper_AL3);
			this.Pnl_mes_AL3.Controls.Add(this.Bar_AL3);
			this.Pnl_mes_AL3.Location = new System.Drawing.Point(41, 74);
			this.Pnl_mes_AL3.Name = "Pnl_mes_AL3";
			this.Pnl_mes_AL3.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL3.TabIndex = 177;
			this.Lbl_affect_AL3.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL3.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL3.Name = "Lbl_affect_AL3";
			this.Lbl_affect_AL3.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL3.TabIndex = 172;
			this.Bar_under_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL3.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL3.Name = "Bar_under_AL3";
			this.Bar_under_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL3.TabIndex = 170;
			this.Lbl_mes_seuil1_AL3.AutoSize = true;
			this.Lbl_mes_seuil1_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL3.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL3.Name = "Lbl_mes_seuil1_AL3";
			this.Lbl_mes_seuil1_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL3.TabIndex = 21;
			this.Lbl_mes_seuil1_AL3.Text = "99999.";
			this.Lbl_mes_seuil2_AL3.AutoSize = true;
			this.Lbl_mes_seuil2_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL3.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL3.Name = "Lbl_mes_seuil2_AL3";
			this.Lbl_mes_seuil2_AL3.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL3.TabIndex = 173;
			this.Lbl_mes_seuil2_AL3.Text = "99999.";
			this.Bar_upper_AL3.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL3.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL3.Name = "Bar_upper_AL3";
			this.Bar_upper_AL3.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL3.TabIndex = 171;
			this.Bar_AL3.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL3.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL3.Name = "Bar_AL3";
			this.Bar_AL3.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL3.TabIndex = 169;
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_affect_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_under_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil1_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Lbl_mes_seuil2_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_upper_AL2);
			this.Pnl_mes_AL2.Controls.Add(this.Bar_AL2);
			this.Pnl_mes_AL2.Location = new System.Drawing.Point(41, 47);
			this.Pnl_mes_AL2.Name = "Pnl_mes_AL2";
			this.Pnl_mes_AL2.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL2.TabIndex = 176;
			this.Lbl_affect_AL2.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL2.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL2.Name = "Lbl_affect_AL2";
			this.Lbl_affect_AL2.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL2.TabIndex = 172;
			this.Bar_under_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL2.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL2.Name = "Bar_under_AL2";
			this.Bar_under_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL2.TabIndex = 170;
			this.Lbl_mes_seuil1_AL2.AutoSize = true;
			this.Lbl_mes_seuil1_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL2.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL2.Name = "Lbl_mes_seuil1_AL2";
			this.Lbl_mes_seuil1_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL2.TabIndex = 21;
			this.Lbl_mes_seuil1_AL2.Text = "99999.";
			this.Lbl_mes_seuil2_AL2.AutoSize = true;
			this.Lbl_mes_seuil2_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL2.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL2.Name = "Lbl_mes_seuil2_AL2";
			this.Lbl_mes_seuil2_AL2.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL2.TabIndex = 173;
			this.Lbl_mes_seuil2_AL2.Text = "99999.";
			this.Bar_upper_AL2.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL2.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL2.Name = "Bar_upper_AL2";
			this.Bar_upper_AL2.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL2.TabIndex = 171;
			this.Bar_AL2.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL2.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL2.Name = "Bar_AL2";
			this.Bar_AL2.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL2.TabIndex = 169;
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_affect_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_under_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil1_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Lbl_mes_seuil2_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_upper_AL1);
			this.Pnl_mes_AL1.Controls.Add(this.Bar_AL1);
			this.Pnl_mes_AL1.Location = new System.Drawing.Point(41, 21);
			this.Pnl_mes_AL1.Name = "Pnl_mes_AL1";
			this.Pnl_mes_AL1.Size = new System.Drawing.Size(148, 23);
			this.Pnl_mes_AL1.TabIndex = 175;
			this.Lbl_affect_AL1.BackColor = System.Drawing.Color.Gainsboro;
			this.Lbl_affect_AL1.Location = new System.Drawing.Point(38, 1);
			this.Lbl_affect_AL1.Name = "Lbl_affect_AL1";
			this.Lbl_affect_AL1.Size = new System.Drawing.Size(1, 12);
			this.Lbl_affect_AL1.TabIndex = 172;
			this.Bar_under_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_under_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_under_AL1.Location = new System.Drawing.Point(3, 2);
			this.Bar_under_AL1.Name = "Bar_under_AL1";
			this.Bar_under_AL1.Size = new System.Drawing.Size(29, 10);
			this.Bar_under_AL1.TabIndex = 170;
			this.Lbl_mes_seuil1_AL1.AutoSize = true;
			this.Lbl_mes_seuil1_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil1_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil1_AL1.Location = new System.Drawing.Point(12, 12);
			this.Lbl_mes_seuil1_AL1.Name = "Lbl_mes_seuil1_AL1";
			this.Lbl_mes_seuil1_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil1_AL1.TabIndex = 21;
			this.Lbl_mes_seuil1_AL1.Text = "99999.";
			this.Lbl_mes_seuil2_AL1.AutoSize = true;
			this.Lbl_mes_seuil2_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_mes_seuil2_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_seuil2_AL1.Location = new System.Drawing.Point(63, 12);
			this.Lbl_mes_seuil2_AL1.Name = "Lbl_mes_seuil2_AL1";
			this.Lbl_mes_seuil2_AL1.Size = new System.Drawing.Size(33, 12);
			this.Lbl_mes_seuil2_AL1.TabIndex = 173;
			this.Lbl_mes_seuil2_AL1.Text = "99999.";
			this.Bar_upper_AL1.BackColor = System.Drawing.Color.White;
			this.Bar_upper_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_upper_AL1.Location = new System.Drawing.Point(65, 2);
			this.Bar_upper_AL1.Name = "Bar_upper_AL1";
			this.Bar_upper_AL1.Size = new System.Drawing.Size(29, 10);
			this.Bar_upper_AL1.TabIndex = 171;
			this.Bar_AL1.BackColor = System.Drawing.Color.Firebrick;
			this.Bar_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Bar_AL1.Location = new System.Drawing.Point(31, 2);
			this.Bar_AL1.Name = "Bar_AL1";
			this.Bar_AL1.Size = new System.Drawing.Size(35, 10);
			this.Bar_AL1.TabIndex = 169;
			this.Btn_AL4_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL4_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL4_acquit.Location = new System.Drawing.Point(6, 102);
			this.Btn_AL4_acquit.Name = "Btn_AL4_acquit";
			this.Btn_AL4_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL4_acquit.TabIndex = 152;
			this.Btn_AL4_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL4_acquit.Click += new System.EventHandler(this.Btn_AL4_acquit_Click);
			this.Btn_AL3_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL3_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL3_acquit.Location = new System.Drawing.Point(6, 74);
			this.Btn_AL3_acquit.Name = "Btn_AL3_acquit";
			this.Btn_AL3_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL3_acquit.TabIndex = 151;
			this.Btn_AL3_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL3_acquit.Click += new System.EventHandler(this.Btn_AL3_acquit_Click);
			this.Btn_AL2_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL2_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL2_acquit.Location = new System.Drawing.Point(6, 47);
			this.Btn_AL2_acquit.Name = "Btn_AL2_acquit";
			this.Btn_AL2_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL2_acquit.TabIndex = 150;
			this.Btn_AL2_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL2_acquit.Click += new System.EventHandler(this.Btn_AL2_acquit_Click);
			this.Btn_AL1_acquit.BackColor = System.Drawing.Color.Red;
			this.Btn_AL1_acquit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_AL1_acquit.Location = new System.Drawing.Point(6, 21);
			this.Btn_AL1_acquit.Name = "Btn_AL1_acquit";
			this.Btn_AL1_acquit.Size = new System.Drawing.Size(15, 15);
			this.Btn_AL1_acquit.TabIndex = 149;
			this.Btn_AL1_acquit.UseVisualStyleBackColor = false;
			this.Btn_AL1_acquit.Click += new System.EventHandler(this.Btn_AL1_acquit_Click);
			this.Lbl_mes_alarmes.AutoSize = true;
			this.Lbl_mes_alarmes.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_mes_alarmes.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_alarmes.Location = new System.Drawing.Point(22, 3);
			this.Lbl_mes_alarmes.Name = "Lbl_mes_alarmes";
			this.Lbl_mes_alarmes.Size = new System.Drawing.Size(55, 14);
			this.Lbl_mes_alarmes.TabIndex = 148;
			this.Lbl_mes_alarmes.Text = "Alarmes";
			this.Lbl_mes_alarmes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lbl_etat_AL4.AutoSize = true;
			this.Lbl_etat_AL4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL4.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL4.Location = new System.Drawing.Point(24, 101);
			this.Lbl_etat_AL4.Name = "Lbl_etat_AL4";
			this.Lbl_etat_AL4.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL4.TabIndex = 135;
			this.Lbl_etat_AL4.Text = "4";
			this.Lbl_etat_AL4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_etat_AL3.AutoSize = true;
			this.Lbl_etat_AL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL3.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL3.Location = new System.Drawing.Point(24, 73);
			this.Lbl_etat_AL3.Name = "Lbl_etat_AL3";
			this.Lbl_etat_AL3.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL3.TabIndex = 134;
			this.Lbl_etat_AL3.Text = "3";
			this.Lbl_etat_AL3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_etat_AL2.AutoSize = true;
			this.Lbl_etat_AL2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL2.Location = new System.Drawing.Point(24, 46);
			this.Lbl_etat_AL2.Name = "Lbl_etat_AL2";
			this.Lbl_etat_AL2.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL2.TabIndex = 133;
			this.Lbl_etat_AL2.Text = "2";
			this.Lbl_etat_AL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Lbl_etat_AL1.AutoSize = true;
			this.Lbl_etat_AL1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lbl_etat_AL1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_AL1.Location = new System.Drawing.Point(24, 20);
			this.Lbl_etat_AL1.Name = "Lbl_etat_AL1";
			this.Lbl_etat_AL1.Size = new System.Drawing.Size(16, 16);
			this.Lbl_etat_AL1.TabIndex = 132;
			this.Lbl_etat_AL1.Text = "1";
			this.Lbl_etat_AL1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.Pnl_mes_SA.TabIndex = 27;
			this.Lbl_mes_SA1.AutoSize = true;
			this.Lbl_mes_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA1.Location = new System.Drawing.Point(3, 43);
			this.Lbl_mes_SA1.Name = "Lbl_mes_SA1";
			this.Lbl_mes_SA1.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA1.TabIndex = 148;
			this.Lbl_mes_SA1.Text = "Voie";
			this.Lbl_mes_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_mes_SA2.AutoSize = true;
			this.Lbl_mes_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_mes_SA2.Location = new System.Drawing.Point(3, 110);
			this.Lbl_mes_SA2.Name = "Lbl_mes_SA2";
			this.Lbl_mes_SA2.Size = new System.Drawing.Size(28, 13);
			this.Lbl_mes_SA2.TabIndex = 149;
			this.Lbl_mes_SA2.Text = "Voie";
			this.Lbl_mes_SA2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_etat_SA1.AutoSize = true;
			this.Lbl_etat_SA1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_etat_SA1.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA1.Location = new System.Drawing.Point(3, 14);
			this.Lbl_etat_SA1.Name = "Lbl_etat_SA1";
			this.Lbl_etat_SA1.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA1.TabIndex = 147;
			this.Lbl_etat_SA1.Text = "S A 1";
			this.Lbl_etat_SA1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_etat_SA2.AutoSize = true;
			this.Lbl_etat_SA2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.Lbl_etat_SA2.ForeColor = System.Drawing.Color.White;
			this.Lbl_etat_SA2.Location = new System.Drawing.Point(3, 80);
			this.Lbl_etat_SA2.Name = "Lbl_etat_SA2";
			this.Lbl_etat_SA2.Size = new System.Drawing.Size(40, 14);
			this.Lbl_etat_SA2.TabIndex = 146;
			this.Lbl_etat_SA2.Text = "S A 2";

		}
	}
}
