/*
 * Manages the form's serial link to a GPS receiver and shows what it sends. On load, the form
 * restores the port, baud rate, file path and language from the registry. It then probes COM1 to
 * COM40 at 57600 baud, keeping the first port that delivers data within a second. Incoming bytes
 * are handled on the port's event thread: a 0xB5 byte starts a UBX frame, which is parsed into
 * St_InputUBX and a hex string, and a '$' starts an NMEA line. Both are passed through Invoke to
 * interfaceUpdateHandler, which is UpdateTextBox, and that method routes the text to the checked
 * list or the log box. Disconnecting is split in two: CloseConnector sets Fg_SPConnectorIsOff so
 * incoming data is ignored, and NMEAtimer1_Tick later closes the port on the UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace G_Rays_I_solnolix {
    public partial class Form1 : Form {
        /// <summary>
        /// Handlers are added to and removed from the delegate field interfaceUpdateHandler under a lock
        /// on the form, so serial-thread reads of it never see a half-updated list.
        /// </summary>
        public event HandleInterfaceUpdateDelegate DataReceived {                       //系統事件
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                interfaceUpdateHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                interfaceUpdateHandler -= value;
            }
        }
        /// <summary>
        /// Holds one UBX frame at a time: six header bytes, the payload, then two checksum bytes.
        /// Any frame whose length plus 8 exceeds 200, meaning a payload over 192 bytes, is dropped
        /// by the receive handler.
        /// </summary>
        public byte[] UBXReadBuffer = new byte[200];
        /// <summary>
        /// Sets the starting state the receive path and UpdateTextBox depend on; the port is not
        /// opened here.
        /// </summary>
        public Form1() {
            InitializeComponent();
            Fg_SPConnectorIsOff = false;
            // UpdateTextBox must be wired before the port can raise DataReceived, because the
            // serial handler invokes interfaceUpdateHandler without a null check.
            interfaceUpdateHandler = new HandleInterfaceUpdateDelegate(UpdateTextBox);
            Fg_strUBXAckRx = false;
            u16SendConfigurationToGPSCount = 0;
            u8SendConfigurationToGPSLineCount = 0;
            u16PollCommandForSaveConfigIndex = 0;
            ACKED_MSG.u8MSG_Class = 0;
            ACKED_MSG.u8MSG_ID = 0;
            // UpdateTextBox compares the first two payload bytes of each UBX frame against this
            // pair, so while it stays 0xFF/0xFF only a payload beginning FF FF can match.
            StACK_MSG_For_CMP.u8MSG_Class = 0xFF;
            StACK_MSG_For_CMP.u8MSG_ID = 0xFF;
            Fg_SendFileToGpsEnd = false;
            Fg_NotClearSerialPortBuf = false;
            Fg_TabNAV2SettingOk = true;
            // The DirectCommand page is taken out of the tab control at start-up, so it is not
            // shown.
            this.tabControl1_PageConrtorAll.TabPages.Remove(this.DirectCommand);
        }

        private void Form1_Load(object sender, EventArgs e) {
            byte PortCnt;
            bool Fg_ConnectorFound;
            // The path is taken in the program's own folder, whatever the current directory.
            // "G-Rays I.exe" is 12 characters. Cutting 12 from the full path leaves the directory
            // with its trailing separator.
            AppPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "G-Rays I.exe");
            AppPath = AppPath.Remove(AppPath.Length - 12);
            //============================================
            string RegistPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Evmetix\solnolix\G-RaysI";
            //============================================
            //Port number
            if ((string)Registry.GetValue(RegistPath, "COM", null) != null) {
                // The first read has already shown the value exists, so this second read only
                // tests whether it is an empty string; an empty value leaves the combo box as
                // designed.
                if (((string)Registry.GetValue(RegistPath, "COM", "false") != "") == true) {
                    comboBox_PgaeSelectComport.Text = (string)Registry.GetValue(RegistPath, "COM", null);
                }
            }
            //============================================
            //Baud Rate
            if ((string)Registry.GetValue(RegistPath, "BaudRate", null) != null) {
                if (((string)Registry.GetValue(RegistPath, "BaudRate", "false") != "") == true) {
                    comboBox_PgaeSelectBR.Text = (string)Registry.GetValue(RegistPath, "BaudRate", null);
                }
            }
            //============================================
            //Command and Configurations Sentences file path
            if ((string)Registry.GetValue(RegistPath, "File Path", null) != null) {
                if (((string)Registry.GetValue(RegistPath, "File Path", "false") != "") == true) {
                    textBox_EditConfigFilePath.Text = (string)Registry.GetValue(RegistPath, "File Path", null);
                }
            }
            //============================================
            if ((string)Registry.GetValue(RegistPath, "Language", null) != null) {
                // "English" or an empty value selects English, "Chinese GB" selects GB, and any
                // other stored text falls through to BIG5.
                strLanguage = (string)Registry.GetValue(RegistPath, "Language", "false");
                if ((strLanguage == "English") || (strLanguage == "")) {
                    comboBox_Language.Text = "English";
                } else if (strLanguage == "Chinese GB") {
                    comboBox_Language.Text = "Chinese GB";
                } else {
                    comboBox_Language.Text = "Chinese BIG5";
                }
            } else {
                comboBox_Language.Text = "English";
            }
            // PortCnt is incremented before use, so the ports tried are COM1 through COM40. A port
            // that fails to open throws, the catch swallows it, and the loop moves to the next
            // number.
            PortCnt = 0;
            Fg_ConnectorFound = false;
            do {
                try {
                    PortCnt++;
                    serialPort1.PortName = "COM" + PortCnt;
                    serialPort1.BaudRate = 57600;
                    serialPort1.Open();
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    // Load blocks for one second on each port that opens, while waiting to see
                    // whether the device is sending.
                    System.Threading.Thread.Sleep(1000);
                    // Any byte in the input buffer counts as a device. The port is then left open
                    // and the loop stops; a silent port is closed and the search goes on.
                    if (serialPort1.BytesToRead != 0) {
                        Fg_ConnectorFound = true;
                    } else {
                        serialPort1.Close(); //procedural step close stream
                    }
                } catch {

                }
            } while ((Fg_ConnectorFound != true) && (PortCnt != 40));
            // Only the controls change here; the port found by the probe is already open at 57600,
            // so the button offers Disconnect in the selected language.
            if (Fg_ConnectorFound == true) {
                comboBox_PgaeSelectComport.Text = "COM" + PortCnt;
                comboBox_PgaeSelectBR.Text = "57600";

                if (comboBox_Language.Text == "English") {
                    button_Connector.Text = "Disconnect";
                } else if (comboBox_Language.Text == "Chinese GB") {
                    button_Connector.Text = "关闭联机";
                } else {
                    button_Connector.Text = "斷線";
                }
            }
        }

        /// <summary>
        /// Toggles the link. When the port is open, only the flag and timer are set through
        /// CloseConnector and the real Close happens later in NMEAtimer1_Tick. When it is closed,
        /// the port is opened from the combo box values.
        /// </summary>
        private void button_Connector_Click(object sender, EventArgs e) {
            try {
                if (serialPort1.IsOpen == true) {
                    serialPort1.DiscardOutBuffer();
                    serialPort1.DiscardInBuffer();
                    //===============================
                    CloseConnector();
                    //==============================
                    if (comboBox_Language.Text == "English") {
                        button_Connector.Text = "Connect";
                    } else if (comboBox_Language.Text == "Chinese GB") {
                        button_Connector.Text = "开启联机";
                    } else {
                        button_Connector.Text = "連線";
                    }
                } else {
                    try {
                        // The flag is cleared before Open so the receive handler processes data as
                        // soon as it arrives.
                        Fg_SPConnectorIsOff = false;
                        serialPort1.PortName = comboBox_PgaeSelectComport.Text;
                        // A non-numeric baud text makes int.Parse throw; the inner catch then puts
                        // the Connect caption back, as it does for a failed Open.
                        serialPort1.BaudRate = int.Parse(comboBox_PgaeSelectBR.Text);
                        serialPort1.Open();
                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();
                        if (comboBox_Language.Text == "English") {
                            button_Connector.Text = "Disconnect";
                        } else if (comboBox_Language.Text == "Chinese GB") {
                            button_Connector.Text = "关闭联机";
                        } else {
                            button_Connector.Text = "斷線";
                        }
                        //===============================
                    } catch {
                        if (comboBox_Language.Text == "English") {
                            button_Connector.Text = "Connect";
                        } else if (comboBox_Language.Text == "Chinese GB") {
                            button_Connector.Text = "开启联机";
                        } else {
                            button_Connector.Text = "連線";
                        }
                    }
                }
            } catch {

            }
        }

        /// <summary>
        /// The flag makes serialPort1_DataReceived ignore all further events, and enabling the
        /// timer schedules the close for its next tick.
        /// </summary>
        private void CloseConnector() {
            Fg_SPConnectorIsOff = true;
            NMEAtimer1.Enabled = true;
        }

        /// <summary>
        /// Runs on a secondary thread raised by SerialPort, not on the UI thread. Each call
        /// consumes at most one frame or line; bytes left over stay buffered for later reads.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            byte i;
            // A fresh 1000-byte payload array is assigned on every event, even while the link is
            // marked off, so each dispatched frame starts with a zeroed payload.
            St_InputUBX.pPayload = new byte[1000];
            if (Fg_SPConnectorIsOff == true) {

            } else {
                try {
                    // Any exception from the reads below, for example a timeout or a closed port,
                    // ends up in the empty catch and the event is simply dropped.
                    i = (byte)serialPort1.ReadByte();
                    // Only 0xB5 and 0x24 ('$') start a frame; any other byte is consumed and
                    // discarded, so the reader resynchronises by skipping bytes until a start byte
                    // appears.
                    if (i == 0xB5) {           //UBX封包檢查碼
                        this.UBXReadBuffer[0] = i;
                        // Each frame's text starts afresh at its 0xB5, so an abandoned frame's
                        // header text is not carried into the next one.
                        strUBXAckRx = " 0x" + string.Format("{0:X02}", i);
                        St_InputUBX.B_0xB5 = i;
                        // This reads the five header bytes after 0xB5: 0x62, class, ID, then the
                        // length low and high bytes. Read may return fewer bytes than asked while
                        // the frame is still arriving, so it is called until all five are in.
                        for (int n = 0; n < 5; ) n += this.serialPort1.Read(this.UBXReadBuffer, 1 + n, 5 - n);
                        // The header is walked in order: j=1 checks the 0x62 sync byte, j=2 takes
                        // the class, j=3 the ID, and j=4 and j=5 form the length, after which the
                        // payload is read.
                        for (byte j = 1; j < 6; j++) {
                            if (j == 1) {
                                // A second sync byte other than 0x62 abandons the frame.
                                if (this.UBXReadBuffer[1] != 0x62) { return; }
                                strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[1]);
                                St_InputUBX.B_0x62 = UBXReadBuffer[1];
                            } else if (j == 2) {
                                strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[j]);
                                St_InputUBX.B_MessageClass = UBXReadBuffer[j];
                            } else if (j == 3) {
                                strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[j]);
                                St_InputUBX.B_MessageID = UBXReadBuffer[j];
                            } else if (j == 4) {
                                // The length is little-endian: a low byte 0x14 with a high byte
                                // 0x00 gives 20, and 0x00 with 0x01 gives 256.
                                u16UBXACKLen = UBXReadBuffer[j];
                            } else if (j == 5) {
                                u16UBXACKLen = u16UBXACKLen + (UBXReadBuffer[j] << 8);
                                // The length goes into the text as one four-digit value, so bytes
                                // 0x14 0x00 appear as " 0x0014", not in wire order.
                                strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X04}", u16UBXACKLen);
                                St_InputUBX.u16Lenth = (Int16)u16UBXACKLen;
                                // An oversized frame is abandoned after its header. Its payload
                                // bytes stay in the port buffer and are scanned byte by byte for
                                // the next start byte.
                                if ((u16UBXACKLen + 2 + 6) > this.UBXReadBuffer.Length) { return; }
                                // The payload and both checksum bytes land right after the header,
                                // at offsets 6 through len+7, read until all of them are in.
                                for (int n = 0; n < u16UBXACKLen + 2; ) n += this.serialPort1.Read(this.UBXReadBuffer, 6 + n, u16UBXACKLen + 2 - n);
                                // With a length of 2, k=6 and k=7 fill payload[0] and payload[1],
                                // k=8 is CK_A and k=9 is CK_B. The checksum is stored and shown
                                // here but not compared.
                                for (int k = 6; k < ((u16UBXACKLen + 2) + 6); k++) {
                                    if (k == (u16UBXACKLen + 2 + 6 - 2)) {
                                        strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[k]);
                                        St_InputUBX.CK_A = UBXReadBuffer[k];
                                    } else if (k == (u16UBXACKLen + 2 + 6 - 1)) {
                                        strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[k]);
                                        St_InputUBX.CK_B = UBXReadBuffer[k];
                                    } else {
                                        strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[k]);
                                        St_InputUBX.pPayload[k - 6] = UBXReadBuffer[k];
                                    }
                                }
                                // The flag is set before Invoke so that UpdateTextBox treats this
                                // text as a UBX frame; UpdateTextBox clears it again.
                                Fg_strUBXAckRx = true;
                                HandleInterfaceUpdateDelegate del = interfaceUpdateHandler;
                                // Invoke blocks this serial thread until UpdateTextBox has
                                // finished on the UI thread, and an exception there comes back to
                                // this thread, where the catch below absorbs it.
                                this.Invoke(del, new object[] { strUBXAckRx, St_InputUBX });
                                // The text is reset only after the UI has consumed it.
                                strUBXAckRx = "";
                            } else {
                                strUBXAckRx = strUBXAckRx + " 0x" + string.Format("{0:X02}", UBXReadBuffer[j]);
                            }
                        }
                    } else if (i == 0x24) {     //NMEA封包檢查碼
                        // ReadLine blocks until the port's NewLine string arrives. The '$' was
                        // already consumed by ReadByte, so it is put back on the next line.
                        this.strNMEAData = this.serialPort1.ReadLine();
                        this.strNMEAData = '$' + strNMEAData;
                        HandleInterfaceUpdateDelegate del = interfaceUpdateHandler;
                        // Fg_strUBXAckRx is false on this path, so UpdateTextBox routes the line
                        // by sentence name. The struct passed with it carries the fresh, zeroed
                        // payload.
                        this.Invoke(del, new object[] { strNMEAData, St_InputUBX });
                    }
                } catch {

                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from the receive handler. UBX text is recognised by
        /// the "0xB5 0x62" prefix the handler builds; NMEA text is recognised by Fg_strUBXAckRx
        /// being false.
        /// </summary>
        private void UpdateTextBox(string text, TYPE_UBX St_InputUBX) {
            //*======================================================================================================
            if (textBox1.TextLength >= 30000) {
                textBox1.Clear();
            }
            //*======================================================================================================
            if (text.Contains("0xB5 0x62") == true) {
                // When a UBX payload begins with the class and ID held in StACK_MSG_For_CMP and
                // u16PollCommandForSaveConfigIndex is zero, pending input is dropped and
                // u16SendConfigurationToGPSCount is set to 1. Every UBX frame is then passed to
                // ubx_parsor either way.
                if ((StACK_MSG_For_CMP.u8MSG_Class == St_InputUBX.pPayload[0]) && (StACK_MSG_For_CMP.u8MSG_ID == St_InputUBX.pPayload[1]) && (u16PollCommandForSaveConfigIndex == 0)) {
                    serialPort1.DiscardInBuffer();
                    u16SendConfigurationToGPSCount = 1;
                }
                ubx_parsor(St_InputUBX);
            }
            //*======================================================================================================
            if (Fg_strUBXAckRx == true) {
                Fg_strUBXAckRx = false;
                // Item 15 is the "UBX" entry created by the double-click list. When it is checked,
                // its text is overwritten with the latest frame; otherwise the frame is appended
                // to the log. If the list has fewer than 16 items, this call throws.
                if (checkedListBox1.GetItemChecked(0xf) == true) {
                    checkedListBox1.Items[0xf] = text;
                } else {
                    textBox1.AppendText(text);
                    textBox1.AppendText("\r\n");
                }
            } else {
                // The flag is true when MouseUp last found any item checked. The first checked
                // item whose name occurs anywhere in the line gets the whole line as its text.
                // Because the replaced text still contains the name, later sentences of that type
                // keep matching.
                if (Fg_checkedListBox1_MouseUp == true) {
                    if (checkedListBox1.GetItemChecked(0) == true && ((text.Contains("GGA") == true))) {
                        checkedListBox1.Items[0] = text;
                    } else if (checkedListBox1.GetItemChecked(1) == true && ((text.Contains("GLL") == true))) {
                        checkedListBox1.Items[1] = text;
                    } else if (checkedListBox1.GetItemChecked(2) == true && ((text.Contains("GSA") == true))) {
                        checkedListBox1.Items[2] = text;
                    } else if (checkedListBox1.GetItemChecked(3) == true && ((text.Contains("GSV") == true))) {
                        checkedListBox1.Items[3] = text;
                    } else if (checkedListBox1.GetItemChecked(4) == true && ((text.Contains("RMC") == true))) {
                        checkedListBox1.Items[4] = text;
                    } else if (checkedListBox1.GetItemChecked(5) == true && ((text.Contains("VTG") == true))) {
                        checkedListBox1.Items[5] = text;
                    } else if (checkedListBox1.GetItemChecked(6) == true && ((text.Contains("GRS") == true))) {
                        checkedListBox1.Items[6] = text;
                    } else if (checkedListBox1.GetItemChecked(7) == true && ((text.Contains("GST") == true))) {
                        checkedListBox1.Items[7] = text;
                    } else if (checkedListBox1.GetItemChecked(8) == true && ((text.Contains("ZDA") == true))) {
                        checkedListBox1.Items[8] = text;
                    } else if (checkedListBox1.GetItemChecked(9) == true && ((text.Contains("GBS") == true))) {
                        checkedListBox1.Items[9] = text;
                    } else if (checkedListBox1.GetItemChecked(0xa) == true && ((text.Contains("DTM") == true))) {
                        checkedListBox1.Items[0xa] = text;
                    } else if (checkedListBox1.GetItemChecked(0xb) == true && ((text.Contains("TXT") == true))) {
                        checkedListBox1.Items[0xb] = text;
                    } else if (checkedListBox1.GetItemChecked(0xc) == true && ((text.Contains("GPQ") == true))) {
                        checkedListBox1.Items[0xc] = text;
                    } else if (checkedListBox1.GetItemChecked(0xd) == true && ((text.Contains("PUB") == true))) {
                        checkedListBox1.Items[0xd] = text;
                    } else if (checkedListBox1.GetItemChecked(0xe) == true && ((text.Contains("UNKNOW") == true))) {
                        checkedListBox1.Items[0xe] = text;
                    } else {
                        textBox1.AppendText(text);
                        textBox1.AppendText("\r\n");
                    }
                } else {
                    textBox1.AppendText(text);
                    textBox1.AppendText("\r\n");
                }
            }
        }

        /// <summary>
        /// The tick closes the port once and disables the timer first, so later ticks do nothing.
        /// If Discard or Close throws, CloseConnector re-enables the timer and the close is retried
        /// on the next tick.
        /// </summary>
        private void NMEAtimer1_Tick(object sender, EventArgs e) {
            try {
                if (NMEAtimer1.Enabled == true) {
                    NMEAtimer1.Enabled = false;
                    if (serialPort1.IsOpen == true) {
                        serialPort1.DiscardInBuffer();
                        serialPort1.Close();                              //procedural step close stream
                    }
                }
            } catch {
                CloseConnector();
            }
        }

        //========================================================
        private void checkedListBox1_MouseUp(object sender, MouseEventArgs e) {
            // Recomputes the routing flag as "any item checked". Each unchecked item among indexes
            // 0 to 14 has its text reset to its sentence name, undoing the replacement made by
            // UpdateTextBox.
            Fg_checkedListBox1_MouseUp = false;
            for (int i = 0x0; i <= (checkedListBox1.Items.Count - 1); i++) {
                if (checkedListBox1.GetItemChecked(i) == true) {
                    Fg_checkedListBox1_MouseUp = true;
                } else {
                    // Index 15, the UBX item, has no branch here, so its last frame text stays
                    // even after it is unchecked.
                    if (i == 0) {
                        checkedListBox1.Items[0] = "GGA";
                    } else if (i == 1) {
                        checkedListBox1.Items[1] = "GLL";
                    } else if (i == 2) {
                        checkedListBox1.Items[2] = "GSA";
                    } else if (i == 3) {
                        checkedListBox1.Items[3] = "GSV";
                    } else if (i == 4) {
                        checkedListBox1.Items[4] = "RMC";
                    } else if (i == 5) {
                        checkedListBox1.Items[5] = "VTG";
                    } else if (i == 6) {
                        checkedListBox1.Items[6] = "GRS";
                    } else if (i == 7) {
                        checkedListBox1.Items[7] = "GST";
                    } else if (i == 8) {
                        checkedListBox1.Items[8] = "ZDA";
                    } else if (i == 9) {
                        checkedListBox1.Items[9] = "GBS";
                    } else if (i == 10) {
                        checkedListBox1.Items[10] = "DTM";
                    } else if (i == 11) {
                        checkedListBox1.Items[11] = "TXT";
                    } else if (i == 12) {
                        checkedListBox1.Items[12] = "GPQ";
                    } else if (i == 13) {
                        checkedListBox1.Items[13] = "PUB";
                    } else if (i == 14) {
                        checkedListBox1.Items[14] = "UNKNOW";
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds all 16 items unchecked, in the index order that UpdateTextBox and MouseUp
        /// hard-code. Fg_checkedListBox1_MouseUp is left as it was.
        /// </summary>
        private void checkedListBox1_DoubleClick(object sender, EventArgs e) {
            checkedListBox1.Items.Clear();
            checkedListBox1.Items.Add("GGA", false);
            checkedListBox1.Items.Add("GLL", false);
            checkedListBox1.Items.Add("GSA", false);
            checkedListBox1.Items.Add("GSV", false);
            checkedListBox1.Items.Add("RMC", false);
            checkedListBox1.Items.Add("VTG", false);
            checkedListBox1.Items.Add("GRS", false);
            checkedListBox1.Items.Add("GST", false);
            checkedListBox1.Items.Add("ZDA", false);
            checkedListBox1.Items.Add("GBS", false);
            checkedListBox1.Items.Add("DTM", false);
            checkedListBox1.Items.Add("TXT", false);
            checkedListBox1.Items.Add("GPQ", false);
            checkedListBox1.Items.Add("PUB", false);
            checkedListBox1.Items.Add("UNKNOW", false);
            checkedListBox1.Items.Add("UBX", false);
        }

        private void textBox1_DoubleClick(object sender, EventArgs e) {
            textBox1.Clear();
        }

        /// <summary>
        /// Alt+F10 fills both port-setting combo boxes and enables the config button. Each item
        /// starts with the one-digit code that the SelectedIndexChanged handlers parse from the
        /// first character.
        /// </summary>
        private void comboBox1_PS_TargetKeyDown(object sender, KeyEventArgs e) {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10)) {
                comboBox1_PS_Target.Items.Clear();
                comboBox1_PS_Target.Items.Add("1-UART1(Bluetooth)");
                comboBox1_PS_Target.Items.Add("2-UART2(No Connect)");
                comboBox1_PS_Target.Items.Add("3-USB");
                comboBox2_PS_ProtocolOut.Items.Clear();
                comboBox2_PS_ProtocolOut.Items.Add("0-none");
                comboBox2_PS_ProtocolOut.Items.Add("1-UBX");
                comboBox2_PS_ProtocolOut.Items.Add("2-NMEA");
                comboBox2_PS_ProtocolOut.Items.Add("3-UBX+NMEA");
                comboBox2_PS_ProtocolOut.Items.Add("8-RAW");
                button1_ConfigPortSetting.Enabled = true;
            }
        }

        private void comboBox1_PS_Target_SelectedIndexChanged(object sender, EventArgs e) {
            string strTemp;
            byte u8Target;
            TYPE_UBX St_UBX;
            strTemp = comboBox1_PS_Target.Text;
            // Only the first character is kept and parsed, so "3-USB" gives 3 and
            // "1-UART1(Bluetooth)" gives 1.
            strTemp = strTemp.Remove(1);
            u8Target = byte.Parse(strTemp);
            if (u8Target == 0) {
                return;
            }
            // Target 3 disables the baud-rate controls. Target 0 and any target above 3 return
            // without sending anything.
            if (u8Target == 3) {
                comboBox3_PS_BaudRate.Enabled = false;
                checkBox1_PS_AutoBaudRate.Enabled = false;
            } else {
                comboBox3_PS_BaudRate.Enabled = true;
                checkBox1_PS_AutoBaudRate.Enabled = true;
                if (u8Target > 3) {
                    return;
                }
            }
            // Builds a CFG-PRT message whose one-byte payload is the target number. Send_UBX_CMD
            // receives the header fields and returns the two checksum bytes through its out
            // parameters.
            St_UBX.pPayload = new byte[1];
            St_UBX.B_0xB5 = 0xB5;
            St_UBX.B_0x62 = 0x62;
            St_UBX.B_MessageClass = UBX_CLASS_CFG;
            St_UBX.B_MessageID = UBX_ID_CFG_PRT;
            St_UBX.u16Lenth = 0x01;
            St_UBX.pPayload[0] = u8Target;
            Send_UBX_CMD(St_UBX.B_0xB5, St_UBX.B_0x62, St_UBX.B_MessageClass, St_UBX.B_MessageID, St_UBX.u16Lenth, St_UBX.pPayload, out St_UBX.CK_A, out St_UBX.CK_B);
        }
        #region

        private void comboBox2_PS_ProtocolOut_SelectedIndexChanged(object sender, EventArgs e) {
            string strTemp;
            byte u8Protocol;
            strTemp = comboBox2_PS_ProtocolOut.Text;
            strTemp = strTemp.Remove(1);
            // As with the target, only the leading digit is parsed: "8-RAW" gives 8, which exceeds
            // 4, so a message box appears and the list is left unchanged.
            u8Protocol = byte.Parse(strTemp);
            if (u8Protocol > 0x4) {
                MessageBox.Show("This is a restricted action.", "Restricted command");

            } else {
                listBox1_NMEASentence.Items.Clear();
                // Codes 0, 1 and 3 list the UBX messages and the NMEA ones, while code 2 lists
                // only the F0 and F1 NMEA entries. Each entry begins with its class and ID in hex,
                // for example "F0-04".
                if (u8Protocol != 0x2) {
                    listBox1_NMEASentence.Items.Add("01-01 NAV - POSECEF");
                    listBox1_NMEASentence.Items.Add("01-02 NAV - POSLLH");
                    listBox1_NMEASentence.Items.Add("01-03 NAV - STATUS");
                    listBox1_NMEASentence.Items.Add("01-04 NAV - DOP");
                    listBox1_NMEASentence.Items.Add("01-06 NAV - SOL");
                    listBox1_NMEASentence.Items.Add("01-08 NAV - POSUTM");
                    listBox1_NMEASentence.Items.Add("01-11 NAV - VELECEF");
                    listBox1_NMEASentence.Items.Add("01-12 NAV - VELNED");
                    listBox1_NMEASentence.Items.Add("01-20 NAV - TIMEGPS");
                    listBox1_NMEASentence.Items.Add("01-21 NAV - TIMEUTC");
                    listBox1_NMEASentence.Items.Add("01-22 NAV - CLOCK");
                    listBox1_NMEASentence.Items.Add("01-30 NAV - SVINFO");
                    listBox1_NMEASentence.Items.Add("01-31 NAV - DGPS");
                    listBox1_NMEASentence.Items.Add("01-32 NAV - SBAS");
                    listBox1_NMEASentence.Items.Add("01-40 NAV - EKFSTATUS");

                    listBox1_NMEASentence.Items.Add("02-10 RXM - RAW");
                    listBox1_NMEASentence.Items.Add("02-11 RXM - SFRB");
                    listBox1_NMEASentence.Items.Add("02-20 RXM - SVSI");
                    listBox1_NMEASentence.Items.Add("02-30 RXM - EPH");
                    listBox1_NMEASentence.Items.Add("02-31 RXM - ALM");

                    listBox1_NMEASentence.Items.Add("0A-01 MON - SCHD");
                    listBox1_NMEASentence.Items.Add("0A-02 MON - IO");
                    listBox1_NMEASentence.Items.Add("0A-03 MON - IPC");
                    listBox1_NMEASentence.Items.Add("0A-05 MON - EXCEPT");
                    listBox1_NMEASentence.Items.Add("0A-06 MON - MSGPP");
                    listBox1_NMEASentence.Items.Add("0A-07 MON - RXBUF");
                    listBox1_NMEASentence.Items.Add("0A-08 MON - TXBUF");
                    listBox1_NMEASentence.Items.Add("0A-09 MON - HW");
                    listBox1_NMEASentence.Items.Add("0A-0A MON - USB");

                    listBox1_NMEASentence.Items.Add("0B-00 AID - REQ");
                    listBox1_NMEASentence.Items.Add("0B-30 AID - ALM");
                    listBox1_NMEASentence.Items.Add("0B-31 AID - EPH");

                    listBox1_NMEASentence.Items.Add("0D-01 TIM - TP");
                    listBox1_NMEASentence.Items.Add("0D-02 TIM - TM");
                    listBox1_NMEASentence.Items.Add("0D-03 TIM - TM2");

                    listBox1_NMEASentence.Items.Add("F0-00 NMEA GPGGA");
                    listBox1_NMEASentence.Items.Add("F0-01 NMEA GPGLL");
                    listBox1_NMEASentence.Items.Add("F0-02 NMEA GPGSA");
                    listBox1_NMEASentence.Items.Add("F0-03 NMEA GPGSV");
                    listBox1_NMEASentence.Items.Add("F0-04 NMEA GPRMC");
                    listBox1_NMEASentence.Items.Add("F0-05 NMEA GPVTG");
                    listBox1_NMEASentence.Items.Add("F0-06 NMEA GPGRS");
                    listBox1_NMEASentence.Items.Add("F0-07 NMEA GPGST");
                    listBox1_NMEASentence.Items.Add("F0-08 NMEA GPZDA");
                    listBox1_NMEASentence.Items.Add("F0-09 NMEA GPGBS");
                    listBox1_NMEASentence.Items.Add("F0-0A NMEA GPDTM");

                    listBox1_NMEASentence.Items.Add("F1-00 NMEA PUBX,00");
                    listBox1_NMEASentence.Items.Add("F1-01 NMEA PUBX,01");
                    listBox1_NMEASentence.Items.Add("F1-03 NMEA PUBX,03");
                    listBox1_NMEASentence.Items.Add("F1-04 NMEA PUBX,04");

                } else {
                    listBox1_NMEASentence.Items.Add("F0-00 NMEA GPGGA");
                    listBox1_NMEASentence.Items.Add("F0-01 NMEA GPGLL");
                    listBox1_NMEASentence.Items.Add("F0-02 NMEA GPGSA");
                    listBox1_NMEASentence.Items.Add("F0-03 NMEA GPGSV");
                    listBox1_NMEASentence.Items.Add("F0-04 NMEA GPRMC");
                    listBox1_NMEASentence.Items.Add("F0-05 NMEA GPVTG");
                    listBox1_NMEASentence.Items.Add("F0-06 NMEA GPGRS");
                    listBox1_NMEASentence.Items.Add("F0-07 NMEA GPGST");
                    listBox1_NMEASentence.Items.Add("F0-08 NMEA GPZDA");
                    listBox1_NMEASentence.Items.Add("F0-09 NMEA GPGBS");
                    listBox1_NMEASentence.Items.Add("F0-0A NMEA GPDTM");

                    listBox1_NMEASentence.Items.Add("F1-00 NMEA PUBX,00");
                    listBox1_NMEASentence.Items.Add("F1-01 NMEA PUBX,01");
                    listBox1_NMEASentence.Items.Add("F1-03 NMEA PUBX,03");
                    listBox1_NMEASentence.Items.Add("F1-04 NMEA PUBX,04");
                }
            }
        }
        #endregion
        #region
        /// <summary>
        /// This keeps the field a whole number from 0 to 255. Empty, non-numeric, negative or larger
        /// input is reset to "1".
        /// </summary>
        private void OutputTimeIntervalT1_KeyUp(object sender, KeyEventArgs e) {
            int result;
            // An empty field is set to "1" before parsing, so the parse below never sees an empty
            // string.
            if (OutputTimeIntervalT1.Text == "") OutputTimeIntervalT1.Text = "1";
            string mystr = OutputTimeIntervalT1.Text;
            try {
                result = int.Parse(mystr);
            } catch {
                OutputTimeIntervalT1.Text = "1";
                return;
            }
            // For example, "300" and "-5" are replaced by "1", while "12" is written back
            // unchanged.
            if ((result > 255) || (result < 0)) OutputTimeIntervalT1.Text = "1";
            else OutputTimeIntervalT1.Text = mystr;
        }
        /// <summary>
        /// Applies the same 0 to 255 rule as the T1 handler to the T2 field, resetting empty,
        /// non-numeric or out-of-range input to "1".
        /// </summary>
        private void OutputTimeIntervalT2_KeyUp(object sender, KeyEventArgs e) {
            if (OutputTimeIntervalT2.Text == "") OutputTimeIntervalT2.Text = "1";
            string mystr = OutputTimeIntervalT2.Text;
            int result;
            try {
                result = int.Parse(mystr);
            } catch {
                OutputTimeIntervalT2.Text = "1";
                return;
            }
            if ((result > 255) || (result < 0)) OutputTimeIntervalT2.Text = "1";
            else OutputTimeIntervalT2.Text = mystr;

        }
        /// <summary>
        /// Applies the same 0 to 255 rule to the T3 field.
        /// </summary>
        private void OutputTimeIntervalT3_KeyUp(object sender, KeyEventArgs e) {
            if (OutputTimeIntervalT3.Text == "") OutputTimeIntervalT3.Text = "1";
            string mystr = OutputTimeIntervalT3.Text;
            int result;
            try {
                result = int.Parse(mystr);
            } catch {
                OutputTimeIntervalT3.Text = "1";
                return;
            }
            if ((result > 255) || (result < 0)) OutputTimeIntervalT3.Text = "1";
            else OutputTimeIntervalT3.Text = mystr;
        }
        #endregion
        #region
        /// <summary>
        /// Alt+F10 in the T1 field toggles the UART2 label and the T2 field together, so pressing
        /// it again hides them.
        /// </summary>
        private void OutputTimeIntervalT1_KeyDown(object sender, KeyEventArgs e) {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10)) {
                label_UART2.Visible = !label_UART2.Visible;
                OutputTimeIntervalT2.Visible = !OutputTimeIntervalT2.Visible;
            }
        }
        #endregion
    }
}
