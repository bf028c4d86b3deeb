/*
 * Builds and prints the XLINE configuration report, and keeps the protocol, security,
 * configuration and scenario panels of the form in step with their values. Mise_a_jour_BT and
 * Mise_a_jour_BI append report lines through Compil_print, using the style codes "true", "false"
 * and "ligne". Column-2 blocks are placed at rows counted from the shared Ligne_print[0].
 * Lancer_PrintPage sets Requete_print around a call to Mise_a_jour_affichage, then draws the
 * Page_print grid using those same style codes, and prints scenarios past the 42nd on a second
 * page. The click handlers pass a control, its caption, a mode byte, an optional choice list and
 * numeric arguments to Configurer. Two helpers read dotted IPv4 text, and Btn_bus_serie_Click
 * opens or closes the product search section.
 */
namespace SETLINE {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    // using ERRMSG; (namespace declared nowhere in the program; nothing in this file uses it)

    public partial class XLINE : System.Windows.Forms.Form {
        /// <summary>
        /// Draws one printed page of the report. The print system calls it once per page, and
        /// Page_count chooses between the first page (the Page_print grid) and the continuation
        /// page (scenarios from index 42 on).
        /// </summary>
        private void Lancer_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) {
            byte MIP_lignes_print;
            Font MyFont;
            Font MyFontBold;
            Font MyFontSmall;
            float leftMargin;
            float topMargin;
            float PageWidth;
            float PageHeight;
            int i;
            int j;
            RectangleF PA;
            Pen p;
            int num;
            // The first page lists 42 scenarios, the same cap as the 42f limit in Mise_a_jour_BI,
            // so the continuation page starts at scenario index 42.
            MIP_lignes_print = 0x2a;
            MyFont = new Font("Arial", 9f);
            MyFontBold = new Font("Arial", 9f, FontStyle.Bold);
            MyFontSmall = new Font("Arial", 8f);
            // A printable-area offset below 10 becomes the gap still needed to reach 10, and an
            // offset above 10 gives 0. For example, Left 3 gives 7, Left 12 gives 0, and exactly
            // 10 stays 10.
            PA = ev.PageSettings.PrintableArea;
            leftMargin = PA.Left;
            if (leftMargin < 10f) {
                leftMargin = 10f - leftMargin;
            }
            if (leftMargin > 10f) {
                leftMargin = 0f;
            }
            PA = ev.PageSettings.PrintableArea;
            topMargin = PA.Top;
            if (topMargin < 5f) {
                topMargin = 5f - topMargin;
            }
            if (topMargin > 5f) {
                topMargin = 0f;
            }
            PA = ev.PageSettings.PrintableArea;
            PageWidth = PA.Width;
            // The bottom frame line is drawn 5 units above the printable height.
            PageHeight = ev.PageSettings.PrintableArea.Height - 5f;
            // Captions on the top line are drawn at topMargin - 5, so this shift keeps them inside
            // the printable area.
            topMargin += 5f;
            p = new Pen(Color.Black);
            // The top frame line is split into segments: a short stub, the "DrareNo" caption, a
            // line up to the current date and time, the date, and a stub to the right corner. The
            // gaps are sized with MeasureString so no line runs through text.
            ev.Graphics.DrawLine(p, leftMargin - 0.5f, topMargin, leftMargin + 10f, topMargin);
            ev.Graphics.DrawString("DrareNo", MyFontSmall, Brushes.Black, leftMargin + 10f, topMargin - 5f);
            ev.Graphics.DrawLine(p, (ev.Graphics.MeasureString("DrareNo", MyFontSmall).Width + leftMargin) + 10f, topMargin, PageWidth - ev.Graphics.MeasureString(DateTime.Now.ToString(), MyFontSmall).Width - 10f, topMargin);
            ev.Graphics.DrawString(DateTime.Now.ToString(), MyFontSmall, Brushes.Black, (PageWidth - ev.Graphics.MeasureString(DateTime.Now.ToString(), MyFontSmall).Width) - 10f, topMargin - 5f);
            ev.Graphics.DrawLine(p, PageWidth - 10f, topMargin, PageWidth, topMargin);
            // The right edge is drawn at PageWidth - 0.5, and the bottom line has the "SET LINE"
            // caption cut into it near the right corner.
            ev.Graphics.DrawLine(p, PageWidth - 0.5f, topMargin, PageWidth - 0.5f, PageHeight);
            ev.Graphics.DrawLine(p, PageWidth - 10f, PageHeight, PageWidth, PageHeight);
            ev.Graphics.DrawString("SET LINE", MyFontSmall, Brushes.Black, (PageWidth - ev.Graphics.MeasureString("SET LINE", MyFontSmall).Width) - 10f, PageHeight - 5f);
            ev.Graphics.DrawLine(p, leftMargin - 0.5f, PageHeight, (PageWidth - ev.Graphics.MeasureString("SET LINE", MyFontSmall).Width) - 10f, PageHeight);
            ev.Graphics.DrawLine(p, leftMargin, topMargin, leftMargin, PageHeight);
            if (this.Page_count == 0) {
                // Requete_print is true only while Mise_a_jour_affichage runs. Page_print is read
                // right after that call, so the grid drawn below reflects that refresh.
                this.Requete_print = true;
                this.Mise_a_jour_affichage();
                this.Requete_print = false;
                // The grid has 100 rows by 4 columns. Cell [i,j,0] holds the text and [i,j,1] the
                // style code. Column j is drawn at x = left + 10 + 160j and row i at y = top + 20
                // + 14i; for example, row 10, column 2 lands at x = left + 330, y = top + 160.
                for (i = 0; i < 100; i++) {
                    for (j = 0; j < 4; j++) {
                        // Style code "false" means plain text in the regular font.
                        if (this.Page_print[i, j, 1] == "false") {
                            ev.Graphics.DrawString(this.Page_print[i, j, 0], MyFont, Brushes.Black, ((leftMargin + 10f) + (((float) 160) * j)), ((((float) 20) + (((float) 14) * i)) + topMargin));
                            continue;
                        }
                        // Style code "ligne" draws a full-width rule at the row's height, and the
                        // cell text is ignored.
                        if (this.Page_print[i, j, 1] == "ligne") {
                            ev.Graphics.DrawLine(p, leftMargin, (((float) 20) + (((float) 14) * i)) + topMargin, PageWidth, (((float) 20) + (((float) 14) * i)) + topMargin);
                            continue;
                        }
                        // Any other style code, including "true", prints the text in bold.
                        ev.Graphics.DrawString(this.Page_print[i, j, 0], MyFontBold, Brushes.Black, ((leftMargin + 10f) + (((float) 160) * j)), ((((float) 20) + (((float) 14) * i)) + topMargin));
                    }
                }
                // With more than 42 scenarios, Page_count is raised so the next call for this job
                // takes the continuation branch below.
                if (Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text) > MIP_lignes_print) {
                    this.Page_count++;
                    ev.HasMorePages = true;
                    return;
                }
                ev.HasMorePages = false;
                return;
            }
            // The continuation page repeats the four column headings on its top row.
            ev.Graphics.DrawString(this.Lbl_titre_etape_scenar.Text, MyFont, Brushes.Black, leftMargin + 10f, 20f + topMargin);
            ev.Graphics.DrawString(this.Lbl_operation.Text, MyFont, Brushes.Black, (leftMargin + 10f) + 160f, 20f + topMargin);
            ev.Graphics.DrawString(this.Lbl_prod_scenar.Text, MyFont, Brushes.Black, (leftMargin + 10f) + 320f, 20f + topMargin);
            ev.Graphics.DrawString(this.Lbl_adresse_prod.Text, MyFont, Brushes.Black, (leftMargin + 10f) + 480f, 20f + topMargin);
            // Scenario rows start at index 42, at y = top + 34 + 14 * (num - 41). Index 42
            // therefore lands at top + 48, below the headings at top + 20.
            num = MIP_lignes_print;
            // This branch never sets HasMorePages, so it keeps its default of false and the print
            // job ends after this page.
            while (num < Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text)) {
                // The step number is 30 + num * step, where step is -4 * Recup_index + 8: 8 for
                // index 0 and 4 for index 1. For num 42 this prints 366 with index 0 and 198 with
                // index 1.
                ev.Graphics.DrawString(Convert.ToString("   " + ((int) (30 + (num * ((-4 * Fcts.Recup_index(this.Chx_format_entier.Text, this.Format_donnees_BT)) + 8))))), MyFont, Brushes.Black, (leftMargin + 10f), (34 + ((14 * ((num - MIP_lignes_print) + 1))) + topMargin));
                // Scenarios holds four bytes per scenario: the product at 4n, the operation code
                // at 4n+1 (an index into Operation_scenar), and two address bytes at 4n+2 and
                // 4n+3, which Recompose_le_c2 combines.
                ev.Graphics.DrawString(this.Operation_scenar[this.Scenarios[(4 * num) + 1]], MyFont, Brushes.Black, (leftMargin + 10f) + 160f, (34 + ((14 * ((num - MIP_lignes_print) + 1))) + topMargin));
                ev.Graphics.DrawString("   " + this.Scenarios[4 * num].ToString(), MyFont, Brushes.Black, (leftMargin + 10f) + 320f, (34 + ((14 * ((num - MIP_lignes_print) + 1))) + topMargin));
                ev.Graphics.DrawString("   " + Fcts.Recompose_le_c2(this.Scenarios[(4 * num) + 2].ToString(), this.Scenarios[(4 * num) + 3].ToString(), false), MyFont, Brushes.Black, (leftMargin + 10f) + 480f, (34 + ((14 * ((num - MIP_lignes_print) + 1))) + topMargin));
                num++;
            }
        }

        
        /// <summary>
        /// Each tag handler passes its own control with the Lbl_nom caption, mode 2, no choice
        /// list, zero numeric arguments and no unit.
        /// </summary>
        private void Chx_tag_1_Click(System.Object sender, System.EventArgs e)
        {
            this.Configurer(this.Chx_tag_1, Lbl_nom.Text, (byte)2, null, 0, 0, 0, "");
        }
        private void Chx_tag_2_Click(System.Object sender, System.EventArgs e)
        {             
            this.Configurer(this.Chx_tag_2, Lbl_nom.Text, (byte)2, null, 0, 0, 0, "");
        }
        private void Chx_tag_3_Click(System.Object sender, System.EventArgs e)
        {          
            this.Configurer(this.Chx_tag_3, Lbl_nom.Text, (byte)2, null, 0, 0, 0, "");
        }
        private void Chx_tag_4_Click(System.Object sender, System.EventArgs e)
        {             
            this.Configurer(this.Chx_tag_4, Lbl_nom.Text, (byte)2, null, 0, 0, 0, "");           
        }

        /// <summary>
        /// Mode 1 passes numeric arguments with no list; here they are 100 and 6E+06 with unit
        /// "ms". The response timeout handler uses the same numbers without a unit, the close and
        /// connect timeouts use 0 and 2E+06, and the provided connection uses 0 and 16.
        /// </summary>
        private void Chx_Client_Watchdog_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_client_watchdog, this.Lbl_client_watchdog.Text, (byte)1, null, 100, 6E+06f, 0, "ms");
        }
        private void Chx_Provided_Connection_Click(System.Object sender, System.EventArgs e){            
            this.Configurer(this.Chx_provided_connect, this.Lbl_provided_server.Text, (byte)1, null, 0, 16, 0, "");
        }
        private void Chx_Response_Click(System.Object sender, System.EventArgs e)
        {           
            this.Configurer(this.Chx_response_timeout, this.Lbl_response.Text, (byte)1, null, 100, 6E+06f, 0, "");
        }
        private void Chx_Close_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_close_timeout, this.Lbl_close_timeout.Text, (byte)1, null, 0, 2E+06f, 0, "");
        }
        private void Chx_Connecte_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_connect_timeout, this.Lbl_connect_timeout.Text, (byte)1, null, 0, 2E+06f, 0, "");
        }       
        private int[] Decompose_adresse_IP(string Adress)
        {
            string A;
            string B;
            string C;
            string D;
            int[] Adress_IP_3 = new int[4];

            // If nothing matches, every group value is empty, and Convert.ToInt32("") throws a
            // FormatException. Callers must therefore pass text that contains a quad, or catch the
            // exception.
            string exp2 = "(?<IP1>\\d{1,3})\\.(?<IP2>\\d{1,3})\\.(?<IP3>\\d{1,3})\\.(?<IP4>\\d{1,3})";

            Regex r2 = new Regex(exp2);
            Match m2 = r2.Match(Adress);
            A = m2.Groups["IP1"].Value;
            B = m2.Groups["IP2"].Value;
            C = m2.Groups["IP3"].Value;
            D = m2.Groups["IP4"].Value;
            Adress_IP_3[0] = Convert.ToInt32(A);
            Adress_IP_3[1] = Convert.ToInt32(B);
            Adress_IP_3[2] = Convert.ToInt32(C);
            Adress_IP_3[3] = Convert.ToInt32(D);
            return Adress_IP_3;
        }
        private string Valide_adresse_IP(string Adress)
        {
            int i;
            char[] MyChar = new char[] { Convert.ToChar(".") };
            string Adr_IP=null;

            string exp2 = "(?<IP1>\\d{1,3})\\.(?<IP2>\\d{1,3})\\.(?<IP3>\\d{1,3})\\.(?<IP4>\\d{1,3})";

            Regex r2 = new Regex(exp2);
            Match m2 = r2.Match(Adress);
            // A successful match always splits into exactly four parts. With no match the value is
            // "", which splits into a single empty part, and Convert.ToByte then throws a
            // FormatException that the catch turns into "".
            string[] Adress_IP= m2.Value.Split(MyChar);
            try
            {
                // This loop only checks each part: values above 255 throw an OverflowException
                // before anything is built.
                for(i=0; i<4; i++)
                {
                    Convert.ToByte(Adress_IP[i]);
                }
                // Converting each part through byte and back to text drops leading zeros.
                Adr_IP = Convert.ToString(Convert.ToByte(Adress_IP[0])) + "." + Convert.ToString(Convert.ToByte(Adress_IP[1])) + "." + Convert.ToString(Convert.ToByte(Adress_IP[2])) + "." + Convert.ToString(Convert.ToByte(Adress_IP[3]));               
            }
            catch
            {
                return "";
            }
            return Adr_IP;
        }

        /// <summary>
        /// Appends the protocol block for the current designation to column 0 of the print grid,
        /// and the security and data-format block to column 2 at rows starting from Ligne_print[0].
        /// It then places Pnl_securité_BT and enables the apply buttons according to the status. At
        /// most one designation branch matches; with none, nothing is appended to column 2, but the
        /// row counter still advances by 8.
        /// </summary>
        private void Mise_a_jour_BT() {
            byte num = this.Ligne_print[0];
            if (this.Chx_designation.Text == "MIPLINE") {
                // Column-0 calls pass row 0, while column-2 calls give explicit rows, so the two
                // blocks sit side by side in the grid.
                this.Compil_print(this.Lbl_MIP.Text, false, "true", 0, 0);
                this.Compil_print("", false, "true", 0, 0);
                // The connection text is parsed as Int16, and non-numeric text throws a
                // FormatException. Bit 3 (mask 8) selects Flag_OffOn[0] or [1] for BootP.
                this.Chx_MIP_BootP.Text = this.Flag_OffOn[(Convert.ToInt16(this.Chx_MIP_connexion.Text) & 8) >> 3];
                // Mask 0x16 keeps bits 1, 2 and 4, and the shift by 4 drops bits 1 and 2, so only
                // bit 4 decides DHCP. For example, 0x18 turns both BootP and DHCP on, while 6
                // leaves both off.
                this.Chx_MIP_DHCP.Text = this.Flag_OffOn[(Convert.ToInt16(this.Chx_MIP_connexion.Text) & 0x16) >> 4];
                this.Compil_print(this.Lbl_MIP_BootP.Text + " : " + this.Chx_MIP_BootP.Text, false, "false", 0, 0);
                this.Compil_print(this.Lbl_MIP_DHCP.Text + " : " + this.Chx_MIP_DHCP.Text, false, "false", 0, 0);
                // When BootP or DHCP is on, the address, netmask and gateway fields are disabled
                // and left out of the report. Otherwise they are enabled and printed.
                if ((this.Chx_MIP_BootP.Text == this.Flag_OffOn[1]) || (this.Chx_MIP_DHCP.Text == this.Flag_OffOn[1])) {
                    this.Chx_MIP_IP.Enabled = false;
                    this.Chx_MIP_netmask.Enabled = false;
                    this.Chx_MIP_gateway.Enabled = false;
                }
                else {
                    this.Chx_MIP_IP.Enabled = true;
                    this.Chx_MIP_netmask.Enabled = true;
                    this.Chx_MIP_gateway.Enabled = true;
                    this.Compil_print(this.Lbl_MIP_IP.Text + " : " + this.Chx_MIP_IP.Text, false, "false", 0, 0);
                    this.Compil_print(this.Lbl_MIP_netmask.Text + " : " + this.Chx_MIP_netmask.Text, false, "false", 0, 0);
                    this.Compil_print(this.Lbl_MIP_gateway.Text + " : " + this.Chx_MIP_gateway.Text, false, "false", 0, 0);
                }
                this.Compil_print(this.Lbl_MIP_send_timeout.Text + " : " + this.Chx_MIP_send_timeout.Text, false, "false", 0, 0);
                // Eight column-2 rows: the security heading, a blank, the cut direction, the field
                // security, a blank, the data-format heading, a blank and the integer format. The
                // MPB, MRS and EIP branches repeat the same rows.
                this.Compil_print(this.Lbl_securité_BT.Text, false, "true", 2, num);
                this.Compil_print("", false, "true", 2, ((byte)(num + 1)));
                this.Compil_print(this.Lbl_sens_coupure.Text + " : " + this.Chx_sens_coupure.Text, false, "false", 2, ((byte)(num + 2)));
                this.Compil_print(this.Lbl_secu_Field.Text + " : " + this.Chx_secu_Field.Text, false, "false", 2, ((byte)(num + 3)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 4)));
                this.Compil_print(this.Lbl_format_data_BT.Text, false, "true", 2, ((byte)(num + 5)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 6)));
                this.Compil_print(this.Lbl_format_entier.Text + " : " + this.Chx_format_entier.Text, false, "false", 2, ((byte)(num + 7)));
                // The security panel is placed 5 pixels below whichever protocol panel is in use.
                this.Pnl_securité_BT.Top = this.Pnl_MIP.Bottom + 5;
            }
            // MPBLINE prints the station and baud rate instead of the address settings.
            if (this.Chx_designation.Text == "MPBLINE") {
                this.Compil_print(this.Lbl_PFB.Text, false, "true", 0, 0);
                this.Compil_print("", false, "true", 0, 0);
                this.Compil_print(this.Lbl_station.Text + " : " + this.Chx_Station.Text, false, "false", 0, 0);
                this.Compil_print(this.Lbl_baudrate.Text + " : " + this.Chx_baudrate.Text, false, "false", 0, 0);
                this.Compil_print(this.Lbl_securité_BT.Text, false, "true", 2, num);
                this.Compil_print("", false, "true", 2, ((byte)(num + 1)));
                this.Compil_print(this.Lbl_sens_coupure.Text + " : " + this.Chx_sens_coupure.Text, false, "false", 2, ((byte)(num + 2)));
                this.Compil_print(this.Lbl_secu_Field.Text + " : " + this.Chx_secu_Field.Text, false, "false", 2, ((byte)(num + 3)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 4)));
                this.Compil_print(this.Lbl_format_data_BT.Text, false, "true", 2, ((byte)(num + 5)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 6)));
                this.Compil_print(this.Lbl_format_entier.Text + " : " + this.Chx_format_entier.Text, false, "false", 2, ((byte)(num + 7)));
                this.Pnl_securité_BT.Top = this.Pnl_MPB.Bottom + 5;
            }
            // MRSLINE prints only its heading before the shared security block.
            if (this.Chx_designation.Text == "MRSLINE") {
                this.Compil_print(this.Lbl_MRS.Text, false, "true", 0, 0);
                this.Compil_print("", false, "true", 0, 0);
                this.Compil_print(this.Lbl_securité_BT.Text, false, "true", 2, num);
                this.Compil_print("", false, "true", 2, ((byte)(num + 1)));
                this.Compil_print(this.Lbl_sens_coupure.Text + " : " + this.Chx_sens_coupure.Text, false, "false", 2, ((byte)(num + 2)));
                this.Compil_print(this.Lbl_secu_Field.Text + " : " + this.Chx_secu_Field.Text, false, "false", 2, ((byte)(num + 3)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 4)));
                this.Compil_print(this.Lbl_format_data_BT.Text, false, "true", 2, ((byte)(num + 5)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 6)));
                this.Compil_print(this.Lbl_format_entier.Text + " : " + this.Chx_format_entier.Text, false, "false", 2, ((byte)(num + 7)));
                this.Pnl_securité_BT.Top = this.Pnl_MRS.Bottom + 5;
            }
            if (this.Chx_designation.Text == "MPNLINE") {
                this.Pnl_securité_BT.Top = this.Pnl_MPN.Bottom + 5;
            }
            // EIPLINE follows the MIPLINE steps, using the EIP controls.
            if (this.Chx_designation.Text == "EIPLINE") {
                this.Compil_print(this.Lbl_EIP.Text, false, "true", 0, 0);
                this.Compil_print("", false, "true", 0, 0);
                this.Chx_EIP_BootP.Text = this.Flag_OffOn[(Convert.ToInt16(this.Chx_EIP_connexion.Text) & 8) >> 3];
                this.Chx_EIP_DHCP.Text = this.Flag_OffOn[(Convert.ToInt16(this.Chx_EIP_connexion.Text) & 0x16) >> 4];
                this.Compil_print(this.Lbl_EIP_BootP.Text + " : " + this.Chx_EIP_BootP.Text, false, "false", 0, 0);
                this.Compil_print(this.Lbl_EIP_DHCP.Text + " : " + this.Chx_EIP_DHCP.Text, false, "false", 0, 0);
                if ((this.Chx_EIP_BootP.Text == this.Flag_OffOn[1]) || (this.Chx_EIP_DHCP.Text == this.Flag_OffOn[1])) {
                    this.Chx_EIP_IP.Enabled = false;
                    this.Chx_EIP_netmask.Enabled = false;
                    this.Chx_EIP_gateway.Enabled = false;
                }
                else {
                    this.Chx_EIP_IP.Enabled = true;
                    this.Chx_EIP_netmask.Enabled = true;
                    this.Chx_EIP_gateway.Enabled = true;
                    this.Compil_print(this.Lbl_EIP_IP.Text + " : " + this.Chx_EIP_IP.Text, false, "false", 0, 0);
                    this.Compil_print(this.Lbl_EIP_netmask.Text + " : " + this.Chx_EIP_netmask.Text, false, "false", 0, 0);
                    this.Compil_print(this.Lbl_EIP_gateway.Text + " : " + this.Chx_EIP_gateway.Text, false, "false", 0, 0);
                }
                this.Compil_print(this.Lbl_securité_BT.Text, false, "true", 2, num);
                this.Compil_print("", false, "true", 2, ((byte)(num + 1)));
                this.Compil_print(this.Lbl_sens_coupure.Text + " : " + this.Chx_sens_coupure.Text, false, "false", 2, ((byte)(num + 2)));
                this.Compil_print(this.Lbl_secu_Field.Text + " : " + this.Chx_secu_Field.Text, false, "false", 2, ((byte)(num + 3)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 4)));
                this.Compil_print(this.Lbl_format_data_BT.Text, false, "true", 2, ((byte)(num + 5)));
                this.Compil_print("", false, "true", 2, ((byte)(num + 6)));
                this.Compil_print(this.Lbl_format_entier.Text + " : " + this.Chx_format_entier.Text, false, "false", 2, ((byte)(num + 7)));
                this.Pnl_securité_BT.Top = this.Pnl_EIP.Bottom + 5;
            }
            // The status is compared with the literal spaced text "O f f l i n e"; any other
            // status enables all six apply buttons.
            if (this.Lbl_status.Text != "O f f l i n e") {
                this.Btn_app_MIP.Enabled = true;
                this.Btn_app_MPB.Enabled = true;
                this.Btn_app_MPN.Enabled = true;
                this.Btn_app_EIP.Enabled = true;
                this.Btn_app_MRS.Enabled = true;
                this.Btn_app_MCO.Enabled = true;
            }
            else {
                this.Btn_app_MIP.Enabled = false;
                this.Btn_app_MPB.Enabled = false;
                this.Btn_app_MPN.Enabled = false;
                this.Btn_app_EIP.Enabled = false;
                this.Btn_app_MRS.Enabled = false;
                this.Btn_app_MCO.Enabled = false;
            }
            this.Ligne_print[0] = (byte)(num + 8);
            // A blank row and then a "ligne" row, which Lancer_PrintPage draws as a full-width
            // rule.
            this.Compil_print("", false, "false", 0, 0);
            this.Compil_print("", false, "ligne", 0, 0);
        }

        /// <summary>
        /// Appends the serial bus, configuration and scenario sections to the print grid and forces
        /// the parity to Parité[0]. It also limits the scenario page and count, recomputes the read
        /// and write offsets up to the current page of ten, fills the ten on-screen scenario rows,
        /// and lists up to 42 scenarios for printing.
        /// </summary>
        private void Mise_a_jour_BI() {
            byte Ligne;
            byte MIP_lignes;
            byte MPB_lignes;           
            int num1;
            float fnum;            

            // Ligne sets where the column-2 configuration rows (Ligne to Ligne+2) go, beside the
            // serial bus lines.
            Ligne = this.Ligne_print[0];
            this.Compil_print(this.Lbl_bus_serie.Text, false, "true", 0, 0);
            this.Compil_print("", false, "true", 0, 0);

            this.Compil_print(this.Lbl_vitesse_modbus.Text + " : " + this.Chx_vitesse_modbus.Text, false, "false", 0, 0);
            // Parity is always brought back to Parité[0]. Mise_a_jour_Online receives the control
            // while it still shows the old value, and the text is changed only afterwards.
            if(this.Chx_parité.Text != Parité[0])
            {                
                this.Mise_a_jour_Online(this.Chx_parité, Parité[0]);
                this.Chx_parité.Text = Parité[0];                
            }
            this.Compil_print(this.Lbl_tempo.Text + " : " + this.Chx_tempo_demar_min.Text + " min " + this.Chx_tempo_demar_sec.Text + " sec", false, "false", 0, 0);
            this.Compil_print("", false, "false", 0, 0);
            this.Compil_print("", false, "ligne", 0, 0);
            // Column-2 configuration rows: the heading, a blank, then the sync mode.
            this.Compil_print(this.Lbl_configurations.Text, false, "true", 2, Ligne);
            this.Compil_print("", false, "true", 2, ((byte)(Ligne + 1)));
            this.Compil_print(this.Lbl_synchro.Text + " : " + this.Chx_Mode_synchro.Text, false, "false", 2, ((byte)(Ligne+2)));

            this.Compil_print(this.Lbl_scenarios.Text, false, "true", 0, 0);
            this.Compil_print("", false, "true", 0, 0);
            this.Compil_print(this.Lbl_nombre_scenar.Text + " : " + this.Chx_nombre_scenar.Text, false, "false", 0, 0);
            // The upper bound is count/10 (integer division) + 1, and Convert.ToInt16 rounds the
            // float count. With 25 scenarios the bound is 3, so page 4 resets to 0 while page 3 is
            // kept.
            if (this.Page_scenar > (Convert.ToInt16(Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text)) / 10) + 1)
            {
                this.Page_scenar = 0;
            }
            if (this.Chx_nombre_scenar.Text != "0")
            {
                // Ligne is read again here. The first heading goes to column 0 with row 0, and the
                // other three headings go to columns 1–3 at row Ligne.
                Ligne = this.Ligne_print[0];
                this.Compil_print(this.Lbl_titre_etape_scenar.Text, false, "false", 0, 0);
                this.Compil_print(this.Lbl_operation.Text, false, "false", 1, Ligne);
                this.Compil_print(this.Lbl_prod_scenar.Text, false, "false", 2, Ligne);
                this.Compil_print(this.Lbl_adresse_prod.Text, false, "false", 3, Ligne);
                // In format Format_donnees_BT[0], a count above Nombre_scenario_max is replaced by
                // that maximum followed by ".". The loops below then work with the reduced count.
                if ((this.Chx_format_entier.Text == this.Format_donnees_BT[0]) && (Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text) > Nombre_scenario_max))
                {
                    this.Chx_nombre_scenar.Text = Nombre_scenario_max.ToString() + ".";
                }
            }

            // Slot limits per designation: MIP_lignes for reads and MPB_lignes for writes. EIPLINE
            // gives 29 and 31, MPBLINE 15 and 13, and MPNLINE and MRSLINE 60 each. MIPLINE keeps
            // 0, but the code that uses these limits is skipped for it.
            MIP_lignes = 0;
            MPB_lignes = 0;
            switch (this.Chx_designation.Text)
            {
                case "MIPLINE":
                    break;

                case "EIPLINE":
                    MIP_lignes = 116 / 4;
                    MPB_lignes = 124 / 4;
                    break;

                case "MPBLINE":
                    MPB_lignes = 52 / 4;
                    MIP_lignes = 60 / 4;
                    break;

                case "MPNLINE":
                case "MRSLINE":
                    MIP_lignes = 60;
                    MPB_lignes = 60;
                    break;
                // An unknown designation throws only after the Compil_print calls above have
                // already run, so the grid is left partly filled.
                default:
                    throw new Exception("Undefined limits for " + this.Chx_designation.Text);
            }

            // Replays the scenarios of all earlier pages (Page_scenar * 10 entries) so that the
            // index_scn_lect and index_scn_ecrt fields hold the correct values when the current
            // page starts.
            if (this.Chx_designation.Text != "MIPLINE") //nouveau format scénarios
            {               
                int count;
                index_scn_lect = 0;
                index_scn_ecrt = 0;
                for (count = 0; count < Page_scenar * 10; count++)
                {
                    // Operation bit 0 clear means read. Bit 0 set means write, unless the code is
                    // 255, which counts as neither.
                    if ((Scenarios[4*count + 1] & 1) == 0)//scenario lecture
                    {                        
                        index_scn_lect++;
                        // The read limit is MIP_lignes * (Recup_index + 1); EIPLINE allows 29
                        // reads with index 0 and 58 with index 1. Past the limit, the counter is
                        // held at the limit, the stored operation is rewritten to 3 (bit 0 set)
                        // and the entry counts as a write. This change stays in Scenarios.
                        if (index_scn_lect > (MIP_lignes* (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT)+1)))
                        {
                            index_scn_lect = (byte)(MIP_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1));
                            Scenarios[4*count + 1] = 3;
                            index_scn_ecrt++;
                        }                        
                    }
                    else//scenario ecriture
                    {
                        if (Scenarios[4*count + 1] != 255)
                        {
                            index_scn_ecrt++;                            
                            // Same rule for writes: past MPB_lignes * (index + 1), the operation
                            // is rewritten to 2 (bit 0 clear) and the entry counts as a read.
                            if (index_scn_ecrt > (MPB_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1)))
                            {
                                index_scn_ecrt = (byte)(MPB_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1));
                                
                                Scenarios[4 * count + 1] = 2;
                                index_scn_lect++;
                            }
                        }
                    }
                }                
            }
            
            // Ten screen rows per page. Row n of page p uses the scenario bytes starting at p * 40
            // + 4n.
            for (num1 = 0; num1 < 10; num1++)
            {
                // Rows past the number of remaining scenarios are hidden in the else branch.
                if (num1 < (Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text) - (Page_scenar * 10)))
                {
                    if (this.Chx_designation.Text == "MIPLINE")
                    {
                        // The MIPLINE step is 30 + (10p + n) * step. For page 1, row 3 and index 0
                        // this gives 30 + 80 + 24 = 134.
                        this.Lbl_etape_scenar[num1].Text = Convert.ToString((int)(30 + (10 * Page_scenar) * ((-4 * Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT)) + 8) + num1 * ((-4 * Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT)) + 8)));
                    }
                    else
                    {
                        if ((this.Scenarios[Page_scenar * 40 + 4 * num1 + 1] & 1) == 0) //alternatif: lecture...
                        {
                            // Read labels show "+ " followed by index_scn_lect * step + 32, so
                            // with index 0 the first reads show "+ 32" and "+ 40". The counter is
                            // advanced after the label and held at the limit exactly as in the
                            // replay above.
                            Lbl_etape_scenar[num1].Text = "+ " + Convert.ToString(index_scn_lect * (-4 * Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 8) + 32);
                            index_scn_lect++;
                            if (index_scn_lect > (MIP_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1)))
                            {
                                index_scn_lect = (byte)(MIP_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1));
                                Scenarios[Page_scenar * 40 + 4 * num1 + 1] = 3;
                                index_scn_ecrt++;                                
                            }                                                          
                        }
                        else
                        {
                            if (Scenarios[Page_scenar * 40 + 4 * num1 + 1] != 255)
                            {
                                // Write labels start at 0: "+ 0", then "+ 8" with index 0.
                                // Overflow is handled as in the replay.
                                Lbl_etape_scenar[num1].Text = "+ " + Convert.ToString(index_scn_ecrt * (-4 * Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 8));
                                index_scn_ecrt++;
                                if ((index_scn_ecrt > (MPB_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1))) && (Scenarios[Page_scenar * 40 + 4 * num1 + 1] != 255))
                                {
                                    index_scn_ecrt = (byte)(MPB_lignes * (Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT) + 1));
                                    Scenarios[Page_scenar * 40 + 4 * num1 + 1] = 2;
                                    index_scn_lect++;
                                }
                            }
                        }
                    }

                    Lbl_etape_scenar[num1].Visible = true;
                    // The operation text is read after any rewrite above, so a row whose operation
                    // was rewritten shows the new operation.
                    Chx_operation_scenar[num1].Text = Operation_scenar[Scenarios[Page_scenar * 40 + 4 * num1 + 1]];
                    // Each Tag holds the Scenarios byte index plus 100: product +100, operation
                    // +101, address +102. On page 0, row 2 this gives 108, 109 and 110.
                    Chx_operation_scenar[num1].Tag = Page_scenar * 40 + 4 * num1 + 101;
                    Chx_operation_scenar[num1].Visible = true;

                    Chx_prod_scenar[num1].Text = this.Scenarios[Page_scenar * 40 + 4 * num1].ToString();
                    Chx_prod_scenar[num1].Tag = Page_scenar * 40 + 4 * num1 + 100;
                    Chx_prod_scenar[num1].Visible = true;

                    Chx_adresse_scenar[num1].Text = Fcts.Recompose_le_c2(this.Scenarios[Page_scenar * 40 + 4 * num1 + 2].ToString(), this.Scenarios[Page_scenar * 40 + 4 * num1 + 3].ToString(), false);
                    Chx_adresse_scenar[num1].Tag = Page_scenar * 40 + 4 * num1 + 102;
                    Chx_adresse_scenar[num1].Visible = true;
                    // For operation 255 the product and address boxes are disabled and the step
                    // label is hidden; the operation box stays visible.
                    if (Scenarios[Page_scenar * 40 + 4 * num1 + 1] == 255)
                    {
                        Chx_adresse_scenar[num1].Enabled = false;
                        Chx_prod_scenar[num1].Enabled = false;
                        Lbl_etape_scenar[num1].Visible = false;                        
                    }
                    else
                    {
                        this.Chx_prod_scenar[num1].Enabled = true;
                        this.Chx_adresse_scenar[num1].Enabled = true;
                    }

                }
                else
                {
                    this.Lbl_etape_scenar[num1].Visible = false;
                    this.Chx_operation_scenar[num1].Visible = false;
                    this.Chx_prod_scenar[num1].Visible = false;
                    this.Chx_adresse_scenar[num1].Visible = false;
                }
            }

            //mise à jour des sénarios
            fnum = Fcts.Decompose_en_float(this.Chx_nombre_scenar.Text);
            // 42 matches MIP_lignes_print in Lancer_PrintPage: the grid holds the first-page
            // scenarios, and the continuation page prints the rest straight from Scenarios.
            if (fnum > 42f)
            {
                fnum = 42f;
            }

            // A blank row across all four columns separates the headings from the entries.
            this.Compil_print("", false, "false", 0, 0);
            this.Compil_print("", false, "false", 1, 0);
            this.Compil_print("", false, "false", 2, 0);
            this.Compil_print("", false, "false", 3, 0);
            for (num1 = 0; (float)num1 < fnum; num1++)
            {
                // Printed step numbers always use 30 + n * step, counted from scenario 0, whatever
                // the designation, unlike the "+ " offsets shown on screen.
                this.Compil_print(Convert.ToString("   " + ((int)(30 + (num1 * ((-4 * Fcts.Recup_index(this.Chx_format_entier.Text, Format_donnees_BT)) + 8))))), false, "false", 0, 0);
                this.Compil_print(Operation_scenar[this.Scenarios[4 * num1 + 1]], false, "false", 1, 0);
                this.Compil_print("   " + this.Scenarios[4 * num1].ToString(), false, "false", 2, 0);
                this.Compil_print("   " + Fcts.Recompose_le_c2(this.Scenarios[4 * num1 + 2].ToString(), this.Scenarios[4 * num1 + 3].ToString(), false), false, "false", 3, 0);
            }
            // When offline, the production and total reset controls are disabled.
            if(Lbl_status.Text == "O f f l i n e")
            {                
                this.Chx_reset_prod.Enabled = false;
                this.Chx_activer_reset_prod.Enabled = false;
                this.Chx_activer_reset_total.Enabled = false;
            }
            else
            {                
                this.Chx_reset_prod.Enabled = true;
                this.Chx_activer_reset_prod.Enabled = true;
                this.Chx_activer_reset_total.Enabled = true;
            }
            // The configuration panel is stacked below the SN panel and the scenario panel below
            // that, each 5 pixels apart.
            this.Pnl_config.Top = this.Pnl_SN.Bottom + 5;
            this.Pnl_scenarios.Top = this.Pnl_config.Bottom + 5;
        }

        
        /// <summary>
        /// The watchdog uses mode 1 with 0 to 65535 and unit "ms". The following handlers use mode
        /// 0 with a choice list: Baudrate with unit "Bauds", or Flag_OffOn for the on/off settings.
        /// </summary>
        private void Chx_Watchdog2_Click(System.Object sender, System.EventArgs e)
        {           
            this.Configurer(this.Chx_PFB_watchdog, this.Lbl_PFB_watchdog.Text, (byte)1, null, 0, 65535, 0, "ms");
        }
        private void Chx_Baudrate_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_baudrate, this.Lbl_baudrate.Text, (byte)0, this.Baudrate, 0, 0, 0, "Bauds");
        }
        private void Chx_Sync_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_sync, this.Lbl_sync.Text, (byte)0, this.Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_freeze_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_freeze, this.Lbl_freeze.Text, (byte)0, this.Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_FailSafe_Click(System.Object sender, System.EventArgs e)
        {           
            this.Configurer(this.Chx_failsafe, this.Lbl_failsafe.Text, (byte)0, this.Flag_OffOn, 0, 0, 0, "");
        }
        private void Chx_address_change_Click(System.Object sender, System.EventArgs e)
        {            
            this.Configurer(this.Chx_PFB_address_change, this.Lbl_PFB_address_change.Text, (byte)0, this.Flag_OffOn, 0, 0, 0, "");
        }
        /// <summary>
        /// Every other open section (infos, reference, SN) is closed first. Because the else
        /// belongs only to the product search check, a click while another section is open closes
        /// that section and opens product search, while a click with product search already open
        /// just closes it.
        /// </summary>
        private void Btn_bus_serie_Click(System.Object sender, System.EventArgs e) {
            int Hauteur;
            if (this.Pnl_infos.Visible) {
                // The form shrinks 40 pixels at a time, with DoEvents repainting between steps,
                // until its height is 345 or less; it then settles at 305. As a do-while, the loop
                // shrinks at least once.
                do {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > 0x159);
                this.Pnl_infos.Visible = false;
                this.ScrollBar.Visible = false;
                this.Height = 0x131;
            }
            if (this.Pnl_reference.Visible) {
                do {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > 0x159);
                this.Pnl_reference.Visible = false;
                this.Pnl_MIP.Visible = false;
                this.Pnl_MPB.Visible = false;
                this.Pnl_securité_BT.Visible = false;
                this.ScrollBar.Visible = false;
                this.Height = 0x131;
            }
            if (this.Pnl_SN.Visible) {
                do {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > 0x159);
                this.Pnl_SN.Visible = false;
                this.Pnl_config.Visible = false;
                this.Pnl_scenarios.Visible = false;
                this.ScrollBar.Visible = false;
                this.Height = 0x131;
            }
            if (this.Pnl_recherche_produit.Visible) {
                do {
                    this.Height -= 40;
                    Application.DoEvents();
                }
                while (this.Height > 0x159);
                this.Pnl_recherche_produit.Visible = false;
                this.Pnl_produit_BI.Visible = false;
                this.ScrollBar.Visible = false;
                this.Height = 0x131;
            }
            else {                
                // Opening path: product search and the product panels are shown, brought to the
                // front and stacked under Pnl_start.
                Hauteur = 0;
                this.Pnl_start.BringToFront();
                this.Pnl_retour.BringToFront();
                this.Pnl_recherche_produit.Visible = true;
                this.Pnl_produit_BI.Visible = true;
                this.Pnl_recherche_produit.Top = this.Pnl_start.Bottom + 5;
                this.Pnl_produit_BI.Top = this.Pnl_recherche_produit.Bottom;
                // The target height is the bottom of the product panel plus 10.
                Hauteur = this.Pnl_produit_BI.Bottom + 10;
                this.ScrollBar.Value = 0;
                this.ScrollBar.Top = this.Pnl_start.Bottom;
                this.Pnl_taille.Visible = true;                
                this.Pnl_retour.BringToFront();
                this.Pnl_taille.BringToFront();
                this.ScrollBar.BringToFront();
                // The form is capped so its bottom stays 20 pixels inside the parent's height;
                // Parent must be set here.
                if ((this.Top + Hauteur) < (this.Parent.Height - 20)) {
                    this.Height = Hauteur;
                    Application.DoEvents();
                }
                else {
                    this.Height = this.Parent.Height - 20;                    
                }
                Application.DoEvents();
                // Values and scrolling are refreshed only after the layout and height are final.
                this.Mise_a_jour_affichage();
                this.Mise_a_jour_scroll();
            }
            // On every path the resize handle is placed at the bottom of the form, using the
            // height just set.
            this.Pnl_taille.Top = this.Height - this.Pnl_retour.Height - 6;
        }

        
        
    }
}
