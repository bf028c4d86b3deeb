/*
 * Rebuilds the WKT display in one pass: it clears the print buffer, derives the window title, sets
 * output counts and panel visibility from the chosen SA/SI count, enables Btn_applications only
 * when not offline, refreshes each section and stacks the output panels. A section is refreshed
 * when its panel is visible, when the device is not offline, or when Requete_print is set, so a
 * print request refreshes every section.
 */
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;


namespace SETLINE
{
	public partial class WKT
	{
		public void Mise_a_jour_affichage()
		{
			string sAffich = "";
			// Page_print holds 100 pages of 4 lines with two strings each; it and the four
			// Ligne_print counters are emptied on every call before the section updates run.
			for (int ctpage = 0; ctpage < 100; ctpage++)
			{
				for (int ctligne = 0; ctligne < 4; ctligne++)
				{
					Page_print[ctpage, ctligne, 0] = "";
					Page_print[ctpage, ctligne, 1] = "";
				}
			}
			Ligne_print[0] = 0;
			Ligne_print[1] = 0;
			Ligne_print[2] = 0;
			Ligne_print[3] = 0;

			#region mise à jour de text du titre et des linklabels de contenu
			// Tags reading "?", empty or five spaces are normalised to five spaces and left out of
			// the title, while the others are joined by single spaces, so "AB", blank, "CD" gives
			// "AB CD". An empty result falls back to the file name, then to the designation.
			if ((Chx_tag_1.Text == "?") || (Chx_tag_1.Text == "") || (Chx_tag_1.Text == "     "))
			{
				Chx_tag_1.Text = "     ";
			}
			else
			{
				sAffich = Chx_tag_1.Text;
			}
			if ((Chx_tag_2.Text == "?") || (Chx_tag_2.Text == "") || (Chx_tag_2.Text == "     "))
			{
				Chx_tag_2.Text = "     ";
			}
			else
			{
				sAffich = sAffich + " " + Chx_tag_2.Text;
			}
			if ((Chx_tag_3.Text == "?") || (Chx_tag_3.Text == "") || (Chx_tag_3.Text == "     "))
			{
				Chx_tag_3.Text = "     ";
			}
			else
			{
				sAffich = sAffich + " " + Chx_tag_3.Text;
			}
			if ((Chx_tag_4.Text == "?") || (Chx_tag_4.Text == "") || (Chx_tag_4.Text == "     "))
			{
				Chx_tag_4.Text = "     ";
			}
			else
			{
				sAffich = sAffich + " " + Chx_tag_4.Text;
			}
			if ((sAffich == "") && (Lbl_nom_fichier_clair.Text != ""))
			{
				sAffich = Lbl_nom_fichier_clair.Text;
			}
			if (sAffich == "")
			{
				sAffich = Chx_designation.Text;
			}

			// Assigned only on change, so the caption is not reset on every redraw.
			if (sAffich != this.Text)
			{
				this.Text = sAffich;
			}
			#endregion  ---------------------------------------------------------------------------------
			#region validation que les sorties couramment mises à jour ont les bons index de recup
			try
			{
				// Substring(0, 8) throws on designations shorter than 8 characters, so those land
				// in the catch with every count at zero.
				if (Chx_designation.Text.Substring(0, 8) == "WK6000TU" || Chx_designation.Text == "WK6000P3")
				{
					Nbre_SA = (byte)Fcts.Recup_index(Chx_nbre_SA_SI.Text, Nbre_SA_SI);
					// The two counts sum to 3, so Nbre_SA 2 gives Nbre_SI 1.
					Nbre_SI = (byte)(3 - Nbre_SA);


					if (Chx_nbre_SA_SI.Text == Nbre_SA_SI[3])
					{
						// Panel visibility follows the count only while the outputs section is
						// shown.
						if (Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible = true;
							Pnl_SA3.Visible = true;
							Pnl_SI1.Visible = false;
							Pnl_SI2.Visible = false;
						}
					}
					else if (Chx_nbre_SA_SI.Text == Nbre_SA_SI[2])
					{
						if (Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible = true;
							Pnl_SA3.Visible = false;
							Pnl_SI1.Visible = true;
							Pnl_SI2.Visible = false;
						}
					}
					else if (Chx_nbre_SA_SI.Text == Nbre_SA_SI[1])
					{
						if (Pnl_identif_sorties.Visible)
						{
							Pnl_SA2.Visible = false;
							Pnl_SA3.Visible = false;
							Pnl_SI1.Visible = true;
							Pnl_SI2.Visible = true;
						}
					}
				}
			}
			catch
			{
				Nbre_SA = 0;
				Nbre_SI = 0;
				Nbre_REL = 0;
			}
			#endregion ---------------------------------------------------------------------------------

			if (Lbl_status.Text == "O f f l i n e")
			{
				Btn_applications.Enabled = false;
			}
			else
			{
				Btn_applications.Enabled = true;
			}

			if (Pnl_infos.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print == true)
			{
				Mise_a_jour_infos();
			}
			if (Pnl_communication.Visible)
			{
				Mise_a_jour_Communication();
			}
			if (Pnl_reseau_elec.Visible || Lbl_status.Text != "O f f l i n e" || Requete_print == true)
			{
				// Stacks the panels 10 pixels apart, each Top being the previous panel's Top plus
				// its Height plus 10.
				Pnl_identif_sorties.Top = Pnl_reseau_elec.Top + (Pnl_reseau_elec.Height + 10);
				Pnl_SA1.Top = Pnl_identif_sorties.Top + (Pnl_identif_sorties.Height + 10);
				Pnl_SA2.Top = Pnl_SA1.Top + (Pnl_SA1.Height + 10);
				Pnl_SA3.Top = Pnl_SA2.Top + (Pnl_SA2.Height + 10);

				try
				{
					Mise_a_jour_entree();
					if (Nbre_SA > 0 || Nbre_REL > 0 || Nbre_SI > 0)
					{
						Compil_print("", false, "false", 0, 0);
						Compil_print("", false, "ligne", 0, 0);
						Compil_print(Lbl_identif_sorties.Text, false, "true", 0, 0);
						Compil_print("", false, "false", 0, 0);

						if (Nbre_SA > 0)
						{
							// Designations ending in "-MO" leave out the count line.
							if (Chx_designation.Text.Substring(Chx_designation.Text.Length - 3, 3) != "-MO")
							{
								Compil_print(Lbl_nbre_SA_SI.Text + " : " + Chx_nbre_SA_SI.Text, false, "false", 0, 0);
							}
							Compil_print(Lbl_filtre_SA.Text + " : " + Chx_filtre_SA.Text, false, "false", 0, 0);
						}
						if (Nbre_REL > 0)
						{
							Compil_print(Lbl_relais_alarme.Text + " : " + Chx_relais_alarme.Text, false, "false", 0, 0);
							Compil_print(Lbl_memo_alarme.Text + " : " + Chx_memo_alarme.Text, false, "false", 0, 0);
							Compil_print(Lbl_LED_alarme.Text + " : " + Chx_LED_alarme.Text, false, "false", 0, 0);
						}
					}

					Mise_a_jour_SA();
					Mise_a_jour_SI();
					Mise_a_jour_RL();

				}
				catch { }
			}
			if (Pnl_start.Visible)
			{
				Mise_a_jour_Pages_mesures();
			}
		}
	}

}
