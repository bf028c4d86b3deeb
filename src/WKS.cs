/*
 * Holds the state fields and control references of a Windows Forms window, plus three helpers for
 * printing, context help and measure ordering. Compil_print fills the shared Page_print grid with
 * text and a style, and bumps the per-column next-row counters in Ligne_print so that later calls
 * stack downward. Because of this, a page is built by calls made in order, and append mode depends
 * on a row already written by an earlier call. Aide_MouseUp opens a help page built from the form
 * name and the clicked control's Tag. Init_mesures_persos resets Mesures_persos to a fixed default
 * list of sixty entries. No field here has an initializer, so numbers start at zero and bools at
 * false until they are assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SETLINE {
    public partial class WKS : Form {
        float Valeur_mini;
        float Valeur_maxi;
        int Position_virgule;
        int Page_mapping;
        int Taille_config;
        int Taille_param;
        byte Nbre_SA;
        byte Nbre_SI;
        byte Nbre_REL;
        byte Compteur_Online;
        int Nombre_Mise_a_jour_commentaire;
        byte Page_mesure;
        bool Taille;
        int evolution_taille;
        int Cle_comm_lecture;
        int Cle_comm_ecriture;
        int Cle_comm_acquit;
        bool Requete_print;
        byte Page_count;

        #region Contrôles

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
        private LinkLabel Chx_adresse_modbus;
        private Label Lbl_esc_modbus;
        private Label Lbl_info_configure;
        private SaveFileDialog SaveFileDialog;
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
        private LinkLabel Chx_nom;
        private Label Lbl_designation;
        private Label Lbl_nom;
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
        private ToolStrip Tool_retour;
        private ToolStripButton Btn_retour;
        private ToolStripLabel Lbl_status;
        private ToolStripProgressBar Bar_update;
        /// <summary>
        /// In expressions inside this class, the name ScrollBar resolves to this VScrollBar field
        /// rather than to the Windows Forms ScrollBar type.
        /// </summary>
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
        /// With only System.Windows.Forms imported, Timer resolves to the Windows Forms timer, so
        /// its Tick events run on the UI thread and can touch these controls directly.
        /// </summary>
        private Timer Tmr_Online;
        private Panel Pnl_mesures;
        private Button Btn_configuration;
        private Button Btn_parametres;
        private Label Lbl_alarmes;
        private Label Chx_AL1;
        private Label Chx_AL2;
        private Button Btn_AL_acquit;
        private PictureBox Pic_indicateur;
        private LinkLabel Chx_commentaires;
        private Label Lbl_adr_mapping_1;
        private Label Lbl_adr_mapping_2;
        private ToolStripButton Btn_save;
        private ToolStripButton imprimerToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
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
        private ImageList imageList1;
        private ImageList imageList2;
        private ImageList imageList3;
        private Label Lbl_detect_rotation;
        /// <summary>
        /// This is also a Windows Forms timer, so its ticks are raised on the UI thread like those
        /// of Tmr_Online.
        /// </summary>
        private Timer Tmr_detect_rotation;
        private LinkLabel Chx_nbre_SI_SA;

        #endregion

        #region Impression

        /// <summary>
        /// Writes one cell of the print grid. The last index of Page_print is 0 for the text and 1
        /// for its style, and Pos_x picks the column whose next free row is kept in Ligne_print.
        /// Three modes are tried in order: append, explicit row, then next free row.
        /// </summary>
        private void Compil_print(string Ajout_texte, bool Append, string Style, byte Pos_x, byte Pos_y) {
            // Append mode ignores Style and leaves Ligne_print unchanged. Pos_y counts back from
            // the column's next free row, so with Ligne_print[Pos_x] = 6 and Pos_y = 1 the text
            // joins row 5, the last one written. Pos_y = 0 targets the still empty row 6, where a
            // null string plus the text gives just the text. A Pos_y larger than the counter gives
            // a negative index and an IndexOutOfRangeException.
            if (Append) {
                // ajout en fin de la ligne désignée
                Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] += Ajout_texte;
                // Returning here keeps the appended text from also being written as a new cell by
                // the branches below.
                return;
            }

            // A nonzero Pos_y places the cell at that exact row and moves the column's counter
            // just past it. So Pos_y = 10 makes the next plain call in that column write row 11,
            // even if rows further down were already used. Row 0 can't be picked this way, because
            // 0 means use the counter.
            if (Pos_y != 0) {
                Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
                Page_print[Pos_y, Pos_x, 1] = Style;
                // The byte cast wraps, so Pos_y = 255 sets the counter back to 0.
                Ligne_print[Pos_x] = (byte)(Pos_y + 1);
                return;
            }

            // With Pos_y = 0, the cell goes to the column's current next free row, taken from
            // Ligne_print[Pos_x].
            Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
            Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
            // The comparison is exact and case-sensitive. A "ligne" cell is written only in column
            // Pos_x, but the loop advances the counters of columns 0 to 3, so text that follows in
            // any of them starts below it. With counters {3, 5, 3, 3} and Pos_x = 1, the cell
            // lands on row 5 and the counters become {4, 6, 4, 4}.
            if (Style == "ligne") {
                // une ligne occupe toutes les colonnes
                for (int i = 0; i < 4; i++) Ligne_print[i]++;
            } else {
                // Any other style advances only its own column, so the columns fill independently
                // of each other.
                Ligne_print[Pos_x]++;
            }
        }

        #endregion

        #region Contrôles génériques

        /// <summary>
        /// Shows context help on a right-click only; any other mouse button returns at once. The
        /// help path is the form's Name, a backslash, the clicked control's Tag and ".html". For
        /// example, Name WKS with Tag Chx_nom gives WKS\Chx_nom.html. A null Tag concatenates as an
        /// empty string, which gives WKS\.html.
        /// </summary>
        private void Aide_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Right) return;
            // The cast throws InvalidCastException for a sender that isn't a Control, such as a
            // ToolStripItem, so this handler fits only the mouse events of real controls.
            Control ctrl = (Control)sender;
            Aide.Affiche_aide(this.Name + "\\" + ctrl.Tag + ".html");
        }

        #endregion

        #region Mesures

        /// <summary>
        /// Resets Mesures_persos to a fixed default order by copying every byte of Ordre_defaut
        /// into it, starting at index 0. Mesures_persos must hold at least sixty elements, or
        /// Array.Copy throws ArgumentException. Any elements past the sixtieth keep their current
        /// values.
        /// </summary>
        private void Init_mesures_persos() {
            // The table is laid out as twelve rows of five, the same count as the Lbl_mes_1 to
            // Lbl_mes_5 labels. The values run from 1 to 48, with 47 and 48 placed ahead of 14 in
            // the fourth row, and 41 to 46 split across the last two rows as odd and even values.
            // Zeros appear only at the end of a row.
            byte[] Ordre_defaut = new byte[] {
                1, 2, 3, 4, 0,
                5, 6, 7, 8, 0,
                9, 10, 11, 12, 13,
                47, 48, 14, 15, 16,
                17, 18, 19, 20, 0,
                21, 22, 23, 24, 0,
                25, 26, 27, 28, 0,
                29, 30, 31, 32, 0,
                33, 34, 35, 36, 0,
                37, 38, 39, 40, 0,
                41, 43, 45, 0, 0,
                42, 44, 46, 0, 0
            };
            // The length is taken from the table itself, so adding or removing entries in
            // Ordre_defaut changes how much is copied without any edit here.
            Array.Copy(Ordre_defaut, Mesures_persos, Ordre_defaut.Length);
        }

        #endregion
    }
}
