/*
 * Runs a Modbus master over three kinds of link (serial ports, FTDI USB adapters reached through
 * FTD2XX.dll, and Modbus TCP), working from a queue kept as rows of the shared ListView CommView.
 * Ajouter_communication fills a row and marks it E. The worker thread Gestion_communication scans
 * the rows and calls Etablir_connexion to find or open a port slot, construit_trame to build the
 * frame in trame_emiss, and Echange to send it and collect the reply in trame_recept. It then
 * writes the result back into the row and moves the row to state R, S or I, or back to E for
 * another try. The static index_periph, set by Etablir_connexion, picks the slot in SP_Port,
 * USB_Port, ETH_Port and Vitesse_bus that every open, write, read and close helper uses, so those
 * helpers act on the intended port only after Etablir_connexion has run. The flags fContinue and
 * trame_recue are shared by Echange, the reader threads, USB_Read and the timer callback
 * Stop_lecture, which ends a wait that has run out of time.
 */
using System;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Text;
using System.Timers;

namespace SETLINE
{
    public static partial class Globale
    {

        /// <summary>
        /// Plain bit rates, passed as they are to FT_SetBaudRate. FT_BAUD_9600 is the value that
        /// fills the default table Vitesse_bus.
        /// </summary>
        public const uint FT_BAUD_300 = 300;
        public const uint FT_BAUD_600 = 600;
        public const uint FT_BAUD_1200 = 1200;
        public const uint FT_BAUD_2400 = 2400;
        public const uint FT_BAUD_4800 = 4800;
        public const uint FT_BAUD_9600 = 9600;
        public const uint FT_BAUD_14400 = 14400;
        public const uint FT_BAUD_19200 = 19200;
        public const uint FT_BAUD_38400 = 38400;
        public const uint FT_BAUD_57600 = 57600;
        public const uint FT_BAUD_115200 = 115200;
        public const uint FT_BAUD_230400 = 230400;
        public const uint FT_BAUD_460800 = 460800;
        public const uint FT_BAUD_921600 = 921600;

        /// <summary>
        /// Flags for FT_ListDevices and FT_OpenEx. FT_LIST_NUMBER_ONLY asks only for the device
        /// count, and FT_LIST_BY_INDEX with FT_OPEN_BY_DESCRIPTION asks for one device's
        /// description by its index. USB_Open clears the by-index bit, so FT_OpenEx gets the
        /// open-by-description flag alone.
        /// </summary>
        public const uint FT_LIST_NUMBER_ONLY = 0x80000000;
        public const uint FT_LIST_BY_INDEX = 0x40000000;
        public const uint FT_LIST_ALL = 0x20000000;
        public const uint FT_OPEN_BY_SERIAL_NUMBER = 1;
        public const uint FT_OPEN_BY_DESCRIPTION = 2;
        /// <summary>
        /// Line settings for FT_SetDataCharacteristics: eight data bits, one stop bit (coded 0) and
        /// no parity. The two purge masks are ORed together so that both queues are emptied in one
        /// call.
        /// </summary>
        public const byte FT_BITS_8 = 8;
        public const byte FT_STOP_BITS_1 = 0;
        public const byte FT_PARITY_NONE = 0;
        public const byte FT_PURGE_RX = 1;
        public const byte FT_PURGE_TX = 2;
        /// <summary>
        /// Scratch space into which ETH_Write drains stale bytes before sending. Its contents are
        /// thrown away.
        /// </summary>
        private static byte[] Buffer = new byte[255];
        public static string Fichier_configuration = "";

        //Gestion des ports utilisés en mode FT2XX
        public static System.UInt32[] USB_Port = new System.UInt32[10];


        //Gestion des ports utilisés en mode port série
        public static System.IO.Ports.SerialPort[] SP_Port = new System.IO.Ports.SerialPort[10];

        //Gestion des ports utilisés en mode Ethernet Modbus TCP
        public static System.Net.Sockets.TcpClient[] ETH_Port = new System.Net.Sockets.TcpClient[10];


        public static Form Page_en_cours;
        /// <summary>
        /// ListUSBDevices writes one entry for each device index, holding the first 16 characters
        /// of the device description.
        /// </summary>
        public static string[] Interfaces_USB = new string[10];
        /// <summary>
        /// Replaced by the result of SerialPort.GetPortNames on each search. When the system has no
        /// port, it becomes a one-element array holding null.
        /// </summary>
        public static string[] Interfaces_Portserie = new string[10];
        /// <summary>
        /// Host that ETH_Open connects to. Etablir_connexion overwrites it with the device name of
        /// the row before connecting, so for Ethernet rows the device name is the host.
        /// </summary>
        public static string Interface_Ethernet = "192.168.1.253";

        /// <summary>
        /// Outcome of the last device search. ListSerialPortdevices and ListUSBDevices reset it to
        /// empty and set it to the requested name only when that name is found. Etablir_connexion
        /// compares it with the name it asked for, and PortSerie_Open and USB_Open open the device
        /// it names.
        /// </summary>
        private static string Port = "";
        /// <summary>
        /// Last rate set, indexed by slot and by link column: 0 for serial, 1 for Ethernet, 2 for
        /// USB. All thirty cells start at 9600. Etablir_connexion compares a row's requested speed
        /// against this table to decide whether the rate must be set again.
        /// </summary>
        private static System.UInt32[,] Vitesse_bus = new System.UInt32[,] { { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 }, { FT_BAUD_9600, FT_BAUD_9600, FT_BAUD_9600 } };
        /// <summary>
        /// Outgoing frame built by construit_trame. Echange and ETH_Write change it in place
        /// (broadcast fields are zeroed, and the Ethernet path shifts it right by six bytes), so it
        /// must be rebuilt before each exchange.
        /// </summary>
        private static byte[] trame_emiss = new byte[256];
        /// <summary>
        /// Reply bytes, zeroed at the start of each Echange. After an Ethernet reply they are
        /// shifted down so that the slave address sits at index 0, as it does for serial and USB
        /// replies.
        /// </summary>
        public static byte[] trame_recept = new byte[256];
        private static uint dwListDescFlags;

        /// <summary>
        /// fContinue is true while an exchange waits for its reply. It is cleared by a reader that
        /// found a complete frame, by the Stop_lecture timeout, or by a close helper. trame_recue
        /// becomes true only when a reader accepted a frame, and the worker reads it to decide
        /// between success and retry.
        /// </summary>
        private static bool fContinue = false; private static bool trame_recue = false;

        /// <summary>
        /// Slot selected by Etablir_connexion for the current row. The value 11 lies outside the
        /// slots 0 to 9 and means no slot was found.
        /// </summary>
        public static byte index_periph = 0;

