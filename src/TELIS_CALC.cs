using System;
using System.IO.Ports;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

namespace SETLINE
{
	/// <summary>
	/// 
	/// Classe concernant la gestion des TELIS.
	/// </summary>
	public partial class TELIS : Form
	{
        #region Synchronisation_donnees
        /// <summary>
        /// Permet d'envoyer la synchronisation lecture ou écriture MODBUS entre le poste et le TELIS(c) que ce soit un mapping ou des mots
        /// </summary>
        /// <param name="visible">Indique si la barre de progression doit être visible ou pas</param>
        /// <param name="lecture">Indique si la commande est une lecture ou une écriture lecture=true</param>
        /// <param name="adresse">Indique l'addresse du mot ou du premier mot mapping de la plage à synchroniser</param>
        /// <param name="longueur">Indique la longueur de la plage à synchroniser</param>
        /// <returns>Retourne un booléen TRUE si la synchronisation à bien été réalisée et FALSE si une erreur est apparue </returns>
        private bool Synchronisation_donnees(bool visible, bool lecture, int adresse, byte longueur)
		{
			// par défaut tableau de décomposition des données est de 1
			byte[] Mot = new byte[]{0};
			
			int i, j, k, l, m;
            ASCIIEncoding ASCII = new ASCIIEncoding();
			
			
			int a=0;
				
				// envoi de la commande uniquement si le panel configure est invisible (donc application active)
				// ou que l'état OffLine n'est pas visible
				if(Pnl_configure.Visible == false && Lbl_status.Text != "O f f l i n e")
				{
					// ce qui se passe s'il sagit d'une lecture
					if(lecture)
					{
						// The mapping range on read is 6000 to 6087. The write branch below stops
						// one register earlier, at 6086.
						if(adresse > 5999 && adresse < 6088)
							this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mapping", (int) adresse, (byte)longueur, Mot, (byte) 3, true);
						else
							this.Cle_comm_lecture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_lecture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "lecture mot", (int) adresse, (byte)longueur, Mot, (byte) 3, true);
							
						// on attend que la réponse soit arrivée
						if(this.Attente_reponse(this.Cle_comm_lecture))
						{
							// si l'adresse est inférieure à 174, c'est une plage de coefficients en 16 bits
							if(adresse < 174)
							{
								// SubItems[10] holds the number of bytes in the reply, and
								// SubItems[7] holds the start register. The index i + (register -
								// 18) * 2 turns a register into a byte position in the MAP_
								// tables. For example, register 20 with i = 0 gives position 4.
								for (i=0; i < System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); i++)
								{
									// Four consecutive reply bytes starting at 11 + i are always
									// passed, even for 1- or 2-byte entries. Mise_a_jour_comm uses
									// only as many of them as the entry type needs.
									this.Mise_a_jour_comm(true, this.Recherche_control(System.Convert.ToString(i + (System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 18) * 2)), Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + i].Text, Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + i].Text);
									// The progress bar advances by the byte width of the entry, so
									// the sum over a full read must stay within
									// Bar_update.Maximum.
									if(visible) this.Bar_update.Value += MAP_modbus_type[i + (System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 18) * 2];
									
									// si cas particulier des 2 mots pour 1 seul valeur dans valeur
									i = i + (MAP_modbus_type[i + (System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[7].Text) - 18) * 2]) - 1;
								}
							}
							//sinon si l'adresse est entre 174 et 570, c'est une plage de flottants		
							else if(adresse < 570)
							{
								// Each segment is 8 bytes: two 4-byte floats, one per precision. A
								// 16-byte reply therefore gives 2 segments.
								for (j=0; j < System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text) / 8; j++)
								{
									// k selects the float within the segment. Its bytes start at
									// 11 + j * 8 + k * 4.
									for (k=0; k < 2; k++)
                                    {
                                        // si k est égal a 0 c'est pour la valeur précision 1
                                        if (k == 0)
                                        {
                                            // a is set here only to keep it in step with the other
                                            // branch. The formatting below uses the literal 2.
                                            a = 2;
                                            // Segment rows are counted in 4-register steps from
                                            // 174. A read at 182 fills rows starting at (182 -
                                            // 174) / 4 = 2.
                                            this.Segments[j + (adresse - 174) / 4, k] = Fcts.Forcer_Formatage(Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + j * 8 + k * 4].Text)), 2);
                                        }
                                        // sinon cela signifie que k = 1 donc valeur précision 2
                                        else
                                        {
                                            // The decimal count is 4 minus the position of the
                                            // chosen point in Point. Position 1 gives 3 decimals.
                                            a = 4 - Fcts.Recup_index(Chx_point_v1.Text, Point);
                                            // The second precision is shown with a decimals,
                                            // following the point setting of channel 1.
                                            this.Segments[j + (adresse - 174) / 4, k] = Fcts.Replace_valeur_num(Fcts.Recompose_le_float(System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[12 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[13 + j * 8 + k * 4].Text), System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[14 + j * 8 + k * 4].Text)), a, 0);
                                        }

                                        // Each float is 4 bytes, so each one advances the progress
                                        // bar by 4.
                                        if (visible) this.Bar_update.Value += 4;
                                    }
								}
							}
							else if(adresse < 6118)
							{
								// suivant le nb de modules on affecte le mapping en conséquence
								for (l=0; l < System.Convert.ToInt16(Globale.CommView.Items[Cle_comm_lecture].SubItems[10].Text); l++)
								{
									// Mapping is filled at byte position (register - 6000) * 2 +
									// l. A read at 6003 starts at position 6.
									Mapping[l + (adresse - 6000) * 2] = Globale.CommView.Items[Cle_comm_lecture].SubItems[11 + l].Text;
									
									// This adds one step per mapping byte.
									if(visible) this.Bar_update.Value += (1);
								}
							}
							else
							{
								// Any other address is the tag and comment area. The fields are
								// cleared first because the loops below only append.
								Chx_tag_1.Text = "";
								Chx_tag_2.Text = "";
								Chx_tag_3.Text = "";
								Chx_tag_4.Text = "";
								Chx_commentaire.Text = "";
								
								// on efface les tags et le commentaire système
								for (m = 0; m < 20; m++)
								{
									// The single-byte array Mot is reused as the decode buffer for
									// each character.
									Mot[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+m].Text);
									
									// Zero bytes are skipped in tags, so unused positions leave no
									// characters. The comment loop below does not skip them.
									if(Mot[0] > 0)
									{
										// Bytes 0-4, 5-9, 10-14 and 15-19 go to tags 1 to 4, five
										// characters each.
										if(m<5)Chx_tag_1.Text += ASCII.GetString(Mot,0,1);
										if(m>=5 && m<10)Chx_tag_2.Text += ASCII.GetString(Mot,0,1);
										if(m>=10 && m<15)Chx_tag_3.Text += ASCII.GetString(Mot,0,1);
										if(m>=15)Chx_tag_4.Text += ASCII.GetString(Mot,0,1);
									}
								}
									
								// The 80 comment bytes follow the 20 tag bytes in the reply.
								for (m = 0; m < 80; m++)
								{
									// Each byte is decoded as one ASCII character. Values above
									// 127 turn into the ASCII replacement character.
									Mot[0] = System.Convert.ToByte(Globale.CommView.Items[Cle_comm_lecture].SubItems[11+m+20].Text);
									
									// Zero bytes are appended as they are here, unlike in the
									// tags.
									Chx_commentaire.Text += ASCII.GetString(Mot,0,1);
								}
								
								// The second comment field mirrors the one just rebuilt.
								Chx_commentaires.Text = Chx_commentaire.Text;
								
								// Resets the comment update counter, since the display now matches
								// the instrument.
								Nombre_Mise_a_jour_commentaire = 0;						
							}
							
							// The request row is marked "S" whether or not the response arrived.
							Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
							// true tells the caller this range succeeded, so the full read can
							// move on to the next range.
							return true;
						}
						else
                        {
							// The row is also marked "S" on timeout, so it is not left pending.
							Globale.CommView.Items[Cle_comm_lecture].SubItems[2].Text = "S";
							return false;
						}
					}
					// commandes d'écriture
					else
                    {
						// Writes go through Regroupement_data, which builds the payload from the
						// current controls for the same address and length.
						if(adresse > 5999 && adresse < 6087)
							this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mapping", (int) adresse, (byte)longueur, this.Regroupement_data(adresse, longueur), (byte) 3, true);
						else
							this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture mot", (int) adresse, (byte)longueur, this.Regroupement_data(adresse, longueur), (byte) 3, true);
							
						// Only a completed response reaches the function-code check below.
						if(this.Attente_reponse(this.Cle_comm_ecriture))
						{
							// On the write path, the row is marked "S" only when a response
							// arrived.
							Globale.CommView.Items[Cle_comm_ecriture].SubItems[2].Text = "S";
							// The progress bar advances by the register count of the write.
							if(visible) this.Bar_update.Value += longueur;
							// The write counts as accepted only when SubItems[9] reads "16" or
							// "56". Any other code returns false even though a response arrived.
							if(Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "16" || Globale.CommView.Items[Cle_comm_ecriture].SubItems[9].Text == "56")
							{
								return true;	
							}
							else
							{
								// The caller treats this the same as a timeout.
								return false;
							}
						}
						else
                        {
							// A timeout leaves the write row unmarked.
							return false;
						}
					}	
				}
				else
                {
					// When the configuration panel is shown or the status is Offline, nothing is
					// sent and true is returned, so callers continue as if the sync had succeeded.
					return true;
				}
		}
        #endregion
        #region Lecture_Totale
        /// <summary>
        /// Permet de lire tous les Telis, pour cela on lit les plages de mapping correspondants aux adresses de commandes
        /// </summary>
        /// <param name="visible">Indique si la barre de progression doit être visible ou pas</param>
        private void Lecture_Totale(bool visible)
		{
			// Row 0 of Map_TELIS is skipped because, as the comment below says, it belongs to the
			// control channel, which has no channel parameters.
			byte i = 2;
           
			byte[] p = new byte[]{0};
				
				// maximum de la barre de progression pour la lecture complète
				try{Bar_update.Maximum = 1308;}
				catch{}

                // affectation à 2 correspondant à instance[1] car instance[0] est réservée pour la voie de contrôle qui n'a
                // pas de paramètres de voie
                i = 2;
				// Map_TELIS has 3 columns per row, so Length / 3 is the number of rows. Column 0
				// is the address and column 1 is the length.
				for (; i < Constantes.Map_TELIS.Length / 3; i++)
				{
					// The first failing range stops the whole read. The ranges read before it keep
					// their values.
					if(!Synchronisation_donnees(visible, true, Constantes.Map_TELIS[i,0], (byte)Constantes.Map_TELIS[i,1]))
                    {
						// Setting the status to Offline here is what Btn_lecture_Click checks
						// afterwards to detect the failure.
						System.Windows.Forms.MessageBox.Show(Constantes.Erreur_synchro, "SET LINE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						Lbl_status.Text = "O f f l i n e";
                        try { Lbl_status.Image = this.imageList3.Images[1]; }
                        catch { }
                        // Returning here skips the write at 1240 and the display refresh.
                        return;
					}
				}
				
				// A one-register write to 1240 is queued after all reads succeed. Its response is
				// waited for but not checked.
				Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, Vitesse_modbus_valide, Position_Bus, Adresse_modbus_valide, "ecriture", 1240, (byte)1, p, (byte)3, true);
					
				// The refresh only runs after this wait has returned.
				this.Attente_reponse(Cle_comm_ecriture);
				
				// metre a jour l'affichage
				this.Mise_a_jour_affichage();
		}
		#endregion
		
		
		#region Evenements
		
		/// <summary>
		/// Evenement lorsque le client a cliqué sur le bouton lecture
		/// </summary>
		/// <param name="sender">Objet ayant déclanché l'évènement CLICK</param>
		/// <param name="e">Evénement</param>
		private void Btn_lecture_Click(object sender, System.EventArgs e)
		{			
			// on change le curseur
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				
			// barre de progression visible et à zéro
			this.Bar_update.Value = 0;
			// This small maximum is temporary. Lecture_Totale raises it to 1308 before the
			// progress steps add up.
			this.Bar_update.Maximum = 2;
			// The bar is shown before the read so that the progress steps are visible.
			this.Bar_update.Visible = true;
			
			// on met le TELIS offline pour mettre a jour les données
			this.Lbl_status.Text = "U p d a t i n g";
			
			
			// on remet au cas les pages mesures
			this.Btn_retour_Click(this, null);
			
			// attente réponse modbus présente dans la fonction lecture deux plages pour chaque moules
			// les blocponts ne sont pas dans synchro qui gère uniquement la plage de mots
			if(Validation_produit(true))
            {
				// The measurements are read before the full parameter read.
				Lecture_Mesure();
				
				// lecture totale
				Lecture_Totale(true);

				// on met tous les boutons existants du design a Enabled sauf ceux créés dans le programme par ajout dynamique
				foreach (Control controle in this.Controls)
				{
					// Every top-level control is re-enabled after the read, whatever state it was
					// in before.
					controle.Enabled = true;
				}
				
				// on met la barre de progression a invisible
				this.Bar_update.Visible = false;
				
				// on affecte online si la case est cochée et que synchro c'est bien passé
				if(this.Chx_online.Checked && Lbl_status.Text != "O f f l i n e")
                {					
					// on met le TELIS online pour mettre à jour les données
					this.Lbl_status.Text = "O n l i n e";
					// If the image is missing, it is ignored and the text alone shows the state.
					try { Lbl_status.Image = this.imageList3.Images[0]; }
					catch{}
						
					// liens permettant de forcer un on off line
					this.Btn_ecriture.Visible = false;
					// While online, only the offline button stays visible, so no manual read or
					// write can overlap the timer.
					this.Btn_lecture.Visible = false;
					this.Chx_online.Visible = false;
					this.Btn_offline.Visible = true;
						
					// active le timer permettant de toujours mettre a jour les mesures tant que l'on ne quitte pas la fenetre
					// Mise_a_jour_mesures est a false quand la mise a jour est faite dans synchro
					this.Mise_a_jour_mesures = true;
						
					// Mise_a_jour_continue est a true pour permettre l'ecriture constante sur le mapping
					this.Mise_a_jour_continue = true;

					// on bloque le choix de la connexion pendant le mode online
					Chx_branchement.Enabled = false;
					// The connection choice is locked while the timer communicates, so the bus
					// settings cannot change under it.
					this.Chx_connexion.Enabled = false;
					this.Chx_peripherique.Enabled = false;

					// démarrage du timer online
					this.Tmr_Online.Enabled = true;

					// mettre les not apllicable lors du passage Online apres une lecture de mesure ou dans la page mesure
					// si on attend mise a jour des mesures, alors rangement pages mesures fonctionne avec
					// la fonction appliqué sur Tmr_Online_Tick
					this.Rangement_pages_mesures();

                    // passage de la page de mesure a la dernière page qui affiche les voies de mesures
                    this.Page_mesure = 5;
					
					// si l'étape configuration est cachée (donc acitvée) on affiche apres chargement d'un fichier la page mesure
					if(!Lbl_start_infos.Visible)
                    {
						// Page_mesure is set first so that this call moves on from the last
						// measurement page.
						this.Btn_page_mesure_suiv_Click(this, null);
						// This refreshes the page that was just selected.
						this.Mise_a_jour_Pages_mesures();
					}
				}
				else
                {
					// The same offline state is restored whether the read failed or online mode
					// was not checked.
					this.Lbl_status.Text = "O f f l i n e";
					try { Lbl_status.Image = this.imageList3.Images[1]; }
					catch { }
						
					// liens permettant de forcer un on off line
					this.Btn_ecriture.Visible = true;
					// The manual read and write controls come back in offline state.
					this.Btn_lecture.Visible = true;
					this.Chx_online.Visible = true;
					this.Btn_offline.Visible = false;

                    //shut remplacement visible
                    Chx_branchement.Enabled = true;
					// The connection choice is unlocked again.
					this.Chx_connexion.Enabled = true;
					this.Chx_peripherique.Enabled = true;

				}
			}
			else
            {
				// When product validation fails, nothing is read and the tool stays offline.
				this.Lbl_status.Text = "O f f l i n e";
				try { Lbl_status.Image = this.imageList3.Images[1]; }
				catch { }
						
				// liens permettant de forcer un on off line
				this.Btn_ecriture.Visible = true;
				this.Btn_lecture.Visible = true;
				this.Chx_online.Visible = true;
				this.Btn_offline.Visible = false;
						
				// on met la barre de progression a invisible
				this.Bar_update.Visible = false;
                //shut remplacement visible
                Chx_branchement.Enabled = true;
                // The connection choice is unlocked again.
                this.Chx_connexion.Enabled = true;
				this.Chx_peripherique.Enabled = true;
			}
				
			// on rétablit le curseur
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		
		#region Gestionnaires décodages arrivées
		/// <summary>
		/// Fonction servant a gérer les décomposages des données, pour les bits, multiplications par 10 etc.
		/// </summary>
		/// <param name="lecture">Indique si on effectue une lecture ou une écriture</param>
		/// <param name="obj">Contrôle invocant la fonction</param>
		/// <param name="valeur1">Valeur à écrire</param>
		/// <param name="valeur2">Valeur à écrire</param>
		/// <param name="valeur3">Valeur à écrire</param>
		/// <param name="valeur4">Valeur à écrire</param>
		/// <returns>Tableau de bytes correspondant à la valeur, null en cas d'erreur.</returns>
		private byte[] Mise_a_jour_comm(bool lecture, System.Windows.Forms.LinkLabel obj, string valeur1, string valeur2, string valeur3, string valeur4)
		{
			// null is returned for both a failed conversion and a read that produces no bytes.
			// Callers on the read path ignore the result.
			byte[] Byteret = null;
			
			// variable de calcul pour calculer le multiplicateur, valeur entière si pas table des matières
			byte use_mult = 0;
			
			// variable de calcul pour choisir le sens de ce multiplicateur
			byte use_neg = 0;
			
			// variable de gestion des erreurs
			try
			{
				// recherche de la commande dans l'exemplaire actif
				int Recherche_commande = Convert.ToInt16(obj.Tag);
				
				// cas spécial des booléens qui sont par défaut null
				if(MAP_modbus_detail[Recherche_commande] == null)
				{
					// pour les U16
					if(MAP_modbus_type[Recherche_commande] == 1)
                    {
						// initialisation du tableau des U16
						Byteret = new byte[1];
						
						// suivant l'adresse du controle, la valeur est divisée par le diviseur des temporisations
						switch(Recherche_commande)
						{
							// These addresses hold time values. On read, the display is scaled by
							// Div_tempos decimals. On write, the value is multiplied by
							// 10^Div_tempos before it goes into one byte.
							case (31) :
							case (64) :
							case (228):       
							case (229):       
							case (250):       
							case (251):       
							case (272): 
							case (273):
							case (294):
							case (295):
								// si lecture, on divise la valeur
								if(lecture)
									obj.Text = Fcts.Replace_valeur_num(Convert.ToString(Convert.ToInt16(valeur1)), Div_tempos, 0);
									// sinon écriture on multiplie
								else
									Byteret[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1) * Math.Pow(10, Div_tempos));
								// A write result above 255 makes Convert.ToByte throw, so the
								// method returns null.
								break;
							
							// cas normal pour les autres adresses de recherche
							default :
								// si lecture, on met l'entier a la place directement (exemple 19)
								if(lecture)
									obj.Text = Convert.ToString(valeur1);
									// sinon écriture uniquement
								else
									Byteret[0] = Convert.ToByte(Fcts.Decompose_en_float(valeur1));
								// Values outside 0-255 also end up in the catch and return null.
								break;
						}
					}
					else if(MAP_modbus_type[Recherche_commande] == 2)
					{
						// si lecture uniquement pour les S16
						if(lecture)
							obj.Text = Fcts.Replace_valeur_num(Fcts.Recompose_le_c2(valeur1, valeur2, true), 1, 0);
						// ecriture uniquement
						else
						{
							// initialisation du tableau des S16
							Byteret = new byte[2];
							
							// Signed 16-bit values are sent multiplied by 10, so one decimal is
							// kept. The array allocated just before is replaced by this result.
							Byteret = Fcts.Decompose_le_c2(Fcts.Decompose_en_float(valeur1) * 10, true);
						}
					}
					// si 4 octets
					// cas des données du tableau des flottants
					else if(MAP_modbus_type[Recherche_commande] == 4)
                    {
						// affectation du multiplicateur en fonction de l'adresse du controle courrant
						switch(Recherche_commande)
						{
							// adresses 32 et 36 suivant le type d'entrée et le calibre tension
							case (32) :
							// The number of decimals depends on the input type and, for
							// Type_entree[1], on the voltage range. Only Calibre_tension[16] gives
							// 1 instead of 2.
							case (36) :
								if(Chx_type_entree.Text == Type_entree[0])
									use_mult = 2;
								else if(Chx_type_entree.Text == Type_entree[1])
								{
									if(Chx_calibre_tension_v1.Text == Calibre_tension[16])
										use_mult = 1;
									else
										use_mult = 2;
								}
								else
									use_mult = 1;
								// Any other input type uses 1 decimal.
								break;

							// adresses 40, 44 et 52 suivant les types de resolution et mesure
							case (40) :
							case (44) :
							case (52) :
									// TC RTD et milivolts
								if(Chx_type_entree.Text == Type_entree[0] ||
                                    Chx_type_entree.Text == Type_entree[1] ||
                                    Chx_type_entree.Text == Type_entree[2])
                                {
                                    // This is the same rule as elsewhere: 4 minus the position of
                                    // the point. Position 2 gives 2 decimals.
                                    use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                }
                                // resistive
								else if(Chx_type_entree.Text == Type_entree[3])
								{
									// on met les pts en multiplicateur pour la fréquence
									use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
									// Resolution position 2 is treated like 0 for the negative
									// exponent.
									use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
									if(use_neg == 2) use_neg = 0;
								}
									// thermocouple
								else
								{
									// on met les pts en multiplicateur pour la fréquence
									use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
									// The thermocouple case uses the Resolution_pt_tc list instead
									// of Resolution_r.
									use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
									if(use_neg == 2) use_neg = 0;
								}
								break;

                            // adresse 48 suivant le point de la voie 1
							case (48) :
								// Address 48 always follows the point of channel 1, whatever the
								// input type.
								use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
								break;
								
							// These addresses stay at 0 decimals unless the designation starts
							// with "TELIS 5".
							case (66) :
							case (70) :
								// c'est un TELIS 5xx, on multiplie par 10
								if(Chx_designation.Text.Substring(0, 7) == "TELIS 5")
									use_mult = 1;
								// The comparison needs a designation of at least 7 characters. A
								// shorter one throws, and the method returns null.
								break;
								
							// 158 takes its point from channel 1 and 150 from channel 2.
							case (150) :
							case (158) :
								// TC RTD et milivolts suivant les 2 voies
								if(Chx_type_entree.Text == Type_entree[0] ||
                                    Chx_type_entree.Text == Type_entree[1] ||
                                    Chx_type_entree.Text == Type_entree[2])
                                {
                                    // on affecte soit v1 ou v2 suivant l'adresse du controle
                                    if (Recherche_commande == 158)
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    else
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
									// resistive
								else if(Chx_type_entree.Text == Type_entree[3])
								{
									// on met les pts en multiplicateur pour la fréquence
									use_mult = 1;
									// In the resistive case, use_mult is fixed at 1 and only the
									// negative exponent follows the resolution.
									use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
									if(use_neg == 2) use_neg = 0;
                                }
                                else
                                {
                                    // Other input types use no scaling.
                                    use_mult = 0;
									use_neg = 0;
                                }
								break;
								
							// pour mesure voie 2
							case (74) :
							case (78) :
							case (82) :
							case (86) :
									// TC RTD et milivolts
								if(Chx_type_entree.Text == Type_entree[0] ||
                                    Chx_type_entree.Text == Type_entree[1] ||
                                    Chx_type_entree.Text == Type_entree[2])
                                {
                                    use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
                                }
                                // resistive
								else if(Chx_type_entree.Text == Type_entree[3])
								{
									// on met les pts en multiplicateur pour la fréquence
									use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
									use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
									if(use_neg == 2) use_neg = 0;
								}
								// thermocouple
								else
								{
									// on met les pts en multiplicateur pour la fréquence
									use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
									use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
									if(use_neg == 2) use_neg = 0;
								}
								break;
								
							case (94) :
							case (98) :
								// A fixed 3 decimals is used for these two addresses.
								use_mult = 3;
								break;
								
							case (164) :
							case (168) :
							case (184) :
							case (188) :
							case (194) :
							case (198) :
							case (214) :
							case (218) :
								// A fixed 1 decimal is used for these addresses.
								use_mult = 1;
								break;

							// With standard mode (entries 0 or 2) or assignment 0, the point
							// follows the input type on channel 1. With assignment 1, it follows
							// channel 2. Any other case keeps 0.
							case (172) :
							case (176) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_SA1.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_SA1.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
								
							// Same rule as above, driven by the SA2 assignment.
							case (202) :
							case (206) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_SA2.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_SA2.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
							
							// Same rule, driven by the RL1 assignment.
							case (232) :
							case (236) :
							case (240) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_RL1.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_RL1.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
								
							// Same rule, driven by the RL2 assignment.
							case (254) :
							case (258) :
							case (262) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_RL2.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_RL2.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
								
							// Same rule, driven by the RL3 assignment.
							case (276) :
							case (280) :
							case (284) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_RL3.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_RL3.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
								
							// Same rule, driven by the RL4 assignment.
							case (298) :
							case (302) :
							case (306) :
								// si affectation en mode standard, pour connaître le point à appliquer retourné
								if(Chx_mode_entree.Text == Mode_entree[0]
                                    || Chx_mode_entree.Text == Mode_entree[2]
                                    || Chx_affectation_RL4.Text == Affectation[0])
								{
									// TC RTD et milivolts
									if(Chx_type_entree.Text == Type_entree[0] ||
                                        Chx_type_entree.Text == Type_entree[1] ||
                                        Chx_type_entree.Text == Type_entree[2])
                                    {
                                        use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
                                    }
                                    // résistive
                                    else if(Chx_type_entree.Text == Type_entree[3])
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_r);
										if(use_neg == 2) use_neg = 0;
									}
									// thermocouple
									else
									{
										// on met les pts en multiplicateur pour la fréquence
										use_mult = (byte)(1 - Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc));
										use_neg = (byte)Fcts.Recup_index(Chx_resolution_v1.Text, Resolution_pt_tc);
										if(use_neg == 2) use_neg = 0;
									}
								}
								// sinon affectation en mode standard multiple
								else if(Chx_affectation_RL4.Text == Affectation[1])
								{
									use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v2.Text, Point));
								}
								break;
						}
						// calcul du multiplicateur
						float mult = (float) Math.Pow(10, use_mult);
						// The extra factor applies only when use_neg is larger than use_mult. For
						// example, use_mult 1 and use_neg 2 give 10 * 100 = 1000.
						if(use_neg > use_mult)
						{
							mult *= (float) Math.Pow(10, use_neg);
						}
							
						// limitation specifique de la resolution à 2 fonction des calibres sur les entrées analogiques
						// (valeur - Base entrée analogique) / 8 = intervalle nécessaire pour les cases Chx_calibre_An_v1 - Chx_calibre_An_v6
						// si le reste est égal à zero alors le use_mult est défini comme tel sinon il faut définir l'affectation à 1
						if(Recherche_commande > 311 && (((float) Recherche_commande - 312f) / 8f) == ((Recherche_commande - 312) / 8))
                        {
							// This overrides whatever the switch chose above.
							use_mult = 2;
							mult = 1;
						}
						else
						{
							// limitations des parametres de resolution suivant le type d'entree
							if(Recherche_commande > 311)
                            {
								// Other addresses from 312 on use the channel 1 point and its
								// power of ten.
								use_mult = (byte)(4 - Fcts.Recup_index(Chx_point_v1.Text, Point));
								mult = (float) Math.Pow(10, use_mult);
							}
						}
							
						// si lecture, on met l'entier a la place directement (exemple 19)
						if(lecture)
                        {						
							// décomposition de la valeur du Telis en floatant
							Byteret = new byte[4];
				
							// décomposition littlendien
							Byteret[3] = Convert.ToByte(valeur1);
							Byteret[2] = Convert.ToByte(valeur2);
							Byteret[1] = Convert.ToByte(valeur3);
							Byteret[0] = Convert.ToByte(valeur4);
							
							// The int cast drops any fraction of the raw float before the scaling.
							float SC_convert = (int) BitConverter.ToSingle(Byteret, 0);
						
							// For example, a raw value of 1234 with use_neg 2 becomes 12.34.
							SC_convert = SC_convert / (float)Math.Pow(10, use_neg);
							
							// on met dans le controle 
							obj.Text = Fcts.Replace_valeur_num(SC_convert.ToString(), use_mult, use_neg);
						}
						// pour l'écriture 4 octets
						else
                        {							
							// on prend l'entier en multiplicateur
							Byteret = BitConverter.GetBytes((float)Math.Round((Fcts.Decompose_en_float(Fcts.Replace_valeur_num(valeur1, use_mult, use_neg))) * mult, 4));
							
							// inversement little endian
							byte lit_end_tp;
							// The little-endian result of GetBytes is swapped back to most
							// significant first, matching the read order above.
							lit_end_tp = Byteret[3];
							Byteret[3] = Byteret[0];
							Byteret[0] = lit_end_tp;
							lit_end_tp = Byteret[2];
							Byteret[2] = Byteret[1];
							Byteret[1] = lit_end_tp;
						}
					}
				}
				// cas ou il reste des tables des matières non nul
				else
                {
					// Enumerated entries: the raw byte is the position of the entry in
					// MAP_modbus_detail.
					if(lecture)
					{
						// Address 24 is the sensor: values above 10 are special thermocouples.
						if(Recherche_commande == 24)
						{
							// mode TC Spécial
							if(Convert.ToInt16(valeur1) > 10)
							{
								// dans le cas d'un capteur incorrect on change aussi bien le label que la valeur
								obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][11].ToString();
								// Special values start at 11, so 11 selects entry 0 of the same
								// list for the special sensor field, while the main field shows
								// entry 11.
								Chx_TC_SPEC_v1.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][(Convert.ToInt16(valeur1) - 11)].ToString();
							}
							// mode TC normal
							else
							{
								// For a normal thermocouple, the special field is reset to the
								// first sensor.
								Chx_TC_SPEC_v1.Text = Capteur_thermocouple[0];
							}
						}
						else if(Recherche_commande == 26)
						{
							// The resolution list used to decode address 26 depends on the input
							// type.
							if(Chx_type_entree.Text == Type_entree[0] ||
                                Chx_type_entree.Text == Type_entree[1] ||
                                Chx_type_entree.Text == Type_entree[2])
                            {
                                obj.Text = Resolution_pp[Convert.ToInt16(valeur1)].ToString();
                            }
                            else if(Chx_type_entree.Text == Type_entree[3])
							{
								obj.Text = Resolution_r[Convert.ToInt16(valeur1)].ToString();
							}
							else
							{
								obj.Text = Resolution_pt_tc[Convert.ToInt16(valeur1)].ToString();
							}
						}
                        else
                        {
							// A raw value outside the list throws, and the method returns null.
							obj.Text = MAP_modbus_detail[Convert.ToInt16(obj.Tag)][Convert.ToInt16(valeur1)].ToString();
						}
					}
						// écriture de la valeur
					else
                    {
						// An enumerated write is one byte: the position of the displayed text in
						// the list.
						Byteret = new byte[1];
						// A text that is not found depends on what Recup_index returns, and a
						// negative result makes Convert.ToByte throw.
						Byteret[0] = Convert.ToByte(Fcts.Recup_index(valeur1, MAP_modbus_detail[Convert.ToInt16(obj.Tag)]));
						
						// attention exception pour la ressolution index 2 est point uniquement si c'est une entrée tc
						if(Recherche_commande == 26 && Byteret[0] == 2)
						{
							// For address 26, position 2 in the general list is ambiguous, so it
							// is looked up again in the thermocouple list.
							Byteret[0] = Convert.ToByte(Fcts.Recup_index(valeur1, Resolution_pt_tc));
							
							// exception pour index = 3 impossible on converti alors en résistive
							if(Recherche_commande == 26 && Byteret[0] == 2)
							{
								// If it is still 2, the resistive list decides.
								Byteret[0] = Convert.ToByte(Fcts.Recup_index(valeur1, Resolution_r));
							}
						}
					}
				}
			}
			catch
			{
				// Any exception in the conversion is reported only as a null result.
				return null;
			}
			// return en lecture et écriture
			return Byteret;
		}
		#endregion
		
        /// <summary>
        /// Evenement lorsque le client a cliqué sur le label Connexion
        /// </summary>
        /// <param name="sender">Objet ayant déclanché l'évènement CLICK</param>
        /// <param name="e">Evénement</param>
		private void Chx_connexion_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            // on appelle la page de configuration avec les variables
            // des connexions
            Configurer(Chx_connexion, this.Lbl_connexion.Text, 0, connexion,
                0f, 0f, 0, "");
        }
		
        /// <summary>
        /// Evenement lorsque le client a cliqué sur le label Périphérique
        /// </summary>
        /// <param name="sender">Objet ayant déclanché l'évènement CLICK</param>
        /// <param name="e">Evénement</param>
		private void Chx_peripherique_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// pour etre certain que le symbole soit correct
			Mise_a_jour_affichage();
			
            // série
			if(Chx_connexion.Text == connexion[0])
            {
                // A serial connection offers the known serial ports.
                Configurer(Chx_peripherique, this.Lbl_peripherique.Text, 0, Globale.Interfaces_Portserie,
                    0f, 0f, 0, "");
            }
            // ethernet
            else if(Chx_connexion.Text == connexion[1])
			{
                // Ethernet asks for a typed IP address instead of a list.
                Configurer(Chx_peripherique, this.Lbl_peripherique.Text, 2, null,
                    0f, 0f, 0, "Adresse IP de l'interface");
            }
            // USB
            else if(Chx_connexion.Text == connexion[2] && Globale.Interfaces_USB[0] != null)
			{
                // USB is offered only when at least one USB interface is known. Otherwise the
                // click does nothing.
                Configurer(Chx_peripherique, this.Lbl_peripherique.Text, 0, Globale.Interfaces_USB,
                    0f, 0f, 0, "");
            }
		}
		
        /// <summary>
        /// Evenement lorsque le client a cliqué sur le bouton offline
        /// </summary>
        /// <param name="sender">Objet ayant déclanché l'évènement CLICK</param>
        /// <param name="e">Evénement</param>
		private void Btn_offline_Click(object sender, System.EventArgs e)
		{
			// on arrete le timer online
			Tmr_Online.Enabled = false;
			
			// on met le TELIS offline pour mettre à jour les données
			Lbl_status.Text = "O f f l i n e";
			// The timer is stopped before the status changes, so no online update runs in offline
			// state.
			try { Lbl_status.Image = this.imageList3.Images[1]; }
			catch { }
				
			// liens permettant de forcer un on off line
			Btn_ecriture.Visible = true;
			// These are the same offline controls as after a failed read.
			Btn_lecture.Visible = true;
			Chx_online.Visible = true;
			Btn_offline.Visible = false;

            // shut remplacement visible
            Chx_branchement.Enabled = true;
            // The connection choice is unlocked again.
            this.Chx_connexion.Enabled = true;
			this.Chx_peripherique.Enabled = true;
			
			// on remet au cas les pages mesures
			Btn_retour_Click(this, null);
			
			// appel a mise a jour affichage pour défaire l'on off line des pages mesures dans les graphiques en surbrillance
			Mise_a_jour_affichage();
		}
		#endregion
    }
}
