/*
 * Takes receiver replies for CFG-TP and CFG-USB, routes UPD, MON and AID messages by ID to per-ID
 * handlers, and runs the Direct Command tab along with some form-level handlers. The two CFG
 * handlers log a reply as a hex text line through sw only when u16PollCommandForSaveConfigIndex
 * equals their slot (74 or 75), then advance that index, so they log only in that order. In the
 * Direct Command path, the four KeyUp validators set the Fg_ flags. PrintHexTomMemoHex writes a "
 * 0xNN" preview into textBox_MemoryHEX only when all four flags are true, and
 * button_SendMessage_Click parses that preview back into bytes for Send_UBX_CMD. The other
 * handlers poll settings on tab change, reveal hidden controls on Alt+F10, send a CFG-CFG command,
 * store settings in the registry on close and relabel controls by language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Handles a CFG-TP reply. It logs the reply while the save-config index is 74, and for a
        /// 20-byte payload it reads two little-endian 32-bit values into the LED period and
        /// dim-length boxes.
        /// </summary>
        private void function_UBX_ID_CFG_TP(TYPE_UBX St_InputUBX)
        {
            // Slot 74 of the save-config index. Incrementing after the write moves the index to 75
            // (the CFG-USB slot), so a repeated CFG-TP reply is not logged a second time.
            if (u16PollCommandForSaveConfigIndex == 74)
            {
                // The line holds the name, class, ID and then the length as low byte before high
                // byte, each as two uppercase hex digits. For example, a length of 20 is written
                // as " 14 00".
                sw.Write("CFG-TP -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00ff)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                // Writes exactly u16Lenth payload bytes, so pPayload must hold at least that many
                // or indexing throws.
                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[i]));

                // CRLF closes the record, so each logged message occupies one line of text.
                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex++;
            }
            // This decode runs whether or not the message was logged above. Payloads of any other
            // length leave both text boxes unchanged.
            if (St_InputUBX.u16Lenth == 20)
            {
                //----------------------------
                //Freq
                int Temp32;

                // Bytes 0..3 are joined little-endian. For example, bytes 40 42 0F 00 give
                // 0x000F4240 = 1000000.
                Temp32 = St_InputUBX.pPayload[0];
                Temp32 |= St_InputUBX.pPayload[1] << 8;
                Temp32 |= St_InputUBX.pPayload[2] << 16;
                Temp32 |= St_InputUBX.pPayload[3] << 24;

                // Values of 1000 or less are skipped, and the box keeps its old text. Larger
                // values are divided by 1000 with integer truncation: 1000000 shows 1000, and 1500
                // shows 1.
                if (Temp32 > 1000)
                {
                    Temp32 = Temp32 / 1000;
                    textBox_EditLEDperiod.Text = Temp32.ToString();
                }

                //----------------------------
                //PulseLenR
                Temp32 = St_InputUBX.pPayload[4];
                // Bytes 4..7 form the second value the same way. If byte 7 is 0x80 or more, Temp32
                // becomes negative, so the test below fails and the box is left unchanged.
                Temp32 |= St_InputUBX.pPayload[5] << 8;
                Temp32 |= St_InputUBX.pPayload[6] << 16;
                Temp32 |= St_InputUBX.pPayload[7] << 24;

                // Same threshold and truncation as the first value; for example, 250000 shows 250.
                if (Temp32 > 1000)
                {
                    Temp32 = Temp32 / 1000;
                    textBox_EditLEDDimLength.Text = Temp32.ToString();
                }
            }

        }

        /// <summary>
        /// Logs a CFG-USB reply in the same hex line format as CFG-TP, but only at save-config
        /// index 75. Unlike CFG-TP, it reads no fields and updates no controls.
        /// </summary>
        private void function_UBX_ID_CFG_USB(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 75)
            {
                sw.Write("CFG-USB -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00ff)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                    sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[i]));

                sw.Write("\r\n");

                // Advancing the index after the write means another CFG-USB reply is not logged
                // again.
                u16PollCommandForSaveConfigIndex++;
            }

        }

        /// <summary>
        /// Routes UPD-class messages by their ID byte. IDs not listed fall to default and are
        /// dropped, and the case order does not matter because each ID maps to exactly one handler.
        /// </summary>
        private void function_UBX_CLASS_UPD(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)ID_UPD.DOWNL://0x01
                    function_UBX_ID_UPD_DOWNL(St_InputUBX);
                    break;
                case (byte)ID_UPD.EXEC://0x03
                    function_UBX_ID_UPD_EXEC(St_InputUBX);
                    break;
                case (byte)ID_UPD.MEMCPY://0x04
                    function_UBX_ID_UPD_MEMCPY(St_InputUBX);
                    break;
                case (byte)ID_UPD.UPLOAD://0x02
                    function_UBX_ID_UPD_UPLOAD(St_InputUBX);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Routes MON-class messages by ID to one handler per listed ID. Any other ID is ignored
        /// through default.
        /// </summary>
        private void function_UBX_CLASS_MON(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)ID_MON.EXCEPT://0x05
                    function_UBX_ID_MON_EXCEPT(St_InputUBX);
                    break;
                case (byte)ID_MON.HW://0x09
                    function_UBX_ID_MON_HW(St_InputUBX);
                    break;
                case (byte)ID_MON.IO://0x02
                    function_UBX_ID_MON_IO(St_InputUBX);
                    break;
                case (byte)ID_MON.IPC://0x03
                    function_UBX_ID_MON_IPC(St_InputUBX);
                    break;
                case (byte)ID_MON.MSGPP://0x06
                    function_UBX_ID_MON_MSGPP(St_InputUBX);
                    break;
                case (byte)ID_MON.RXBUF://0x07
                    function_UBX_ID_MON_RXBUF(St_InputUBX);
                    break;
                case (byte)ID_MON.SCHD://0x01
                    function_UBX_ID_MON_SCHD(St_InputUBX);
                    break;
                case (byte)ID_MON.TXBUF://0x08
                    function_UBX_ID_MON_TXBUF(St_InputUBX);
                    break;
                case (byte)ID_MON.USB://0x0a
                    function_UBX_ID_MON_USB(St_InputUBX);
                    break;
                case (byte)ID_MON.VER://0x04
                    function_UBX_ID_MON_VER(St_InputUBX);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Routes AID-class messages by ID in the same way. IDs not in the list are ignored.
        /// </summary>
        private void function_UBX_CLASS_AID(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case (byte)ID_AID.REQ://0x00
                    function_UBX_ID_AID_REQ(St_InputUBX);
                    break;
                case (byte)ID_AID.INI://0x01
                    function_UBX_ID_AID_INI(St_InputUBX);
                    break;
                case (byte)ID_AID.HUI://0x02
                    function_UBX_ID_AID_HUI(St_InputUBX);
                    break;
                case (byte)ID_AID.DATA://0x10
                    function_UBX_ID_AID_DATA(St_InputUBX);
                    break;
                case (byte)ID_AID.ALM://0x30
                    function_UBX_ID_AID_ALM(St_InputUBX);
                    break;
                case (byte)ID_AID.EPH://0x31
                    function_UBX_ID_AID_EPH(St_InputUBX);
                    break;
                default:
                    break;
            }

        }


        private void function_UBX_ID_AID_ALM(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_AID_DATA(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_AID_EPH(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_AID_HUI(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_AID_INI(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_AID_REQ(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_DEBUG(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_ERROR(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_NOTICE(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_TEST(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_USER(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_INF_WARNING(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_EXCEPT(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_HW(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_IO(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_IPC(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_MSGPP(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_RXBUF(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_SCHD(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_TXBUF(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_MON_USB(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_POSECEF(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_POSLLH(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_STATUS(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_DOP(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_SOL(TYPE_UBX St_InputUBX)
        {

        }
        private void function_UBX_ID_NAV_POSUTM(TYPE_UBX St_InputUBX)
        {

        }
        private void function_UBX_ID_NAV_VELECEF(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_VELNED(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_TIMEGPS(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_TIMEUTC(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_CLOCK(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_SVINFO(TYPE_UBX St_InputUBX)
        {

        }


        private void function_UBX_ID_NAV_DGPS(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_SBAS(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_NAV_EKFSTATUS(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_RXM_ALM(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_RXM_EPH(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_RXM_POSREQ(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_RXM_RAW(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_RXM_SFRB(TYPE_UBX St_InputUBX)
        {

        }
        private void function_UBX_ID_RXM_SVSI(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_TIM_SVIN(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_TIM_TM(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_TIM_TM2(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_TIM_TP(TYPE_UBX St_InputUBX)
        {

        }
        private void function_UBX_ID_UPD_DOWNL(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_UPD_EXEC(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_UPD_MEMCPY(TYPE_UBX St_InputUBX)
        {

        }

        private void function_UBX_ID_UPD_UPLOAD(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// Polls the CFG settings that belong to the newly selected tab, but only while serialPort1
        /// is open, so switching tabs while disconnected sends nothing. UpdateRate polls RATE and
        /// then TP, and any tab not named here polls TP alone.
        /// </summary>
        private void tabControl1_PageConrtorAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                if (tabControl1_PageConrtorAll.SelectedTab == SBAS)
                {
                    pollingFunction(UBX_CLASS_CFG, (byte)CFG.SBAS);
                }
                else if (tabControl1_PageConrtorAll.SelectedTab == UpdateRate)
                {
                    pollingFunction(UBX_CLASS_CFG, (byte)CFG.RATE);
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_TP);
                }
                else if (tabControl1_PageConrtorAll.SelectedTab == NAV2Configuration)
                {
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_NAV2);
                }
                else
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_TP);
            }
        }

        /// <summary>
        /// Alt+F10 in the baud-rate box shows the protocol-in label, its combo and the auto-baud
        /// checkbox. Modifiers must equal Alt exactly, so Ctrl+Alt+F10 does not match.
        /// </summary>
        private void comboBox3_PS_BaudRate_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10))
            {
                label1_ProtocolIn.Visible = true;
                comboBox_PS_ProtocloIn.Visible = true;
                checkBox1_PS_AutoBaudRate.Visible = true;
            }

        }

        /// <summary>
        /// Alt+F10 in the language box reveals a larger set than the baud-rate shortcut: the same
        /// three controls, fuller target and output-protocol lists, the Direct Command tab, and
        /// extra period and SV controls.
        /// </summary>
        private void comboBox_Language_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10))
            {
                label1_ProtocolIn.Visible = true;
                comboBox_PS_ProtocloIn.Visible = true;
                checkBox1_PS_AutoBaudRate.Visible = true;
                // Each list is cleared before it is filled, so pressing the keys again replaces
                // the entries instead of duplicating them. Each item starts with its numeric code
                // before the dash.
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



                // Puts the Direct Command page into the tab control so it can be selected.
                tabControl1_PageConrtorAll.TabPages.Add(DirectCommand);

                //-----------------------------------------
                label_UART2.Visible = true;
                OutputTimeIntervalT2.Visible = true;

                label_MeasurementPeriod.Visible = true;
                textBox5_EditMeasurementPeriod.Visible = true;
                button_MeasurementPeriod.Visible = true;

                // Enables the port-setting button as well, not just the visible controls.
                button1_ConfigPortSetting.Enabled = true;

                checkBox_AllowAlmanacNavigation.Visible = true;
                label_MinMaxSVs.Visible = true;
                textBox_MinSVs.Visible = true;
                textBox_MaxSVs.Visible = true;
                label12.Visible = true;


            }
        }

        /// <summary>
        /// Checks the class field as hex. If every character is 0-9, A-F or a-f, the box turns
        /// white and the flag is set; otherwise, including an empty box, it turns red and the flag
        /// is cleared. The preview is refreshed after each key, but an invalid field leaves the
        /// last preview text in place.
        /// </summary>
        private void textBox_ClassCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (Is_StrHEX(textBox_ClassCode.Text))
            {
                textBox_ClassCode.BackColor = System.Drawing.Color.White;
                Fg_textBox_ClassCode = true;
            }
            else
            {
                textBox_ClassCode.BackColor = System.Drawing.Color.Red;
                Fg_textBox_ClassCode = false;
            }
            PrintHexTomMemoHex();
        }

        /// <summary>
        /// Same hex check for the ID field, feeding Fg_textBox_IDCode. A red field blocks the
        /// preview and leaves its old text.
        /// </summary>
        private void textBox_IDCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (Is_StrHEX(textBox_IDCode.Text))
            {
                textBox_IDCode.BackColor = System.Drawing.Color.White;
                Fg_textBox_IDCode = true;
            }
            else
            {
                textBox_IDCode.BackColor = System.Drawing.Color.Red;
                Fg_textBox_IDCode = false;
            }
            PrintHexTomMemoHex();
        }

        /// <summary>
        /// The length field must be decimal digits only. Its size is not limited here;
        /// PrintHexTomMemoHex later picks its conversion by the number of digits.
        /// </summary>
        private void textBox_PayloadLength_KeyUp(object sender, KeyEventArgs e)
        {
            if (Is_StrDecimal(textBox_PayloadLength.Text))
            {
                textBox_PayloadLength.BackColor = System.Drawing.Color.White;
                Fg_textBox_PayloadLength = true;
            }
            else
            {
                textBox_PayloadLength.BackColor = System.Drawing.Color.Red;
                Fg_textBox_PayloadLength = false;
            }
            PrintHexTomMemoHex();
        }

        /// <summary>
        /// The payload must be hex pairs separated by single spaces, such as "B5 62 0A". The flag
        /// is cleared first, so any early return keeps the preview blocked.
        /// </summary>
        private void textBox_MemoryPayload_KeyUp(object sender, KeyEventArgs e)
        {
            Fg_textBox_MemoryPayload = false;
            string str = textBox_MemoryPayload.Text;
            float i;
            if (Is_StrHEXOrSpace(str) == false)
            {
                textBox_MemoryPayload.BackColor = System.Drawing.Color.Red;
                return;
            }
            else
                textBox_MemoryPayload.BackColor = System.Drawing.Color.White;

            // Every third character (1-based positions 3, 6, 9 and so on) must be a space. "B5 62"
            // passes, while "B562" fails at position 3 because that character is '6'. The float
            // counter only ever holds small whole numbers, so the modulo and the cast back to int
            // are exact.
            for (i = 1; i <= str.Length; i++)
            {
                if (((((i % 3) == 0) && (str[(int)i - 1] != ' '))))
                {
                    textBox_MemoryPayload.BackColor = System.Drawing.Color.Red;
                    return;
                }
                else
                    textBox_MemoryPayload.BackColor = System.Drawing.Color.White;
            }


            // A single character can pass the checks above but is not a full byte, so the flag
            // stays false until at least two characters are present.
            if (textBox_MemoryPayload.Text.Length < 2)
                return;

            Fg_textBox_MemoryPayload = true;
            PrintHexTomMemoHex();

        }

        //-----------------------------------------
        private bool Is_StrHEX(string str)
        {
            // Empty input counts as not hex, so a cleared field turns red and clears its flag.
            if (str.Length == 0)
                return false;

            for (int i = 0; i < str.Length; i++)
            {
                // Each one-character substring is parsed back to a char, and only ASCII hex digits
                // of either case are accepted.
                char ch = Char.Parse(str.Substring(i, 1));//轉成ASCII code

                if (((ch >= 'A') && (ch <= 'F')) || ((ch >= 'a') && (ch <= 'f')) || ((ch >= '0') && (ch <= '9')))
                {
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Used only for the payload length. Signs, spaces and decimal points all fail.
        /// </summary>
        private bool Is_StrDecimal(string str)
        {
            // This accepts decimal digits only, and an empty string is rejected.
            if (str.Length == 0)
                return false; ;

            for (int i = 0; i < str.Length; i++)
            {
                char ch = Char.Parse(str.Substring(i, 1));//轉成ASCII code

                if (((ch >= '0') && (ch <= '9')))
                {
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Like Is_StrHEX but also accepts spaces, so a string of only spaces passes. The
        /// every-third-character rule in the payload KeyUp handler adds the pairing check.
        /// </summary>
        private bool Is_StrHEXOrSpace(string str)
        {
            if (str.Length == 0)
                return false; ;

            for (int i = 0; i < str.Length; i++)
            {
                char ch = Char.Parse(str.Substring(i, 1));//轉成ASCII code

                if (((ch >= 'A') && (ch <= 'F')) || ((ch >= 'a') && (ch <= 'f')) || ((ch >= '0') && (ch <= '9')) || (ch == ' '))
                {
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the preview: class and ID as " 0xNN", length as " 0xNNNN", then each payload pair
        /// as " 0xNN". For class 6, ID 8, length 2 and payload "01 00", the result is " 0x06 0x08
        /// 0x0002  0x01 0x00" (two spaces before the payload). button_SendMessage_Click parses that
        /// exact layout.
        /// </summary>
        private void PrintHexTomMemoHex()
        {
            // Nothing is written unless all four fields passed their latest check, so
            // textBox_MemoryHEX keeps its previous text until then.
            if (Fg_textBox_ClassCode && Fg_textBox_IDCode && Fg_textBox_PayloadLength && Fg_textBox_MemoryPayload)
            {

                string TempPayload = textBox_MemoryPayload.Text;
                string TempClassCode = textBox_ClassCode.Text;

                if (TempClassCode.Length == 1)
                    TempClassCode = StrToByte_1Char(TempClassCode);
                else if (TempClassCode.Length == 2)
                    TempClassCode = StrToByte_2Char(TempClassCode);

                string TempIDCode = textBox_IDCode.Text;

                if (TempIDCode.Length == 1)
                    TempIDCode = StrToByte_1Char(TempIDCode);
                else if (TempIDCode.Length == 2)
                    TempIDCode = StrToByte_2Char(TempIDCode);

                string TempPayloadLength = textBox_PayloadLength.Text;
                // Lengths of one to four digits are converted. A five-digit length passes
                // validation but stays as raw decimal text without the " 0x" prefix. One or two
                // digits use byte.Parse and three or four use ushort.Parse, all printed as four
                // hex digits; for example, "300" gives " 0x012C".
                if (TempPayloadLength.Length == 1)
                    TempPayloadLength = DecStrToWord_1Char(TempPayloadLength);
                else if (TempPayloadLength.Length == 2)
                    TempPayloadLength = DecStrToWord_2Char(TempPayloadLength);
                else if (TempPayloadLength.Length == 3)
                    TempPayloadLength = DecStrToWord_3Char(TempPayloadLength);
                else if (TempPayloadLength.Length == 4)
                    TempPayloadLength = DecStrToWord_4Char(TempPayloadLength);


                //---TempPayload formate
                byte[] bArray = System.Text.Encoding.Default.GetBytes(TempPayload);
                // The first two payload characters become the first byte. The loop then starts at
                // index 2, which the KeyUp check guarantees is either a space or past the end.
                string strTempPayload = " 0x" +
                    ((char)bArray[0]).ToString() +
                   ((char)bArray[1]).ToString();

                // SpaceIndex counts separators. When it reaches the entered length, a separator
                // follows the last allowed byte, so the box loses its last character and a warning
                // is shown. For example, with length 1, typing "01 " removes the trailing space.
                // The preview is still built from the text read before that removal.
                int SpaceIndex = 0;
                for (int i = 2; i < bArray.Length; i++)
                {

                    if (bArray[i] == ' ')
                    {
                        SpaceIndex++;
                        // Reparses the length text on each separator. The earlier check ensures it
                        // holds digits only.
                        if (SpaceIndex == int.Parse(textBox_PayloadLength.Text))
                        {
                            textBox_MemoryPayload.Text = textBox_MemoryPayload.Text.Remove(textBox_MemoryPayload.Text.Length - 1);
                            MessageBox.Show("Length Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        continue;
                    }
                    // The normal path joins two characters into one byte and skips the second with
                    // i++. When only one character is left, reading bArray[i + 1] throws and the
                    // catch appends that character after " 0x0"; a trailing "A" becomes " 0x0A",
                    // because the X02 format is ignored for a string argument.
                    try
                    {
                        strTempPayload = strTempPayload +
                        " 0x" + ((char)bArray[i]).ToString() +
                        ((char)bArray[i + 1]).ToString();
                        i++;
                    }
                    catch
                    {
                        strTempPayload = strTempPayload + " 0x0" + (string.Format("{0:X02}", ((char)bArray[i]).ToString()));
                    }

                }


                // Class, ID and length each carry their own leading space. The extra " " is what
                // produces the double space before the payload.
                textBox_MemoryHEX.Text =
                    TempClassCode +
                    TempIDCode +
                    TempPayloadLength +
                    " " +
                    strTempPayload;

            }

        }

        /// <summary>
        /// Parses base-16 text and prints it as " 0x" plus two uppercase digits, so "a" becomes "
        /// 0x0A". Input above FF is rejected by Convert.ToByte with an overflow.
        /// </summary>
        private string StrToByte_1Char(string str)
        {
            byte Byte1Char = Convert.ToByte(str, 16);
            return " 0x" + string.Format("{0:X02}", Byte1Char);
        }

        /// <summary>
        /// Same conversion for two characters; for example, "ff" gives " 0xFF".
        /// </summary>
        private string StrToByte_2Char(string str)
        {
            byte Byte2Char = Convert.ToByte(str, 16);
            return (" 0x" + string.Format("{0:X02}", Byte2Char));
        }

        /// <summary>
        /// A single decimal digit always fits a byte, and the X04 format pads it to four hex
        /// digits; "7" gives " 0x0007".
        /// </summary>
        private string DecStrToWord_1Char(string str)
        {

            byte Byte1Char = byte.Parse(str);
            return " 0x" + string.Format("{0:X04}", Byte1Char);
        }

        /// <summary>
        /// byte.Parse accepts up to 255, so "99" gives " 0x0063".
        /// </summary>
        private string DecStrToWord_2Char(string str)
        {
            byte Byte2Char = byte.Parse(str);
            return " 0x" + string.Format("{0:X04}", Byte2Char);
        }

        /// <summary>
        /// Three digits use ushort because values up to 999 exceed a byte; "300" gives " 0x012C".
        /// </summary>
        private string DecStrToWord_3Char(string str)
        {
            ushort Byte3Char = ushort.Parse(str);
            return " 0x" + string.Format("{0:X04}", Byte3Char);
        }

        /// <summary>
        /// ushort.Parse accepts up to 65535, so every four-digit value fits; "1000" gives "
        /// 0x03E8".
        /// </summary>
        private string DecStrToWord_4Char(string str)
        {
            ushort Byte4Char = ushort.Parse(str);
            return " 0x" + string.Format("{0:X04}", Byte4Char);
        }

        /// <summary>
        /// Rebuilds a UBX frame from the preview text with sync bytes 0xB5 0x62. It finds each "x",
        /// reads the hex digits after it and trims the text as it goes. Send_UBX_CMD returns the
        /// two checksum bytes into CmdToSend.
        /// </summary>
        private void button_SendMessage_Click(object sender, EventArgs e)
        {
            TYPE_UBX CmdToSend = new TYPE_UBX();

            CmdToSend.B_0xB5 = 0xB5;
            CmdToSend.B_0x62 = 0x62;

            //---Read MemoryHex
            string strMemo = textBox_MemoryHEX.Text;

            // The preview stays empty until all four fields are valid, and until then there is
            // nothing to send.
            if (strMemo.IndexOf("x") < 0)
                return;

            // The class is the two hex digits after the first "x". With the preview " 0x06 ...",
            // IndexOfX is 2, and Remove(0, 6) leaves "0x08 ...".
            byte IndexOfX = (byte)strMemo.IndexOf("x");
            CmdToSend.B_MessageClass = System.Convert.ToByte(strMemo.Substring(IndexOfX + 1, 2), 16);
            // Removing IndexOfX + 4 characters drops the "x", the two digits and the following
            // space.
            strMemo = strMemo.Remove(0, IndexOfX + 4);

            IndexOfX = (byte)strMemo.IndexOf("x");
            // The ID is read and trimmed the same way. The "x" now sits at index 1, so five
            // characters are removed.
            CmdToSend.B_MessageID = System.Convert.ToByte(strMemo.Substring(IndexOfX + 1, 2), 16);
            strMemo = strMemo.Remove(0, IndexOfX + 4);

            IndexOfX = (byte)strMemo.IndexOf("x");
            // The length is four hex digits, so "0x0002" gives 2. That value sizes pPayload and
            // sets u16Lenth.
            ushort PayloadLength_ConvertToUshort = System.Convert.ToUInt16(strMemo.Substring(IndexOfX + 1, 4), 16);
            CmdToSend.pPayload = new byte[PayloadLength_ConvertToUshort];
            CmdToSend.u16Lenth = (short)PayloadLength_ConvertToUshort;

            // Removing IndexOfX + 6 characters drops the "x", the four length digits and the
            // following space.
            strMemo = strMemo.Remove(0, IndexOfX + 6);
            // Each pass reads the byte after the next "x" and then trims past it. Tracing " 0x01
            // 0x00" with length 2: k=0 reads 01 and trims to "0x00"; k=1 reads 00 and stops,
            // because only four characters remain.
            for (int k = 0; k < CmdToSend.pPayload.Length; k++)
            {
                IndexOfX = (byte)strMemo.IndexOf("x");
                CmdToSend.pPayload[k] = Convert.ToByte(strMemo.Substring(IndexOfX + 1, 2), 16);

                // Five or fewer characters left means the current byte is the last one in the
                // text. If the array is not full yet, the entered length exceeds the bytes given,
                // so a warning is shown and nothing is sent.
                if (strMemo.Length <= 5)//Length給1時
                {
                    if ((k + 1) != CmdToSend.pPayload.Length)
                    {
                        MessageBox.Show("Payload Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                        k = CmdToSend.pPayload.Length;//當Length給1時防止expansion data造成宣告長度不足而當機
                }
                else
                    strMemo = strMemo.Remove(0, IndexOfX + 4);
            }

            // Sends only when every payload slot has been filled from the text.
            Send_UBX_CMD(CmdToSend.B_0xB5, CmdToSend.B_0x62, CmdToSend.B_MessageClass, CmdToSend.B_MessageID, 
                            CmdToSend.u16Lenth, CmdToSend.pPayload, out CmdToSend.CK_A, out CmdToSend.CK_B);

        }

        /// <summary>
        /// Sends a 12-byte CFG-CFG command whose payload is 00 00 00 00 FF FF FF FF 00 00 00 00,
        /// then disables the menu item.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TYPE_UBX CmdToSend = new TYPE_UBX();
            CmdToSend.pPayload = new byte[12];
            CmdToSend.B_0xB5 = 0xB5;
            CmdToSend.B_0x62 = 0x62;
            CmdToSend.B_MessageClass = UBX_CLASS_CFG;
            CmdToSend.B_MessageID = UBX_ID_CFG_CFG;
            CmdToSend.u16Lenth = 12;

            for (int i = 0; i < CmdToSend.u16Lenth; i++)
            {
                byte temp = 0x00;
                // The bounds i > 3 and i < 8 select indexes 4, 5, 6 and 7, the only bytes set to
                // 0xFF.
                if (i > 3 && i < 8)
                    temp = 0xff;
                CmdToSend.pPayload[i] = temp;
            }

            Send_UBX_CMD(CmdToSend.B_0xB5, CmdToSend.B_0x62, CmdToSend.B_MessageClass, CmdToSend.B_MessageID, 
                                            CmdToSend.u16Lenth, CmdToSend.pPayload, out CmdToSend.CK_A, out CmdToSend.CK_B);

            SaveToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Stores the selected port, baud rate, language and config file path as string values
        /// under a software key in LocalMachine.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 判斷登錄機碼的路徑是否存在
            Microsoft.Win32.RegistryKey Softwarekey = Microsoft.Win32.Registry.LocalMachine;
            // CreateSubKey makes sure the key exists before Registry.SetValue writes to it by its
            // full path.
            Softwarekey.CreateSubKey(@"SOFTWARE\Evmetix\solnolix\G-RaysI");
            // This full path must name the same key CreateSubKey opened, because SetValue resolves
            // it from the HKEY_LOCAL_MACHINE root name.
            string RegistryPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Evmetix\solnolix\G-RaysI";

            Microsoft.Win32.Registry.SetValue(RegistryPath, "COM", comboBox_PgaeSelectComport.Text);
            Microsoft.Win32.Registry.SetValue(RegistryPath, "BaudRate", comboBox_PgaeSelectBR.Text);
            Microsoft.Win32.Registry.SetValue(RegistryPath, "Language", comboBox_Language.Text);
            Microsoft.Win32.Registry.SetValue(RegistryPath, "File Path", textBox_EditConfigFilePath.Text);
            Softwarekey.Close();

            
        }

        /// <summary>
        /// Applies the language whose name matches the selected item's text. Any other text changes
        /// nothing, so the labels stay as they are.
        /// </summary>
        private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {

            string SelectedLanguage = comboBox_Language.SelectedItem.ToString();
            if (SelectedLanguage == "English")
            {
                Language_English();
            }
            else if (SelectedLanguage == "Chinese GB")
            {
                Language_ChineseGB();
            }
            else if (SelectedLanguage == "Chinese BIG5")
            {
                Language_ChineseBIG5();
            }

        }

        /// <summary>
        /// Sets English text on the menus, tab pages and labelled controls, one section per tab. It
        /// can be reapplied at any time, and the texts below do not depend on which language was
        /// active before.
        /// </summary>
        private void Language_English()
        {
            SaveToolStripMenuItem.Text = "Save Configuration";
            HelpToolStripMenuItem.Text = "Help";
            ContentToolStripMenuItem.Text = "Contents";
            AboutToolStripMenuItem.Text = "About";
            Connector.Text = "Connect";
            GPSOutputConfiguration.Text = "GPS Output Configuration";
            UpdateRate.Text = "Update Rate";
            Reset.Text = "Reset";
            BatchConfiguration.Text = "Batch Configuration";

            SBAS.Text = "SBAS";
            NAV2Configuration.Text = "Navigation Configuration";
            DirectCommand.Text = "Direct Command";
            language.Text = "Language";

            //-------------------------------------
            //Serial Port and Speed
            label_PgaeComport.Text = "Port";
            label_BaudRate.Text = "BaudRate";
            // The connect button's text follows the current port state, so switching language does
            // not mislabel it.
            if (serialPort1.IsOpen)
                button_Connector.Text = "Disconnect";
            else
                button_Connector.Text = "Connect";
            //-------------GPS Output Configuration
            label_EvmetixAddressInfo.Text = "No.1, Sample Rd., Example City 100, Example Country";
            label_EvmetixTitleInfo.Text = "Copyright c2007 Wellavel Ltd. All rights reserved";
            //--------------
            groupBox_GPSOutputConfigure.Text = "GPS Output Configuration";

            label_TargetPort.Text = "Target Port";
            label_OutputProtocol.Text = "Protocol Out   ";
            label_GPSOutputBR.Text = "Baud Rate";
            label1_ProtocolIn.Text = "Protocol In";
            button1_ConfigPortSetting.Text = "Set";
            checkBox1_PS_AutoBaudRate.Text = "Auto Baud Rate";

            groupBox_NMEAOutputConfig.Text = "UBX and NMEA Portocol Output Configuration";

            label_OutputInterval.Text = "Output Interval (0 To 255 second)";
            label_UART1.Text = "UART1 (Bluetooth)(sec.)";
            label_UART2.Text = "UART2 (reserved)(sec.)";
            label_USB.Text = "USB(sec.)";
            button2_ConfigNmeaRate.Text = "Set";

            //------------Update Rate
            label_BasicUpdateRate.Text = "Update Rate(Hz)";
            button_BasicUpdateRate.Text = "Set";
            label_MeasurementPeriod.Text = "Measurement Period (ms)";
            button_MeasurementPeriod.Text = "Set";

            //-------------LED Configuration
            groupBox_GPSFixedLEDControl.Text = "GPS Fixed LED Control";
            LabelLEDperiod.Text = "LED Flashing period (ms)";
            LabelLEDDimLength.Text = "LED Dim Length(ms)";
            button_LED.Text = "Set";


            //------------Reset 
            HotStartradioButton1.Text = "Hot Start";
            WarmStartradioButton2.Text = "Warm Start";
            ColdStartradioButton3.Text = "Cold Start";
            button6_Reset.Text = "Reset";

            //-------------Batch Configuration
            checkBox1_SaveToGPSInternal.Text = "Save to GPS internal for default";
            button_OpenConfigFilePath.Text = "Select configuration file";
            button_ConfigByFile.Text = "Configuration To GPS";
            button_SaveGPSConfigurationToFile.Text = "Save GPS Configuration To File";
            button_ReverToDefault.Text = "Revert To Default Configuration";

            //---------SBAS
            label_SBAS.Text = "SBAS";
            radioButton1_SBASDisable.Text = "Disable";
            radioButton2_SBASEnable.Text = "Enable";
            checkBox1_Service1.Text = "Use SBAS GEOs as a ranging source (for navigation)";
            checkBox2_Service2.Text = "Use SBAS Differential Corrections";
            checkBox3_Service3.Text = "Use SBAS Integrity Information";
            label_SearchCH.Text = "Number of search channels";
            button1_SBAS.Text = "Set";

            //--------- Navigation Configuration
            label_DynamicPlatfor.Text = "Dynamic Platform";
            // Items are replaced in place by index, which keeps the list length and order. The
            // combo must already hold at least seven entries, or the assignment throws.
            comboBox_DynamicPlatform.Items[0] = "1 - Stationary";
            comboBox_DynamicPlatform.Items[1] = "2 - Pedestrian";
            comboBox_DynamicPlatform.Items[2] = "3 - Automotive";
            comboBox_DynamicPlatform.Items[3] = "4 - Sea";
            comboBox_DynamicPlatform.Items[4] = "5 - Airborne < 1g";
            comboBox_DynamicPlatform.Items[5] = "6 - Airborne < 2g";
            comboBox_DynamicPlatform.Items[6] = "7 - Airborne < 4g";
            checkBox_AllowAlmanacNavigation.Text = "Allow Almanac Navigation";
            label_StaticHoldThreshold.Text = "Static Hold Threshold";
            label_StaticHoldThreshold1.Text = "[m/s] 0.0=disable";

            groupBox_NavigationInputFilters.Text = "Navigation Input Filters";
            label_InitialMin.Text = "Initial Min";
            label_MinMaxSVs.Text = "Min/Max SVs";
            label_InitialCNO.Text = "Initial Min C/NO";
            label_MinCNO.Text = "Min C/NO(Nav)"; ;
            label_MinSVElevation.Text = "Min SV Elevation";
            label_DRTimeout.Text = "DR Timeout";

            groupBox_NavigationOutputFilters.Text = "Navigation Output Filters";
            label_PDOPMask.Text = "PDOP Mask"; ;
            label_PAccurancyMask.Text = "P Accuracy Mask";
            label_TDOPMask.Text = "TDOP Mask";
            label_TAccurancyMask.Text = "T Accuracy Mask";
            checkBox_EnableRAIMCheck.Text = "Enable Checks(Receiver Autonomous Integrity Monitoring)";
            label_DGPSTimeout.Text = "DGPS Timeout (Differential GPS)";

            label_FixMode.Text = "Fix Mode";
            // The same in-place replacement applies to the three fix-mode entries.
            comboBox_FixMode.Items[0] = "1 - 2D Only"; ;
            comboBox_FixMode.Items[1] = "2 - Auto 2D/3D";
            comboBox_FixMode.Items[2] = "3 - 3D Only";
            label_Fixed.Text = "2D Fixed Altitude"; ;
            button_NAV2.Text = "Set";

            //------------Direct Command
            label_SendAsciiCommand.Text = "ASCII Command";
            button_SendAsciiCommand.Text = "Send";
            label_ClassCode.Text = "Class";
            label_IDCode.Text = "ID";
            label_PayloadLength.Text = "Payload length";
            label_Payload.Text = "Payload (HEX)";
            button_SendMessage.Text = "Send";

            //-----------Language
            label_SelectLanguage.Text = "Select Language";
        }

    }
}
