/*
 * Connects the form to a product over USB, identifies it, and then copies its whole configuration
 * between the device and the form's controls in either direction. Validation_produit finds a
 * working speed and bus setting, checks the product family, reads identity data and calls
 * Aiguillage_reference. Aiguillage_reference gives that product's controls their register tags,
 * sets byte widths in MAP_modbus_type and writes into each panel's Tag the list that
 * Recherche_control searches. Lecture_Totale and Ecriture_Totale then go through the rows of
 * Constantes.Map_XLINE, calling Synchronisation_donnees for each row, which reads into or writes
 * from the LinkLabels, the Scenarios buffer and the tag and comment fields. Every request goes
 * through Globale.Ajouter_communication and Attente_reponse, and the reply is read back from
 * Globale.CommView columns.
 */
using System;
using System.Text;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SETLINE
{
	public partial class XLINE : System.Windows.Forms.Form
	{
        #region Method
        /// <summary>
        /// Returns true only when the device answers, reports family byte 20 and has a known
        /// reference code, and the user does not refuse a changed identity. As side effects it sets
        /// Vitesse_modbus_valide, may set Position_Bus, updates the serial, designation and
        /// firmware fields, and configures the product panel through Aiguillage_reference.
        /// </summary>
        private bool Validation_produit(bool lecture)
        {
            Boolean Ret = false;
            ASCIIEncoding Ascii = new ASCIIEncoding();
            byte[] Read = new byte[12];
			string Num_serie;
            string Designation;
            string Code_reference = "";
            int Firmware;
            String Firmware_string;
            DialogResult Boutton;

            // Two steps are counted here: the family check and the identity read.
            Bar_update.Maximum = 2;
            Bar_update.Value = 0;
            // Probes address 5000 at 38400 first. If there is no reply the speed is switched to
            // 9600, and that speed is not probed separately before it is used below.
            Vitesse_modbus_valide = "38400";
            Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Read, 2, true);
            if (!Attente_reponse(Cle_comm_lecture))
            {
                Vitesse_modbus_valide = "9600";
            }
            // An empty Position_Bus means no bus setting is known yet. Each candidate is tried
            // with the same one-word read, and the method fails at once if the last candidate also
            // gets no reply.
            if(Position_Bus=="")
            {
                Position_Bus = "true";
                Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Read, 2, true);
                if (!Attente_reponse(Cle_comm_lecture))
                {
                    // This last probe sends "true" with address "255", but Position_Bus keeps
                    // "false" for every later request.
                    Position_Bus = "false";
                    Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", "255", "lecture mot", 5000, 1, Read, 2, true);
                    if (!Attente_reponse(Cle_comm_lecture))
                    {
                        return false;
                    }
                }
            }
            // Reads address 5000 again with the settings chosen above. Its first data byte (column
            // 11) identifies the product family.
            Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 5000, 1, Read, 2, true);
            if (Attente_reponse(Cle_comm_lecture))
            {
                Read[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[10 + 1].Text);
                if (Read[0] != 20)
                {
                    MessageBox.Show("La réference du produit est incompatible avec cette page\nIl est impossible de mettre à jour", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // Writes "S" into column 2 of the consumed exchange, as is done after each reply
                // handled in this file.
                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                Ret = true;
                Bar_update.Value += 1;
                // Reads 6 words from address 30, which gives the 12 identity bytes copied below
                // from columns 11 to 22.
                Cle_comm_lecture = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 30, 6, Read, 2, true);
                if (Attente_reponse(Cle_comm_lecture))
                {
                    for (int Bcl = 0; Bcl < 12; Bcl++)
                    {
                        Read[Bcl] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[10 + 1 + Bcl].Text);
                    }
                    // Builds the serial number from two ASCII characters followed by a big-endian
                    // 16-bit number. For example, bytes 'A','B',0x01,0x02 give "AB258".
                    Num_serie = Ascii.GetString(Read, 0, 1);
                    Num_serie += Ascii.GetString(Read, 1, 1);
                    Num_serie += Convert.ToString(Read[2] * 256 + Read[3]);
					Code_reference = Fcts.Recompose_le_c2(Read[4].ToString(), Read[5].ToString(), false);
					Designation = "";
					// The reference code picks the designation string that Aiguillage_reference
					// and the row selection in Lecture_Totale and Ecriture_Totale switch on. Any
					// other code stops validation.
					switch (Code_reference)
                    {
                        case "04":
                            Designation = "MCOLINE";
                            break;
                        case "10":
                            Designation = "EIPLINE";
                            break;
                        case "17":
                            Designation = "MRSLINE";
                            break;
                        case "18":
                            Designation = "MIPLINE";
                            break;
                        case "19":
                            Designation = "MPBLINE";
                            break;
                        case "21":
                            Designation = "MPNLINE";
                            break;
                        default:
                            MessageBox.Show("Impossible de traiter cette réference");
                            return false;
                    }
                    // The reference code is also used as an index into Designation_BT, so that
                    // array must hold at least 22 entries.
                    Chx_designation_BT.Text = Designation_BT[Convert.ToInt16(Code_reference)];
                    // Splits byte 7 into its hundreds, tens and units digits. For example, 106
                    // gives 1, (int)(10.6 - 10) = 0 and 106 - 100 - 0 = 6, so the text is "1.06".
                    // 123 gives "1.23".
                    Firmware = Convert.ToInt16(Read[7]) / 100;
                    int Firmware1 = (int)((int)Read[7] / 10f - Firmware * 10);
                    int Firmware2 = Read[7] - (int)Firmware * 100 - Firmware1 * 10;
                    Firmware_string = Firmware.ToString() + "." + Firmware1.ToString() + "" + Firmware2.ToString();
                    // A change in serial, designation or firmware compared with the fields shown
                    // needs confirmation. On the first communication the answer is Yes without
                    // asking.
                    if (Num_serie != Chx_num_serie.Text || Designation != Chx_designation.Text || Firmware_string != Chx_firmware.Text)
                    {
                        if (Ret)
                        {
                            if (premiere_comm)
                            {
                                Boutton = DialogResult.Yes;
                            }
                            else
                            {
                                Boutton = MessageBox.Show("La réference du produit est différente depuis la dernière mise à jour...\nForcer la mise à jour?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            }
                            // Refusing leaves the fields as they were and makes validation fail,
                            // so no read follows.
                            if (Boutton == DialogResult.No)
                            {
                                Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                                return false;
                            }
                            Chx_num_serie.Text = Num_serie;
                            Chx_designation.Text = Designation;
                            Chx_firmware.Text = Firmware_string;
                            premiere_comm = false;
                        }
                    }
                    // This must run after Chx_designation and Chx_firmware are set, because it
                    // switches on them. It must also run before any Lecture_Totale or
                    // Ecriture_Totale, which depend on the tags and widths it sets.
                    Aiguillage_reference();
                    // The value 99 is a starting sentinel. The loop polls the status word at
                    // address 29 as long as it reads 4, and a failed poll sets 99 so that the loop
                    // exits.
                    Read[0] = 99;
                    do
                    {
                        Cle_comm_statut = Globale.Ajouter_communication(Tag.ToString(), Cle_comm_statut.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 29, 1, Read, 3, true);
                        if (Attente_reponse(Cle_comm_statut))
                        {
                            Read[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_statut].SubItems[10 + 1].Text);
                        }
                        else
                        {
                            Read[0] = 99;
                        }
                    }
                    while (Read[0] == 4);
                    Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
                    Ret = true;
                }
                else
                {
                    // The identity read failed even though the family check passed.
                    Ret = false;
                }
            }
            return Ret;
        }
        /// <summary>
        /// Sets up the form for the product named in Chx_designation. For each family it selects
        /// Pnl_reference, assigns register tags to the input controls, sets MAP_modbus_type widths
        /// (2 or 4 bytes) and appends the numeric tags of the panel's LinkLabels to the panel's Tag
        /// as a ";"-separated list. For families other than the current one, the input-control tags
        /// are cleared.
        /// </summary>
        private void Aiguillage_reference()
        {
            if (Chx_designation.Text == "MIPLINE")
            {
                Pnl_reference = Pnl_MIP;

                // Tags are byte indexes in the 2360 to 3759 range that Regroupement_data handles.
                // Tags with a suffix such as "2402-1" fail the Int16 parse below, so they never
                // join the panel list.
                Chx_MIP_BootP.Tag = "2402-1";
                Chx_MIP_DHCP.Tag = "2402-2";
                Chx_MIP_connexion.Tag = "2402";
                Chx_MIP_IP.Tag = "2406";
                Chx_MIP_netmask.Tag = "2410";
                Chx_MIP_gateway.Tag = "2414";
                // Widths count bytes. With width 4 at 2406, a write copies bytes 2406 to 2409 and
                // its loop then moves on to 2410.
                Chx_MIP_send_timeout.Tag = "2386"; MAP_modbus_type[2386] = 4;
                MAP_modbus_type[2402] = 2;
                MAP_modbus_type[2404] = 2;
                MAP_modbus_type[2406] = 4;
                MAP_modbus_type[2410] = 4;
                MAP_modbus_type[2414] = 4;

                // Each call appends to the panel Tag again, so entries can repeat after several
                // validations. Recherche_control returns on the first match, so repeats do not
                // change its result.
                foreach (Control Control_temp in Pnl_MIP.Controls)
                {
                    // Control.ToString begins with the full type name, so a 30-character prefix
                    // selects LinkLabels.
                    if (Control_temp.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        if (Control_temp.Tag != null)
                        {
                            try
                            {
                                int iii = Convert.ToInt16(Control_temp.Tag.ToString());
                                Pnl_MIP.Tag += iii.ToString() + ";";
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Firmware below 1.06 hides the integer-format fields and shortens the security
                // panel up to its last label.
                if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.06f)
                {
                    Lbl_format_data_BT.Visible = false;
                    Lbl_format_entier.Visible = false;
                    Chx_format_entier.Visible  = false;
                    Lbl_format_entier.Top = Lbl_secu_Field.Top;
                    Pnl_securité_BT.Height = Lbl_secu_Field.Bottom + 10;
                }
                // Sets the number of scenarios allowed for this family: 120 here, 26 for MPB, 120
                // for MRS and MPN, and 29 for EIP. MCO leaves the previous value.
                Nombre_scenario_max = 120;
            }
            else
            {
                // Empty tags do not parse as numbers, so these controls drop out of every lookup.
                Chx_MIP_BootP.Tag = "";
                Chx_MIP_DHCP.Tag = "";
                Chx_MIP_connexion.Tag = "";
                Chx_MIP_IP.Tag = "";
                Chx_MIP_netmask.Tag = "";
                Chx_MIP_gateway.Tag = "";
             
                
                Operation_scenar[255] = null;
            }
            if (Chx_designation.Text == "MPBLINE")
            {
                Pnl_reference = Pnl_MPB;
                // MAP_modbus_detail associates register 2373 with the Baudrate value set.
                MAP_modbus_detail[2373] = Baudrate;
                Chx_Station.Tag = "2372";
                Chx_baudrate.Tag = "2373";

                foreach (Control Control_temp in Pnl_MPB.Controls)
                {
                    if (Control_temp.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        if (Control_temp.Tag != null)
                        {
                            try
                            {
                                int iii = Convert.ToInt16(Control_temp.Tag.ToString());
                                Pnl_MPB.Tag += iii.ToString() + ";";
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                Nombre_scenario_max = 26;
            }
            else
            {
                Chx_stationbaud.Tag = "";
                Chx_Station.Tag = "";
                Chx_baudrate.Tag = "";
            }
            if (Chx_designation.Text == "MRSLINE")
            {
                Pnl_reference = Pnl_MRS;
                // MRS uses tag 2382, which EIP also uses. The EIP block clears its own tags
                // whenever the product is not EIP, so only one control carries that tag at a time.
                Chx_adresse_MRS.Tag = "2382";
                Chx_vitesse_MRS.Tag = "2370";
                Chx_parité_MRS.Tag = "2377";
                Chx_bit_stop_MRS.Tag = "2376";
                Chx_timeout_MRS.Tag = "";
                MAP_modbus_detail[2377] = Parité_MRS;
                MAP_modbus_detail[2376] = Bit_stop_MRS;
                MAP_modbus_type[2370] = 4;
                foreach (Control Control_temp in Pnl_MRS.Controls)
                {
                    if (Control_temp.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        if (Control_temp.Tag != null)
                        {
                            try
                            {
                                int iii = Convert.ToInt16(Control_temp.Tag.ToString());
                                Pnl_MRS.Tag += iii.ToString() + ";";
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                Nombre_scenario_max = 120;
            }
            else
            {
                Chx_adresse_MRS.Tag = "";
                Chx_vitesse_MRS.Tag = "";
                Chx_parité_MRS.Tag = "";
                Chx_bit_stop_MRS.Tag = "";
                Chx_timeout_MRS.Tag = "";
            }
            // MCO only selects its panel. It sets no tags, no widths and no scenario limit.
            if (Chx_designation.Text == "MCOLINE")
            {
                Pnl_reference = Pnl_MCO;
            }
            if (Chx_designation.Text == "MPNLINE")
            {
                Pnl_reference = Pnl_MPN;
                MAP_modbus_type[2926] = 4;
                MAP_modbus_type[2930] = 4;
                MAP_modbus_type[2934] = 4;
                MAP_modbus_type[2366] = 4;
                foreach (Control Control_temp in Pnl_MPN.Controls)
                {
                    if (Control_temp.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        if (Control_temp.Tag != null)
                        {
                            try
                            {
                                int iii = Convert.ToInt16(Control_temp.Tag.ToString());
                                Pnl_MPN.Tag += iii.ToString() + ";";
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                Nombre_scenario_max = 120;
            }

            if (Chx_designation.Text == "EIPLINE")
            {
                Pnl_reference = Pnl_EIP;

                // These tags are the same as the MIP ones, shifted down by 24.
                Chx_EIP_BootP.Tag = "2378-1";
                Chx_EIP_DHCP.Tag = "2378-2";
                Chx_EIP_connexion.Tag = "2378";
                Chx_EIP_IP.Tag = "2382";
                Chx_EIP_netmask.Tag = "2386";
                Chx_EIP_gateway.Tag = "2390";
                MAP_modbus_type[2386] = 4;

                MAP_modbus_type[2378] = 2;
                MAP_modbus_type[2380] = 2;
                MAP_modbus_type[2382] = 4;
                MAP_modbus_type[2386] = 4;
                MAP_modbus_type[2390] = 4;

                foreach (Control Control_temp in Pnl_EIP.Controls)
                {
                    if (Control_temp.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                    {
                        if (Control_temp.Tag != null)
                        {
                            try
                            {
                                int iii = Convert.ToInt16(Control_temp.Tag.ToString());
                                Pnl_EIP.Tag += iii.ToString() + ";";
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                if (Fcts.Decompose_en_float(Chx_firmware.Text) < 1.06f)
                {
                    Lbl_format_data_BT.Visible = false;
                    Lbl_format_entier.Visible = false;
                    Chx_format_entier.Visible = false;
                    Lbl_format_entier.Top = Lbl_secu_Field.Top;
                    Pnl_securité_BT.Height = Lbl_secu_Field.Bottom + 10;
                }
                Nombre_scenario_max = 29;
                
            }
            else
            {
                Chx_EIP_BootP.Tag = "";
                Chx_EIP_DHCP.Tag = "";
                Chx_EIP_connexion.Tag = "";
                Chx_EIP_IP.Tag = "";
                Chx_EIP_netmask.Tag = "";
                Chx_EIP_gateway.Tag = "";
            }
        }
        /// <summary>
        /// Extends the progress bar maximum by value without changing its current position.
        /// </summary>
        private void MAJ_Bar_update(int value)
		{
			Bar_update.Maximum = Bar_update.Maximum + value;
		}
        /// <summary>
        /// Finds the LinkLabel whose numeric Tag equals the given address. Only top-level Panels
        /// whose Tag list contains that exact text are searched. Returns null when no panel lists
        /// it or no LinkLabel in that panel matches.
        /// </summary>
        private LinkLabel Recherche_control(string Tag)
        {
            char[] Deli = { ';' };

            foreach (Control Control_temp in Controls)
            {
                if (Control_temp.ToString().Substring(0, 26) == "System.Windows.Forms.Panel")
                {
                    if (Control_temp.Tag != null)
                    {
                        // Panel lists end with ";", so the last entry after Split is empty. A
                        // numeric address never matches it.
                        string[] Strings = Control_temp.Tag.ToString().Split(Deli);
                        for (int Bcl = 0; Bcl < Strings.Length; Bcl++)
                        {
                            if (Tag == Strings[Bcl])
                            {
                                foreach (Control Control_temp2 in Control_temp.Controls)
                                {
                                    if (Control_temp2.ToString().Substring(0, 30) == "System.Windows.Forms.LinkLabel")
                                    {
                                        // Processes pending window messages during each LinkLabel
                                        // check, so the form stays responsive during long
                                        // synchronisations.
                                        Application.DoEvents();
                                        if (Control_temp2.Tag != null)
                                        {
                                            try
                                            {
                                                int iii = Convert.ToInt16(Control_temp2.Tag.ToString());
                                                // Both sides are parsed to Int16 before comparing,
                                                // so tags written with leading zeros still match.
                                                if (iii == Convert.ToInt16(Tag))
                                                {
                                                    return((LinkLabel)Control_temp2);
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
            }
            return null;
        }
        /// <summary>
        /// Builds the payload for a write of longueur words starting at word address adresse_debut.
        /// Word addresses are doubled into byte indexes, so a write at word 1180 starts at byte
        /// 2360. The result always holds longueur*2 bytes.
        /// </summary>
        private byte[] Regroupement_data(int adresse_debut, int longueur)
		{
			byte[] Data_wr = { 0, 0, 0, 0 };
			byte[] Data_wr_final = new Byte[longueur * 2];
			int Index_data_final = 0;
			for (int Bcl = adresse_debut * 2; Bcl < adresse_debut * 2 + longueur * 2; Bcl++)
			{
				// Bytes 0 to 99 and 2360 to 3759 come from LinkLabels, bytes 100 to 2059 come from
				// Scenarios, and the remaining bytes are the tag and comment block.
				if (Bcl < 100 || (Bcl > 2359 && Bcl < 3760))
				{
					LinkLabel lbl_info;
					lbl_info = Recherche_control(Bcl.ToString());
					if (lbl_info != null)
					{
						// Mise_a_jour_comm called with false returns the encoded bytes of the
						// label. As many of them as the tag's MAP_modbus_type width are copied,
						// and the loop skips over the rest of the field.
						Data_wr = Mise_a_jour_comm(false, lbl_info, lbl_info.Text, "", "", "");
						for (int x = 0; x < MAP_modbus_type[Convert.ToInt16(lbl_info.Tag.ToString())]; x++)
						{
							Data_wr_final[Index_data_final + x] = Data_wr[x];
						}
						Index_data_final += MAP_modbus_type[Convert.ToInt16(lbl_info.Tag.ToString())];
						Bcl += (MAP_modbus_type[Convert.ToInt16(lbl_info.Tag.ToString())] - 1);
					}
					else
					{
						// A byte with no matching label stays 0 in the payload, but it still takes
						// one place.
						Index_data_final++;
					}
				}
				else if (Bcl < 2060)
				{
					// Scenario byte Bcl comes from Scenarios[Bcl - 100], so byte 100 is
					// Scenarios[0]. MAP_modbus_type also sets the step here.
					for (int x = 0; x < MAP_modbus_type[Bcl]; x++)
					{
						Data_wr_final[Index_data_final + x] = Scenarios[Bcl - 100 + x];
					}
					Index_data_final += MAP_modbus_type[Bcl];
					Bcl += (MAP_modbus_type[Bcl] - 1);
				}
				else
				{
					// The tag and comment block always fills the first 100 bytes of the buffer: 20
					// bytes of the four tags, 5 each, then 80 bytes of comment. Unused bytes stay
					// zero.
					Encoding encodage = Encoding.ASCII;
					byte[] Liste_byte = new Byte[20];
					for (int x = 0; x < 20; x++)
					{
						// Each tag is padded with NULs to 5 characters before joining, so "AB"
						// becomes "AB\0\0\0". A longer tag pushes the following ones back, and
						// only the first 20 characters are kept.
						encodage.GetBytes(Chx_tag_1.Text.PadRight(5, '\0') + Chx_tag_2.Text.PadRight(5, '\0') + Chx_tag_3.Text.PadRight(5, '\0') + Chx_tag_4.Text.PadRight(5, '\0'), x, 1, Liste_byte, x);
					}
					for (int x = 0; x < 20; x++)
					{
						Data_wr_final[x] = Liste_byte[x];
					}
					Liste_byte = new Byte[80];
					// Characters are encoded one at a time as ASCII. Positions after the comment
					// text stay 0.
					for (int x = 0; x < Chx_commentaire.Text.Length; x++)
					{
						encodage.GetBytes(Chx_commentaire.Text, x, 1, Liste_byte, x);
					}
					for (int x = 0; x < 80; x++)
					{
						Data_wr_final[x + 20] = Liste_byte[x];
					}
				}
			}
			return Data_wr_final;
		}
		/// <summary>
		/// Writes the whole configuration to the device. It writes rows 2 to 9 of
		/// Constantes.Map_XLINE, then the one row that belongs to the product, and then sends the
		/// value 100 to address 664. It stops at the first failed row and marks the form offline.
		/// </summary>
		private void Ecriture_Totale(Boolean visible)
		{
			byte Retour = 2;
			try
			{
				{
					// Column 1 of each row is a word count, so each row adds twice that many bytes
					// to the bar. All rows from 2 onward are counted, including other products'
					// rows that are not written. Any exception is ignored and the bar is left as
					// it was.
					Bar_update.Maximum = 0;
					for(Retour = 2; Retour < Constantes.Map_XLINE.Length/3 ; Retour ++) 
					{
						Bar_update.Maximum = Bar_update.Maximum + ((Byte)(Constantes.Map_XLINE[Retour,1]) * 2);
					}
				}
			}
			catch
			{
			}
			for(Retour = 2; Retour < Constantes.Map_XLINE.Length/3 ; Retour ++)
			{
				// Column 0 is the start word address and column 1 the word count.
				if(!Synchronisation_donnees(visible,false,(Constantes.Map_XLINE[Retour,0]),((Byte)(Constantes.Map_XLINE[Retour,1]))))
				{
					MessageBox.Show(Constantes.Erreur_synchro,"SET LINE",MessageBoxButtons.OK,MessageBoxIcon.Error);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					return;
				}
				// After row 9 the index moves forward by the product's offset, and the loop
				// increment then lands on the product row. MIP writes row 10, MPB row 11, MRS row
				// 12, MPN row 13, EIP row 14 and MCO row 15.
				switch(Chx_designation.Text)
				{
                    case "MIPLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 0;
                            }
                        }
                        break;
                    case "MPBLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 1;
                            }
                        }
                        break;
                    case "MRSLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 2;
                            }
                        }
                        break;
                    case "MPNLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 3;
                            }
                        }
                        break;
                    case "EIPLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 4;
                            }
                        }
                        break;
                    case "MCOLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 5;
                            }
                        }
                        break;
				}
				// Once past the product row, the index is set to the row count, which ends the
				// loop. For MRS, index 12 is greater than 11, so the loop stops after row 12. A
				// designation that matches no case writes every row.
				switch(Chx_designation.Text)
				{
                    case "MIPLINE":
                        {
                            if (Retour > 9)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MPBLINE":
                        {
                            if (Retour > 10)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MRSLINE":
                        {
                            if (Retour > 11)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MPNLINE":
                        {
                            if (Retour > 12)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "EIPLINE":
                        {
                            if (Retour > 13)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MCOLINE":
                        {
                            if (Retour > 14)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
				}
			}
			// A one-word write of 100 to address 664 completes the transfer. Failure only marks
			// the form offline.
			Byte[] Valeur_int ={100};
			// In online mode the form is disabled after the message.
			if(Chx_online.Checked)
			{
				MessageBox.Show("La configuration du bus de terrain va être appliquée et la page va être bloquée.\n\rMerci de patientier pendant l'initilisation des paramètres","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				Enabled = false;
			}
			Cursor = Cursors.WaitCursor;
			Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture",664,(Byte)1,Valeur_int,3,true);
			if(Attente_reponse(Cle_comm_ecriture))
			{
				Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
			}
			else
			{
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images[1];
				}
				catch
				{
				}
			}
			// Status slot 58 is set to 4 whether or not the final write succeeded. The display
			// then refreshes from the current state.
			Statuts[58] = 4;
			Cursor = Cursors.Default;
            Mise_a_jour_affichage();
		}
		/// <summary>
		/// Transfers one block of longueur words at word address adresse, reading when lecture is
		/// true and writing otherwise. It returns true without any traffic while Pnl_configure is
		/// shown or the status reads offline. Otherwise it returns true only when the exchange gets
		/// a reply and, for a write, the reply's column 9 reads 16 or 56.
		/// </summary>
		private Boolean Synchronisation_donnees(Boolean visible,Boolean lecture,int adresse,Byte longueur)
		{
			Byte[] Valeur_int = {0};
			if(!Pnl_configure.Visible && Lbl_status.Text != "O f f l i n e")
			{
				if(lecture)
				{
					Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_lecture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"lecture mot",adresse,longueur,Valeur_int,3,true);
					if(Attente_reponse(Cle_comm_lecture))
					{
						// Uses the same zones as Regroupement_data, but in word addresses. Below
						// 50 and from 1180 to 1879 go to LinkLabels, 50 to 1029 go to Scenarios,
						// and 1030 to 1179 or from 1880 onward are the tags and comment.
						if(adresse < 50 || (adresse > 1179 && adresse < 1880))
						{
                            // Column 10 holds the number of data bytes in the reply. Data bytes
                            // start at column 11.
                            for (int Bcl = 0; Bcl < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); Bcl++)
							{
								// The label address is the byte offset plus the reply's column 7
								// plus adresse. Four consecutive bytes are passed on, so a field
								// can be decoded with up to 4 bytes, and Mise_a_jour_comm is
								// called even when no label matched.
								Mise_a_jour_comm(true,Recherche_control((Bcl + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) + adresse)).ToString()),Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + Bcl].Text,Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + Bcl].Text,Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + Bcl].Text,Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + Bcl].Text);
								if(visible)
								{
									Bar_update.Value += MAP_modbus_type[Bcl + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) + adresse)];
								}
								// Skips the rest of a multi-byte field, using the same
								// MAP_modbus_type widths as the write path.
								Bcl += (MAP_modbus_type[Bcl + (Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) + adresse)] - 1);
							}
						}
						else if(adresse < 1030)
						{
							for(int Bcl = 0; Bcl < Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text) ; Bcl ++) 
							{
								// Word address adresse starts at byte 2*adresse - 100 in
								// Scenarios, so address 50 fills Scenarios[0] and Scenarios[1].
								Scenarios[2*adresse+Bcl-100] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+Bcl].Text);
							}
							if(visible)
							{
								Bar_update.Value += Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text);
							}
						}
						else
						{
							ASCIIEncoding ASCII_Encoder = new ASCIIEncoding();
							Chx_tag_1.Text = "";
							Chx_tag_2.Text = "";
							Chx_tag_3.Text = "";
							Chx_tag_4.Text = "";
							Chx_commentaire.Text = "";
							// Reply bytes 0 to 19 are four 5-byte tags. Zero bytes are skipped,
							// which removes the NUL padding the write path adds.
							for(int Bcl = 0; Bcl < 20 ; Bcl++) 
							{
								Valeur_int[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+Bcl].Text);
								if(Valeur_int[0] > 0)
								{
									if(Bcl < 5)
									{
										Chx_tag_1.Text += ASCII_Encoder.GetString(Valeur_int,0,1);
									}
									if(Bcl >= 5 && Bcl < 10)
									{
										Chx_tag_2.Text += ASCII_Encoder.GetString(Valeur_int,0,1);
									}
									if(Bcl >= 10 && Bcl <15)
									{
										Chx_tag_3.Text += ASCII_Encoder.GetString(Valeur_int,0,1);
									}
									if(Bcl >=15)
									{
										Chx_tag_4.Text += ASCII_Encoder.GetString(Valeur_int,0,1);
									}
								}
							}
							// All 80 comment bytes are appended, zeros included.
							for(int Bcl = 0; Bcl < 80 ; Bcl++) 
							{
								Valeur_int[0] = Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + Bcl + 20].Text);
								Chx_commentaire.Text += ASCII_Encoder.GetString(Valeur_int,0,1);
							}
                            Chx_commentaires.Text = Chx_commentaire.Text;
                            // Copies the comment to the second comment field and resets its update
                            // counter.
                            Nombre_Mise_a_jour_commentaire = 0;
						}
						Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
						return true;
					}
					else
					{
						// The exchange is marked consumed on failure too, and the reply is not
						// used.
						Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
						
						return false;
					}
				}
				else
				{
					// The payload is built from the current controls at the moment of the request.
					Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),"USB",Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,Adresse_modbus_valide,"ecriture mot",adresse,longueur,Regroupement_data(adresse,longueur),3,true);
					if(Attente_reponse(Cle_comm_ecriture))
					{
						Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
						if(visible)
						{
							// On a write the bar moves by the whole block, two bytes per word.
							Bar_update.Value += (2 * longueur);
						}
						if(Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16" || Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56")
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
			// This is reached only when the transfer was skipped.
			return true;
		}
		/// <summary>
		/// Reads the whole configuration from the device into the form, using the same row order
		/// and product-row jump as Ecriture_Totale. The first failed row shows an error, marks the
		/// form offline and stops the loop, and the display is not refreshed on that path.
		/// </summary>
		private void Lecture_Totale(Boolean visible)
		{
			byte Retour = 2;
			try
			{
				{
					Bar_update.Maximum = 0;
					for(Retour = 2; Retour < Constantes.Map_XLINE.Length/3 ; Retour ++) 
					{
						Bar_update.Maximum = Bar_update.Maximum + ((Byte)(Constantes.Map_XLINE[Retour,1]) * 2);
					}
				}
			}
			catch
			{
			}
			// The rows are walked exactly as in Ecriture_Totale, with lecture set to true.
			for(Retour = 2; Retour < Constantes.Map_XLINE.Length/3 ; Retour ++)
			{
				if(!Synchronisation_donnees(visible,true,(Constantes.Map_XLINE[Retour,0]),((Byte)(Constantes.Map_XLINE[Retour,1]))))
				{
					MessageBox.Show(Constantes.Erreur_synchro,"SET LINE",MessageBoxButtons.OK,MessageBoxIcon.Error);
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					return;
				}
				switch(Chx_designation.Text)
				{
                    case "MIPLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 0;
                            }
                        }
                        break;
                    case "MPBLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 1;
                            }
                        }
                        break;
                    case "MRSLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 2;
                            }
                        }
                        break;
                    case "MPNLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 3;
                            }
                        }
                        break;
                    case "EIPLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 4;
                            }
                        }
                        break;
                    case "MCOLINE":
                        {
                            if (Retour == 9)
                            {
                                Retour += 5;
                            }
                        }
                        break;
				}
				switch(Chx_designation.Text)
				{
                    case "MIPLINE":
                        {
                            if (Retour > 9)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MPBLINE":
                        {
                            if (Retour > 10)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MRSLINE":
                        {
                            if (Retour > 11)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MPNLINE":
                        {
                            if (Retour > 12)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "EIPLINE":
                        {
                            if (Retour > 13)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
                    case "MCOLINE":
                        {
                            if (Retour > 14)
                            {
                                Retour = (Byte)(Constantes.Map_XLINE.Length / 3);
                            }
                        }
                        break;
				}
			}
            // Reached only when every row was read.
            Mise_a_jour_affichage();
        }
		/// <summary>
		/// Reads the connected product and its whole configuration. If Chx_online is checked and
		/// nothing failed, it then switches the form into online mode with Tmr_Online running.
		/// Otherwise it restores the offline buttons.
		/// </summary>
		private void Btn_lecture_Click(object sender,System.EventArgs e)
		{
            Cursor = Cursors.WaitCursor;
            Bar_update.Value = 0;
            Bar_update.Maximum  = 2;
            Bar_update.Visible = true;
            Lbl_status.Text = "U p d a t i n g";
            // Calls Btn_retour_Click and disables Tmr_Online before any traffic.
            Btn_retour_Click(this, null);
            Tmr_Online.Enabled = false;
            // Every exchange in this read uses Modbus address 255.
            Adresse_modbus_valide = "255";
            // Validation must succeed first, because it sets the speed, the bus setting, the
            // designation and the tags that the reads depend on.
            if (Validation_produit(true))
            {
                Lecture_Mesure();
                Lecture_Totale(true);
                // Enables every top-level control of the form after a successful read.
                foreach (Control MonControl in Controls)
                {
                    MonControl.Enabled = true;
                }
                Bar_update.Visible = false;
				
				// Lecture_Totale sets the status to offline on failure, so online mode starts only
				// after a complete read.
				if(Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
				{
					Lbl_status.Text = "O n l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[0];
					}
					catch
					{
					}
					Btn_ecriture.Visible = false;
					Btn_lecture.Visible = false;
					Chx_online.Visible = false;
					Btn_offline.Visible = true; 
					// These flags and the timer keep the measurements updating, while the device
					// chooser and the read and write buttons stay hidden or disabled until
					// Btn_offline is used.
					Mise_a_jour_mesures = true;
					Mise_a_jour_continue = true;
					Chx_peripherique.Enabled = false;
					Tmr_Online.Enabled = true;
				}
				else
				{
					Lbl_status.Text = "O f f l i n e";
					try
					{
						Lbl_status.Image = imageList3.Images[1];
					}
					catch
					{
					}
					Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_peripherique.Enabled = true;
				}
			}
			else
			{
				// Validation failed, so no configuration was read and the offline controls are
				// restored.
				Lbl_status.Text = "O f f l i n e";
				try
				{
					Lbl_status.Image = imageList3.Images[1];
				}
				catch
				{
				}
				Btn_ecriture.Visible = true; 
				Btn_lecture.Visible = true; 
				Chx_online.Visible = true;
				Btn_offline.Visible = false;
				Chx_peripherique.Enabled = true;
				Bar_update.Visible = false;
			}
			Cursor = Cursors.Default;
		}
        #endregion
    }
}
