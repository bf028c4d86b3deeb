/*
 * Rebuilds the text summary of the device settings and keeps the AKP form's dependent controls in
 * step with the current choices. Each Mise_a_jour method reads labels and chosen values, sends
 * them in order to Compil_print, shows or hides fields that only apply to some choices, rewrites
 * numeric texts to a decimal count tied to the point or resolution choice, and moves panels so
 * each sits 5 pixels below the previous one. The methods share Ligne_print, whose first entry is
 * read to note where a section starts, as well as MAP_modbus_detail[5] and Calibre_SA[8], which
 * they may replace. Mise_a_jour_SA places its panels from Pnl_SA1.Top, which Mise_a_jour_entree
 * sets, and reads Chx_resolution after Mise_a_jour_entree may have remapped it, so calling the
 * input update first keeps both in step.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


////////////////////
///Version 1.0.6.6
////////////////////

namespace SETLINE
{
    public partial class AKP : System.Windows.Forms.Form
    {
	    /// <summary>
	    /// Writes the simulation section and shows the measurement-feedback choice only for display
	    /// types 1 and 2 of Type_affichage.
	    /// </summary>
	    public void Mise_a_jour_Simulation()
	    {
		    Compil_print("",false,"false",0,0);
            // Ligne_print[0] is copied into slot 2 after the leading blank call and before the
            // heading is printed.
            Ligne_print[2] = Ligne_print[0];
		    Compil_print(Lbl_simulation0.Text,false,"true",0,0);
            Compil_print("",false,"false",0,0);
		    // Taken after the heading and its blank line, so the feedback line printed with a
		    // fourth argument of 2 can be passed the line where this section's entries begin.
		    byte ligne_Simu = Ligne_print[0];
		    Compil_print(Lbl_type_affichage.Text + " : " + Chx_type_affichage.Text,false,"false",0,0);
            if(Chx_type_affichage.Text == Type_affichage[1] || Chx_type_affichage.Text == Type_affichage[2])
            {
                Chx_retour_mesure.Visible = true;
                Lbl_retour_mesure.Visible = true;
                // Printed only in this branch, so the feedback value appears in the summary only
                // when its control is visible.
                Compil_print(Lbl_retour_mesure.Text + " : " + Chx_retour_mesure.Text,false,"false",2,ligne_Simu);
            }
            else
            {
                Chx_retour_mesure.Visible = false;
                Lbl_retour_mesure.Visible = false;  
            }
	    }

	    /// <summary>
	    /// Writes the identification block, the multi-line comment, then the parameters and the
	    /// second parameter block, and adjusts baud-rate editing, program-type visibility and panel
	    /// positions.
	    /// </summary>
	    public void Mise_a_jour_infos()
	    {
		    Compil_print("",false,"false",0,0);
		    Compil_print(Lbl_infos.Text,false,"true",0,0);
		    Compil_print("",false,"false",0,0);
		    Compil_print(Lbl_designation.Text + " : " + Chx_designation.Text,false,"false",0,0);
		    Compil_print(Lbl_num_serie.Text + " : " + Chx_num_serie.Text,false,"false",0,0);
		    Compil_print(Lbl_firmware.Text + " : " + Chx_firmware.Text,false,"false",0,0);
		    Compil_print(Lbl_nom_fichier.Text + " : " + Lbl_nom_fichier_clair.Text,false,"false",0,0);
            Compil_print("", false, "false", 0, 0);
            Compil_print(Lbl_commentaire.Text + " : ",false,"false",0,0);
            // The comment is split only on CR LF pairs; a lone LF stays inside a line.
            string[] separateurs = { "\r\n" };
            string[] mots = Chx_commentaire.Text.Split(separateurs, StringSplitOptions.None);
            for (int index = 0; index < mots.Length; index++)
            {
                // A long line is cut once at 73 characters: a 100-character line prints as 73 then
                // 27 characters, and the remainder is not cut again.
                if (mots[index].Length > 73)
                {
                    Compil_print(mots[index].Substring(0, 73), false, "false", 0, 0);
                    mots[index] = mots[index].Substring(73, mots[index].Length - 73);
                }
                Compil_print(mots[index], false, "false", 0, 0);
            }
            Compil_print("",false,"false",0,0);
            Compil_print("", false, "ligne", 0, 0);
            // Read after the separator call so the Lbl_SN heading below, printed with 2 as its
            // fourth argument, can be given the line where the parameters section started.
            byte ligne_param = Ligne_print[0];
            Compil_print(Lbl_parametres0.Text,false,"true",0,0);
            Compil_print("",false,"false",0,0);
            Compil_print(Lbl_affichage.Text + " : " + this.Chx_afficheur.Text,false,"false",0,0);
            Compil_print(Lbl_acces.Text + " : " + this.Chx_acces_prog.Text,false,"false",0,0);

		    Compil_print(Lbl_SN.Text,false,"true",2,ligne_param);
            Compil_print("",false,"false",2,0);
            Compil_print(Lbl_adresse_modbus.Text + " : " + Chx_adresse_modbus.Text,false,"false",2,0);
            Compil_print(Lbl_vitesse_modbus.Text + " : " + Chx_vitesse_modbus.Text,false,"false",2,0);
            try
            {
                // Both Substring calls need at least seven characters; shorter text throws, the
                // empty catch swallows it, and Enabled keeps its previous state. With "USBLINE"
                // the first test matches but the second fails, so the speed stays editable.
                if(Chx_peripherique.Text.Substring(3,4) == "LINE" && Chx_peripherique.Text.Substring(0,7) != "USBLINE")
                {
                    Chx_vitesse_modbus.Enabled = false;
                }
                else
                {
                    Chx_vitesse_modbus.Enabled = true;
                }
            }
            catch
            {
            }

		    // The program type is shown and printed only when the access choice is not
		    // Acces_prog[2].
		    if(Chx_acces_prog.Text == Acces_prog[2])
		    {
			    Slash_acces.Visible = false;
			    Chx_type_prog.Visible = false;
		    }
		    else
		    {
			    Slash_acces.Visible = true;
			    Chx_type_prog.Visible = true;
			    // Passes true and 1 like the other fragments here that begin with a separator (" -
			    // ", "; ", " "), rather than the false and 0 used for full entries.
			    Compil_print(" - " + Chx_type_prog.Text,true,"false",0,1);
		    }

            // Stacks the panels with a 5-pixel gap: with Pnl_infos at Top 10 and Height 200,
            // Pnl_parametres moves to 215.
            Pnl_parametres.Top = (this.Pnl_infos.Top + this.Pnl_infos.Height) + 5;
            Pnl_SN.Top = (this.Pnl_parametres.Top + this.Pnl_parametres.Height) +5;
	    }

	    /// <summary>
	    /// Writes the input section: input type, range or sensor, spec bounds, function or unit,
	    /// resolution, display range and filter, and switches the matching controls on or off.
	    /// </summary>
	    public void Mise_a_jour_entree()
	    {
		    Compil_print("",false,"false",0,0);
            Compil_print("", false, "ligne", 0, 0);
		    Compil_print(Lbl_entree.Text,false,"true",0,0);
		    Compil_print("",false,"false",0,0);
		    Compil_print(Lbl_type_entree.Text + " : " + Chx_type_entree.Text,false,"false",0,0);

		    //Si Process
		    if (Chx_type_entree.Text == Type_entree[0])
		    {
			    Lbl_calibre_process.Visible = true;
			    Chx_calibre_process.Visible = true;
			    Compil_print(Lbl_calibre_process.Text + " : " + Chx_calibre_process.Text,false,"false",0,0);
			    //Si spec
			    if (Chx_calibre_process.Text == Calibre_process[12] || Chx_calibre_process.Text == Calibre_process[13] || Chx_calibre_process.Text == Calibre_process[14])
			    {
				    Lbl_entree_spec.Visible = true;
				    Slash_entree_spec.Visible = true;
				    Chx_debut_entree_spec.Visible = true;
				    Chx_fin_entree_spec.Visible = true;
				    Compil_print(Lbl_entree_spec.Text + " : " + this.Chx_debut_entree_spec.Text + " / " + this.Chx_fin_entree_spec.Text,false,"false",0,0);
			    }
		    }
            else
            {
			    Lbl_calibre_process.Visible = false;
			    Chx_calibre_process.Visible = false;
            }

		    //Si resistive
		    if(Chx_type_entree.Text == Type_entree[1])
		    {
			    Lbl_entree_spec.Visible = true;
			    Slash_entree_spec.Visible = true;
			    Chx_debut_entree_spec.Visible = true;
			    Chx_fin_entree_spec.Visible = true;
			    Compil_print(Lbl_entree_spec.Text + " : " + this.Chx_debut_entree_spec.Text + " / " + this.Chx_fin_entree_spec.Text,false,"false",0,0);
		    }
		    //Si capteur température
		    if(Chx_type_entree.Text == Type_entree[2])
		    {
			    Lbl_capteur_temperature.Visible = true;
			    Chx_calibre_temperature.Visible = true;
			    Compil_print(this.Lbl_capteur_temperature.Text + " : " + Chx_calibre_temperature.Text,false,"false",0,0);
			    //Si temp spec
			    if(Chx_calibre_temperature.Text == "SPEC")
			    {
				    Chx_Temp_SPEC.Visible = true;
				    Lbl_entree_spec.Visible = true;
				    Slash_entree_spec.Visible = true;
				    Chx_debut_entree_spec.Visible = true;
				    Chx_fin_entree_spec.Visible = true;
				    Compil_print(" " + this.Chx_Temp_SPEC.Text,true,"false",0,1);
				    Compil_print(Lbl_entree_spec.Text + " : " + this.Chx_debut_entree_spec.Text + " / " + this.Chx_fin_entree_spec.Text,false,"false",0,0);
			    }
		    }
            else
            {
			    Lbl_capteur_temperature.Visible = false;
			    Chx_calibre_temperature.Visible = false;
			    Chx_Temp_SPEC.Visible = false;
            }

		    //Rend invisible les paramètres de l'entrée spécifique si type process mais pas en spécifique (ou si température mais pas en spec) ou non actif
		    if(!(Chx_type_entree.Text == Type_entree[0] && (Chx_calibre_process.Text == Calibre_process[12] || Chx_calibre_process.Text == Calibre_process[13] || Chx_calibre_process.Text == Calibre_process[14])))
		    {
			    if(!(Chx_type_entree.Text == Type_entree[1]))
			    {
				    if(!(Chx_type_entree.Text == Type_entree[2] && Chx_calibre_temperature.Text == "SPEC"))
				    {
					    Chx_Temp_SPEC.Visible = false;
					    Lbl_entree_spec.Visible = false;
					    Slash_entree_spec.Visible = false;
					    Chx_debut_entree_spec.Visible = false;
					    Chx_fin_entree_spec.Visible = false;
				    }
			    }
		    }

		    //Si process ou resistif
		    if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
		    {
			    Lbl_unite.Visible = false;
			    Chx_unite.Visible = false;
			    Lbl_csf.Visible = false;
			    Chx_csf.Visible = false;
                Chx_valeur_csf.Visible = false;
			    Lbl_fonction.Visible = true;
			    Chx_fonction.Visible = true;
                Compil_print(Lbl_fonction.Text + " : " + Chx_fonction.Text,false,"false",0,0);
			    //Si segmentaire
			    if(Chx_fonction.Text == Fonction[2])
			    {
				    this.Chx_segment.Visible = true;
			    }
			    else
			    {
				    this.Chx_segment.Visible = false;
			    }

                // Swaps the option list in MAP_modbus_detail[5] to Resolution_p and maps the
                // current text by position, so Resolution_t[0] becomes Resolution_p[0] and
                // Resolution_t[1] becomes Resolution_p[1]; the temperature branch maps the other
                // way.
                MAP_modbus_detail[5] = Resolution_p;
                if (Chx_resolution.Text == this.Resolution_t[0])
                {
                    Chx_resolution.Text = Resolution_p[0];
                }
                else if (Chx_resolution.Text == Resolution_t[1])
                {
                    Chx_resolution.Text = Resolution_p[1];
                }
			    this.Compil_print(this.Lbl_resolution.Text + " : " + Chx_resolution.Text , false, "false", 0, 0);
			    Lbl_point.Visible = true;
			    Chx_point.Visible = true;
			    Lbl_cutoff.Visible = true;
			    Chx_cutoff.Visible = true;
                Compil_print(Lbl_point.Text + " : " + Chx_point.Text, false, "false", 0, 0);
                Compil_print(Lbl_cutoff.Text + " : " + Chx_cutoff.Text, false, "false", 0, 0);
			    //Si cutoff off
			    if(Chx_cutoff.Text == Cutoff[1])
			    {
				    this.Chx_valeur_cutoff.Visible = false;
				    this.Slash_cutoff.Visible = false;
			    }
			    else
			    {
				    this.Chx_valeur_cutoff.Visible = true;
				    this.Slash_cutoff.Visible = true;
				    this.Compil_print("; " + this.Chx_valeur_cutoff.Text,true,"false",0,1);
			    }

                Chx_debut_affichage.Enabled = true;
                Chx_fin_affichage.Enabled = true;
			    // The decimal count is 3 minus the value Fcts.Recup_index gives for the point
			    // choice: if it gives 1, the display bounds and cutoff value are rewritten with 2
			    // decimals.
			    Chx_debut_affichage.Text = Fcts.Replace_valeur_num(Chx_debut_affichage.Text, 3 - Fcts.Recup_index(Chx_point.Text, Point), 0);
			    Chx_fin_affichage.Text = Fcts.Replace_valeur_num(Chx_fin_affichage.Text, 3 - Fcts.Recup_index(Chx_point.Text, Point), 0);
			    Chx_valeur_cutoff.Text = Fcts.Replace_valeur_num(Chx_valeur_cutoff.Text, 3 - Fcts.Recup_index(Chx_point.Text, Point), 0);
            }
		    else
		    {
			    Lbl_fonction.Visible = false;
			    Chx_fonction.Visible = false;
			    Chx_segment.Visible = false;
			    Lbl_point.Visible = false;
			    Chx_point.Visible = false;
			    Lbl_cutoff.Visible = false;
			    Chx_cutoff.Visible = false;
			    Slash_cutoff.Visible = false;
			    Chx_valeur_cutoff.Visible = false;

                // A "SPEC" sensor leaves the display range editable; for any other sensor it is
                // locked and reloaded from Bornes_Capteur_TC, column 0 for the start and 1 for the
                // end, in the row chosen by the sensor.
                if(Chx_calibre_temperature.Text == "SPEC")
                {
                    Chx_debut_affichage.Enabled = true;
                    Chx_fin_affichage.Enabled = true;
                }
                else
                {
                    Chx_debut_affichage.Enabled = false;
                    Chx_fin_affichage.Enabled = false;
                    Chx_debut_affichage.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_calibre_temperature.Text, Calibre_temperature),0];
                    Chx_fin_affichage.Text = Bornes_Capteur_TC[Fcts.Recup_index(Chx_calibre_temperature.Text, Calibre_temperature),1];
                }

			    Lbl_unite.Visible = true;
			    Chx_unite.Visible = true;
			    Compil_print(Lbl_unite.Text + " : " + Chx_unite.Text,false,"false",0,0);

                // Uses °F = °C × 1.8 + 32, so 1000 becomes 1832. Only locked bounds are converted,
                // and they were just reloaded from the table, so repeated calls do not stack the
                // conversion.
                if(!Chx_debut_affichage.Enabled && Chx_unite.Text == Unite[1])
                {
                    Chx_debut_affichage.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_debut_affichage.Text) * 1.8 + 32);
                    Chx_fin_affichage.Text = Convert.ToString(Fcts.Decompose_en_float(Chx_fin_affichage.Text) * 1.8 + 32);
                }

                MAP_modbus_detail[5] = Resolution_t;
                if (Chx_resolution.Text == Resolution_p[0])
                {
                    Chx_resolution.Text = Resolution_t[0];
                }
                else if (Chx_resolution.Text == Resolution_p[1])
                {
                    Chx_resolution.Text = Resolution_t[1];
                }
			    this.Compil_print(this.Lbl_resolution.Text + " : " + Chx_resolution.Text , false, "false", 0, 0);

			    // Temperature values use 1 minus the resolution's position in Resolution_t:
			    // position 0 gives 1 decimal and position 1 gives 0.
			    Chx_debut_affichage.Text = Fcts.Replace_valeur_num(Chx_debut_affichage.Text, 1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t), 1);
			    Chx_fin_affichage.Text = Fcts.Replace_valeur_num(Chx_fin_affichage.Text, 1 - Fcts.Recup_index(Chx_resolution.Text, Resolution_t), 1);

                // The "AK3400P1" designation never shows the cold junction settings.
                if (Chx_designation.Text != "AK3400P1")
                {
			        // Cold junction settings apply to sensor positions 1 to 10, and to position 11
			        // when Chx_Temp_SPEC sits above position 0 in Calibre_temperature.
			        if ((Fcts.Recup_index(Chx_calibre_temperature.Text, Calibre_temperature) > 0 &&  Fcts.Recup_index(Chx_calibre_temperature.Text, Calibre_temperature) < 11) ||(Fcts.Recup_index(Chx_calibre_temperature.Text, Calibre_temperature) == 11 && Fcts.Recup_index(Chx_Temp_SPEC.Text, Calibre_temperature) > 0))
			        {
				        Lbl_csf.Visible = true;
				        Chx_csf.Visible = true;
                        Compil_print(Lbl_csf.Text + " : " + Chx_csf.Text , false, "false", 0, 0);
				        if(Chx_csf.Text == Type_CSF[0])
				        {
					        // For Type_CSF[0] the shown value is the temperature plus the offset,
					        // e.g. 20 + 2 gives ": 22 °".
					        Chx_valeur_csf.Text = ": " + Convert.ToString(Fcts.Decompose_en_float(Chx_temp_csf.Text) + Fcts.Decompose_en_float(Chx_ecart_csf.Text)) + " °";
					        if(Chx_unite.Text == Unite[1])
					        {
						        // In Fahrenheit the same sum is converted and rounded to one
						        // decimal: 22 becomes 71.6.
						        Chx_valeur_csf.Text = ": " + Convert.ToString(Math.Round((Fcts.Decompose_en_float(Chx_temp_csf.Text) + Fcts.Decompose_en_float(Chx_ecart_csf.Text)) * 1.8 + 32,1)) + " °";
					        }
					        Chx_valeur_csf.Visible = true;
					        Compil_print(" " + Chx_valeur_csf.Text,true,"false",0,1);
				        }
				        else
				        {
					        Chx_valeur_csf.Visible = false;
				        }
			        }
			        else
			        {
				        Lbl_csf.Visible = false;
				        Chx_csf.Visible = false;
                        Chx_valeur_csf.Visible = false;
			        }
			    }
			    else
			    {
				    Lbl_csf.Visible = false;
				    Chx_csf.Visible = false;
                    Chx_valeur_csf.Visible = false;
    }
		    }

		    // Printed for every input type, after any conversion and decimal rewrite above, so the
		    // summary shows the final bounds.
		    Compil_print(Lbl_affichage.Text + " : " + Chx_debut_affichage.Text + " / " + Chx_fin_affichage.Text,false,"false",0,0);
		    Compil_print(Lbl_filtre.Text + " : " + Chx_filtre.Text,false,"false",0,0);

            // Places the first analog output panel just below the input panel; Mise_a_jour_SA
            // positions the later panels from here.
            Pnl_SA1.Top = (this.Pnl_entree.Top + this.Pnl_entree.Height) + 5;
	    }

	    /// <summary>
	    /// Writes one or two analog output sections, with Nbre_SA counting the outputs, and places
	    /// or hides Pnl_SA1, Pnl_SA2 and the shared relay panel.
	    /// </summary>
	    public void Mise_a_jour_SA()
	    {

		    if(Nbre_SA > 0)
		    {
                // Needs a firmware text of at least four characters, or Substring throws;
                // characters 2 and 3 are read as a number, and below 11 Calibre_SA[8] is set to
                // "+/- 10 V".
                if (Fcts.Decompose_en_float(Chx_firmware.Text.Substring(2,2)) < 11)
                {
                    Calibre_SA[8] = "+/- 10 V";
                }

                Compil_print("", false, "false", 0, 0);
                Compil_print("", false, "ligne", 0, 0);
                // Saved after the separator so the second output section, printed with 1 as its
                // fourth argument, can start at the same line as the first.
                byte ligne_SA = Ligne_print[0];
			    Compil_print(Lbl_SA1.Text,false,"true",0,0);
			    Compil_print("",false,"false",0,0);
			    Compil_print(Lbl_calibre_SA1.Text + " : " + Chx_calibre_SA1.Text,false,"false",0,0);

                //Si courant
                if (Chx_calibre_SA1.Text == Calibre_SA[6] || Chx_calibre_SA1.Text == Calibre_SA[7])
			    {
				    Lbl_sortie_SA1.Visible = true;
				    Chx_depart_SA1.Visible = true;
				    Chx_arrivee_SA1.Visible = true;
				    Slash_sortie_SA1.Visible = true;
				    Compil_print(Lbl_sortie_SA1.Text + " : " + Chx_depart_SA1.Text + " / " + Chx_arrivee_SA1.Text,false,"false",0,0);
                }
			    else
			    {
				    Lbl_sortie_SA1.Visible = false;
				    Chx_depart_SA1.Visible = false;
				    Chx_arrivee_SA1.Visible = false;
				    Slash_sortie_SA1.Visible = false;
			    }

			    if(Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
			    {
				    // Scale bounds take the input's decimal count: the point choice for process or
				    // resistive inputs, the resolution otherwise. The difference must stay at 0 or
				    // above, since the byte cast turns -1 into 255.
				    var Decimales = 3 - Fcts.Recup_index(Chx_point.Text,this.Point);
				    Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, (byte)Decimales, 0);
				    Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, (byte)Decimales, 0);
            }
			    else
			    {
				    var Decimales = 1 - Fcts.Recup_index(Chx_resolution.Text,this.Resolution_t);
				    Chx_debut_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA1.Text, (byte)Decimales, 1);
				    Chx_fin_echelle_SA1.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA1.Text, (byte)Decimales, 1);
				}
                    Compil_print(Lbl_echelle_SA1.Text + " : " + Chx_debut_echelle_SA1.Text + " / " + Chx_fin_echelle_SA1.Text,false,"false",0,0);
                    Compil_print(Lbl_securite_SA1.Text + " : " + Chx_securite_SA1.Text, false, "false", 0, 0);


			    // The second output repeats the first one's steps, passing 1 as the fourth
			    // argument and ligne_SA where its heading starts.
			    if(Nbre_SA > 1)
			    {
                Compil_print(Lbl_SA2.Text, false, "true", 1, ligne_SA);
				    Compil_print("",false,"false",1,0);
			    Compil_print(Lbl_calibre_SA2.Text + " : " + Chx_calibre_SA2.Text,false,"false",1,0);
                    //Si courant
                    if (Chx_calibre_SA2.Text == Calibre_SA[6] || Chx_calibre_SA2.Text == Calibre_SA[7])
				    {
					    Lbl_sortie_SA2.Visible = true;
					    Chx_depart_SA2.Visible = true;
					    Chx_arrivee_SA2.Visible = true;
					    Slash_sortie_SA2.Visible = true;
					    Compil_print(Lbl_sortie_SA2.Text + " : " + Chx_depart_SA2.Text + " / " + Chx_arrivee_SA2.Text,false,"false",1,0);
                    }
				    else
				    {
					    Lbl_sortie_SA2.Visible = false;
					    Chx_depart_SA2.Visible = false;
					    Chx_arrivee_SA2.Visible = false;
					    Slash_sortie_SA2.Visible = false;
				    }

                    if (Chx_type_entree.Text == Type_entree[0] || Chx_type_entree.Text == Type_entree[1])
                    {
					    var Decimales = 3 - Fcts.Recup_index(Chx_point.Text,this.Point);
					    Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, (byte)Decimales, 0);
					    Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, (byte)Decimales,0);
                }
				    else
				    {
					    var Decimales = 1 - Fcts.Recup_index(Chx_resolution.Text,this.Resolution_t);
					    Chx_debut_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_debut_echelle_SA2.Text, (byte)Decimales, 1);
					    Chx_fin_echelle_SA2.Text = Fcts.Replace_valeur_num(Chx_fin_echelle_SA2.Text, (byte)Decimales, 1);
				    }
                    Compil_print(Lbl_echelle_SA2.Text + " : " + Chx_debut_echelle_SA2.Text + " / " + Chx_fin_echelle_SA2.Text,false,"false",1,0);
                    Compil_print(Lbl_securite_SA2.Text + " : " + Chx_securite_SA2.Text, false, "false", 1, 0);
				    // With two outputs, the relay panel goes below Pnl_SA2, which itself goes 5
				    // pixels below Pnl_SA1.
				    this.Pnl_SA2.Top = (this.Pnl_SA1.Top + this.Pnl_SA1.Height) + 5;
				    this.Pnl_commun_relais.Top = (this.Pnl_SA2.Top + this.Pnl_SA2.Height) +5;
			    }
			    else
			    {
				    // With one output, Pnl_SA2 is hidden and the relay panel moves up under
				    // Pnl_SA1.
				    this.Pnl_SA2.Visible = false;
				    this.Pnl_commun_relais.Top = (this.Pnl_SA1.Top + this.Pnl_SA1.Height) +5;
			    }
		    }
		    else
		    {
			    // With no outputs, Pnl_SA1 is hidden and the relay panel takes its Top, so no gap
			    // is left.
			    this.Pnl_SA1.Visible = false;
			    this.Pnl_commun_relais.Top = (this.Pnl_SA1.Top);
		    }
        }
    }
}
