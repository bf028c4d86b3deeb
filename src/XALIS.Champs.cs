/*
 * Declares the fields of a Windows Forms form and two helpers that run on that form's state.
 * Right-clicking a control builds an HTML help path from the form's Name and the control's Tag,
 * and hands it to Aide.Affiche_aide. Compil_print fills a print grid, Page_print, one text cell at
 * a time and stores a style string beside each text. Ligne_print holds one next-row counter per
 * column, and every call to Compil_print reads or moves it. Because of that, the order of calls
 * sets the layout, and an append only reaches a row that an earlier call on the same column has
 * already placed.
 */
namespace SETLINE
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    public partial class XALIS : Form
    {
        private LinkLabel Retour_chx;
        private Fonctions_generales Fcts;
        private Communications Comm;
        private Label[] Lbl_pt_segment;
        private LinkLabel[] Chx_pt_segment_entree;
        private LinkLabel[] Chx_pt_segment_affich;
        private Label[] Lbl_adresse_modbus;
        private LinkLabel[] Chx_adresse_modbus_mapping;
        private float Valeur_mini;
        private float Valeur_maxi;
        private int Position_virgule;
        private int Page_segment;
        private string[,] Segments;
        private int Page_mapping;
        private string[] Mapping;
        private bool First_open;
        private string Fichier_en_cours;
        private int Taille_config;
        private int Taille_param;
        private byte Nbre_SA;
        private byte Nbre_REL;
        private bool premiere_comm;
        private string[,] Bornes_Capteur_TC;
        private string[,] Bornes_Capteur_RTD;
        private string[,] Bornes_Capteur_Resistance;
        private string[] Vitesse_modbus;
        private string[] Retour_mesure;
        private string[] Couleur;
        private string[] Affichage;
        private string[] Acces_prog;
        private string[] Type_prog;
        private string[] Mode_entree;
        private string[] Type_entree;
        private string[] Calibre_courant;
        private string[] Calibre_tension;
        private string[] Capteur_resistance;
        private string[] Capteur_RTD;
        private string[] Capteur_thermocouple;
        private string[] Point;
        private string[] Flag_OffOn;
        private string[] Resolution_pp;
        private string[] Fonction;
        private string[] Resolution_r;
        private string[] Resolution_pt_tc;
        private string[] Unite;
        private string[] Famille_unite;
        private string[] Type_CSF;
        private string[] Calibre_courant_v2;
        private string[] Calibre_SA;
        private string[] Calibre_SA_courant;
        private string[] Mode_RL;
        private string[] Visu_alarme;
        private string[] Relais_alarme;
        private string[] Hysteresis;
        private string[] connexion;
        private string[] Branchement;
        private string[] Type_unite;
        private string[][] MAP_modbus_detail;
        private byte[] MAP_modbus_type;
        private string[][] MAP_config_suppl;
        private bool Mise_a_jour_continue;
        private byte Compteur_Online;
        private bool Mise_a_jour_mesures;
        private int Nombre_Mise_a_jour_commentaire;
        private bool Mise_a_jour_commentaire;
        private string[,] Mesures;
        private byte Page_mesure;
        private string Adresse_modbus_valide;
        private string Vitesse_modbus_valide;
        private string Position_Bus;
        private bool Taille;
        private int evolution_taille;
        private int Cle_comm_lecture;
        private int Cle_comm_ecriture;
        private int Cle_comm_acquit;
        private int Cle_comm_tarage;
        private int Cle_comm_mesure;
        /// <summary>
        /// Print grid indexed as [row, column, slot]. Compil_print puts the text in slot 0 and the
        /// style in slot 1, and uses its Pos_x argument as the column.
        /// </summary>
        private string[, , ] Page_print;
        /// <summary>
        /// Next free row for each column of Page_print. Compil_print reads and writes the entry at
        /// Pos_x, and a "ligne" entry increments indices 0 to 3, so the array needs at least four
        /// elements. The values are bytes, so a row index can never go above 255.
        /// </summary>
        private byte[] Ligne_print;
        private bool Requete_print;
        private byte Page_count;
        private bool Demande_mise_a_jour;
        private bool Scrollevent;
        private byte Div_tempos;
        private Panel Pnl_reference_entree;
        /// <summary>
        /// These SortedDictionary fields enumerate their entries in key order under the default
        /// string comparer, which is culture-sensitive. Add throws on a duplicate key, while the
        /// indexer setter overwrites the existing value.
        /// </summary>
        private SortedDictionary<string, int> ListCtrlEntree;
        private SortedDictionary<string, int> ListCtrlSA;
        private SortedDictionary<string, int> ListCtrlParam;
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
        private Label Lbl_couleur_H;
        private Label Lbl_acces;
        private LinkLabel Chx_acces_prog;
        private LinkLabel Chx_couleur_H;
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
        private LinkLabel Chx_esc_modbus;
        private Label Lbl_esc_modbus;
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
        private LinkLabel Chx_couleur_B;
        private Label Lbl_couleur_B;
        private Panel Pnl_voie1;
        private LinkLabel Chx_segment;
        private Label Slash_cutoff_v1;
        private Label Slash_affichage_v1;
        private LinkLabel Chx_valeur_cutoff_v1;
        private LinkLabel Chx_fonction;
        private Label Lbl_type_entree;
        private LinkLabel Chx_cutoff_v1;
        private LinkLabel Chx_resolution_v1;
        private LinkLabel Chx_fin_affichage_v1;
        private LinkLabel Chx_type_entree;
        private LinkLabel Chx_debut_affichage_v1;
        private LinkLabel Chx_point_v1;
        private LinkLabel Chx_fin_entree_v1;
        private Label Lbl_fonction;
        private Label Lbl_point_v1;
        private Label Lbl_cutoff_v1;
        private Label Lbl_affichage_v1;
        private Label Lbl_resolution_v1;
        private Label Lbl_calibre_courant_v1;
        private LinkLabel Chx_calibre_courant_v1;
        private Label Lbl_entree_v1;
        private LinkLabel Chx_debut_entree_v1;
        private PictureBox Pic_voie1;
        private Label Lbl_voie1;
        private Panel Pnl_infos;
        private Label Lbl_num_serie;
        private PictureBox Pic_infos;
        private LinkLabel Chx_tag_1;
        private Label Lbl_designation;
        private Label Lbl_nom;
        private Label Lbl_infos;
        private Label Chx_num_serie;
        private Label Chx_designation;
        private Label Lbl_commentaire;
        private TextBox Chx_commentaire;
        private Label Chx_firmware;
        private Label Lbl_firmware;
        private Label Lbl_capteur_resistance_v1;
        private LinkLabel Chx_capteur_resistance_v1;
        private Label Lbl_capteur_RTD_v1;
        private LinkLabel Chx_capteur_RTD_v1;
        private Label Lbl_capteur_TC_v1;
        private LinkLabel Chx_capteur_TC_v1;
        private Label Lbl_calibre_tension_v1;
        private LinkLabel Chx_calibre_tension_v1;
        private LinkLabel Chx_offset_v1;
        private LinkLabel Chx_csf;
        private Label Lbl_csf;
        private Button Btn_offsetauto_v1;
        private LinkLabel Chx_memo_SA1;
        private Label Lbl_memo_SA1;
        private LinkLabel Chx_limite_SA1;
        private Label Lbl_limite_SA1;
        private Label Slash_limite_SA1;
        private LinkLabel Chx_limite_haute_SA1;
        private LinkLabel Chx_limite_basse_SA1;
        private Label Lbl_valeur_limite_SA1;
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
        private LinkLabel Chx_relais_RL1;
        private Label Lbl_relais_RL1;
        private Label Lbl_indication_RL1;
        private LinkLabel Chx_memo_relais_RL1;
        private Label Lbl_memo_relais_RL1;
        private LinkLabel Chx_memo_alarme_RL1;
        private Label Lbl_memo_alarme_RL1;
        private Panel Pnl_RL2;
        private LinkLabel Chx_relais_RL2;
        private Label Lbl_relais_RL2;
        private LinkLabel Chx_indication_RL2;
        private Label Lbl_indication_RL2;
        private LinkLabel Chx_memo_relais_RL2;
        private Label Lbl_memo_relais_RL2;
        private LinkLabel Chx_memo_alarme_RL2;
        private Label Lbl_memo_alarme_RL2;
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
        private LinkLabel Chx_relais_RL3;
        private Label Lbl_relais_RL3;
        private LinkLabel Chx_indication_RL3;
        private Label Lbl_indication_RL3;
        private LinkLabel Chx_memo_relais_RL3;
        private Label Lbl_memo_relais_RL3;
        private LinkLabel Chx_memo_alarme_RL3;
        private Label Lbl_memo_alarme_RL3;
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
        private LinkLabel Chx_relais_RL4;
        private Label Lbl_relais_RL4;
        private LinkLabel Chx_indication_RL4;
        private Label Lbl_indication_RL4;
        private LinkLabel Chx_memo_relais_RL4;
        private Label Lbl_memo_relais_RL4;
        private LinkLabel Chx_memo_alarme_RL4;
        private Label Lbl_memo_alarme_RL4;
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
        private LinkLabel Chx_TC_SPEC_v1;
        private Label Slash_entree_v1;
        private PictureBox Pic_retour_config;
        private Panel Pnl_segment;
        private LinkLabel Chx_nbre_pts_segment;
        private Label Lbl_nbre_pts_segment;
        private Label Lbl_segment;
        private PictureBox Pic_prec_page_segment;
        private PictureBox Pic_suiv_page_segment;
        private Label Lbl_pt_sortie_segment;
        private Label Lbl_pt_entree_segment;
        private Panel Pnl_mapping;
        private PictureBox Pic_prec_page_mapp;
        private PictureBox Pic_suiv_page_mapp;
        private Label Lbl_mapping;
        private PictureBox Pic_mapping;
        private Panel Pnl_simulation;
        private Label Lbl_simulation0;
        private LinkLabel Chx_simulation_voie1;
        private Label Lbl_simulation_voie1;
        private LinkLabel Chx_retour_simul;
        private Label Lbl_retour_simul;
        private LinkLabel Chx_valeur_simul1;
        private ImageList imageList2;
        private ToolStrip Tool_retour;
        private ToolStripButton Btn_total_mini;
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
        /// <summary>
        /// The name is fully qualified because System.Threading is also imported and declares its
        /// own Timer, so an unqualified Timer would be ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer Tmr_Online;
        private Panel Pnl_mesures;
        private Button Btn_configuration;
        private Button Btn_parametres;
        private Button Btn_simulation;
        private Button Btn_page_mesure_prec;
        private Label Lbl_mes_v1_format;
        private Label Chx_mes_v1_format;
        private Label Chx_mes_v1_max;
        private Label Chx_mes_v1_min;
        private Label Lbl_mes_v1_max;
        private Label Lbl_mes_v1_min;
        private Label Lbl_alarmes;
        private Label Chx_AL1;
        private Label Chx_AL4;
        private Label Chx_AL3;
        private Label Chx_AL2;
        private Button Btn_v1_acquit;
        private Button Btn_page_mesure_suiv;
        private Panel Pnl_mes_voie1;
        private Label Chx_mes_v1_phy;
        private Label Lbl_mes_v1_phy;
        private Label Lbl_mes_mini_3;
        private Panel Pnl_mes_alarm;
        private Label Chx_mes_v1_unite;
        private Label Chx_mes_SA1;
        private Label Chx_etat_SA1_unite;
        private Label Chx_etat_SA1;
        private Label Lbl_etat_SA1;
        private Label Lbl_mes_SA1;
        private Panel Pnl_mes_SA;
        private Label Lbl_mes_alarmes;
        private Label Lbl_etat_AL4;
        private Label Lbl_etat_AL3;
        private Label Lbl_etat_AL2;
        private Label Lbl_etat_AL1;
        private Button Btn_AL4_acquit;
        private Button Btn_AL3_acquit;
        private Button Btn_AL2_acquit;
        private Button Btn_AL1_acquit;
        private Button Btn_AL_acquit;
        private Label Bar_mes_up1;
        private Label Bar_mes_down1;
        private PictureBox Pic_indicateur;
        private Panel Pnl_simul_v;
        private Label Lbl_simul_v1;
        private LinkLabel Chx_simul_v1;
        private LinkLabel Chx_capteur_TC_tt;
        private LinkLabel Chx_commentaires;
        private Label Lbl_adr_mapping_1;
        private Label Lbl_adr_mapping_2;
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
        private Button Btn_val_simul_v1;
        private ToolStripButton Btn_save;
        private ToolStripButton imprimerToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ImageList imageList3;
        private LinkLabel Chx_branchement;
        private Label Lbl_branchement;
        private LinkLabel Chx_indication_RL1;
        private Label Lbl_unit;
        private LinkLabel Chx_unit;
        private Label Lbl_offset;
        private LinkLabel Chx_filtre;
        private Label Lbl_filtre;
        private LinkLabel Chx_filtre_v1;
        private LinkLabel Chx_Offset;
        private Label Slash_filtre;
        private Label Lbl_affichage_H;
        private LinkLabel Chx_affichage_H;
        private Label Lbl_affichage_B;
        private LinkLabel Chx_affichage_B;
        private Label Lbl_chg_couleur;
        private LinkLabel Chx_chg_couleur;
        private Button Btn_SA_acquit;
        private Label Chx_mes_SA_min;
        private Label Chx_mes_SA_max;
        private Label Lbl_mes_SA_min;
        private Label Lbl_mes_SA_max;
        private LinkLabel Chx_type_unite;
        private Label slash_unit;
        private LinkLabel Chx_RTD_SPEC;
        private LinkLabel Chx_capteur_RTD_tt;
        private LinkLabel Chx_famille_unite;
        private LinkLabel Chx_seuil_couleur;
        private LinkLabel Chx_2DGT;

        /// <summary>
        /// Shared MouseUp handler for help. It reacts only to a right-click and derives the help
        /// page from the clicked control, so any control can use it as long as its Tag holds the
        /// page name.
        /// </summary>
        private void Aide_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the left or middle button does nothing here, so this handler does not get
            // in the way of normal clicks on the same control.
            if (e.Button == MouseButtons.Right)
            {
                // The cast throws InvalidCastException if the handler is attached to an event
                // whose sender is not a Control.
                Control controle = (Control)sender;
                // The verbatim @"\" is a single backslash. For example, if Name is "XALIS" and Tag
                // is "abc", the path becomes XALIS\abc.html. A null Tag counts as empty in the
                // concatenation, which gives XALIS\.html.
                Aide.Affiche_aide(this.Name + @"\" + controle.Tag + ".html");
            }
        }

        /// <summary>
        /// Writes one entry into Page_print for column Pos_x in one of three modes. Append adds
        /// text to a row already placed, counted back from the column's counter. Pos_y equal to 0
        /// writes at the column's current row and moves the counter forward. Any other Pos_y writes
        /// at that exact row and resets the counter just below it. Style is stored only in the last
        /// two modes.
        /// </summary>
        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y)
        {
            // Append mode never changes Ligne_print or the stored style, so several calls can
            // build up one cell's text piece by piece.
            if (Append)
            {
                // Pos_y is an offset back from the next free row. With Ligne_print[1] equal to 5
                // and Pos_y equal to 1, the text joins row 4, the row last written in column 1.
                // The subtraction runs in int after both bytes are promoted, so an offset larger
                // than the counter gives a negative index, and the array access throws
                // IndexOutOfRangeException instead of wrapping. If the cell is still null, +=
                // stores just the new text, because string concatenation treats null as empty.
                this.Page_print[checked(this.Ligne_print[Pos_x] - Pos_y), Pos_x, 0] +=
                    Ajout_texte;
            }
            else if (Pos_y == 0)
            {
                // Sequential mode writes at the column's current counter. For this reason a Pos_y
                // of 0 can never point at row 0 explicitly: row 0 is reached only while that
                // column's counter is still 0.
                this.Page_print[this.Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
                this.Page_print[this.Ligne_print[Pos_x], Pos_x, 1] = Style;
                // The literal "ligne" is the one style that moves every column forward, not only
                // column Pos_x.
                if (Style == "ligne")
                {
                    // The text goes into column Pos_x only, but each of the four counters goes up
                    // by one from its own value. For example, counters {3,5,2,4} with Pos_x equal
                    // to 1 store the entry at row 5 of column 1 and then become {4,6,3,5}, so the
                    // other columns each skip a row.
                    this.Ligne_print[0]++;
                    this.Ligne_print[1]++;
                    this.Ligne_print[2]++;
                    this.Ligne_print[3]++;
                    // The early return stops column Pos_x from being incremented a second time by
                    // the line below, which would leave an empty row after the entry.
                    return;
                }
                // Any other style advances only its own column, so columns filled in sequence can
                // end up with different lengths.
                this.Ligne_print[Pos_x]++;
            }
            else
            {
                // Explicit mode overwrites whatever the cell holds at row Pos_y, whether or not
                // earlier calls reached that row, and it does not look at the column's current
                // counter.
                this.Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
                this.Page_print[Pos_y, Pos_x, 1] = Style;
                // Moves the column's counter to just past the explicit row so that later calls
                // continue from there. For example, Pos_y equal to 7 on column 2 sets
                // Ligne_print[2] to 8. The next sequential call then writes at row 8, and an
                // append with Pos_y equal to 1 targets row 7. This can move the counter back as
                // well as forward, and later writes then overwrite rows below it.
                this.Ligne_print[Pos_x] = (byte)(Pos_y + 1);
            }
        }
    }
}