        /// <summary>
        /// Device name opened in each slot, one column per link type, in the same order as
        /// Vitesse_bus. An empty string marks a free slot, and the slot search stops at the first
        /// one it meets.
        /// </summary>
        private static string[,] peripherique_ouvert = new string[,] { { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" }, { "", "", "" } };

        /// <summary>
        /// Stream of the current Ethernet slot. Echange sets it before ETH_Write and ETH_Read use
        /// it.
        /// </summary>
        private static NetworkStream netStream;

        /// <summary>
        /// Reply timeout. It is created without a due time, so it does not fire until Echange or
        /// USB_Read arms it with Change. Change(-1, -1) disarms it again.
        /// </summary>
        private static System.Threading.Timer sortie_erreur = new System.Threading.Timer(new TimerCallback(Stop_lecture));

        /// <summary>
        /// The request queue. Row 0 is a placeholder, so real requests start at row 1. Each real
        /// row gets 300 extra subitems. Columns: 0 form key, 1 communication key, 2 state, 3 link
        /// type, 4 device, 5 speed, 6 bus flag, 7 slave address, 8 mode, 9 address, 10 length, then
        /// data from 11, then repetition count, response flag and the marker F.
        /// </summary>
        public static ListView CommView = new ListView();

        /// <summary>
        /// Created but not started here. Whoever starts it stops it by setting Running to any value
        /// other than 2.
        /// </summary>
        public static Thread Thread_Gestion_Communication = new Thread(Gestion_communication);

        /// <summary>
        /// Set to true when the worker takes a row. It goes back to false only at the end of the
        /// connected branch, so the failure and exception paths leave it true.
        /// </summary>
        public static bool Blocage_ajouter_comm = false;

        /// <summary>
        /// The ini file lives in the user's local application data folder, so each Windows user has
        /// their own settings.
        /// </summary>
        public static readonly string CheminFichierIni = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SETLINE.ini");
        public static IniFile fichier_ini = new IniFile(CheminFichierIni);

        ///' <summary>
        ///' 0:  thread termine
        ///' 1:
        ///' 2. thread actif
        ///' </summary>
        public static byte Running = 2;

        /// <summary>
        /// Time at which the last serial frame was written.
        /// </summary>
        public static DateTime Prise_temps = new DateTime();

        /// <summary>
        /// Return codes of FTD2XX, numbered from 0 by declaration order. The order must match the
        /// library's codes, so entries cannot be moved or inserted.
        /// </summary>
        private enum FT_STATUS : int
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER,
            FT_INVALID_BAUD_RATE,
            FT_DEVICE_NOT_OPENED_FOR_ERASE,
            FT_DEVICE_NOT_OPENED_FOR_WRITE,
            FT_FAILED_TO_WRITE_DEVICE,
            FT_EEPROM_READ_FAILED,
            FT_EEPROM_WRITE_FAILED,
            FT_EEPROM_ERASE_FAILED,
            FT_EEPROM_NOT_PRESENT,
            FT_EEPROM_NOT_PROGRAMMED,
            FT_INVALID_ARGS,
            FT_OTHER_ERROR
        }

        /// <summary>
        /// Two overloads of the same entry point. The pointer form passes the address of the count
        /// for FT_LIST_NUMBER_ONLY. The UInt32 form passes a device index as the first argument for
        /// FT_LIST_BY_INDEX.
        /// </summary>
        [DllImport("FTD2XX.dll", EntryPoint = "FT_ListDevices")]
        private unsafe static extern FT_STATUS FT_ListDevices(void* pvArg1, void* pvArg2, System.UInt32 dwFlags);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_ListDevices")]
        private unsafe static extern FT_STATUS FT_ListDevices(System.UInt32 pvArg1, void* pvArg2, System.UInt32 dwFlags);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_Open")]
        private static extern FT_STATUS FT_Open(System.UInt32 uiPort, ref System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_OpenEx")]
        private unsafe static extern FT_STATUS FT_OpenEx(void* pvArg1, uint dwFlags, ref System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_Close")]
        private static extern FT_STATUS FT_Close(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_Read")]
        private unsafe static extern FT_STATUS FT_Read(System.UInt32 ftHandle, void* lpBuffer, System.UInt32 dwBytesToRead, ref System.UInt32 lpdwBytesReturned);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_Write")]
        private unsafe static extern FT_STATUS FT_Write(System.UInt32 ftHandle, void* lpBuffer, System.UInt32 dwBytesToRead, ref System.UInt32 lpdwBytesWritten);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetBaudRate")]
        private static extern FT_STATUS FT_SetBaudRate(System.UInt32 ftHandle, System.UInt32 dwBaudRate);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetDataCharacteristics")]
        private static extern FT_STATUS FT_SetDataCharacteristics(System.UInt32 ftHandle, byte uWordLength, byte uStopBits, byte uParity);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetFlowControl")]
        private static extern FT_STATUS FT_SetFlowControl(System.UInt32 ftHandle, char usFlowControl, byte uXon, byte uXoff);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetDtr")]
        private static extern FT_STATUS FT_SetDtr(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_ClrDtr")]
        private static extern FT_STATUS FT_ClrDtr(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetRts")]
        private static extern FT_STATUS FT_SetRts(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_ClrRts")]
        private static extern FT_STATUS FT_ClrRts(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_GetModemStatus")]
        private static extern FT_STATUS FT_GetModemStatus(System.UInt32 ftHandle, ref System.UInt32 lpdwModemStatus);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetChars")]
        private static extern FT_STATUS FT_SetChars(System.UInt32 ftHandle, byte uEventCh, byte uEventChEn, byte uErrorCh, byte uErrorChEn);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_Purge")]
        private static extern FT_STATUS FT_Purge(System.UInt32 ftHandle, System.UInt32 dwMask);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetTimeouts")]
        private static extern FT_STATUS FT_SetTimeouts(System.UInt32 ftHandle, System.UInt32 dwReadTimeout, System.UInt32 dwWriteTimeout);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_GetQueueStatus")]
        private static extern FT_STATUS FT_GetQueueStatus(System.UInt32 ftHandle, ref System.UInt32 lpdwAmountInRxQueue);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetBreakOn")]
        private static extern FT_STATUS FT_SetBreakOn(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetBreakOff")]
        private static extern FT_STATUS FT_SetBreakOff(System.UInt32 ftHandle);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_GetStatus")]
        private static extern FT_STATUS FT_GetStatus(System.UInt32 ftHandle, ref System.UInt32 lpdwAmountInRxQueue, ref System.UInt32 lpdwAmountInTxQueue, ref System.UInt32 lpdwEventStatus);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetEventNotification")]
        private unsafe static extern FT_STATUS FT_SetEventNotification(System.UInt32 ftHandle, System.UInt32 dwEventMask, void* pvArg);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetDivisor")]
        private static extern FT_STATUS FT_SetDivisor(System.UInt32 ftHandle, char usDivisor);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_GetLatencyTimer")]
        private static extern FT_STATUS FT_GetLatencyTimer(System.UInt32 ftHandle, ref byte pucTimer);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetLatencyTimer")]
        private static extern FT_STATUS FT_SetLatencyTimer(System.UInt32 ftHandle, byte ucTimer);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_GetBitMode")]
        private static extern FT_STATUS FT_GetBitMode(System.UInt32 ftHandle, ref byte pucMode);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetBitMode")]
        private static extern FT_STATUS FT_SetBitMode(System.UInt32 ftHandle, byte ucMask, byte ucEnable);
        [DllImport("FTD2XX.dll", EntryPoint = "FT_SetUSBParameters")]
        private static extern FT_STATUS FT_SetUSBParameters(System.UInt32 ftHandle, System.UInt32 dwInTransferSize, System.UInt32 dwOutTransferSize);



        private static void Gestion_communication()
        {
            // Makes sure no reply timeout from an earlier run is still armed.
            sortie_erreur.Change(-1, -1);

            int hors_attente = 0;
            do
            {
                hors_attente = 0;

                // Any exception during a pass, such as an unparsable cell or a missing subitem,
                // ends the pass silently, and the next pass starts over from row 1.
                try
                {
                    // Starts at 1 to skip the placeholder row. The count is read again on every
                    // turn, so rows appended during the pass are visited in the same pass.
                    for (int k = 1; k < CommView.Items.Count; k++)
                    {
                        if (CommView.Items[k].SubItems[2].Text == "E")
                        {
                            // Looks for the first subitem holding F, which Ajouter_communication
                            // writes just after the response flag. The branch below breaks out
                            // after the first match.
                            for (int j = 0; j < CommView.Items[k].SubItems.Count; j++)
                            {
                                if (CommView.Items[k].SubItems[j].Text == "F")
                                {
                                    Blocage_ajouter_comm = true;

                                try
                                    {
                                        // Arguments come from column 5 (speed), 3 (link type) and
                                        // 4 (device). A speed that is not a number throws here and
                                        // is handled by the catch as a failed attempt.
                                        switch (Etablir_connexion(Convert.ToUInt32(CommView.Items[k].SubItems[5].Text), CommView.Items[k].SubItems[3].Text, CommView.Items[k].SubItems[4].Text))
                                        {
                                            case true:
                                                // State T shows the row is being processed, so a
                                                // concurrent pass does not count it as waiting.
                                                CommView.Items[k].SubItems[2].Text = "T";
                                                Thread.Sleep(200);


                                                // The bus flag in column 6 is read with
                                                // Convert.ToBoolean, which accepts True in any case.
                                                // construit_trame, however, tests the same cell
                                                // against lowercase true only.
                                                Echange(CommView.Items[k].SubItems[3].Text, Convert.ToBoolean(CommView.Items[k].SubItems[6].Text), construit_trame(k));
                                                if (trame_recue)
                                                {
                                                    // The response flag was written with
                                                    // Convert.ToString(bool), which gives True or False.
                                                    // In the normal mode, column 7 takes the address
                                                    // from column 9, and the 256 reply bytes fill
                                                    // columns 8 to 263, so reply byte 0 (the slave
                                                    // address) lands in column 8 and replaces the mode
                                                    // text.
                                                    if (CommView.Items[k].SubItems[j - 1].Text == "True")
                                                    {
                                                        CommView.Items[k].SubItems[7].Text = CommView.Items[k].SubItems[9].Text;
                                                        for (int jj = 0; jj < 256; jj++)
                                                            CommView.Items[k].SubItems[8 + jj].Text = trame_recept[jj].ToString();
                                                        CommView.Items[k].SubItems[2].Text = "R";
                                                    }
                                                    else
                                                    {
                                                        // In the other mode, a word read is spread over new
                                                        // rows, one for each of the trame_recept[2] reply
                                                        // bytes, which is the byte count of a function 3
                                                        // reply. Row i gets address column 9 times 16 plus 8
                                                        // times i. For example, address 5 with i equal to 2
                                                        // gives 96.
                                                        if (CommView.Items[k].SubItems[8].Text == "lecture mot")
                                                        {
                                                            for (int i = 0; i < trame_recept[2]; i++)
                                                            {
                                                                // Each new row gets its index as its text plus 300
                                                                // subitems of "0", the same layout as a row added by
                                                                // Ajouter_communication.
                                                                CommView.Items.Add(Convert.ToString(CommView.Items.Count));
                                                                for (int jj = 0; jj < 300; jj++)
                                                                    CommView.Items[CommView.Items.Count - 1].SubItems.Add("0");

                                                                CommView.Items[CommView.Items.Count - 1].SubItems[0].Text = CommView.Items[k].SubItems[0].Text; // clé form
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[1].Text = CommView.Items[k].SubItems[1].Text; // clé pour communication
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[2].Text = "T";  // etat
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[3].Text = CommView.Items[k].SubItems[3].Text; // port serie...
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[4].Text = CommView.Items[k].SubItems[4].Text; // nom du périphérique
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[5].Text = CommView.Items[k].SubItems[5].Text; // vitesse de communication
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[6].Text = CommView.Items[k].SubItems[6].Text;  // bus liaison avec force
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[8].Text = CommView.Items[k].SubItems[7].Text; // bus liaison sans force
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[7].Text = Convert.ToString((Convert.ToInt16(CommView.Items[k].SubItems[9].Text) * 16) + 8 * i);  // adresse autre esclave
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[9].Text = "3";  // mode
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[10].Text = "4";  // Longueur
                                                                // Row i takes reply bytes 3+i through 6+i into
                                                                // columns 11 to 14.
                                                                for (int jj = 0; jj < 4; jj++)
                                                                    CommView.Items[CommView.Items.Count - 1].SubItems[11 + jj].Text = trame_recept[3 + i + jj].ToString(); // valeur
                                                                // New rows end in state R and carry no F marker, so
                                                                // the worker never sends them. They only hold
                                                                // results.
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[2].Text = "R";  // etat
                                                            }
                                                        }
                                                        else if (CommView.Items[k].SubItems[8].Text == "ecriture mot")
                                                        {
                                                            // One new row for each byte of the written words:
                                                            // column 10 holds the word count, so a length of 3
                                                            // makes 6 rows.
                                                            for (int i = 0; i < (Convert.ToInt16(CommView.Items[k].SubItems[10].Text) << 1); i++)
                                                            {
                                                                CommView.Items.Add(Convert.ToString(CommView.Items.Count));
                                                                for (int jj = 0; jj < 300; jj++)
                                                                    CommView.Items[CommView.Items.Count - 1].SubItems.Add("0");
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[0].Text = CommView.Items[k].SubItems[0].Text; // clé form
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[1].Text = CommView.Items[k].SubItems[1].Text; // clé pour communication
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[2].Text = "T";  // etat
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[3].Text = CommView.Items[k].SubItems[3].Text; // port serie...
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[4].Text = CommView.Items[k].SubItems[4].Text; // nom du périphérique
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[5].Text = CommView.Items[k].SubItems[5].Text; // vitesse de communication
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[6].Text = CommView.Items[k].SubItems[6].Text; // bus liaison avec force
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[8].Text = CommView.Items[k].SubItems[7].Text; // bus liaison sans force
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[7].Text = Convert.ToString((Convert.ToInt16(CommView.Items[k].SubItems[9].Text) * 16) + 8 * i);  // adresse autre esclave
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[9].Text = "16";  // mode
                                                                // Addition binds tighter than shifting, so this is
                                                                // (trame_recept[2] + i) >> 9. It stays 0 while the
                                                                // sum is below 512; for example, 4 + 1 gives 0.
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[10].Text = Convert.ToString(trame_recept[2] + i >> 9); // Longueur en octet
                                                                // Subtraction binds tighter than shifting, so the
                                                                // shift count is 1 - ((i >> 9) << 8), which is 1
                                                                // while i is below 512. For i equal to 5 this adds 2
                                                                // to trame_recept[3].
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[11].Text = Convert.ToString(trame_recept[3] + (i >> 1 - ((i >> 9) << 8))); // Registre modbus adr
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[12].Text = "0"; // valeur
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[13].Text = "1"; // valeur
                                                                CommView.Items[CommView.Items.Count - 1].SubItems[2].Text = "R";  // etat
                                                            }
                                                        }
                                                        // S marks the parent row as finished. From then on
                                                        // it is only counted as not waiting.
                                                        CommView.Items[k].SubItems[2].Text = "S";
                                                    }
                                                }
                                                else
                                                {
                                                    // No frame was accepted. The counter two cells
                                                    // before F is the repetition count: while it is 0 or
                                                    // more it is decremented and the row goes back to E.
                                                    // Starting from 2 it passes 1, 0 and -1, so the
                                                    // fourth failure sets I.
                                                    if (Convert.ToInt16(CommView.Items[k].SubItems[j - 2].Text) < 0)
                                                        CommView.Items[k].SubItems[2].Text = "I";
                                                    else
                                                    {
                                                        CommView.Items[k].SubItems[j - 2].Text = Convert.ToString(Convert.ToInt16(CommView.Items[k].SubItems[j - 2].Text) - 1);
                                                        CommView.Items[k].SubItems[2].Text = "E";
                                                    }
                                                }

                                                Blocage_ajouter_comm = false;
                                                Thread.Sleep(1);
                                                break;
                                            // Connection failed: the row is abandoned at once,
                                            // without using its repetition count.
                                            default:
                                                CommView.Items[k].SubItems[2].Text = "I";
                                                Thread.Sleep(50);
                                                break;
                                        }
                                        // Leaves the subitem scan once the marker has been
                                        // handled, so only the first F of a row is acted on.
                                        break;
                                    }
                                    catch
                                    {
                                        // An exception anywhere in connecting, exchanging or
                                        // storing lands here. This path stops at a count of
                                        // exactly 0, so from 2 it allows three attempts before
                                        // state I.
                                        if (CommView.Items[k].SubItems[j - 2].Text == "0")
                                        {
                                            CommView.Items[k].SubItems[2].Text = "I";
                                        }
                                        else
                                        {
                                            CommView.Items[k].SubItems[j - 2].Text = Convert.ToString(Convert.ToInt16(CommView.Items[k].SubItems[j - 2].Text) - 1);
                                            CommView.Items[k].SubItems[2].Text = "E";
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                        else if (CommView.Items[k].SubItems[2].Text == "S")
                        { // fin de traitement correct
                            // Every row not in state E is counted, so hors_attente equals the number of
                            // real rows only when none is waiting.
                            hors_attente = hors_attente + 1;
                        }
                        else if (CommView.Items[k].SubItems[2].Text == "T") // en cours de traitement
                        {
                            hors_attente = hors_attente + 1;
                        }
                        else if (CommView.Items[k].SubItems[2].Text == "R") // en cours reponse
                        {
                            hors_attente = hors_attente + 1;
                        }
                        else
                        {
                            hors_attente = hors_attente + 1;
                        }
                    }
                }
                catch
                {
                }

                // When every real row is out of state E (or the list is empty), the loop pauses 1
                // ms. Otherwise the next pass starts at once.
                if (hors_attente == CommView.Items.Count - 1 || CommView.Items.Count == 0)
                {
                    Thread.Sleep(1);
                }
            } while (Running == 2);
            // Tells anyone waiting on Running that the worker has finished.
            Running = 0;

            Application.ExitThread();
        }


        /// <summary>
        /// Queues a request. A cle_comm of "0" appends a new row and returns its index; any other
        /// number reuses the row at that index, which must already exist. The returned index is the
        /// key to pass back to update the same row. cle_comm is stored in column 1 as given.
        /// Convert.ToInt16 throws on text that is not a number.
        /// </summary>
        public static int Ajouter_communication(string cle_form, string cle_comm, string connexion, string peripherique, string vitesse, string bus, string esclave, string mode, int adresse, byte longueur, byte[] data, int repetition, bool mode_reponse_normal)
        {
            int i;
            int cle_comm2 = Convert.ToInt16(cle_comm);
            // Creates the placeholder row 0 on the first call, so the worker's scan from row 1
            // sees only real requests.
            if (CommView.Items.Count == 0)
            {
                CommView.Items.Add(Convert.ToString(CommView.Items.Count));
                Application.DoEvents();
            }
            if (cle_comm2 == 0)
            {
                try
                {
                    CommView.Items.Add("0");
                    for (i = 0; i < 300; i++) { CommView.Items[CommView.Items.Count - 1].SubItems.Add("0"); }
                    // Index of the row just appended. It is returned to the caller as the key for
                    // later calls.
                    cle_comm2 = CommView.Items.Count - 1;
                }
                catch
                {
                    CommView.Items.Add(Convert.ToString(CommView.Items.Count));
                    for (i = 0; i < 300; i++) { CommView.Items[CommView.Items.Count - 1].SubItems.Add("0"); }
                }
            }
            CommView.Items[cle_comm2].SubItems[0].Text = cle_form; // clé form
            CommView.Items[cle_comm2].SubItems[1].Text = cle_comm; // clé pour communication
            // State "0" keeps the worker away from the row while its cells are being filled.
            CommView.Items[cle_comm2].SubItems[2].Text = "0";  // etat
            CommView.Items[cle_comm2].SubItems[3].Text = connexion; // port serie...
            CommView.Items[cle_comm2].SubItems[4].Text = peripherique; // nom du périphérique
            CommView.Items[cle_comm2].SubItems[5].Text = vitesse; // vitesse de communication
            CommView.Items[cle_comm2].SubItems[6].Text = bus;  // bus liaison avec force
            // Drops the last character when the slave text contains a dot after its first
            // character; for example, "12." becomes "12".
            if (esclave.LastIndexOf(".") > 0) esclave = esclave.Substring(0, esclave.Length - 1);
            CommView.Items[cle_comm2].SubItems[7].Text = esclave; // adresse autre esclave
            CommView.Items[cle_comm2].SubItems[8].Text = mode;  // mode
            CommView.Items[cle_comm2].SubItems[9].Text = Convert.ToString(adresse);  // adresse
            CommView.Items[cle_comm2].SubItems[10].Text = Convert.ToString(longueur);  // Longueur
            // Data cells are written only for the four write modes, starting at column 11, and i
            // ends just past them. With 4 data bytes, cells 11 to 14 hold data, 15 the repetition
            // count, 16 the response flag and 17 the marker. Read modes put these at 11, 12 and
            // 13.
            if (mode == "ecriture" || mode == "ecriture mot" || mode == "ecriture adresse vitesse" || mode == "ecriture mapping")
            {  // valeur

                for (i = 0; i < data.Length; i++) { CommView.Items[cle_comm2].SubItems[i + 11].Text = Convert.ToString(data[i]); }
                i = i + 11;
            }
            else
            {
                i = 11;
            }
            CommView.Items[cle_comm2].SubItems[i].Text = Convert.ToString(repetition);
            // Stored as True or False, the text the worker tests at one cell before F.
            CommView.Items[cle_comm2].SubItems[i + 1].Text = Convert.ToString(mode_reponse_normal);
            // "F" is written, then state E last. The worker picks up a row only in state E and
            // once it finds this marker, so the row is not run while half written.
            CommView.Items[cle_comm2].SubItems[i + 2].Text = "F";  // etat
            CommView.Items[cle_comm2].SubItems[2].Text = "E";  // etat
            return cle_comm2;
        }

        /// <summary>
        /// Picks a slot for the link type and device, sets the baud rate again if the device is
        /// already open at another speed, then opens or checks the port over up to five passes.
        /// Returns true when the port is usable, with index_periph left on its slot; false when no
        /// slot is free or opening fails.
        /// </summary>
        private static bool Etablir_connexion(System.UInt32 vitesse, string connexion, string peripherique)
        {
            byte passes = 5;

            bool vitesse_a_modifier = true;
            FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
            System.UInt32 EventStatus = 0;
            System.UInt32 TxBytes = 0;
            System.UInt32 RxBytes = 0;
            // 11 stays if no free or matching slot exists among the ten, for example when all ten
            // serial slots hold other devices.
            index_periph = 11;

            switch (connexion)
            {
                case "Port série":
                    // Takes the first empty slot, or the first slot already holding this device. A
                    // new slot starts out with no rate change, because the port is opened at the
                    // requested rate below.
                    for (byte j = 0; j < 10; j++)
                    {
                        if (peripherique_ouvert[j, 0] == "")
                        {
                            index_periph = j;
                            vitesse_a_modifier = false;
                            break;
                        }
                        else
                        {
                            if (peripherique == peripherique_ouvert[j, 0])
                            {
                                index_periph = j;
                                // Same device at another speed: vitesse_a_modifier stays true, so
                                // the rate is set again below.
                                if (!(Vitesse_bus[j, 0] == vitesse))
                                {
                                    break;
                                }
                                vitesse_a_modifier = false;
                                break;
                            }
                        }
                    }

                    break;
                case "Ethernet TCPIP":
                    // Ethernet slots ignore speed; finding the host's slot is enough.
                    for (byte j = 0; j < 10; j++)
                    {
                        if (peripherique_ouvert[j, 1] == "")
                        {
                            index_periph = j;
                            vitesse_a_modifier = false;
                            break;
                        }
                        else
                        {
                            if (peripherique == peripherique_ouvert[j, 1])
                            {
                                index_periph = j;
                                vitesse_a_modifier = false;
                                break;
                            }
                        }
                    }

                    break;
                case "USB":
                    for (byte j = 0; j < 10; j++)
                    {
                        if (peripherique_ouvert[j, 2] == "")
                        {
                            index_periph = j;
                            vitesse_a_modifier = false;
                            break;
                        }
                        else
                        {
                            if (peripherique == peripherique_ouvert[j, 2])
                            {
                                index_periph = j;
                                if (!(Vitesse_bus[j, 2] == vitesse))
                                {
                                    break;
                                }
                                vitesse_a_modifier = false;
                                break;
                            }
                        }
                    }

                    break;
            }

            if (index_periph == 11)
            {
                return false;
            }

            // The stored rate is updated first, because the open helpers read it from Vitesse_bus.
            // A USB rate is changed only when FT_GetStatus shows the handle still answers.
            if (vitesse_a_modifier == true)
            {
                switch (connexion)
                {
                    case "Port série":
                        Vitesse_bus[index_periph, 0] = vitesse;
                        SP_Port[index_periph].BaudRate = (int)Vitesse_bus[index_periph, 0];
                        Thread.Sleep(100);
                        SP_Port[index_periph].BaudRate = (int)Vitesse_bus[index_periph, 0];
                        Thread.Sleep(100);
                        SP_Port[index_periph].BaudRate = (int)Vitesse_bus[index_periph, 0];
                        Thread.Sleep(100);

                        break;

                    case "Ethernet TCPIP":
                        break;

                    case "USB":
                        Vitesse_bus[index_periph, 2] = vitesse;
                        ftStatus = FT_GetStatus(USB_Port[index_periph], ref RxBytes, ref TxBytes, ref EventStatus);
                        if (ftStatus == FT_STATUS.FT_OK)
                        {
                            ftStatus = FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                            Thread.Sleep(100);
                            ftStatus = FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                            Thread.Sleep(100);
                            ftStatus = FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                            Thread.Sleep(100);
                        }

                        break;
                }
            }

            // Serial and Ethernet return within at most two passes. Only USB can use all five,
            // closing the handle and reopening it each time its status check fails.
            do
            {
                switch (connexion)
                {
                    case "Port série":
                        if (SP_Port[index_periph] != null)
                        {
                            // An existing port that has been closed is dropped, and the next pass
                            // takes the null branch below to search for it and open it again.
                            if (SP_Port[index_periph].IsOpen)
                            {
                                return true;
                            }
                            else
                            {
                                PortSerie_Close();
                            }
                        }
                        else
                        {
                            // ListSerialPortdevices always returns true. Port is set only when the
                            // name is among the system ports, otherwise it is left empty.
                            if (ListSerialPortdevices(peripherique))
                            {
                                // The device name is not among the system port names.
                                if (Port != peripherique)
                                    return false;
                                Vitesse_bus[index_periph, 0] = vitesse;
                                PortSerie_Open();
                                // If the port did not open, the slot is set back to null, so the
                                // next request tries again from scratch.
                                if (!SP_Port[index_periph].IsOpen)
                                {
                                    SP_Port[index_periph] = null;
                                    return false;
                                }
                                else
                                {
                                    // The name is recorded only after a successful open, which
                                    // reserves the slot for this device.
                                    peripherique_ouvert[index_periph, 0] = peripherique;
                                }
                            }

                            if (SP_Port[index_periph].PortName == null)
                            {
                                return false;
                            }

                            return true;
                        }

                        break;

                    case "Ethernet TCPIP":
                        // Reconnects when the slot has no client or its client has lost the
                        // connection. The old client is closed before a new one is made.
                        if (ETH_Port[index_periph] == null || !ETH_Port[index_periph].Connected)
                        {
                            Vitesse_bus[index_periph, 1] = vitesse;
                            Interface_Ethernet = peripherique;
                            ETH_Close();
                            ETH_Open();
                            if (!ETH_Port[index_periph].Connected)
                            {
                                return false;
                            }

                            {
                                // The host name is recorded only once the connection is up.
                                peripherique_ouvert[index_periph, 1] = peripherique;
                            }
                        }

                        return true;

                    case "USB":
                        // No handle yet: the device is looked up with retries, and it is opened
                        // only if one description matches the name exactly.
                        if (USB_Port[index_periph] == 0)
                        {
                            if (ListUSBDevices(peripherique, true))
                            {
                                if (Port == peripherique)
                                {
                                    Vitesse_bus[index_periph, 2] = vitesse;
                                    // The name is recorded before opening, so after a failed open
                                    // the slot is still found for this device and the next call
                                    // tries to open it again.
                                    peripherique_ouvert[index_periph, 2] = peripherique;
                                    if (!USB_Open())
                                    {
                                        USB_Port[index_periph] = 0;
                                        return false;
                                    }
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

                        // An open handle must still answer a status query. Otherwise it is closed
                        // with a four-second pause, and the next pass starts again from handle 0.
                        ftStatus = FT_GetStatus(USB_Port[index_periph], ref RxBytes, ref TxBytes, ref EventStatus);
                        if (ftStatus == FT_STATUS.FT_OK)
                        {
                            return true;
                        }

                        USB_Close(true);
                        break;
                }

                passes--;
            }

            while (!(passes <= 0));
            return false;
        }


        /// <summary>
        /// Stores the system port list and sets Port to the requested name if it appears there.
        /// Exceptions are swallowed, which leaves Port empty.
        /// </summary>
        public static bool ListSerialPortdevices(string peripherique)
        {
            try
            {
                Port = "";
                Interfaces_Portserie = SerialPort.GetPortNames();
                for (int i = 0; i < Interfaces_Portserie.Length; i++)
                {
                    if (Interfaces_Portserie[i] == peripherique)
                        Port = peripherique;
                }
                if (Interfaces_Portserie.Length == 0)
                    Interfaces_Portserie = new string[1];
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// Queries the device count, then each device's description by index, and sets Port to the
        /// requested name when one of them matches. Returns false only when the count is 0,
        /// including when the count query fails. An exception returns true with whatever Port was
        /// set so far.
        /// </summary>
        public static unsafe bool ListUSBDevices(string peripherique, bool attente)
        {
            try
            {
                byte essais = 3;
                int index_usb;

                FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
                UInt32 ftdwNumDevices = 0;
                byte[] octets_description = new byte[64];
                Port = "";

                dwListDescFlags = (FT_LIST_BY_INDEX | FT_OPEN_BY_DESCRIPTION);
                void* pdwNumDevices = &ftdwNumDevices;
                // The count is written through a pointer to the local, which is why this overload
                // takes void pointers.
                ftStatus = FT_ListDevices(pdwNumDevices, null, FT_LIST_NUMBER_ONLY);

                if (ftStatus == FT_STATUS.FT_OK)
                {
                    // Pour chaque périphériques de la liste.
                    for (index_usb = 0; index_usb < ftdwNumDevices; index_usb++)
                    {
                        unsafe
                        {
                            // The buffer is pinned so that the native call can write the
                            // description into it.
                            fixed (byte* pDescription1 = octets_description)
                            {
                                ftStatus = FT_ListDevices((uint)index_usb, pDescription1, dwListDescFlags);
                            }
                        }

                        if (ftStatus == FT_STATUS.FT_OK)
                        {
                            // Récupère le nom du peripheride dans la variable Description.
                            string description;

                            var ascii = new System.Text.ASCIIEncoding();
                            // The whole 64-byte buffer is decoded and the first 16 characters are
                            // kept, with any nul padding. A caller must pass the name in that same
                            // 16-character form to match.
                            description = ascii.GetString(octets_description);

                            Interfaces_USB[index_usb] = description.Substring(0, 16);
                            if (Interfaces_USB[index_usb] == peripherique)
                                Port = peripherique;
                        }
                        else
                        {
                            // An invalid-handle answer is retried on the same index after a pause
                            // of one second, but only when attente is true. The counter is shared
                            // by all indexes, so only the first two such failures are retried.
                            if (ftStatus == FT_STATUS.FT_INVALID_HANDLE)
                            {
                                if (attente)
                                {
                                    if (essais > 1)
                                        index_usb = index_usb - 1;
                                    essais--;
                                    Thread.Sleep(1000);
                                }
                            }
                        }
                    }


                }

                if (ftdwNumDevices == 0)
                    return false;
            }
            catch
            {
            }

            return true;
        }




        /// <summary>
        /// Builds the port from Port and the slot's stored rate with 8 data bits, no parity, one
        /// stop bit and no handshake. Open throws if the port cannot be opened, and the exception
        /// reaches the worker's catch.
        /// </summary>
        private static void PortSerie_Open()
        {
            SP_Port[index_periph] = new System.IO.Ports.SerialPort();
            SP_Port[index_periph].PortName = Port;
            SP_Port[index_periph].BaudRate = (int)Vitesse_bus[index_periph, 0];
            SP_Port[index_periph].Parity = Parity.None;
            SP_Port[index_periph].StopBits = StopBits.One;
            SP_Port[index_periph].Handshake = Handshake.None;
            SP_Port[index_periph].DataBits = 8;
            SP_Port[index_periph].ReadBufferSize = 256;
            SP_Port[index_periph].Open();
        }

        /// <summary>
        /// Opens the device named by Port by its description, but only when the slot has no handle;
        /// otherwise it returns false. On success it sets the rate, 8N1 framing, purges both queues
        /// and sets 100 ms read and write timeouts. The result of those later calls is not checked.
        /// </summary>
        private static unsafe bool USB_Open()
        {
            System.UInt32 dwFlags;

            FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;

            dwListDescFlags = (FT_LIST_BY_INDEX | FT_OPEN_BY_DESCRIPTION);

            if (USB_Port[index_periph] == 0)
            {
                // Clearing FT_LIST_BY_INDEX leaves FT_OPEN_BY_DESCRIPTION: 0x40000002 masked gives
                // 2.
                dwFlags = (dwListDescFlags & ~FT_LIST_BY_INDEX);
                dwFlags = (dwFlags & ~FT_LIST_ALL); // Non utilise
                var ascii = new System.Text.ASCIIEncoding();
                byte[] octets_description;
                octets_description = ascii.GetBytes(Port);
                try
                {
                    fixed (byte* pbuffer = octets_description)
                    {
                        // The handle is written straight into the slot's cell of USB_Port.
                        ftStatus = FT_OpenEx(pbuffer, dwFlags, ref USB_Port[index_periph]);
                        Thread.Sleep(100);
                    }
                }
                catch
                {
                }

                if (ftStatus == FT_STATUS.FT_OK)
                {
                    FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                    Thread.Sleep(100);
                    FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                    Thread.Sleep(100);
                    FT_SetBaudRate(USB_Port[index_periph], Vitesse_bus[index_periph, 2]);
                    Thread.Sleep(100);
                    FT_SetDataCharacteristics(USB_Port[index_periph], FT_BITS_8, FT_STOP_BITS_1, FT_PARITY_NONE);
                    Thread.Sleep(100);
                    FT_SetDataCharacteristics(USB_Port[index_periph], FT_BITS_8, FT_STOP_BITS_1, FT_PARITY_NONE);
                    Thread.Sleep(100);
                    FT_Purge(USB_Port[index_periph], (FT_PURGE_RX | FT_PURGE_TX));
                    Thread.Sleep(100);
                    FT_Purge(USB_Port[index_periph], (FT_PURGE_RX | FT_PURGE_TX));
                    Thread.Sleep(100);
                    FT_SetTimeouts(USB_Port[index_periph], 100, 100);
                    Thread.Sleep(100);
                    FT_SetTimeouts(USB_Port[index_periph], 100, 100);
                    Thread.Sleep(100);
                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Connects to TCP port 502, the Modbus TCP port. Failures are swallowed, and
        /// Etablir_connexion checks Connected afterwards.
        /// </summary>
        private static void ETH_Open()
        {
            try
            {
                ETH_Port[index_periph] = new TcpClient();
                ETH_Port[index_periph].Connect(Interface_Ethernet, 502);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a Modbus RTU frame for the row into trame_emiss and returns its length, CRC
        /// included. Byte 0 is the slave address from column 7 when column 6 is exactly "true",
        /// else 255. Byte 1 is the function code chosen by the mode. If the mode matches none, no
        /// field is added and the result is just the 2-byte CRC of nothing, FF FF.
        /// </summary>
        public static byte construit_trame(int ligne)
        {
            byte i = 0;
            int CRC = 65535; // int = no signed  UInt16
            int adresse = Convert.ToInt16(CommView.Items[ligne].SubItems[9].Text);

            var Taille = Convert.ToByte(CommView.Items[ligne].SubItems[10].Text);
            int jj;
            // Clears the whole buffer, because ETH_Write shifts all 256 bytes and Echange reads
            // fixed positions.
            for (jj = 0; jj < 256; jj++)
                trame_emiss[jj] = 0;

            // Test si le bus est avec force
            if (CommView.Items[ligne].SubItems[6].Text == "true")
            {
                trame_emiss[0] = Convert.ToByte(CommView.Items[ligne].SubItems[7].Text); // adresse esclave avec force
            }
            else
            {
                trame_emiss[0] = 255; // adresse esclave sans force
            }

            // Gère les différents modes
            if (CommView.Items[ligne].SubItems[8].Text == "lecture")
            {
                // A one-byte read uses function 1 (coils) with eight coils; longer reads use
                // function 3 (holding registers).
                if (Taille == 1)
                {
                    trame_emiss[1] = 1; // lecture
                }
                else
                {
                    trame_emiss[1] = 3; // lecture
                }
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "lecture mot")
            {
                trame_emiss[1] = 3; // lecture
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "ecriture")
            {
                if (Taille == 1)
                {
                    trame_emiss[1] = 15; // 15/Ecriture
                }
                else
                {
                    trame_emiss[1] = 16; // 16/Ecriture
                }
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "ecriture mot")
            {
                trame_emiss[1] = 16; // 16/Ecriture
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "ecriture adresse vitesse")
            {
                trame_emiss[1] = 26; // 26/adr_vit
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "lecture mapping")
            {
                trame_emiss[1] = 43; // 43/Lecture
            }
            else if (CommView.Items[ligne].SubItems[8].Text == "ecriture mapping")
            {
                trame_emiss[1] = 56; // 56/Ecriture
            }

            byte Octet, endroit, bit;
            // Address bytes are high then low. For the coil functions and the word and mapping
            // modes, the address is used as it is: 300 gives 1 and 44. For byte-sized reads and
            // writes it is divided by 16 first, and the length in bytes is halved into words:
            // address 100 with length 4 gives 0 and 6 with 2 words.
            switch (trame_emiss[1])
            {
                case 1: // 1/Lecture bit
                    trame_emiss[2] = (byte)(adresse / 256);
                    trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                    trame_emiss[4] = 0;
                    trame_emiss[5] = 8;
                    i = 6; break;

                case 3: // 3/Lecture
                    if (CommView.Items[ligne].SubItems[8].Text == "lecture mot")
                    {
                        trame_emiss[2] = (byte)(adresse / 256);
                        trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = Taille;
                    }
                    else
                    {
                        trame_emiss[2] = (byte)(adresse / 4096);          // HIGH
                        trame_emiss[3] = (byte)((adresse / 16) - (trame_emiss[2] * 256)); // LOW
                        trame_emiss[4] = 0;
                        trame_emiss[5] = (byte)(Taille >> 1); // nbr mot
                    }
                    i = 6; break;

                // Writes eight coils from one data byte, the value in column 11.
                case 15: // 15/Ecriture bit
                    trame_emiss[2] = (byte)(adresse / 256);
                    trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                    trame_emiss[4] = 0;
                    trame_emiss[5] = 8;
                    trame_emiss[6] = 1;
                    trame_emiss[7] = Convert.ToByte(CommView.Items[ligne].SubItems[11].Text);
                    i = 8; break;

                case 16: // 16/Ecriture
                    // In word mode the length is a word count: length 2 gives 4 data bytes from
                    // columns 11 to 14, and a returned length of 13.
                    if (CommView.Items[ligne].SubItems[8].Text == "ecriture mot")
                    {
                        trame_emiss[2] = (byte)(adresse / 256);
                        trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = Taille;
                        trame_emiss[6] = (byte)(Taille << 1);
                        for (Octet = 0; Octet < (byte)(Taille << 1); Octet++)
                            trame_emiss[7 + Octet] = Convert.ToByte(CommView.Items[ligne].SubItems[11 + Octet].Text);
                        i = (byte)((Taille << 1) + 7);
                    }
                    else
                    {
                        trame_emiss[2] = (byte)(adresse / 4096);
                        trame_emiss[3] = (byte)((adresse / 16) - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = (byte)(Taille >> 1);  //nbr mot
                        trame_emiss[6] = Taille; // nbr octet
                        for (Octet = 0; Octet < Taille; Octet++)
                            trame_emiss[7 + Octet] = Convert.ToByte(CommView.Items[ligne].SubItems[11 + Octet].Text);
                        i = (byte)(Taille + 7);
                    }
                    break;

                // Sent to address 0 whatever the bus flag, with six bytes taken from columns 11 to
                // 16.
                case 26: // 26/adr_vit
                    // Adresse 0 effective
                    trame_emiss[0] = 0;
                    trame_emiss[1] = 26;
                    trame_emiss[2] = Convert.ToByte(CommView.Items[ligne].SubItems[11].Text); // type connexion
                    trame_emiss[3] = Convert.ToByte(CommView.Items[ligne].SubItems[12].Text); // adresse de l'utilisateur
                    trame_emiss[4] = Convert.ToByte(CommView.Items[ligne].SubItems[13].Text); // vitesse /low
                    trame_emiss[5] = Convert.ToByte(CommView.Items[ligne].SubItems[14].Text); // vitesse /high
                    trame_emiss[6] = Convert.ToByte(CommView.Items[ligne].SubItems[15].Text); // repetition/low
                    trame_emiss[7] = Convert.ToByte(CommView.Items[ligne].SubItems[16].Text); // repetition/high
                    i = 8; break;


                case 43: // 43/Lecture
                    if (CommView.Items[ligne].SubItems[8].Text == "lecture mapping")
                    {
                        trame_emiss[2] = (byte)(adresse / 256);
                        trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = Taille; // longueur octet
                        i = 6; break;
                    }
                    else
                    {
                        trame_emiss[2] = (byte)(adresse / 4096);          // HIGH
                        trame_emiss[3] = (byte)((adresse / 16) - (trame_emiss[2] * 256)); // LOW
                        trame_emiss[4] = 0;
                        trame_emiss[5] = (byte)(Taille >> 1); // nbr mot
                        i = 6; break;
                    }
                case 56: 
                    if (CommView.Items[ligne].SubItems[8].Text == "ecriture mapping")
                    {
                        trame_emiss[2] = (byte)(adresse / 256);
                        trame_emiss[3] = (byte)(adresse - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = Taille; // longueur octet
                        trame_emiss[6] = (byte)(Taille << 1);
                        for (Octet = 0; Octet < (byte)(Taille << 1); Octet++)
                            trame_emiss[7 + Octet] = Convert.ToByte(CommView.Items[ligne].SubItems[11 + Octet].Text);
                        i = (byte)((Taille << 1) + 7); break;
                    }
                    else
                    {
                        trame_emiss[2] = (byte)(adresse / 4096);
                        trame_emiss[3] = (byte)((adresse / 16) - (trame_emiss[2] * 256));
                        trame_emiss[4] = 0;
                        trame_emiss[5] = (byte)(Taille >> 1);  //nbr mot
                        trame_emiss[6] = Taille; // nbr octet
                        for (Octet = 0; Octet < Taille; Octet++)
                            trame_emiss[7 + Octet] = Convert.ToByte(CommView.Items[ligne].SubItems[11 + Octet].Text);
                        i = (byte)(Taille + 7); break;
                    }
            }

            // CRC-16 as used by Modbus: starting from 0xFFFF, each byte is XORed in, then eight
            // shifts, each one XORed with 0xA001 when the bit shifted out is 1.
            for (endroit = 0; endroit < i; endroit++)
            {
                CRC = CRC ^ trame_emiss[endroit];
                for (bit = 0; bit <= 7; bit++)
                {
                    if (Convert.ToBoolean(CRC & 1))
                    {
                        CRC = (CRC >> 1);
                        CRC = CRC ^ 0xA001;
                    }
                    else
                        CRC = CRC >> 1;
                }
            }
            // Low byte first, as Modbus RTU requires. A CRC of 0x1234 puts 0x34 at i and 0x12 at
            // i+1.
            trame_emiss[i + 1] = (byte)(CRC >> 8);
            trame_emiss[i] = Convert.ToByte(CRC - (trame_emiss[i + 1] << 8));
            return (byte)(i + 2);
        }

        /// <summary>
        /// Sends the frame on the row's link and waits until a reader accepts a reply, or until the
        /// timeout or a stop request ends the wait. Success is reported only through trame_recue.
        /// </summary>
        private unsafe static void Echange(string connexion, bool bus, byte nombre_octet)
        {
            // Création du thread de réception.
            fContinue = true;
            for (int j = 0; j < 256; j++)
                trame_recept[j] = 0;
            trame_recue = false;

            switch (connexion)
            {
                case "Port série":
                    // The reader starts before the write, so bytes arriving during or just after
                    // the send are picked up.
                    Thread readThread;
                    readThread = new Thread(PortSerie_Read);
                    readThread.Start();

                    PortSerie_Write(bus, nombre_octet);

                    Prise_temps = DateTime.Now;

                    // Bytes 4 and 5 hold the quantity that lengthens the timeout. For a frame to
                    // address 0 they are zeroed, so the wait is the base 400 ms.
                    if (trame_emiss[0] == 0)
                    {
                        trame_emiss[4] = 0;
                        trame_emiss[5] = 0;
                    }

                    // Waits 400 ms plus 52 ms per unit of quantity: 8 registers give 816 ms.
                    sortie_erreur.Change(400 + 52 * (trame_emiss[4] * 256 + trame_emiss[5]), -1);

                    // Attente de la reception de caractère
                    do
                    {
                        Thread.Sleep(1);
                        // On a stop request, this returns with the reader thread and the timer
                        // still running.
                        if (Running < 2)
                            return;
                    }
                    while (fContinue);
                    readThread.Abort();
                    sortie_erreur.Change(-1, -1);
                    SP_Port[index_periph].DtrEnable = false;
                    break;

                case "Ethernet TCPIP":
                    Thread ethRead;
                    ethRead = new Thread(ETH_Read);
                    // After ETH_Write prepends its six-byte header, the slave address is at index
                    // 6 and the quantity at 10 and 11, so the same broadcast test and timeout use
                    // shifted positions, with a base of 1400 ms.
                    netStream = ETH_Port[index_periph].GetStream();


                    ETH_Write(bus, nombre_octet);
                    // The reply thread starts once ETH_Write has flushed the old bytes, so that both do not read them.
                    ethRead.Start();
                    if (trame_emiss[6] == 0)
                    {
                        trame_emiss[10] = 0;
                        trame_emiss[11] = 0;
                    }

                    sortie_erreur.Change(1400 + 52 * (trame_emiss[10] * 256 + trame_emiss[11]), -1);

                    // Attente de la reception de caractère
                    do
                    {
                        Thread.Sleep(1);
                        if (Running < 2)
                            return;
                    }
                    while (fContinue);
                    sortie_erreur.Change(-1, -1);
                    ethRead.Abort();
                    break;

                case "USB":
                    byte[] RxBuffer = new byte[1];
                    System.UInt32 TxBytes = 0;
                    System.UInt32 RxBytes = 0;
                    System.UInt32 EventStatus = 0;
                    // Both queues are purged, then any bytes still reported are read off one at a
                    // time until the receive queue is empty, so the reply starts on clean input.
                    FT_Purge(USB_Port[index_periph], FT_PURGE_TX);
                    FT_Purge(USB_Port[index_periph], FT_PURGE_RX);

                    do
                    {
                        FT_GetStatus(USB_Port[index_periph], ref RxBytes, ref TxBytes, ref EventStatus);
                        if (RxBytes > 0)
                        {
                            fixed (byte* pbuffer = RxBuffer)
                            {
                                FT_Read(USB_Port[index_periph], pbuffer, 1, ref EventStatus);
                            }
                        }
                    }
                    while (RxBytes > 0);

                    USB_Write(bus, nombre_octet);

                    // Zeroed before USB_Read, which reads bytes 4 and 5 to arm its timeout.
                    if (trame_emiss[0] == 0)
                    {
                        trame_emiss[4] = 0;
                        trame_emiss[5] = 0;
                    }

                    // Unlike the other links, the USB reply is read on this thread.
                    USB_Read();

                    // Mise a l'état 0 de la ligne DTR.

                    FT_ClrDtr(USB_Port[index_periph]);
                    break;
            }
        }




        /// <summary>
        /// Clears input, sets DTR from the bus flag, then raises RTS, writes, and holds RTS up for
        /// the estimated time the frame takes on the line before dropping it.
        /// </summary>
        private static void PortSerie_Write(bool bus, byte nombre_octet)
        {
            int bufTimeout = 0;
            SP_Port[index_periph].DiscardInBuffer();
            if (SP_Port[index_periph].BytesToRead > 0)
                SP_Port[index_periph].ReadExisting();
            if (trame_emiss[1] < 15)
            {
                // bufTimeout estimates in ms how long the frame takes to leave the port. It is
                // 10000 ms times the bytes (10 bits per byte), divided by the baud rate. For
                // example, 8 bytes at 9600 baud give 8.33, truncated to 8. Function codes below 15
                // (the reads) get 1 ms more, giving 9; the others are rounded up.
                bufTimeout = (int)(1 + (10000 * nombre_octet / ((float)Vitesse_bus[index_periph, 0])));
            }
            else
            {
                bufTimeout = (int)Math.Ceiling(10000 * nombre_octet / ((float)Vitesse_bus[index_periph, 0]));
            }

            // DTR goes high only when bus is false. Echange lowers it again after the reply.
            if (bus == false)
                SP_Port[index_periph].DtrEnable = true;
            else
                SP_Port[index_periph].DtrEnable = false;

            Thread.Sleep(10);

            SP_Port[index_periph].RtsEnable = true;

            Thread.Sleep(10);

            SP_Port[index_periph].Write(trame_emiss, 0, nombre_octet);
            Thread.Sleep(bufTimeout);
            SP_Port[index_periph].RtsEnable = false;
        }

        /// <summary>
        /// Sends trame_emiss on the FTDI USB link, DTR raised only when bus is false, as
        /// PortSerie_Write does on the serial link.
        /// </summary>
        private unsafe static void USB_Write(bool bus, byte nombre_octet)
        {
            System.UInt32 ecrits = 0;
            if (bus == false)
                FT_SetDtr(USB_Port[index_periph]);
            else
                FT_ClrDtr(USB_Port[index_periph]);
            // Pins the outgoing buffer so the native write reads it directly. nombre_octet is the
            // length returned by construit_trame.
            fixed (byte* pbuffer = trame_emiss)
            {
                FT_Write(USB_Port[index_periph], pbuffer, nombre_octet, ref ecrits);
            }
        }

        /// <summary>
        /// Gathers the USB reply into trame_recept until a frame with a valid CRC from the slave
        /// that was asked is in (trame_recue), or the reply time of the serial link runs out.
        /// </summary>
        private unsafe static void USB_Read()
        {
            int l = 0;
            System.UInt32 RxBytes = 0, TxBytes = 0, EventStatus = 0, lus = 0;
            // Same timeout rule as the serial link, from bytes 4 and 5 of the frame.
            sortie_erreur.Change(400 + 52 * (trame_emiss[4] * 256 + trame_emiss[5]), -1);
            while (fContinue && Running == 2)
            {
                FT_GetStatus(USB_Port[index_periph], ref RxBytes, ref TxBytes, ref EventStatus);
                // Waits while nothing has arrived, or while reading the queued bytes would run
                // past the 256-byte reply buffer.
                if (RxBytes == 0 || l + RxBytes > 256)
                {
                    Thread.Sleep(1);
                    continue;
                }
                fixed (byte* pbuffer = &trame_recept[l])
                {
                    FT_Read(USB_Port[index_periph], pbuffer, RxBytes, ref lus);
                }
                l += (int)lus;
                FT_GetStatus(USB_Port[index_periph], ref RxBytes, ref TxBytes, ref EventStatus);
                // Checks the frame only once the queue is empty again and at least two bytes are
                // in. The CRC covers all but the last two bytes and is compared low byte first.
                if (RxBytes == 0 && l > 1)
                {
                    int CRC = 65535;
                    for (int bcl = 0; bcl < l - 2; bcl++)
                    {
                        CRC = CRC ^ trame_recept[bcl];
                        for (int bcl2 = 0; bcl2 <= 7; bcl2++)
                            CRC = (CRC & 1) != 0 ? (CRC >> 1) ^ 0xA001 : CRC >> 1;
                    }
                    if ((CRC & 0xFF) == trame_recept[l - 2] && (CRC >> 8) == trame_recept[l - 1] && trame_recept[0] == trame_emiss[0])
                    {
                        fContinue = false;
                        trame_recue = true;
                    }
                    else if (trame_recept[0] != trame_emiss[0])
                    {
                        l = 0;
                    }
                }
            }
            sortie_erreur.Change(-1, -1);
        }

        /// <summary>
        /// Drains stale input, then turns the RTU frame into a Modbus TCP frame: the frame is
        /// shifted right by six bytes, and a header is written with transaction 0x0101, protocol 0
        /// and a length covering the unit byte and the PDU.
        /// </summary>
        private static void ETH_Write(bool bus, byte nombre_octet)
        {
            netStream.Flush();

            do
            {
                if (netStream.DataAvailable)
                    netStream.Read(Buffer, 0, Buffer.Length);
            }
            while (netStream.DataAvailable);


            int jj;
            // Moving from the top down keeps each source byte intact until it is copied. The last
            // six bytes of the buffer are lost, so frames of up to 250 bytes survive.
            for (jj = 255; jj > 5; jj--)
                trame_emiss[jj] = trame_emiss[jj - 6];
            trame_emiss[0] = 1;  // N° session
            trame_emiss[1] = 1;
            trame_emiss[2] = 0; // Identifiant protocole
            trame_emiss[3] = 0;
            trame_emiss[4] = 0; // Longueur de la trame
            trame_emiss[5] = 0;

            // The length leaves out the two CRC bytes. For an 8-byte RTU frame it is 6, and 8 + 4
            // = 12 bytes are sent: six of header and six of address and PDU, with no CRC.
            trame_emiss[5] = Convert.ToByte(nombre_octet - 2); // Longueur de la trame
            if (netStream.CanWrite)
                try
                {
                    // Write errors are swallowed. No reply then arrives, and the timeout ends the
                    // wait.
                    netStream.Write(trame_emiss, 0, nombre_octet + 4);
                }
                catch (Exception)
                {
                }
        }


        /// <summary>
        /// Runs on its own thread during a serial exchange. It appends available bytes at l and
        /// checks the CRC whenever the input queue runs empty with at least two bytes in. A read
        /// that would overrun the 256-byte buffer throws, and the catch ends the wait.
        /// </summary>
        private static void PortSerie_Read()
        {
            int l = 0; int CRC;
            byte bcl;
            byte bcl2; byte[] octet = new byte[2];
            while (fContinue)
            {
                if (SP_Port[index_periph] == null)
                {
                    return;
                }

                try
                {

                    if (SP_Port[index_periph].BytesToRead > 0)
                        l += SP_Port[index_periph].Read(trame_recept, l, SP_Port[index_periph].BytesToRead);

                }
                catch
                {
                    fContinue = false;
                }

                if (SP_Port[index_periph].BytesToRead == 0 && l > 1)
                {
                    // Vérification le CRC de le trame
                    CRC = 65535;
                    for (bcl = 0; bcl < l - 2; bcl++)
                    {
                        CRC = CRC ^ trame_recept[bcl];
                        for (bcl2 = 0; bcl2 <= 7; bcl2++)
                        {
                            if (Convert.ToBoolean(CRC & 1))
                            {
                                CRC = (CRC >> 1);
                                CRC = CRC ^ 0xA001;
                            }
                            else
                                CRC = CRC >> 1;
                        }
                    }
                    octet[1] = (byte)(CRC >> 8);
                    octet[0] = (byte)(CRC - (octet[1] << 8));
                    // A matching CRC is accepted whatever the first byte; unlike USB_Read, the
                    // address is not part of the acceptance test here.
                    if (octet[0] == trame_recept[l - 2] & octet[1] == trame_recept[l - 1])
                    {
                        fContinue = false;
                        trame_recue = true;
                    }

                    // A first byte that differs from the address sent restarts the buffer at 0.
                    if (trame_recept[0] != trame_emiss[0])
                    {
                        l = 0;
                    }

                }
            }
        }

        private static void Verif_trame_recue()
        {
        }

        /// <summary>
        /// Reads the Modbus TCP reply one byte at a time. Byte 5 of the header is the low byte of
        /// the length, so the frame is complete at length plus 6 bytes: a length of 7 completes at
        /// 13. The six header bytes are then dropped, so the slave address sits at index 0. No CRC
        /// is checked on this link.
        /// </summary>
        private static void ETH_Read()
        {
            int l = 0; int cdl;
            while (fContinue)
            {
                if (ETH_Port == null)
                    return;

                if (netStream.CanRead)
                {
                    try
                    {
                        if (netStream.DataAvailable == true)
                        {
                            netStream.Read(trame_recept, l, 1);
                            l++;

                            if (l == trame_recept[5] + 6 && trame_recept[5] > 3) // boucle jusqu'à réception entière
                            {
                                for (cdl = 0; cdl < 250; cdl++)
                                    trame_recept[cdl] = trame_recept[cdl + 6];

                                fContinue = false;
                                trame_recue = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Timer callback, run on a thread-pool thread. It only clears fContinue, so a timed-out
        /// wait ends with trame_recue still false, which the worker counts as a failure.
        /// </summary>
        private static void Stop_lecture(object state)
        {
            fContinue = false;
        }

        /// <summary>
        /// Clearing fContinue also stops any running serial reader. The slot's name in
        /// peripherique_ouvert is kept, so Etablir_connexion still finds this slot for the device
        /// and reopens it.
        /// </summary>
        private static void PortSerie_Close()
        {
            if (SP_Port[index_periph] != null)
            {
                fContinue = false; // Arrete la boucle de reception des données série.
                SP_Port[index_periph].Close();
                SP_Port[index_periph] = null;
            }
        }

        /// <summary>
        /// Clears the slot's USB name, which frees the slot for any device, then closes the handle
        /// and waits four seconds when attente is true. The handle is set to 0 even if FT_Close
        /// fails.
        /// </summary>
        public static void USB_Close(bool attente)
        {
            try
            {
                FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
                fContinue = false; //Pour terminer la boucle d'attente de lecture.
                Port = "";
                peripherique_ouvert[index_periph, 2] = "";
                if (USB_Port[index_periph] != 0)
                {
                    ftStatus = FT_Close(USB_Port[index_periph]);
                    if (attente)
                        Thread.Sleep(4000);
                }

                USB_Port[index_periph] = 0;
            }
            catch
            {
                MessageBox.Show("impossible de fermer le port USB");
            }
        }

        /// <summary>
        /// Closes the client but leaves it in the array. Its Connected then reads false, so
        /// Etablir_connexion reconnects on the next request.
        /// </summary>
        private static void ETH_Close()
        {
            if (ETH_Port[index_periph] != null)
            {
                ETH_Port[index_periph].Close();
            }
        }
    }





}
