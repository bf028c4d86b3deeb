/*
 * Sends edited configuration values to a connected device and keeps the form in step with the
 * device. Mise_a_jour_Online reads the edited LinkLabel's Tag to choose a register layout and
 * builds the bytes. It queues each request through Globale.Ajouter_communication under
 * Cle_comm_ecriture and waits on Attente_reponse. Lbl_status is shared state: while it reads "O f
 * f l i n e", edits are only stored locally, and Mise_a_jour_Pages_mesures uses it to choose which
 * measurement view to draw. Mise_a_jour_Communication settles the connection kind and peripheral,
 * and Mise_a_jour_Simulation turns the Chx_simul_ttv bits into the two channel simulation flags.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
// using SourceForge.Win32; (namespace declared nowhere in the program; nothing in this file uses it)
// using SETLINE_UTIL; (namespace declared nowhere in the program; nothing in this file uses it)

namespace SETLINE
{
	public partial class GKD: System.Windows.Forms.Form
	{
		/// <summary>
		/// Applies the new text modifie for the field shown by original, whose Tag holds its
		/// register number. When online, the value is written to the device first, and
		/// original.Text changes only as the branch below allows. When offline, the text is stored
		/// at once, and tags 10 and 11 also update the validated address or speed.
		/// </summary>
		void Mise_a_jour_Online(LinkLabel original,string modifie)
		{
			byte[] octet_ecrit;
			// Set to false by the tag, text and mapping branches when no reply comes, so the label
			// keeps its old text.
			bool accepte=true;

			System.Text.Encoding Encod = System.Text.Encoding.ASCII;			
			// Any status other than the exact spaced text "O f f l i n e" counts as connected,
			// including "U p d a t i n g".
			if (Lbl_status.Text != "O f f l i n e")
			{
				Cursor = Cursors.WaitCursor;
				Lbl_status.Text = "U p d a t i n g";
				// Only panel controls tagged "linklabel" are disabled here, which keeps further
				// edits from starting while the write is pending.
				foreach(Control Champ in Pnl_configure.Controls)
				{
					if(Champ.Tag!=null && Champ.Tag.ToString()=="linklabel") 
					{
						Champ.Enabled=false;
					}
				}
				// An unchanged value or an untagged label skips the device write, but the status
				// and cursor are still reset below.
				if(original.Text!= modifie && original.Tag!=null)
				{
					// Tag 10 is the Modbus address. The six-byte frame carries the first two
					// serial-number characters, two bytes taken from the numeric rest of the
					// serial, the index of the current speed, and the new address. It is sent at
					// register (10+36)*8 = 368.
					if(original.Tag.ToString()=="10")
					{
						byte[] adr = Encod.GetBytes(this.Chx_num_serie.Text);
						octet_ecrit= new byte[6];
						octet_ecrit[0]= adr[0];
						octet_ecrit[1]= adr[1];
						octet_ecrit[2]= (byte)(System.Convert.ToInt32(this.Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2))/256);
						octet_ecrit[3]= (byte)(System.Convert.ToInt32(this.Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2))-octet_ecrit[4]*256);
						octet_ecrit[4]= (byte)Fcts.Recup_index(this.Chx_vitesse_modbus.Text,this.Vitesse_modbus);
						octet_ecrit[5]=(System.Convert.ToByte(this.Fcts.Decompose_en_float(modifie)));
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,Position_Bus,
							this.Adresse_modbus_valide,"ecriture adresse vitesse",((System.Convert.ToInt16(original.Tag)+36)*8),this.MAP_modbus_type[System.Convert.ToInt16(original.Tag)],octet_ecrit,2,true);						
						// If the write gets no reply, its CommView row is marked "S" and a read is
						// queued at the new address, modifie. Only a reply to that read makes
						// modifie the validated address.
						if(!Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
							Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,"true",
								modifie,"lecture",((System.Convert.ToInt16(original.Tag)+36)*8),this.MAP_modbus_type[System.Convert.ToInt16(original.Tag)],octet_ecrit,3,true);						
							if(Attente_reponse(Cle_comm_ecriture)) 
							{
								Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
								this.Adresse_modbus_valide = modifie;
							}
							else
							{
								// Without a reply, the old validated address is kept and the
								// method returns early, so the label text is not changed.
								modifie=this.Adresse_modbus_valide;
								if (this.Chx_online.Checked) 
								{
									Lbl_status.Text = "O n l i n e";
									try{ Lbl_status.Image=this.imageList3.Images[0];}
									catch{}
								}
								Cursor = Cursors.Default;
								return;
							}
						}
					}
					else if(original.Tag.ToString()=="11")
					{
						byte[] adr = Encod.GetBytes(this.Chx_num_serie.Text);
						octet_ecrit= new byte[6];
						octet_ecrit[0]= adr[0];
						octet_ecrit[1]= adr[1];
						octet_ecrit[2]= (byte)(System.Convert.ToInt32(this.Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2))/256);
						octet_ecrit[3]= (byte)(System.Convert.ToInt32(this.Chx_num_serie.Text.Substring(2,Chx_num_serie.Text.Length-2))-octet_ecrit[4]*256);
						octet_ecrit[4]= (byte)Fcts.Recup_index(modifie,this.Vitesse_modbus);
						octet_ecrit[5]= (System.Convert.ToByte(this.Fcts.Decompose_en_float(this.Chx_esc_modbus.Text)));
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,Position_Bus,
							this.Chx_esc_modbus.Text,"ecriture adresse vitesse",((System.Convert.ToInt16(original.Tag)+36)*8),this.MAP_modbus_type[System.Convert.ToInt16(original.Tag)],octet_ecrit,2,true);						
						if(!Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
							Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,modifie,"true",
								this.Chx_esc_modbus.Text,"lecture",((System.Convert.ToInt16(original.Tag)+36)*8),this.MAP_modbus_type[System.Convert.ToInt16(original.Tag)],octet_ecrit,3,true);						
							if(Attente_reponse(Cle_comm_ecriture)) 
							{
								Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
								this.Vitesse_modbus_valide = modifie;
							}
							else
							{
								modifie = this.Vitesse_modbus_valide;
								if (this.Chx_online.Checked) 
								{
									Lbl_status.Text = "O n l i n e";
									try{ Lbl_status.Image=this.imageList3.Images[0];}
									catch{}
								}
								Cursor = Cursors.Default;
								return;
							}
						}
					}
					//--Tags	
					else if(System.Convert.ToInt16(original.Tag) >=12200 && System.Convert.ToInt16(original.Tag) <12220)
					{ 
						octet_ecrit= new byte[20];
						string[] tags = {this.Chx_tag_1.Text,this.Chx_tag_2.Text,this.Chx_tag_3.Text,this.Chx_tag_4.Text};
						for(int t=0;t<4;t++) Encod.GetBytes(tags[t],0,Math.Min(tags[t].Length,5),octet_ecrit,t*5);
						// This copies the whole of modifie. A text that runs past byte 19 does not
						// fit in the 20-byte buffer.
						Encod.GetBytes(modifie,0,modifie.Length,octet_ecrit,System.Convert.ToInt16(original.Tag)-12200);
						// The block is sent as 10 words (20 bytes) at register 12200/2+18 = 6118.
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,Position_Bus,
							Adresse_modbus_valide,"ecriture mot",(12200/2+18),10,octet_ecrit,3,true);						
						if(Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
						}
						else accepte=false;
					}
					else if(original.Tag.ToString()=="12220")
					{ 
						// Tag 12220 is an 80-byte text area, copied one character at a time. It is
						// sent as 80>>1 = 40 words at register 12220/2+18 = 6128.
						octet_ecrit= new byte[80];
						for(int i=0;i<modifie.Length;i++)
						{
							Encod.GetBytes(modifie,i,1,octet_ecrit,i);
						}  
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,Position_Bus,
							Adresse_modbus_valide,"ecriture mot",(System.Convert.ToInt16(original.Tag)/2+18),(byte)(octet_ecrit.Length>>1),octet_ecrit,3,true);						
						if(Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
						}
						else accepte=false;
					}
					else if(System.Convert.ToInt16(original.Tag) >=11964 && System.Convert.ToInt16(original.Tag) <=12137)
					{ 
						octet_ecrit= new byte[2];
						int mapping=System.Convert.ToInt16(original.Tag);
						int num_mapping=mapping-11964;
						// Rounds the offset down to an even number, which gives the first byte of
						// the pair. For tag 11967, the offset is 3 and pos_mapping is 2, so the
						// frame is Mapping[2] followed by the new value. Both 11966 and 11967 go
						// to register 11967/2+18 = 6001.
						int pos_mapping=(num_mapping/2)*2;
						if(pos_mapping==num_mapping)
						{
							octet_ecrit[0]=(System.Convert.ToByte(this.Fcts.Decompose_en_float(modifie)));
							octet_ecrit[1]=(System.Convert.ToByte(this.Fcts.Decompose_en_float(this.Mapping[pos_mapping+1])));
						}
						else
						{
							octet_ecrit[0]=(System.Convert.ToByte(this.Fcts.Decompose_en_float(this.Mapping[pos_mapping])));
							octet_ecrit[1]=(System.Convert.ToByte(this.Fcts.Decompose_en_float(modifie))); 
						}
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,this.Vitesse_modbus_valide,Position_Bus,
							Adresse_modbus_valide,"ecriture mapping",(ushort)(System.Convert.ToInt16(original.Tag)/2+18),1,octet_ecrit,3,true);						
						if(Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
						}
						else accepte=false;
					}
					else
					{
						// Every other tag is encoded by Mise_a_jour_comm. It is written at
						// register (Tag+36)*8, for example 328 for tag 5, using the data type from
						// MAP_modbus_type indexed by the tag.
						octet_ecrit = this.Mise_a_jour_comm(false, original,modifie,null,null,null);
						Cle_comm_ecriture= Globale.Ajouter_communication(this.Tag.ToString(),Cle_comm_ecriture.ToString(),this.Chx_connexion.Text,this.Chx_peripherique.Text,Vitesse_modbus_valide,Position_Bus,
							Adresse_modbus_valide,"ecriture",((System.Convert.ToInt16(original.Tag)+36)*8),this.MAP_modbus_type[System.Convert.ToInt16(original.Tag)],octet_ecrit,3,true);						
						if(Attente_reponse(Cle_comm_ecriture)) 
						{
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
						}
						else
						{
							// With no reply, the row is still marked "S", the form's top-level
							// controls are enabled again and the form switches to offline, showing
							// image 1. The method returns before the label text changes.
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text="S"; 
							foreach(Control Champ in this.Controls)
							{
								Champ.Enabled=true;
							}								
							this.Bar_update.Visible=false;
							Lbl_status.Text = "O f f l i n e";
							try{ Lbl_status.Image=this.imageList3.Images[1];}
							catch{}
							return;
						}
					}
					// This is reached only when the branch did not return early. For the text and
					// mapping branches, the label changes only if a reply came.
					if(accepte) original.Text = modifie;
				}
				// The online status and image 0 come back only if Chx_online is checked. If it is
				// not, the label keeps reading "U p d a t i n g".
				if (this.Chx_online.Checked) 
				{
					Lbl_status.Text = "O n l i n e";
					try{ Lbl_status.Image=this.imageList3.Images[0];}
					catch{}
				}
				Cursor = Cursors.Default;
				return;								
			}
			original.Text = modifie;
			if(original.Tag.ToString()=="10")
			{
				this.Adresse_modbus_valide = modifie ;
				return;
			}
			if(original.Tag.ToString()=="11")
			{
				this.Vitesse_modbus_valide = modifie;
				return;
			}										
		}

		/// <summary>
		/// Makes the connection choice fit the wiring choice, then makes sure a usable peripheral
		/// is selected and enables or disables the read and write buttons. Each connection kind
		/// ends in its own return, so only one branch runs.
		/// </summary>
		public void Mise_a_jour_Communication()
		{
			// Becomes 1 when the current peripheral is found in the listed devices. Only one
			// listing branch runs, so the value is not shared between the serial and USB searches.
			byte flag=0;
			// Branchement[0] puts the device on a bus. The address then comes from Chx_esc_modbus,
			// and the serial and Ethernet choices are offered.
			if(Chx_branchement.Text==Branchement[0])
			{
				Position_Bus="true"; 
				this.Adresse_modbus_valide = this.Chx_esc_modbus.Text;				
				connexion[0]="Port série";
				connexion[1]="Ethernet TCPIP";	
				Chx_connexion.Visible=true;
				Lbl_connexion.Visible=true; 
			}
			else
			{
				// Any other wiring removes the serial and Ethernet choices and uses the fixed
				// address "255". The connection is forced to connexion[2], which goes to the USB
				// branch below.
				Position_Bus="false";
				this.Adresse_modbus_valide = "255";
				connexion[0]=null;
				connexion[1]=null; 
				Chx_connexion.Text=connexion[2];
				Chx_connexion.Visible=false;
				Lbl_connexion.Visible=false; 

			}
			if(Chx_connexion.Text=="?") Chx_connexion.Text=connexion[0];
			if(Chx_connexion.Text==connexion[0])
			{				
				Globale.ListSerialPortdevices("");
				// An empty first entry means no serial port was found, so reading and writing are
				// turned off.
				if(Globale.Interfaces_Portserie[0]==null) 
				{
					Chx_peripherique.Text = "Non disponible";
					Btn_lecture.Enabled=false;
					Btn_ecriture.Enabled=false;	
					return;
				}
				for(int i=0;i<Globale.Interfaces_Portserie.Length;i++)
				{					
					if(Chx_peripherique.Text==Globale.Interfaces_Portserie[i])
					{
						flag=1; 
						break; 
					}
				}
				// A peripheral that is no longer in the list is replaced by the first port found.
				if(flag==0) Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
				Btn_lecture.Enabled=true;
				Btn_ecriture.Enabled=true;	
				return;				
			}
			if(Chx_connexion.Text==connexion[1])
			{
				char[] sep = new char[1];
				sep[0]=System.Convert.ToChar(".");
				string [] fields = this.Chx_peripherique.Text.Split(sep);  
				if(fields.Length==4)
				{
					try
					{
						for(int i=0;i<4;i++)
						{
							System.Convert.ToByte(fields[i]);
						}
						this.Chx_peripherique.Text=System.Convert.ToString(System.Convert.ToByte(fields[0]))+"."+System.Convert.ToString(System.Convert.ToByte(fields[1]))+"."+System.Convert.ToString(System.Convert.ToByte(fields[2]))+"."+System.Convert.ToString(System.Convert.ToByte(fields[3])); 
					}
					catch
					{
						// A field that does not convert falls back to the default interface held
						// in Globale.Interface_Ethernet.
						Chx_peripherique.Text=Globale.Interface_Ethernet;
					}				
				}
				else
				{
					Chx_peripherique.Text=Globale.Interface_Ethernet; 
				}
				Btn_lecture.Enabled=true;
				Btn_ecriture.Enabled=true;	
				return;				
			}
			if(Chx_connexion.Text==connexion[2])
			{
				Globale.ListUSBDevices("",false);
				if(Globale.Interfaces_USB[0]==null) 
				{
					Chx_peripherique.Text = "Non disponible";
					Btn_lecture.Enabled=false;
					Btn_ecriture.Enabled=false;	
					return;
				}
				for(int i=0;i<Globale.Interfaces_USB.Length;i++)
				{					
					if(Chx_peripherique.Text==Globale.Interfaces_USB[i])
					{
						flag=1; 
						break; 
					}
				}
				if(flag==0) Chx_peripherique.Text = Globale.Interfaces_USB[0];
				Btn_lecture.Enabled=true;
				Btn_ecriture.Enabled=true;	
				return;				
			}
			// connexion[3] has no device to pick, so reading and writing stay disabled.
			if(Chx_connexion.Text==connexion[3])
			{
				Chx_peripherique.Text = "Non disponible";
				Btn_lecture.Enabled=false;
				Btn_ecriture.Enabled=false;	
				return;				
			}			
		}


		/// <summary>
		/// Redraws the measurement page from the Mesures array and the simulation settings. All the
		/// work after the page checks sits inside one try whose catch does nothing. If a value
		/// fails to convert, the method stops there and the later controls keep their old content.
		/// </summary>
		public void Mise_a_jour_Pages_mesures()
		{
			byte index_decimal=3;
			byte view_polar = 0;	 
			// The previous and next page buttons appear only when there is at least one relay or
			// SA output.
			if(this.Nbre_REL==0&&this.Nbre_SA==0) {this.Btn_page_mesure_prec.Visible=false;this.Btn_page_mesure_suiv.Visible=false;}
			else {this.Btn_page_mesure_prec.Visible=true;this.Btn_page_mesure_suiv.Visible=true;}
			// If simulation is on for a channel and that channel's measurement panel is in view
			// (Left 0), the pages are rearranged. Page_mesure is set to 5 and the next-page
			// handler is called to move off that panel. The third check does the same for the
			// simulation panel once both channels are off.
			if(this.Chx_simulation_voie1.Text==this.Flag_OffOn[1]&&this.Pnl_mes_voie1.Left==0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null); 
			}   
			if(this.Chx_simulation_voie2.Text==this.Flag_OffOn[1]&&this.Pnl_mes_voie2.Left==0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null); 
			}   
			if(this.Chx_simulation_voie1.Text==this.Flag_OffOn[0]&&this.Chx_simulation_voie2.Text==this.Flag_OffOn[0]&&this.Pnl_simul_v.Left==0)
			{
				Rangement_pages_mesures();
				Page_mesure = 5;
				Btn_page_mesure_suiv_Click(this, null); 
			}   
					
			try
			{
				if (Lbl_status.Text == "O f f l i n e") 
				{
					Lbl_start_infos.Text = "\n\r\n\r - Appareil Offline - \n\r\n\n\r Pour synchroniser l'appareil, cliquez sur 'Offline' dans la barre d'état ci-dessus. \n\r\n";
					Btn_AL1_acquit.Visible=false;
					Btn_AL2_acquit.Visible=false;
					Btn_AL3_acquit.Visible=false;
					Btn_AL4_acquit.Visible=false;
					Btn_AL_acquit.Visible=false;
					Btn_v1_acquit.Visible=false;
					Btn_v2_acquit.Visible=false;
					Btn_v3_acquit.Visible=false;
				}
				else
				{
					Lbl_start_infos.Visible=false;
					Btn_AL1_acquit.Visible=true;
					Btn_AL2_acquit.Visible=true;
					Btn_AL3_acquit.Visible=true;
					Btn_AL4_acquit.Visible=true;
					Btn_AL_acquit.Visible=true;
					Btn_v1_acquit.Visible=true;
					Btn_v2_acquit.Visible=true;
					Btn_v3_acquit.Visible=true;
					Lbl_mes_v1_format.Text="Entrée";
					Lbl_mes_mini_1.Visible=true;
					Chx_mes_mini_1.Visible=true; 

					// - Gestion de la simulation
					if(Chx_simul_ttv.Text=="1")
					{
						Lbl_simul_v2.Visible=false;
						Chx_simul_v2.Visible=false;
						Btn_val_simul_v2.Visible=false;
						Lbl_simul_v1.Visible=true;
						Chx_simul_v1.Visible=true;
						Btn_val_simul_v1.Visible=true;
						Lbl_simul_v1.Top=20;
						Chx_simul_v1.Top=50;
						Btn_val_simul_v1.Top=52;
					}
					else
					{
						Lbl_simul_v2.Visible=true;
						Chx_simul_v2.Visible=true;
						Btn_val_simul_v2.Visible=true;
						if(Chx_simul_ttv.Text=="2")
						{
							Lbl_simul_v1.Visible=false;
							Chx_simul_v1.Visible=false;
							Btn_val_simul_v1.Visible=false;
							Lbl_simul_v2.Top=20;
							Chx_simul_v2.Top=50;
							Btn_val_simul_v2.Top=52;
						}
						else
						{
							Lbl_simul_v1.Visible=true;
							Chx_simul_v1.Visible=true;
							Btn_val_simul_v1.Visible=true;
							Lbl_simul_v1.Top=4;
							Chx_simul_v1.Top=21;
							Btn_val_simul_v1.Top=23;
							Lbl_simul_v2.Top=71;
							Chx_simul_v2.Top=88;
							Btn_val_simul_v2.Top=90;

						}
					}
					
					// The values 100000, 150000 and -150000 are markers for a broken input, the
					// maximum and the minimum. They are shown as words, not numbers.
					if(this.Mesures[0,0]=="100000")
					{
						Chx_mes_v1_format.Text="-Rupt-";
						Chx_mes_v1_phy.Text=".rupt.";  
					}
					else if(this.Mesures[0,0]=="150000")
					{
						Chx_mes_v1_format.Text="Maxi";
						Chx_mes_v1_phy.Text="max";  
					}
					else if(this.Mesures[0,0]=="-150000")
					{
						Chx_mes_v1_format.Text="Mini";
						Chx_mes_v1_phy.Text="min"; 
					}
					else
					{
						// The value is scaled by 10^3 and rounded before being formatted with 3
						// decimals. For example, 12.3456 becomes 12346. The second figure is
						// scaled by 100 and formatted with 2 decimals.
						Chx_mes_v1_format.Text=Fcts.Replace_valeur_num(System.Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[0,0])*Math.Pow(10,index_decimal),0)),index_decimal,view_polar);  
						Chx_mes_v1_phy.Text=Fcts.Replace_valeur_num(System.Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[15,0])*100,0)),2,0);  
					}	
					Chx_mes_v1_unite.Text="mA"; 					
					index_decimal=3;

					// Simulation values 1 and 3 have bit 0 set, so channel 1 is simulated. The
					// simulated value then replaces the displayed measurement. view_polar is 0
					// here, so the division is by 1.
					if((this.Chx_simul_ttv.Text=="1")||(this.Chx_simul_ttv.Text=="3"))
					{
						this.Chx_simul_v1.Text=Fcts.Replace_valeur_num(System.Convert.ToString(this.Fcts.Decompose_en_float(this.Mesures[18,0])/(float)System.Math.Pow(10,view_polar)),index_decimal,view_polar);
						Chx_mes_v1_format.Text=Chx_simul_v1.Text;
							
					}
					Chx_mes_v1_min.Text=Fcts.Replace_valeur_num(System.Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[1,0])*Math.Pow(10,index_decimal),0)),index_decimal,view_polar);
					Chx_mes_v1_max.Text=Fcts.Replace_valeur_num(System.Convert.ToString(Math.Round(Fcts.Decompose_en_float(this.Mesures[2,0])*Math.Pow(10,index_decimal),0)),index_decimal,view_polar);
					if(Nbre_SA>0)
					{
						if(Nbre_SA==1)
						{
							Lbl_mes_mini_3.Left=215;
							Lbl_mes_mini_3.Visible=true;
							Bar_mes_down1.Left=224;
							Bar_mes_down1.Visible=true;
							Bar_mes_up1.Left=224;
							Bar_mes_up1.Visible=true;
							Lbl_mes_mini_4.Visible=false;
							Bar_mes_down2.Visible=false;
							Bar_mes_up2.Visible=false;	
							Lbl_etat_SA1.Top=50;
							Lbl_etat_SA2.Visible=false;
							Chx_etat_SA2.Visible=false;
							Chx_etat_SA2_unite.Visible=false;
							Lbl_mes_SA2.Visible=false;
							Chx_mes_SA2.Visible=false;
						}
						else if (Nbre_SA==2)
						{
							Lbl_mes_mini_3.Left=187;
							Lbl_mes_mini_3.Visible=true;
							Lbl_mes_mini_4.Left=215;
							Lbl_mes_mini_4.Visible=true;
							Bar_mes_down1.Left=196;
							Bar_mes_down1.Visible=true;
							Bar_mes_up1.Left=196;
							Bar_mes_up1.Visible=true;
							Bar_mes_down2.Left=224;
							Bar_mes_down2.Visible=true;
							Bar_mes_up2.Left=224;
							Bar_mes_up2.Visible=true;	
							Lbl_etat_SA1.Top=14;
							Lbl_etat_SA2.Visible=true;
							Chx_etat_SA2.Visible=true;
							Chx_etat_SA2_unite.Visible=true;
							Lbl_mes_SA2.Visible=true;
							Chx_mes_SA2.Visible=true;						
						}
						Chx_etat_SA1.Top=Lbl_etat_SA1.Top-12;
						Lbl_mes_SA1.Top=Lbl_etat_SA1.Top+29;
						Chx_mes_SA1.Top=Lbl_etat_SA1.Top+26;
						Chx_etat_SA1_unite.Top=Lbl_etat_SA1.Top+1;	
						Chx_etat_SA2.Top=Lbl_etat_SA2.Top-12;
						Lbl_mes_SA2.Top=Lbl_etat_SA2.Top+29;
						Chx_mes_SA2.Top=Lbl_etat_SA2.Top+26;
						Chx_etat_SA2_unite.Top=Lbl_etat_SA2.Top+1;	
						// Maps Mesures[9,0]/10 onto a bar that is at most 57 pixels high. A value
						// of 4 gives -14.25+71.25 = 57 and a value of 20 gives 0. Values below 4
						// are capped at 57 by the next check.
						Bar_mes_up1.Height=(int)((Fcts.Decompose_en_float(this.Mesures[9,0])/10)*-57/16+71.25);
						Chx_etat_SA1_unite.Text="mA"; 
						if(Bar_mes_up1.Height>57)  Bar_mes_up1.Height=57;
						// The lower bar starts one pixel above the end of the upper bar and fills
						// down to y = 144.
						Bar_mes_down1.Top=Bar_mes_up1.Top+Bar_mes_up1.Height-1;
						Bar_mes_down1.Height=144-Bar_mes_down1.Top;
						// Mesures[5,0] equal to "0" means the output is valid. Any other value is
						// shown as a broken link.
						if(this.Mesures[5,0]=="0") Chx_etat_SA1.Text=System.Convert.ToString(Fcts.Decompose_en_float(this.Mesures[9,0])/10);
						else  Chx_etat_SA1.Text="-Rupt-";
						Chx_mes_SA1.Text=Chx_mes_v1_format.Text;  
						Lbl_mes_SA1.Text="Entrée"; 
		 
					}
					else   
					{
						Lbl_mes_mini_3.Visible=false;
						Lbl_mes_mini_4.Visible=false;
						Bar_mes_down1.Visible=false;
						Bar_mes_up1.Visible=false;
						Bar_mes_down2.Visible=false;
						Bar_mes_up2.Visible=false;
					}
					if(Lbl_status.Text == "U p d a t e")  index_decimal=0;
					if(this.Nbre_REL==0)
					{
						Lbl_alarmes.Visible=false;
						Chx_AL1.Visible=false;
						Btn_AL_acquit.Visible=false;
					}	
					Lbl_mes_mini_1.Text="TOR 1";
					Lbl_mes_mini_2.Text="TOR 2";
					Chx_mes_mini_1.Text=this.Mesures[3,0];
					Chx_mes_mini_2.Text=this.Mesures[4,0];
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds the simulation section to the print lines, then sets the two channel simulation
		/// flags from Chx_simul_ttv.
		/// </summary>
		public void Mise_a_jour_Simulation()
		{
			this.Compil_print("",false,"false",0,0); 
			this.Compil_print("",false,"ligne",0,0);
			Ligne_print[2]=Ligne_print[0];
			this.Compil_print(this.Lbl_simulation0.Text,false,"true",2,0);
			this.Compil_print("",false,"false",2,0);
			// Keeps the print line reached after the heading, so the return-to-simulation entry
			// can be placed at that line in column 3.
			byte temp_byte= Ligne_print[2];
			this.Compil_print(this.Lbl_simulation_voie1.Text+" : "+this.Chx_simulation_voie1.Text,false,"false",2,0);
			this.Compil_print(this.Lbl_retour_simul.Text+" : "+this.Chx_retour_simul.Text,false,"false",3,temp_byte);
			// Bit 0 of the simulation value sets channel 1 and bit 1 sets channel 2. For example,
			// "2" gives Flag_OffOn[0] for channel 1 and Flag_OffOn[1] for channel 2, and "3" gives
			// Flag_OffOn[1] for both.
			this.Chx_simulation_voie1.Text=this.Flag_OffOn[System.Convert.ToInt16(this.Chx_simul_ttv.Text)&0x01]; 
			this.Chx_simulation_voie2.Text=this.Flag_OffOn[(System.Convert.ToInt16(this.Chx_simul_ttv.Text)&0x02)>>1]; 

		}
	}
}
