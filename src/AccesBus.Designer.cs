using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;

namespace SETLINE
{
	/// <summary>
	/// Description résumée de AccesBus.
	/// </summary>
	/// 
	public class AccesBus : System.Windows.Forms.Form
	{ 
		#region Designer        
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView Trv_Bus;
        private System.Windows.Forms.Button Btn_menu_ajouter_noeud;
        private System.Windows.Forms.Panel Pnl_communication;
        private System.Windows.Forms.Button Btn_ajouter_noeud;
        private System.Windows.Forms.Button Btn_retour;
        private System.Windows.Forms.LinkLabel Chx_peripherique;
        private System.Windows.Forms.Label Lbl_peripherique;
        private System.Windows.Forms.Label Lbl_connexion;
        private System.Windows.Forms.LinkLabel Chx_vitesse_modbus;
        private System.Windows.Forms.Label Lbl_vitesse_modbus;
        private System.Windows.Forms.Panel Pnl_configure;
        private System.Windows.Forms.PictureBox Pic_indicateur;
        private System.Windows.Forms.PictureBox Pic_retour_config;
        private System.Windows.Forms.Label Lbl_info_configure;
        private System.Windows.Forms.TextBox Valeur_num;
        private System.Windows.Forms.Button Btn_ok;
        private System.Windows.Forms.Label Titre;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel Chx_nom_noeud;
        private System.Windows.Forms.Label Lbl_nom_noeud;
        private System.Windows.Forms.LinkLabel Chx_connexion;
        private System.Windows.Forms.Label Lbl_titre_comm;
        private Fonctions_generales Fcts = new Fonctions_generales();

        public AccesBus()
        {
            InitializeComponent();
        }

