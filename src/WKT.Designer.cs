using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace  SETLINE
{
	public partial class WKT : System.Windows.Forms.Form
	{
		#region Declarations
		private IContainer components;
		private Label Lbl_SA1;
		private Label Lbl_SN;
		private Panel Pnl_configure;
		private Label Titre;
		private TextBox Valeur_num;
		private Button Btn_ok;
		private Panel Pnl_SA1;
		private LinkLabel Chx_calibre_SA1;
		private Label Lbl_calibre_SA1;
		private Panel Pnl_SN;
		private LinkLabel Chx_vitesse_modbus;
		private Label Lbl_vitesse_modbus;
		private LinkLabel Chx_esc_modbus;
		private Label Lbl_esc_modbus;
		private Label Lbl_info_configure;
		private SaveFileDialog SaveFileDialog;
		private ImageList imageList1;
		private PictureBox Pic_SA1;
		private PictureBox Pic_SN;
		private Label Lbl_parametres;
		private Label Lbl_configuration;
		private Label Lbl_start_infos;
		private Panel Pnl_start;
		private Panel Pnl_retour;
		private Panel Pnl_infos;
		private Label Lbl_num_serie;
		private PictureBox Pic_infos;
		private Label Lbl_designation;
		private Label Lbl_infos;
		private Label Chx_num_serie;
		private Label Chx_designation;
		private Label Lbl_commentaire;
		private TextBox Chx_commentaire;
		private Label Chx_firmware;
		private Label Lbl_firmware;
		private LinkLabel Chx_affectation_SA1;
		private Label Lbl_affectation_SA1;
		private Panel Pnl_RL1;
		private Label Slash_tempos_RL1;
		private LinkLabel Chx_tempo2_RL1;
		private LinkLabel Chx_tempo1_RL1;

		private Label Lbl_tempos_RL1;
		private LinkLabel Chx_hysteresis_RL1;
		private Label Lbl_hysteresis_RL1;
		private LinkLabel Chx_affectation_RL1;
		private Label Lbl_affectation_RL1;
		private PictureBox Pic_RL1;
		private LinkLabel Chx_mode_RL1;
		private Label Lbl_mode_RL1;
		private Label Lbl_RL1;


		private LinkLabel Chx_utilisation_RL1;
		private Label Lbl_utilisation_RL1;
		private PictureBox Pic_retour_config;
		private Panel Pnl_mapping;
		private PictureBox Pic_prec_page_mapp;
		private PictureBox Pic_suiv_page_mapp;
		private Label Lbl_mapping;
		private PictureBox Pic_mapping;
		private ImageList imageList2;
		private int Page_mapping;
		private ToolStrip Tool_retour;
		private ToolStripButton Btn_retour;
		private ToolStripLabel Lbl_status;
		private ToolStripProgressBar Bar_update;
		private VScrollBar ScrollBar;
		private Label Lbl_nom_fichier;
		private Panel Pnl_taille;
		private Panel Pnl_communication;
		private CheckBox Chx_online;
		private Button Btn_lecture;
		private Button Btn_ecriture;
		private Label Lbl_titre_comm;
		private Label Lbl_nom_fichier_clair;
		private LinkLabel Chx_peripherique;
		private Label Lbl_peripherique;
		private LinkLabel Chx_connexion;
		private Label Lbl_connexion;
		private Button Btn_offline;
		private System.Windows.Forms.Timer Tmr_Online;
		private Panel Pnl_mesures;
		private Button Btn_configuration;
		private Button Btn_parametres;
		private Label Lbl_alarmes;
		private Label Chx_AL1;
		private Label Chx_AL2;
		private Button Btn_AL_acquit;
		private PictureBox Pic_indicateur;
		private float Valeur_mini;
		private float Valeur_maxi;
		private int Position_virgule;
		private LinkLabel Chx_commentaires;
		private Label Lbl_adr_mapping_1;
		private Label Lbl_adr_mapping_2;
		private ToolStripButton Btn_save;
		private ToolStripButton imprimerToolStripButton;
		private ToolStripSeparator toolStripSeparator1;
		private int Taille_config;
		private int Taille_param;
		private ImageList imageList3;
		private byte Nbre_SA;
		private byte Nbre_SI;
		private byte Nbre_REL;
		private Panel Pnl_reseau_elec;
		private Label Slash_TP;
		private LinkLabel Chx_type_reseau;
		private LinkLabel Chx_secondaire_TP;
		private Label Lbl_cutoff_courant;
		private PictureBox Pic_reseau_elec;
		private Label Lbl_reseau_elec;
		private Label Lbl_type_reseau;
		private LinkLabel Chx_cutoff_courant;
		private LinkLabel Chx_primaire_TP;
		private Label Slash_primaire_TI;
		private LinkLabel Chx_calibre_courant;
		private Label Lbl_primaire_TI;
		private LinkLabel Chx_primaire_TI;
		private LinkLabel Chx_TP_externes;
		private Label Lbl_TP_externes;
		private LinkLabel Chx_calibre_tension;
		private Label Lbl_calibre_tension;
		private LinkLabel Chx_2_3TI;
		private Label Lbl_TP;
		private LinkLabel Chx_cutoff_tension;
		private Label Lbl_cutoff_tension;
		private LinkLabel Chx_tps_integration;
		private Label Lbl_tps_integration;
		private LinkLabel Chx_virgule_fin_SA1;
		private LinkLabel Chx_expo_fin_SA1;
		private LinkLabel Chx_valeur_fin_SA1;
		private Label Lbl_fin_echelle_SA1;
		private LinkLabel Chx_LC_fin_SA1;
		private LinkLabel Chx_virgule_deb_SA1;
		private LinkLabel Chx_expo_deb_SA1;
		private LinkLabel Chx_valeur_deb_SA1;
		private Label Lbl_debut_echelle_SA1;
		private LinkLabel Chx_LC_deb_SA1;
		private LinkLabel Chx_pente_SA1;
		private Label Lbl_pente_SA1;
		private Label Lbl_segment_entree_SA1;
		private LinkLabel Chx_segment_sortie_SA1;
		private LinkLabel Chx_segment_entree_SA1;
		private Label Lbl_segment_sortie_SA1;
		private LinkLabel Chx_famille_affectations_SA1;
		private Label Lbl_unité_segment_entree_SA1;
		private Label Lbl_unité_segment_sortie_SA1;
		private Panel Pnl_identif_sorties;
		private PictureBox Pic_identif_sorties;
		private LinkLabel Chx_nbre_SA_SI;
		private Label Lbl_nbre_SA_SI;
		private Label Lbl_identif_sorties;
		private Panel Pnl_SA2;
		private Label Lbl_unité_segment_sortie_SA2;
		private Label Lbl_unité_segment_entree_SA2;
		private Label Lbl_segment_sortie_SA2;
		private LinkLabel Chx_segment_sortie_SA2;
		private LinkLabel Chx_segment_entree_SA2;
		private Label Lbl_segment_entree_SA2;
		private LinkLabel Chx_pente_SA2;
		private Label Lbl_pente_SA2;
		private LinkLabel Chx_virgule_fin_SA2;
		private LinkLabel Chx_expo_fin_SA2;
		private LinkLabel Chx_valeur_fin_SA2;
		private Label Lbl_fin_echelle_SA2;
		private LinkLabel Chx_LC_fin_SA2;
		private LinkLabel Chx_virgule_deb_SA2;
		private LinkLabel Chx_expo_deb_SA2;
		private LinkLabel Chx_valeur_deb_SA2;
		private Label Lbl_debut_echelle_SA2;
		private LinkLabel Chx_LC_deb_SA2;
		private LinkLabel Chx_affectation_SA2;
		private Label Lbl_affectation_SA2;
		private PictureBox Pic_SA2;
		private LinkLabel Chx_calibre_SA2;
		private Label Lbl_calibre_SA2;
		private Label Lbl_SA2;
		private LinkLabel Chx_famille_affectations_SA2;
		private Panel Pnl_SA3;
		private Label Lbl_unité_segment_sortie_SA3;
		private Label Lbl_unité_segment_entree_SA3;
		private Label Lbl_segment_sortie_SA3;
		private LinkLabel Chx_segment_sortie_SA3;
		private LinkLabel Chx_segment_entree_SA3;
		private Label Lbl_segment_entree_SA3;
		private LinkLabel Chx_pente_SA3;
		private Label Lbl_pente_SA3;
		private LinkLabel Chx_virgule_fin_SA3;
		private LinkLabel Chx_expo_fin_SA3;
		private LinkLabel Chx_valeur_fin_SA3;
		private Label Lbl_fin_echelle_SA3;
		private LinkLabel Chx_LC_fin_SA3;
		private LinkLabel Chx_virgule_deb_SA3;
		private LinkLabel Chx_expo_deb_SA3;
		private LinkLabel Chx_valeur_deb_SA3;
		private Label Lbl_debut_echelle_SA3;
		private LinkLabel Chx_LC_deb_SA3;
		private LinkLabel Chx_affectation_SA3;
		private Label Lbl_affectation_SA3;
		private PictureBox Pic_SA3;
		private LinkLabel Chx_calibre_SA3;
		private Label Lbl_calibre_SA3;
		private Label Lbl_SA3;
		private LinkLabel Chx_famille_affectations_SA3;
		private Panel Pnl_SI1;
		private LinkLabel Chx_virgule_SI1;
		private LinkLabel Chx_expo_SI1;
		private LinkLabel Chx_valeur_poids_SI1;
		private Label Lbl_poids_SI1;
		private LinkLabel Chx_affectation_SI1;
		private Label Lbl_affectation_SI1;
		private PictureBox Pic_SI1;
		private LinkLabel Chx_duree_SI1;
		private Label Lbl_duree_SI1;
		private Label Lbl_SI1;
		private LinkLabel Chx_famille_affectations_SI1;
		private Panel Pnl_SI2;
		private LinkLabel Chx_virgule_SI2;
		private LinkLabel Chx_expo_SI2;
		private LinkLabel Chx_valeur_poids_SI2;
		private Label Lbl_poids_SI2;
		private LinkLabel Chx_affectation_SI2;
		private Label Lbl_affectation_SI2;
		private PictureBox Pic_SI2;
		private LinkLabel Chx_duree_SI2;
		private Label Lbl_duree_SI2;
		private Label Lbl_SI2;
		private LinkLabel Chx_famille_affectations_SI2;
		private Panel Pnl_RL2;
		private PictureBox Pic_RL2;
		private Label Lbl_RL2;
		private LinkLabel Chx_LED_alarme;
		private Label Lbl_LED_alarme;
		private LinkLabel Chx_memo_alarme;
		private Label Lbl_memo_alarme;
		private LinkLabel Chx_relais_alarme;
		private Label Lbl_relais_alarme;
		private LinkLabel Chx_filtre_SA;
		private Label Lbl_filtre_SA;
#if false // duplicate: WKT.Load.cs declares Mesures_persos (with its array), that copy is built
		private Byte[] Mesures_persos;
#endif
		private byte Compteur_Online;
		
		private LinkLabel Chx_virgule_hyst_RL1;
		private LinkLabel Chx_expo_hyst_RL1;
		private LinkLabel Chx_valeur_hyst_RL1;
		private LinkLabel Chx_virgule_seuil2_RL1;
		private LinkLabel Chx_expo_seuil2_RL1;
		private LinkLabel Chx_valeur_seuil2_RL1;
		private Label Lbl_seuil2_RL1;
		private LinkLabel Chx_LC_seuil2_RL1;
		private LinkLabel Chx_virgule_seuil1_RL1;
		private LinkLabel Chx_expo_seuil1_RL1;
		private LinkLabel Chx_valeur_seuil1_RL1;
		private Label Lbl_seuil1_RL1;
		private LinkLabel Chx_LC_seuil1_RL1;

		private LinkLabel Chx_virgule_hyst_RL2;
		private LinkLabel Chx_expo_hyst_RL2;
		private LinkLabel Chx_valeur_hyst_RL2;
		private LinkLabel Chx_virgule_seuil2_RL2;
		private LinkLabel Chx_expo_seuil2_RL2;
		private LinkLabel Chx_valeur_seuil2_RL2;
		private Label Lbl_seuil2_RL2;
		private LinkLabel Chx_LC_seuil2_RL2;
		private LinkLabel Chx_virgule_seuil1_RL2;
		private LinkLabel Chx_expo_seuil1_RL2;
		private LinkLabel Chx_valeur_seuil1_RL2;
		private Label Lbl_seuil1_RL2;
		private LinkLabel Chx_LC_seuil1_RL2;
		private LinkLabel Chx_utilisation_RL2;
		private Label Lbl_utilisation_RL2;
		private Label Slash_tempos_RL2;
		private LinkLabel Chx_tempo2_RL2;
		private LinkLabel Chx_tempo1_RL2;

		private Label Lbl_tempos_RL2;
		private LinkLabel Chx_hysteresis_RL2;
		private Label Lbl_hysteresis_RL2;
		private LinkLabel Chx_affectation_RL2;
		private Label Lbl_affectation_RL2;

		private LinkLabel Chx_mode_RL2;
		private Label Lbl_mode_RL2;
		private LinkLabel Chx_famille_affectations_RL1;
		private LinkLabel Chx_famille_affectations_RL2;
		private LinkLabel Chx_etat_manuel_RL1;
		private Label Lbl_etat_manuel_RL1;
		private Label Lbl_etat_manuel_RL2;
		private LinkLabel Chx_etat_manuel_RL2;
		private Panel Pnl_face_avant;
		private LinkLabel Chx_affectation_LED3;
		private Label Lbl_affectation_LED3;
		private LinkLabel Chx_affectation_LED2;
		private Label Lbl_affectation_LED2;
		private PictureBox Pic_face_avant;
		private LinkLabel Chx_affectation_LED1;
		private Label Lbl_affectation_LED1;
		private Label Lbl_face_avant;
		private Label Lbl_unite_cutoff_tension;
		private Label Lbl_unite_cutoff_courant;
		private Label Lbl_unite_tps_integration;
		private Label Lbl_unite_filtre_SA;
		private Label Lbl_unite_tempos_RL1;
		private Label Lbl_unite_tempos_RL2;
		private LinkLabel Chx_utilisation_tt_RL1;
		private LinkLabel Chx_utilisation_tt_RL2;
		private LinkLabel Chx_calibre_tt_SA1;
		private LinkLabel Chx_calibre_tt_SA2;
		private LinkLabel Chx_calibre_tt_SA3;
		private byte Page_mesure;
		private Button Btn_page_mesure_prec;
		private Button Btn_page_mesure_suiv;
		private Panel Pnl_mes;
		private Label Lbl_unit_5;
		private Label Lbl_mes_5;
		private Label Lbl_unit_4;
		private Label Lbl_unit_3;
		private Label Lbl_unit_2;
		private Label Lbl_mes_4;
		private Label Lbl_unit_1;
		private Label Lbl_mes_1;
		private Label Lbl_mes_2;
		private Label Lbl_mes_3;
		private LinkLabel Chx_mes_1;
		private LinkLabel Chx_mes_5;
		private LinkLabel Chx_mes_4;
		private LinkLabel Chx_mes_3;
		private LinkLabel Chx_mes_2;
		private Label Lbl_page_mes;
		private LinkLabel Chx_famille_affectation_mes;
		private Label Lbl_applis;
		private Button Btn_applications;
		private Panel Pnl_applications;
		private Label Lbl_top_synchro;
		private LinkLabel Chx_type_RAZ;
		private Label Lbl_remise_zero;
		private Label Lbl_applications;
		private LinkLabel Chx_activer_top_synchro;
		private LinkLabel Chx_activer_RAZ;
		private LinkLabel Chx_branchement;
		private Label Lbl_branchement;
		private LinkLabel Chx_correc_phases;
		private LinkLabel Chx_ent_2;
		private LinkLabel Chx_ent_1;
		private LinkLabel Chx_ent_0;
		private LinkLabel Chx_tag_4;
		private LinkLabel Chx_tag_3;
		private LinkLabel Chx_tag_2;
		private LinkLabel Chx_tag_1;
		private Label Lbl_nom;
		private LinkLabel Chx_valeur_seuil1_RL1_pct;
		private LinkLabel Chx_valeur_seuil2_RL1_pct;
		private LinkLabel Chx_valeur_hyst_RL1_pct;
		private LinkLabel Chx_valeur_hyst_RL2_pct;
		private LinkLabel Chx_valeur_seuil2_RL2_pct;
		private LinkLabel Chx_valeur_seuil1_RL2_pct;
		private Label Lbl_unit_hyst_RL1_pct;
		private Label Lbl_unit_seuil2_RL1_pct;
		private Label Lbl_unit_seuil1_RL1_pct;
		private Label Lbl_unit_hyst_RL2_pct;
		private Label Lbl_unit_seuil2_RL2_pct;
		private Label Lbl_unit_seuil1_RL2_pct;
		private Label Lbl_detect_rotation;
		private Timer Tmr_detect_rotation;
		
        private Int32 Cle_comm_lecture;
		private Int32 Cle_comm_ecriture;
		private Int32 Cle_comm_acquit;
		private bool Requete_print;
		private byte Page_count;
		private int Nombre_Mise_a_jour_commentaire;
		private LinkLabel Chx_nbre_SI_SA;
		private LinkLabel Chx_calcul_freq;
		private Label Lbl_calcul_freq;
		
		
		private Boolean Taille;
		private int evolution_taille;
#if false // duplicates: WKT.Load.cs declares Page_print and Ligne_print (with their arrays), that copy is built
		private string[ , , ] Page_print;
        private byte[] Ligne_print;        
#endif
		#endregion

		#region Compil_print
		private void  Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
		{
			if (Append)
			{
				 Page_print[Ligne_print[Pos_x] - Pos_y , Pos_x , 0] += Ajout_texte;
			}
			else
			{
				if (Pos_y == 0)
				{
					 Page_print[Ligne_print[Pos_x] , Pos_x , 0] = Ajout_texte;
					 Page_print[Ligne_print[Pos_x] , Pos_x , 1] = Style;
					if (Style == "ligne")
					{
						Ligne_print[0] += 1;
						Ligne_print[1] += 1;
						Ligne_print[2] += 1;
						Ligne_print[3] += 1;
					}
					else
					{
						Ligne_print[Pos_x] += 1;
					}
				}
				else
				{
					 Page_print[Pos_y , Pos_x , 0] = Ajout_texte;
					 Page_print[Pos_y , Pos_x , 1] = Style;
					Ligne_print[Pos_x] = (byte)(1 + Pos_y);
				}
			}
		}
		#endregion
		
		#region Aide_MouseUp
		private void  Aide_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Control control =( Control) sender;
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				Aide.Affiche_aide(Name + "\\" +  control.Tag + ".html");
			}
		}
		#endregion

        #region Init_mesures_persos
        private void Init_mesures_persos()
        {
            Mesures_persos[0] = 1;
            Mesures_persos[1] = 2;
            Mesures_persos[2] = 3;
            Mesures_persos[3] = 4;
            Mesures_persos[4] = 0;
            Mesures_persos[5] = 5;
            Mesures_persos[6] = 6;
            Mesures_persos[7] = 7;
            Mesures_persos[8] = 8;
            Mesures_persos[9] = 0;
            Mesures_persos[10] = 9;
            Mesures_persos[11] = 10;
            Mesures_persos[12] = 11;
            Mesures_persos[13] = 12;
            Mesures_persos[14] = 13;
            Mesures_persos[15] = 47;
            Mesures_persos[16] = 48;
            Mesures_persos[17] = 14;
            Mesures_persos[18] = 15;
            Mesures_persos[19] = 16;
            Mesures_persos[20] = 17;
            Mesures_persos[21] = 18;
            Mesures_persos[22] = 19;
            Mesures_persos[23] = 20;
            Mesures_persos[24] = 0;
            Mesures_persos[25] = 21;
            Mesures_persos[26] = 22;
            Mesures_persos[27] = 23;
            Mesures_persos[28] = 24;
            Mesures_persos[29] = 0;
            Mesures_persos[30] = 25;
            Mesures_persos[31] = 26;
            Mesures_persos[32] = 27;
            Mesures_persos[33] = 28;
            Mesures_persos[34] = 0;
            Mesures_persos[35] = 29;
            Mesures_persos[36] = 30;
            Mesures_persos[37] = 31;
            Mesures_persos[38] = 32;
            Mesures_persos[39] = 0;
            Mesures_persos[40] = 33;
            Mesures_persos[41] = 34;
            Mesures_persos[42] = 35;
            Mesures_persos[43] = 36;
            Mesures_persos[44] = 0;
            Mesures_persos[45] = 37;
            Mesures_persos[46] = 38;
            Mesures_persos[47] = 39;
            Mesures_persos[48] = 40;
            Mesures_persos[49] = 0;
            Mesures_persos[50] = 41;
            Mesures_persos[51] = 43;
            Mesures_persos[52] = 45;
            Mesures_persos[53] = 0;
            Mesures_persos[54] = 0;
            Mesures_persos[55] = 42;
            Mesures_persos[56] = 44;
            Mesures_persos[57] = 46;
            Mesures_persos[58] = 0;
            Mesures_persos[59] = 0;
        }
        #endregion
	}
}
