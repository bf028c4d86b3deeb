using System;
using System.Windows.Forms;
using Microsoft.Win32;

using System.Drawing.Printing;
using System.IO.Ports;

namespace SETLINE
{
    public partial class EOLIS : Form
    {
#if false // these fields repeat EOLIS.cs's declarations, which are the copy built instead
        private Label[] Lbl_adresse_modbus;
        private LinkLabel[] Chx_adresse_modbus_mapping;
        private int Page_mapping;
        private string[] Mapping;
        private string[] Mode_pilote;
        private string[] Acces_prog;
        private string[] Flag_OffOn;
        private byte[] Ligne_print;

        private Label Lbl_SN;
        private Panel Pnl_entree;


        private Panel Pnl_parametres;
        private Label Lbl_parametres0;
        private Label Lbl_affichage;
        private Label Lbl_acces;
        private LinkLabel Chx_acces_prog;
        private LinkLabel Chx_affichage;
        private LinkLabel Chx_type_prog;

        private Panel Pnl_SN;
        private LinkLabel Chx_vitesse_modbus;
        private Label Lbl_vitesse_modbus;
        private LinkLabel Chx_esc_modbus;
        private Label Lbl_esc_modbus;
        private Label Slash_acces;
        private LinkLabel Chx_contraste;
        private Label Lbl_contraste;

        private Panel Pnl_infos;
        private Label Lbl_num_serie;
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

        private Panel Pnl_mapping;

        private Panel Pnl_simulation;
        private Label Lbl_simulation0;
        private LinkLabel Chx_simulation_voie2;
        private Label Lbl_simulation_voie2;
        private LinkLabel Chx_simulation_voie1;
        private Label Lbl_simulation_voie1;
        private LinkLabel Chx_retour_simul;
        private Label Lbl_retour_simul;
        private Label Lbl_nom_fichier;
        private Label Lbl_nom_fichier_clair;
        
        private LinkLabel Chx_peripherique;

        private LinkLabel Chx_simul_ttv;
        private LinkLabel Chx_tag_3;
        private LinkLabel Chx_tag_2;
        private LinkLabel Chx_tag_4;
        private LinkLabel Chx_mode_pilote;
        private Label Lbl_mode_pilote;
#endif

        public void Mise_a_jour_Simulation()
        {
            // The simulation panel is placed 5 pixels below the input panel.
            Pnl_simulation.Top = Pnl_entree.Height + Pnl_entree.Top + 5;
            
            Compil_print("", false, "false", 0, 0);
            Compil_print("", false, "ligne", 0, 0);
            // Copies the current value of Ligne_print[0] into slot 2. NbLigne then captures slot 2
            // after the heading lines, and later column-3 entries are placed from it.
            Ligne_print[2] = Ligne_print[0];
            Compil_print(Lbl_simulation0.Text, false, "true", 2, 0);
            Compil_print("", false, "false", 2, 0);
            byte NbLigne = Ligne_print[2];

            // Chx_simul_ttv holds a bit field. Bit 0 is channel 1, bit 1 is channel 2, and bit 2
            // is the mode. For example, "5" selects Flag_OffOn[1], Flag_OffOn[0] and
            // Mode_pilote[1]. Non-numeric text makes Convert.ToInt16 throw.
            Chx_simulation_voie1.Text = Flag_OffOn[System.Convert.ToInt16(Chx_simul_ttv.Text) & 0x01];
            Chx_simulation_voie2.Text = Flag_OffOn[(System.Convert.ToInt16(Chx_simul_ttv.Text) & 0x02) >> 1];
            Chx_mode_pilote.Text = Mode_pilote[(System.Convert.ToInt16(Chx_simul_ttv.Text) & 0x04) >> 2];

            // This line takes the channel 1 text as decoded from the bit field above.
            Compil_print(Lbl_simulation_voie1.Text + " : " + Chx_simulation_voie1.Text, false, "false", 2, 0);
            if (Lbl_mode_pilote.Visible)
            {
                Compil_print(Lbl_mode_pilote.Text + " : " + Chx_mode_pilote.Text, false, "false", 3, NbLigne);
                // When the mode line is printed, it takes one row, so the return-simulation entry
                // is placed one row further down.
                NbLigne++;
            }

            Compil_print(Lbl_simulation_voie2.Text + " : " + Chx_simulation_voie2.Text, false, "false", 2, 0);
            Compil_print(Lbl_retour_simul.Text + " : " + Chx_retour_simul.Text, false, "false", 3, NbLigne);
        }