        private void AccesBus_Load(object sender, System.EventArgs e)
        {
            Width = 250;
            Height = 305;
            // on rempli l'image du bouton retour
            Pic_retour_config.Image = imageList1.Images[0];
            // on lit les noeuds qui sont dans le fichier config.ini
            if (Globale.fichier_ini.GetValue("BUS", "i_Noeuds") != "")
            {
                nbre_noeuds = Convert.ToByte(Globale.fichier_ini.GetValue("BUS", "i_Noeuds"));
                for (int L = 0; L < nbre_noeuds; L++)
                {
                    this.Trv_Bus.Nodes.Add(Globale.fichier_ini.GetValue("BUS", "i_Noeud " + L.ToString()));
                    this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes.Add("Paramètres du noeud");
                    this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Globale.fichier_ini.GetValue("BUS", "i_Noeud " + L.ToString() + " connexion"));
                    this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Globale.fichier_ini.GetValue("BUS", "i_Noeud " + L.ToString() + " peripherique"));
                    this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Globale.fichier_ini.GetValue("BUS", "i_Noeud " + L.ToString() + " vitesse"));
                }
            }
        }

        private void AccesBus_KeyUp(object sender, System.Windows.Forms.KeyEventArgs KeyPress)
        {
            // la touche entrée pour valider les données
            if ((KeyPress.KeyValue == 13) && (Pnl_configure.Visible && Btn_ok.Visible))
            {
                Btn_ok_Click(sender, null);
            }
        }
        #endregion


        #region Page_BUS_Fonctions
        // mise à jour de l'affichage
        public void Mise_a_jour_affichage()
        {
            bool Verif;

            // si le type de connexion n'a pas été défini
            if (Chx_connexion.Text == "?") 
            { 
                Chx_connexion.Text = connexion[2];
            }
            if (Chx_connexion.Text == connexion[0])
            {// port série
                Globale.ListSerialPortdevices("");
                if (Globale.Interfaces_Portserie[0] == null)
                {
                    this.Chx_peripherique.Text = "Non disponible";
                    Btn_ajouter_noeud.Enabled = false;
                }
                else
                {
                    Verif = false;
                    // on vérifie que le périphérique sélectionné est dans la liste
                    for (int L = 0; L < Globale.Interfaces_Portserie.Length; L++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_Portserie[L])
                        { 
                            Verif = true;
                            break;
                        }
                    }
                    // s'il n'est pas dans la liste des périphériques, on sélectionne le premier périphérique de la liste
                    if (!Verif)
                    {
                        Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
                    }
                    if (Array.IndexOf(Vitesse_modbus, Chx_vitesse_modbus.Text) < 0)
                    {
                        Chx_vitesse_modbus.Text = "9600";
                    }
                    Chx_vitesse_modbus.Enabled = true;
                    Btn_ajouter_noeud.Enabled = true;
                }
            }
            // si peripherique Ethernet
            else if (Chx_connexion.Text == connexion[1])
            {
                // séparation des classes d'adresses pour vérifier qu'il n'y a pas d'erreur
                char[] Classes = { '.' };
                string[] Classe = Chx_peripherique.Text.Split(Classes); ;
                // une adresse IP valide comporte 4 classes
                if (Classe.Length == 4)
                {
                    // on vérifie que les classes sont valides
                    try
                    {
                        for (int L = 0; L < 4; L++)
                        {
                            Convert.ToByte(Classe[L]);
                        }
                        // les classes étant valides, on peut les reconstituer en une adresse (chaque classe ne peut être > 255)
                        Globale.Interface_Ethernet = Convert.ToString(Convert.ToByte(Classe[0])) + "." +
                                                Convert.ToString(Convert.ToByte(Classe[1])) + "." +
                                                Convert.ToString(Convert.ToByte(Classe[2])) + "." +
                                                Convert.ToString(Convert.ToByte(Classe[3]));
                    }
                    catch
                    {
                        // il y a une erreur car l'adresse n'est pas valide 
                    }
                }
                Chx_peripherique.Text = Globale.Interface_Ethernet;
                Chx_vitesse_modbus.Text = "Défini par le périphérique";
                Chx_vitesse_modbus.Enabled = false;
                Btn_ajouter_noeud.Enabled = true;
            }
            // si USB
            else if (Chx_connexion.Text == connexion[2])
            {
                Globale.ListUSBDevices("", false);
                if (Globale.Interfaces_USB[0] == null)
                {
                    this.Chx_peripherique.Text = "Non disponible";
                    Btn_ajouter_noeud.Enabled = false;
                }
                else
                {
                    Verif = false;
                    // on vérifie que le périphérique sélectionné est dans la liste
                    for (int L = 0; L < Globale.Interfaces_USB.Length; L++)
                    {
                        if (Chx_peripherique.Text == Globale.Interfaces_USB[L])
                        { 
                            Verif = true;
                            break;
                        }
                    }
                    // s'il n'est pas dans la liste des périphériques, on sélectionne le premier périphérique de la liste
                    if (!Verif)
                    {
                        Chx_peripherique.Text = Globale.Interfaces_USB[0];
                    }
                    if (Array.IndexOf(Vitesse_modbus, Chx_vitesse_modbus.Text) < 0)
                    {
                        Chx_vitesse_modbus.Text = "9600";
                    }
                    Chx_vitesse_modbus.Enabled = true;
                    Btn_ajouter_noeud.Enabled = true;
                }
            }
            else if (Chx_connexion.Text == connexion[3])
            {
                Chx_peripherique.Text = "Non disponible";
                Btn_ajouter_noeud.Enabled = false;            
            }
            // enregistrement des choix
            Globale.fichier_ini.SetValue("COMMUNICATION", "i_Connection", Fcts.Recup_index(Chx_connexion.Text, connexion).ToString());
            Globale.fichier_ini.SetValue("COMMUNICATION", "i_Peripherique", Chx_peripherique.Text);

            Globale.fichier_ini.Save();          	
        }

        // on ouvre le panel pour ajouter un noeud au bus
        private void Btn_menu_ajouter_noeud_Click(object sender, System.EventArgs e)
        {
            Mise_a_jour_affichage();
            Chx_nom_noeud.Text = "BUS " + (this.Trv_Bus.Nodes.Count).ToString();
            // si panel non ouvert
            if (!Pnl_communication.Visible)
            {
                Pnl_communication.Top = -Pnl_communication.Height;
                Pnl_communication.Left = 0;
                Pnl_communication.Visible = true;
                Pnl_communication.BringToFront();
                do
                {                    
                    this.Pnl_communication.Top = this.Pnl_communication.Top + 2;
                } while (this.Pnl_communication.Top < 0);
            }
        }

        // Bouton retour du panel de configuration de la communication via le Bus
        private void Btn_retour_Click(object sender, System.EventArgs e)
        {
            do
            {
                Pnl_communication.Top = Pnl_communication.Top - 2;
            } while (this.Pnl_communication.Top > -this.Pnl_communication.Height);
            Pnl_communication.Visible = false;
        }


        // retour des valeurs des panneaux d'options de configuration
        public void Retour_config(object sender, System.EventArgs e)
        {
            System.Windows.Forms.LinkLabel Chx = (System.Windows.Forms.LinkLabel)sender;
            Retour_chx.Text = Chx.Text;
            Stop_Configurer();
            Mise_a_jour_affichage();
        }

        // Fin du panel de configuration et des options
        private void Stop_Configurer()
        {
            int Increment;
            // on remet la couleur de fond des panels en cours
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible)
                {
                    ctrl.BackColor = Color.Cornsilk;
                }
            }
            // panel de la configuration du BUS
            this.Trv_Bus.BackColor = Color.White;
            Pnl_communication.BackColor = Color.Gainsboro;
            // on remet toutes les commandes en service si elles étaient actives
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible)
                {
                    ctrl.Enabled = true;
                }
            }
            this.BackColor = Color.Cornsilk;
            // on ferme le volet du choix des paramètres si il n'est pas déjà fermé
            Increment = Pnl_configure.Width;
            do
            {
                Pnl_configure.Left = Pnl_configure.Left + 6;
                Pnl_configure.Width = Pnl_configure.Width - 12;
                Pnl_configure.Height = Pnl_configure.Height - (Increment / ((Titre.Width + Pic_retour_config.Width) / 12));
            } while (Pnl_configure.Width > 12);
            Pnl_configure.Visible = false;
            this.Focus();
            this.Retour_chx.Focus();
        }


        // Panel de configuration
        public void Configurer(System.Windows.Forms.LinkLabel Source, string Nom, byte Valnum, string[] Liste, float Val_min, float Val_max, int Pos_virg, string Unite)
        {
            // suppression des labels créés par le panel précédent (s'ils existent)
            bool Existe;
            int Increment;
            System.Windows.Forms.Control Cont = null;
            do
            {
                Existe = false;
                foreach (Control contrl in Pnl_configure.Controls)
                {
                    if ((contrl.Tag != null) && (contrl.Tag.ToString() == "linklabel"))
                    {
                        Cont = contrl;
                        Existe = true;
                        break;
                    }
                }
                if (Existe)
                {
                    Cont.Visible = false;
                    Cont.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            } while (Existe);

            // on grise les contrôles qui ne sont pas utile pour la configuration
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.Visible)
                {
                    ctrl.BackColor = Color.LightGray;
                    ctrl.Enabled = false;
                }
            }            
            this.BackColor = Color.LightGray;

            // la source sert à retourné les nouvelles valeurs, il faut la retenir
            Retour_chx = Source;
            // on écrit le titre
            Titre.Text = Nom;
            // on ajoute Titre car il doit rester à la fin sinon le panel diminue trop
            Increment = Titre.Height;

            // ************************************************* //
            // Panel pour l'acces au BUS
            // ************************************************* //
            // si mode liste
            if (Valnum == 0)
            {
                // on efface l'afficheur numérique
                this.Valeur_num.Visible = false;
                this.Btn_ok.Visible = false;
                this.Lbl_info_configure.Visible = false;
                this.Pic_indicateur.Visible = true;
                // on ajoute la liste au panel
                int Idx = 0;
                for (int L = 0; L < Liste.Length; L++)
                {
                    if (Liste[L] != null)
                    {
                        // on ajoute que les lignes non vides
                        System.Windows.Forms.LinkLabel Lk = new System.Windows.Forms.LinkLabel();
                        Pnl_configure.Controls.Add(Lk);
                        Lk.Size = new Size(Titre.Width, Titre.Height);
                        Lk.Location = new Point(10, Idx * Lk.Height + Titre.Height + Titre.Top);
                        Idx++;
                        Lk.Name = "param_" + Liste[L];
                        Lk.TabIndex = 1;
                        Lk.Tag = "linklabel";
                        Lk.Text = Liste[L];
                        Lk.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        Lk.Visible = true;
                        // on met l'indicateur à la ligne sélectionnée
                        if (Lk.Text == Retour_chx.Text)
                        {
                            Lk.ForeColor = Color.Red;
                            Pic_indicateur.Top = Lk.Top;
                            Pic_indicateur.Left = 2;
                        }
                        else
                        {
                            Lk.ForeColor = Color.RoyalBlue;
                        }
                        Increment = Lk.Top + Titre.Height;
                        // dès qu'on a cliqué sur le lien, on ferme le volet 
                        Lk.Click += new EventHandler(this.Retour_config);
                    }
                }
            }// fin mode liste
            // mode affichage numérique entier
            else if (Valnum == 1)
            {
                // on efface l'indicateur
                Pic_indicateur.Visible = false;
                // on affiche l'afficheur numérique
                this.Valeur_num.Visible = true;
                this.Btn_ok.Visible = true;
                this.Btn_ok.Enabled = true;
                // la sélection des valeurs autorisées (elles sont en entiers mais comprennent souvent des décimales)
                Valeur_mini = Val_min;
                Valeur_maxi = Val_max;
                Position_virgule = Pos_virg;
                // on affiche les valeurs d'entrées pour guider l'utilisateur
                Val_min = Val_min / (float)Math.Pow(10, Pos_virg);
                Val_max = Val_max / (float)Math.Pow(10, Pos_virg);
                Lbl_info_configure.Text = "De " + Val_min.ToString("F" + Pos_virg) + " à " + Val_max.ToString("F" + Pos_virg) + " " + Unite;
                Lbl_info_configure.Visible = true;
                // on remet la valeur actuelle dans le champ de saisie
                Valeur_num.Text = Retour_chx.Text;
                Increment = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }// fin du mode affichage numérique entier
            else if (Valnum == 2)
            {
                // on efface l'indicateur
                this.Pic_indicateur.Visible = false;
                // on affiche l'afficheur numérique
                this.Valeur_num.Visible = true;
                this.Btn_ok.Visible = true;
                this.Btn_ok.Enabled = true;
                // affichage de l'unité
                this.Lbl_info_configure.Text = Unite;
                this.Lbl_info_configure.Visible = true;
                // saisie libre, sans contrôle de plage
                Position_virgule = 5;
                // on remet la valeur actuelle dans le champ de saisie
                this.Valeur_num.Text = Retour_chx.Text;
                Increment = Lbl_info_configure.Top + Lbl_info_configure.Height;
            }
            
            Increment = Increment + Titre.Height / 2;
            // on positionne la hauteur du panel et on l'affiche
            if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height + Increment < this.Height)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height;
            }
            else if (Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Increment > 0)
            {
                Pnl_configure.Top = Retour_chx.Top + Retour_chx.Parent.Top + Retour_chx.Height - Increment;
            }
            else
            {
                Pnl_configure.Top = 0;
                this.Height = Increment + 28;
            }

            // on initialise les coordonnées du panel avant de la faire glisser en animation
            Pnl_configure.Left = this.Width / 2;
            Pnl_configure.Width = 0;
            Pnl_configure.Height = 0;
            Pnl_configure.Visible = true;
            Pnl_configure.BringToFront();
            do
            {
                Pnl_configure.Left = Pnl_configure.Left - 6;
                Pnl_configure.Width = Pnl_configure.Width + 12;
                Pnl_configure.Height = Pnl_configure.Height + (Increment / ((Titre.Width + Pic_retour_config.Width) / 12));
            } while (Pnl_configure.Width < (Titre.Width + Pic_retour_config.Width));

            Pnl_configure.Width = Titre.Width + Pic_retour_config.Width;
            Pnl_configure.Left = (this.Width - Pnl_configure.Width) / 2;
            // on redimensionne si la fin de l'animation diverge des calculs
            Pnl_configure.Height = Increment;
            Valeur_num.Focus();
            Valeur_num.SelectAll();
        }        
        #endregion

        #region Page_BUS_Evenements

        #region Communication
        private void Chx_connexion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0, 0, 0, "");
        }

        private void Chx_peripherique_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Mise_a_jour_affichage();
            if (Chx_connexion.Text == connexion[0])
            {   //  Interfaces Port Série
                Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0, 0, 0, "");
            }
            else if (Chx_connexion.Text == connexion[1])
            {   // Ethernet
                Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0, 0, 0, "Adresse IP de l'interface");
            }
            else if (Chx_connexion.Text == connexion[2])
            {
                if (Globale.Interfaces_USB[0] != null)
                {   //  Interfaces USB
                    Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0, 0, 0, "");
                }
            }
        }



        private void Chx_vitesse_modbus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_vitesse_modbus, Lbl_vitesse_modbus.Text, 0, Vitesse_modbus, 0, 0, 0, "");
        }
        #endregion


        // *************   ajouter un noeud ************************//
        private void Btn_ajouter_noeud_Click(object sender, System.EventArgs e)
        {
            // ajouter le noeud à la suite des autres noeuds
            this.Trv_Bus.Nodes.Add(Chx_nom_noeud.Text);
            this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes.Add("Paramètres du noeud");
            this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Chx_connexion.Text);
            this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Chx_peripherique.Text);
            this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Nodes[0].Nodes.Add(Chx_vitesse_modbus.Text);

            // mettre à jour le fichier config.ini 
            Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(this.Trv_Bus.Nodes.Count - 1), Chx_nom_noeud.Text);
            Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(this.Trv_Bus.Nodes.Count - 1) + " connexion", Chx_connexion.Text);
            Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(this.Trv_Bus.Nodes.Count - 1) + " peripherique", Chx_peripherique.Text);
            Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(this.Trv_Bus.Nodes.Count - 1) + " vitesse", Chx_vitesse_modbus.Text);
            // on incrémente le nombre de noeuds du bus
            nbre_noeuds++;
            // on met à jour le nombre total de noeuds sur le bus
            Globale.fichier_ini.SetValue("BUS", "i_Noeuds", nbre_noeuds.ToString());
            Globale.fichier_ini.Save(); 
            // on ferme le panel 
            this.Btn_retour_Click(this, null);

            // on met à jour l'arborecense sur les noeuds présents
            this.Trv_Bus.Nodes[this.Trv_Bus.Nodes.Count - 1].Expand();
        }


        // *** Panel de configuration  ******** //
        // Boutons retour du panneau de paramétrage //            
        private void Pic_retour_config_Click(object sender, System.EventArgs e)
        {
            Stop_Configurer();
        }
        #endregion

        #region BUS_Fonctions_de_communication
        // récupérer les infos sur les esclaves en cours sur le port série
        // appelé par Tmr_online
        private void Tmr_online_Tick(object sender, System.EventArgs e)
        {
            byte[] Donnees = new byte[10];
            uint[] Vitesses = { 9600, 19200, 1200, 2400, 4800 };
            byte Index_vitesse = 0;
            try
            {
                if (nbre_noeuds > 0)
                {
                    if (!blocage_comm)
                    {
                        blocage_comm = true;
                        if (interroge_noeud >= Trv_Bus.Nodes.Count)
                        {
                            interroge_noeud = 0;
                        }
                        // on efface les résultats de l'interrogation précédente
                        while (Trv_Bus.Nodes[interroge_noeud].Nodes.Count > 1)
                        {
                            Trv_Bus.Nodes[interroge_noeud].Nodes.RemoveAt(1);
                        }
                        Trv_Bus.Nodes[interroge_noeud].Nodes.Add("1 ?");
                        interroge_esclave = 1;
                        while (interroge_esclave < 255)
                        {
                            Trv_Bus.Nodes[interroge_noeud].Nodes[Trv_Bus.Nodes[interroge_noeud].Nodes.Count - 1].Text = "n° " + interroge_esclave.ToString() + " ?";
                            Donnees[0] = 0;
                            // correspondance entre la liste des vitesses affichées et la table des vitesses
                            Index_vitesse = Convert.ToByte(Fcts.Recup_index(Trv_Bus.Nodes[interroge_noeud].Nodes[0].Nodes[2].Text, Vitesse_modbus));
                            if (Index_vitesse < 3)
                            {
                                Index_vitesse += 2;
                            }
                            else
                            {
                                Index_vitesse -= 3;
                            }
                            Cle_comm = Globale.Ajouter_communication("BUS", Cle_comm.ToString(), Trv_Bus.Nodes[interroge_noeud].Nodes[0].Nodes[0].Text, Trv_Bus.Nodes[interroge_noeud].Nodes[0].Nodes[1].Text, Vitesses[Index_vitesse].ToString(), "true", interroge_esclave.ToString(), "lecture mot", 5000, 1, Donnees, 0, true);
                            if (Attente_reponse(Cle_comm))
                            {
                                // l'esclave a répondu
                                Donnees[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm].SubItems[11].Text);
                                Trv_Bus.Nodes[interroge_noeud].Nodes[Trv_Bus.Nodes[interroge_noeud].Nodes.Count - 1].Text = Donnees[0].ToString();
                                Trv_Bus.Nodes[interroge_noeud].Nodes.Add(interroge_esclave.ToString() + " !");
                            }
                            Globale.CommView.Items[Cle_comm].SubItems[2].Text = "S";
                            interroge_esclave++;
                        }
                        interroge_noeud++;
                        blocage_comm = false;
                    }
                }
                else
                {
                    blocage_comm = false;
                }
            }
            catch
            {
                blocage_comm = false;
            }
        }
        #endregion

        private void Chx_nom_noeud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Configurer(Chx_nom_noeud, "Nom du noeud",2, null, 0, 0, 0, "");
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            Btn_ok.Enabled = false;
            // contrôle des entrées
            if (Position_virgule < 5)
            {
                // on vérifie si la valeur entrée est correcte dans la plage
                Retour_chx.Text = Fcts.Tests_valeur(false, Retour_chx.Text, Valeur_num.Text, Position_virgule, Valeur_mini, Valeur_maxi);
            }
            else
            {
                Retour_chx.Text = this.Valeur_num.Text;
            }

            Mise_a_jour_affichage();
            Stop_Configurer();

        }

        private void Btn_supprimer_noeud_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode Noeud = Trv_Bus.SelectedNode;
                while (Noeud.Parent != null)
                {
                    Noeud = Noeud.Parent;
                }
                if (MessageBox.Show("Voulez-vous vraiment enlever le noeud " + Noeud.Text + "?",
                        "SETLINE", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // mise à jour du nombre de noeuds dans le fichier
                    Globale.fichier_ini.RemoveSection("BUS");
                    Noeud.Remove();
                    nbre_noeuds--;


                    // on met le nombre de noeuds à jour
                    Globale.fichier_ini.SetValue("BUS", "i_Noeuds", nbre_noeuds.ToString());
                    // on met toutes les valeurs du bus à jour dans le fichier
                    for (int L = 0; L < nbre_noeuds; L++)
                    {
                        Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(L), Trv_Bus.Nodes[L].Text);
                        Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(L) + " connexion", Trv_Bus.Nodes[L].Nodes[0].Nodes[0].Text);
                        Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(L) + " peripherique", Trv_Bus.Nodes[L].Nodes[0].Nodes[1].Text);
                        Globale.fichier_ini.SetValue("BUS", "i_Noeud " + Convert.ToString(L) + " vitesse", Trv_Bus.Nodes[L].Nodes[0].Nodes[2].Text);
                    }
                    // on sauvegarde le fichier
                    Globale.fichier_ini.Save();          
                    
                }
            }
            catch { }
        }

        // attendre la fin de la mesure ou l'expiration d'un temps d'attente
        private bool Attente_reponse(int ligne)
        {
            bool Boucle = true;
            do
            {
                try
                {
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
                    {
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {   // réponse OK
                            Boucle = false;
                            return true;
                        }
                        else if (Globale.CommView.Items[ligne].SubItems[2].Text == "I")
                        {   // communication impossible
                            Boucle = false;
                            return false;
                        }
                        else
                        {
                            System.Windows.Forms.Application.DoEvents();	//**** permet à la fenêtre d'être réactive
                        }
                    }
                    // on teste que le programme est toujours en fonctionnement
                    if (this.IsDisposed)
                    {
                        this.Close();
                        return false;
                    }
                    if (this.MdiParent.IsDisposed)
                    {
                        this.Close();
                        return false;
                    }
                    if (Globale.Running < 2)
                    {
                        this.Close();
                        return false;
                    }
                }
                catch
                {
                    Boucle = false;
                }
            } while (Boucle);
            return false;
        }



		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccesBus));
            this.Trv_Bus = new System.Windows.Forms.TreeView();
            this.Btn_menu_ajouter_noeud = new System.Windows.Forms.Button();
            this.Pnl_communication = new System.Windows.Forms.Panel();
            this.Lbl_titre_comm = new System.Windows.Forms.Label();
            this.Chx_nom_noeud = new System.Windows.Forms.LinkLabel();
            this.Lbl_nom_noeud = new System.Windows.Forms.Label();
            this.Chx_vitesse_modbus = new System.Windows.Forms.LinkLabel();
            this.Lbl_vitesse_modbus = new System.Windows.Forms.Label();
            this.Btn_ajouter_noeud = new System.Windows.Forms.Button();
            this.Btn_retour = new System.Windows.Forms.Button();
            this.Chx_peripherique = new System.Windows.Forms.LinkLabel();
            this.Lbl_peripherique = new System.Windows.Forms.Label();
            this.Chx_connexion = new System.Windows.Forms.LinkLabel();
            this.Lbl_connexion = new System.Windows.Forms.Label();
            this.Pnl_configure = new System.Windows.Forms.Panel();
            this.Pic_indicateur = new System.Windows.Forms.PictureBox();
            this.Pic_retour_config = new System.Windows.Forms.PictureBox();
            this.Lbl_info_configure = new System.Windows.Forms.Label();
            this.Valeur_num = new System.Windows.Forms.TextBox();
            this.Btn_ok = new System.Windows.Forms.Button();
            this.Titre = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Tmr_online = new System.Windows.Forms.Timer(this.components);
            this.Btn_supprimer_noeud = new System.Windows.Forms.Button();
            this.Pnl_communication.SuspendLayout();
            this.Pnl_configure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).BeginInit();
            this.SuspendLayout();
            // 
            // Trv_Bus
            // 
            this.Trv_Bus.Location = new System.Drawing.Point(0, 0);
            this.Trv_Bus.Name = "Trv_Bus";
            this.Trv_Bus.ShowNodeToolTips = true;
            this.Trv_Bus.Size = new System.Drawing.Size(197, 273);
            this.Trv_Bus.TabIndex = 1;
            // 
            // Btn_menu_ajouter_noeud
            // 
            this.Btn_menu_ajouter_noeud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_menu_ajouter_noeud.BackgroundImage")));
            this.Btn_menu_ajouter_noeud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_menu_ajouter_noeud.Location = new System.Drawing.Point(203, 6);
            this.Btn_menu_ajouter_noeud.Name = "Btn_menu_ajouter_noeud";
            this.Btn_menu_ajouter_noeud.Size = new System.Drawing.Size(35, 35);
            this.Btn_menu_ajouter_noeud.TabIndex = 2;
            this.Btn_menu_ajouter_noeud.UseVisualStyleBackColor = true;
            this.Btn_menu_ajouter_noeud.Click += new System.EventHandler(this.Btn_menu_ajouter_noeud_Click);
            // 
            // Pnl_communication
            // 
            this.Pnl_communication.BackColor = System.Drawing.Color.Gainsboro;
            this.Pnl_communication.Controls.Add(this.Lbl_titre_comm);
            this.Pnl_communication.Controls.Add(this.Chx_nom_noeud);
            this.Pnl_communication.Controls.Add(this.Lbl_nom_noeud);
            this.Pnl_communication.Controls.Add(this.Chx_vitesse_modbus);
            this.Pnl_communication.Controls.Add(this.Lbl_vitesse_modbus);
            this.Pnl_communication.Controls.Add(this.Btn_ajouter_noeud);
            this.Pnl_communication.Controls.Add(this.Btn_retour);
            this.Pnl_communication.Controls.Add(this.Chx_peripherique);
            this.Pnl_communication.Controls.Add(this.Lbl_peripherique);
            this.Pnl_communication.Controls.Add(this.Chx_connexion);
            this.Pnl_communication.Controls.Add(this.Lbl_connexion);
            this.Pnl_communication.Location = new System.Drawing.Point(275, 38);
            this.Pnl_communication.Name = "Pnl_communication";
            this.Pnl_communication.Size = new System.Drawing.Size(247, 161);
            this.Pnl_communication.TabIndex = 47;
            this.Pnl_communication.Visible = false;
            // 
            // Lbl_titre_comm
            // 
            this.Lbl_titre_comm.AutoSize = true;
            this.Lbl_titre_comm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_titre_comm.Location = new System.Drawing.Point(28, 6);
            this.Lbl_titre_comm.Name = "Lbl_titre_comm";
            this.Lbl_titre_comm.Size = new System.Drawing.Size(185, 13);
            this.Lbl_titre_comm.TabIndex = 89;
            this.Lbl_titre_comm.Text = "Choix des paramètres du noeud";
            // 
            // Chx_nom_noeud
            // 
            this.Chx_nom_noeud.Location = new System.Drawing.Point(112, 30);
            this.Chx_nom_noeud.Name = "Chx_nom_noeud";
            this.Chx_nom_noeud.Size = new System.Drawing.Size(120, 13);
            this.Chx_nom_noeud.TabIndex = 88;
            this.Chx_nom_noeud.TabStop = true;
            this.Chx_nom_noeud.Tag = "";
            this.Chx_nom_noeud.Text = "BUS";
            this.Chx_nom_noeud.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_nom_noeud_LinkClicked);
            // 
            // Lbl_nom_noeud
            // 
            this.Lbl_nom_noeud.AutoSize = true;
            this.Lbl_nom_noeud.Location = new System.Drawing.Point(15, 30);
            this.Lbl_nom_noeud.Name = "Lbl_nom_noeud";
            this.Lbl_nom_noeud.Size = new System.Drawing.Size(77, 13);
            this.Lbl_nom_noeud.TabIndex = 87;
            this.Lbl_nom_noeud.Text = "Nom du noeud";
            // 
            // Chx_vitesse_modbus
            // 
            this.Chx_vitesse_modbus.Location = new System.Drawing.Point(112, 90);
            this.Chx_vitesse_modbus.Name = "Chx_vitesse_modbus";
            this.Chx_vitesse_modbus.Size = new System.Drawing.Size(128, 18);
            this.Chx_vitesse_modbus.TabIndex = 85;
            this.Chx_vitesse_modbus.TabStop = true;
            this.Chx_vitesse_modbus.Tag = "11";
            this.Chx_vitesse_modbus.Text = "9600";
            this.Chx_vitesse_modbus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_vitesse_modbus_LinkClicked);
            // 
            // Lbl_vitesse_modbus
            // 
            this.Lbl_vitesse_modbus.Location = new System.Drawing.Point(15, 90);
            this.Lbl_vitesse_modbus.Name = "Lbl_vitesse_modbus";
            this.Lbl_vitesse_modbus.Size = new System.Drawing.Size(100, 18);
            this.Lbl_vitesse_modbus.TabIndex = 86;
            this.Lbl_vitesse_modbus.Text = "Vitesse";
            // 
            // Btn_ajouter_noeud
            // 
            this.Btn_ajouter_noeud.Location = new System.Drawing.Point(65, 112);
            this.Btn_ajouter_noeud.Name = "Btn_ajouter_noeud";
            this.Btn_ajouter_noeud.Size = new System.Drawing.Size(124, 41);
            this.Btn_ajouter_noeud.TabIndex = 12;
            this.Btn_ajouter_noeud.Text = "Ajouter un noeud";
            this.Btn_ajouter_noeud.UseVisualStyleBackColor = true;
            this.Btn_ajouter_noeud.Click += new System.EventHandler(this.Btn_ajouter_noeud_Click);
            // 
            // Btn_retour
            // 
            this.Btn_retour.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_retour.BackgroundImage")));
            this.Btn_retour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_retour.Location = new System.Drawing.Point(219, 0);
            this.Btn_retour.Name = "Btn_retour";
            this.Btn_retour.Size = new System.Drawing.Size(25, 25);
            this.Btn_retour.TabIndex = 14;
            this.Btn_retour.UseVisualStyleBackColor = true;
            this.Btn_retour.Click += new System.EventHandler(this.Btn_retour_Click);
            // 
            // Chx_peripherique
            // 
            this.Chx_peripherique.AutoSize = true;
            this.Chx_peripherique.Location = new System.Drawing.Point(112, 70);
            this.Chx_peripherique.Name = "Chx_peripherique";
            this.Chx_peripherique.Size = new System.Drawing.Size(13, 13);
            this.Chx_peripherique.TabIndex = 11;
            this.Chx_peripherique.TabStop = true;
            this.Chx_peripherique.Tag = "";
            this.Chx_peripherique.Text = "?";
            this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_peripherique_LinkClicked);
            // 
            // Lbl_peripherique
            // 
            this.Lbl_peripherique.AutoSize = true;
            this.Lbl_peripherique.Location = new System.Drawing.Point(15, 70);
            this.Lbl_peripherique.Name = "Lbl_peripherique";
            this.Lbl_peripherique.Size = new System.Drawing.Size(66, 13);
            this.Lbl_peripherique.TabIndex = 10;
            this.Lbl_peripherique.Text = "Périphérique";
            // 
            // Chx_connexion
            // 
            this.Chx_connexion.AutoSize = true;
            this.Chx_connexion.Location = new System.Drawing.Point(112, 50);
            this.Chx_connexion.Name = "Chx_connexion";
            this.Chx_connexion.Size = new System.Drawing.Size(13, 13);
            this.Chx_connexion.TabIndex = 9;
            this.Chx_connexion.TabStop = true;
            this.Chx_connexion.Tag = "";
            this.Chx_connexion.Text = "?";
            this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Chx_connexion_LinkClicked);
            // 
            // Lbl_connexion
            // 
            this.Lbl_connexion.AutoSize = true;
            this.Lbl_connexion.Location = new System.Drawing.Point(15, 50);
            this.Lbl_connexion.Name = "Lbl_connexion";
            this.Lbl_connexion.Size = new System.Drawing.Size(61, 13);
            this.Lbl_connexion.TabIndex = 8;
            this.Lbl_connexion.Text = "connexion";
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
            this.Pnl_configure.Location = new System.Drawing.Point(247, 276);
            this.Pnl_configure.Name = "Pnl_configure";
            this.Pnl_configure.Size = new System.Drawing.Size(180, 71);
            this.Pnl_configure.TabIndex = 48;
            this.Pnl_configure.Visible = false;
            // 
            // Pic_indicateur
            // 
            this.Pic_indicateur.Image = ((System.Drawing.Image)(resources.GetObject("Pic_indicateur.Image")));
            this.Pic_indicateur.Location = new System.Drawing.Point(10, 5);
            this.Pic_indicateur.Name = "Pic_indicateur";
            this.Pic_indicateur.Size = new System.Drawing.Size(9, 15);
            this.Pic_indicateur.TabIndex = 85;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "retour.jpg");
            // 
            // Tmr_online
            // 
            this.Tmr_online.Enabled = true;
            this.Tmr_online.Interval = 1000;
            this.Tmr_online.Tick += new System.EventHandler(this.Tmr_online_Tick);
            // 
            // Btn_supprimer_noeud
            // 
            this.Btn_supprimer_noeud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_supprimer_noeud.BackgroundImage")));
            this.Btn_supprimer_noeud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_supprimer_noeud.Location = new System.Drawing.Point(203, 47);
            this.Btn_supprimer_noeud.Name = "Btn_supprimer_noeud";
            this.Btn_supprimer_noeud.Size = new System.Drawing.Size(35, 35);
            this.Btn_supprimer_noeud.TabIndex = 49;
            this.Btn_supprimer_noeud.UseVisualStyleBackColor = true;
            this.Btn_supprimer_noeud.Click += new System.EventHandler(this.Btn_supprimer_noeud_Click);
            // 
            // AccesBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(571, 390);
            this.Controls.Add(this.Btn_supprimer_noeud);
            this.Controls.Add(this.Pnl_configure);
            this.Controls.Add(this.Pnl_communication);
            this.Controls.Add(this.Btn_menu_ajouter_noeud);
            this.Controls.Add(this.Trv_Bus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccesBus";
            this.Tag = "BUS";
            this.Text = "Bus produits";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AccesBus_KeyUp);
            this.Load += new System.EventHandler(this.AccesBus_Load);
            this.Pnl_communication.ResumeLayout(false);
            this.Pnl_communication.PerformLayout();
            this.Pnl_configure.ResumeLayout(false);
            this.Pnl_configure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_indicateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_retour_config)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.Timer Tmr_online;
        private System.Windows.Forms.Button Btn_supprimer_noeud;


        // variables pour l'acces Bus
        private string[] connexion = { "Port série", "Ethernet TCPIP", "USB", null };
        private int nbre_noeuds;
        private LinkLabel Retour_chx = new System.Windows.Forms.LinkLabel();
        private string[] Vitesse_modbus = { "1200", "2400", "4800", "9600", "19200" };
        byte interroge_esclave = 1;
        int interroge_noeud = 0;
        int Cle_comm;
        bool blocage_comm;
        float Valeur_mini;
        float Valeur_maxi;
        int Position_virgule;
    }
}
