/*
 * Reads a connected product's identity over the communication layer and fills the form's product
 * fields, and also holds a font-resize helper and three click handlers that open the Configurer
 * editor. Detection_configuration first queues a one-word read at address 5000 through
 * Globale.Ajouter_communication, then waits with Attente_reponse. The first reply byte is the
 * product code, which chooses a second read from that product's Constantes map. The code's own
 * switch case then decodes that reply into a serial number, a designation and a firmware version.
 * A final read fills the tag text from Constantes.Tag_produit. Cle_comm_lecture is the shared key:
 * each new request overwrites it, and every reply is read from the Globale.CommView row it names,
 * with data bytes starting at SubItems[11].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;               // Class ASCIIEncoding

namespace SETLINE
{
	public partial class XLINE : System.Windows.Forms.Form
	{
		// *******************************
		// Activer la recherche de produit
		// *******************************
		public bool Detection_configuration(string numero_produit)
		{
		// Loop index for copying reply bytes; a byte is enough because no loop here goes past 16.
		byte			x;
		// Holds the decoded reply bytes; 16 is the largest count copied, by the TELIS6 case.
		byte[]		datas_lecture  = new byte[16];
		// Two ASCII bytes built from the scenario byte (datas_lecture[8]) before they are appended
		// to the designation.
		byte[]		Code_produit_scenar  = new byte[2];
		ASCIIEncoding encodage = new ASCIIEncoding();

			// Blocks user input and shows a wait cursor while the method runs its blocking request
			// and wait cycles.
			this.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			Lbl_TAG_produit.Visible = true;

			// Drops one trailing dot, so "12." becomes "12"; numero_produit must not be empty,
			// because Substring(-1, 1) would throw.
			if(numero_produit.Substring(numero_produit.Length-1,1) == ".")
				{numero_produit = numero_produit.Substring(0, numero_produit.Length-1);}

			// Etape préliminaire obligatoire : Détecter le code du produit
			Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", 5000, 1, datas_lecture, 0, true);

			// Everything below depends on the first read being answered; otherwise the else branch
			// shows "no product found" and returns false.
			if(Attente_reponse(Cle_comm_lecture))
			{
				// Writes "S" into column 2 of the communication view row for this request.
				Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
				// Opens the product search panel through its own button handler when it is hidden.
				if(!Pnl_recherche_produit.Visible) Btn_bus_serie_Click(this, null);

				// Lets the form repaint the labels set here before the next blocking reads; the
				// form stays disabled, so no clicks are handled meanwhile.
				Application.DoEvents();

				Lbl_produit_BI.Text = "Informations produit n° "+ numero_produit;
				Chx_configurer_prod_BI.Text = "CONFIGURER LE "+ numero_produit;

				// The first reply byte arrives as decimal text in SubItems[11] and is parsed into
				// a byte; text outside 0–255 makes Convert.ToByte throw.
				Code_produit_BI = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11].Text);

				// Lecture des derniers octets du produit
				switch (Code_produit_BI.ToString())
				{
					case "90":	// AK
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_AK[0,0],	(byte)Constantes.Map_AK[0,1],   datas_lecture, 3, true);
						break;

					case "93":	// GKD
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_GKD[0,0],	(byte)Constantes.Map_GKD[0,1],   datas_lecture, 3, true);
						break;

					case "94":	// TELIS textile
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_TELIS[0,0], (byte)Constantes.Map_TELIS[0,1], datas_lecture, 3, true);
						break;

					case "95":	// EOLIS
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_EOLIS[0,0], (byte)Constantes.Map_EOLIS[0,1], datas_lecture, 3, true);
						break;

					case "97":	// EOLIS_0040
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_EOLIS0040[0,0], (byte)Constantes.Map_EOLIS0040[0,1], datas_lecture, 3, true);
						break;

					case "65":	// WK
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_WK[0,0], (byte)Constantes.Map_WK[0,1], datas_lecture, 3, true);
						break;

					case "67":	// WK old boards
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_WK[0,0], (byte)Constantes.Map_WK[0,1], datas_lecture, 3, true);
						break;

					case "32":	// TELIS6
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_TELIS6[0,0], (byte)Constantes.Map_TELIS6[0,1], datas_lecture, 3, true);
						break;

					case "96":	// XALIS
						Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Map_XALIS[0,0], (byte)Constantes.Map_XALIS[0,1], datas_lecture, 3, true);
						break;

						// An unknown code clears Produit_BI. The second switch then does nothing,
						// the tag search is skipped and Lbl_cache_info is shown.
						default:
						Produit_BI = "";
						MessageBox.Show("Impossible de traiter cette référence", "", MessageBoxButtons.OK,MessageBoxIcon.Hand);
						break;
				}

				// Lecture des derniers réels octets du produit
				switch (Code_produit_BI.ToString())
				{
					case "90":	// AK
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						// Two ASCII letters followed by a big-endian number, e.g. bytes
						// 'A','B',0x01,0x2C give "AB300".
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						// Sets bit 7 of byte 6; the designation below reads only bits 0–1 of that
						// byte, so it is unaffected.
						datas_lecture[6] |= 0x80;
						Chx_désignation_prod_BI.Text = "AK";
						Chx_désignation_prod_BI.Text += System.Convert.ToString(datas_lecture[4] * 256 + datas_lecture[5]);
						// Bytes 4–5 form a big-endian number: below 9000 it gets "P", otherwise
						// "U", e.g. 0x1F,0x40 = 8000 → "AK8000P".
						if((datas_lecture[4] * 256 + datas_lecture[5]) < 9000) Chx_désignation_prod_BI.Text += "P"; else Chx_désignation_prod_BI.Text += "U";
						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x03);
						// Splits the firmware byte into decimal digits, e.g. 123 → "1.23", via
						// 123/100f = 1.23 cast to 1, then 23/10f cast to 2, then 3.
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						// When the hundreds digit is 0, "A." replaces it, e.g. 45 → "A.45".
						if(((byte)(datas_lecture[7] / 100.0f)) == 0) Chx_firmware_prod_BI.Text = "A." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "AKP";
						// Only the AK case hides the tag label shown at the start.
						Lbl_TAG_produit.Visible = false;
						break;

					case "93":	// GKD
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						Chx_désignation_prod_BI.Text = "TELIS ";
						Chx_désignation_prod_BI.Text += System.Convert.ToString(datas_lecture[4] * 256 + datas_lecture[5]);
						Chx_désignation_prod_BI.Text += "D";
						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x03);
						if (datas_lecture[8] != 0x00)
						{
							// The top three bits plus 64 give the first letter and the low five
							// bits plus 65 the second, e.g. 0x23 → 65 'A' and 68 'D' → "-AD".
							Code_produit_scenar[0] = System.Convert.ToByte(((datas_lecture[8] & 0xE0) >> 5)+64);
							Code_produit_scenar[1] = System.Convert.ToByte((datas_lecture[8] & 0x1F) + 65 );
							// Top bits of 0 give 64, so only the second letter is used, e.g. 0x02
							// → "-C".
							if(Code_produit_scenar[0] == 64)		{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 1, 1);}
							else								{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 0, 2);}
						}
						// A nonzero byte 9 is appended as one ASCII character.
						if (datas_lecture[9] != 0x00)
						{
						 	Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 9, 1);
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "GKD";
						break;

					case "94":	// TELIS textile
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						// Bits 7–6 of byte 6 choose the prefix: 00 gives "    JK" with four
						// leading spaces, any other value gives "TELIS ".
						if ((datas_lecture[6] & 0xC0) == 0x00)
								{Chx_désignation_prod_BI.Text = "    JK";}
						else	{Chx_désignation_prod_BI.Text = "TELIS ";}
						Chx_désignation_prod_BI.Text += System.Convert.ToString(datas_lecture[4] * 256 + datas_lecture[5]);
						// Letter after the number: JK5150 gets "T" and other JK values get "R".
						// Bits 10 give "S". Otherwise bit 5 picks "U" (clear) or "T" (set).
						if((datas_lecture[6] & 0xC0) == 0x00)
						{
							if(Chx_désignation_prod_BI.Text == "    JK5150") Chx_désignation_prod_BI.Text += "T";        // 4T4R
						  else                                 		Chx_désignation_prod_BI.Text += "R";
						}else
						if((datas_lecture[6] & 0xC0) == 0x80)			{Chx_désignation_prod_BI.Text += "S";}

						else
						if((datas_lecture[6] & 0x20) == 0x00)			{Chx_désignation_prod_BI.Text += "U";}
						else											{Chx_désignation_prod_BI.Text += "T";}

						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x03);

						if (datas_lecture[8] != 0x00)
						{
							Code_produit_scenar[0] = System.Convert.ToByte(((datas_lecture[8] & 0xE0) >> 5)+64);
							Code_produit_scenar[1] = System.Convert.ToByte((datas_lecture[8] & 0x1F) + 65 );
							if(Code_produit_scenar[0] == 64)		{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 1, 1);}
							else								{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 0, 2);}
						}
						if (datas_lecture[9] != 0x00)
						{
							Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 9, 1);
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "TELIS";
						break;

					case "95":	// EOLIS
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						Chx_désignation_prod_BI.Text = "EOLIS ";
						// The number is padded to four digits, e.g. 0x00,0x28 → "EOLIS 0040".
						Chx_désignation_prod_BI.Text += (datas_lecture[4] * 256 + datas_lecture[5]).ToString("0000");
						if((datas_lecture[6] & 0x20) == 0x00)			{Chx_désignation_prod_BI.Text += "P";}
						else											{Chx_désignation_prod_BI.Text += "T";}
						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x03);
						if (datas_lecture[8] != 0x00)
						{
							Code_produit_scenar[0] = System.Convert.ToByte(((datas_lecture[8] & 0xE0) >> 5)+64);
							Code_produit_scenar[1] = System.Convert.ToByte((datas_lecture[8] & 0x1F) + 65 );
							if(Code_produit_scenar[0] == 64)		{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 1, 1);}
							else								{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 0, 2);}
						}
						if (datas_lecture[9] != 0x00)
						{
							Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 9, 1);
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "EOLIS";
						Code_produit_BI = 95;
						break;

					case "97":	// EOLIS_0040
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						// A prefix is written only when bits 7–6 of byte 6 are 00 or 01; both give
						// the same text.
						if((datas_lecture[6] & 0xC0) == 0x00)			{Chx_désignation_prod_BI.Text = "EOLIS ";}
						else
						if((datas_lecture[6] & 0xC0) == 0x40)			{Chx_désignation_prod_BI.Text = "EOLIS ";}
						Chx_désignation_prod_BI.Text += (datas_lecture[4] * 256 + datas_lecture[5]).ToString("0000");
						if((datas_lecture[6] & 0x20) == 0x00)			{Chx_désignation_prod_BI.Text += "P";}
						else											{Chx_désignation_prod_BI.Text += "T";}
						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x03);
						if (datas_lecture[8] != 0x00)
						{
							Code_produit_scenar[0] = System.Convert.ToByte(((datas_lecture[8] & 0xE0) >> 5)+64);
							Code_produit_scenar[1] = System.Convert.ToByte((datas_lecture[8] & 0x1F) + 65 );
							if(Code_produit_scenar[0] == 64)		{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 1, 1);}
							else								{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 0, 2);}
						}
						if (datas_lecture[9] != 0x00)
						{
							Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 9, 1);
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "EOLIS";
						break;

					case "65":	// WK
						// The WK layout differs and is twelve bytes long: firmware in byte 0,
						// serial in bytes 4–7, a motor flag in byte 3 and model fields in bytes
						// 8–11.
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<12;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,4,1) + encodage.GetString(datas_lecture,5,1) + System.Convert.ToString(datas_lecture[6] * 256 + datas_lecture[7]);
						// Default designation, replaced only when byte 11 is 0x00 or 0x04.
						Chx_désignation_prod_BI.Text = "WK6000P0";
						// The bytes are appended as decimal numbers, not characters, e.g. byte 9 =
						// 1, byte 10 = 2, byte 8 = 3 → "WK6120S3".
						if (datas_lecture[11] == 0x00) 	{Chx_désignation_prod_BI.Text = "WK6" + datas_lecture[9] + datas_lecture[10] + "0S" + datas_lecture[8];
														if (datas_lecture[3] == 0x00) Chx_désignation_prod_BI.Text += "-MO";
														if (datas_lecture[3] == 0x01) Chx_désignation_prod_BI.Text += "-TR";}
						if (datas_lecture[11] == 0x04) 	{Chx_désignation_prod_BI.Text = "WK6" + datas_lecture[9] + datas_lecture[10] + "0P" + datas_lecture[8];}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[0] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[0] % 100) / 10.0f)).ToString()  + (datas_lecture[0] % 10).ToString();
						Produit_BI = "WK6000S";
						break;

					case "67":	// WK  old boards
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<12;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,4,1) + encodage.GetString(datas_lecture,5,1) + System.Convert.ToString(datas_lecture[6] * 256 + datas_lecture[7]);
						// Byte 11 selects the designation; any value outside the chain keeps
						// "WK6000TS".
						Chx_désignation_prod_BI.Text = "WK6000TS";
						if (datas_lecture[11] == 0x01) 	{Chx_désignation_prod_BI.Text = "WK6000TU";}   // Electronique + Tubo
						else
						if (datas_lecture[11] == 0x04) 	{if(datas_lecture[8] >0) 	{Chx_désignation_prod_BI.Text = "WK6000P3";}
														 else                 	{Chx_désignation_prod_BI.Text = "WK6000P0";}}
						else
						if (datas_lecture[11] == 0x05) 	{Chx_désignation_prod_BI.Text = "WK6" + datas_lecture[9] + "00S" + datas_lecture[8] + "-MO";} // Electronique + moteur CC
						else
						if (datas_lecture[11] == 0x06) 	{Chx_désignation_prod_BI.Text = "WK6" + datas_lecture[9] + datas_lecture[10] + "0F" + datas_lecture[8];} // Board Fiscales
						else
						if (datas_lecture[11] == 0x07) 	{Chx_désignation_prod_BI.Text = "WK6000TU-AAK";  }   // Electronique Fiscales
						else
						if (datas_lecture[11] == 0x08) 	{Chx_désignation_prod_BI.Text = "WK6000TU-AAN";  }   // Electronique Fiscales
						else
						if (datas_lecture[11] == 0x0A) 	{Chx_désignation_prod_BI.Text = "WK6000IS";  }   // Electronique Intelligente
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[0] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[0] % 100) / 10.0f)).ToString()  + (datas_lecture[0] % 10).ToString();
						Produit_BI = "WK6000T";
						break;

					case "32":	// TELIS6
						// TELIS6 reads sixteen bytes: number in bytes 0–1, a letter in byte 3,
						// flags in byte 4, firmware in byte 5, serial in bytes 6–9 and up to three
						// suffix characters in bytes 10–12.
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<16;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,6,1) + encodage.GetString(datas_lecture,7,1) + System.Convert.ToString(datas_lecture[8] * 256 + datas_lecture[9]);
						// Bit 5 of byte 4 picks the prefix, reversed from the TELIS textile rule:
						// clear gives "TELIS ", set gives "    JK".
						if((datas_lecture[4] & 0x20) == 0x00)	{Chx_désignation_prod_BI.Text = "TELIS ";}
						else	                				{Chx_désignation_prod_BI.Text = "    JK";}
						Chx_désignation_prod_BI.Text += System.Convert.ToString(datas_lecture[0] * 256 + datas_lecture[1]);
						Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 3, 1);
						Chx_désignation_prod_BI.Text += (datas_lecture[4] & 0x03);
						// One dash, then each nonzero byte of 10–12 as a character, with zeros
						// skipped, e.g. 'S',0,'S' → "-SS".
						if (datas_lecture[10] != 0x00 || datas_lecture[11] != 0x00 || datas_lecture[12] != 0x00)				// "-SS"
						{
							Chx_désignation_prod_BI.Text += "-";
							if (datas_lecture[10] != 0x00) {Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 10, 1);}
							if (datas_lecture[11] != 0x00) {Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 11, 1);}
							if (datas_lecture[12] != 0x00) {Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 12, 1);}
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[5] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[5] % 100) / 10.0f)).ToString()  + (datas_lecture[5] % 10).ToString();
						Produit_BI = "TELIS6";
						break;

					case "96":	// XALIS
						if(Attente_reponse(Cle_comm_lecture)) for (x=0;x<10;x++) {datas_lecture[x] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + x].Text);}
						Chx_numserie_prod_BI.Text = encodage.GetString(datas_lecture,0,1) + encodage.GetString(datas_lecture,1,1) + System.Convert.ToString(datas_lecture[2] * 256 + datas_lecture[3]);
						Chx_désignation_prod_BI.Text = "XALIS ";
						Chx_désignation_prod_BI.Text += (datas_lecture[4] * 256 + datas_lecture[5]).ToString("0000");
						// Bit 6 of byte 6 picks "U" (clear) or "P" (set), and only bit 0 follows
						// as the digit.
						if((datas_lecture[6] & 0x40) == 0x00)			{Chx_désignation_prod_BI.Text += "U";}
						else
						if((datas_lecture[6] & 0x40) == 0x40)			{Chx_désignation_prod_BI.Text += "P";}
						Chx_désignation_prod_BI.Text += (datas_lecture[6] & 0x01);
						if (datas_lecture[8] != 0x00)
						{
							Code_produit_scenar[0] = System.Convert.ToByte(((datas_lecture[8] & 0xE0) >> 5)+64);
							Code_produit_scenar[1] = System.Convert.ToByte((datas_lecture[8] & 0x1F) + 65 );
							if(Code_produit_scenar[0] == 64)		{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 1, 1);}
							else								{Chx_désignation_prod_BI.Text += "-" + encodage.GetString(Code_produit_scenar, 0, 2);}
						}
						if (datas_lecture[9] != 0x00)
						{
							Chx_désignation_prod_BI.Text += encodage.GetString(datas_lecture, 9, 1);
						}
						Chx_firmware_prod_BI.Text = ((byte)(datas_lecture[7] / 100.0f)).ToString() + "." + ((byte)((datas_lecture[7] % 100) / 10.0f)).ToString()  + (datas_lecture[7] % 10).ToString();
						Produit_BI = "XALIS";
						break;

					default:
						break;
				}

				// Recherche le tag produit s'il existe
				if(Produit_BI != "")
				{
					Lbl_cache_info.Visible = false;
					Chx_TAG_produit.Text = "";

					// Scans the eight rows of Tag_produit; every row whose column 0 matches the
					// code queues a read at column 1 for column 2 words.
					for (byte i=0; i<8; i++)
					{
						if (Constantes.Tag_produit[i,0] == Code_produit_BI)
						{
							Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), "USB", Chx_peripherique.Text, Vitesse_modbus_valide, "true", numero_produit, "lecture mot", Constantes.Tag_produit[i,1], (byte)Constantes.Tag_produit[i,2], datas_lecture, 3, true);
							// Without a reply the tag text stays empty for that row.
							if(Attente_reponse(Cle_comm_lecture))
							{
								// Each word carries two bytes, so the loop takes words × 2 reply
								// bytes, e.g. 4 words → 8 characters. Each byte goes through
								// datas_lecture[0] to be decoded as one ASCII character.
								for (byte j=0; j<(Constantes.Tag_produit[i,2]*2); j++)
								{
									datas_lecture[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + j].Text);

									Chx_TAG_produit.Text += encodage.GetString(datas_lecture, 0, 1);
								}
							}
						}
					}
				}else Lbl_cache_info.Visible = true;

				// Reached whenever the first read was answered, so true is returned even when the
				// code was not recognised.
				Place_libre();
				return(true);
			}else MessageBox.Show("Pas de produit trouvé...", "", MessageBoxButtons.OK,MessageBoxIcon.Hand); return(false);
		}

		// ************************
		// Changer la taille d'une police
		// ************************
		public static Font ChangeFontSize(Font font, float fontSize)
		{
			// A null font is returned unchanged.
			if (font != null)
			{
			float fs = font.Size;
				// A new Font is built only when the size differs; it keeps the name, style, unit,
				// charset and vertical flag. Otherwise the same instance is returned.
				if (fs != fontSize) font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
			}
			return font;
		}

		// ********************************************
		// Gérer le changement du label "type_scénario"
		// ********************************************
		private void Chx_operation_scenar_Click(object sender, System.EventArgs e)
		{

			// Opens the editor with the Operation_scenar list and zero numeric arguments.
			Configurer((LinkLabel)sender, Lbl_operation.Text,
							0,
							Operation_scenar, 0,0,
							0,
							"");
		}

		// **************************
		// Gérer le changement d'axe
		// **************************
		private void Chx_prod_scenar_Click(object sender, System.EventArgs e)
		{
		 // The numeric arguments depend on the synchro mode: 1 and 254 when the first Mode_synchro
		 // entry is shown, otherwise 101 and 124.
		 if(Chx_Mode_synchro.Text == Mode_synchro[0]) Configurer((LinkLabel)sender, Lbl_prod_scenar.Text, 1, null,   1, 254,0, "");
		 else                                         Configurer((LinkLabel)sender, Lbl_prod_scenar.Text, 1, null, 101, 124,0, "");
		}

		// ************************
		// Gérer le changement d'adresse produit
		// ************************
		private void Chx_adresse_scenar_Click(object sender, System.EventArgs e)
		{
			// Opens the editor with numeric arguments 0 and 65000 and no value list.
			Configurer((LinkLabel)sender, Lbl_adresse_prod.Text, 1, null, 0, 65000,0, "");
		}
	}
}
