/*
 * Sets up the EOLIS form, which shows a device's Modbus register map, measurement pages and
 * configuration panels. The constructor sizes the shared arrays and flags, builds the designer
 * controls, then hooks right-click help and focus handling onto them. On Load the form lays out
 * its icons and panels, builds twelve address label and link pairs for the mapping panel, and
 * calls Valeur_Defaut and Load_MAP before Ouvrir_configuration_2 and the first display refresh.
 * Compil_print fills the Page_print grid, using Ligne_print as one row cursor per column. The
 * Pnl_taille handlers let the user drag the form's height, never below 305, and remember it for
 * the panel being shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SETLINE

{
    public partial class EOLIS : Form
    {

    public EOLIS()
    {
        // Arrays are sized before InitializeComponent and before anything in the Load handler
        // fills them.
        Mapping = new string[174];
        Affectation_settings = new string[3, 6];
        // MAP_modbus_detail and MAP_modbus_type run in parallel and are indexed by register
        // address from 0 to 1103. Addresses that Load_MAP never sets keep a null list and type 0.
        MAP_modbus_detail = new string[1104][];
        MAP_modbus_type = new byte[1104];
        MAP_config_suppl = new string[3][];
        // Page_print is 100 rows by 4 columns by 2 slots, with the text in slot 0 and the style in
        // slot 1. Ligne_print holds the next row for each of the 4 columns, so its length must
        // match the column dimension.
        Page_print = new string[100, 4, 2];
        Ligne_print = new byte[4];
        Bornes_Capteur_RTD = new string[6, 2];
        Mesures = new string[28, 4];
        First_open = true;
        Fichier_en_cours = "";
        premiere_comm = true;
        Mise_a_jour_continue = true;
        Mise_a_jour_mesures = true;
        Mise_a_jour_commentaire = true;
        Adresse_modbus_valide = "0";
        Vitesse_modbus_valide = "0";
        Position_Bus = "";
        InitializeComponent();
        // This has to come after InitializeComponent, because it walks the controls that call
        // creates.
        Ajoute_aide_scrute_control(this);
    }

// ---------------------
//      Procédures 
//  Evènements du Form
// ---------------------

    private void Compil_print(string Ajout_texte, Boolean Append, string Style, byte Pos_x, byte Pos_y)
    {
        // Append mode adds text to the row Pos_y rows above the column's cursor and leaves the
        // style unchanged. For example, with Ligne_print[1] = 5 and Pos_y = 1, the text joins row
        // 4 of column 1, which is the last row written there.
        if (Append)
        {
            Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] = Page_print[Ligne_print[Pos_x] - Pos_y, Pos_x, 0] + Ajout_texte;
        }
        else if (Pos_y == 0)
        {
            // With Pos_y of 0 the text goes at the column's cursor. A "ligne" style then moves all
            // four cursors forward so the columns stay aligned, and any other style moves only
            // this column's cursor.
            Page_print[Ligne_print[Pos_x], Pos_x, 0] = Ajout_texte;
            Page_print[Ligne_print[Pos_x], Pos_x, 1] = Style;
            if (Style == "ligne")
            {
                // une ligne complète fait avancer toutes les colonnes
                for (int cpt = 0; cpt < Ligne_print.Length; cpt++) Ligne_print[cpt]++;
            }
            else Ligne_print[Pos_x]++;
        }
        else
        {
            // A nonzero Pos_y is an absolute row, from 0 to 99. The column's cursor moves to the
            // row after it, so later Pos_y = 0 calls continue from there.
            Page_print[Pos_y, Pos_x, 0] = Ajout_texte;
            Page_print[Pos_y, Pos_x, 1] = Style;
            Ligne_print[Pos_x] = (byte)(Pos_y + 1);
        }
    }

    private void Aide_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs MouseEvent)
    {
        if (MouseEvent.Button == MouseButtons.Right)
        {
            Control Control = (Control)sender;
            // The help page path joins the form's Name and the clicked control's Tag with a
            // backslash, then adds ".html".
            Aide.Affiche_aide(Name + "\\" + Control.Tag + ".html");
        }
    }

    // parcourt les controls pour brancher l'aide et la récupération du Focus
    private void Ajoute_aide_scrute_control(Control Conteneur)
    {
        foreach (Control Ctrl in Conteneur.Controls)
        {
            // Only controls whose type text starts with the Panel type name are searched for their
            // children. Every other control gets the two handlers, but its own children are not
            // visited.
            if (Ctrl.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
            {
                Ajoute_aide_scrute_control(Ctrl);
            }
            else
            {
                Ctrl.GotFocus += new System.EventHandler(chx_GotFocus);
                Ctrl.MouseUp += new MouseEventHandler(Aide_MouseUp);
            }
        }
    }

    /// <summary>
    /// Every hooked control passes focus straight back to the form, so those controls never keep
    /// keyboard focus.
    /// </summary>
    private void chx_GotFocus(object sender, System.EventArgs e)
    {
        this.Focus(); //récupère le Focus pour faire partir les LinkLabel et les TextBox
    }

    private void EOLIS_KeyUp(Object sender, KeyEventArgs KeyPress)
    {
        // KeyValue 13 is the Enter key. It confirms the configuration only while both the panel
        // and its OK button are visible, and the click handler receives null EventArgs.
        if (KeyPress.KeyValue == 13 && Pnl_configure.Visible && Btn_ok.Visible) Btn_ok_Click(sender, null);  //validation config
    }

    private void Load_MAP()
    {
        // The three rows differ only in their last entry, the unit letter V, A or W.
        Affectation_settings[0,0] = "0";
        Affectation_settings[0,1] = "19999";
        Affectation_settings[0,2] = "1111";
        Affectation_settings[0,3] = "1111";
        Affectation_settings[0,4] = "1";
        Affectation_settings[0,5] = "V";

        Affectation_settings[1, 0] = "0";
        Affectation_settings[1, 1] = "19999";
        Affectation_settings[1, 2] = "1111";
        Affectation_settings[1, 3] = "1111";
        Affectation_settings[1, 4] = "1";
        Affectation_settings[1, 5] = "A";

        Affectation_settings[2, 0] = "0";
        Affectation_settings[2, 1] = "19999";
        Affectation_settings[2, 2] = "1111";
        Affectation_settings[2, 3] = "1111";
        Affectation_settings[2, 4] = "1";
        Affectation_settings[2, 5] = "W";

            // MAP Modbus de l'appareil //
        MAP_modbus_type[ 0 ] = 1;
        // Type 1 entries that have a detail list are registers whose value is picked from that
        // list. Type 1 entries without one have no list here.
        MAP_modbus_type[ 10 ] = 1;
        MAP_modbus_type[ 11 ] = 1; MAP_modbus_detail[ 11 ] = Vitesse_modbus;
        MAP_modbus_type[ 12 ] = 1; MAP_modbus_detail[ 12 ] = Acces_prog;
        MAP_modbus_type[ 13 ] = 1; MAP_modbus_detail[ 13 ] = Type_prog;
        MAP_modbus_type[ 14 ] = 1; MAP_modbus_detail[ 14 ] = Affichage;
        //Temps extinction auto 15-16
        MAP_modbus_type[ 15 ] = 1;
        MAP_modbus_type[ 16 ] = 1;
        MAP_modbus_type[ 17 ] = 1; MAP_modbus_detail[ 17 ] = Retour_mesure;

            // MAP Modbus des entrées
        MAP_modbus_type[ 18 ] = 1; MAP_modbus_detail[ 18 ] = Mode_entree;
        MAP_modbus_type[ 19 ] = 1; MAP_modbus_detail[ 19 ] = Type_entree;
        MAP_modbus_type[ 20 ] = 1; MAP_modbus_detail[ 20 ] = Calibre_courant;
        MAP_modbus_type[ 21 ] = 1; MAP_modbus_detail[ 21 ] = Calibre_tension_v1;
        MAP_modbus_type[ 22 ] = 1;
        MAP_modbus_type[ 23 ] = 1; MAP_modbus_detail[ 23 ] = Capteur_RTD;
        MAP_modbus_type[ 24 ] = 1;
        MAP_modbus_type[ 25 ] = 1; MAP_modbus_detail[ 25 ] = Fonction;
        MAP_modbus_type[ 26 ] = 1; MAP_modbus_detail[ 26 ] = Resolution_pp;
        MAP_modbus_type[ 27 ] = 1; MAP_modbus_detail[ 27 ] = Point;
        MAP_modbus_type[ 28 ] = 1; MAP_modbus_detail[ 28 ] = Unite;
        MAP_modbus_type[ 29 ] = 1;
        MAP_modbus_type[ 30 ] = 1; MAP_modbus_detail[ 30 ] = Flag_OffOn;
        MAP_modbus_type[ 31 ] = 1;
        // This loop marks type 4 at 32, 36, 40, 44, 48 and 52. Here, as elsewhere, the next mapped
        // address is at least the type value further on, as with 182 (type 2) followed by 184.
        for (int cpt3 = 32; cpt3 <= 52; cpt3 += 4) MAP_modbus_type[cpt3] = 4;

        MAP_modbus_type[ 56 ] = 1; MAP_modbus_detail[ 56 ] = Type_entree;
        MAP_modbus_type[ 57 ] = 1; MAP_modbus_detail[ 57 ] = Calibre_tension_v2;
        MAP_modbus_type[ 58 ] = 1; MAP_modbus_detail[ 58 ] = Unite;
        MAP_modbus_type[ 59 ] = 1; MAP_modbus_detail[ 59 ] = Capteur_RTD;
        MAP_modbus_type[ 62 ] = 1; MAP_modbus_detail[ 62 ] = Resolution_pp;
        MAP_modbus_type[ 63 ] = 1; MAP_modbus_detail[ 63 ] = Flag_OffOn;
        MAP_modbus_type[ 64 ] = 1;
        MAP_modbus_type[ 65 ] = 1; MAP_modbus_detail[ 65 ] = Operation_calcul;
        for (int cpt3 = 66; cpt3 <= 86; cpt3 += 4) MAP_modbus_type[cpt3] = 4;

        MAP_modbus_type[ 90 ] = 1; MAP_modbus_detail[ 90 ] = Fonction;
        MAP_modbus_type[ 92 ] = 1;
        MAP_modbus_type[ 93 ] = 1;
        // This loop covers 94, 98, 102 and 106.
        for (int cpt3 = 94; cpt3 <= 106; cpt3 += 4) MAP_modbus_type[cpt3] = 4;
        MAP_modbus_type[ 150 ] = 4;
        MAP_modbus_type[ 158 ] = 4;

            // MAP Modbus de la sortie analogique 1
        MAP_modbus_type[162]=1; MAP_modbus_detail[162]=Calibre_SA;
        MAP_modbus_type[163]=1; MAP_modbus_detail[163]=Affectation;
        MAP_modbus_type[164]=4;
        MAP_modbus_type[168]=4;

        MAP_modbus_type[180]=1; MAP_modbus_detail[180]=Flag_OffOn;
        MAP_modbus_type[181]=1; MAP_modbus_detail[181]=Flag_OffOn;
        // Each analog output block has one type 2 entry, at 182 and at 212.
        MAP_modbus_type[182]=2;
        MAP_modbus_type[184]=4;
        MAP_modbus_type[188]=4;

            // MAP Modbus de la sortie analogique 2
        MAP_modbus_type[192]=1; MAP_modbus_detail[192]=Calibre_SA;
        MAP_modbus_type[193]=1; MAP_modbus_detail[193]=Affectation;
        MAP_modbus_type[194]=4;
        MAP_modbus_type[198]=4;

        MAP_modbus_type[210]=1; MAP_modbus_detail[210]=Flag_OffOn;
        MAP_modbus_type[211]=1; MAP_modbus_detail[211]=Flag_OffOn;
        MAP_modbus_type[212]=2;
        MAP_modbus_type[214]=4;
        MAP_modbus_type[218]=4;

            // MAP Modbus des relais
        for (int cpt2 = 0; cpt2 < 4; cpt2++)
        {
            // The four relay blocks start at 222, 244, 266 and 288, each 22 addresses wide. Only
            // the first ten offsets of each block are mapped, so the last mapped relay address is
            // 297.
            int Debut_RL = 222 + 22 * cpt2;
            MAP_modbus_type[Debut_RL]=1;     MAP_modbus_detail[Debut_RL]=Flag_OffOn;
            MAP_modbus_type[Debut_RL + 1]=1; MAP_modbus_detail[Debut_RL + 1]=Flag_OffOn;
            MAP_modbus_type[Debut_RL + 2]=1; MAP_modbus_detail[Debut_RL + 2]=Visu_alarme;
            MAP_modbus_type[Debut_RL + 3]=1; MAP_modbus_detail[Debut_RL + 3]=Relais_alarme;
            MAP_modbus_type[Debut_RL + 4]=1; MAP_modbus_detail[Debut_RL + 4]=Mode_RL;
            MAP_modbus_type[Debut_RL + 5]=1; MAP_modbus_detail[Debut_RL + 5]=Hysteresis;
            MAP_modbus_type[Debut_RL + 6]=1;
            MAP_modbus_type[Debut_RL + 7]=1;
            MAP_modbus_type[Debut_RL + 8]=1; MAP_modbus_detail[Debut_RL + 8]=Flag_OffOn;
            MAP_modbus_type[Debut_RL + 9]=1; MAP_modbus_detail[Debut_RL + 9]=Affectation;
        }

        MAP_modbus_type[310]=1;
        MAP_modbus_type[311]=1;

            // MAP Modbus des segments
        for (int cpt3=0;cpt3<99;cpt3++)
        {
        // The 99 segment pairs sit at 312 + 8k and 316 + 8k. For k = 98 these are 1096 and 1100,
        // which still fit in the 1104 entries.
        MAP_modbus_type[312+8*cpt3]=4;
        MAP_modbus_type[316+8*cpt3]=4;
        }

            //variables supplémentaires de paramétrage de l'IHM
        MAP_config_suppl[0] = Branchement;
        MAP_config_suppl[1] = connexion;
        MAP_config_suppl[2] = Flag_OffOn;


        //languette valeurs de mapping par défaut
        for (byte cpt=0;cpt<Mapping.Length;cpt++){ Mapping[cpt] = "0"; }
    }

    private void Pnl_taille_MouseUp(Object sender, MouseEventArgs MouseEvent)
    {
        Taille = false;
        // Releasing the button ends the drag started in Pnl_taille_MouseDown, then updates the
        // scroll bar for the new height.
        Mise_a_jour_scroll();
    }

    private void Pnl_taille_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    private void Pnl_taille_MouseDown(Object sender, MouseEventArgs MouseEvent)
    {
        Focus();
        // A drag starts only while the scroll bar is shown. The pointer's Y at the press is stored
        // as the reference for later moves.
        if (ScrollBar.Visible)
        {
            Taille = true;
            evolution_taille = MouseEvent.Y;
        }
    }

    private void Pnl_taille_MouseMove(Object sender, MouseEventArgs MouseEvent)
    {

         if (Taille)
         {
            // The new height is the current height plus the pointer's offset from the press point.
            // For example, 400 + (30 − 10) gives 420. Below 305 the height is clamped to 305 and
            // the handler returns before storing the size or moving the grip.
            if ((this.Height + MouseEvent.Y - evolution_taille) >= 305)
            {
                // Growing is allowed only while the scroll bar is enabled, but shrinking is always
                // allowed.
                if (ScrollBar.Enabled || (MouseEvent.Y - evolution_taille) < 0 )
                {this.Height = this.Height + MouseEvent.Y - evolution_taille;}
            }
            else { Height = 305; return; }
            // The height is stored for whichever view is showing, configuration or info, so each
            // can keep its own size.
            if (Pnl_reference_entree.Visible)
             {
                Taille_config = Height;
            }
             else if (Pnl_infos.Visible)
             {
                Taille_param = Height;
            }
            // The grip panel is moved to follow the form's bottom edge.
            Pnl_taille.Top = Height - Pnl_retour.Height - 6;
            ScrollBar_Scroll(sender, null);
        }
        // The resize cursor appears only when a drag could start.
        if (ScrollBar.Visible) Cursor = Cursors.SizeNS;
    }

    public void EOLIS_Load(object sender, EventArgs e)
    {

            // tag de construction aléatoire pour les pages d'aide
        Random graine = new Random();
        // NextDouble × 10000 is rounded by Convert.ToInt16, so the tag is a number from 0 to 10000
        // stored as text.
        Tag = (Convert.ToInt16(graine.NextDouble() * 10000)).ToString();

        AutoScroll = false;
        ScrollBar.BringToFront();
        Pnl_configure.BringToFront();

        // The resize handler checks this panel's visibility, so it must be set before any drag.
        Pnl_reference_entree = Pnl_voie1;

        Btn_total_mini.Image = imageList1.Images[0];
        Pic_infos.Image = imageList1.Images[0];
        Pic_params_appareil.Image = imageList1.Images[0];
        Pic_SN.Image = imageList1.Images[0];
        Pic_mapping.Image = imageList1.Images[0];
        Pic_entree.Image = imageList1.Images[0];
        Pic_voie1.Image = imageList1.Images[0];
        Pic_voie2.Image = imageList1.Images[0];
        Pic_voie3.Image = imageList1.Images[0];
        Pic_SA1.Image = imageList1.Images[0];
        Pic_SA2.Image = imageList1.Images[0];
        Pic_RL1.Image = imageList1.Images[0];
        Pic_RL2.Image = imageList1.Images[0];
        Pic_RL3.Image = imageList1.Images[0];
        Pic_RL4.Image = imageList1.Images[0];
        Pic_prec_page_mapp.Image = imageList2.Images[0];
        Pic_prec_page_segment.Image = imageList2.Images[0];
        Pic_suiv_page_mapp.Image = imageList2.Images[1];
        Pic_suiv_page_segment.Image = imageList2.Images[1];
        Btn_retour.Image = imageList2.Images[2];
        Pic_retour_config.Image = imageList2.Images[2];
        
            // forme des logo
        Pic_params_appareil.Height =Lbl_parametres0.Height;
        Pic_entree.Height = Lbl_parametres0.Height;
        Pic_SA1.Height = Lbl_parametres0.Height;
        Pic_SN.Height = Lbl_parametres0.Height;

        // Height and width both take the label's height, which keeps these four logos square and
        // level with the label text.
        Pic_params_appareil.Width =Lbl_parametres0.Height;
        Pic_entree.Width = Lbl_parametres0.Height;
        Pic_SA1.Width = Lbl_parametres0.Height;
        Pic_SN.Width = Lbl_parametres0.Height;

        this.Width = 250;
 
        this.Height = Constantes.Basse_hauteur;
        // The form must be shown as an MDI child, because both stored heights come from MdiParent.
        Taille_config = MdiParent.Height - 100;
        Taille_param = MdiParent.Height - 100;

        Tool_retour.Width = this.Width - 7;
        Tool_retour.Left = 0;

        // Scrollbar verticale
        ScrollBar.Left = this.Width - ScrollBar.Width - 6;

        Pnl_taille.Left = 0;
        Pnl_taille.Width = this.Width;
        Pnl_taille.Height = 28;
        Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;
        Pnl_taille.Visible = true;
        Pnl_taille.BringToFront();

        Pnl_start.Top = Pnl_retour.Height;

        Pnl_communication.Left = 0;

    for (int cptj = 0 ; cptj < 2 ; cptj ++)
    {
        for (int cpti = 0; cpti < 6; cpti++)
        {
            // Indexes 0–5 form the left column and 6–11 the right column, which is shifted 118
            // pixels. The Name holds only the row, so the two columns share names and only the
            // array index tells them apart.
            Lbl_adresse_modbus[cpti + 6 * cptj] = new Label();
            Pnl_mapping.Controls.Add(Lbl_adresse_modbus[cpti + 6 * cptj]);
            Lbl_adresse_modbus[cpti + 6 * cptj].Size = new Size(45, 18);
            Lbl_adresse_modbus[cpti + 6 * cptj].Location = new Point(Lbl_mapping.Left + 118 * cptj + 9,
                    Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * cpti);
            Lbl_adresse_modbus[cpti + 6 * cptj].Name = "Lbl_adresse_modbus_" + cpti;
            Lbl_adresse_modbus[cpti + 6 * cptj].TextAlign = ContentAlignment.TopLeft;

            Chx_adresse_modbus_mapping[cpti + 6 * cptj] = new LinkLabel();
            Pnl_mapping.Controls.Add(Chx_adresse_modbus_mapping[cpti + 6 * cptj]);
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].Size = new Size(40, 18);
            // Each link is placed right after its label on the same row, and all twelve share one
            // click handler.
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].Location = new Point(Lbl_adresse_modbus[cpti + 6 * cptj].Left +
                    Lbl_adresse_modbus[cpti + 6 * cptj].Width,
                    Lbl_adr_mapping_1.Height + Lbl_adr_mapping_1.Top + Lbl_mapping.Height * cpti);
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].Name = "Chx_adresse_modbus_mapping_" + cpti;
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].TextAlign = ContentAlignment.TopLeft;
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].Click += new System.EventHandler(Chx_adresse_modbus_mapping_Click);
            Chx_adresse_modbus_mapping[cpti + 6 * cptj].Visible = true;

        }
    }
    // The panel's height ends at the bottom of the sixth row, the last row of the left column.
    Pnl_mapping.Height = Lbl_adresse_modbus[5].Top + Lbl_adresse_modbus[5].Height;

        // remplissage des pages avec des infos fixes ou variables
    Rangement_pages_mesures();
    Valeur_Defaut();
    Load_MAP();

    Lbl_start_infos.BringToFront();
    Lbl_start_infos.Visible = true;

    Ouvrir_configuration_2();

    Page_mesure = 5; 
    // Page_mesure starts at 5. If Ouvrir_configuration_2 hid the start label, the next-page
    // handler runs from that value before the measurement pages are refreshed.
    if (Lbl_start_infos.Visible != true) { Btn_page_mesure_suiv_Click(this, null); Mise_a_jour_Pages_mesures(); }
    Mise_a_jour_affichage();

    }

    private void Rangement_pages_mesures ()
    {
        // Each measurement panel is moved just left of the visible area by setting Left to minus a
        // panel width.
        Pnl_mes_alarm.Left = -Pnl_mes_alarm.Width;
        Pnl_mes_SA.Left = -Pnl_mes_SA.Width;
        Pnl_mes_voie3.Left = -Pnl_mes_voie3.Width;
        Pnl_mes_voie2.Left = -Pnl_voie2.Width;
        Pnl_simul_v.Left = -Pnl_simul_v.Width;
        Pnl_mes_voie1.Left = -Pnl_mes_voie1.Width;
    }
    }
}
