/*
 * Converts values between the form's link labels and Modbus register bytes, runs the periodic
 * online poll, reads live measurements, and opens or closes the configuration and parameter panels
 * with a stepped resize. Mise_a_jour_comm chooses a conversion from MAP_modbus_type and
 * MAP_modbus_detail, indexed by the label's Tag. Tmr_Online_Tick and the offline handlers share
 * Lbl_status.Text as a state flag, compared against the exact spaced strings "O f f l i n e", "U p
 * d a t i n g" and "O n l i n e". Lecture_Mesure queues requests with
 * Globale.Ajouter_communication, waits with Attente_reponse, and then reads the reply bytes as
 * text from the Globale.CommView sub-items.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SETLINE
{
	public partial class XALIS : Form
	{
		/// <summary>
		/// With lecture true, fills obj.Text from the received bytes valeur1..valeur4; otherwise
		/// builds the bytes to write from the text in valeur1. On a read, the result is null for
		/// type 2 and detail-list entries, and a blank byte for type 1. Any exception returns null,
		/// so callers must treat null as failure.
		/// </summary>
		private byte []Mise_a_jour_comm(bool lecture, LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4) {
			byte []reponse = null;
			byte decalage1=0;
			byte decalage2=0;
			
			
			try {

				// The label's Tag holds the register map index; a Tag that does not convert to
				// Int16 lands in the catch and returns null.
				int index = System.Convert.ToInt16(obj.Tag);
				// Entries without a detail list are numeric: type 1 is one byte, type 2 is two
				// bytes, type 4 is a four-byte float. Any other type leaves reponse null.
				if(MAP_modbus_detail[index] == null) {
					
					if(MAP_modbus_type[index] == 1) {
						
						reponse = new byte[1];
						// These indexes are scaled by Div_tempos decimals. With Div_tempos 1,
						// writing "2.5" gives byte 25. Any result above 255 makes Convert.ToByte
						// throw, and the method returns null.
						switch(index) {
							case 42:
							case 64:
							case 78:
							case 79:
							case 102:
							case 103:
							case 126:
							case 127:
							case 150:
							case 151:
								if(lecture) {
										 obj.Text = Fcts.Replace_valeur_num(Convert.ToString(Convert.ToInt16(valeur1)), Div_tempos, 0);								
								}
								else {
										reponse[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1) * Math.Pow(10,Div_tempos));
								}
								break;
							default:
								// All other one-byte registers are shown as received and written
								// as a raw byte with no scaling.
								if(lecture) { obj.Text = valeur1; } else { reponse[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1)); } 
								break;
							
						}
						
						
					}
					else {
						if(MAP_modbus_type[index] == 2) {
							// Type 2 values have one fixed decimal: a read recombines two bytes
							// with Recompose_le_c2, and a write multiplies by 10 before splitting,
							// so "12.3" is sent as 123.
							if(lecture) { obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1,valeur2, true),1, 0); } else { reponse = new byte[2]; reponse = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1) * 10, true) ; }
						}
						else {	
							if(MAP_modbus_type[index] == 4) {
								

								// For 48 and 52, decalage1 is 1 or 2 depending on the input type
								// and, for the second type, on whether the voltage calibre is
								// Calibre_tension[16].
								if(index == 48 || index == 52) {
									if(Chx_type_entree.Text == Type_entree[0]) { decalage1 = 2; }
									else {
										if(Chx_type_entree.Text == Type_entree[1]) { 
											if(Chx_calibre_tension_v1.Text == Calibre_tension[16]) { decalage1 = 1; }
											else {
												decalage1 = 2;
											}
										}
										else { decalage1 = 1; }
									}
								}

								// decalage1 is the decimal count and decalage2 the resolution
								// shift used for scaling. For the first three input types,
								// decalage1 is 4 minus the Point index. For the others, decalage1
								// is 1 minus the resolution index, and decalage2 is that index,
								// forced to 0 when it is 2. Resolution index 0 gives 1 and 0;
								// index 1 gives 0 and 1.
								switch(index) {
									case 56: 
									case 60: 
									case 68: 
									case 180: 
									case 184: 
										if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
											decalage1 =  (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
										}
										else {
											if(Chx_type_entree.Text == Type_entree[3]) {
												decalage1 = (byte)((1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r)));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
												if(decalage2 == 2) { decalage2 = 0; }
											}
										 	else {
												decalage1 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												if(decalage2 == 2) { decalage2 = 0; }
										
											}
											
										}
										break;
									// 208 follows the Point rule for the first three input types,
									// but uses fixed shifts otherwise: 1 and the resolution index
									// for the fourth type, 0 and 0 for the rest.
									case 208:
										if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
											decalage1 =  (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
										}
										else {
											if(Chx_type_entree.Text == Type_entree[3]) {
												decalage1 = 1;
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
												if(decalage2 == 2) { decalage2 = 0; }

											}
										 	else {
												decalage1 = 0;
												decalage2 = 0;
										
											}
											
										}
										break;
									// These registers always carry one decimal, whatever the input
									// type.
									case 172: 
									case 176: 
									case 192: 
									case 196: 
										decalage1 = 1; 
										break;
									
									case 84: 
									case 88: 
									case 92: 
										if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
											decalage1 =  (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
										}
										else {
											if(Chx_type_entree.Text == Type_entree[3]) {
												decalage1 = (byte)((1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r)));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
												if(decalage2 == 2) { decalage2 = 0; }
											}
										 	else {
												decalage1 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												if(decalage2 == 2) { decalage2 = 0; }
										
											}
											
										}
										break;
									
									case 108: 
									case 112: 
									case 116: 
									case 132: 
									case 136: 
									case 140: 
									case 156: 
									case 160: 
									case 164: 
										if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
											decalage1 =  (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
										}
										else {
											if(Chx_type_entree.Text == Type_entree[3]) {
												decalage1 = (byte)((1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r)));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
												if(decalage2 == 2) { decalage2 = 0; }
											}
										 	else {
												decalage1 = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												decalage2 = (byte)(Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
												if(decalage2 == 2) { decalage2 = 0; }
											}
											
										}
										break;
									

									default: break;
								}
								

								// 64 overrides whatever the switch set and always uses the
								// Point-based decimal count.
								if(index == 64) {
									decalage1 = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
								}

								// multiplicateur is the write multiplier: 10^decalage1, times 10^decalage2
								// only when decalage2 is larger. For example decalage1 = 0 and
								// decalage2 = 1 gives 10.
								float multiplicateur = (float)(Math.Pow(10,decalage1));
								if(decalage2 > decalage1) {
									multiplicateur = multiplicateur * (float)(Math.Pow(10,decalage2));
								}
								

                                                                // From 304 upward, every eighth index (304, 312,
                                                                // 320...) is shown with 2 decimals and written
                                                                // unscaled. Other indexes above 303, such as 308,
                                                                // take the Point-based count and its matching
                                                                // multiplier, replacing the value computed above.
                                                                if(index > 303 && ((index - 304) % 8) == 0) {
                                                                       decalage1 = 2;
                                                                       multiplicateur = 1;
                                                                }
                                                                else {
                                                                   if(index > 303)
									{
									       decalage1 =  (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
									       multiplicateur = (float)(Math.Pow(10,decalage1));
                                                                             
								       }
								 }
								 
								// valeur1 is the most significant byte, so it goes into
								// reponse[3]; BitConverter then reads the array as a little-endian
								// float. The float is truncated to an integer and divided by
								// 10^decalage2: 1234 with decalage2 1 shows as 123.4.
								if(lecture) {
									reponse = new byte[4];
									reponse[3] = Convert.ToByte(valeur1);
									reponse[2] = Convert.ToByte(valeur2);
									reponse[1] = Convert.ToByte(valeur3);
									reponse[0] = Convert.ToByte(valeur4);
									float tmp1 = (int)(BitConverter.ToSingle(reponse,0));
									tmp1 = tmp1/((float)(Math.Pow(10,decalage2)));
									obj.Text = Fcts.Replace_valeur_num(tmp1.ToString(),decalage1, decalage2); 
								}
								else {	
									// The text is normalised by Replace_valeur_num, scaled by
									// multiplicateur and rounded to 4 places, then turned into
									// float bytes. The two swaps that follow reverse the byte
									// order so the most significant byte is sent first. With a
									// multiplier of 10, "12.5" is written as the float 125.
									reponse = BitConverter.GetBytes((float)(Math.Round(Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, decalage1, decalage2))* multiplicateur, 4))); 
									byte octet = reponse[3];
									reponse[3] = reponse[0];
									reponse[0] = octet;
									octet = reponse[2];
									reponse[2] = reponse[1];
									reponse[1] = octet;
								}
									
							
							}
						}
					}
				}
				else {
					// Enumerated registers: on a read, valeur1 is the position of the text to show
					// in the register's detail list.
					if(lecture) {
						// Index 36 splits codes above 10 across two labels: obj shows entry 11,
						// and Chx_TC_SPEC_v1 shows entry code minus 11, so code 13 gives entry 11
						// and entry 2. Lower codes show their own entry and reset Chx_TC_SPEC_v1
						// to Capteur_thermocouple[0].
						if(index == 36) { if((Convert.ToInt16(valeur1) > 10)) { obj.Text = MAP_modbus_detail[System.Convert.ToInt16(obj.Tag)][11].ToString(); Chx_TC_SPEC_v1.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1) - 11].ToString();} else { obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString(); Chx_TC_SPEC_v1.Text = Capteur_thermocouple[0]; } }
						else {
							// Index 38 reads its text from Resolution_pp, Resolution_r or
							// Resolution_pt_tc, chosen by the input type rather than from the
							// detail list.
							if(index == 38) { 
								if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1] || Chx_type_entree.Text == Type_entree[2]) {
									obj.Text = (Resolution_pp[Convert.ToInt16(valeur1)].ToString());
								}
								else {
									if(Chx_type_entree.Text == Type_entree[3]) {
										obj.Text = (Resolution_r[Convert.ToInt16(valeur1)].ToString());
									}
									else {
										obj.Text = (Resolution_pt_tc[Convert.ToInt16(valeur1)].ToString());
									}
								}
							}
							else {
								obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString();
							}
						}
					}
					else {	
						reponse = new byte[1];
						// A write sends the position of valeur1 in the detail list. For 38, when
						// that lookup yields 2, the position is looked up again in
						// Resolution_pt_tc, and then in Resolution_r if it is still 2.
						reponse[0] = Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));
						if(index == 38 && reponse[0] == 2) {
							reponse[0] = Convert.ToByte(Fcts.Recup_index(valeur1, Resolution_pt_tc));
							if(index == 38 && reponse[0] == 2) {
								reponse[0] = Convert.ToByte(Fcts.Recup_index(valeur1, Resolution_r));
							}
						}
					}
				}
			}
			catch { return(null); }
			// Null here means no bytes to send, or a failed conversion caught above.
			return(reponse);
		
		}

		/// <summary>
		/// Opens the Configurer chooser for the connection type, offering the entries of connexion.
		/// </summary>
		void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Configurer(Chx_connexion, Lbl_connexion.Text, 0, connexion, 0.0f, 0.0f, 0, "");
		}
		/// <summary>
		/// The device list depends on the connection type: connexion[0] lists serial interfaces,
		/// connexion[1] asks for free text with an IP prompt, and connexion[2] lists USB interfaces
		/// only when the first one exists. Any other text opens nothing.
		/// </summary>
		void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Mise_a_jour_affichage();
			if(Chx_connexion.Text ==  connexion[0]) {
				Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie, 0.0f, 0.0f, 0, "");
			} else {
				if(Chx_connexion.Text ==  connexion[1]) {
					Configurer(Chx_peripherique, Lbl_peripherique.Text, 2, null, 0.0f, 0.0f, 0, "Adresse IP de l'interface");
				}
				else {
					if(Chx_connexion.Text ==  connexion[2] && Globale.Interfaces_USB[0] != null) {
						Configurer(Chx_peripherique, Lbl_peripherique.Text, 0, Globale.Interfaces_USB, 0.0f, 0.0f, 0, "");
					}
				}
			}
		}

		/// <summary>
		/// Stops polling and puts back the offline controls. The status text set here is what
		/// Tmr_Online_Tick checks to stay idle.
		/// </summary>
		void Btn_offline_Click(object sender, System.EventArgs e)
		{
			Tmr_Online.Enabled = false;
			Lbl_status.Text = "O f f l i n e";
			
			try {
				// A missing image is ignored so the rest of the switch to offline still runs.
				Lbl_status.Image = imageList3.Images[1];
			} catch {}
			Btn_ecriture.Visible = true;
			Btn_lecture.Visible = true;
			Chx_online.Visible = true;
			Btn_offline.Visible = false;
			Chx_branchement.Enabled = true;
			Chx_connexion.Enabled = true;
			Chx_peripherique.Enabled = true;
			Btn_retour_Click(this, null);
			Mise_a_jour_affichage();
		}
		
		
		
		/// <summary>
		/// Runs one polling step. Comment writes take priority over measurement reads, and the
		/// status text decides whether the form stays online.
		/// </summary>
		private void Tmr_Online_Tick(object sender, System.EventArgs e)
		{
			

			// Once the form is disposed, the timer is disposed instead of firing again.
			if(this.IsDisposed != true) {
				// The timer stays off while this tick runs, because the reads and DoEvents below
				// could otherwise start another tick on top of this one; it is turned back on at
				// the end.
				Tmr_Online.Enabled = false;			
				// The offline or updating status sends control to the else branch, which restores
				// the offline controls.
				if(Lbl_status.Text != "O f f l i n e" && Lbl_status.Text != "U p d a t i n g") {
			
					
					if(Chx_online.Checked) {
						if(Lbl_status.Text != "U p d a t i n g") {
							// Alternating between "O n l i n e" and an empty string on each tick
							// makes the status blink.
							if(Lbl_status.Text == "O n l i n e") { Lbl_status.Text = ""; } else {  Lbl_status.Text = "O n l i n e"; }
						}
	                                        Btn_ecriture.Visible = false;
						Btn_lecture.Visible = false;
						Chx_online.Visible = false;
						Btn_offline.Visible = true;
						Chx_branchement.Enabled = false;
						Chx_connexion.Enabled = false;
						Chx_peripherique.Enabled = false;
					}


					// A pending comment is cut to 80 characters and written. The tick then returns
					// early with the timer re-enabled, so no measurement read happens on that
					// tick. The counter is decremented on each pass, so the write repeats on later
					// ticks until the count is used up.
					if(Mise_a_jour_commentaire == true && Nombre_Mise_a_jour_commentaire > 0) {
						Mise_a_jour_commentaire = false;
						if(Chx_commentaire.Text.Length > 80) {
							Chx_commentaire.Text = Chx_commentaire.Text.Substring(0,80);
						}
						Mise_a_jour_Online(Chx_commentaires, Chx_commentaire.Text);
						if(Nombre_Mise_a_jour_commentaire == 0) {
							Chx_commentaires.Text = Chx_commentaire.Text;
						}
						else {
							Nombre_Mise_a_jour_commentaire--;
						}
						Mise_a_jour_commentaire = true;
						Tmr_Online.Enabled = true;
						return;
					}

					
					// Measurements are polled only when both flags allow it and the configuration
					// panel is hidden.
					if(Mise_a_jour_mesures && Mise_a_jour_continue && !Pnl_configure.Visible) { 

						Compteur_Online++;
						bool unit = false;
						// Demande_mise_a_jour is set by Lecture_Mesure from register 122. It
						// triggers a full re-read, during which Mise_a_jour_continue is false to
						// block another poll, and the counter is reset.
						if(Demande_mise_a_jour == true) {
							unit = true;
							Compteur_Online = 0;
						}
						if(unit)
						{
							Lbl_status.Text = "U p d a t e"; 
							Mise_a_jour_continue = false;
							Lecture_Totale(false);
							Mise_a_jour_continue = true;
							Compteur_Online = 0;
						}
						// Shifting right then left clears the low bit, so the test holds only for
						// even counts: 4 passes, 3 becomes 2 and fails. Measurements are therefore
						// read on every other tick while the start panel is shown.
						if(Pnl_start.Visible && Pnl_start.Top > 0 && Compteur_Online == ((Compteur_Online >> 1) << 1)) {
							Mise_a_jour_mesures = false;
							Lecture_Mesure();
							Mise_a_jour_affichage();
							Mise_a_jour_mesures = true;
						}
						// DoEvents lets the interface process input between polls, since the tick
						// runs on the UI thread.
						Application.DoEvents();
				

					}
					

				}
				else {
					Tmr_Online.Enabled = false;
	                                Btn_ecriture.Visible = true;
					Btn_lecture.Visible = true;
					Chx_online.Visible = true;
					Btn_offline.Visible = false;
					Chx_branchement.Enabled = true;
					Chx_connexion.Enabled = true;
					Chx_peripherique.Enabled = true;
					try {
						Lbl_status.Image = imageList3.Images[1];
					} catch {}				
					
				}
				Tmr_Online.Enabled = true;
			}
			else {
				Tmr_Online.Dispose();
			}
			
		}
		

		/// <summary>
		/// Reads 22 words from address 0, then one word from address 122. The second read happens
		/// only if the first one answers.
		/// </summary>
		private void Lecture_Mesure() {
			byte []tampon = new byte[1];
			tampon[0] = 0;
			// The previous key is passed back in, and the returned key locates the reply row in
			// Globale.CommView.
			Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Convert.ToString(Cle_comm_mesure), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 0, 22, tampon, 3, true);
			if(Attente_reponse(Cle_comm_mesure) == true) {
				// Nine floats, each from four consecutive sub-items starting at 11: i = 0 uses 11
				// to 14, and i = 8 uses 43 to 46.
				for(int i = 0; i < 9; i++) {
					Mesures[i,0] =  Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[11 + i*4 ].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12 + i*4].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[13 + i*4].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[14 + i*4].Text));
				}
				// Sub-item 52 supplies four status bits (0x80 down to 0x10) and sub-item 54 four
				// more (1 to 8). The stored value is the masked number, such as "128" or "0", not
				// 0 or 1.
				Mesures[11,0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text)&0x80);
				Mesures[12,0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text)&0x40);
				Mesures[13,0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text)&0x20);
				Mesures[14,0] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[52].Text)&0x10);
				Mesures[11,1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text)&1);
                                Mesures[12,1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text)&2);
                                Mesures[13,1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text)&4);
                                Mesures[14,1] = Convert.ToString(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[54].Text)&8);


				// Sub-items 27 to 30 are the same bytes as the fifth float (i = 4), stored again
				// in row 18.
				Mesures[18,0] = Fcts.Recompose_le_float(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[27].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[28].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[29].Text),
                               							                    Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[30].Text));

				// The row is marked "S" before the next request is queued with the same key.
				Globale.CommView.Items[Cle_comm_mesure].SubItems[2].Text  = "S";
				Cle_comm_mesure = Globale.Ajouter_communication(this.Tag.ToString(), Convert.ToString(Cle_comm_mesure), Chx_connexion.Text, Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", 122, 1, tampon, 3, true);
				if(Attente_reponse(Cle_comm_mesure) == true) {
					// Any non-zero byte in the reply makes Demande_mise_a_jour true, which
					// triggers a full read on the next tick.
					Demande_mise_a_jour = Convert.ToBoolean(Convert.ToByte(Globale.CommView.Items[Cle_comm_mesure].SubItems[12].Text));
				}
			}
			else {
			
				// When no answer arrives, the status switches to offline, and the next tick
				// restores the offline controls.
				Lbl_status.Text = "O f f l i n e";
			}
		
		}
		/// <summary>
		/// Toggles the input reference panel. Any other open panel is first collapsed by shrinking
		/// 50 pixels per step, with DoEvents in between so the shrink is visible, and the height
		/// then snaps to Basse_hauteur.
		/// </summary>
		private void Btn_configuration_Click(object sender, System.EventArgs e)
		{
			if(Pnl_infos.Visible) {
				do {
				this.Height = this.Height - 50;
				Application.DoEvents();
			} while (this.Height > Constantes.Hauteur_reduite);
                        Pnl_infos.Visible = false;
                        Pnl_parametres.Visible = false;
                        Pnl_SN.Visible = false;
                        Pnl_mapping.Visible = false;
                	ScrollBar.Visible = false;
                	this.Height = Constantes.Basse_hauteur;
			}

			if(Pnl_simulation.Visible) {
				do {
				this.Height = this.Height - 50;
				Application.DoEvents();
			} while (this.Height > Constantes.Hauteur_reduite);
                        Pnl_simulation.Visible = false;
                	ScrollBar.Visible = false;
                	this.Height = Constantes.Basse_hauteur;
			}


			
			if(Pnl_reference_entree.Visible) {
				do {
	                                this.Height = this.Height - 50;
	                                Application.DoEvents();
       		                } while (this.Height > Constantes.Hauteur_reduite);
				Pnl_reference_entree.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				Pnl_RL3.Visible = false;
				Pnl_RL4.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			} else {
				// unit accumulates the target height. Each panel shown for SA and REL outputs adds
				// its height, but the form only grows while it stays 20 pixels inside the parent
				// and below Taille_config.
				int unit = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_reference_entree.Visible = true;
				Pnl_voie1.Top  = Pnl_start.Bottom + 5;
				unit = Pnl_reference_entree.Top + Pnl_reference_entree.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top   = Pnl_start.Bottom ;
				Pnl_taille.Visible = true;				
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = unit;				
				Application.DoEvents();	
				if(Nbre_SA > 0) {
					Pnl_SA1.Visible = true;
					unit += Pnl_SA1.Height; 
					if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_config) {  
						this.Height = unit;  
						Application.DoEvents();  
					} 
				}
        			if(Nbre_REL  > 0) {				
                			Pnl_RL1.Visible = true;
					unit += Pnl_RL1.Height; 
					if(this.Top + this.Height < this.Parent.Height - 20 && unit < Taille_config) {  
						this.Height = unit;  
						Application.DoEvents();  
					} 
				}		
				if(Nbre_REL > 1) {
       		                	Pnl_RL2.Visible = true;
					unit += Pnl_RL2.Height; 
					if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_config) {  
						this.Height = unit;  
						Application.DoEvents();  
					} 
				}
				if(Nbre_REL  > 2) {
               		 		Pnl_RL3.Visible = true;
					unit += Pnl_RL3.Height; 
					if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_config) {  
						this.Height = unit;  
						Application.DoEvents();  
					} 
				}
				if(Nbre_REL > 3) {
					Pnl_RL4.Visible = true;
					unit += Pnl_RL4.Height; 
					if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_config) {  
						this.Height = unit;  
						Application.DoEvents();  
					} 
                		}
 				// If the saved Taille_config fits in the parent, the form takes that height;
 				// otherwise the current height is saved as the new Taille_config.
 				if(this.Top + Taille_config < this.Parent.Height - 10 && this.Height < Taille_config) { this.Height = Taille_config; Application.DoEvents();} else {Taille_config = this.Height;}
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			// Keeps Pnl_taille pinned just above the bottom edge after any resize.
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6; 


                }


		/// <summary>
		/// Hover enlarges the label font by one point, and MouseLeave subtracts it again, so each
		/// enter must be paired with a leave or the size drifts.
		/// </summary>
		private void Btn_configuration_MouseEnter(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_configuration.Font.Size;
			unit++;			
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, unit, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
			Lbl_configuration.BringToFront();
		}

		private void Btn_configuration_MouseLeave(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_configuration.Font.Size;
			unit--;			
			Lbl_configuration.Font = new System.Drawing.Font(Lbl_configuration.Font.Name, unit, Lbl_configuration.Font.Style, Lbl_configuration.Font.Unit);
		}

		/// <summary>
		/// Unlike the configuration pair, this pair brings the label to front on leave rather than
		/// on enter.
		/// </summary>
		private void Btn_parametres_MouseLeave(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_parametres.Font.Size;
			unit--;			
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, unit, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
			Lbl_parametres.BringToFront();
		}

		private void Btn_parametres_MouseEnter(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_parametres.Font.Size;
			unit++;			
			Lbl_parametres.Font = new System.Drawing.Font(Lbl_parametres.Font.Name, unit, Lbl_parametres.Font.Style, Lbl_parametres.Font.Unit);
		}

		private void Btn_simulation_MouseLeave(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_simulation.Font.Size;
			unit--;			
			Lbl_simulation.Font = new System.Drawing.Font(Lbl_simulation.Font.Name, unit, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
			Lbl_simulation.BringToFront();
		}

		private void Btn_simulation_MouseEnter(object sender, System.EventArgs e)
		{
			float unit;
			unit = Lbl_simulation.Font.Size;
			unit++;			
			Lbl_simulation.Font = new System.Drawing.Font(Lbl_simulation.Font.Name, unit, Lbl_simulation.Font.Style, Lbl_simulation.Font.Unit);
		}
		/// <summary>
		/// Mirrors Btn_configuration_Click for the info, parameter, serial-number and mapping
		/// panels, using Taille_param as the remembered height. Opening the panels resets
		/// Page_mapping to 0.
		/// </summary>
		private void Btn_parametres_Click(object sender, System.EventArgs e)
		{

			if(Pnl_reference_entree.Visible) {
				do {
                        		this.Height = this.Height - 50;
                        		Application.DoEvents();
                 		} while (this.Height > Constantes.Hauteur_reduite);
        	      		Pnl_reference_entree.Visible = false;
				Pnl_SA1.Visible = false;
				Pnl_RL1.Visible = false;
				Pnl_RL2.Visible = false;
				Pnl_RL3.Visible = false;
				Pnl_RL4.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			}

			if(Pnl_simulation.Visible) {
				do {
				this.Height = this.Height - 50;
				Application.DoEvents();
			} while (this.Height > Constantes.Hauteur_reduite);
                        Pnl_simulation.Visible = false;
                	ScrollBar.Visible = false;
                	this.Height = Constantes.Basse_hauteur;
			}

			

			if(Pnl_infos.Visible) {
				do {
                        		this.Height = this.Height - 50;
                        		Application.DoEvents();
                 		} while (this.Height > Constantes.Hauteur_reduite);
				Pnl_infos.Visible = false;
				Pnl_parametres.Visible = false;
				Pnl_SN.Visible = false;
				Pnl_mapping.Visible = false;
				ScrollBar.Visible = false;
				this.Height = Constantes.Basse_hauteur;
			} else {
				int unit = 0;
				Pnl_start.BringToFront();
				Pnl_retour.BringToFront();
				Pnl_infos.Visible = true;
				Pnl_parametres.Visible = true;
				Pnl_SN.Visible = true;
                        	Page_mapping = 0;
                        	Pnl_mapping.Visible = true;
				Pnl_infos.Top  = Pnl_start.Bottom + 5;
				unit = Pnl_infos.Top + Pnl_infos.Height + 60;
				ScrollBar.Visible = true;
				ScrollBar.Value = 0;
				ScrollBar.Top   = Pnl_start.Bottom ;
				Pnl_taille.Visible = true;				
				Pnl_retour.BringToFront();
				Pnl_taille.BringToFront();
				ScrollBar.BringToFront();
				this.Height = unit;				
				Application.DoEvents();
				unit += Pnl_parametres.Height; 
				if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_param) {  
				this.Height = unit;  
				Application.DoEvents();  
				}

				unit += Pnl_SN.Height; 
				if(this.Top + unit < this.Parent.Height - 20 && unit < Taille_param) {  
				this.Height = unit;  
				Application.DoEvents();  
				}
	
				unit += Pnl_mapping.Height;
				if(this.Top + Taille_param < this.Parent.Height - 20 && unit < Taille_param) {  
					this.Height = unit;  
					Application.DoEvents();  
				} 
				

				
				// As with Taille_config, the saved height is used if it fits in the parent, and
				// otherwise the current height replaces it.
				if(this.Top + Taille_param < this.Parent.Height - 10 && this.Height < Taille_param) { this.Height = Taille_param; Application.DoEvents();} else {Taille_param = this.Height;}
				Mise_a_jour_affichage();
				Mise_a_jour_scroll();
			}
			Pnl_taille.Top = this.Height - Pnl_retour.Height - 6;  
		}








	}

}
