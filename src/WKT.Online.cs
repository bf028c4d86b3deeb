/*
 * Turns a choice clicked in a LinkLabel option list into an update of the field being edited, held
 * in Retour_chx. For tags ending in "-1", Retour_config builds a filtered second-level list from
 * Affectation and hands it to Configurer. For grouped settings it packs several fields into one
 * number, and for the "mes perso" slots it stores the choice locally. Otherwise it hands the value
 * to Mise_a_jour_Online, which either only sets the text when the status label reads offline, or
 * builds a payload per tag, queues it with Globale.Ajouter_communication and waits for it with
 * Attente_reponse. Those messages carry the address, speed, bus position, connection and device
 * that Mise_a_jour_Communication derives from the form's choices.
 */
namespace SETLINE
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    public partial class WKT : Form
    {
        /// <summary>
        /// Click handler for an option LinkLabel. The sender's Text is the chosen value, and
        /// Retour_chx must already point at the field being edited, since its Tag decides every
        /// branch below.
        /// </summary>
        public void Retour_config(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel) sender;
            // Tags ending in "-1" mean the click picked a family at the first menu level, so a
            // second-level option list is built instead of a value being written.
            if (((((((this.Retour_chx.Tag.ToString() == "505-1") || (this.Retour_chx.Tag.ToString() == "515-1")) || ((this.Retour_chx.Tag.ToString() == "525-1") || (this.Retour_chx.Tag.ToString() == "534-1"))) || (((this.Retour_chx.Tag.ToString() == "540-1") || (this.Retour_chx.Tag.ToString() == "446-1")) || ((this.Retour_chx.Tag.ToString() == "466-1") || (this.Retour_chx.Tag.ToString() == "mes perso 1-1")))) || ((this.Retour_chx.Tag.ToString() == "mes perso 2-1") || (this.Retour_chx.Tag.ToString() == "mes perso 3-1"))) || (this.Retour_chx.Tag.ToString() == "mes perso 4-1")) || (this.Retour_chx.Tag.ToString() == "mes perso 5-1"))
            {
                // Holds 21 slots. Slot 0 always carries Affectation[0], and the chosen family
                // fills slots from 1. Unfilled slots stay null, and the network-type tests below
                // null out entries that do not apply.
                string[] configure = new string[0x15];
                configure[0] = this.Affectation[0];
                int cpt = 0;
                string famille = label.Text;
                if (famille == "Tensions")
                {
                    // For "Tensions", slots 1 to 8 take Affectation[1] to [8] and slot 9 takes
                    // Affectation[14].
                    for (cpt = 1; cpt < 9; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt];
                    }
                    configure[9] = this.Affectation[14];
                    // With Type_reseau[0], only slots 5, 6 and 9 keep a value.
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[1] = null;
                        configure[2] = null;
                        configure[3] = null;
                        configure[4] = null;
                        configure[7] = null;
                        configure[8] = null;
                    }
                    // With Type_reseau[1] or [2], slots 1 to 4 and 9 keep a value. Any other
                    // network text leaves all nine.
                    if ((this.Chx_type_reseau.Text == this.Type_reseau[1]) || (this.Chx_type_reseau.Text == this.Type_reseau[2]))
                    {
                        configure[5] = null;
                        configure[6] = null;
                        configure[7] = null;
                        configure[8] = null;
                    }
                }
                else if (famille == "Courants")
                {
                    // For "Courants", slots 1 to 5 take Affectation[9] to [13], since cpt + 8 runs
                    // from 9 to 13.
                    for (cpt = 1; cpt < 6; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 8];
                    }
                    // Every target except those tagged 505-1, 515-1 and 525-1 also gets
                    // Affectation[47] and [48] (0x2f, 0x30) in slots 6 and 7.
                    if ((this.Retour_chx.Tag.ToString() != "505-1") && (this.Retour_chx.Tag.ToString() != "515-1") && (this.Retour_chx.Tag.ToString() != "525-1"))
                    {
                        configure[6] = this.Affectation[0x2f];
                        configure[7] = this.Affectation[0x30];
                    }
                    // Type_reseau[0] drops slots 3 and 4, while Type_reseau[1] or [2] drops slot
                    // 5.
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[3] = null;
                        configure[4] = null;
                    }
                    if ((this.Chx_type_reseau.Text == this.Type_reseau[1]) || (this.Chx_type_reseau.Text == this.Type_reseau[2]))
                    {
                        configure[5] = null;
                    }
                }
                else if (famille == "Déphasages")
                {
                    // For "Déphasages", slots 1 to 6 take Affectation[15] to [20].
                    for (cpt = 1; cpt < 7; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 14];
                    }
                    // Type_reseau[0] keeps slots 1 to 4, and Type_reseau[1] or [2] keeps only
                    // slots 1 to 3.
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[5] = null;
                        configure[6] = null;
                    }
                    if ((this.Chx_type_reseau.Text == this.Type_reseau[1]) || (this.Chx_type_reseau.Text == this.Type_reseau[2]))
                    {
                        configure[4] = null;
                        configure[5] = null;
                        configure[6] = null;
                    }
                }
                else if (famille == "Puissances actives")
                {
                    // For "Puissances actives", slots 1 to 8 take Affectation[21] to [28]. Only
                    // Type_reseau[0] filters them, by dropping slots 3 and 4.
                    for (cpt = 1; cpt < 9; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 20];
                    }
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[3] = null;
                        configure[4] = null;
                    }
                }
                else if (famille == "Puissances réactives")
                {
                    // For "Puissances réactives", slots 1 to 6 take Affectation[29] to [34],
                    // because the offset 0x1c is 28.
                    for (cpt = 1; cpt < 7; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 0x1c];
                    }
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[3] = null;
                        configure[4] = null;
                    }
                }
                else if (famille == "Puissances apparentes")
                {
                    // For "Puissances apparentes", slots 1 to 4 take Affectation[37] to [40]
                    // (offset 0x24 = 36). Type_reseau[0] leaves only slots 1 and 2.
                    for (cpt = 1; cpt < 5; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 0x24];
                    }
                    if (this.Chx_type_reseau.Text == this.Type_reseau[0])
                    {
                        configure[3] = null;
                        configure[4] = null;
                    }
                }
                else if (famille == "Energies")
                {
                    // For "Energies", slots 1 to 6 take Affectation[41] to [46] with no network
                    // filter. Any label text not matched above leaves only slot 0 filled.
                    for (cpt = 1; cpt < 7; cpt++)
                    {
                        configure[cpt] = this.Affectation[cpt + 40];
                    }
                }
                // The current list is stopped before Configurer opens the new one for the field
                // that matches the tag.
                this.Stop_Configurer();
                string tag_retour = this.Retour_chx.Tag.ToString();
                if (tag_retour == "505-1")
                {
                    // Each SA, SI and RL target passes its own field and its label text as the
                    // title. The numeric and string arguments after the list are the same for
                    // every target.
                    this.Configurer(this.Chx_affectation_SA1, this.Lbl_affectation_SA1.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "515-1")
                {
                    this.Configurer(this.Chx_affectation_SA2, this.Lbl_affectation_SA2.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "525-1")
                {
                    this.Configurer(this.Chx_affectation_SA3, this.Lbl_affectation_SA3.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "534-1")
                {
                    this.Configurer(this.Chx_affectation_SI1, this.Lbl_affectation_SI1.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "540-1")
                {
                    this.Configurer(this.Chx_affectation_SI2, this.Lbl_affectation_SI2.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "446-1")
                {
                    this.Configurer(this.Chx_affectation_RL1, this.Lbl_affectation_RL1.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "466-1")
                {
                    this.Configurer(this.Chx_affectation_RL2, this.Lbl_affectation_RL2.Text, 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "mes perso 1-1")
                {
                    // All five custom measure slots share the fixed title "Mesure personnalisée"
                    // and differ only in the field passed.
                    this.Configurer(this.Chx_mes_1, "Mesure personnalisée", 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "mes perso 2-1")
                {
                    this.Configurer(this.Chx_mes_2, "Mesure personnalisée", 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "mes perso 3-1")
                {
                    this.Configurer(this.Chx_mes_3, "Mesure personnalisée", 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "mes perso 4-1")
                {
                    this.Configurer(this.Chx_mes_4, "Mesure personnalisée", 0, configure, 0f, 0f, 0, "");
                }
                else if (tag_retour == "mes perso 5-1")
                {
                    this.Configurer(this.Chx_mes_5, "Mesure personnalisée", 0, configure, 0f, 0f, 0, "");
                }
            }
            else
            {
                // Tags 504-1 to 504-4 edit one of four settings held in a single number. The
                // chosen text is set on the field first, then the four indexes are packed as
                // LC_deb + (calibre << 1) + (LC_fin << 4) + (pente << 5). For example, indexes 1,
                // 2, 0 and 1 give 1 + 4 + 0 + 32 = 37.
                if (((this.Retour_chx.Tag.ToString() == "504-1") || (this.Retour_chx.Tag.ToString() == "504-2")) || ((this.Retour_chx.Tag.ToString() == "504-3") || (this.Retour_chx.Tag.ToString() == "504-4")))
                {
                    // Setting the text before packing means that, when Retour_chx is one of the
                    // four SA1 fields read here, the packed number already holds the new choice.
                    this.Retour_chx.Text = label.Text;
                    label.Text = Convert.ToString(((this.Fcts.Recup_index(this.Chx_LC_deb_SA1.Text, this.LC) + (this.Fcts.Recup_index(this.Chx_calibre_SA1.Text, this.Calibre_SA) << 1)) + (this.Fcts.Recup_index(this.Chx_LC_fin_SA1.Text, this.LC) << 4)) + (this.Fcts.Recup_index(this.Chx_pente_SA1.Text, this.Pente_SA) << 5));
                    // Retour_chx is replaced by the combined field. Mise_a_jour_Online later
                    // writes the packed number through that field, and every later tag test in
                    // this method sees the combined field's tag.
                    this.Retour_chx = this.Chx_calibre_tt_SA1;
                }
                // This is the same packing for the SA2 fields, written through Chx_calibre_tt_SA2.
                if (((this.Retour_chx.Tag.ToString() == "514-1") || (this.Retour_chx.Tag.ToString() == "514-2")) || ((this.Retour_chx.Tag.ToString() == "514-3") || (this.Retour_chx.Tag.ToString() == "514-4")))
                {
                    this.Retour_chx.Text = label.Text;
                    label.Text = Convert.ToString(((this.Fcts.Recup_index(this.Chx_LC_deb_SA2.Text, this.LC) + (this.Fcts.Recup_index(this.Chx_calibre_SA2.Text, this.Calibre_SA) << 1)) + (this.Fcts.Recup_index(this.Chx_LC_fin_SA2.Text, this.LC) << 4)) + (this.Fcts.Recup_index(this.Chx_pente_SA2.Text, this.Pente_SA) << 5));
                    this.Retour_chx = this.Chx_calibre_tt_SA2;
                }
                // This is the same packing for the SA3 fields, written through Chx_calibre_tt_SA3.
                if (((this.Retour_chx.Tag.ToString() == "524-1") || (this.Retour_chx.Tag.ToString() == "524-2")) || ((this.Retour_chx.Tag.ToString() == "524-3") || (this.Retour_chx.Tag.ToString() == "524-4")))
                {
                    this.Retour_chx.Text = label.Text;
                    label.Text = Convert.ToString(((this.Fcts.Recup_index(this.Chx_LC_deb_SA3.Text, this.LC) + (this.Fcts.Recup_index(this.Chx_calibre_SA3.Text, this.Calibre_SA) << 1)) + (this.Fcts.Recup_index(this.Chx_LC_fin_SA3.Text, this.LC) << 4)) + (this.Fcts.Recup_index(this.Chx_pente_SA3.Text, this.Pente_SA) << 5));
                    this.Retour_chx = this.Chx_calibre_tt_SA3;
                }
                // Tags 444-1 to 444-3 pack the Utilisation index + (LC_seuil1 << 4) + (LC_seuil2
                // << 5). For example, indexes 3, 1 and 1 give 3 + 16 + 32 = 51, written through
                // Chx_utilisation_tt_RL1.
                if (((this.Retour_chx.Tag.ToString() == "444-1") || (this.Retour_chx.Tag.ToString() == "444-2")) || (this.Retour_chx.Tag.ToString() == "444-3"))
                {
                    this.Retour_chx.Text = label.Text;
                    label.Text = Convert.ToString((this.Fcts.Recup_index(this.Chx_utilisation_RL1.Text, this.Utilisation) + (this.Fcts.Recup_index(this.Chx_LC_seuil1_RL1.Text, this.LC) << 4)) + (this.Fcts.Recup_index(this.Chx_LC_seuil2_RL1.Text, this.LC) << 5));
                    this.Retour_chx = this.Chx_utilisation_tt_RL1;
                }
                // This is the same packing for RL2, written through Chx_utilisation_tt_RL2.
                if (((this.Retour_chx.Tag.ToString() == "464-1") || (this.Retour_chx.Tag.ToString() == "464-2")) || (this.Retour_chx.Tag.ToString() == "464-3"))
                {
                    this.Retour_chx.Text = label.Text;
                    label.Text = Convert.ToString((this.Fcts.Recup_index(this.Chx_utilisation_RL2.Text, this.Utilisation) + (this.Fcts.Recup_index(this.Chx_LC_seuil1_RL2.Text, this.LC) << 4)) + (this.Fcts.Recup_index(this.Chx_LC_seuil2_RL2.Text, this.LC) << 5));
                    this.Retour_chx = this.Chx_utilisation_tt_RL2;
                }
                // This test reads Retour_chx as it stands now, which the blocks above may have
                // replaced. When it matches, it swaps the chosen text for its index in
                // Utilisation.
                if (this.Retour_chx.Tag.ToString() == "464-1")
                {
                    label.Text = Convert.ToString(this.Fcts.Recup_index(label.Text, this.Utilisation));
                    this.Retour_chx = this.Chx_utilisation_tt_RL2;
                }
                // The custom measure slots are kept locally only. No device write is queued, and
                // the method returns right after Stop_Configurer, skipping the display refresh and
                // resynchronisation below.
                if (((((this.Retour_chx.Tag.ToString() == "mes perso 1") || (this.Retour_chx.Tag.ToString() == "mes perso 2")) || (this.Retour_chx.Tag.ToString() == "mes perso 3")) || (this.Retour_chx.Tag.ToString() == "mes perso 4")) || (this.Retour_chx.Tag.ToString() == "mes perso 5"))
                {
                    // The field shows the Affectation_mesures entry at the same index that the
                    // chosen text has in Affectation.
                    this.Retour_chx.Text = this.Affectation_mesures[this.Fcts.Recup_index(label.Text, this.Affectation)];
                    // The slot is Page_mesure * 5 + the last tag digit - 1. For example, page 1
                    // with tag "mes perso 3" gives 1 * 5 + 3 - 1 = 7, and the value stored there
                    // is the Affectation index of the choice.
                    this.Mesures_persos[(((this.Page_mesure * 5) + Convert.ToByte(this.Retour_chx.Tag.ToString().Substring(this.Retour_chx.Tag.ToString().Length - 1, 1))) - 1)] = (byte) this.Fcts.Recup_index(label.Text, this.Affectation);
                    this.Stop_Configurer();
                    return;
                }
                // Mise_a_jour_Online sets Retour_chx.Text itself and skips the write when the
                // control text already equals the new value.
                this.Mise_a_jour_Online(this.Retour_chx, label.Text);
                // Once the value is applied, the list is stopped and the display and scroll
                // position are refreshed before the resynchronisation below.
                this.Stop_Configurer();
                this.Mise_a_jour_affichage();
                this.Mise_a_jour_scroll();
                // Some field tags then trigger Synchronisation_donnees with a fixed pair of
                // numbers each: 446 passes 325 and 6, 466 passes 335 and 6, 505 to 525 pass a
                // count of 4, and 534 and 540 pass a count of 2.
                if (this.Retour_chx.Tag.ToString() == "446")
                {
                    this.Synchronisation_donnees(false, false, 325, 6);
                }
                if (this.Retour_chx.Tag.ToString() == "466")
                {
                    this.Synchronisation_donnees(false, false, 335, 6);
                }
                if (this.Retour_chx.Tag.ToString() == "505")
                {
                    this.Synchronisation_donnees(false, false, 352, 4);
                }
                if (this.Retour_chx.Tag.ToString() == "515")
                {
                    this.Synchronisation_donnees(false, false, 357, 4);
                }
                if (this.Retour_chx.Tag.ToString() == "525")
                {
                    this.Synchronisation_donnees(false, false, 362, 4);
                }
                if (this.Retour_chx.Tag.ToString() == "534")
                {
                    this.Synchronisation_donnees(false, false, 367, 2);
                }
                if (this.Retour_chx.Tag.ToString() == "540")
                {
                    this.Synchronisation_donnees(false, false, 370, 2);
                }
            }
        }

        /// <summary>
        /// Applies a new value to a field. Offline, it only sets the text. Online, it queues a
        /// write for the field's tag and changes the text after the write path; some failed paths
        /// return and leave the old text.
        /// </summary>
        private void Mise_a_jour_Online(LinkLabel original, string modifie)
        {
            byte[] data;
            ASCIIEncoding encoding = new ASCIIEncoding();
            // The status label text is the only offline test here. Offline, tag 421 also becomes
            // the validated address and tag 420 the validated speed that later messages carry.
            if (this.Lbl_status.Text == "O f f l i n e")
            {
                original.Text = modifie;
                // This runs after the text is set, so both the field and the validated value hold
                // the new choice.
                if (original.Tag.ToString() == "421")
                {
                    this.Adresse_modbus_valide = modifie;
                }
                else if (original.Tag.ToString() == "420")
                {
                    this.Vitesse_modbus_valide = modifie;
                }
            }
            else
            {
                // Online, the status reads "U p d a t i n g", and every control in Pnl_configure
                // tagged "linklabel" is disabled while the write is in progress.
                this.Cursor = Cursors.WaitCursor;
                this.Lbl_status.Text = "U p d a t i n g";
                foreach (Control control2 in this.Pnl_configure.Controls)
                {
                    if ((control2.Tag != null) && (control2.Tag.ToString() == "linklabel"))
                    {
                        control2.Enabled = false;
                    }
                }
                // No write happens when the text is unchanged or the field has no Tag. A "RAZ" tag
                // skips the write but still takes the new text below.
                if ((original.Text != modifie) && (original.Tag != null))
                {
                    if (original.Tag.ToString() != "RAZ")
                    {
                        byte[] numero;
                        // Tag 421 changes the bus address. The 6-byte payload is the first two
                        // ASCII bytes of Chx_num_serie, the number after them as a high and a low
                        // byte, the current speed index, and the new address. For example,
                        // "AB1234" gives 'A', 'B', 0x04, 0xD2, since 1234 = 0x04D2.
                        if (original.Tag.ToString() == "421")
                        {
                            numero = encoding.GetBytes(this.Chx_num_serie.Text);
                            data = new byte[6];
                            data[0] = numero[0];
                            data[1] = numero[1];
                            // Convert.ToInt16 throws when the characters after the first two do
                            // not form a number from -32768 to 32767.
                            data[2] = (byte) (Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) / 0x100);
                            // data[4] is still zero at this point, so this is the number cast to
                            // byte, which in the default unchecked context keeps its low 8 bits.
                            data[3] = (byte) (Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) - (data[4] * 0x100));
                            data[4] = (byte) this.Fcts.Recup_index(this.Chx_vitesse_modbus.Text, this.Vitesse_modbus);
                            data[5] = Convert.ToByte(this.Fcts.Decompose_en_float(modifie));
                            // The register is (tag + 0xc6) * 8, so (421 + 198) * 8 = 4952. The
                            // message goes out with the old validated speed and address, and the
                            // tag also indexes MAP_modbus_type.
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 0xc6) * 8, this.MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);
                            // When Attente_reponse returns false for the write, the row is marked
                            // "S" and a read is queued that carries the new address. The new
                            // address is kept only when that read returns true.
                            if (!this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                                this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, "true", modifie, "lecture", (Convert.ToInt16(original.Tag) + 0xc6) * 8, this.MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                                if (this.Attente_reponse(this.Cle_comm_ecriture))
                                {
                                    Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                                    this.Adresse_modbus_valide = modifie;
                                }
                                else
                                {
                                    // If the check read also fails, the status returns to online
                                    // when Chx_online is checked, and the method returns with the
                                    // field text unchanged.
                                    modifie = this.Adresse_modbus_valide;
                                    if (this.Chx_online.Checked)
                                    {
                                        this.Lbl_status.Text = "O n l i n e";
                                        try
                                        {
                                            this.Lbl_status.Image = this.imageList3.Images[0];
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                // A true reply to the write itself keeps the new address at once.
                                this.Adresse_modbus_valide = modifie;
                            }
                        }
                        else if (original.Tag.ToString() == "420")
                        {
                            // Tag 420 changes the speed. The payload has the same layout, but byte
                            // 4 is the index of the new speed and byte 5 is the current address
                            // taken from Chx_esc_modbus.
                            numero = encoding.GetBytes(this.Chx_num_serie.Text);
                            data = new byte[6];
                            data[0] = numero[0];
                            data[1] = numero[1];
                            data[2] = (byte) (Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) / 0x100);
                            data[3] = (byte) (Convert.ToInt16(this.Chx_num_serie.Text.Substring(2, this.Chx_num_serie.Text.Length - 2)) - (data[4] * 0x100));
                            data[4] = (byte) this.Fcts.Recup_index(modifie, this.Vitesse_modbus);
                            data[5] = Convert.ToByte(this.Fcts.Decompose_en_float(this.Chx_esc_modbus.Text));
                            // The write goes out at the old validated speed. On a false reply, the
                            // check read below is queued at the new speed, and only a true reply
                            // to it stores that speed as Vitesse_modbus_valide.
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Chx_esc_modbus.Text, "ecriture adresse vitesse", (Convert.ToInt16(original.Tag) + 0xc6) * 8, this.MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 2, true);
                            if (!this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                                this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, modifie, "true", this.Chx_esc_modbus.Text, "lecture", (Convert.ToInt16(original.Tag) + 0xc6) * 8, this.MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                                if (this.Attente_reponse(this.Cle_comm_ecriture))
                                {
                                    Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                                    this.Vitesse_modbus_valide = modifie;
                                }
                                else
                                {
                                    modifie = this.Vitesse_modbus_valide;
                                    if (this.Chx_online.Checked)
                                    {
                                        this.Lbl_status.Text = "O n l i n e";
                                        try
                                        {
                                            this.Lbl_status.Image = this.imageList3.Images[0];
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                // A true reply to the write keeps the new speed directly.
                                this.Vitesse_modbus_valide = modifie;
                            }
                        }
                        else if ((Convert.ToInt16(original.Tag) >= 2002) && (Convert.ToInt16(original.Tag) < 2022))
                        {
                            data = new byte[20];
                            // Tags 2002 to 2021 are character positions in one 20-byte buffer
                            // built from the four tag fields, each zero padded to its 5-byte slot.
                            // The new text overwrites from offset tag - 2002, and the whole buffer
                            // goes as 10 words to register 1100.
                            string tags = this.Chx_tag_1.Text.PadRight(5, '\0') + this.Chx_tag_2.Text.PadRight(5, '\0') + this.Chx_tag_3.Text.PadRight(5, '\0') + this.Chx_tag_4.Text.PadRight(5, '\0');
                            encoding.GetBytes(tags, 0, tags.Length, data, 0);
                            encoding.GetBytes(modifie, 0, modifie.Length, data, Convert.ToInt16(original.Tag) - 2002);
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Chx_esc_modbus.Text, "ecriture mot", 0x44c, 10, data, 3, true);
                            // Only a success is marked here. A false reply leaves the row as it
                            // is, and the field still takes the new text below.
                            if (this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                            }
                        }
                        else if (original.Tag.ToString() == "2022")
                        {
                            // Tag 2022 sends an 80-byte buffer with the text copied one byte per
                            // character and the rest left zero, to register (2022 + 198) / 2 =
                            // 1110 as 80 >> 1 = 40 words. A text longer than 80 characters does
                            // not fit, and GetBytes throws.
                            data = new byte[80];
                            for (int i = 0; i < modifie.Length; i++)
                            {
                                encoding.GetBytes(modifie, i, 1, data, i);
                            }
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture mot", (Convert.ToInt16(original.Tag) + 0xc6) / 2, (byte) (data.Length >> 1), data, 3, true);
                            if (this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                            }
                        }
                        else if (Convert.ToInt16(original.Tag) > 2201)
                        {
                            data = new byte[] { Convert.ToByte(Convert.ToInt16(this.Fcts.Decompose_en_float(modifie)) >> 8), (byte) this.Fcts.Decompose_en_float(modifie) };
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture mapping", (Convert.ToInt16(original.Tag) + 0xc6) / 2, 1, data, 3, true);
                            if (this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                            }
                        }
                        else
                        {
                            // In the generic case, Mise_a_jour_comm builds the payload, the
                            // register is (tag + 198) * 8 (tag 416 gives 4912), and
                            // MAP_modbus_type[tag] is passed with it.
                            data = this.Mise_a_jour_comm(false, original, modifie, null, null, null);
                            this.Cle_comm_ecriture = Globale.Ajouter_communication(this.Tag.ToString(), this.Cle_comm_ecriture.ToString(), this.Chx_connexion.Text, this.Chx_peripherique.Text, this.Vitesse_modbus_valide, this.Position_Bus, this.Adresse_modbus_valide, "ecriture", (Convert.ToInt16(original.Tag) + 0xc6) * 8, this.MAP_modbus_type[Convert.ToInt16(original.Tag)], data, 3, true);
                            if (this.Attente_reponse(this.Cle_comm_ecriture))
                            {
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                            }
                            else
                            {
                                // A false reply is handled as a lost link. The row is still marked
                                // "S", all of the form's top-level controls are enabled, the
                                // progress bar is hidden, the status switches to offline, and the
                                // method returns before the field takes the new text.
                                Globale.CommView.Items[this.Cle_comm_ecriture].SubItems[2].Text = "S";
                                foreach (Control control2 in this.Controls)
                                {
                                    control2.Enabled = true;
                                }
                                this.Bar_update.Visible = false;
                                this.Lbl_status.Text = "O f f l i n e";
                                // The empty catch ignores a missing image, so the offline text
                                // still stands.
                                try
                                {
                                    this.Lbl_status.Image = this.imageList3.Images[1];
                                }
                                catch
                                {
                                }
                                return;
                            }
                        }
                    }
                    // This is reached after every write path that does not return early, and for
                    // "RAZ".
                    original.Text = modifie;
                    // For tag 416, when the network panel is visible and the seventh character of
                    // Chx_designation is not "F", the paired field is set to 3 minus the index of
                    // Chx_nbre_SA_SI in Nbre_SA_SI; index 1 gives "2". The recursive call takes
                    // the online path because the status now reads updating. Substring needs the
                    // designation to have at least 7 characters.
                    if (this.Pnl_reseau_elec.Visible && ((original.Tag.ToString() == "416") && (this.Chx_designation.Text.Substring(6, 1) != "F")))
                    {
                        this.Mise_a_jour_Online(this.Chx_nbre_SI_SA, Convert.ToString(3 - this.Fcts.Recup_index(this.Chx_nbre_SA_SI.Text, this.Nbre_SA_SI)));
                    }
                }
                // Without Chx_online checked, the status keeps the updating text after the write.
                if (this.Chx_online.Checked)
                {
                    this.Lbl_status.Text = "O n l i n e";
                    try
                    {
                        this.Lbl_status.Image = this.imageList3.Images[0];
                    }
                    catch
                    {
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Derives the link settings from Chx_branchement, then checks the chosen connection's
        /// device, and enables the read and write buttons only when a device is available.
        /// </summary>
        public void Mise_a_jour_Communication()
        {
            bool found = false;
            // Branchement[0] takes the address from Chx_esc_modbus, sets the bus position to
            // "true", and offers serial or Ethernet. Any other choice fixes the address at "255",
            // removes those two options, forces connexion[2] and hides the chooser.
            if (this.Chx_branchement.Text == this.Branchement[0])
            {
                this.Position_Bus = "true";
                this.Adresse_modbus_valide = this.Chx_esc_modbus.Text;
                this.connexion[0] = "Port série";
                this.connexion[1] = "Ethernet TCPIP";
                this.Chx_connexion.Visible = true;
                this.Lbl_connexion.Visible = true;
            }
            else
            {
                this.Position_Bus = "false";
                this.Adresse_modbus_valide = "255";
                this.connexion[0] = null;
                this.connexion[1] = null;
                this.Chx_connexion.Text = this.connexion[2];
                this.Chx_connexion.Visible = false;
                this.Lbl_connexion.Visible = false;
            }
            // A "?" placeholder falls back to the first connection option.
            if (this.Chx_connexion.Text == "?")
            {
                this.Chx_connexion.Text = this.connexion[0];
            }
            if (this.Chx_connexion.Text == this.connexion[0])
            {
                int i;
                // ListSerialPortdevices refills Globale.Interfaces_Portserie. A null first entry
                // means no port, so the device reads "Non disponible", both buttons are disabled,
                // and the method returns.
                Globale.ListSerialPortdevices("");
                if (Globale.Interfaces_Portserie[0] == null)
                {
                    this.Chx_peripherique.Text = "Non disponible";
                    this.Btn_lecture.Enabled = false;
                    this.Btn_ecriture.Enabled = false;
                    return;
                }
                // The current device is kept if it appears in the list. Otherwise the first port
                // is taken.
                for (i = 0; i < Globale.Interfaces_Portserie.Length; i++)
                {
                    if (this.Chx_peripherique.Text == Globale.Interfaces_Portserie[i])
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    this.Chx_peripherique.Text = Globale.Interfaces_Portserie[0];
                }
                this.Btn_lecture.Enabled = true;
                this.Btn_ecriture.Enabled = true;
            }
            else if (this.Chx_connexion.Text == this.connexion[1])
            {
                char[] separator = new char[] { Convert.ToChar(".") };
                string[] ipSplit = this.Chx_peripherique.Text.Split(separator);
                if (ipSplit.Length == 4)
                {
                    try
                    {
                        int j;
                        // The loop throws on the first bad part, before the text is rewritten,
                        // which sends control to the catch.
                        for (j = 0; j < 4; j++)
                        {
                            Convert.ToByte(ipSplit[j]);
                        }
                        this.Chx_peripherique.Text = string.Concat(new object[] { Convert.ToString(Convert.ToByte(ipSplit[0])), ".", Convert.ToString(Convert.ToByte(ipSplit[1])), ".", Convert.ToString(Convert.ToByte(ipSplit[2])), ".", Convert.ToString(Convert.ToByte(ipSplit[3])) });
                    }
                    catch
                    {
                        // A part that does not parse, or a part count other than 4, resets the
                        // device to Globale.Interface_Ethernet.
                        this.Chx_peripherique.Text = Globale.Interface_Ethernet;
                    }
                }
                else
                {
                    this.Chx_peripherique.Text = Globale.Interface_Ethernet;
                }
                this.Btn_lecture.Enabled = true;
                this.Btn_ecriture.Enabled = true;
            }
            else if (this.Chx_connexion.Text == this.connexion[2])
            {
                int i;
                // USB follows the serial rules: ListUSBDevices refills Globale.Interfaces_USB, a
                // null first entry disables the buttons and returns, and an unlisted device is
                // replaced by the first one.
                Globale.ListUSBDevices("", false);
                if (Globale.Interfaces_USB[0] == null)
                {
                    this.Chx_peripherique.Text = "Non disponible";
                    this.Btn_lecture.Enabled = false;
                    this.Btn_ecriture.Enabled = false;
                    return;
                }
                for (i = 0; i < Globale.Interfaces_USB.Length; i++)
                {
                    if (this.Chx_peripherique.Text == Globale.Interfaces_USB[i])
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    this.Chx_peripherique.Text = Globale.Interfaces_USB[0];
                }
                this.Btn_lecture.Enabled = true;
                this.Btn_ecriture.Enabled = true;
            }
            else if (this.Chx_connexion.Text == this.connexion[3])
            {
                // connexion[3] has no device to check, so both buttons stay disabled.
                this.Chx_peripherique.Text = "Non disponible";
                this.Btn_lecture.Enabled = false;
                this.Btn_ecriture.Enabled = false;
            }
        }
    }
}
