using System;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
namespace SETLINE
{
    public partial class AKP : Form
    {
        private void Chx_tempo1_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_tempo1_RL4, this.Lbl_tempos_RL4.Text, 1, null, 0f, 250f, 1, "");
        }
        private void Chx_tempo2_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_tempo2_RL4, this.Lbl_tempos_RL4.Text, 1, null, 0f, 250f, 1, "");
        }
        private void Chx_securite_RL4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_securite_RL4, this.Lbl_securite_RL4.Text, 0, Flag_OffOn, 0f, 0f, 0, "");
        }
        private void Chx_TC_SPEC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Calibre_temperature[11] = null;
            if (this.Chx_designation.Text.IndexOf("AK3400P1") != -1)
            {
                this.Calibre_temperature[6] = null;
            }
            this.Configurer(this.Chx_Temp_SPEC, this.Lbl_capteur_temperature.Text, 0, this.Calibre_temperature, 0f, 0f, 0, "");
            if (this.Chx_designation.Text.IndexOf("AK3400P1") != -1)
            {
                this.Calibre_temperature[6] = null;
                return;
            }
            this.Calibre_temperature[11] = "SPEC";
        }
        private void Pic_retour_config_Click(object sender, EventArgs e)
        {
            this.Stop_Configurer();
        }
        private void Chx_nbre_pts_segment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_nbre_pts_segment, this.Lbl_nbre_pts_segment.Text, 1, null, 1f, 99f, 0, "points");
        }
        private void Pic_prec_page_segment_Click(object sender, EventArgs e)
        {
            if (this.Page_segment > 0)
            {
               this. Page_segment--;
            }
            else
            {
                this.Page_segment = Convert.ToInt16(Fcts.Decompose_en_float(this.Chx_nbre_pts_segment.Text) - 1f) / 10;
            }
            this.Verif_continuite_segment();
            this.Mise_a_jour_affichage();
        }
        private void Pic_suiv_page_segment_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt16(this.Page_segment) < Convert.ToInt16(Fcts.Decompose_en_float(this.Chx_nbre_pts_segment.Text) - 1f) / 10)
            {
                this.Page_segment++;
            }
            else
            {
                this.Page_segment = 0;
            }
            this.Verif_continuite_segment();
            this.Mise_a_jour_affichage();
        }
        private void Chx_pt_segment_entree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel linkLabel = new LinkLabel();
            linkLabel = (LinkLabel)sender;
            if (linkLabel.Tag.ToString() == "188")
            {
                this.Configurer((LinkLabel)sender, this.Lbl_pt_entree_segment.Text, 1, null, 0f, 10000f, 2, "%");
                return;
            }
            int num = (Convert.ToInt16(linkLabel.Tag) - 188) / 8 - 1;
            this.Configurer((LinkLabel)sender, this.Lbl_pt_entree_segment.Text, 1, null, Fcts.Decompose_en_float(this.Segments[num, 0]) * 100f, 10000f, 2, "%");
        }

        private void Chx_pt_segment_affich_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer((LinkLabel)sender, this.Lbl_pt_sortie_segment.Text, 1, null, -19999f, 99999f, 3 - Fcts.Recup_index(this.Chx_point.Text, Point), "");
        }

        private void Chx_retour_simul_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Configurer(this.Chx_retour_mesure, this.Lbl_retour_mesure.Text, 0, this.Retour_mesure, 0f, 0f, 0, "");
        }
        private void Mise_a_jour_scroll()
        {
            int num = 0;
            this.ScrollBar.Height = Height - this.Pnl_start.Bottom - 32;
            this.Pnl_taille.Top = Height - this.Pnl_retour.Height - 6;
            if (this.Pnl_entree.Visible)
            {
                if (this.Pnl_RL4.Visible)
                {
                    num = this.Pnl_RL4.Top + this.Pnl_RL4.Height;
                }
                else if (this.Pnl_RL3.Visible)
                {
                    num = this.Pnl_RL3.Top + this.Pnl_RL3.Height;
                }
                else if (this.Pnl_RL2.Visible)
                {
                    num = this.Pnl_RL2.Top + this.Pnl_RL2.Height;
                }
                else if (this.Pnl_RL1.Visible)
                {
                    num = this.Pnl_RL1.Top + this.Pnl_RL1.Height;
                }
                else if (this.Pnl_SA2.Visible)
                {
                    num = this.Pnl_SA2.Top + this.Pnl_SA2.Height;
                }
                else if (this.Pnl_SA1.Visible)
                {
                    num = this.Pnl_SA1.Top + this.Pnl_SA1.Height;
                }
                else if (this.Pnl_entree.Visible)
                {
                    num = this.Pnl_entree.Top + this.Pnl_entree.Height;
                }
                if (num - this.Pnl_entree.Top > Height - this.Pnl_start.Bottom - 32)
                {
                    this.ScrollBar.Enabled = true;
                    this.ScrollBar.Maximum = num - this.Pnl_entree.Top - this.ScrollBar.Height + 32;
                    return;
                }
                this.ScrollBar.Enabled = false;
                this.ScrollBar.Value = 0;
                Height = num - this.Pnl_entree.Top + this.Pnl_start.Bottom + 32;
                this.Pnl_taille.Top = Height - this.Pnl_retour.Height - 6;
                this.Pnl_entree.Top = this.Pnl_start.Bottom + 5;
                this.Mise_a_jour_affichage();
                return;
            }
            else
            {
                if (!this.Pnl_infos.Visible)
                {
                    return;
                }
                num = this.Pnl_SN.Top + this.Pnl_SN.Height;
                if (num - this.Pnl_infos.Top > Height - this.Pnl_start.Bottom - 32)
                {
                    this.ScrollBar.Enabled = true;
                    this.ScrollBar.Maximum = num - this.Pnl_infos.Top - this.ScrollBar.Height + 32;
                    return;
                }
                this.ScrollBar.Enabled = false;
                this.ScrollBar.Value = 0;
                Height = num - this.Pnl_infos.Top + this.Pnl_start.Bottom + 32;
                this.Pnl_taille.Top = Height - this.Pnl_retour.Height - 6;
                this.Pnl_infos.Top = this.Pnl_start.Bottom + 5;
                this.Mise_a_jour_affichage();
                return;
            }
        }
        private void Btn_save_Click(object sender, EventArgs e)
        {
            Enregistrer_configuration_2();
            Mise_a_jour_affichage();
        }
        private void Btn_retour_Click(object sender, EventArgs e)
       {
            if (!Pnl_communication.Visible)
            { 
                if(Pnl_entree.Visible)
                { //retour de Pnl_entree vers pnl_start
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    Pnl_start.Visible = true;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);
                    this.Pnl_entree.Visible = false;
                    this.Pnl_entree.Visible = false;
                    this.Pnl_SA1.Visible = false;
                    this.Pnl_SA2.Visible = false;
                    this.Pnl_commun_relais.Visible = false;
                    this.Pnl_RL1.Visible = false;
                    this.Pnl_RL2.Visible = false;
                    this.Pnl_RL3.Visible = false;
                    this.Pnl_RL4.Visible = false;
                    this.ScrollBar.Visible = false;
                    this.Btn_retour.Visible = false;
                    Height = Constantes.Basse_hauteur;
                    this.Pnl_taille.Top = Height - Pnl_retour.Height-6;
                    this.Rangement_pages_mesures();
                    this.Page_mesure = 5;
                    if (!this.Lbl_start_infos.Visible)
                    {
                        this.Btn_page_mesure_suiv_Click(this, null);
                        this.Mise_a_jour_Pages_mesures();
                    }
                }
                if (Pnl_infos.Visible)
                { //retour de Pnl_infos vers pnl_start
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while(Pnl_start.Top < Pnl_retour.Height);
                    Pnl_infos.Visible = false;
                    Pnl_parametres.Visible = false;
                    Pnl_SN.Visible = false;

                    this.ScrollBar.Visible = false;
                    this.Btn_retour.Visible = false;
                    Pnl_start.Visible = true;
                    Height = Constantes.Basse_hauteur;
                    this.Pnl_taille.Top = Height - Pnl_retour.Height-6;
                }
                if (Pnl_simulation.Visible)
                {//retour de Pnl_simulation vers pnl_start
                    Pnl_start.Visible = true;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    do
                    {
                        Pnl_start.Top += 3;
                    }
                    while (Pnl_start.Top < Pnl_retour.Height);
                        Pnl_simulation.Visible = false;
                        Btn_retour.Visible = false;
                   this. Rangement_pages_mesures();
                   this. Page_mesure = 5;
                    if (!this.Lbl_start_infos.Visible)
                    {
                        this.Btn_page_mesure_suiv_Click(this, null);
                        this.Mise_a_jour_Pages_mesures();
                    }
                }
                if (Pnl_segment.Visible)
                { // retour de pnl_segment vers pnl_entrées
                    Btn_configuration_Click(sender, e);
                    do
                    {
                        Pnl_segment.Top -= 3;
                    } while (Pnl_segment.Top > -Pnl_segment.Height);
                    ScrollBar.Visible = true;
                    Pnl_segment.Visible = false;
                    Pnl_start.BringToFront();
                    Pnl_retour.BringToFront();
                    Pnl_start.Top = -Pnl_start.Height;
                    Pnl_start.Visible = true;
                    do
                    {
                        Pnl_start.Top += 3;
                    } while (Pnl_start.Top < Pnl_retour.Height);
                    Btn_retour.Visible = false;
                }
            }
            else
            {//fermeture du panel de communication
                do
                {
                    Pnl_communication.Top -= 3;
                }
                while (Pnl_communication.Top > -Pnl_communication.Height);
                Pnl_communication.Visible = false;
                if (Pnl_start.Visible)
                {
                    Btn_retour.Visible = false;
                }
            }
        }
        private void ScrollBar_MouseWheel(object sender, MouseEventArgs MouseEvent)
        {
            try
            {
                if (this.ScrollBar.Value - (int)MouseEvent.Delta / 10 > 0)
                {
                    this.ScrollBar.Value -= (int)MouseEvent.Delta / 10;
                }
                else
                {
                    this.ScrollBar.Value = 0;
                }
                this.ScrollBar_Scroll(sender, null);
            }
            catch
            {
            }
        }
        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (this.ScrollBar.Value <= 1)
            {
                this.ScrollBar.Value = 0;
            }
            if (this.ScrollBar.Enabled)
            {
                try
                {
                    if (this.Pnl_entree.Visible)
                    {
                        this.Pnl_entree.Top = -this.ScrollBar.Value + 5 + this.Pnl_start.Bottom;
                    }
                    else if (this.Pnl_infos.Visible)
                    {
                        this.Pnl_infos.Top = -this.ScrollBar.Value + 5 + this.Pnl_start.Bottom;
                    }
                }
                catch
                {
                }
            }
            Mise_a_jour_affichage();
        }
        private void Lbl_status_Click(object sender, EventArgs e)
        {
		    if ((this.Lbl_status.Text != "U p d a t i n g"))
		    {
			    if ((this.Pnl_communication.Visible == true))
			    {
				    this.Btn_retour_Click(this, null);
			    }
			    else
			    {
				    this.Pnl_communication.Top = (-this.Pnl_communication.Height);
				    this.Pnl_communication.Visible = true;
				    this.Pnl_communication.BringToFront();
				    this.Pnl_retour.BringToFront();
				    this.Btn_retour.Visible = true;
				    do
				    {
					    this.Pnl_communication.Top += 2;
				    }
				    while (this.Pnl_communication.Top < this.Pnl_retour.Height);
			    }
		    }
		    this.Mise_a_jour_affichage();
        }
        private void Btn_ecriture_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Bar_update.Value = 0;
            this.Bar_update.Maximum = 2;
            this.Bar_update.Visible = true;
            this.Lbl_status.Text = "U p d a t i n g";
            this.Btn_retour_Click(this, null);
            this.Tmr_Online.Enabled = false;
            if (this.Validation_produit(false))
            {
                this.Ecriture_Totale(true);
                foreach (System.Windows.Forms.Control obj in this.Controls)
                {
                    obj.Enabled = true;
                }
                this.Bar_update.Visible = false;
                if (this.Chx_online.Checked && this.Lbl_status.Text != "O f f l i n e")
                {
                    this.Lbl_status.Text = "O n l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[(int)Constantes.STATUS.ONLINE];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = false;
                    this.Btn_lecture.Visible = false;
                    this.Chx_online.Visible = false;
                    this.Btn_offline.Visible = true;
                    this.Tmr_Online.Enabled = true;
                    this.Chx_connexion.Enabled = false;
                    this.Chx_peripherique.Enabled = false;
                    this.Rangement_pages_mesures();
                    this.Page_mesure = 3;
                    if (!this.Lbl_start_infos.Visible)
                    {
                        this.Btn_page_mesure_suiv_Click(this, null);
                        this.Mise_a_jour_Pages_mesures();
                    }
                }
                else
                {
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[(int)Constantes.STATUS.OFFLINE];
                    }
                    catch
                    {
                    }
                    this.Btn_ecriture.Visible = true;
                    this.Btn_lecture.Visible = true;
                    this.Chx_online.Visible = true;
                    this.Btn_offline.Visible = false;
                    this.Chx_connexion.Enabled = true;
                    this.Chx_peripherique.Enabled = true;
                }
            }
            else
            {
                this.Lbl_status.Text = "O f f l i n e";
                try
                {
                    this.Lbl_status.Image = this.imageList3.Images[(int)Constantes.STATUS.OFFLINE];
                }
                catch
                {
                }
                this.Btn_ecriture.Visible = true;
                this.Btn_lecture.Visible = true;
                this.Chx_online.Visible = true;
                this.Btn_offline.Visible = false;
                this.Bar_update.Visible = false;
                this.Chx_connexion.Enabled = true;
                this.Chx_peripherique.Enabled = true;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private bool Attente_reponse(int ligne)
        {
            bool result = true;
            try
            {
                while (true)
                {
                    if (Globale.CommView.Items[ligne].SubItems[0].Text == this.Tag.ToString())
                    {
                        if (Globale.CommView.Items[ligne].SubItems[2].Text == "R")
                        {
                            result = false;
                            return true;
                        }
                        if ((Globale.CommView.Items[ligne].SubItems[2].Text == "I"))
                        {
                            result = false;
                            return false;
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if ((this.IsDisposed == true))
                    {
                        this.Close();
                        return false;
                    }
                    if ((this.MdiParent.IsDisposed == true))
                    {
                        this.Close();
                        return false;
                    }
                    if ((Globale.Running < 2))
                    {
                        this.Close();
                        return false;
                    }
                }
            }
            catch
            {
                result = false;
                return result;
            }
        }
        private bool Validation_produit(bool lecture)
        {
            bool result = false;
            byte[] donnees = new byte[10];
            var encoding = new System.Text.ASCIIEncoding();
            int value = 0;
            string num_serie = "";
            string designation = "";
            this.Bar_update.Maximum = 2;
            this.Bar_update.Value = 0;
            if (this.Position_Bus == "" || this.Position_Bus == "false")
            {
                this.Vitesse_modbus_valide = this.Comm.Detection_vitesse(this.Tag.ToString(), this.Chx_peripherique.Text).ToString();
            }
            if (this.Adresse_modbus_valide != "255")
            {
                this.Adresse_modbus_valide = this.Chx_adresse_modbus.Text;
                this.Vitesse_modbus_valide = this.Chx_vitesse_modbus.Text;
                if (this.Chx_peripherique.Text.Length > 6 && this.Chx_peripherique.Text.Substring(3, 4) == "LINE" && this.Chx_peripherique.Text.Substring(0, 7) != "USBLINE")
                {
                    this.Vitesse_modbus_valide = "38400";
                }
            }
            if (this.Vitesse_modbus_valide == "0")
            {
                this.Vitesse_modbus_valide = this.Chx_vitesse_modbus.Text;
            }
            if (this.Position_Bus == "")
            {
                this.Position_Bus = "true";
                this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 5000, 1, donnees, 2, true);
                if (!this.Attente_reponse(this.Cle_comm_lecture))
                {
                    this.Position_Bus = "false";
                    this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, donnees, 2, true);
                    if (!this.Attente_reponse(this.Cle_comm_lecture))
                    {
                        return false;
                    }
                }
            }
            this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 5000, 1, donnees, 2, true);
            if (this.Attente_reponse(this.Cle_comm_lecture))
            {
                donnees[0] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11].Text);
                if (donnees[0] != 90)
                {
                    System.Windows.Forms.MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                result = true;
                this.Bar_update.Value++;
                this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 87, 4, donnees, 2, true);
                if (this.Attente_reponse(this.Cle_comm_lecture))
                {
                    for (int i = 0; i < 8; i++)
                    {
                        donnees[i] = Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + i].Text);
                    }
                    num_serie = encoding.GetString(donnees, 0, 1) + encoding.GetString(donnees, 1, 1) + Convert.ToString(donnees[2] * 256 + donnees[3]);
                    donnees[6] |= 128;
                    if ((donnees[6] & 192) == 128)
                    {
                        designation = "AK";
                    }
                    else if ((donnees[6] & 192) == 192)
                    {
                        designation = "AK";
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                    designation += Convert.ToString(donnees[4] * 256 + donnees[5]);
                    if (donnees[4] * 256 + donnees[5] < 9000)
                    {
                        designation += "P";
                    }
                    else
                    {
                        designation += "U";
                    }
                    designation = designation + Convert.ToString(donnees[6] & 3);
                    int num = (int)(donnees[7] / 100f);
                    int num2 = (int)(donnees[7] / 10f - num * 10);
                    value = donnees[7] - num * 100 - num2 * 10;
                    string firmware = Convert.ToString(num) + "." + Convert.ToString(num2) + Convert.ToString(value);
                    if (num == 0)
                    {
                        firmware = "A." + Convert.ToString(num2) + Convert.ToString(value);
                    }
                    if (num_serie != this.Chx_num_serie.Text || designation != this.Chx_designation.Text || firmware != this.Chx_firmware.Text)
                    {
                        if (result)
                        {
                            System.Windows.Forms.DialogResult dialogResult;
                            if (this.premiere_comm)
                            {
                                dialogResult = System.Windows.Forms.DialogResult.Yes;
                            }
                            else
                            {
                                dialogResult = System.Windows.Forms.MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            }
                            if (dialogResult == System.Windows.Forms.DialogResult.No)
                            {
                                Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                                return false;
                            }
                            this.Chx_num_serie.Text = num_serie;
                            this.Chx_designation.Text = designation;
                            this.Chx_firmware.Text = firmware;
                            this.premiere_comm = false;
                        }
                    }
                    if (lecture)
                    {
                        this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", 82, 1, donnees, 2, true);
                        if (this.Attente_reponse(this.Cle_comm_lecture))
                        {
                            this.Chx_adresse_modbus.Text = Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11].Text;
                            this.Chx_vitesse_modbus.Text = this.Vitesse_modbus[Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12].Text)];
                        }
                    }
                    this.Aiguillage_reference();
                    Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                    result = true;
                }
            }
            return result;
        }
        private void MAJ_Bar_update(int value)
        {
            this.Bar_update.Maximum += value;
        }
        private LinkLabel Recherche_control(string Tag)
        {
            char[] separator = new char[]
            {
                Convert.ToChar(";")
            };
            foreach (Control control in this.Controls)
            {
                if (control.ToString().Substring(0, 26) == "System.Windows.Forms.Panel" && control.Tag != null)
                {
                    string[] array = control.Tag.ToString().Split(separator);
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (Tag == array[i])
                        {
                            foreach (Control control2 in control.Controls)
                            {
                                if (control2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                {
                                    Application.DoEvents();
                                    if (control2.Tag != null)
                                    {
                                        try
                                        {
                                            if ((int)Convert.ToInt16(control2.Tag.ToString()) == (int)Convert.ToInt16(Tag))
                                            {
                                                return (LinkLabel)control2;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        private byte[] Regroupement_data(int adresse_debut, int longueur)
        {
            byte[] octets = new byte[4];
            byte[] trame = new byte[longueur * 2];
            int position = 0;
            LinkLabel linkLabel;
            int index_map = (adresse_debut - 6) * 2;
            while (index_map < (adresse_debut - 6) * 2 + longueur * 2)
            {
                if (index_map < 188)
                {
                    linkLabel = this.Recherche_control(index_map.ToString());
                    if (linkLabel != null)
                    {
                        octets = this.Mise_a_jour_comm(false, linkLabel, linkLabel.Text, "", "", "");
                        for (int i = 0; i < this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())]; i++)
                        {
                            trame[position + i] = octets[i];
                        }
                        position += this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())];
                        index_map += this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())] - 1;
                    }
                    else
                    {
                        position++;
                    }
                }
                else if (index_map < 980)
                {
                    linkLabel = new LinkLabel();
                    linkLabel.Tag = index_map;
                    if (index_map - 188 == (index_map - 188) / 8 * 8)
                    {
                        octets = this.Mise_a_jour_comm(false, linkLabel, this.Segments[(index_map - 188) / 8, 0], "", "", "");
                    }
                    else
                    {
                        octets = this.Mise_a_jour_comm(false, linkLabel, this.Segments[(index_map - 188) / 8, 1], "", "", "");
                    }
                    for (int j = 0; j < this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())]; j++)
                    {
                        trame[position + j] = octets[j];
                    }
                    position += this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())];
                    index_map += this.MAP_modbus_type[Convert.ToInt16(linkLabel.Tag.ToString())] - 1;
                }
                else
                {
                    Encoding encoding = Encoding.ASCII;
                    byte[] array3 = new byte[20];
                    for (int k = 0; k < 20; k++)
                    {
                        trame[k] = array3[k];
                    }
                    array3 = new byte[80];
                    for (int l = 0; l < this.Chx_commentaire.Text.Length; l++)
                    {
                        encoding.GetBytes(this.Chx_commentaire.Text, l, 1, array3, l);
                    }
                    for (int m = 0; m < 80; m++)
                    {
                        trame[m + 20] = array3[m];
                    }
                }
                index_map++;
            }
            return trame;
        }

        private void Ecriture_Totale(bool visible)
        {
            try
            {
                this.Bar_update.Maximum = 981;
            }
            catch { }

            ulong totalLength = (ulong)(Constantes.Map_AK.Length / 3);

            for (byte b = 2; b < totalLength; b++)
            {
                if (!this.Synchronisation_donnees(visible, false, Convert.ToInt32(Constantes.Map_AK[b, 0]), Convert.ToByte(Constantes.Map_AK[b, 1])))
                {
                    MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Lbl_status.Text = "O f f l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[(int)Constantes.STATUS.OFFLINE];
                    }
                    catch
                    {
                    }
                    return;
                }
            }
            this.Mise_a_jour_affichage();
        }

     
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
        {
            
            bool result;
            byte[] array = new byte[1];
            if (!this.Pnl_configure.Visible && Lbl_status.Text != "O f f l i n e")
            {
                if (lecture)
                {
                    this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "lecture mot", adresse, longueur, array, 3, true);
                    if (this.Attente_reponse(this.Cle_comm_lecture))
                    {
                        if (adresse < 100)
                        {
                            int num = 0;
                            while (num < Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[10].Text))
                            {
                                this.Mise_a_jour_comm(true, this.Recherche_control(Convert.ToString(num + (Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 6) * 2)), Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12 + num].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[13 + num].Text, Globale.CommView.Items[this.Cle_comm_lecture].SubItems[14 + num].Text);
                                if (visible)
                                {
                                    Bar_update.Value = Bar_update.Value + this.MAP_modbus_type[num + (Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 6) * 2];
                                }
                                num = checked(num + (this.MAP_modbus_type[num + (Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[7].Text) - 6) * 2] - 1));
                                num++;
                            }
                        }
                        else
                        {
                            int num = 0;
                            while (num < Convert.ToInt16(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[10].Text) / 8)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    if (i == 0)
                                    {
                                        this.Segments[num + (adresse - 100) / 4, i] = Fcts.Forcer_Formatage(Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[13 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[14 + num * 8 + i * 4].Text)), 2);
                                    }
                                    else
                                    {
                                        this.Segments[num + (adresse - 100) / 4, i] = Fcts.Replace_valeur_num(Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[11 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[12 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[13 + num * 8 + i * 4].Text), Convert.ToByte(Globale.CommView.Items[this.Cle_comm_lecture].SubItems[14 + num * 8 + i * 4].Text)), 3 - Fcts.Recup_index(this.Chx_point.Text, this.Point), 0);
                                    }
                                    if (visible)
                                    {
                                        Bar_update.Value = Bar_update.Value + 4;
                                    }
                                }
                                num++;
                            }
                        }
                        Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                        result = true;
                    }
                    else
                    {
                        Globale.CommView.Items[this.Cle_comm_lecture].SubItems[2].Text = "S";
                        result = false;
                    }
                }
                else
                {
                    var trame = Regroupement_data(adresse, longueur);
                    this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture mot", adresse, longueur, trame, 3, true);
                    if (this.Attente_reponse(this.Cle_comm_ecriture))
                    {
                        Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                        if (visible)
                        {
                            this.Bar_update.Value += longueur;
                        }
                        if (Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[9].Text == "16")
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }


                return result;
            }
            return true;
        }
    }
}