        public void Mise_a_jour_infos()
        {
            Compil_print(Lbl_infos.Text, false, "true", 2, 0);
            Compil_print("", false, "false", 0, 0);
  
            // When every tag is empty, "..." plus three blank lines are printed instead, so the
            // block always takes four lines.
            if (Chx_tag_1.Text != "" || Chx_tag_2.Text != "" || Chx_tag_3.Text != "" || Chx_tag_4.Text != "")
            {
                Compil_print(Chx_tag_1.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_2.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_3.Text, false, "true", 0, 0);
                Compil_print(Chx_tag_4.Text, false, "true", 0, 0);
            }
            else
            {
                Compil_print("...", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
                Compil_print("", false, "true", 0, 0);
            }
            
            Compil_print("(" + Lbl_nom.Text + ")", false, "false", 0, 0);
            Compil_print("", false, "false", 0, 0);
            Compil_print(Lbl_commentaire.Text + " : ", false, "false", 0, 0);

            String[] Comment;
            string[] Newline = { "\r\n" };
            // Only "\r\n" is treated as a line break, and empty lines are kept because of
            // StringSplitOptions.None.
            Comment = Chx_commentaire.Text.Split(Newline, System.StringSplitOptions.None);
            for (int j = 0; j < Comment.Length; j++)
            {
                // A line longer than 73 characters is printed as its first 73 characters, and the
                // remainder goes on the following print line.
                if (Comment[j].Length > 73)
                {
                    Compil_print(Comment[j].Substring(0, 73), false, "false", 0, 0);
                    Comment[j] = Comment[j].Substring(73, Comment[j].Length - 73);
                }
                Compil_print(Comment[j], false, "false", 0, 0);
            }

            Compil_print("", false, "true", 0, 0);
            Compil_print("", false, "ligne", 0, 0);

            // Remembers the print line where the parameter block starts. The contrast entry (i +
            // 2) and the bus heading (i) are positioned relative to it.
            byte i = Ligne_print[0];

            // The "EOLIS 0040T0" designation gets no parameter heading, no access line and no
            // mapping table.
            if (Chx_designation.Text != "EOLIS 0040T0")
            {
                Compil_print(Lbl_parametres0.Text, false, "true", 0, 0);
            }
            Compil_print("", false, "false", 0, 0);

            // Character 11 of the designation selects the display and contrast entries.
            // Substring(10, 1) throws if the designation is shorter than 11 characters.
            if (Chx_designation.Text.Substring(10, 1) == "P")
            {
                Compil_print(Lbl_affichage.Text + " : " + Chx_affichage.Text, false, "false", 0, 0);
                Compil_print(Lbl_contraste.Text + " : " + Chx_contraste.Text, false, "false", 1, (byte) (i + 2));
            }

            if (Chx_designation.Text != "EOLIS 0040T0")
            {
                Compil_print(Lbl_acces.Text + " : " + Chx_acces_prog.Text, false, "false", 0, 0);
            }

            Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text, false, "false", 2, 0);
            Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text, false, "false", 2, 0);
            Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text, false, "false", 2, 0);
            Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text, false, "false", 2, 0);

            Compil_print(Lbl_SN.Text, false, "true", 2, i);
            Compil_print("", false, "false", 2, 0);
            Compil_print(Lbl_esc_modbus.Text + " : " + Chx_esc_modbus.Text, false, "false", 2, 0);
            Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text, false, "false", 2, 0);

            try
            {
                // Text shorter than 7 characters makes Substring throw. The empty catch then
                // leaves the speed control's Enabled state as it was.
                if (((Chx_peripherique.Text.Substring(3, 4) == "LINE") && (Chx_peripherique.Text.Substring(0, 7) != "USBLINE")))
                {
                    Chx_vitesse_modbus.Enabled = false;
                }
                else
                {
                    Chx_vitesse_modbus.Enabled = true;
                }
            }
            catch { }

            // When access equals Acces_prog[2], the program type is hidden and not printed.
            if (Chx_acces_prog.Text == Acces_prog[2])
            {
                Slash_acces.Visible = false;
                Chx_type_prog.Visible = false;
            }
            else if (Chx_designation.Text.Substring(10, 1) == "P")
            {
                Slash_acces.Visible = true;
                Chx_type_prog.Visible = true;
                // This is the only call here with true as its second argument. It appends the
                // program type to the access entry.
                Compil_print(" - " + Chx_type_prog.Text, true, "false", 0, 1);
            }

            for (int j = 0; j < 2; j++)
            {
                for (int k = 0; k < 6; k++)
                {
                    // The table shows 174 entries, 12 per page (two rows of six). The last page is
                    // partial: on page 14 only 174 - 168 = 6 cells are shown and the rest are
                    // hidden.
                    if ((k + 6 * j) < (174 - Page_mapping * 12) )
                    {
                        // Two entries share one register, so the address advances every second
                        // cell. For example, page 2, j = 1, k = 4 gives 6000 + 2 + 12 + 3 = 6017.
                        Lbl_adresse_modbus[k + 6 * j].Text = (Convert.ToString(6000 + k / 2 + Page_mapping * 6 + 3 * j) + "  > ");
                        Chx_adresse_modbus_mapping[k + 6 * j].Text = Mapping[k + Page_mapping * 12 + 6 * j];
                        // The Tag carries a number derived from the entry's global index (11964 +
                        // index), so each cell stays tied to its entry across pages.
                        Chx_adresse_modbus_mapping[k + 6 * j].Tag = (11964 + k + Page_mapping * 12 + 6 * j);

                        // The address label is shown only on even k, once per pair of entries.
                        if (k == (k >> 1) << 1)
                            Lbl_adresse_modbus[k + 6 * j].Visible = true;
                        else
                            Lbl_adresse_modbus[k + 6 * j].Visible = false;
                        Chx_adresse_modbus_mapping[k + 6 * j].Visible = true;
                    }
                    else
                    {
                        Lbl_adresse_modbus[k + 6 * j].Visible = false;
                        Chx_adresse_modbus_mapping[k + 6 * j].Visible = false;
                    }
                }
            }

            if (Chx_designation.Text != "EOLIS 0040T0")
            {
                Compil_print("", false, "false", 0, 0);
                Compil_print("Mapping des adresses modbus : ", false, "true", 0, 0);
                Compil_print("", false, "false", 0, 0);

                // Printed as seven rows of 24 entries (12 registers each) plus a last row of 6,
                // which covers all 7 * 24 + 6 = 174 entries. Each row is headed by 6000 + 12 * j.
                for (int j = 0; j < 8; j++)
                {
                    if (j < 7) Compil_print(Convert.ToString(6000 + 12 * j) + " : " + 
                                             Mapping[24 * j] +
                                             " " + Mapping[24 * j + 1] +
                                             " " + Mapping[24 * j + 2] +
                                             " " + Mapping[24 * j + 3] +
                                             " " + Mapping[24 * j + 4] +
                                            
                                             " " + Mapping[24 * j + 5] +
                                             " " + Mapping[24 * j + 6] +
                                             " " + Mapping[24 * j + 7] +
                                             " " + Mapping[24 * j + 8] +
                                             " " + Mapping[24 * j + 9] +

                                             " " + Mapping[24 * j + 10] +
                                             " " + Mapping[24 * j + 11] +
                                             " " + Mapping[24 * j + 12] +
                                             " " + Mapping[24 * j + 13] +
                                             " " + Mapping[24 * j + 14] +

                                             " " + Mapping[24 * j + 15] +
                                             " " + Mapping[24 * j + 16] +
                                             " " + Mapping[24 * j + 17] +
                                             " " + Mapping[24 * j + 18] +
                                             " " + Mapping[24 * j + 19] +

                                             " " + Mapping[24 * j + 20] +
                                             " " + Mapping[24 * j + 21] +
                                             " " + Mapping[24 * j + 22] +
                                             " " + Mapping[24 * j + 23], false, "false", 0, 0);
                    else Compil_print(Convert.ToString(6000 + 12 * j) + " : " +
                                             Mapping[24 * j] +
                                             " " + Mapping[24 * j + 1] +
                                             " " + Mapping[24 * j + 2] +
                                             " " + Mapping[24 * j + 3] +
                                             " " + Mapping[24 * j + 4] +
                                            
                                             " " + Mapping[24 * j + 5], false, "false", 0, 0);
                }
            }

            
            // Panels are stacked top to bottom with a 5-pixel gap. This runs last so that each Top
            // uses the Height of the panel above it.
            Pnl_parametres.Top = Pnl_infos.Top + Pnl_infos.Height + 5;
            Pnl_SN.Top = Pnl_parametres.Top + Pnl_parametres.Height + 5;
            Pnl_mapping.Top = Pnl_SN.Top + Pnl_SN.Height + 5;
        }
    }
}
