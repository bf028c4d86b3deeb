/*
 * Declares the private state of the TELIS6 Windows Forms form, one part of a partial class whose
 * methods are not in this part. The first block holds plain values: numeric bounds, page indexes,
 * file sizes, output and relay counts, timer and update counters, and four communication keys, all
 * of which start at 0 or false except Taille, which starts true. The rest are references to
 * controls, grouped by name suffix into repeated sets such as SA1 and SA2, RL1 to RL4, and AL1 to
 * AL4. Each set pairs Lbl_ captions with Chx_ value fields, often under a Pnl_ panel and beside a
 * Pic_ picture.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.ComponentModel;

namespace SETLINE
{
	public partial class TELIS6 : System.Windows.Forms.Form
	{
		//----------------------------------------------
		// Variables privees de la classe
		//----------------------------------------------
		private System.Windows.Forms.Panel Pnl_reference_entree;		// Contr쇠e le changement d'entree

		/// <summary>
		/// Neither float has an initializer, so both read 0 until assigned; a float keeps only
		/// about seven significant digits, so values such as 1234567.8 are stored only
		/// approximately.
		/// </summary>
		private float  Valeur_mini;									// Variables pour le calcul de la puissance
		private float  Valeur_maxi;
		private int    Position_virgule;

		/// <summary>
		/// Page_mapping, Taille_config and Taille_param all start at 0; as signed ints they can
		/// also hold negative values, so any code that uses one as an index or length has to bound
		/// it first.
		/// </summary>
		private int         Page_mapping = 0;							// Page du mapping
		private int         Taille_config = 0;							// Taille du fichier configuration
		private int         Taille_param = 0;							// Taille du fichier de param움res actifs

		/// <summary>
		/// Both counts are bytes, so each can only hold 0 to 255; a count stored here from a wider
		/// integer needs an explicit cast, and in C#'s default unchecked context a value such as
		/// 300 would become 44.
		/// </summary>
		private byte	Nbre_SA = 0;									// Nombre de sorties analogiques
		private byte	Nbre_REL = 0;									// Nombre de relais
		
		/// <summary>
		/// Because this is a byte, incrementing it past 255 in the default unchecked context wraps
		/// it to 0 rather than failing, so a loop that counts timer ticks here restarts at 0 after
		/// 256 increments.
		/// </summary>
		private byte  Compteur_Online = 0;								// Nombre de tour de timer entre deux dialogues
		/// <summary>
		/// Starts at 0 and, unlike the byte counters around it, is an int, so it does not wrap
		/// until it passes 2147483647.
		/// </summary>
		private int   Nombre_Mise_a_jour_commentaire = 0;				// D쓴art de la Mise a jour du commentaire
		/// <summary>
		/// Page_mesure is a byte starting at 0, so decrementing it at 0 in the default unchecked
		/// context gives 255, not -1; stepping pages backwards has to test for 0 first.
		/// </summary>
		private byte  Page_mesure = 0;									// P쓴e de Mesures

		/// <summary>
		/// Taille is the only flag in this block that starts true; evolution_taille starts at 0.
		/// </summary>
		private bool  Taille = true;									// Taille du programme (sup햠ieure ou non 큨 290)
		private int   evolution_taille = 0;

		//  Variables de Demande de communication port s릶ie
		private int   Cle_comm_lecture;									// Cle de traitement pour la lecture
		/// <summary>
		/// Like Cle_comm_lecture, these three keys have no initializer and hold 0 until assigned,
		/// so 0 is also the value each key has before any request is made.
		/// </summary>
		private int   Cle_comm_ecriture;								// Cle de traitement pour l'司riture
		private int   Cle_comm_acquit;									// Cle de traitement pour l'acquittement d'alarme
		private int   Cle_comm_mesure;									// cle de traitement pour le page_mesure

		/// <summary>
		/// Starts false, so nothing is printed until some code sets it.
		/// </summary>
		private bool  Requete_print = false;							// Demande d'impression

		/// <summary>
		/// Page_count has no initializer and starts at 0; as a byte it wraps to 0 after 255 in the
		/// default unchecked context, which caps a single count at 256 distinct values.
		/// </summary>
		private byte  Page_count;										// Compteur de page d'impression des param움res
		/// <summary>
		/// Starts false, so no online or file refresh is pending when the form is created.
		/// </summary>
		private bool  Demande_mise_a_jour = false;						// Demande de mise  jour de la visu online/file
//------------------------------------------------------------------------

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// None of the control fields from here on has an initializer, so each one is null until
		/// assigned, and reading a property or subscribing an event on one before then throws
		/// NullReferenceException.
		/// </summary>
		private System.Windows.Forms.Label Lbl_calcul_puissance;
		private System.Windows.Forms.Label Lbl_SA1;
		private System.Windows.Forms.Label Lbl_SN;
		/// <summary>
		/// Pnl_configure is declared with a title label, a TextBox for a numeric value and an OK
		/// button; their placement inside the panel is not set by these declarations.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_configure;
		private System.Windows.Forms.Label Titre;
		private System.Windows.Forms.TextBox Valeur_num;
		private System.Windows.Forms.Button Btn_ok;
		private System.Windows.Forms.Panel Pnl_entree_P;
		private System.Windows.Forms.Panel Pnl_SA1;
		private System.Windows.Forms.Panel Pnl_parametres;
		private System.Windows.Forms.Label Lbl_parametres0;
		private System.Windows.Forms.Label Lbl_affichage;
		private System.Windows.Forms.Label Lbl_acces;
		/// <summary>
		/// The Chx_ prefix does not fix the type: most Chx_ fields are LinkLabels, but
		/// Chx_num_serie, Chx_designation, Chx_firmware and Chx_AL1 to Chx_AL4 are Labels,
		/// Chx_commentaire is a TextBox and Chx_online is a CheckBox, so LinkClicked can only be
		/// handled on the LinkLabel ones.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_acces_prog;
		private System.Windows.Forms.LinkLabel Chx_affichage;
		private System.Windows.Forms.LinkLabel Chx_type_prog;
		/// <summary>
		/// The SA1 set starts here; its controls are spread across several places in this list,
		/// with scale and segment fields declared further down under the same SA1 suffix.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_arrivee_SA1;
		private System.Windows.Forms.LinkLabel Chx_depart_SA1;
		private System.Windows.Forms.Label Lbl_sortie_SA1;
		private System.Windows.Forms.LinkLabel Chx_calibre_SA1;
		private System.Windows.Forms.Label Lbl_calibre_SA1;
		private System.Windows.Forms.Panel Pnl_SN;
		private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
		private System.Windows.Forms.Label Lbl_vitesse_modbus;
		private System.Windows.Forms.LinkLabel Chx_adresse_modbus;
		private System.Windows.Forms.Label Lbl_esc_modbus;
		/// <summary>
		/// Slash_ fields are plain Labels placed between two value fields of the same setting, such
		/// as the two limits or the two tempos.
		/// </summary>
		private System.Windows.Forms.Label Slash_sortie_SA1;
		private System.Windows.Forms.Label Slash_acces;
		private System.Windows.Forms.Label Lbl_info_configure;
		/// <summary>
		/// The field shares its name with its type; C# still resolves SaveFileDialog both as this
		/// field and, for static members, as the type, but a new instance of the type is clearest
		/// written with its full System.Windows.Forms name.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.PictureBox Pic_params_appareil;
		/// <summary>
		/// imageList1, imageList2 and imageList3 are separate ImageLists; an image index is only
		/// meaningful against the list a control is bound to.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox Pic_entree_P;
		private System.Windows.Forms.PictureBox Pic_SA1;
		private System.Windows.Forms.PictureBox Pic_SN;
		private System.Windows.Forms.Label Lbl_simulation;
		private System.Windows.Forms.Label Lbl_parametres;
		private System.Windows.Forms.Label Lbl_configuration;
		private System.Windows.Forms.Label Lbl_start_infos;
		private System.Windows.Forms.Panel Pnl_start;
		private System.Windows.Forms.Panel Pnl_retour;
		private System.Windows.Forms.LinkLabel Chx_contraste;
		private System.Windows.Forms.Label Lbl_contraste;
		private System.Windows.Forms.Panel Pnl_infos;
		private System.Windows.Forms.Label Lbl_num_serie;
		private System.Windows.Forms.PictureBox Pic_infos;
		/// <summary>
		/// Chx_tag_1 is declared here, while Chx_tag_2, Chx_tag_3 and Chx_tag_4 are declared much
		/// later beside the imageList3 field.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_tag_1;
		private System.Windows.Forms.Label Lbl_designation;
		private System.Windows.Forms.Label Lbl_nom;
		private System.Windows.Forms.Label Lbl_infos;
		private System.Windows.Forms.Label Chx_num_serie;
		private System.Windows.Forms.Label Chx_designation;
		private System.Windows.Forms.Label Lbl_commentaire;
		private System.Windows.Forms.TextBox Chx_commentaire;
		private System.Windows.Forms.Label Chx_firmware;
		private System.Windows.Forms.Label Lbl_firmware;
		private System.Windows.Forms.LinkLabel Chx_affectation_SA1;
		private System.Windows.Forms.Label Lbl_affectation_SA1;
		private System.Windows.Forms.LinkLabel Chx_limite_SA1;
		private System.Windows.Forms.Label Lbl_limite_SA1;
		private System.Windows.Forms.Label Slash_limite_SA1;
		private System.Windows.Forms.LinkLabel Chx_limite_haute_SA1;
		private System.Windows.Forms.LinkLabel Chx_limite_basse_SA1;
		private System.Windows.Forms.Label Lbl_valeur_limite_SA1;
		/// <summary>
		/// The SA2 set mirrors SA1, with the same name stems and the suffix SA2, including its own
		/// limit, allocation, output and calibre fields.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_SA2;
		private System.Windows.Forms.Label Slash_limite_SA2;
		private System.Windows.Forms.LinkLabel Chx_limite_haute_SA2;
		private System.Windows.Forms.LinkLabel Chx_limite_basse_SA2;
		private System.Windows.Forms.Label Lbl_valeur_limite_SA2;
		private System.Windows.Forms.LinkLabel Chx_limite_SA2;
		private System.Windows.Forms.Label Lbl_limite_SA2;
		private System.Windows.Forms.LinkLabel Chx_affectation_SA2;
		private System.Windows.Forms.Label Lbl_affectation_SA2;
		private System.Windows.Forms.PictureBox Pic_SA2;
		private System.Windows.Forms.Label Slash_sortie_SA2;
		private System.Windows.Forms.Label Lbl_sortie_SA2;
		private System.Windows.Forms.LinkLabel Chx_calibre_SA2;
		private System.Windows.Forms.Label Lbl_calibre_SA2;


		private System.Windows.Forms.Label Lbl_SA2;

		private System.Windows.Forms.LinkLabel Chx_arrivee_SA2;
		private System.Windows.Forms.LinkLabel Chx_depart_SA2;
		/// <summary>
		/// The RL1 set starts here with tempo, hysteresis, allocation, mode, relay, indication and
		/// memo fields; its threshold and hysteresis value fields are declared further down.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_RL1;
		private System.Windows.Forms.Label Slash_tempos_RL1;
		private System.Windows.Forms.LinkLabel Chx_tempo2_RL1;
		private System.Windows.Forms.LinkLabel Chx_tempo1_RL1;
		private System.Windows.Forms.Label Lbl_tempos_RL1;
		private System.Windows.Forms.LinkLabel Chx_hysteresis_RL1;
		private System.Windows.Forms.Label Lbl_hysteresis_RL1;
		private System.Windows.Forms.LinkLabel Chx_affectation_RL1;
		private System.Windows.Forms.Label Lbl_affectation_RL1;
		private System.Windows.Forms.PictureBox Pic_RL1;
		private System.Windows.Forms.LinkLabel Chx_mode_RL1;
		private System.Windows.Forms.Label Lbl_mode_RL1;
		private System.Windows.Forms.Label Lbl_RL1;
		private System.Windows.Forms.LinkLabel Chx_relais_RL1;
		private System.Windows.Forms.Label Lbl_relais_RL1;
		private System.Windows.Forms.LinkLabel Chx_indication_RL1;
		private System.Windows.Forms.Label Lbl_indication_RL1;
		private System.Windows.Forms.LinkLabel Chx_memo_relais_RL1;
		private System.Windows.Forms.Label Lbl_memo_relais_RL1;
		private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL1;
		private System.Windows.Forms.Label Lbl_memo_alarme_RL1;
		/// <summary>
		/// Pic_retour_config is a PictureBox, so any click on it is handled through the generic
		/// Click event rather than a button click.
		/// </summary>
		private System.Windows.Forms.PictureBox Pic_retour_config;
		/// <summary>
		/// The mapping panel has previous and next page PictureBoxes, and the page shown is tracked
		/// in the Page_mapping integer declared above.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_mapping;
		private System.Windows.Forms.PictureBox Pic_prec_page_mapp;
		private System.Windows.Forms.PictureBox Pic_suiv_page_mapp;
		private System.Windows.Forms.Label Lbl_mapping;
		private System.Windows.Forms.PictureBox Pic_mapping;
		/// <summary>
		/// The simulation panel holds frequency, voltage and current choices plus three value
		/// LinkLabels; a cos choice and four value buttons for it are declared near the end of the
		/// list.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_simulation;
		private System.Windows.Forms.Label Lbl_simulation0;
		private System.Windows.Forms.LinkLabel Chx_simulation_freq;
		private System.Windows.Forms.Label Lbl_simulation_freq;
		private System.Windows.Forms.LinkLabel Chx_simulation_U;
		private System.Windows.Forms.Label Lbl_simulation_U;
		private System.Windows.Forms.LinkLabel Chx_simulation_I;
		private System.Windows.Forms.Label Lbl_simulation_I;
		private System.Windows.Forms.LinkLabel Chx_retour_simul;
		private System.Windows.Forms.Label Lbl_retour_simul;
		private System.Windows.Forms.LinkLabel Chx_valeur_simul3;
		private System.Windows.Forms.LinkLabel Chx_valeur_simul2;
		private System.Windows.Forms.LinkLabel Chx_valeur_simul1;
		private System.Windows.Forms.ImageList imageList2;
		/// <summary>
		/// The ToolStripButton, ToolStripLabel, ToolStripProgressBar and ToolStripSeparator fields
		/// that follow are ToolStrip items, not controls, so they are reached through a ToolStrip's
		/// Items collection and never appear in a Controls collection.
		/// </summary>
		private System.Windows.Forms.ToolStrip Tool_retour;
		private System.Windows.Forms.ToolStripButton Btn_total_mini;
		private System.Windows.Forms.ToolStripButton Btn_retour;
		private System.Windows.Forms.ToolStripLabel Lbl_status;
		/// <summary>
		/// A ToolStripProgressBar defaults to a Minimum of 0 and a Maximum of 100, and setting
		/// Value outside the current range throws ArgumentOutOfRangeException, so any progress
		/// computed here must be clamped first.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar Bar_update;
		/// <summary>
		/// The field is named ScrollBar but typed VScrollBar; inside this class the simple name
		/// ScrollBar binds to the field, so the WinForms ScrollBar base type has to be written with
		/// its full name here.
		/// </summary>
		private System.Windows.Forms.VScrollBar ScrollBar;
		/// <summary>
		/// Lbl_nom_fichier and Lbl_nom_fichier_clair are separate Labels declared apart from each
		/// other.
		/// </summary>
		private System.Windows.Forms.Label Lbl_nom_fichier;
		private System.Windows.Forms.Panel Pnl_taille;
		private System.Windows.Forms.Panel Pnl_communication;
		/// <summary>
		/// Chx_online is a CheckBox, so its state comes from Checked or CheckState and changes
		/// arrive through CheckedChanged, unlike the LinkLabel Chx_ fields.
		/// </summary>
		private System.Windows.Forms.CheckBox Chx_online;
		private System.Windows.Forms.Button Btn_lecture;
		private System.Windows.Forms.Button Btn_ecriture;
		private System.Windows.Forms.Label Lbl_titre_comm;
		private System.Windows.Forms.Label Lbl_nom_fichier_clair;
		private System.Windows.Forms.LinkLabel Chx_peripherique;
		private System.Windows.Forms.Label Lbl_peripherique;
		private System.Windows.Forms.LinkLabel Chx_connexion;
		private System.Windows.Forms.Label Lbl_connexion;
		private System.Windows.Forms.Button Btn_offline;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update
		/// these controls directly, but a long handler blocks the form and delays later ticks.
		/// </summary>
		private System.Windows.Forms.Timer Tmr_Online;
		/// <summary>
		/// The measures panel has previous and next page buttons, and the page shown is tracked in
		/// the byte field Page_mesure declared above.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_mesures;
		private System.Windows.Forms.Button Btn_configuration;
		private System.Windows.Forms.Button Btn_parametres;
		private System.Windows.Forms.Button Btn_simulation;
		private System.Windows.Forms.Button Btn_page_mesure_prec;
		private System.Windows.Forms.Button Btn_page_mesure_suiv;
		/// <summary>
		/// Only Lbl_mes_mini_3 and Lbl_mes_mini_4 are declared; there are no matching fields for 1
		/// and 2.
		/// </summary>
		private System.Windows.Forms.Label Lbl_mes_mini_3;
		private System.Windows.Forms.Label Lbl_mes_mini_4;
		/// <summary>
		/// The alarm panel pairs each state label Lbl_etat_AL1 to Lbl_etat_AL4 with its own
		/// acknowledge button; a single Btn_AL_acquit is declared separately further down.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_mes_alarm;
		private System.Windows.Forms.Label Lbl_mes_alarmes;
		private System.Windows.Forms.Label Lbl_etat_AL4;
		private System.Windows.Forms.Label Lbl_etat_AL3;
		private System.Windows.Forms.Label Lbl_etat_AL2;
		private System.Windows.Forms.Label Lbl_etat_AL1;
		private System.Windows.Forms.Button Btn_AL4_acquit;
		private System.Windows.Forms.Button Btn_AL3_acquit;
		private System.Windows.Forms.Button Btn_AL2_acquit;
		private System.Windows.Forms.Button Btn_AL1_acquit;
		/// <summary>
		/// The four Bar_mes_ fields are Labels, not progress bars, so any bar effect comes from
		/// sizing or colouring them rather than from a Value property.
		/// </summary>
		private System.Windows.Forms.Label Bar_mes_up1;
		private System.Windows.Forms.Label Bar_mes_down2;
		private System.Windows.Forms.Label Bar_mes_down1;
		private System.Windows.Forms.Label Bar_mes_up2;
		private System.Windows.Forms.LinkLabel Chx_simul_ttv;
		private System.Windows.Forms.PictureBox Pic_indicateur;
		private System.Windows.Forms.LinkLabel Chx_commentaires;
		/// <summary>
		/// Only two mapping address Labels are declared, numbered 1 and 2.
		/// </summary>
		private System.Windows.Forms.Label Lbl_adr_mapping_1;
		private System.Windows.Forms.Label Lbl_adr_mapping_2;
		/// <summary>
		/// Each of the four alarm blocks, AL1 to AL4, uses the same pattern: a panel, two threshold
		/// Labels, an allocation Label and three Bar_ Labels named under, plain and upper.
		/// </summary>
		private System.Windows.Forms.Label Lbl_mes_seuil1_AL1;
		private System.Windows.Forms.Label Bar_under_AL1;
		private System.Windows.Forms.Label Bar_AL1;
		private System.Windows.Forms.Label Bar_upper_AL1;
		private System.Windows.Forms.Label Lbl_affect_AL1;
		private System.Windows.Forms.Label Lbl_mes_seuil2_AL1;
		private System.Windows.Forms.Panel Pnl_mes_AL1;
		private System.Windows.Forms.Panel Pnl_mes_AL2;
		private System.Windows.Forms.Label Bar_under_AL2;
		private System.Windows.Forms.Label Lbl_mes_seuil1_AL2;
		private System.Windows.Forms.Label Lbl_mes_seuil2_AL2;
		private System.Windows.Forms.Label Lbl_affect_AL2;
		private System.Windows.Forms.Label Bar_upper_AL2;
		private System.Windows.Forms.Label Bar_AL2;
		private System.Windows.Forms.Panel Pnl_mes_AL3;
		private System.Windows.Forms.Label Bar_under_AL3;
		private System.Windows.Forms.Label Lbl_mes_seuil1_AL3;
		private System.Windows.Forms.Label Lbl_mes_seuil2_AL3;
		private System.Windows.Forms.Label Lbl_affect_AL3;
		private System.Windows.Forms.Label Bar_upper_AL3;
		private System.Windows.Forms.Label Bar_AL3;
		private System.Windows.Forms.Panel Pnl_mes_AL4;
		private System.Windows.Forms.Label Bar_under_AL4;
		private System.Windows.Forms.Label Lbl_mes_seuil1_AL4;
		private System.Windows.Forms.Label Lbl_mes_seuil2_AL4;
		private System.Windows.Forms.Label Lbl_affect_AL4;
		private System.Windows.Forms.Label Bar_upper_AL4;
		private System.Windows.Forms.Label Bar_AL4;
		/// <summary>
		/// Btn_val_simul1 is declared here, while Btn_val_simul2 to Btn_val_simul4 are declared at
		/// the end of the list beside the simulation measure labels.
		/// </summary>
		private System.Windows.Forms.Button Btn_val_simul1;
		/// <summary>
		/// Both the save button and the print button are ToolStripButtons, so their clicks come
		/// through ToolStripItem.Click rather than from a Button.
		/// </summary>
		private System.Windows.Forms.ToolStripButton Btn_save;
		private System.Windows.Forms.ToolStripButton imprimerToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ImageList imageList3;
		private System.Windows.Forms.LinkLabel Chx_tag_3;
		private System.Windows.Forms.LinkLabel Chx_tag_2;
		private System.Windows.Forms.LinkLabel Chx_tag_4;
		/// <summary>
		/// Chx_branchement is a LinkLabel with its caption in Lbl_branchement.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_branchement;
		private System.Windows.Forms.Label Lbl_branchement;
		/// <summary>
		/// The current input panel has a presence choice, a calibre, a primary value with a slash
		/// separator, and a cutoff with its unit label.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_entree_I;
		private System.Windows.Forms.Label Lbl_unite_cutoff_courant;
		private System.Windows.Forms.Label Slash_primaire_TI;
		private System.Windows.Forms.LinkLabel Chx_calibre_courant;
		private System.Windows.Forms.Label Lbl_primaire_TI;
		private System.Windows.Forms.LinkLabel Chx_primaire_TI;
		private System.Windows.Forms.PictureBox Pic_entree_I;
		private System.Windows.Forms.Label Lbl_entree_courant;
		private System.Windows.Forms.LinkLabel Chx_cutoff_courant;
		private System.Windows.Forms.Label Lbl_cutoff_courant;
		/// <summary>
		/// The voltage input panel has a presence choice, a calibre, a ratio shown as primary,
		/// slash and secondary, a cutoff with its unit and an integration time with its unit.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_entree_V;
		private System.Windows.Forms.Label Lbl_unit_tps;
		private System.Windows.Forms.Label Lbl_unit_cutoff_V;
		private System.Windows.Forms.LinkLabel Chx_tps_integr;
		private System.Windows.Forms.Label Lbl_tps_integr;
		private System.Windows.Forms.LinkLabel Chx_cutoff_V;
		private System.Windows.Forms.Label Lbl_cutoff_V;
		private System.Windows.Forms.Label Lbl_rapport_TP;
		private System.Windows.Forms.Label Lbl_calibre_V;
		private System.Windows.Forms.LinkLabel Chx_presence_TP;
		private System.Windows.Forms.Label Lbl_presence_TP;
		private System.Windows.Forms.Label Slash_TP;
		private System.Windows.Forms.LinkLabel Chx_secondaire_TP;
		private System.Windows.Forms.PictureBox Pic_entree_V;
		private System.Windows.Forms.Label Lbl_entree_tension;
		private System.Windows.Forms.LinkLabel Chx_primaire_TP;
		private System.Windows.Forms.LinkLabel Chx_calibre_tension;
		private System.Windows.Forms.LinkLabel Chx_presence_TI;
		private System.Windows.Forms.Label Lbl_presence_TI;
		private System.Windows.Forms.Label Lbl_calibre_I;
		/// <summary>
		/// Each SA1 scale end, start and end, is spread over four LinkLabels with the stems LC,
		/// valeur, virgule and expo; the same four stems recur for SA2.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_expo_fin_SA1;
		private System.Windows.Forms.LinkLabel Chx_virgule_fin_SA1;
		private System.Windows.Forms.LinkLabel Chx_valeur_fin_SA1;
		private System.Windows.Forms.Label Lbl_fin_echelle_SA1;
		private System.Windows.Forms.LinkLabel Chx_LC_fin_SA1;
		private System.Windows.Forms.Label Lbl_debut_echelle_SA1;
		private System.Windows.Forms.LinkLabel Chx_expo_deb_SA1;
		private System.Windows.Forms.LinkLabel Chx_virgule_deb_SA1;
		private System.Windows.Forms.LinkLabel Chx_valeur_deb_SA1;
		private System.Windows.Forms.LinkLabel Chx_LC_deb_SA1;
		/// <summary>
		/// The SA1 segment fields come in pairs, numbered 1 and 2, each with an input value, an
		/// exponent declared further down, an output value and a unit Label.
		/// </summary>
		private System.Windows.Forms.Label Lbl_unit_segment1_sortie_SA1;
		private System.Windows.Forms.Label Lbl_segment_sortie_SA1;
		private System.Windows.Forms.LinkLabel Chx_segment1_sortie_SA1;
		private System.Windows.Forms.LinkLabel Chx_valeur_segment1_entree_SA1;
		private System.Windows.Forms.Label Lbl_segment_entree_SA1;
		private System.Windows.Forms.LinkLabel Chx_pente_SA1;
		private System.Windows.Forms.Label Lbl_pente_SA1;
		private System.Windows.Forms.Label Lbl_unit_segment2_sortie_SA1;
		private System.Windows.Forms.LinkLabel Chx_segment2_sortie_SA1;
		private System.Windows.Forms.LinkLabel Chx_valeur_segment2_entree_SA1;
		/// <summary>
		/// The SA2 scale fields use the same four stems as SA1: LC, valeur, virgule and expo.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_expo_fin_SA2;
		private System.Windows.Forms.LinkLabel Chx_virgule_fin_SA2;
		private System.Windows.Forms.LinkLabel Chx_valeur_fin_SA2;
		private System.Windows.Forms.Label Lbl_fin_echelle_SA2;
		private System.Windows.Forms.LinkLabel Chx_LC_fin_SA2;
		private System.Windows.Forms.Label Lbl_debut_echelle_SA2;
		private System.Windows.Forms.LinkLabel Chx_expo_deb_SA2;
		private System.Windows.Forms.LinkLabel Chx_virgule_deb_SA2;
		private System.Windows.Forms.LinkLabel Chx_valeur_deb_SA2;
		private System.Windows.Forms.LinkLabel Chx_LC_deb_SA2;
		private System.Windows.Forms.LinkLabel Chx_pente_SA2;
		private System.Windows.Forms.Label Lbl_pente_SA2;
		/// <summary>
		/// The exponent fields for both segments of SA1 and of SA2 are grouped here, apart from the
		/// segment values they belong with.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_expo_segment2_entree_SA1;
		private System.Windows.Forms.LinkLabel Chx_expo_segment1_entree_SA1;
		private System.Windows.Forms.LinkLabel Chx_expo_segment2_entree_SA2;
		private System.Windows.Forms.LinkLabel Chx_expo_segment1_entree_SA2;
		private System.Windows.Forms.Label Lbl_unit_segment2_sortie_SA2;
		private System.Windows.Forms.LinkLabel Chx_segment2_sortie_SA2;
		private System.Windows.Forms.LinkLabel Chx_valeur_segment2_entree_SA2;
		private System.Windows.Forms.Label Lbl_unit_segment1_sortie_SA2;
		private System.Windows.Forms.Label Lbl_segment_sortie_SA2;
		private System.Windows.Forms.LinkLabel Chx_segment1_sortie_SA2;
		private System.Windows.Forms.LinkLabel Chx_valeur_segment1_entree_SA2;
		private System.Windows.Forms.Label Lbl_segment_entree_SA2;
		/// <summary>
		/// The RL1 hysteresis and its two thresholds each use a valeur, virgule and expo LinkLabel;
		/// the thresholds also have an LC field each.
		/// </summary>
		private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL1;
		private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL1;
		private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL1;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL1;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL1;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL1;
		private System.Windows.Forms.Label Lbl_seuil2_RL1;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL1;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL1;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL1;
		private System.Windows.Forms.Label Lbl_seuil1_RL1;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil1_RL1;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil2_RL1;
		/// <summary>
		/// The RL2 set repeats the RL1 stems with the suffix RL2, but its declarations come in a
		/// different order, with Chx_expo_seuil1_RL2 and both LC fields at the end of the set.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_RL2;
		private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL2;
		private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL2;
		private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL2;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL2;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL2;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL2;
		private System.Windows.Forms.Label Lbl_seuil2_RL2;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL2;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL2;
		private System.Windows.Forms.Label Lbl_seuil1_RL2;
		private System.Windows.Forms.LinkLabel Chx_relais_RL2;
		private System.Windows.Forms.LinkLabel Chx_indication_RL2;
		private System.Windows.Forms.Label Lbl_indication_RL2;
		private System.Windows.Forms.Label Lbl_memo_relais_RL2;
		private System.Windows.Forms.LinkLabel Chx_memo_relais_RL2;
		private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL2;
		private System.Windows.Forms.Label Lbl_memo_alarme_RL2;
		private System.Windows.Forms.Label Slash_tempos_RL2;
		private System.Windows.Forms.LinkLabel Chx_tempo2_RL2;
		private System.Windows.Forms.LinkLabel Chx_tempo1_RL2;
		private System.Windows.Forms.Label Lbl_tempos_RL2;
		private System.Windows.Forms.LinkLabel Chx_hysteresis_RL2;
		private System.Windows.Forms.Label Lbl_hysteresis_RL2;
		private System.Windows.Forms.LinkLabel Chx_affectation_RL2;
		private System.Windows.Forms.Label Lbl_affectation_RL2;
		private System.Windows.Forms.PictureBox Pic_RL2;
		private System.Windows.Forms.LinkLabel Chx_mode_RL2;
		private System.Windows.Forms.Label Lbl_RL2;
		private System.Windows.Forms.Label Lbl_relais_RL2;
		private System.Windows.Forms.Label Lbl_mode_RL2;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL2;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil1_RL2;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil2_RL2;
		/// <summary>
		/// The RL3 set has the same stems and the same order as RL2.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_RL3;
		private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL3;
		private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL3;
		private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL3;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL3;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL3;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL3;
		private System.Windows.Forms.Label Lbl_seuil2_RL3;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL3;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL3;
		private System.Windows.Forms.Label Lbl_seuil1_RL3;
		private System.Windows.Forms.LinkLabel Chx_relais_RL3;
		private System.Windows.Forms.LinkLabel Chx_indication_RL3;
		private System.Windows.Forms.Label Lbl_indication_RL3;
		private System.Windows.Forms.Label Lbl_memo_relais_RL3;
		private System.Windows.Forms.LinkLabel Chx_memo_relais_RL3;
		private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL3;
		private System.Windows.Forms.Label Lbl_memo_alarme_RL3;
		private System.Windows.Forms.Label Slash_tempos_RL3;
		private System.Windows.Forms.LinkLabel Chx_tempo2_RL3;
		private System.Windows.Forms.LinkLabel Chx_tempo1_RL3;
		private System.Windows.Forms.Label Lbl_tempos_RL3;
		private System.Windows.Forms.LinkLabel Chx_hysteresis_RL3;
		private System.Windows.Forms.Label Lbl_hysteresis_RL3;
		private System.Windows.Forms.LinkLabel Chx_affectation_RL3;
		private System.Windows.Forms.Label Lbl_affectation_RL3;
		private System.Windows.Forms.PictureBox Pic_RL3;
		private System.Windows.Forms.LinkLabel Chx_mode_RL3;
		private System.Windows.Forms.Label Lbl_RL3;
		private System.Windows.Forms.Label Lbl_relais_RL3;
		private System.Windows.Forms.Label Lbl_mode_RL3;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL3;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil1_RL3;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil2_RL3;
		/// <summary>
		/// The RL4 set has the same stems and the same order as RL2 and RL3.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_RL4;
		private System.Windows.Forms.LinkLabel Chx_virgule_hyst_RL4;
		private System.Windows.Forms.LinkLabel Chx_expo_hyst_RL4;
		private System.Windows.Forms.LinkLabel Chx_valeur_hyst_RL4;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil2_RL4;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil2_RL4;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil2_RL4;
		private System.Windows.Forms.Label Lbl_seuil2_RL4;
		private System.Windows.Forms.LinkLabel Chx_virgule_seuil1_RL4;
		private System.Windows.Forms.LinkLabel Chx_valeur_seuil1_RL4;
		private System.Windows.Forms.Label Lbl_seuil1_RL4;
		private System.Windows.Forms.LinkLabel Chx_relais_RL4;
		private System.Windows.Forms.LinkLabel Chx_indication_RL4;
		private System.Windows.Forms.Label Lbl_indication_RL4;
		private System.Windows.Forms.Label Lbl_memo_relais_RL4;
		private System.Windows.Forms.LinkLabel Chx_memo_relais_RL4;
		private System.Windows.Forms.LinkLabel Chx_memo_alarme_RL4;
		private System.Windows.Forms.Label Lbl_memo_alarme_RL4;
		private System.Windows.Forms.Label Slash_tempos_RL4;
		private System.Windows.Forms.LinkLabel Chx_tempo2_RL4;
		private System.Windows.Forms.LinkLabel Chx_tempo1_RL4;
		private System.Windows.Forms.Label Lbl_tempos_RL4;
		private System.Windows.Forms.LinkLabel Chx_hysteresis_RL4;
		private System.Windows.Forms.Label Lbl_hysteresis_RL4;
		private System.Windows.Forms.LinkLabel Chx_affectation_RL4;
		private System.Windows.Forms.Label Lbl_affectation_RL4;
		private System.Windows.Forms.PictureBox Pic_RL4;
		private System.Windows.Forms.LinkLabel Chx_mode_RL4;
		private System.Windows.Forms.Label Lbl_RL4;
		private System.Windows.Forms.Label Lbl_relais_RL4;
		private System.Windows.Forms.Label Lbl_mode_RL4;
		private System.Windows.Forms.LinkLabel Chx_expo_seuil1_RL4;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil1_RL4;
		private System.Windows.Forms.LinkLabel Chx_LC_seuil2_RL4;
		/// <summary>
		/// The SA filter has one value LinkLabel, a caption and a separate unit Label, and is not
		/// tied to either SA1 or SA2 by name.
		/// </summary>
		private System.Windows.Forms.Label Lbl_unite_filtre_SA;
		private System.Windows.Forms.LinkLabel Chx_filtre_SA;
		private System.Windows.Forms.Label Lbl_filtre_SA;
		private System.Windows.Forms.LinkLabel Chx_calcul_freq;
		private System.Windows.Forms.Label Lbl_calcul_freq;
		/// <summary>
		/// The applications panel holds two activation LinkLabels and a reset type choice; it has a
		/// matching Btn_applications button declared near the end of the list.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_applications;
		private System.Windows.Forms.LinkLabel Chx_activer_top_synchro;
		private System.Windows.Forms.Label Lbl_top_synchro;
		private System.Windows.Forms.LinkLabel Chx_activer_RAZ;
		private System.Windows.Forms.LinkLabel Chx_type_RAZ;
		private System.Windows.Forms.Label Lbl_remise_zero;
		private System.Windows.Forms.Label Lbl_applications;
		/// <summary>
		/// Tempo unit Labels are declared only for RL1 and RL2; RL3 and RL4 have no fields with
		/// this stem.
		/// </summary>
		private System.Windows.Forms.Label Lbl_unite_tempos_RL1;
		private System.Windows.Forms.Label Lbl_unite_tempos_RL2;
		/// <summary>
		/// Lbl_simulation_cos and Chx_simulation_cos extend the simulation fields declared earlier
		/// with the frequency, voltage and current choices.
		/// </summary>
		private System.Windows.Forms.Label Lbl_simulation_cos;
		private System.Windows.Forms.LinkLabel Chx_simulation_cos;
		/// <summary>
		/// The measures set has four value LinkLabels numbered 1 to 4 and a family allocation
		/// LinkLabel, and its page shown is labelled by Lbl_page_mes.
		/// </summary>
		private System.Windows.Forms.Panel Pnl_mes;
		private System.Windows.Forms.LinkLabel Chx_famille_affectation_mes;
		private System.Windows.Forms.Label Lbl_mes_4;
		private System.Windows.Forms.Label Lbl_mes_3;
		private System.Windows.Forms.Label Lbl_mes_2;
		private System.Windows.Forms.Label Lbl_mes_1;
		private System.Windows.Forms.LinkLabel Chx_mes_4;
		private System.Windows.Forms.LinkLabel Chx_mes_1;
		private System.Windows.Forms.LinkLabel Chx_mes_2;
		private System.Windows.Forms.LinkLabel Chx_mes_3;
		/// <summary>
		/// Despite the Lbl_ prefix, the four unit fields are LinkLabels, so they can raise
		/// LinkClicked like the Chx_ LinkLabels.
		/// </summary>
		private System.Windows.Forms.LinkLabel Lbl_unit_4;
		private System.Windows.Forms.LinkLabel Lbl_unit_3;
		private System.Windows.Forms.LinkLabel Lbl_unit_2;
		private System.Windows.Forms.LinkLabel Lbl_unit_1;
		private System.Windows.Forms.Label Lbl_page_mes;
		/// <summary>
		/// Btn_AL_acquit is a single button, separate from the four per-alarm acknowledge buttons
		/// in the alarm panel.
		/// </summary>
		private System.Windows.Forms.Button Btn_AL_acquit;
		/// <summary>
		/// Chx_AL1 to Chx_AL4 are plain Labels, so unlike most Chx_ fields they have no LinkClicked
		/// event.
		/// </summary>
		private System.Windows.Forms.Label Chx_AL4;
		private System.Windows.Forms.Label Chx_AL3;
		private System.Windows.Forms.Label Chx_AL2;
		private System.Windows.Forms.Label Lbl_alarmes;

		private System.Windows.Forms.Label Chx_AL1;
		/// <summary>
		/// Lbl_applis and Btn_applications are declared apart from the applications panel and its
		/// own title Label.
		/// </summary>
		private System.Windows.Forms.Label Lbl_applis;
		private System.Windows.Forms.Button Btn_applications;
		/// <summary>
		/// Four simulation measure Labels, numbered 1 to 4, are declared out of numeric order here.
		/// </summary>
		private System.Windows.Forms.Label Lbl_simul_mes2;
		private System.Windows.Forms.Label Lbl_simul_mes1;
		private System.Windows.Forms.Label Lbl_simul_mes3;
		/// <summary>
		/// Together with Btn_val_simul1, these make four simulation value buttons, one per
		/// simulation measure Label.
		/// </summary>
		private System.Windows.Forms.Button Btn_val_simul4;
		private System.Windows.Forms.Button Btn_val_simul3;
		private System.Windows.Forms.Button Btn_val_simul2;
		private System.Windows.Forms.Label Lbl_simul_mes4;
	}
}
