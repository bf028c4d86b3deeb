/*
 * Lays out and wires a large group of the WKT form's controls in one pass. It covers the
 * connection and device rows, two transfer buttons, a sync checkbox, a polling timer, an image
 * list loaded from the form's resources, and five Cornsilk panels: electrical network, common
 * parameters, analog outputs 2 and 3, and SI1. Inside each panel, caption labels sit on the left
 * and clickable value links on the right, on a grid of 18-pixel rows. Most value links carry a
 * string Tag and subscribe their own LinkClicked handler. Every panel starts hidden, so nothing
 * here decides which panel the user sees.
 */
#region "Using ..."

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

#endregion

namespace SETLINE
{
   public partial class WKT : Form
   {
      /// <summary>
      /// Assigns properties on control fields that must already hold instances; every line
      /// dereferences a field through this, so a field still null would throw
      /// NullReferenceException at that point. It creates no controls of its own; it only adds
      /// existing controls to their panels. The panels themselves are not added to the form in this
      /// method. Each event line uses +=, so running the method a second time would subscribe every
      /// handler again, and each click would then fire its handler twice.
      /// </summary>
      private void InitializeComponentPart3 ( )
      {
         // Reads resources embedded for the WKT type. In this method it is used only for
         // imageList3's ImageStream, the one value that is serialized binary data rather than
         // something written inline like the sizes, points and texts below.
         ComponentResourceManager resources = new ComponentResourceManager ( typeof ( WKT ) );
         // The button starts hidden, but its Click handler is subscribed now. Whatever later makes
         // the button visible does not also have to wire the event.
         this.Btn_offline.Visible = false;
         this.Btn_offline.Click += new System.EventHandler ( this.Btn_offline_Click );
         // With AutoSize true, the 13x13 Size is only the starting size; the link resizes to fit
         // its text whenever the initial "?" is replaced. It sits at x=87 on the same row (y=69)
         // as its caption Lbl_peripherique at x=15.
         this.Chx_peripherique.AutoSize = true;
         this.Chx_peripherique.Location = new Point ( 87, 69 );
         this.Chx_peripherique.Name = "Chx_peripherique";
         this.Chx_peripherique.Size = new Size ( 13, 13 );
         this.Chx_peripherique.TabIndex = 11;
         this.Chx_peripherique.TabStop = true;
         // This Tag is a word, like "connexion" below, whereas the panel value links further down
         // use numeric or number-dash-number Tags. Code that reads Tags across the form therefore
         // cannot assume that every Tag parses as a number.
         this.Chx_peripherique.Tag = "peripherique";
         this.Chx_peripherique.Text = "?";
         // A click on the link text raises LinkClicked, which runs Chx_peripherique_LinkClicked;
         // the handler gets the clicked link in its event arguments.
         this.Chx_peripherique.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_peripherique_LinkClicked );
         // The caption ends at x=15+66=81, leaving six pixels before the value link at x=87. The
         // same spacing holds on the connection row above.
         this.Lbl_peripherique.AutoSize = true;
         this.Lbl_peripherique.Location = new Point ( 15, 69 );
         this.Lbl_peripherique.Name = "Lbl_peripherique";
         this.Lbl_peripherique.Size = new Size ( 66, 13 );
         this.Lbl_peripherique.TabIndex = 10;
         this.Lbl_peripherique.Text = "Périphérique";
         // Same caption/value pattern one row higher: y=51 versus 69, an 18-pixel step. The tab
         // indices run caption 8, value 9, then caption 10 and value 11 for the device row, which
         // follows the top-to-bottom layout. Only the link indices matter for tabbing, since
         // labels do not take focus.
         this.Chx_connexion.AutoSize = true;
         this.Chx_connexion.Location = new Point ( 87, 51 );
         this.Chx_connexion.Name = "Chx_connexion";
         this.Chx_connexion.Size = new Size ( 29, 13 );
         this.Chx_connexion.TabIndex = 9;
         this.Chx_connexion.TabStop = true;
         this.Chx_connexion.Tag = "connexion";
         // The initial text "USB" is what shows until code replaces it. With AutoSize on, the
         // 29-pixel width follows that text.
         this.Chx_connexion.Text = "USB";
         this.Chx_connexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_connexion_LinkClicked );
         this.Lbl_connexion.AutoSize = true;
         this.Lbl_connexion.Location = new Point ( 15, 51 );
         this.Lbl_connexion.Name = "Lbl_connexion";
         this.Lbl_connexion.Size = new Size ( 56, 13 );
         this.Lbl_connexion.TabIndex = 8;
         this.Lbl_connexion.Text = "connexion";
         // Checked and CheckState are both set to Checked. For a two-state CheckBox the two
         // properties are kept in step, so either line alone gives the same starting state. The
         // box starts ticked.
         this.Chx_online.AutoSize = true;
         this.Chx_online.Checked = true;
         this.Chx_online.CheckState = System.Windows.Forms.CheckState.Checked;
         // Placed at (47,94), below the two selector rows that end at y=69+13=82, and above the
         // two buttons starting at y=118.
         this.Chx_online.Location = new Point ( 47, 94 );
         this.Chx_online.Name = "Chx_online";
         this.Chx_online.Size = new Size ( 161, 17 );
         this.Chx_online.TabIndex = 7;
         this.Chx_online.Text = "Garder la page synchronisée";
         // The button takes its background from the current visual style rather than from
         // BackColor.
         this.Chx_online.UseVisualStyleBackColor = true;
         // Sits 41 pixels below Btn_ecriture (y=159 versus 118). Each button is 35 tall, so a
         // 6-pixel gap separates them. TabIndex 6 follows Btn_ecriture's 5, so tabbing visits the
         // upper button first, matching what the user sees.
         this.Btn_lecture.Location = new Point ( 39, 159 );
         this.Btn_lecture.Name = "Btn_lecture";
         this.Btn_lecture.Size = new Size ( 176, 35 );
         this.Btn_lecture.TabIndex = 6;
         this.Btn_lecture.Text = "Produit --->>> Page";
         this.Btn_lecture.UseVisualStyleBackColor = true;
         // Btn_lecture_Click runs on each click of the lower button, whose text shows the
         // direction "Produit" to "Page".
         this.Btn_lecture.Click += new System.EventHandler ( this.Btn_lecture_Click );
         // The upper button runs the opposite direction to Btn_lecture, from "Page" to "Produit",
         // through Btn_ecriture_Click.
         this.Btn_ecriture.Location = new Point ( 39, 118 );
         this.Btn_ecriture.Name = "Btn_ecriture";
         this.Btn_ecriture.Size = new Size ( 176, 35 );
         this.Btn_ecriture.TabIndex = 5;
         this.Btn_ecriture.Text = "Page --->>> Produit";
         this.Btn_ecriture.UseVisualStyleBackColor = true;
         this.Btn_ecriture.Click += new System.EventHandler ( this.Btn_ecriture_Click );
         this.Lbl_titre_comm.AutoSize = true;
         // 8.25-point bold Microsoft Sans Serif measured in points. The final byte argument is the
         // GDI character set passed to the Font constructor.
         this.Lbl_titre_comm.Font = new Font ( "Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ( (byte) ( 0 ) ) );
         // Title at (22,11), 207 wide, so it ends at x=229. It has TabIndex 0, but as a label it
         // never takes focus.
         this.Lbl_titre_comm.Location = new Point ( 22, 11 );
         this.Lbl_titre_comm.Name = "Lbl_titre_comm";
         this.Lbl_titre_comm.Size = new Size ( 207, 13 );
         this.Lbl_titre_comm.TabIndex = 0;
         this.Lbl_titre_comm.Text = "Synchronisation de la configuration";
         // 250 ms gives four ticks per second once the timer runs. It is not started here, and
         // Windows Forms timers default to disabled, so Tmr_Online_Tick fires only after Enabled
         // is set true or Start is called. Ticks run on the UI thread, so a slow tick handler
         // delays painting and input for the whole form.
         this.Tmr_Online.Interval = 250;
         this.Tmr_Online.Tick += new System.EventHandler ( this.Tmr_Online_Tick );
         // Loads the list's bitmaps from the serialized resource stream. The cast fails with
         // InvalidCastException if the resource under that name holds another type.
         this.imageList3.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject ( "imageList3.ImageStream" ) ) );
         // Pixels in exactly this color are drawn transparent when images are taken from the list.
         this.imageList3.TransparentColor = System.Drawing.Color.Fuchsia;
         // Key names attach by index to the images the stream has just loaded. These two calls
         // therefore rely on the stream holding at least two images and must come after the
         // ImageStream assignment. Code can then fetch either image by its key string instead of
         // by index 0 or 1.
         this.imageList3.Images.SetKeyName ( 0, "synchro.bmp" );
         this.imageList3.Images.SetKeyName ( 1, "offline.bmp" );
         // Children are added before their own properties are set, which is harmless because
         // properties applied after Add still take effect. Add order does matter for stacking: the
         // first control added sits highest in the z-order. That order decides which control shows
         // where two share a spot, as with the header picture over its label and the overlapping
         // rows at y=108.
         this.Pnl_reseau_elec.BackColor = System.Drawing.Color.Cornsilk;
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_correc_phases );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_ent_2 );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_ent_1 );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_ent_0 );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_unite_tps_integration );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_unite_cutoff_tension );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_unite_cutoff_courant );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_tps_integration );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_tps_integration );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_cutoff_tension );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_cutoff_tension );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_2_3TI );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_TP );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_calibre_tension );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_TP_externes );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_TP_externes );
         this.Pnl_reseau_elec.Controls.Add ( this.Slash_primaire_TI );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_calibre_courant );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_primaire_TI );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_primaire_TI );
         this.Pnl_reseau_elec.Controls.Add ( this.Slash_TP );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_type_reseau );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_secondaire_TP );
         this.Pnl_reseau_elec.Controls.Add ( this.Pic_reseau_elec );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_reseau_elec );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_type_reseau );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_cutoff_courant );
         this.Pnl_reseau_elec.Controls.Add ( this.Lbl_cutoff_courant );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_primaire_TP );
         this.Pnl_reseau_elec.Controls.Add ( this.Chx_calibre_tension );
         // At (1,843), 227 wide by 166 tall. Rows sit 18 pixels apart from y=18 to y=144, so the
         // last row ends at 144+18=162, inside the 166-pixel height. The panel starts hidden,
         // along with everything in it.
         this.Pnl_reseau_elec.Location = new Point ( 1, 843 );
         this.Pnl_reseau_elec.Name = "Pnl_reseau_elec";
         this.Pnl_reseau_elec.Size = new Size ( 227, 166 );
         this.Pnl_reseau_elec.TabIndex = 22;
         this.Pnl_reseau_elec.Visible = false;
         // This control and the three Chx_ent controls below sit in a row at x=65, 47, 29 and 11,
         // 18 pixels apart and 12 wide each. Their Tags are 39, 38, 37 and 36. All four are hidden
         // and none is given a click handler here, so they hold only a position and a Tag until
         // code changes them.
         this.Chx_correc_phases.Location = new Point ( 65, 36 );
         this.Chx_correc_phases.Name = "Chx_correc_phases";
         this.Chx_correc_phases.Size = new Size ( 12, 18 );
         this.Chx_correc_phases.TabIndex = 231;
         this.Chx_correc_phases.Tag = "39";
         this.Chx_correc_phases.Visible = false;
         this.Chx_ent_2.Location = new Point ( 47, 36 );
         this.Chx_ent_2.Name = "Chx_ent_2";
         this.Chx_ent_2.Size = new Size ( 12, 18 );
         this.Chx_ent_2.TabIndex = 230;
         this.Chx_ent_2.Tag = "38";
         this.Chx_ent_2.Visible = false;
         this.Chx_ent_1.Location = new Point ( 29, 36 );
         this.Chx_ent_1.Name = "Chx_ent_1";
         this.Chx_ent_1.Size = new Size ( 12, 18 );
         this.Chx_ent_1.TabIndex = 229;
         this.Chx_ent_1.Tag = "37";
         this.Chx_ent_1.Visible = false;
         this.Chx_ent_0.Location = new Point ( 11, 36 );
         this.Chx_ent_0.Name = "Chx_ent_0";
         this.Chx_ent_0.Size = new Size ( 12, 18 );
         this.Chx_ent_0.TabIndex = 228;
         this.Chx_ent_0.Tag = "36";
         this.Chx_ent_0.Visible = false;
         // Unit captions sit at x=174, right of the value column at x=136, on the rows of the
         // values they follow: "min" at y=144, "V" at 126 and "A" at 72. AutoSize lets each unit
         // label resize to its text.
         this.Lbl_unite_tps_integration.AutoSize = true;
         this.Lbl_unite_tps_integration.Location = new Point ( 174, 144 );
         this.Lbl_unite_tps_integration.Name = "Lbl_unite_tps_integration";
         this.Lbl_unite_tps_integration.Size = new Size ( 23, 13 );
         this.Lbl_unite_tps_integration.TabIndex = 227;
         this.Lbl_unite_tps_integration.Text = "min";
         this.Lbl_unite_cutoff_tension.AutoSize = true;
         this.Lbl_unite_cutoff_tension.Location = new Point ( 174, 126 );
         this.Lbl_unite_cutoff_tension.Name = "Lbl_unite_cutoff_tension";
         this.Lbl_unite_cutoff_tension.Size = new Size ( 14, 13 );
         this.Lbl_unite_cutoff_tension.TabIndex = 226;
         this.Lbl_unite_cutoff_tension.Text = "V";
         this.Lbl_unite_cutoff_courant.AutoSize = true;
         this.Lbl_unite_cutoff_courant.Location = new Point ( 174, 72 );
         this.Lbl_unite_cutoff_courant.Name = "Lbl_unite_cutoff_courant";
         this.Lbl_unite_cutoff_courant.Size = new Size ( 14, 13 );
         this.Lbl_unite_cutoff_courant.TabIndex = 225;
         this.Lbl_unite_cutoff_courant.Text = "A";
         // Value on the bottom row (y=144), 42 wide, with its caption at x=3. The caption is 109
         // wide and so ends at x=112, well before the value column.
         this.Chx_tps_integration.Location = new Point ( 136, 144 );
         this.Chx_tps_integration.Name = "Chx_tps_integration";
         this.Chx_tps_integration.Size = new Size ( 42, 18 );
         this.Chx_tps_integration.TabIndex = 223;
         // This Tag is a three-digit numeric string. Other links on this panel use three-digit
         // strings in the 422 to 435 range as well as shorter strings such as "0", "4" and "8", so
         // code reading these Tags has to handle both lengths.
         this.Chx_tps_integration.Tag = "432";
         this.Chx_tps_integration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_tps_integration_LinkClicked );
         this.Lbl_tps_integration.Location = new Point ( 3, 144 );
         this.Lbl_tps_integration.Name = "Lbl_tps_integration";
         this.Lbl_tps_integration.Size = new Size ( 109, 18 );
         this.Lbl_tps_integration.TabIndex = 224;
         this.Lbl_tps_integration.Text = "Temps d'intégration";
         // Row y=126, between the voltage-transformer row at 108 and the integration-time row at
         // 144. It uses the same 42-pixel value width as the other two cutoff-style values.
         this.Chx_cutoff_tension.Location = new Point ( 136, 126 );
         this.Chx_cutoff_tension.Name = "Chx_cutoff_tension";
         this.Chx_cutoff_tension.Size = new Size ( 42, 18 );
         this.Chx_cutoff_tension.TabIndex = 221;
         this.Chx_cutoff_tension.Tag = "0";
         // Chx_cutoff_tension_LinkClicked handles clicks on this value; every visible value link
         // on the panel has its own handler rather than a shared one.
         this.Chx_cutoff_tension.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_cutoff_tension_LinkClicked );
         this.Lbl_cutoff_tension.Location = new Point ( 3, 126 );
         this.Lbl_cutoff_tension.Name = "Lbl_cutoff_tension";
         this.Lbl_cutoff_tension.Size = new Size ( 109, 18 );
         this.Lbl_cutoff_tension.TabIndex = 222;
         this.Lbl_cutoff_tension.Text = "Cutoff entrée tension";
         // Shares row y=36 with the four hidden controls. Those end at x=65+12=77, well left of
         // this link at x=136, so the link never overlaps them even when they are shown. At 89
         // wide it reaches x=225, just inside the panel's 227-pixel width.
         this.Chx_2_3TI.Location = new Point ( 136, 36 );
         this.Chx_2_3TI.Name = "Chx_2_3TI";
         this.Chx_2_3TI.Size = new Size ( 89, 18 );
         this.Chx_2_3TI.TabIndex = 220;
         this.Chx_2_3TI.Tag = "423";
         this.Chx_2_3TI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_2_3TI_LinkClicked );
         // Lbl_TP and Lbl_calibre_tension occupy the same spot at (3,108), and both are visible by
         // default. Lbl_TP was added to the panel before Lbl_calibre_tension, so Lbl_TP is drawn
         // on top. Showing the other caption in that spot takes hiding Lbl_TP or changing the
         // z-order.
         this.Lbl_TP.Location = new Point ( 3, 108 );
         this.Lbl_TP.Name = "Lbl_TP";
         this.Lbl_TP.Size = new Size ( 133, 18 );
         this.Lbl_TP.TabIndex = 219;
         this.Lbl_TP.Text = "Primaire / Secondaire T.P.";
         this.Lbl_calibre_tension.Location = new Point ( 3, 108 );
         this.Lbl_calibre_tension.Name = "Lbl_calibre_tension";
         this.Lbl_calibre_tension.Size = new Size ( 127, 18 );
         this.Lbl_calibre_tension.TabIndex = 218;
         this.Lbl_calibre_tension.Text = "Calibre mesure tension";
         // Row y=90, 83 wide, so it ends at x=219. Its caption below is 133 wide, ending at x=136
         // exactly where the value starts.
         this.Chx_TP_externes.Location = new Point ( 136, 90 );
         this.Chx_TP_externes.Name = "Chx_TP_externes";
         this.Chx_TP_externes.Size = new Size ( 83, 18 );
         this.Chx_TP_externes.TabIndex = 215;
         this.Chx_TP_externes.Tag = "430";
         this.Chx_TP_externes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_TP_externes_LinkClicked );
         this.Lbl_TP_externes.Location = new Point ( 3, 90 );
         this.Lbl_TP_externes.Name = "Lbl_TP_externes";
         this.Lbl_TP_externes.Size = new Size ( 133, 18 );
         this.Lbl_TP_externes.TabIndex = 216;
         this.Lbl_TP_externes.Text = "Présence de T.P. externes";
         // Row y=54 packs two values with a slash between them: Chx_primaire_TI spans x=136 to
         // 172, the slash 178 to 186, and Chx_calibre_courant 192 to 224, inside the panel's
         // 227-pixel width. Row y=108 repeats this pattern with Slash_TP and Chx_secondaire_TP.
         this.Slash_primaire_TI.Location = new Point ( 178, 54 );
         this.Slash_primaire_TI.Name = "Slash_primaire_TI";
         this.Slash_primaire_TI.Size = new Size ( 8, 18 );
         this.Slash_primaire_TI.TabIndex = 214;
         this.Slash_primaire_TI.Text = "/";
         this.Chx_calibre_courant.Location = new Point ( 192, 54 );
         this.Chx_calibre_courant.Name = "Chx_calibre_courant";
         this.Chx_calibre_courant.Size = new Size ( 32, 18 );
         this.Chx_calibre_courant.TabIndex = 213;
         // Three-digit numeric Tag, like its row neighbour Chx_primaire_TI ("424"), even though
         // the two sit on the same row.
         this.Chx_calibre_courant.Tag = "435";
         this.Chx_calibre_courant.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_calibre_courant_LinkClicked );
         this.Lbl_primaire_TI.Location = new Point ( 3, 54 );
         this.Lbl_primaire_TI.Name = "Lbl_primaire_TI";
         this.Lbl_primaire_TI.Size = new Size ( 130, 18 );
         this.Lbl_primaire_TI.TabIndex = 212;
         this.Lbl_primaire_TI.Text = "Primaire / Secondaire T.I.";
         this.Chx_primaire_TI.Location = new Point ( 136, 54 );
         this.Chx_primaire_TI.Name = "Chx_primaire_TI";
         this.Chx_primaire_TI.Size = new Size ( 36, 18 );
         this.Chx_primaire_TI.TabIndex = 211;
         this.Chx_primaire_TI.Tag = "424";
         this.Chx_primaire_TI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_primaire_TI_LinkClicked );
         // This slash sits at the same place on row 108 as the slash on row 54. It was added to
         // the panel before Chx_calibre_tension, which spans x=136 to 221 on the same row, so the
         // slash draws above it.
         this.Slash_TP.Location = new Point ( 178, 108 );
         this.Slash_TP.Name = "Slash_TP";
         this.Slash_TP.Size = new Size ( 8, 18 );
         this.Slash_TP.TabIndex = 0;
         this.Slash_TP.Text = "/";
         // Top data row at y=18, just under the 15-pixel header. Its 93-pixel width ends at x=229,
         // two pixels past the panel's 227-pixel width, so those two pixels are clipped.
         this.Chx_type_reseau.Location = new Point ( 136, 18 );
         this.Chx_type_reseau.Name = "Chx_type_reseau";
         this.Chx_type_reseau.Size = new Size ( 93, 18 );
         this.Chx_type_reseau.TabIndex = 110;
         this.Chx_type_reseau.Tag = "422";
         this.Chx_type_reseau.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_type_reseau_LinkClicked );
         // Second half of the y=108 pair, at x=192 like Chx_calibre_courant on row 54. It was
         // added before Chx_calibre_tension, so it draws above that overlapping link.
         this.Chx_secondaire_TP.Location = new Point ( 192, 108 );
         this.Chx_secondaire_TP.Name = "Chx_secondaire_TP";
         this.Chx_secondaire_TP.Size = new Size ( 32, 18 );
         this.Chx_secondaire_TP.TabIndex = 113;
         this.Chx_secondaire_TP.Tag = "428";
         this.Chx_secondaire_TP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_secondaire_TP_LinkClicked );
         // The 15x15 picture and the 227x15 header label both start at (0,0). The picture was
         // added to the panel first, so it stays on top, and clicks in that corner reach
         // Pic_reseau_elec_Click rather than the label. StretchImage scales whatever image is
         // assigned to 15x15; no image is assigned in this method.
         this.Pic_reseau_elec.Location = new Point ( 0, 0 );
         this.Pic_reseau_elec.Name = "Pic_reseau_elec";
         this.Pic_reseau_elec.Size = new Size ( 15, 15 );
         this.Pic_reseau_elec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.Pic_reseau_elec.TabIndex = 207;
         this.Pic_reseau_elec.TabStop = false;
         this.Pic_reseau_elec.Click += new System.EventHandler ( this.Pic_reseau_elec_Click );
         // Tahoma 9-point bold, centered across the full 227-pixel width, so the title stays
         // centered regardless of the corner icon.
         this.Lbl_reseau_elec.Font = new Font ( "Tahoma", 9F, FontStyle.Bold );
         this.Lbl_reseau_elec.Location = new Point ( 0, 0 );
         this.Lbl_reseau_elec.Name = "Lbl_reseau_elec";
         this.Lbl_reseau_elec.Size = new Size ( 227, 15 );
         this.Lbl_reseau_elec.TabIndex = 208;
         this.Lbl_reseau_elec.Text = "Réseau électrique";
         this.Lbl_reseau_elec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         this.Lbl_type_reseau.Location = new Point ( 3, 18 );
         this.Lbl_type_reseau.Name = "Lbl_type_reseau";
         this.Lbl_type_reseau.Size = new Size ( 100, 18 );
         this.Lbl_type_reseau.TabIndex = 209;
         this.Lbl_type_reseau.Text = "Type de réseau";
         // Row y=72, with the "A" unit label to its right and its caption at x=3. Its Tag "4" is
         // one of the panel's short numeric keys.
         this.Chx_cutoff_courant.Location = new Point ( 136, 72 );
         this.Chx_cutoff_courant.Name = "Chx_cutoff_courant";
         this.Chx_cutoff_courant.Size = new Size ( 42, 18 );
         this.Chx_cutoff_courant.TabIndex = 118;
         this.Chx_cutoff_courant.Tag = "4";
         this.Chx_cutoff_courant.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_cutoff_courant_LinkClicked );
         this.Lbl_cutoff_courant.Location = new Point ( 3, 72 );
         this.Lbl_cutoff_courant.Name = "Lbl_cutoff_courant";
         this.Lbl_cutoff_courant.Size = new Size ( 109, 18 );
         this.Lbl_cutoff_courant.TabIndex = 204;
         this.Lbl_cutoff_courant.Text = "Cutoff entrée courant";
         // Chx_primaire_TP and Chx_calibre_tension both start at (136,108) and both are visible by
         // default. Chx_primaire_TP was added to the panel earlier, so it draws on top.
         // Chx_calibre_tension is also covered by Slash_TP and Chx_secondaire_TP, which it passes
         // under up to x=221.
         this.Chx_primaire_TP.Location = new Point ( 136, 108 );
         this.Chx_primaire_TP.Name = "Chx_primaire_TP";
         this.Chx_primaire_TP.Size = new Size ( 46, 18 );
         this.Chx_primaire_TP.TabIndex = 112;
         this.Chx_primaire_TP.Tag = "8";
         this.Chx_primaire_TP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_primaire_TP_LinkClicked );
         // Last child added to the panel, so it sits lowest in the z-order. Clicks land on it only
         // where the three controls above it on row 108 do not cover it.
         this.Chx_calibre_tension.Location = new Point ( 136, 108 );
         this.Chx_calibre_tension.Name = "Chx_calibre_tension";
         this.Chx_calibre_tension.Size = new Size ( 85, 18 );
         this.Chx_calibre_tension.TabIndex = 217;
         this.Chx_calibre_tension.Tag = "431";
         this.Chx_calibre_tension.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_calibre_tension_LinkClicked );
         // Panel at (316,330), 227 by 146. Rows run from y=18 to 108, so the last ends at 126,
         // leaving 20 pixels spare. As in the other panels, the corner picture is added before the
         // header label and so stays above it.
         this.Pnl_identif_sorties.BackColor = System.Drawing.Color.Cornsilk;
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_calcul_freq );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_calcul_freq );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_nbre_SI_SA );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_unite_filtre_SA );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_LED_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_LED_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_memo_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_memo_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_relais_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_relais_alarme );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_filtre_SA );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_filtre_SA );
         this.Pnl_identif_sorties.Controls.Add ( this.Pic_identif_sorties );
         this.Pnl_identif_sorties.Controls.Add ( this.Chx_nbre_SA_SI );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_nbre_SA_SI );
         this.Pnl_identif_sorties.Controls.Add ( this.Lbl_identif_sorties );
         this.Pnl_identif_sorties.Location = new Point ( 316, 330 );
         this.Pnl_identif_sorties.Name = "Pnl_identif_sorties";
         this.Pnl_identif_sorties.Size = new Size ( 227, 146 );
         this.Pnl_identif_sorties.TabIndex = 23;
         this.Pnl_identif_sorties.Visible = false;
         // The value column on this panel starts at x=125, not at x=136 as on the network panel.
         // Captions here are up to 128 wide, so they reach x=131 and run under the values' first
         // pixels.
         this.Chx_calcul_freq.Location = new Point ( 125, 18 );
         this.Chx_calcul_freq.Name = "Chx_calcul_freq";
         this.Chx_calcul_freq.Size = new Size ( 50, 18 );
         this.Chx_calcul_freq.TabIndex = 236;
         this.Chx_calcul_freq.Tag = "433";
         this.Chx_calcul_freq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_calcul_freq_LinkClicked );
         this.Lbl_calcul_freq.Location = new Point ( 3, 18 );
         this.Lbl_calcul_freq.Name = "Lbl_calcul_freq";
         this.Lbl_calcul_freq.Size = new Size ( 120, 18 );
         this.Lbl_calcul_freq.TabIndex = 237;
         this.Lbl_calcul_freq.Text = "Mesure de la fréquence";
         // Hidden, with no click handler. It sits off the row grid at (12,47), spanning y=47 to 65
         // across the captions of rows 36 and 54. While hidden it neither draws nor takes clicks.
         // Its initial text matches Chx_nbre_SA_SI, but its Tag is "418" instead of "416".
         this.Chx_nbre_SI_SA.Location = new Point ( 12, 47 );
         this.Chx_nbre_SI_SA.Name = "Chx_nbre_SI_SA";
         this.Chx_nbre_SI_SA.Size = new Size ( 86, 18 );
         this.Chx_nbre_SI_SA.TabIndex = 229;
         this.Chx_nbre_SI_SA.TabStop = true;
         this.Chx_nbre_SI_SA.Tag = "418";
         this.Chx_nbre_SI_SA.Text = "3 SA / 0 SI";
         this.Chx_nbre_SI_SA.Visible = false;
         // "s" unit for the filter value on row y=54. This label was added to the panel before
         // Chx_filtre_SA, so where the two meet, near x=149 to 154, the label draws on top.
         this.Lbl_unite_filtre_SA.AutoSize = true;
         this.Lbl_unite_filtre_SA.Location = new Point ( 149, 54 );
         this.Lbl_unite_filtre_SA.Name = "Lbl_unite_filtre_SA";
         this.Lbl_unite_filtre_SA.Size = new Size ( 12, 13 );
         this.Lbl_unite_filtre_SA.TabIndex = 228;
         this.Lbl_unite_filtre_SA.Text = "s";
         // Bottom row at y=108. The link is focusable by Tab and starts with the text "Allumée"
         // until code replaces it.
         this.Chx_LED_alarme.Location = new Point ( 125, 108 );
         this.Chx_LED_alarme.Name = "Chx_LED_alarme";
         this.Chx_LED_alarme.Size = new Size ( 86, 18 );
         this.Chx_LED_alarme.TabIndex = 86;
         this.Chx_LED_alarme.TabStop = true;
         this.Chx_LED_alarme.Tag = "442";
         this.Chx_LED_alarme.Text = "Allumée";
         this.Chx_LED_alarme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_LED_alarme_LinkClicked );
         this.Lbl_LED_alarme.Location = new Point ( 3, 108 );
         this.Lbl_LED_alarme.Name = "Lbl_LED_alarme";
         this.Lbl_LED_alarme.Size = new Size ( 128, 18 );
         this.Lbl_LED_alarme.TabIndex = 87;
         this.Lbl_LED_alarme.Text = "Etat des LED en alarme";
         // Row y=90. No TabStop or Text is set here, so both keep whatever values the control
         // already has.
         this.Chx_memo_alarme.Location = new Point ( 125, 90 );
         this.Chx_memo_alarme.Name = "Chx_memo_alarme";
         this.Chx_memo_alarme.Size = new Size ( 86, 18 );
         this.Chx_memo_alarme.TabIndex = 84;
         this.Chx_memo_alarme.Tag = "439";
         this.Chx_memo_alarme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_memo_alarme_LinkClicked );
         this.Lbl_memo_alarme.Location = new Point ( 3, 90 );
         this.Lbl_memo_alarme.Name = "Lbl_memo_alarme";
         this.Lbl_memo_alarme.Size = new Size ( 128, 18 );
         this.Lbl_memo_alarme.TabIndex = 85;
         this.Lbl_memo_alarme.Text = "Mémorisation alarmes";
         // Row y=72. At 98 wide it is the widest value on this panel and ends at x=223.
         this.Chx_relais_alarme.Location = new Point ( 125, 72 );
         this.Chx_relais_alarme.Name = "Chx_relais_alarme";
         this.Chx_relais_alarme.Size = new Size ( 98, 18 );
         this.Chx_relais_alarme.TabIndex = 82;
         this.Chx_relais_alarme.TabStop = true;
         this.Chx_relais_alarme.Tag = "438";
         this.Chx_relais_alarme.Text = "Bobine non excitée";
         this.Chx_relais_alarme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_relais_alarme_LinkClicked );
         this.Lbl_relais_alarme.Location = new Point ( 3, 72 );
         this.Lbl_relais_alarme.Name = "Lbl_relais_alarme";
         this.Lbl_relais_alarme.Size = new Size ( 128, 18 );
         this.Lbl_relais_alarme.TabIndex = 83;
         this.Lbl_relais_alarme.Text = "Etat relais en alarme";
         // Row y=54. The initial text "5.5" shows until code sets the value; the "s" label beside
         // it supplies the unit.
         this.Chx_filtre_SA.Location = new Point ( 125, 54 );
         this.Chx_filtre_SA.Name = "Chx_filtre_SA";
         this.Chx_filtre_SA.Size = new Size ( 29, 18 );
         this.Chx_filtre_SA.TabIndex = 80;
         this.Chx_filtre_SA.TabStop = true;
         this.Chx_filtre_SA.Tag = "436";
         this.Chx_filtre_SA.Text = "5.5";
         this.Chx_filtre_SA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_filtre_SA_LinkClicked );
         this.Lbl_filtre_SA.Location = new Point ( 3, 54 );
         this.Lbl_filtre_SA.Name = "Lbl_filtre_SA";
         this.Lbl_filtre_SA.Size = new Size ( 128, 18 );
         this.Lbl_filtre_SA.TabIndex = 81;
         this.Lbl_filtre_SA.Text = "Filtre numérique des SA";
         // Same corner-icon arrangement as the other panels: added before Lbl_identif_sorties, so
         // it draws above the header and receives the clicks at (0,0).
         this.Pic_identif_sorties.Location = new Point ( 0, 0 );
         this.Pic_identif_sorties.Name = "Pic_identif_sorties";
         this.Pic_identif_sorties.Size = new Size ( 15, 15 );
         this.Pic_identif_sorties.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.Pic_identif_sorties.TabIndex = 0;
         this.Pic_identif_sorties.TabStop = false;
         this.Pic_identif_sorties.Click += new System.EventHandler ( this.Pic_identif_sorties_Click );
         // Visible selector on row y=36. Its hidden counterpart Chx_nbre_SI_SA starts with the
         // same text, but the two have different Tags.
         this.Chx_nbre_SA_SI.Location = new Point ( 125, 36 );
         this.Chx_nbre_SA_SI.Name = "Chx_nbre_SA_SI";
         this.Chx_nbre_SA_SI.Size = new Size ( 86, 18 );
         this.Chx_nbre_SA_SI.TabIndex = 74;
         this.Chx_nbre_SA_SI.TabStop = true;
         this.Chx_nbre_SA_SI.Tag = "416";
         this.Chx_nbre_SA_SI.Text = "3 SA / 0 SI";
         this.Chx_nbre_SA_SI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_nbre_SA_SI_LinkClicked );
         this.Lbl_nbre_SA_SI.Location = new Point ( 3, 36 );
         this.Lbl_nbre_SA_SI.Name = "Lbl_nbre_SA_SI";
         this.Lbl_nbre_SA_SI.Size = new Size ( 100, 18 );
         this.Lbl_nbre_SA_SI.TabIndex = 78;
         this.Lbl_nbre_SA_SI.Text = "Nombre de SA / SI";
         // The header reads "Paramètres communs" although the panel's field is named for output
         // identification; the visible text is what the user sees.
         this.Lbl_identif_sorties.Font = new Font ( "Tahoma", 9F, FontStyle.Bold );
         this.Lbl_identif_sorties.Location = new Point ( 0, 0 );
         this.Lbl_identif_sorties.Name = "Lbl_identif_sorties";
         this.Lbl_identif_sorties.Size = new Size ( 227, 15 );
         this.Lbl_identif_sorties.TabIndex = 79;
         this.Lbl_identif_sorties.Text = "Paramètres communs";
         this.Lbl_identif_sorties.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // Panel for output SA2 at (2,465), 227 by 183. Rows run from y=18 to 162, so the last one
         // ends at 180. Pnl_SA3 below uses identical inner coordinates and sizes, so a layout
         // change made to one panel is not carried over to the other.
         this.Pnl_SA2.BackColor = System.Drawing.Color.Cornsilk;
         this.Pnl_SA2.Controls.Add ( this.Lbl_unité_segment_sortie_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_unité_segment_entree_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_segment_sortie_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_segment_sortie_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_segment_entree_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_segment_entree_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_pente_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_pente_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_virgule_fin_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_expo_fin_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_valeur_fin_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_fin_echelle_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_LC_fin_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_virgule_deb_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_expo_deb_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_valeur_deb_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_debut_echelle_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_LC_deb_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_affectation_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Pic_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_calibre_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_calibre_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Lbl_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_affectation_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_famille_affectations_SA2 );
         this.Pnl_SA2.Controls.Add ( this.Chx_calibre_tt_SA2 );
         this.Pnl_SA2.Location = new Point ( 2, 465 );
         this.Pnl_SA2.Name = "Pnl_SA2";
         this.Pnl_SA2.Size = new Size ( 227, 183 );
         this.Pnl_SA2.TabIndex = 24;
         this.Pnl_SA2.Visible = false;
         // Unit captions at x=154, right of the segment value links at x=108. Those links are 32
         // and 46 wide, ending at 140 and 154, so the units never overlap them. The initial units
         // are "mA" for output and "MVAr" for input.
         this.Lbl_unité_segment_sortie_SA2.Location = new Point ( 154, 162 );
         this.Lbl_unité_segment_sortie_SA2.Name = "Lbl_unité_segment_sortie_SA2";
         this.Lbl_unité_segment_sortie_SA2.Size = new Size ( 48, 18 );
         this.Lbl_unité_segment_sortie_SA2.TabIndex = 147;
         this.Lbl_unité_segment_sortie_SA2.Text = "mA";
         this.Lbl_unité_segment_entree_SA2.Location = new Point ( 154, 144 );
         this.Lbl_unité_segment_entree_SA2.Name = "Lbl_unité_segment_entree_SA2";
         this.Lbl_unité_segment_entree_SA2.Size = new Size ( 48, 18 );
         this.Lbl_unité_segment_entree_SA2.TabIndex = 146;
         this.Lbl_unité_segment_entree_SA2.Text = "MVAr";
         this.Lbl_segment_sortie_SA2.Location = new Point ( 3, 162 );
         this.Lbl_segment_sortie_SA2.Name = "Lbl_segment_sortie_SA2";
         this.Lbl_segment_sortie_SA2.Size = new Size ( 82, 18 );
         this.Lbl_segment_sortie_SA2.TabIndex = 144;
         this.Lbl_segment_sortie_SA2.Text = "Valeur de sortie";
         // The segment Tags on this panel are "24" for output and "20" for input. On Pnl_SA3 the
         // same pair is "32" and "28", each 8 higher.
         this.Chx_segment_sortie_SA2.Location = new Point ( 108, 162 );
         this.Chx_segment_sortie_SA2.Name = "Chx_segment_sortie_SA2";
         this.Chx_segment_sortie_SA2.Size = new Size ( 32, 18 );
         this.Chx_segment_sortie_SA2.TabIndex = 143;
         this.Chx_segment_sortie_SA2.TabStop = true;
         this.Chx_segment_sortie_SA2.Tag = "24";
         this.Chx_segment_sortie_SA2.Text = "5";
         this.Chx_segment_sortie_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_segment_sortie_SA2_LinkClicked );
         // Input segment value on row 144. Its initial text "-19.999" is replaced when code fills
         // in the configured value.
         this.Chx_segment_entree_SA2.Location = new Point ( 108, 144 );
         this.Chx_segment_entree_SA2.Name = "Chx_segment_entree_SA2";
         this.Chx_segment_entree_SA2.Size = new Size ( 46, 18 );
         this.Chx_segment_entree_SA2.TabIndex = 142;
         this.Chx_segment_entree_SA2.TabStop = true;
         this.Chx_segment_entree_SA2.Tag = "20";
         this.Chx_segment_entree_SA2.Text = "-19.999";
         this.Chx_segment_entree_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_segment_entree_SA2_LinkClicked );
         this.Lbl_segment_entree_SA2.Location = new Point ( 3, 144 );
         this.Lbl_segment_entree_SA2.Name = "Lbl_segment_entree_SA2";
         this.Lbl_segment_entree_SA2.Size = new Size ( 82, 18 );
         this.Lbl_segment_entree_SA2.TabIndex = 140;
         this.Lbl_segment_entree_SA2.Text = "Valeur d'entrée";
         // Slope selector on row 126, 111 wide. The initial text "Segmenté" matches the two
         // segment rows beneath it.
         this.Chx_pente_SA2.Location = new Point ( 108, 126 );
         this.Chx_pente_SA2.Name = "Chx_pente_SA2";
         this.Chx_pente_SA2.Size = new Size ( 111, 18 );
         this.Chx_pente_SA2.TabIndex = 137;
         this.Chx_pente_SA2.TabStop = true;
         // The Tags of the calibre, begin and end links and the slope all share the prefix 514,
         // with suffixes -1 to -4, and the hidden Chx_calibre_tt_SA2 carries the bare "514". Code
         // that splits a Tag on the dash sees the same first part for all five.
         this.Chx_pente_SA2.Tag = "514-4";
         this.Chx_pente_SA2.Text = "Segmenté";
         this.Chx_pente_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_pente_SA2_LinkClicked );
         this.Lbl_pente_SA2.Location = new Point ( 3, 126 );
         this.Lbl_pente_SA2.Name = "Lbl_pente_SA2";
         this.Lbl_pente_SA2.Size = new Size ( 82, 18 );
         this.Lbl_pente_SA2.TabIndex = 138;
         this.Lbl_pente_SA2.Text = "Pente";
         // End-of-scale group: this decimal-point link shares row 90 with the caption
         // Lbl_fin_echelle_SA2. The value (x=108) and exponent (x=154) links sit one row lower at
         // y=108, and since 108+46=154 those two abut exactly.
         this.Chx_virgule_fin_SA2.Location = new Point ( 108, 90 );
         this.Chx_virgule_fin_SA2.Name = "Chx_virgule_fin_SA2";
         this.Chx_virgule_fin_SA2.Size = new Size ( 46, 18 );
         this.Chx_virgule_fin_SA2.TabIndex = 135;
         this.Chx_virgule_fin_SA2.TabStop = true;
         this.Chx_virgule_fin_SA2.Tag = "521";
         this.Chx_virgule_fin_SA2.Text = "X . XXX";
         this.Chx_virgule_fin_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_virgule_fin_SA2_LinkClicked );
         // Exponent link whose initial text is two spaces, so at start it shows no visible
         // characters while still occupying 39 pixels and accepting clicks.
         this.Chx_expo_fin_SA2.Location = new Point ( 154, 108 );
         this.Chx_expo_fin_SA2.Name = "Chx_expo_fin_SA2";
         this.Chx_expo_fin_SA2.Size = new Size ( 39, 18 );
         this.Chx_expo_fin_SA2.TabIndex = 134;
         this.Chx_expo_fin_SA2.TabStop = true;
         this.Chx_expo_fin_SA2.Tag = "520";
         this.Chx_expo_fin_SA2.Text = "  ";
         this.Chx_expo_fin_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_expo_fin_SA2_LinkClicked );
         // The initial text "-19999. " shows until code writes the real end-of-scale value.
         this.Chx_valeur_fin_SA2.Location = new Point ( 108, 108 );
         this.Chx_valeur_fin_SA2.Name = "Chx_valeur_fin_SA2";
         this.Chx_valeur_fin_SA2.Size = new Size ( 46, 18 );
         this.Chx_valeur_fin_SA2.TabIndex = 132;
         this.Chx_valeur_fin_SA2.TabStop = true;
         this.Chx_valeur_fin_SA2.Tag = "522";
         this.Chx_valeur_fin_SA2.Text = "-19999. ";
         this.Chx_valeur_fin_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_valeur_fin_SA2_LinkClicked );
         this.Lbl_fin_echelle_SA2.Location = new Point ( 3, 90 );
         this.Lbl_fin_echelle_SA2.Name = "Lbl_fin_echelle_SA2";
         this.Lbl_fin_echelle_SA2.Size = new Size ( 82, 18 );
         this.Lbl_fin_echelle_SA2.TabIndex = 133;
         this.Lbl_fin_echelle_SA2.Text = "Fin d'échelle";
         // Starts at (154,108), the same spot as Chx_expo_fin_SA2, and both are visible by
         // default. Chx_expo_fin_SA2 was added to the panel earlier, so it draws on top. Its
         // 39-pixel width covers only x=154 to 193 of this link's 65-pixel span, leaving x=193 to
         // 219 of this link exposed.
         this.Chx_LC_fin_SA2.Location = new Point ( 154, 108 );
         this.Chx_LC_fin_SA2.Name = "Chx_LC_fin_SA2";
         this.Chx_LC_fin_SA2.Size = new Size ( 65, 18 );
         this.Chx_LC_fin_SA2.TabIndex = 136;
         this.Chx_LC_fin_SA2.TabStop = true;
         this.Chx_LC_fin_SA2.Tag = "514-3";
         this.Chx_LC_fin_SA2.Text = "xxx";
         this.Chx_LC_fin_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_LC_fin_SA2_LinkClicked );
         // Begin-of-scale group mirrors the end group 36 pixels higher. The decimal-point link is
         // on row 54 beside the caption, with the value and exponent on row 72.
         this.Chx_virgule_deb_SA2.Location = new Point ( 108, 54 );
         this.Chx_virgule_deb_SA2.Name = "Chx_virgule_deb_SA2";
         this.Chx_virgule_deb_SA2.Size = new Size ( 46, 18 );
         this.Chx_virgule_deb_SA2.TabIndex = 130;
         this.Chx_virgule_deb_SA2.TabStop = true;
         this.Chx_virgule_deb_SA2.Tag = "517";
         this.Chx_virgule_deb_SA2.Text = "X . XXX";
         this.Chx_virgule_deb_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_virgule_deb_SA2_LinkClicked );
         // Shares (154,72) with Chx_LC_deb_SA2. It was added to the panel first, so it draws above
         // that link's left 39 pixels.
         this.Chx_expo_deb_SA2.Location = new Point ( 154, 72 );
         this.Chx_expo_deb_SA2.Name = "Chx_expo_deb_SA2";
         this.Chx_expo_deb_SA2.Size = new Size ( 39, 18 );
         this.Chx_expo_deb_SA2.TabIndex = 129;
         this.Chx_expo_deb_SA2.TabStop = true;
         this.Chx_expo_deb_SA2.Tag = "516";
         this.Chx_expo_deb_SA2.Text = "  ";
         this.Chx_expo_deb_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_expo_deb_SA2_LinkClicked );
         this.Chx_valeur_deb_SA2.Location = new Point ( 108, 72 );
         this.Chx_valeur_deb_SA2.Name = "Chx_valeur_deb_SA2";
         this.Chx_valeur_deb_SA2.Size = new Size ( 46, 18 );
         this.Chx_valeur_deb_SA2.TabIndex = 127;
         this.Chx_valeur_deb_SA2.TabStop = true;
         this.Chx_valeur_deb_SA2.Tag = "518";
         this.Chx_valeur_deb_SA2.Text = "-19999. ";
         this.Chx_valeur_deb_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_valeur_deb_SA2_LinkClicked );
         this.Lbl_debut_echelle_SA2.Location = new Point ( 3, 54 );
         this.Lbl_debut_echelle_SA2.Name = "Lbl_debut_echelle_SA2";
         this.Lbl_debut_echelle_SA2.Size = new Size ( 82, 18 );
         this.Lbl_debut_echelle_SA2.TabIndex = 128;
         this.Lbl_debut_echelle_SA2.Text = "Début d'échelle";
         // Overlaps Chx_expo_deb_SA2 exactly as Chx_LC_fin_SA2 overlaps the end exponent; only its
         // part from x=193 to 219 is not covered.
         this.Chx_LC_deb_SA2.Location = new Point ( 154, 72 );
         this.Chx_LC_deb_SA2.Name = "Chx_LC_deb_SA2";
         this.Chx_LC_deb_SA2.Size = new Size ( 65, 18 );
         this.Chx_LC_deb_SA2.TabIndex = 131;
         this.Chx_LC_deb_SA2.TabStop = true;
         this.Chx_LC_deb_SA2.Tag = "514-1";
         this.Chx_LC_deb_SA2.Text = "xxx";
         this.Chx_LC_deb_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_LC_deb_SA2_LinkClicked );
         this.Lbl_affectation_SA2.Location = new Point ( 3, 18 );
         this.Lbl_affectation_SA2.Name = "Lbl_affectation_SA2";
         this.Lbl_affectation_SA2.Size = new Size ( 82, 18 );
         this.Lbl_affectation_SA2.TabIndex = 108;
         this.Lbl_affectation_SA2.Text = "Affectation";
         // Corner picture above Lbl_SA2, which is 18 tall on this panel rather than 15. The first
         // row at y=18 therefore starts exactly where the header ends.
         this.Pic_SA2.Location = new Point ( 0, 0 );
         this.Pic_SA2.Name = "Pic_SA2";
         this.Pic_SA2.Size = new Size ( 15, 15 );
         this.Pic_SA2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.Pic_SA2.TabIndex = 109;
         this.Pic_SA2.TabStop = false;
         this.Pic_SA2.Click += new System.EventHandler ( this.Pic_SA2_Click );
         // Calibre selector on row 36, with the initial text "4 / 20 mA". Its Tag "514-2" belongs
         // to the shared 514 family.
         this.Chx_calibre_SA2.Location = new Point ( 108, 36 );
         this.Chx_calibre_SA2.Name = "Chx_calibre_SA2";
         this.Chx_calibre_SA2.Size = new Size ( 111, 18 );
         this.Chx_calibre_SA2.TabIndex = 72;
         this.Chx_calibre_SA2.TabStop = true;
         this.Chx_calibre_SA2.Tag = "514-2";
         this.Chx_calibre_SA2.Text = "4 / 20 mA";
         this.Chx_calibre_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_calibre_SA2_LinkClicked );
         this.Lbl_calibre_SA2.Location = new Point ( 3, 36 );
         this.Lbl_calibre_SA2.Name = "Lbl_calibre_SA2";
         this.Lbl_calibre_SA2.Size = new Size ( 82, 18 );
         this.Lbl_calibre_SA2.TabIndex = 115;
         this.Lbl_calibre_SA2.Text = "Calibre";
         this.Lbl_SA2.Font = new Font ( "Tahoma", 9F, FontStyle.Bold );
         this.Lbl_SA2.Location = new Point ( 0, 0 );
         this.Lbl_SA2.Name = "Lbl_SA2";
         this.Lbl_SA2.Size = new Size ( 227, 18 );
         this.Lbl_SA2.TabIndex = 116;
         this.Lbl_SA2.Text = "Sortie analogique 2";
         this.Lbl_SA2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // Three controls sit on row y=18: this visible link at x=108, the hidden
         // Chx_famille_affectations_SA2 at the same spot, and the hidden Chx_calibre_tt_SA2 at
         // x=110. Only this link shows at start. Whichever of the hidden ones is made visible
         // stacks according to add order, with this link added first and so on top.
         this.Chx_affectation_SA2.Location = new Point ( 108, 18 );
         this.Chx_affectation_SA2.Name = "Chx_affectation_SA2";
         this.Chx_affectation_SA2.Size = new Size ( 116, 18 );
         this.Chx_affectation_SA2.TabIndex = 94;
         this.Chx_affectation_SA2.TabStop = true;
         this.Chx_affectation_SA2.Tag = "515";
         this.Chx_affectation_SA2.Text = "Puissance réactive";
         this.Chx_affectation_SA2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_affectation_SA2_LinkClicked );
         // Hidden and given no click handler here. Its Tag "515-1" extends the bare "515" used by
         // Chx_affectation_SA2.
         this.Chx_famille_affectations_SA2.Location = new Point ( 108, 18 );
         this.Chx_famille_affectations_SA2.Name = "Chx_famille_affectations_SA2";
         this.Chx_famille_affectations_SA2.Size = new Size ( 111, 18 );
         this.Chx_famille_affectations_SA2.TabIndex = 145;
         this.Chx_famille_affectations_SA2.Tag = "515-1";
         this.Chx_famille_affectations_SA2.Visible = false;
         // Hidden, with no click handler. Its two-pixel offset from x=108 is the only layout
         // difference from the link it shares the row with.
         this.Chx_calibre_tt_SA2.Location = new Point ( 110, 18 );
         this.Chx_calibre_tt_SA2.Name = "Chx_calibre_tt_SA2";
         this.Chx_calibre_tt_SA2.Size = new Size ( 111, 18 );
         this.Chx_calibre_tt_SA2.TabIndex = 233;
         this.Chx_calibre_tt_SA2.Tag = "514";
         this.Chx_calibre_tt_SA2.Visible = false;
         // Panel for output SA3 at (2,276). 276+183=459 puts its bottom 6 pixels above Pnl_SA2 at
         // y=465. Its children copy SA2's positions and sizes one for one.
         this.Pnl_SA3.BackColor = System.Drawing.Color.Cornsilk;
         this.Pnl_SA3.Controls.Add ( this.Lbl_unité_segment_sortie_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_unité_segment_entree_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_segment_sortie_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_segment_sortie_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_segment_entree_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_segment_entree_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_pente_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_pente_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_virgule_fin_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_expo_fin_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_valeur_fin_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_fin_echelle_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_LC_fin_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_virgule_deb_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_expo_deb_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_valeur_deb_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_debut_echelle_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_LC_deb_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_affectation_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Pic_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_calibre_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_calibre_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Lbl_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_affectation_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_famille_affectations_SA3 );
         this.Pnl_SA3.Controls.Add ( this.Chx_calibre_tt_SA3 );
         this.Pnl_SA3.Location = new Point ( 2, 276 );
         this.Pnl_SA3.Name = "Pnl_SA3";
         this.Pnl_SA3.Size = new Size ( 227, 183 );
         this.Pnl_SA3.TabIndex = 25;
         this.Pnl_SA3.Visible = false;
         this.Lbl_unité_segment_sortie_SA3.Location = new Point ( 154, 162 );
         this.Lbl_unité_segment_sortie_SA3.Name = "Lbl_unité_segment_sortie_SA3";
         this.Lbl_unité_segment_sortie_SA3.Size = new Size ( 48, 18 );
         this.Lbl_unité_segment_sortie_SA3.TabIndex = 147;
         this.Lbl_unité_segment_sortie_SA3.Text = "mA";
         this.Lbl_unité_segment_entree_SA3.Location = new Point ( 154, 144 );
         this.Lbl_unité_segment_entree_SA3.Name = "Lbl_unité_segment_entree_SA3";
         this.Lbl_unité_segment_entree_SA3.Size = new Size ( 48, 18 );
         this.Lbl_unité_segment_entree_SA3.TabIndex = 146;
         this.Lbl_unité_segment_entree_SA3.Text = "MVAr";
         this.Lbl_segment_sortie_SA3.Location = new Point ( 3, 162 );
         this.Lbl_segment_sortie_SA3.Name = "Lbl_segment_sortie_SA3";
         this.Lbl_segment_sortie_SA3.Size = new Size ( 82, 18 );
         this.Lbl_segment_sortie_SA3.TabIndex = 144;
         this.Lbl_segment_sortie_SA3.Text = "Valeur de sortie";
         this.Chx_segment_sortie_SA3.Location = new Point ( 108, 162 );
         this.Chx_segment_sortie_SA3.Name = "Chx_segment_sortie_SA3";
         this.Chx_segment_sortie_SA3.Size = new Size ( 32, 18 );
         this.Chx_segment_sortie_SA3.TabIndex = 143;
         this.Chx_segment_sortie_SA3.TabStop = true;
         // SA3 keys follow SA2's with fixed offsets: the segment Tags are 8 higher ("32" and "28"
         // against "24" and "20"), and each three-digit key is 10 higher, for example "525"
         // against "515".
         this.Chx_segment_sortie_SA3.Tag = "32";
         this.Chx_segment_sortie_SA3.Text = "5";
         this.Chx_segment_sortie_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_segment_sortie_SA3_LinkClicked );
         this.Chx_segment_entree_SA3.Location = new Point ( 108, 144 );
         this.Chx_segment_entree_SA3.Name = "Chx_segment_entree_SA3";
         this.Chx_segment_entree_SA3.Size = new Size ( 46, 18 );
         this.Chx_segment_entree_SA3.TabIndex = 142;
         this.Chx_segment_entree_SA3.TabStop = true;
         this.Chx_segment_entree_SA3.Tag = "28";
         this.Chx_segment_entree_SA3.Text = "-19.999";
         this.Chx_segment_entree_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_segment_entree_SA3_LinkClicked );
         this.Lbl_segment_entree_SA3.Location = new Point ( 3, 144 );
         this.Lbl_segment_entree_SA3.Name = "Lbl_segment_entree_SA3";
         this.Lbl_segment_entree_SA3.Size = new Size ( 82, 18 );
         this.Lbl_segment_entree_SA3.TabIndex = 140;
         this.Lbl_segment_entree_SA3.Text = "Valeur d'entrée";
         this.Chx_pente_SA3.Location = new Point ( 108, 126 );
         this.Chx_pente_SA3.Name = "Chx_pente_SA3";
         this.Chx_pente_SA3.Size = new Size ( 111, 18 );
         this.Chx_pente_SA3.TabIndex = 137;
         this.Chx_pente_SA3.TabStop = true;
         // This panel's shared-prefix family is 524 with suffixes -1 to -4, plus the bare "524" on
         // the hidden Chx_calibre_tt_SA3, parallel to SA2's 514 family.
         this.Chx_pente_SA3.Tag = "524-4";
         this.Chx_pente_SA3.Text = "Segmenté";
         this.Chx_pente_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_pente_SA3_LinkClicked );
         this.Lbl_pente_SA3.Location = new Point ( 3, 126 );
         this.Lbl_pente_SA3.Name = "Lbl_pente_SA3";
         this.Lbl_pente_SA3.Size = new Size ( 82, 18 );
         this.Lbl_pente_SA3.TabIndex = 138;
         this.Lbl_pente_SA3.Text = "Pente";
         this.Chx_virgule_fin_SA3.Location = new Point ( 108, 90 );
         this.Chx_virgule_fin_SA3.Name = "Chx_virgule_fin_SA3";
         this.Chx_virgule_fin_SA3.Size = new Size ( 46, 18 );
         this.Chx_virgule_fin_SA3.TabIndex = 135;
         this.Chx_virgule_fin_SA3.TabStop = true;
         this.Chx_virgule_fin_SA3.Tag = "531";
         this.Chx_virgule_fin_SA3.Text = "X . XXX";
         this.Chx_virgule_fin_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_virgule_fin_SA3_LinkClicked );
         this.Chx_expo_fin_SA3.Location = new Point ( 154, 108 );
         this.Chx_expo_fin_SA3.Name = "Chx_expo_fin_SA3";
         this.Chx_expo_fin_SA3.Size = new Size ( 39, 18 );
         this.Chx_expo_fin_SA3.TabIndex = 134;
         this.Chx_expo_fin_SA3.TabStop = true;
         this.Chx_expo_fin_SA3.Tag = "530";
         this.Chx_expo_fin_SA3.Text = "  ";
         this.Chx_expo_fin_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_expo_fin_SA3_LinkClicked );
         this.Chx_valeur_fin_SA3.Location = new Point ( 108, 108 );
         this.Chx_valeur_fin_SA3.Name = "Chx_valeur_fin_SA3";
         this.Chx_valeur_fin_SA3.Size = new Size ( 46, 18 );
         this.Chx_valeur_fin_SA3.TabIndex = 132;
         this.Chx_valeur_fin_SA3.TabStop = true;
         this.Chx_valeur_fin_SA3.Tag = "532";
         this.Chx_valeur_fin_SA3.Text = "-19999. ";
         this.Chx_valeur_fin_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_valeur_fin_SA3_LinkClicked );
         this.Lbl_fin_echelle_SA3.Location = new Point ( 3, 90 );
         this.Lbl_fin_echelle_SA3.Name = "Lbl_fin_echelle_SA3";
         this.Lbl_fin_echelle_SA3.Size = new Size ( 82, 18 );
         this.Lbl_fin_echelle_SA3.TabIndex = 133;
         this.Lbl_fin_echelle_SA3.Text = "Fin d'échelle";
         // Same overlap as on SA2: Chx_expo_fin_SA3 was added first and covers x=154 to 193 of
         // this link at (154,108).
         this.Chx_LC_fin_SA3.Location = new Point ( 154, 108 );
         this.Chx_LC_fin_SA3.Name = "Chx_LC_fin_SA3";
         this.Chx_LC_fin_SA3.Size = new Size ( 65, 18 );
         this.Chx_LC_fin_SA3.TabIndex = 136;
         this.Chx_LC_fin_SA3.TabStop = true;
         this.Chx_LC_fin_SA3.Tag = "524-3";
         this.Chx_LC_fin_SA3.Text = "xxx";
         this.Chx_LC_fin_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_LC_fin_SA3_LinkClicked );
         this.Chx_virgule_deb_SA3.Location = new Point ( 108, 54 );
         this.Chx_virgule_deb_SA3.Name = "Chx_virgule_deb_SA3";
         this.Chx_virgule_deb_SA3.Size = new Size ( 46, 18 );
         this.Chx_virgule_deb_SA3.TabIndex = 130;
         this.Chx_virgule_deb_SA3.TabStop = true;
         this.Chx_virgule_deb_SA3.Tag = "527";
         this.Chx_virgule_deb_SA3.Text = "X . XXX";
         this.Chx_virgule_deb_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_virgule_deb_SA3_LinkClicked );
         this.Chx_expo_deb_SA3.Location = new Point ( 154, 72 );
         this.Chx_expo_deb_SA3.Name = "Chx_expo_deb_SA3";
         this.Chx_expo_deb_SA3.Size = new Size ( 39, 18 );
         this.Chx_expo_deb_SA3.TabIndex = 129;
         this.Chx_expo_deb_SA3.TabStop = true;
         this.Chx_expo_deb_SA3.Tag = "526";
         this.Chx_expo_deb_SA3.Text = "  ";
         this.Chx_expo_deb_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_expo_deb_SA3_LinkClicked );
         this.Chx_valeur_deb_SA3.Location = new Point ( 108, 72 );
         this.Chx_valeur_deb_SA3.Name = "Chx_valeur_deb_SA3";
         this.Chx_valeur_deb_SA3.Size = new Size ( 46, 18 );
         this.Chx_valeur_deb_SA3.TabIndex = 127;
         this.Chx_valeur_deb_SA3.TabStop = true;
         this.Chx_valeur_deb_SA3.Tag = "528";
         this.Chx_valeur_deb_SA3.Text = "-19999. ";
         this.Chx_valeur_deb_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_valeur_deb_SA3_LinkClicked );
         this.Lbl_debut_echelle_SA3.Location = new Point ( 3, 54 );
         this.Lbl_debut_echelle_SA3.Name = "Lbl_debut_echelle_SA3";
         this.Lbl_debut_echelle_SA3.Size = new Size ( 82, 18 );
         this.Lbl_debut_echelle_SA3.TabIndex = 128;
         this.Lbl_debut_echelle_SA3.Text = "Début d'échelle";
         // Overlaps Chx_expo_deb_SA3 at (154,72), with the exponent link on top by add order.
         this.Chx_LC_deb_SA3.Location = new Point ( 154, 72 );
         this.Chx_LC_deb_SA3.Name = "Chx_LC_deb_SA3";
         this.Chx_LC_deb_SA3.Size = new Size ( 65, 18 );
         this.Chx_LC_deb_SA3.TabIndex = 131;
         this.Chx_LC_deb_SA3.TabStop = true;
         this.Chx_LC_deb_SA3.Tag = "524-1";
         this.Chx_LC_deb_SA3.Text = "xxx";
         this.Chx_LC_deb_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_LC_deb_SA3_LinkClicked );
         this.Lbl_affectation_SA3.Location = new Point ( 3, 18 );
         this.Lbl_affectation_SA3.Name = "Lbl_affectation_SA3";
         this.Lbl_affectation_SA3.Size = new Size ( 82, 18 );
         this.Lbl_affectation_SA3.TabIndex = 108;
         this.Lbl_affectation_SA3.Text = "Affectation";
         // The corner icon wires to Pic_SA3_Click, separate from SA2's handler, so each panel's
         // icon is handled on its own.
         this.Pic_SA3.Location = new Point ( 0, 0 );
         this.Pic_SA3.Name = "Pic_SA3";
         this.Pic_SA3.Size = new Size ( 15, 15 );
         this.Pic_SA3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.Pic_SA3.TabIndex = 109;
         this.Pic_SA3.TabStop = false;
         this.Pic_SA3.Click += new System.EventHandler ( this.Pic_SA3_Click );
         this.Chx_calibre_SA3.Location = new Point ( 108, 36 );
         this.Chx_calibre_SA3.Name = "Chx_calibre_SA3";
         this.Chx_calibre_SA3.Size = new Size ( 111, 18 );
         this.Chx_calibre_SA3.TabIndex = 72;
         this.Chx_calibre_SA3.TabStop = true;
         this.Chx_calibre_SA3.Tag = "524-2";
         this.Chx_calibre_SA3.Text = "4 / 20 mA";
         this.Chx_calibre_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_calibre_SA3_LinkClicked );
         this.Lbl_calibre_SA3.Location = new Point ( 3, 36 );
         this.Lbl_calibre_SA3.Name = "Lbl_calibre_SA3";
         this.Lbl_calibre_SA3.Size = new Size ( 82, 18 );
         this.Lbl_calibre_SA3.TabIndex = 115;
         this.Lbl_calibre_SA3.Text = "Calibre";
         this.Lbl_SA3.Font = new Font ( "Tahoma", 9F, FontStyle.Bold );
         this.Lbl_SA3.Location = new Point ( 0, 0 );
         this.Lbl_SA3.Name = "Lbl_SA3";
         this.Lbl_SA3.Size = new Size ( 227, 18 );
         this.Lbl_SA3.TabIndex = 116;
         this.Lbl_SA3.Text = "Sortie analogique 3";
         this.Lbl_SA3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // Visible assignment link on row 18, stacked with the hidden family link at the same spot
         // and the hidden calibre link at x=110, as on SA2.
         this.Chx_affectation_SA3.Location = new Point ( 108, 18 );
         this.Chx_affectation_SA3.Name = "Chx_affectation_SA3";
         this.Chx_affectation_SA3.Size = new Size ( 116, 18 );
         this.Chx_affectation_SA3.TabIndex = 94;
         this.Chx_affectation_SA3.TabStop = true;
         this.Chx_affectation_SA3.Tag = "525";
         this.Chx_affectation_SA3.Text = "Puissance réactive";
         this.Chx_affectation_SA3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler ( this.Chx_affectation_SA3_LinkClicked );
         this.Chx_famille_affectations_SA3.Location = new Point ( 108, 18 );
         this.Chx_famille_affectations_SA3.Name = "Chx_famille_affectations_SA3";
         this.Chx_famille_affectations_SA3.Size = new Size ( 111, 18 );
         this.Chx_famille_affectations_SA3.TabIndex = 145;
         this.Chx_famille_affectations_SA3.Tag = "525-1";
         this.Chx_famille_affectations_SA3.Visible = false;
         this.Chx_calibre_tt_SA3.Location = new Point ( 110, 18 );
         this.Chx_calibre_tt_SA3.Name = "Chx_calibre_tt_SA3";
         this.Chx_calibre_tt_SA3.Size = new Size ( 111, 18 );
         this.Chx_calibre_tt_SA3.TabIndex = 233;
         this.Chx_calibre_tt_SA3.Tag = "524";
         this.Chx_calibre_tt_SA3.Visible = false;
         // Panel for SI1 at (363,900), 227 by 92. It holds 11 children, and its rows at 18-pixel
         // steps fit inside the 92-pixel height up to the row starting at y=72.
         this.Pnl_SI1.BackColor = System.Drawing.Color.Cornsilk;
         this.Pnl_SI1.Controls.Add ( this.Chx_virgule_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Chx_expo_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Chx_valeur_poids_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Lbl_poids_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Lbl_affectation_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Pic_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Chx_duree_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Lbl_duree_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Lbl_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Chx_affectation_SI1 );
         this.Pnl_SI1.Controls.Add ( this.Chx_famille_affectations_SI1 );
         this.Pnl_SI1.Location = new Point ( 363, 900 );
         this.Pnl_SI1.Name = "Pnl_SI1";
         this.Pnl_SI1.Size = new Size ( 227, 92 );
         this.Pnl_SI1.TabIndex = 26;
         this.Pnl_SI1.Visible = false;
         // Decimal-point link at (108,54), 46 wide, the same position and size as the begin-scale
         // decimal links on the SA panels.
         this.Chx_virgule_SI1.Location = new Point ( 108, 54 );
         this.Chx_virgule_SI1.Name = "Chx_virgule_SI1";
         this.Chx_virgule_SI1.Size = new Size ( 46, 18 );
         this.Chx_virgule_SI1.TabIndex = 130;
      }
   }
}
