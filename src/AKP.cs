namespace SETLINE
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
    public partial class AKP : System.Windows.Forms.Form
    {
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private LinkLabel Retour_chx;
        private Fonctions_generales Fcts;
        private Communications Comm;
        private Label[] Lbl_pt_segment;
        private LinkLabel[] Chx_pt_segment_entree;
        private LinkLabel[] Chx_pt_segment_affich;
#endif
        private float Valeur_mini;
        private float Valeur_maxi;
        private int Position_virgule;
        private int Page_segment;
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private string[,] Segments;
        private bool First_open;
        private string Fichier_en_cours;
#endif
        private int Taille_config;
        private int Taille_param;
        private byte Nbre_SA;
        private byte Nbre_REL;
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private bool premiere_comm;
        private string[,] Bornes_Capteur_TC;
        private string[] Affichage,
                         Acces_prog,
                         Type_prog,
                         Type_affichage,
                         Retour_mesure,
                         Vitesse_modbus,
                         Type_entree,
                         Calibre_process,
                         Calibre_temperature,
                         Point,
                         Resolution_p,
                         Resolution_t,
                         Unite,
                         Fonction,
                         Type_CSF,
                         Cutoff,
                         Flag_OffOn,
                         Calibre_SA,
                         Visu_alarme,
                         Relais_alarme,
                         Mode_RL,
                         Hysteresis,
                         connexion;
        private string[][] MAP_modbus_detail;
        private byte[] MAP_modbus_type;
        private string[][] MAP_config_suppl;
        private bool Mise_a_jour_continue;
#endif
        private byte Compteur_Online;
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private bool Mise_a_jour_mesures;
        private string[] Mesures;
#endif
        private byte Page_mesure;
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private string Adresse_modbus_valide,
                       Vitesse_modbus_valide;
        private string Position_Bus;
#endif
        private bool Taille;
        private int evolution_taille;
        private int Cle_comm_lecture,
                    Cle_comm_ecriture,
                    Cle_comm_acquit;
        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private string[,,] Page_print;
        private byte[] Ligne_print;
#endif
        private bool Requete_print;
        private byte Page_count;

        // Duplicate without values: the copy built is the one with its values in AKP.Ouverture.cs.
#if false
        private string[] Branchement;
#endif

        #region Codes designer
        private IContainer components;
        private Label Lbl_SA1;
        private Label Lbl_SN;
        private Panel Pnl_configure;
        private Label Titre;
        private TextBox Valeur_num;
        private Button Btn_ok;
        private Panel Pnl_SA1;
        private Panel Pnl_parametres;
        private Label Lbl_parametres0;
        private Label Lbl_afficheur;
        private Label Lbl_acces;
        private LinkLabel Chx_acces_prog;
        private LinkLabel Chx_afficheur;
        private LinkLabel Chx_type_prog;
        private LinkLabel Chx_arrivee_SA1;
        private LinkLabel Chx_depart_SA1;
        private Label Lbl_sortie_SA1;
        private LinkLabel Chx_calibre_SA1;
        private Label Lbl_calibre_SA1;
        private LinkLabel Chx_fin_echelle_SA1;
        private LinkLabel Chx_debut_echelle_SA1;
        private Label Lbl_echelle_SA1;
        private LinkLabel Chx_securite_SA1;
        private Label Lbl_securite_SA1;
        private Panel Pnl_SN;
        private LinkLabel Chx_vitesse_modbus;
        private Label Lbl_vitesse_modbus;
        private LinkLabel Chx_adresse_modbus;
        private Label Lbl_adresse_modbus;
        private Label Slash_sortie_SA1;
        private Label Slash_echelle_SA1;
        private Label Slash_acces;
        private Label Lbl_info_configure;
        private SaveFileDialog SaveFileDialog;
        private PictureBox Pic_params_appareil;
        private ImageList imageList1;
        private PictureBox Pic_SA1;
        private PictureBox Pic_SN;
        private Label Lbl_simulation;
        private Label Lbl_parametres;
        private Label Lbl_configuration;
        private Label Lbl_start_infos;
        private Panel Pnl_start;
        private Panel Pnl_retour;
        private Panel Pnl_entree;
        private Label Lbl_unite;
        private LinkLabel Chx_unite;
        private LinkLabel Chx_segment;
        private Label Slash_cutoff;
        private Label Slash_affichage;
        private LinkLabel Chx_valeur_cutoff;
        private LinkLabel Chx_fonction;
        private Label Lbl_type_entree;
        private LinkLabel Chx_cutoff;
        private LinkLabel Chx_resolution;
        private LinkLabel Chx_fin_affichage;
        private LinkLabel Chx_type_entree;
        private LinkLabel Chx_debut_affichage;
        private LinkLabel Chx_point;
        private LinkLabel Chx_fin_entree_spec;
        private Label Lbl_fonction;
        private Label Lbl_point;
        private Label Lbl_cutoff;
        private Label Lbl_affichage;
        private Label Lbl_resolution;
        private Label Lbl_entree_spec;
        private LinkLabel Chx_debut_entree_spec;
        private PictureBox Pic_entree;
        private Label Lbl_entree;
        private Panel Pnl_infos;
        private Label Lbl_num_serie;
        private PictureBox Pic_infos;
        private Label Lbl_designation;
        private Label Lbl_infos;
        private Label Chx_num_serie;
        private Label Chx_designation;
        private Label Chx_firmware;
        private Label Lbl_firmware;
        private Label Lbl_capteur_temperature;
        private LinkLabel Chx_calibre_temperature;
        private Label Lbl_calibre_process;
        private LinkLabel Chx_calibre_process;
        private LinkLabel Chx_filtre;
        private Label Lbl_filtre;
        private LinkLabel Chx_csf;
        private Label Lbl_csf;
        private Panel Pnl_SA2;
        private PictureBox Pic_SA2;
        private Label Slash_echelle_SA2;
        private Label Slash_sortie_SA2;
        private LinkLabel Chx_securite_SA2;
        private Label Lbl_securite_SA2;
        private LinkLabel Chx_fin_echelle_SA2;
        private LinkLabel Chx_debut_echelle_SA2;
        private Label Lbl_echelle_SA2;
        private Label Lbl_sortie_SA2;
        private LinkLabel Chx_calibre_SA2;
        private Label Lbl_calibre_SA2;
        private Label Lbl_SA2;
        private LinkLabel Chx_arrivee_SA2;
        private LinkLabel Chx_depart_SA2;
        private Panel Pnl_RL1;
        private Label Slash_tempos_RL1;
        private LinkLabel Chx_tempo2_RL1;
        private LinkLabel Chx_tempo1_RL1;
        private Label Lbl_tempos_RL1;
        private LinkLabel Chx_securite_RL1;
        private LinkLabel Chx_hysteresis_RL1;
        private Label Lbl_hysteresis_RL1;
        private PictureBox Pic_RL1;
        private Label Slash_seuils_RL1;
        private LinkLabel Chx_valeur_hyst_RL1;
        private Label Lbl_securite_RL1;
        private Label Lbl_seuils_RL1;
        private LinkLabel Chx_mode_RL1;
        private Label Lbl_mode_RL1;
        private Label Lbl_RL1;
        private LinkLabel Chx_seuil2_RL1;
        private LinkLabel Chx_seuil1_RL1;
        private Panel Pnl_RL2;
        private Label Slash_tempos_RL2;
        private LinkLabel Chx_tempo2_RL2;
        private LinkLabel Chx_tempo1_RL2;
        private Label Lbl_tempos_RL2;
        private LinkLabel Chx_securite_RL2;
        private LinkLabel Chx_hysteresis_RL2;
        private Label Lbl_hysteresis_RL2;
        private PictureBox Pic_RL2;
        private Label Slash_seuils_RL2;
        private LinkLabel Chx_valeur_hyst_RL2;
        private Label Lbl_securite_RL2;
        private Label Lbl_seuils_RL2;
        private LinkLabel Chx_mode_RL2;
        private Label Lbl_mode_RL2;
        private Label Lbl_RL2;
        private LinkLabel Chx_seuil2_RL2;
        private LinkLabel Chx_seuil1_RL2;
        private Panel Pnl_RL3;
        private Label Slash_tempos_RL3;
        private LinkLabel Chx_tempo2_RL3;
        private LinkLabel Chx_tempo1_RL3;
        private Label Lbl_tempos_RL3;
        private LinkLabel Chx_securite_RL3;
        private LinkLabel Chx_hysteresis_RL3;
        private Label Lbl_hysteresis_RL3;
        private PictureBox Pic_RL3;
        private Label Slash_seuils_RL3;
        private LinkLabel Chx_valeur_hyst_RL3;
        private Label Lbl_securite_RL3;
        private Label Lbl_seuils_RL3;
        private LinkLabel Chx_mode_RL3;
        private Label Lbl_mode_RL3;
        private Label Lbl_RL3;
        private LinkLabel Chx_seuil2_RL3;
        private LinkLabel Chx_seuil1_RL3;
        private Panel Pnl_RL4;
        private Label Slash_tempos_RL4;
        private LinkLabel Chx_tempo2_RL4;
        private LinkLabel Chx_tempo1_RL4;
        private Label Lbl_tempos_RL4;
        private LinkLabel Chx_securite_RL4;
        private LinkLabel Chx_hysteresis_RL4;
        private Label Lbl_hysteresis_RL4;
        private PictureBox Pic_RL4;
        private Label Slash_seuils_RL4;
        private LinkLabel Chx_valeur_hyst_RL4;
        private Label Lbl_securite_RL4;
        private Label Lbl_seuils_RL4;
        private LinkLabel Chx_mode_RL4;
        private Label Lbl_mode_RL4;
        private Label Lbl_RL4;
        private LinkLabel Chx_seuil2_RL4;
        private LinkLabel Chx_seuil1_RL4;
        private Label Slash_hysteresis_RL1;
        private Label Slash_hysteresis_RL2;
        private Label Slash_hysteresis_RL3;
        private Label Slash_hysteresis_RL4;
        private LinkLabel Chx_Temp_SPEC;
        private Label Slash_entree_spec;
        private PictureBox Pic_retour_config;
        private Panel Pnl_segment;
        private LinkLabel Chx_nbre_pts_segment;
        private Label Lbl_nbre_pts_segment;
        private Label Lbl_segment;
        private PictureBox Pic_prec_page_segment;
        private PictureBox Pic_suiv_page_segment;
        private Label Lbl_pt_sortie_segment;
        private Label Lbl_pt_entree_segment;
        private Panel Pnl_simulation;
        private Label Lbl_simulation0;
        private LinkLabel Chx_type_affichage;
        private Label Lbl_type_affichage;
        private LinkLabel Chx_retour_mesure;
        private Label Lbl_retour_mesure;
        private ImageList imageList2;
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
        private Button Btn_simulation;
        private Button Btn_page_mesure_prec;
        private Label Lbl_mes_format;
        private Label Chx_mes_format;
        private Label Chx_mes_max;
        private Label Chx_mes_min;
        private Label Lbl_mes_max;
        private Label Lbl_mes_min;
        private Label Lbl_alarmes;
        private Label Chx_AL1;
        private Label Chx_AL4;
        private Label Chx_AL3;
        private Label Chx_AL2;
        private Button Btn_acquit;
        private Button Btn_page_mesure_suiv;
        private Panel Pnl_mes_ent;
        private Label Chx_mes_phy;
        private Label Lbl_mes_phy;
        private Label Lbl_mes_mini_3;
        private Label Lbl_mes_mini_4;
        private Panel Pnl_mes_alarm;
        private Label Chx_mes_unite;
        private Label Chx_mes_SA2;
        private Label Chx_mes_SA1;
        private Label Chx_etat_SA1_unite;
        private Label Chx_etat_SA2_unite;
        private Label Chx_etat_SA2;
        private Label Chx_etat_SA1;
        private Label Lbl_etat_SA2;
        private Label Lbl_etat_SA1;
        private Label Lbl_mes_SA2;
        private Label Lbl_mes_SA1;
        private Panel Pnl_mes_SA;
        private Label Lbl_mes_alarmes;
        private Label Lbl_etat_AL4;
        private Label Lbl_etat_AL3;
        private Label Lbl_etat_AL2;
        private Label Lbl_etat_AL1;
        private Button Btn_AL_acquit;
        private Label Bar_mes_up1;
        private Label Bar_mes_down2;
        private Label Bar_mes_down1;
        private Label Bar_mes_up2;
        private PictureBox Pic_indicateur;
        private Panel Pnl_simul_v;
        private Label Lbl_simul;
        private LinkLabel Chx_simul;
        private Label Lbl_mes_seuil1_AL1;
        private Label Bar_under_AL1;
        private Label Bar_AL1;
        private Label Bar_upper_AL1;
        private Label Lbl_affect_AL1;
        private Label Lbl_mes_seuil2_AL1;
        private Panel Pnl_mes_AL1;
        private Panel Pnl_mes_AL2;
        private Label Bar_under_AL2;
        private Label Lbl_mes_seuil1_AL2;
        private Label Lbl_mes_seuil2_AL2;
        private Label Lbl_affect_AL2;
        private Label Bar_upper_AL2;
        private Label Bar_AL2;
        private Panel Pnl_mes_AL3;
        private Label Bar_under_AL3;
        private Label Lbl_mes_seuil1_AL3;
        private Label Lbl_mes_seuil2_AL3;
        private Label Lbl_affect_AL3;
        private Label Bar_upper_AL3;
        private Label Bar_AL3;
        private Panel Pnl_mes_AL4;
        private Label Bar_under_AL4;
        private Label Lbl_mes_seuil1_AL4;
        private Label Lbl_mes_seuil2_AL4;
        private Label Lbl_affect_AL4;
        private Label Bar_upper_AL4;
        private Label Bar_AL4;
        private Button Btn_val_simul;
        private ToolStripButton Btn_save;
        private ToolStripButton imprimerToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ImageList imageList3;
        private Panel Pnl_commun_relais;
        private LinkLabel Chx_memo_relais_RL;
        private Label Lbl_memo_relais_RL;
        private LinkLabel Chx_memo_alarme_RL;
        private Label Lbl_memo_alarme_RL;
        private LinkLabel Chx_indication_RL;
        private Label Lbl_indication_RL;
        private PictureBox Pic_commun_relais;
        private Label Lbl_commun_relais;
        private LinkLabel Chx_relais_RL;
        private Label Lbl_relais_RL;
        private Label Lbl_commentaire;
        private TextBox Chx_commentaire;
        private Label Chx_valeur_csf;
        private LinkLabel Chx_temp_csf;
        private LinkLabel Chx_ecart_csf;
        private LinkLabel Chx_branchement;
        private Label Lbl_branchement;
        #endregion
        // Fonctions -------------------------------------------
        // Compilation page print ------------------------------
        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
            if (Append == true)
            {
                // Appends to an earlier line of column Pos_x, counted back from that column's next
                // free line: Pos_y 1 is the line written last, 2 the one before it. Pos_y 0 would
                // point at the next unwritten line. A Pos_y larger than the column's counter gives
                // a negative index and throws.
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_texte;
            }
            else
            {
                if (Pos_y == 0)
                {
                    Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
                    Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
                    if (Style == "ligne")
                    {
                        Ligne_print[0]++;
                        Ligne_print[1]++;
                        Ligne_print[2]++;
                        Ligne_print[3]++;
                    }
                    else
                    {
                        // Byte increments are unchecked by default, so a column past 255 lines
                        // wraps to 0 instead of throwing.
                        Ligne_print[Pos_x]++;
                    }
                }
                else
                {
                    Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
                    Page_print[Pos_y, Pos_x, 1] = Style;
                    // The column's counter is set to one past the explicit line, even if that is
                    // lower than before, so later calls with Pos_y 0 continue from here and may
                    // overwrite lines. The byte cast wraps to 0 when Pos_y is 255.
                    Ligne_print[Pos_x] = (byte)(Pos_y + 1);
                }
            }
        }
        /// <summary>
        /// Opens the context help page for a control on a right click only, despite the handler's
        /// name. The page path is the form's Name, a backslash, then the control's Tag, then
        /// ".html". A control without a Tag therefore yields "Name\.html".
        /// </summary>
        private void Aide_MouseUp(object sender,
                MouseEventArgs e)
        {
            Control Ctrl;
            if (e.Button == MouseButtons.Right)
            {
                Ctrl = (Control)sender;
                Aide.Affiche_aide((((this.Name + "\\") + Ctrl.Tag) + ".html"));
            }
        }
        /// <summary>
        /// Builds the register map: MAP_modbus_type[i] gives the kind of slot i, and
        /// MAP_modbus_detail[i] the list of choices for its value where there is one. Slots with a
        /// type of 4 are followed by three unassigned slots, and slots with a type of 2 by one, so
        /// the next entry starts 4 or 2 slots later. Unassigned slots keep type 0.
        /// </summary>
        private void Load_MAP()
        {
            // The arrays are stored by reference. Filling the choice lists in place later shows up
            // in the map, but assigning a new array to a field such as Type_entree afterwards does
            // not. Load_MAP must run after those lists are created.
            MAP_modbus_detail[0] = Type_entree;
            MAP_modbus_type[0] = 1;
            MAP_modbus_detail[1] = Calibre_process;
            MAP_modbus_type[1] = 1;
            // Slots 2 and 3 share the same choice list, as do 36 and 37.
            MAP_modbus_detail[2] = Calibre_temperature;
            MAP_modbus_type[2] = 1;
            MAP_modbus_detail[3] = Calibre_temperature;
            MAP_modbus_type[3] = 1;
            MAP_modbus_detail[4] = Point;
            MAP_modbus_type[4] = 1;
            MAP_modbus_detail[5] = Resolution_p;
            MAP_modbus_type[5] = 1;
            MAP_modbus_detail[6] = Unite;
            MAP_modbus_type[6] = 1;
            MAP_modbus_detail[7] = Fonction;
            MAP_modbus_type[7] = 1;
            MAP_modbus_detail[8] = Type_CSF;
            MAP_modbus_type[8] = 1;
            MAP_modbus_detail[9] = Cutoff;
            MAP_modbus_type[9] = 1;

            // Slots 11 to 13 are left unassigned and belong to this type-4 entry.
            MAP_modbus_type[10] = 4;

            MAP_modbus_detail[14] = Acces_prog;
            MAP_modbus_type[14] = 1;
            MAP_modbus_detail[15] = Type_prog;
            MAP_modbus_type[15] = 1;
            MAP_modbus_detail[16] = Type_affichage;
            MAP_modbus_type[16] = 1;
            MAP_modbus_detail[17] = Retour_mesure;
            MAP_modbus_type[17] = 1;
            MAP_modbus_detail[18] = Affichage;
            MAP_modbus_type[18] = 1;
            // Slot 19 is typed but has no choice list.
            MAP_modbus_type[19] = 1;

            MAP_modbus_type[20] = 4;

            MAP_modbus_type[24] = 4;

            MAP_modbus_type[28] = 4;

            MAP_modbus_type[32] = 4;

            MAP_modbus_detail[36] = Calibre_SA;
            MAP_modbus_type[36] = 1;
            MAP_modbus_detail[37] = Calibre_SA;
            MAP_modbus_type[37] = 1;

            MAP_modbus_type[38] = 4;

            MAP_modbus_type[42] = 4;

            MAP_modbus_type[46] = 4;

            MAP_modbus_type[50] = 4;

            // Slots 54 and 56 are type 2, so 55 and 57 stay unassigned.
            MAP_modbus_type[54] = 2;

            MAP_modbus_type[56] = 2;

            MAP_modbus_type[58] = 4;

            MAP_modbus_type[62] = 4;

            MAP_modbus_type[66] = 4;

            MAP_modbus_type[70] = 4;

            // From slot 74 the relay section starts. The block at 78 to 83 repeats at 96, 114 and
            // 132, each 18 slots apart, with three type-4 entries between blocks.
            MAP_modbus_detail[74] = Flag_OffOn;
            MAP_modbus_type[74] = 1;
            MAP_modbus_detail[75] = Flag_OffOn;
            MAP_modbus_type[75] = 1;
            MAP_modbus_detail[76] = Visu_alarme;
            MAP_modbus_type[76] = 1;
            MAP_modbus_detail[77] = Relais_alarme;
            MAP_modbus_type[77] = 1;
            MAP_modbus_detail[78] = Mode_RL;
            MAP_modbus_type[78] = 1;
            MAP_modbus_detail[79] = Hysteresis;
            MAP_modbus_type[79] = 1;
            MAP_modbus_type[80] = 1;
            MAP_modbus_type[81] = 1;
            MAP_modbus_detail[82] = Flag_OffOn;
            MAP_modbus_type[82] = 1;
            MAP_modbus_type[83] = 1;

            MAP_modbus_type[84] = 4;

            MAP_modbus_type[88] = 4;

            MAP_modbus_type[92] = 4;

            MAP_modbus_detail[96] = Mode_RL;
            MAP_modbus_type[96] = 1;
            MAP_modbus_detail[97] = Hysteresis;
            MAP_modbus_type[97] = 1;
            MAP_modbus_type[98] = 1;
            MAP_modbus_type[99] = 1;
            MAP_modbus_detail[100] = Flag_OffOn;
            MAP_modbus_type[100] = 1;
            MAP_modbus_type[101] = 1;

            MAP_modbus_type[102] = 4;

            MAP_modbus_type[106] = 4;

            MAP_modbus_type[110] = 4;

            MAP_modbus_detail[114] = Mode_RL;
            MAP_modbus_type[114] = 1;
            MAP_modbus_detail[115] = Hysteresis;
            MAP_modbus_type[115] = 1;
            MAP_modbus_type[116] = 1;
            MAP_modbus_type[117] = 1;
            MAP_modbus_detail[118] = Flag_OffOn;
            MAP_modbus_type[118] = 1;
            MAP_modbus_type[119] = 1;

            MAP_modbus_type[120] = 4;

            MAP_modbus_type[124] = 4;

            MAP_modbus_type[128] = 4;

            MAP_modbus_detail[132] = Mode_RL;
            MAP_modbus_type[132] = 1;
            MAP_modbus_detail[133] = Hysteresis;
            MAP_modbus_type[133] = 1;
            MAP_modbus_type[134] = 1;
            MAP_modbus_type[135] = 1;
            MAP_modbus_detail[136] = Flag_OffOn;
            MAP_modbus_type[136] = 1;
            MAP_modbus_type[137] = 1;

            MAP_modbus_type[138] = 4;

            MAP_modbus_type[142] = 4;

            MAP_modbus_type[146] = 4;

            MAP_modbus_type[150] = 1;
            MAP_modbus_type[151] = 1;
            MAP_modbus_type[152] = 1;
            MAP_modbus_detail[153] = Vitesse_modbus;
            MAP_modbus_type[153] = 1;

            // Slots 154 to 169 are single typed slots without choice lists.
            for (byte i = 154; i < 170; i++)
            {
                MAP_modbus_type[i] = 1;
            }

            MAP_modbus_type[170] = 4;

            MAP_modbus_type[174] = 4;

            MAP_modbus_type[178] = 4;

            MAP_modbus_type[182] = 4;

            MAP_modbus_type[186] = 1;
            MAP_modbus_type[187] = 1;

            for (byte i = 0; i < 99; i++)
            {
                // Covers 99 blocks of eight slots starting at 188. The last write goes to 192 + 8
                // * 98 = 976, so MAP_modbus_type needs at least 977 entries. Each block holds two
                // type-4 slots, at offsets 0 and 4.
                MAP_modbus_type[(188 + (8 * i))] = 4;
                MAP_modbus_type[(192 + (8 * i))] = 4;
            }
            // MAP_config_suppl holds further choice lists that have no slot in the register map.
            MAP_config_suppl[0] = Branchement;
            MAP_config_suppl[1] = connexion;
            MAP_config_suppl[2] = Flag_OffOn;
        }
    }
}
