using System;
using System.CodeDom;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SETLINE
{
    /// <summary>
    /// Description résumée de XLINE.
    /// </summary>
    public partial class XLINE : System.Windows.Forms.Form
    {
        public void XLINE_Load(object sender, System.EventArgs e) // Initialisation de l'application
        {

            // Generation Tag général de l'application à la première lancé du programme :
            Random Tir = new Random();
            Pnl_reference = Pnl_MIP;
            // The window tag is a random integer from 0 to 10000 stored as text; Convert.ToInt16
            // rounds, so 0.99995 * 10000 gives "10000".
            this.Tag = Convert.ToString(Convert.ToInt16(Tir.NextDouble() * 10000));
            // le AutoScroll prend le pas sur les parametres propriétés du formulaire ! alors on le met à false ici
            this.AutoScroll = false;
            // Bringing the scroll bar and the configuration panel to the front keeps them above
            // the panels that are resized and moved below.
            this.ScrollBar.BringToFront();
            this.Pnl_configure.BringToFront();
            // Normalisation des images ( réduites à 16 px pour les boutons lors du placement dans le designer)
            this.Btn_total_mini.Image = this.imageList1.Images[0];
            this.Pic_MIP.Image = this.imageList1.Images[0];
            this.Pic_PFB.Image = this.imageList1.Images[0];
            this.Pic_EIP.Image = this.imageList1.Images[0];
            this.Pic_MRS.Image = this.imageList1.Images[0];
            this.Pic_MPN.Image = this.imageList1.Images[0];
            this.Pic_MCO.Image = this.imageList1.Images[0];
            this.Pic_infos.Image = this.imageList1.Images[0];
            this.Pic_SN.Image = this.imageList1.Images[0];
            this.Pic_config.Image = this.imageList1.Images[0];
            this.Pic_scenarios.Image = this.imageList1.Images[0];
            this.Pic_prec_page_scenar.Image = this.imageList2.Images[0];
            this.Pic_suiv_page_scenar.Image = this.imageList2.Images[1];
            this.Pic_securité_BT.Image = this.imageList1.Images[0];
            this.Btn_retour.Image = this.imageList2.Images[2];
            this.Pic_retour_config.Image = this.imageList2.Images[2];

            // Reglage taille des controles
            this.Width = 250;
            this.Height = Constantes.Basse_hauteur;
            this.Lbl_cache_info.Top = 0;
            this.Lbl_cache_info.Left = 0;
            this.Tool_retour.Width = this.Width - 7;
            this.Tool_retour.Left = 0;
            this.ScrollBar.Left = this.Width - this.ScrollBar.Width - 6;

            // Réglage taille et position des Panels
            foreach (Control C in this.Controls) // pour chaque controle
            {
                // ToString() of a Panel begins with its full type name, so the first 26 characters
                // identify a Panel; a control whose ToString() is shorter than 26 characters makes
                // Substring throw, which this loop does not catch.
                if (C.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && C.Name != "Pnl_configure") // si c'est un panel et qu'il ne s'agit pas du Pannel de configuration vers lequel rien ne doit tendre dans le designer ( on le positionne automatiquement derrière les autres)
                {
                    // Every panel except Pnl_configure takes the form width, 250 px.
                    C.Width = this.Width;
                    if (C.Name != "Pnl_start") // pour ne pas deplacer le pannel de start-> elle est géré aprés avec la taille de la barre d'état
                    {
                        // Pnl_start keeps its Left; its Top is set later from Pnl_retour's height.
                        C.Left = 1; // pour toutes les fenêtres il y a un décalage de 1
                    }
                }
                foreach (Control X in C.Controls) // pour chaque controle dans les controles
                {
                    // Same prefix test for LinkLabel over 30 characters; only link labels with a
                    // Tag take part, and the 30-character Substring needs the child's ToString()
                    // to be at least that long.
                    if (X.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel" && X.Tag != null) // scénario ou bouton géré avec des scénarios
                    // mais pas les linklabels des opérations voulues pour le moment par step_scenario avec les tags mis properitétaire du panel
                    {
                        try
                        {
                            // Convert.ToInt16 throws on a non-numeric or out-of-range Tag; the
                            // empty catch skips such a link, so only numeric tags reach the
                            // panel's list.
                            int ID_Scen = Convert.ToInt16(X.Tag.ToString());
                            // Appends to the panel's Tag, building a list such as "3;7;12;" from
                            // the scenario IDs of its link labels; running this twice would
                            // duplicate the entries.
                            C.Tag += ID_Scen.ToString() + ";";
                        }
                        catch
                        { }
                    }
                }
            }

            // Création des liens pour les scénarios
            for (int k = 0; k < 10; k++)
            {
                // Panel scénarios
                this.Lbl_etape_scenar[k] = new System.Windows.Forms.Label();
                this.Pnl_scenarios.Controls.Add(this.Lbl_etape_scenar[k]);
                this.Lbl_etape_scenar[k].AutoSize = false;
                this.Lbl_etape_scenar[k].Size = new System.Drawing.Size(35, 18);
                // Rows are 18 px apart starting at y = 70, so row 9 sits at y = 232; the panel
                // height set after the loops depends on this.
                this.Lbl_etape_scenar[k].Location = new System.Drawing.Point(5, 70 + 18 * k);
                this.Lbl_etape_scenar[k].Name = "Lbl_etape_scenario_" + k;
                this.Lbl_etape_scenar[k].Text = "xxx";
                this.Lbl_etape_scenar[k].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Lbl_etape_scenar[k].Visible = true;
                // Choix de l'opération à faire sur la production
                this.Chx_operation_scenar[k] = new System.Windows.Forms.LinkLabel();
                this.Pnl_scenarios.Controls.Add(this.Chx_operation_scenar[k]);
                this.Chx_operation_scenar[k].AutoSize = false;
                this.Chx_operation_scenar[k].Size = new System.Drawing.Size(80, 18);
                this.Chx_operation_scenar[k].Location = new System.Drawing.Point(42, 70 + 18 * k);
                this.Chx_operation_scenar[k].Name = "Chx_operation_scenar_" + k;
                this.Chx_operation_scenar[k].Text = "Ecrire 1 octet";
                this.Chx_operation_scenar[k].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Chx_operation_scenar[k].Click += new System.EventHandler(this.Chx_operation_scenar_Click);
                this.Chx_operation_scenar[k].Visible = true;

                this.Chx_prod_scenar[k] = new System.Windows.Forms.LinkLabel();
                this.Pnl_scenarios.Controls.Add(this.Chx_prod_scenar[k]);
                this.Chx_prod_scenar[k].AutoSize = false;
                this.Chx_prod_scenar[k].Size = new System.Drawing.Size(30, 18);
                this.Chx_prod_scenar[k].Location = new System.Drawing.Point(130, 70 + 18 * k);
                this.Chx_prod_scenar[k].Name = "Chx_prod_scenar_" + k;
                this.Chx_prod_scenar[k].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Chx_prod_scenar[k].Click += new System.EventHandler(this.Chx_prod_scenar_Click);
                this.Chx_prod_scenar[k].Visible = true;

                this.Chx_adresse_scenar[k] = new System.Windows.Forms.LinkLabel();
                this.Pnl_scenarios.Controls.Add(this.Chx_adresse_scenar[k]);
                this.Chx_adresse_scenar[k].AutoSize = false;
                this.Chx_adresse_scenar[k].Size = new System.Drawing.Size(40, 18);
                this.Chx_adresse_scenar[k].Location = new System.Drawing.Point(179, 70 + 18 * k);
                this.Chx_adresse_scenar[k].Name = "Chx_adresse_scenar_" + k;
                this.Chx_adresse_scenar[k].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Chx_adresse_scenar[k].Click += new System.EventHandler(this.Chx_adresse_scenar_Click);
                this.Chx_adresse_scenar[k].Visible = true;
            }
            // Création et réglage taille des boutons des numéros de production
            byte Col_Lbl_stat_prod = 0; // ce format (byte) permet de gagner de la place 8 bits -> valeurs entre 0 et 255
            for (byte Ind_Lbl_stat_prod = 0; Ind_Lbl_stat_prod < 24; Ind_Lbl_stat_prod++)
            {
                // Labels numéros de productions
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod] = new System.Windows.Forms.Label();
                this.Pnl_statuts.Controls.Add(this.Lbl_statuts_prod[Ind_Lbl_stat_prod]);
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].AutoSize = false;
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].ForeColor = Color.White;
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Font = ChangeFontSize(this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Font, 12F);
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Size = new System.Drawing.Size(40, 22);
                // Four labels per row: 47 px column pitch and 25 px row pitch; index 5 gives
                // column 1, row 1, at (52, 30).
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Location = new System.Drawing.Point(47 * Col_Lbl_stat_prod + 5, 25 * (int)(Ind_Lbl_stat_prod / 4) + 5);
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Name = "Lbl_statuts_" + Ind_Lbl_stat_prod;
                // Slot labels show production numbers 101 to 124, and this text is what a click
                // passes to Detection_configuration.
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Text = (Ind_Lbl_stat_prod + 101).ToString();
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Visible = true;
                this.Lbl_statuts_prod[Ind_Lbl_stat_prod].Click += new System.EventHandler(this.Lbl_statuts_prod_Click);

                // Col_Lbl_stat_prod cycles 0,1,2,3 so it stays in step with Ind_Lbl_stat_prod / 4
                // for the row.
                if (Col_Lbl_stat_prod < 3)
                {
                    Col_Lbl_stat_prod++;
                }
                else
                {
                    Col_Lbl_stat_prod = 0;
                }
            }
            // Création des labels de résultats des scénarios 
            for (int M = 0; M < 5; M++)
            {
                // Labels étapes de scénarios
                this.Lbl_etape[M] = new System.Windows.Forms.Label();
                this.Pnl_result_scen.Controls.Add(this.Lbl_etape[M]);
                this.Lbl_etape[M].AutoSize = false;
                this.Lbl_etape[M].Size = new System.Drawing.Size(56, 18);
                this.Lbl_etape[M].Name = "Lbl_etape_" + M;
                this.Lbl_etape[M].Text = "Etape 120";
                this.Lbl_etape[M].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Lbl_etape[M].Visible = true;
                this.Lbl_etape[M].ForeColor = Color.White;
                // Step labels are placed 7 px below their result label (10 against 3) so the 18 px
                // text lines up with the 25 px result box.
                this.Lbl_etape[M].Location = new System.Drawing.Point(3, 10 + 30 * M);
                // Labels résultats de scénarios
                this.Lbl_resultat[M] = new System.Windows.Forms.Label();
                this.Pnl_result_scen.Controls.Add(this.Lbl_resultat[M]);
                this.Lbl_resultat[M].AutoSize = false;
                this.Lbl_resultat[M].Size = new System.Drawing.Size(125, 25);
                this.Lbl_resultat[M].Location = new System.Drawing.Point(65, 3 + 30 * M);
                this.Lbl_resultat[M].Name = "Lbl_resultat_" + M;
                this.Lbl_resultat[M].Text = "xxx";
                this.Lbl_resultat[M].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.Lbl_resultat[M].Visible = true;
                this.Lbl_resultat[M].BackColor = Color.RoyalBlue;
                this.Lbl_resultat[M].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.Lbl_resultat[M].Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                this.Lbl_resultat[M].ForeColor = Color.White;
                // This overrides the TopCenter alignment set a few lines above, so results are
                // right-aligned.
                this.Lbl_resultat[M].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            }
            // Row 9 bottom is 70 + 18 * 9 + 18 = 250, so the scenario panel is 260 px high.
            Pnl_scenarios.Height = this.Lbl_etape_scenar[9].Bottom + 10;
            this.Pnl_taille.Left = 0;
            this.Pnl_taille.Width = this.Width;
            this.Pnl_taille.Height = 28;
            // Pins the size panel to the bottom of the 305 px window, above a 6 px margin, using
            // Pnl_retour's height.
            this.Pnl_taille.Top = this.Height - this.Pnl_retour.Height - 6;
            this.Pnl_start.Top = this.Pnl_retour.Height;
            this.Pnl_communication.Left = 0;
            // Remplissage de la map PLC avec le fichier excel
            Load_MAP();
            this.Lbl_start_infos.BringToFront();
            this.Lbl_start_infos.Visible = true;
            // Lancement de l'application en mode configuration
            Ouvrir_configuration();
            // première mise à jour d'affichage
            Mise_a_jour_affichage();
        }
        private void Lbl_statuts_prod_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Label Lbl_click = (System.Windows.Forms.Label)sender;
            // Slots shown as "." or coloured red are not startable, so clicks on them are ignored.
            if (Lbl_click.Text != "." && Lbl_click.BackColor != System.Drawing.Color.Red) // on enlève les départs interdit reperés par les couleurs sur les boutons et sans numéros            
            {
                Detection_configuration(Lbl_click.Text); // Appel du sous programme qui détermine la configuration
                // Place_libre runs after the configuration is chosen so that the frame colour
                // reflects the remaining free slots.
                Place_libre(); // remet la couleur du cadre de configuration à blanc si plus de place
                // The cursor and the enabled state are restored here after the configuration steps
                // have run.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.Enabled = true;
            }
        }
    }
}
