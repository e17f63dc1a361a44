/*
 * Builds UBX configuration frames from the form's inputs and sends them to the receiver. The
 * inputs cover port setup, message output rates, update rate, LED timing, reset and SBAS. Each
 * button handler validates its fields, fills a TYPE_UBX with the 0xB5 0x62 header, a class, an ID,
 * a length and a little-endian payload, then passes it to Send_UBX_CMD. Send_UBX_CMD computes the
 * two checksum bytes and writes the frame to serialPort1. A second path streams a configuration
 * text file: button_ConfigByFile_Click opens fs and arms FileStreamtimer, and each tick hands one
 * line to SendNextConfigurationLineToGPS until the end flag or a read failure. That path shares
 * fs, the send counters, the progress bar and Fg_NotClearSerialPortBuf with Send_UBX_CMD.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;







namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends a 20-byte port configuration frame built from the target, baud rate, protocol and
        /// auto-baud controls; payload bytes that no branch sets stay zero from the array
        /// allocation.
        /// </summary>
        private void button1_ConfigPortSetting_Click(object sender, EventArgs e)
        {
            PortSettingConverter converter = new PortSettingConverter();
            // Only the first character of the target text is used, taken as its character code and
            // then passed through converter.CharNagetive0x30; the result goes to payload byte 0
            // and drives the port 1, 2 and 3 branches below.
            byte u8PortId = (byte)comboBox1_PS_Target.Text[0];
            u8PortId = converter.CharNagetive0x30(u8PortId);
            int i32BaudRate = converter.TextToInt(comboBox3_PS_BaudRate.Text);

            // Zero or a negative result from TextToInt is refused before anything is built or
            // sent.
            if (i32BaudRate <= 0)
            {
                MessageBox.Show("Baurd Rate Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }



            short u16InProtLast, u16OutPort, u16AutoBaud;

            // As with the target, only the first character of each protocol combo box counts, so
            // the list entries must start with the character CharToShort expects.
            u16OutPort = converter.CharToShort(comboBox2_PS_ProtocolOut.Text[0]);

            u16InProtLast = converter.CharToShort(comboBox_PS_ProtocloIn.Text[0]);

            u16AutoBaud = 0;
            if (checkBox1_PS_AutoBaudRate.Checked == true)
                u16AutoBaud = 1;


            TYPE_UBX DataRcd;
            DataRcd.pPayload = new byte[20];
            DataRcd.B_0xB5 = 0xB5;
            DataRcd.B_0x62 = 0x62;
            DataRcd.B_MessageClass = UBX_CLASS_CFG;
            DataRcd.B_MessageID = UBX_ID_CFG_PRT;
            DataRcd.u16Lenth = 20;

            DataRcd.pPayload[0] = u8PortId;
            // Ports 1 and 2 get a fixed three-byte pattern in bytes 4 to 6; every other port gets
            // only byte 4 set and bytes 5 and 6 left zero.
            if (u8PortId == 0x1 || u8PortId == 0x2)
            {
                DataRcd.pPayload[4] = 0xD0;
                DataRcd.pPayload[5] = 0x08;
                DataRcd.pPayload[6] = 0x08;
            }
            else
                DataRcd.pPayload[4] = 0x10;

            // For port 3 the baud-rate bytes 8 to 11 stay zero. For any other port the rate is
            // split low byte first, e.g. 9600 = 0x2580 gives 0x80, 0x25, 0x00, 0x00.
            if (u8PortId != 3)
            {
                DataRcd.pPayload[8] = (byte)(i32BaudRate % 0x100);
                DataRcd.pPayload[9] = (byte)((i32BaudRate & 0xFF00) / 0x100);
                DataRcd.pPayload[10] = (byte)((i32BaudRate & 0xFF0000) / 0x10000);
                DataRcd.pPayload[11] = (byte)((i32BaudRate & 0xFF000000) / 0x1000000);
            }

            // The in and out protocol values are each stored as two bytes, low byte first, in
            // bytes 12-13 and 14-15.
            DataRcd.pPayload[12] = (byte)(u16InProtLast % 0x100);
            DataRcd.pPayload[13] = (byte)(u16InProtLast / 0x100);
            DataRcd.pPayload[14] = (byte)(u16OutPort % 0x100);
            DataRcd.pPayload[15] = (byte)(u16OutPort / 0x100);

            // The auto-baud flag is written only for ports other than 3.
            if (u8PortId != 3)
            {
                DataRcd.pPayload[16] = (byte)(u16AutoBaud % 0x100);
                DataRcd.pPayload[17] = (byte)(u16AutoBaud / 0x100);
            }


            // The checksum comes back through the out parameters into DataRcd; nothing here reads
            // it afterwards.
            Send_UBX_CMD(DataRcd.B_0xB5, DataRcd.B_0x62, DataRcd.B_MessageClass,
                         DataRcd.B_MessageID, DataRcd.u16Lenth, DataRcd.pPayload,
                         out DataRcd.CK_A, out DataRcd.CK_B);


            // A sent change enables the Save menu item, the same as in the other configuration
            // handlers in this file.
            SaveToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// For every selected sentence, sends a CFG-MSG frame whose two-byte payload is only that
        /// sentence's class and ID, with no rate bytes.
        /// </summary>
        private void listBox1_NMEASentence_Click(object sender, EventArgs e)
        {
            TYPE_UBX DataRcd;

            for (int i = 0; i < listBox1_NMEASentence.Items.Count; i++)
            {

                if (listBox1_NMEASentence.SelectedIndices.Contains(i)) //目前所選的index有包含台違列表中的指定值
                {
                    // Item text must have a space at index 5 or later. The part before the first
                    // space is split into its first two characters (class) and everything after
                    // the third (ID). For example "F0-03 xyz" gives "F0" and "03", parsed as hex
                    // 0xF0 and 0x03. Text with no space makes Remove(-1) throw.
                    string EditTxt = listBox1_NMEASentence.Items[i].ToString();
                    int index = EditTxt.IndexOf(" ");
                    EditTxt = EditTxt.Remove(index);
                    string strMessageClass = EditTxt.Remove(2);
                    string strMessageID = EditTxt.Remove(0, 3);


                    byte u8MessageClass = Convert.ToByte(strMessageClass, 16);         //將string轉成byte hex  10
                    byte u8MessageID = Convert.ToByte(strMessageID, 16);         //將string轉成byte hex  7

                    // A fresh payload array is made for each selected item, so no bytes carry over
                    // from an earlier frame in the loop.
                    DataRcd.pPayload = new byte[2];
                    DataRcd.B_0xB5 = 0xB5;
                    DataRcd.B_0x62 = 0x62;
                    DataRcd.B_MessageClass = UBX_CLASS_CFG;
                    DataRcd.B_MessageID = UBX_ID_CFG_MSG;
                    DataRcd.u16Lenth = 2;

                    DataRcd.pPayload[0] = u8MessageClass;
                    DataRcd.pPayload[1] = u8MessageID;

                    Send_UBX_CMD(DataRcd.B_0xB5, DataRcd.B_0x62, DataRcd.B_MessageClass,
                         DataRcd.B_MessageID, DataRcd.u16Lenth, DataRcd.pPayload,
                         out DataRcd.CK_A, out DataRcd.CK_B);
                }
            }
        }

        /// <summary>
        /// Sends one six-byte CFG-MSG frame per selected sentence carrying class, ID, port 0 and
        /// the three interval bytes, then clears the selection of each item it sent.
        /// </summary>
        private void button2_Click_ConfigNmeaRate(object sender, EventArgs e)
        {
            TYPE_UBX DataRcd;

            string t1 = this.OutputTimeIntervalT1.Text;
            string t2 = this.OutputTimeIntervalT2.Text;
            string t3 = this.OutputTimeIntervalT3.Text;

            // Only the first two interval boxes are checked for emptiness here; the third is still
            // parsed inside the loop, so an empty or non-numeric T3 throws from byte.Parse.
            if ((t1.Length == 0) || (t2.Length == 0))
            {
                MessageBox.Show("NMEA OutPut interval must enter", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // With nothing selected only the message is shown and nothing is sent;
            // SaveToolStripMenuItem is then left unchanged.
            if (listBox1_NMEASentence.SelectedIndex == -1)
            {
                MessageBox.Show("Please select Output sentence", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                byte m_T1 = 0;
                byte m_T2 = 0;
                byte m_T3 = 0;
                byte m_PortNum = 0;

                if (OutputTimeIntervalT2.Visible == false)
                    m_T2 = 0;



                for (int i = 0; i < listBox1_NMEASentence.Items.Count; i++)
                {

                    if (listBox1_NMEASentence.SelectedIndices.Contains(i)) //目前所選的index有包含台違列表中的指定值
                    {
                        // Same class/ID split as in listBox1_NMEASentence_Click: the first two
                        // characters and the characters after index 2, up to the first space, both
                        // read as hex.
                        string EditTxt = listBox1_NMEASentence.Items[i].ToString();
                        int index = EditTxt.IndexOf(" ");
                        EditTxt = EditTxt.Remove(index);
                        string strMessageClass = EditTxt.Remove(2);
                        string strMessageID = EditTxt.Remove(0, 3);


                        byte u8MessageClass = Convert.ToByte(strMessageClass, 16);         //將string轉成byte hex  10
                        byte u8MessageID = Convert.ToByte(strMessageID, 16);         //將string轉成byte hex  7

                        // Each interval must be a whole number from 0 to 255 because byte.Parse
                        // throws on anything outside a byte.
                        m_T1 = byte.Parse(OutputTimeIntervalT1.Text);

                        m_T2 = byte.Parse(OutputTimeIntervalT2.Text);

                        m_T3 = byte.Parse(OutputTimeIntervalT3.Text);

                        DataRcd.pPayload = new byte[6];
                        DataRcd.B_0xB5 = 0xB5;
                        DataRcd.B_0x62 = 0x62;
                        DataRcd.B_MessageClass = UBX_CLASS_CFG;
                        DataRcd.B_MessageID = UBX_ID_CFG_MSG;
                        DataRcd.u16Lenth = 6;

                        DataRcd.pPayload[0] = u8MessageClass;
                        DataRcd.pPayload[1] = u8MessageID;
                        // m_PortNum is never changed from 0 in this method, so payload byte 2 is
                        // always 0.
                        DataRcd.pPayload[2] = m_PortNum;
                        DataRcd.pPayload[3] = m_T1;
                        DataRcd.pPayload[4] = m_T2;
                        DataRcd.pPayload[5] = m_T3;

                        Send_UBX_CMD(DataRcd.B_0xB5, DataRcd.B_0x62, DataRcd.B_MessageClass,
                             DataRcd.B_MessageID, DataRcd.u16Lenth, DataRcd.pPayload,
                             out DataRcd.CK_A, out DataRcd.CK_B);

                        // Deselecting item i does not move the items after it, so the loop still
                        // visits each later selected index once; when the loop ends every sent
                        // item is unselected.
                        listBox1_NMEASentence.SetSelected(i, false);



                    }

                }



                SaveToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Frames and sends one UBX message. The two checksum bytes are an 8-bit Fletcher sum: ck_A
        /// adds each byte and ck_B adds each new ck_A, both wrapping at 256. The sum runs over
        /// class, ID, length low, length high and the payload, but not the two header bytes.
        /// pPayload must hold at least u16Lenth bytes.
        /// </summary>
        private void Send_UBX_CMD(byte B_0xB5, byte B_0x62, byte B_MessageClass, byte B_MessageID, short u16Lenth, byte[] pPayload, out byte CK_A, out byte CK_B)
        {
            int TotalSendLenth = u16Lenth + 8; //封包總長為payload的長度加８ (B5 0x62 MessageClass MessageID Lenth(2BYTE) CK_A CK_B)
            byte ck_A = 0;  //ckA暫存
            byte ck_B = 0;  //ckB暫存


            // The length is summed low byte then high byte, the same order it is written at
            // SendData[4] and [5], so checksum and frame agree.
            byte Lenth_H = (byte)(u16Lenth >> 8);
            byte Lenth_L = (byte)(u16Lenth % 0x100);

            // Worked case with bytes 0x06, 0x08, length 6 and no payload: ck_A runs 0x06, 0x0E,
            // 0x14, 0x14 and ck_B runs 0x06, 0x14, 0x28, 0x3C. Byte arithmetic makes overflow wrap
            // instead of throw.
            ck_A += B_MessageClass;
            ck_B += ck_A;

            ck_A += B_MessageID;
            ck_B += ck_A;

            ck_A += Lenth_L;
            ck_B += ck_A;

            ck_A += Lenth_H;
            ck_B += ck_A;


            for (int i = 0; i < u16Lenth; i++)
            {
                ck_A += pPayload[i];
                ck_B += ck_A;
            }
            CK_A = ck_A;
            CK_B = ck_B;


            // While a poll index is at 1 or above, the class and ID of the frame about to go out
            // are recorded in ACKED_MSG.
            if (u16PollCommandForSaveConfigIndex >= 1)
            {
                ACKED_MSG.u8MSG_Class = B_MessageClass;
                ACKED_MSG.u8MSG_ID = B_MessageID;
            }


            // Frame layout: 2 header bytes, class, ID, 2 length bytes, payload, then CK_A and
            // CK_B, hence the length plus 8.
            byte[] SendData = new byte[TotalSendLenth];
            SendData[0] = B_0xB5;
            SendData[1] = B_0x62;
            SendData[2] = B_MessageClass;
            SendData[3] = B_MessageID;
            SendData[4] = (byte)(u16Lenth % 0x100);
            SendData[5] = (byte)(u16Lenth / 0x100);
            for (int i = 0; i < u16Lenth; i++)      //封包payload帶入轉換中
               SendData[i + 6] = pPayload[i];
            SendData[TotalSendLenth - 2] = CK_A;
            SendData[TotalSendLenth - 1] = CK_B;




            try
            {
                // A closed port sends nothing and raises no error, yet the checksum has already
                // been returned to the caller.
                if (serialPort1.IsOpen)
                {
                    // During a file transfer the input buffer is kept, so replies that arrive
                    // between back-to-back frames are not thrown away.
                    if (Fg_NotClearSerialPortBuf)
                    {
                        serialPort1.Write(SendData, 0, TotalSendLenth);
                    }
                    else
                    {
                        // Outside a file transfer, unread input is discarded before each write, so
                        // whatever is read next starts after this frame was sent.
                        serialPort1.DiscardInBuffer();
                        serialPort1.Write(SendData, 0, TotalSendLenth);
                    }
                }


            }
            catch
            {
                // Any exception from the port calls closes the connection instead of reaching the
                // click handler.
                CloseConnector();
            }



        }


        /// <summary>
        /// Alt+F10 in the preset update-rate box swaps to the free measurement-period controls. The
        /// key only registers while this box has focus.
        /// </summary>
        private void comboBox4_BasicUpdateRate_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10))
            {

                label_BasicUpdateRate.Visible = false;
                comboBox4_BasicUpdateRate.Visible = false;
                button_BasicUpdateRate.Visible = false;
                label_MeasurementPeriod.Visible = true;
                textBox5_EditMeasurementPeriod.Visible = true;
                button_MeasurementPeriod.Visible = true;

            }
        }
        /// <summary>
        /// Alt+F10 in the period box swaps back; the two handlers each hide their own group and
        /// show the other.
        /// </summary>
        private void textBox5_EditMeasurementPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Alt) && (e.KeyCode == Keys.F10))
            {
                label_BasicUpdateRate.Visible = true;
                comboBox4_BasicUpdateRate.Visible = true;
                button_BasicUpdateRate.Visible = true;
                label_MeasurementPeriod.Visible = false;
                textBox5_EditMeasurementPeriod.Visible = false;
                button_MeasurementPeriod.Visible = false;
            }

        }

        /// <summary>
        /// Turns the chosen rate into a measurement period in milliseconds (1000 divided by the
        /// rate) and sends it in a CFG-RATE frame. The accepted texts are "1", "2", "4", "10",
        /// "0.1" and "0.5", giving 1000, 500, 250, 100, 10000 and 2000.
        /// </summary>
        private void button3_BasicUpdateRate_Click(object sender, EventArgs e)  //裝置基本更新率
        {
            String BasicUpdateRateStr = comboBox4_BasicUpdateRate.Text;  //客戶端看到的號碼
            bool Fg_Decimal = false;
            byte BasicUpdateRateValue_pos; //客戶端看到的號碼換算為1~10
            short BasicUpdateRateValue = 1000;  //每筆封包周期(定位周期)
            short navRate = 1;
            short timeRef = 0;

            TYPE_UBX Buffer;

            // A decimal entry loses its first two characters, which assumes the form "0.x"; "0.5"
            // leaves "5" and sets Fg_Decimal.
            if (BasicUpdateRateStr.Contains("."))
            {
                Fg_Decimal = true;
                BasicUpdateRateStr = BasicUpdateRateStr.Remove(0, 2);
            }



            // A single character must be a digit, or byte.Parse throws.
            if (BasicUpdateRateStr.Length == 1)  //是個位數整數
            {
                BasicUpdateRateValue_pos = byte.Parse(BasicUpdateRateStr);
                // Zero is refused and the box is reset to "1".
                if (BasicUpdateRateValue_pos == 0)
                {
                    MessageBox.Show("Update Rate value Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox4_BasicUpdateRate.Text = "1";
                    return;
                }
                // After a decimal point only 1 and 5 are accepted; anything else is refused and
                // the box reset to "1".
                if (Fg_Decimal == true)
                {
                    if ((BasicUpdateRateValue_pos != 1) && (BasicUpdateRateValue_pos != 5))
                    {
                        MessageBox.Show("Update Rate value Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        comboBox4_BasicUpdateRate.Text = "1";
                        return;
                    }
                }
                // Digits 3 and 6 to 9 reach the default branch and are refused without resetting
                // the box.
                switch (BasicUpdateRateValue_pos)
                {
                    case 1:
                        {
                            if (Fg_Decimal == true)
                                BasicUpdateRateValue = 10000;
                        }
                        break;
                    case 2: BasicUpdateRateValue = 500; break;
                    case 4: BasicUpdateRateValue = 250; break;
                    // The "5" case is taken only for "0.5". The plain integer 5 is no rate in the
                    // list, so it falls to the default and is refused.
                    case 5 when Fg_Decimal == true: BasicUpdateRateValue = 2000; break;
                    default: MessageBox.Show("Update Rate value Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;

                }
            }
            else  //二位整數
            {
                // Of the longer entries only "10" is accepted; for example "0.25" leaves "25" and
                // is refused.
                if ((BasicUpdateRateStr.Length == 2) && (BasicUpdateRateStr == "10"))
                {
                    BasicUpdateRateValue = 100;
                }
                else
                {
                    MessageBox.Show("Update Rate value Error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }


            Buffer.pPayload = new byte[6];
            Buffer.B_0xB5 = 0xB5;
            Buffer.B_0x62 = 0x62;
            Buffer.B_MessageClass = UBX_CLASS_CFG;
            Buffer.B_MessageID = UBX_ID_CFG_RATE;
            Buffer.u16Lenth = 6;

            // Period, navRate and timeRef are each sent low byte first, e.g. 500 = 0x01F4 gives
            // bytes 0xF4, 0x01.
            Buffer.pPayload[0] = (byte)(BasicUpdateRateValue % 0x100);
            Buffer.pPayload[1] = (byte)(BasicUpdateRateValue / 0x100);
            Buffer.pPayload[2] = (byte)(navRate % 0x100);
            Buffer.pPayload[3] = (byte)(navRate / 0x100);
            Buffer.pPayload[4] = (byte)(timeRef % 0x100);
            Buffer.pPayload[5] = (byte)(timeRef / 0x100);

            Send_UBX_CMD(Buffer.B_0xB5, Buffer.B_0x62, Buffer.B_MessageClass,
                         Buffer.B_MessageID, Buffer.u16Lenth, Buffer.pPayload,
                         out Buffer.CK_A, out Buffer.CK_B);

            SaveToolStripMenuItem.Enabled = true;

        }

        /// <summary>
        /// Sends a CFG-RATE frame with a period typed directly in milliseconds instead of picked
        /// from the preset list.
        /// </summary>
        private void button4_MeasurementPeriod_Click(object sender, EventArgs e)
        {
            int BasicUpdateRateValue = 1000;  //每筆封包周期(定位周期)
            string txtBasicUpdateRate = textBox5_EditMeasurementPeriod.Text;



            // Text that is not an integer makes int.Parse throw, since there is no guard here.
            BasicUpdateRateValue = int.Parse(txtBasicUpdateRate);

            // Only 100 to 60000 ms is accepted; anything else resets the box to 1000 and sends
            // nothing.
            if ((BasicUpdateRateValue < 100) || (BasicUpdateRateValue > 60000))
            {
                MessageBox.Show("Measurement value error(100:60000)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox5_EditMeasurementPeriod.Text = "1000";
                return;
            }
            // Rounds down to a multiple of 10 and writes it back, e.g. 1234 becomes 1230.
            BasicUpdateRateValue -= (BasicUpdateRateValue % 10);  //將輸入的定位周期取整數，不然有小數會傳不過去
            textBox5_EditMeasurementPeriod.Text = BasicUpdateRateValue.ToString();

            short navRate = 1;
            short timeRef = 0;

            TYPE_UBX Buffer;

            Buffer.pPayload = new byte[6];
            Buffer.B_0xB5 = 0xB5;
            Buffer.B_0x62 = 0x62;
            Buffer.B_MessageClass = UBX_CLASS_CFG;
            Buffer.B_MessageID = UBX_ID_CFG_RATE;
            Buffer.u16Lenth = 6;

            // The range check keeps the value within two bytes: 60000 = 0xEA60 is sent as 0x60,
            // 0xEA.
            Buffer.pPayload[0] = (byte)(BasicUpdateRateValue % 0x100);
            Buffer.pPayload[1] = (byte)(BasicUpdateRateValue / 0x100);
            Buffer.pPayload[2] = (byte)(navRate % 0x100);
            Buffer.pPayload[3] = (byte)(navRate / 0x100);
            Buffer.pPayload[4] = (byte)(timeRef % 0x100);
            Buffer.pPayload[5] = (byte)(timeRef / 0x100);

            Send_UBX_CMD(Buffer.B_0xB5, Buffer.B_0x62, Buffer.B_MessageClass,
                         Buffer.B_MessageID, Buffer.u16Lenth, Buffer.pPayload,
                         out Buffer.CK_A, out Buffer.CK_B);

            SaveToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Re-validates the LED period on every key release and colours the boxes red or white;
        /// nothing is sent from here.
        /// </summary>
        private void textBox_EditLEDperiod_KeyUp(object sender, KeyEventArgs e)
        {
            string strPeriod = textBox_EditLEDperiod.Text;  //led flashing period
            string strOnTime = textBox_EditLEDDimLength.Text;    //led duty cycle of flashing period
            int Period, onTime;
            // Only one leading zero is removed per key release, so "007" becomes "07" and parses
            // as 7.
            if (strPeriod.IndexOf("0") == 0)
            {
                strPeriod = strPeriod.Remove(0, 1);
                textBox_EditLEDperiod.Text = strPeriod;
            }
            // An emptied box is refilled with the default 2000 ms.
            if (strPeriod == "")
            {
                textBox_EditLEDperiod.Text = "2000";
                strPeriod = "2000";
            }

            // Text that int.Parse cannot read is also replaced by 2000 instead of being passed on.
            try
            {
                Period = int.Parse(strPeriod);
            }
            catch
            {
                textBox_EditLEDperiod.Text = "2000";
                strPeriod = "2000";
                Period = int.Parse(strPeriod);
            }

            // The on-time box is parsed without a guard, so non-numeric text in it throws from
            // this handler.
            onTime = int.Parse(strOnTime);

            // The period box is reset to white on each check. The on-time box is recoloured only
            // when the period is in range, so it can keep its old colour while the period is red.
            textBox_EditLEDperiod.BackColor = Color.White;
            // Period must be 101 to 60000 ms; on-time must be 100 to 59999 and strictly less than
            // the period, e.g. period 1000 with on-time 1000 turns red.
            if ((Period < 101) || (Period > 60000))
            {
                textBox_EditLEDperiod.BackColor = Color.Red;

            }
            else if ((onTime < 100) || (onTime >= 60000) || (onTime >= Period))
                textBox_EditLEDDimLength.BackColor = Color.Red;
            else
                textBox_EditLEDDimLength.BackColor = Color.White;
        }



        /// <summary>
        /// This is the mirror of the handler above for the on-time box, whose default is 1000.
        /// </summary>
        private void textBox_EditLEDDimLength_KeyUp(object sender, KeyEventArgs e)
        {
            string strOnTime = textBox_EditLEDDimLength.Text;
            string strPeriod = textBox_EditLEDperiod.Text;
            int onTime, Period;
            // Same leading-zero, empty and parse handling as the period handler, with 1000 as the
            // on-time default.
            if (strOnTime.IndexOf("0") == 0)
            {
                strOnTime = strOnTime.Remove(0, 1);
                textBox_EditLEDDimLength.Text = strOnTime;
            }

            if (strOnTime == "")
            {
                textBox_EditLEDDimLength.Text = "1000";
                strOnTime = "1000";
            }

            // Here the period is parsed without a guard, so non-numeric text in the period box
            // throws.
            Period = int.Parse(strPeriod);

            try
            {
                onTime = int.Parse(strOnTime);
            }
            catch
            {
                textBox_EditLEDDimLength.Text = "1000";
                strOnTime = "1000";
                onTime = int.Parse(strOnTime);
            }


            // The colour rules match textBox_EditLEDperiod_KeyUp exactly, so either box gives the
            // same result whichever one is being typed in.
            textBox_EditLEDperiod.BackColor = Color.White;
            if ((Period < 101) || (Period > 60000))
            {
                textBox_EditLEDperiod.BackColor = Color.Red;

            }
            else if ((onTime < 100) || (onTime >= 60000) || (onTime >= Period))
                textBox_EditLEDDimLength.BackColor = Color.Red;
            else
                textBox_EditLEDDimLength.BackColor = Color.White;



        }

        /// <summary>
        /// Checks the two LED values with the same limits as the key-up handlers, then sends them
        /// in a 20-byte CFG-TP frame.
        /// </summary>
        private void button5_LED_Click(object sender, EventArgs e)
        {
            // Both boxes are parsed before any check, so non-numeric text throws here.
            int Period = int.Parse(textBox_EditLEDperiod.Text);
            int onTime = int.Parse(textBox_EditLEDDimLength.Text);
            TYPE_UBX DataRcd;

            if ((Period < 101) || (Period > 60000))
            {
                MessageBox.Show("Value of LED flashing period must keep between 101 To 60000 ms", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_EditLEDperiod.BackColor = Color.Red;
                return;
            }
            if ((onTime < 100) || (onTime >= 60000) || (onTime >= Period))
            {
                MessageBox.Show("Value of LED flashing period must keep between 100 To 59999 ms and smaller than LED flashing period", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox_EditLEDDimLength.BackColor = Color.Red;
                return;
            }

            DataRcd.pPayload = new byte[20];
            DataRcd.B_0xB5 = 0xB5;
            DataRcd.B_0x62 = 0x62;
            DataRcd.B_MessageClass = UBX_CLASS_CFG;
            DataRcd.B_MessageID = UBX_ID_CFG_TP;
            DataRcd.u16Lenth = 20;

            // Both values are multiplied by 1000 before packing, so milliseconds go out as
            // microseconds. The 60000 ms upper limit gives 60,000,000, which still fits in an int.
            Period *= 1000;
            onTime *= 1000;

            // Packed low byte first, e.g. 2000 ms gives 2,000,000 = 0x1E8480, sent as 0x80, 0x84,
            // 0x1E, 0x00.
            DataRcd.pPayload[0] = (byte)(Period & 0xFF);
            DataRcd.pPayload[1] = (byte)((Period >> 8) & 0xFF);
            DataRcd.pPayload[2] = (byte)((Period >> 16) & 0xFF);
            DataRcd.pPayload[3] = (byte)((Period >> 24) & 0xFF);
            DataRcd.pPayload[4] = (byte)(onTime & 0xFF);
            DataRcd.pPayload[5] = (byte)((onTime >> 8) & 0xFF);
            DataRcd.pPayload[6] = (byte)((onTime >> 16) & 0xFF);
            DataRcd.pPayload[7] = (byte)((onTime >> 24) & 0xFF);             //ON TIME
            // Bytes 8, 9 and 12 to 15 get fixed values; bytes 10, 11 and 16 to 19 stay zero.
            DataRcd.pPayload[8] = 1;
            DataRcd.pPayload[9] = 1;
            DataRcd.pPayload[12] = 0x32;
            DataRcd.pPayload[13] = 0;
            DataRcd.pPayload[14] = 0x34;
            DataRcd.pPayload[15] = 0x03;



            Send_UBX_CMD(DataRcd.B_0xB5, DataRcd.B_0x62, DataRcd.B_MessageClass,
                         DataRcd.B_MessageID, DataRcd.u16Lenth, DataRcd.pPayload,
                         out DataRcd.CK_A, out DataRcd.CK_B);

            SaveToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Sends a four-byte CFG-RST frame; unlike the other senders it does not enable the Save
        /// menu item.
        /// </summary>
        private void button6_Reset_Click(object sender, EventArgs e)
        {
            TYPE_UBX Buffer;

            Buffer.pPayload = new byte[4];
            Buffer.B_0xB5 = 0xB5;
            Buffer.B_0x62 = 0x62;
            Buffer.B_MessageClass = UBX_CLASS_CFG;
            Buffer.B_MessageID = UBX_ID_CFG_RST;
            Buffer.u16Lenth = 4;

            // Warm start is checked first and cold start second; with neither checked, bytes 0 and
            // 1 are zero.
            if (WarmStartradioButton2.Checked)   //暖啟動
            {
                Buffer.pPayload[0] = 1; //clearBBR  -1 for hotstart ,1for warmstart	 采用默認或者沒有模塊可以沒有
                Buffer.pPayload[1] = 0;//resetMode -0:  Hardware reset (Watchdog) imm. 1: Controlled GNSS stop	//0一直保持reset
            }
            else if (ColdStartradioButton3.Checked)    //冷啟動
            {
                Buffer.pPayload[0] = 0xff;
                Buffer.pPayload[1] = 7;
            }
            else
            {    //預設
                Buffer.pPayload[0] = 0;
                Buffer.pPayload[1] = 0;
            }
            Buffer.pPayload[2] = 2;//resetMode -0:  Hardware reset (Watchdog) imm. 1: Controlled GNSS stop
            Buffer.pPayload[3] = 0; //reserved1

            Send_UBX_CMD(Buffer.B_0xB5, Buffer.B_0x62, Buffer.B_MessageClass,
                         Buffer.B_MessageID, Buffer.u16Lenth, Buffer.pPayload,
                         out Buffer.CK_A, out Buffer.CK_B);
        }

        /// <summary>
        /// Collects the SBAS enable, service, channel and PRN choices into an eight-byte CFG-SBAS
        /// frame.
        /// </summary>
        private void button1_SBAS_Click(object sender, EventArgs e)
        {
            TYPE_UBX DataRcd;
            byte mode = 0;          //衛星模式          //根据客户端设定值，修改衛星模式
            byte usage = 0;         //應用選項          //根据客户端设定值，修改应用选项
            byte maxSBAS;           // 最大搜索通道      //根据客户端设定值，修改最大搜索通道
            byte[] scanMode2 = new byte[4];     //指定搜索衛星編號
            // Only bit 0 of mode is ever set here, so mode is 0 or 1.
            if (radioButton2_SBASEnable.Checked)        mode |= 1;                      //enable SBAS
            if (mode > 3)                               mode = 0;                       //value0~3

            // The three service boxes add distinct bits 1, 2 and 4, so usage runs from 0 to 7.
            if (checkBox1_Service1.Checked)             usage += 1;                     //Ranging,correction ±Ranging,correction ±integrity
            if (checkBox2_Service2.Checked)             usage += 2;
            if (checkBox3_Service3.Checked)             usage += 4;

            // The channel text must parse as a byte or this throws; values above 3 are replaced by
            // 1.
            maxSBAS = byte.Parse(comboBox1_SearchCH.Text);
            if (maxSBAS > 3)    maxSBAS = 1;

            // The first checked PRN radio wins; if none is checked the mask stays all zero from
            // allocation.
            if (radioButton_PRNAutoScan.Checked)
            {
                for (int i = 0; i < scanMode2.Length; i++) scanMode2[i] = 0x00;
            }
            else
                if (radioButton_PRNWAAS.Checked)
                {
                    // Each preset mask equals the one the Other path would build from that
                    // preset's PRN list, e.g. 122 and 134 set bits 2 and 14, giving 0x4004, sent
                    // as 0x04, 0x40.
                    scanMode2[0] = 0x04;
                    scanMode2[1] = 0x40;
                    scanMode2[2] = 0x00;
                    scanMode2[3] = 0x00;
                }
                else
                    if (radioButton_PRNEGNOS.Checked)
                    {
                        scanMode2[0] = 0x51;
                        scanMode2[1] = 0x08;
                        scanMode2[2] = 0x00;
                        scanMode2[3] = 0x00;
                    }
                    else
                        if (radioButton_PRNMASA.Checked)
                        {
                            scanMode2[0] = 0x00;
                            scanMode2[1] = 0x02;
                            scanMode2[2] = 0x02;
                            scanMode2[3] = 0x00;
                        }
                        else
                            if (radioButton_PRNOther.Checked)
                            {
                                // Parses a comma-separated PRN list into at most 19 entries, one
                                // for each PRN from 120 to 138; text after the 19th entry is
                                // ignored.
                                string MyTxt = textBox_PRNOther.Text;
                                int[] PRNTemp = new int[19];
                                byte PRNCount = 0;
                                try
                                {
                                    for (int i = 0; i < PRNTemp.Length; i++)
                                    {
                                        int index = MyTxt.IndexOf(",");
                                        if (index != -1)
                                        {
                                            PRNTemp[i] = int.Parse(MyTxt.Substring(0, index));
                                            MyTxt = MyTxt.Remove(0, index + 1);
                                            PRNCount += 1;
                                            // An out-of-range PRN stops the handler with a message
                                            // but leaves the box text as typed.
                                            if (PRNTemp[i] < 120 || PRNTemp[i] > 138)
                                            { MessageBox.Show("PRN Code Number Is 120 ~ 138"); return; }

                                        }
                                        else
                                        {
                                            PRNTemp[i] = int.Parse(MyTxt);
                                            PRNCount += 1;
                                            if (PRNTemp[i] < 120 || PRNTemp[i] > 138)
                                            { MessageBox.Show("PRN Code Number Is 120 ~ 138"); return; }
                                            break;
                                        }
                                    }

                                }
                                catch
                                {
                                    // A parse failure, such as a trailing comma leaving an empty
                                    // entry, clears the box before the message.
                                    textBox_PRNOther.Clear();
                                    MessageBox.Show("PRN Code Number Is 120 ~ 138");
                                    return;
                                }
                                int ScanMask = 0;
                                for (int i = 0; i < PRNCount; i++)
                                {
                                    // Each PRN sets bit (PRN - 120), e.g. "120,124,126,131" sets
                                    // bits 0, 4, 6 and 11, giving 0x0851, the same bytes as the
                                    // EGNOS preset.
                                    ScanMask += (1 << (PRNTemp[i] - 120));
                                }
                                // The mask is split low byte first into four bytes; the highest
                                // PRN, 138, is bit 18 and lands in byte 2.
                                scanMode2[0] = (byte)ScanMask;
                                scanMode2[1] = (byte)(ScanMask >> 8);
                                scanMode2[2] = (byte)(ScanMask >> 16);
                                scanMode2[3] = (byte)(ScanMask >> 24);
                            }


            // Byte 3 of the payload is always 0; the mask fills bytes 4 to 7.
            DataRcd.pPayload = new byte[8];
            DataRcd.B_0xB5 = 0xB5;
            DataRcd.B_0x62 = 0x62;
            DataRcd.B_MessageClass = UBX_CLASS_CFG;
            DataRcd.B_MessageID = UBX_ID_CFG_SBAS;
            DataRcd.u16Lenth = 8;

            DataRcd.pPayload[0] = mode;
            DataRcd.pPayload[1] = usage;
            DataRcd.pPayload[2] = maxSBAS;
            DataRcd.pPayload[3] = 0;
            DataRcd.pPayload[4] = scanMode2[0];
            DataRcd.pPayload[5] = scanMode2[1];
            DataRcd.pPayload[6] = scanMode2[2];
            DataRcd.pPayload[7] = scanMode2[3];


            Send_UBX_CMD(DataRcd.B_0xB5, DataRcd.B_0x62, DataRcd.B_MessageClass,
                          DataRcd.B_MessageID, DataRcd.u16Lenth, DataRcd.pPayload,
                          out DataRcd.CK_A, out DataRcd.CK_B);

            SaveToolStripMenuItem.Enabled = true;
        }

        #region PRN
        /// <summary>
        /// The preset radios only fill the PRN box for display and lock it; the frame itself uses
        /// their fixed masks, not this text.
        /// </summary>
        private void radioButton_PRNAutoScan_Click(object sender, EventArgs e)
        {
            textBox_PRNOther.Enabled = false;
            textBox_PRNOther.Text = "";
        }

        private void radioButton_PRNWAAS_Click(object sender, EventArgs e)
        {
            textBox_PRNOther.Enabled = false;
            textBox_PRNOther.Text = "122,134";
        }

        private void radioButton_PRNEGNOS_Click(object sender, EventArgs e)
        {
            textBox_PRNOther.Enabled = false;
            textBox_PRNOther.Text = "120,124,126,131";
        }

        private void radioButton_PRNMASA_Click(object sender, EventArgs e)
        {
            textBox_PRNOther.Enabled = false;
            textBox_PRNOther.Text = "129,137";
        }

        /// <summary>
        /// Choosing Other unlocks the box but keeps its text, so the last preset's list becomes the
        /// starting point for editing.
        /// </summary>
        private void radioButton_PRNOther_Click_1(object sender, EventArgs e)
        {
            textBox_PRNOther.Enabled = true;
        }
        #endregion PRN
        #region StreamFile
        /// <summary>
        /// Only stores the chosen path; the file is opened later by button_ConfigByFile_Click.
        /// </summary>
        private void button_OpenConfigFilePath_Click(object sender, EventArgs e)
        {


            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Filter = "Configuration File (*.TXT)|*.txt";

            if (myOpenFileDialog.ShowDialog() != DialogResult.OK)
                return;

            if (myOpenFileDialog.FileName.Length == 0)
            {
                MessageBox.Show("Please open file again.");
                return;
            }
            else
                textBox_EditConfigFilePath.Text = myOpenFileDialog.FileName;
        }

        /// <summary>
        /// Opens the configuration file and arms FileStreamtimer, which then sends the file one
        /// line per tick through SendNextConfigurationLineToGPS.
        /// </summary>
        private void button_ConfigByFile_Click(object sender, EventArgs e)
        {
            int lineCount = 0;
            string myFilePath;

            myFilePath = textBox_EditConfigFilePath.Text;

            // The port must already be open, because the timer-driven lines go straight to
            // serialPort1.
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Comport error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            if (myFilePath.Length == 0)
            {
                MessageBox.Show("Open file error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            // The stream is left open in the field and is disposed by
            // SendNextConfigurationLineToGPS, either when the end flag is set or when a read fails.
            // A file that is missing or cannot be read is refused as above.
            try
            {
                fs = new System.IO.FileStream(myFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            catch
            {
                MessageBox.Show("Open file error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }



            // Counting '\n' bytes sets the progress maximum and the line count that success is
            // checked against; a last line without a newline is not counted.
            for (int i = 0; i < (int)fs.Length; i++)
            {
                if (fs.ReadByte() == '\n')
                    lineCount++;
            }

            // Rewinds after counting so the timer's line reads start at the first byte.
            fs.Position = 0;


            // These buttons stay disabled until the transfer ends or fails, so a second transfer
            // cannot start over the open stream.
            button_ConfigByFile.Enabled = false;
            button_ReverToDefault.Enabled = false;
            button_SaveGPSConfigurationToFile.Enabled = false;
            progressBar_SaveConfig.Maximum = lineCount;
            progressBar_SaveConfig.Visible = true;
            progressBar_SaveConfig.Value = 0;
            // Any value of 1 or more makes each tick send a line; it is set back to 0 on finish or
            // failure.
            u16SendConfigurationToGPSCount = 2;   //待送封包數
            FileStreamtimer.Enabled = true;



            u8SendConfigurationToGPSLineCount = 0;

            // The input buffer is cleared once here, then the flag below stops Send_UBX_CMD
            // clearing it before each frame of the transfer.
            if (serialPort1.IsOpen)
                serialPort1.DiscardInBuffer();
            Fg_NotClearSerialPortBuf = true;          //只把buffer裡的message塞入serial，不做其它事，因每個message中間沒有delay，防止傳送太快


        }


        /// <summary>
        /// While a file transfer is pending, each tick sends one line. Otherwise, once a poll index
        /// is set, a poll is sent as soon as Fg_PollCommandForSaveConfig is set or after waiting.
        /// </summary>
        private void FileStreamtimer_Tick(object sender, EventArgs e)
        {
            // The transfer takes priority; polling only runs once u16SendConfigurationToGPSCount
            // has returned to 0.
            if (u16SendConfigurationToGPSCount >= 1)
            {
                SendNextConfigurationLineToGPS();
            }
            // A step that is not answered within 20 ticks (one second) is polled again.
            else if ((u16PollCommandForSaveConfigIndex >= 1) && (Fg_PollCommandForSaveConfig || (u16ResendWaitTickCount += 1) >= 20))   //Poll SHOT change Configuration
            {
                // Because of short-circuiting, the wait counter only grows on ticks where the flag
                // is false. For example, after 19 such ticks the 20th brings it to 20 and triggers
                // the poll, and both are reset so the next wait starts from 0.
                Fg_PollCommandForSaveConfig = false;
                u16ResendWaitTickCount = 0;
                PollCommandForSaveConfig();
            }
        }
        #endregion
        /// <summary>
        /// Reads one line from fs, keeps the text after its last '-', and passes it to
        /// Send_UBX_CMD_FROM_ASCII. When Fg_SendFileToGpsEnd is found set it closes the stream,
        /// restores the UI and reports the result.
        /// </summary>
        private void SendNextConfigurationLineToGPS()
        {
            TYPE_UBX Buffer;


            if (u16SendConfigurationToGPSCount >= 1)
            {
                // A line longer than 998 characters before its '\n' runs past this buffer and ends
                // in the failure path below.
                char[] myChar = new char[999]; //一個line最多999個字

                char tempfs;
                int tempfs_i = 0;
                string myStr;
                try
                {
                    do
                    {

                        tempfs = (char)fs.ReadByte();
                        myChar[tempfs_i] = tempfs;
                        tempfs_i++;
                    } while (tempfs != '\n');//find endines
                }
                catch
                {
                    // The failure path undoes all the transfer state set by
                    // button_ConfigByFile_Click: it restores the buttons, hides the progress bar,
                    // disposes fs, clears the buffer flag, stops the timer and resets both
                    // counters.
                    progressBar_SaveConfig.Value = 0;
                    progressBar_SaveConfig.Visible = false;
                    button_ConfigByFile.Enabled = true;
                    button_ReverToDefault.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;
                    fs.Dispose();
                    Fg_NotClearSerialPortBuf = false;
                    FileStreamtimer.Enabled = false;
                    MessageBox.Show("Send Fail", "Error");
                    u8SendConfigurationToGPSLineCount = 0;
                    u16SendConfigurationToGPSCount = 0;
                    return;
                }

                // The string is built from all 999 chars and then cut to the bytes actually read,
                // keeping the trailing '\n'.
                myStr = new string(myChar);
                progressBar_SaveConfig.Value += 1;


                myStr = myStr.Remove(tempfs_i);
                // Only the text after the last '-' is passed on, e.g. "ABC - 01 02\n" leaves " 01
                // 02\n". A line with no '-' gives -1, so Remove(0, 0) keeps it whole.
                int index2 = myStr.LastIndexOf("-");
                myStr = myStr.Remove(0, index2 + 1);

                // This count is compared with the progress maximum at the end to decide between
                // success and failure messages.
                u8SendConfigurationToGPSLineCount++;



                Send_UBX_CMD_FROM_ASCII(myStr);



                // Fg_SendFileToGpsEnd is read right after the line is sent; the cleanup mirrors
                // the failure path and clears the flag for the next transfer.
                if (Fg_SendFileToGpsEnd)         //送完設定
                {
                    button_ConfigByFile.Enabled = true;
                    button_ReverToDefault.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;
                    Fg_SendFileToGpsEnd = false;

                    progressBar_SaveConfig.Value = 0;
                    progressBar_SaveConfig.Visible = false;
                    fs.Dispose();
                    Fg_NotClearSerialPortBuf = false;

                    FileStreamtimer.Enabled = false;


                    u16SendConfigurationToGPSCount = 0;
                    // Success needs the number of lines sent to equal the newline count taken when
                    // the file was opened.
                    if (u8SendConfigurationToGPSLineCount == progressBar_SaveConfig.Maximum)
                        MessageBox.Show("Configuration sucessed", "Configuration Message");
                    else
                        MessageBox.Show("Send Fail！", "Configuration Message");

                    u8SendConfigurationToGPSLineCount = 0;

                    // With the box checked, a 12-byte CFG-CFG frame follows with bytes 4 to 7 set
                    // to 0xFF and the rest zero. Otherwise the Save menu item is enabled.
                    if (checkBox1_SaveToGPSInternal.Checked)
                    {
                        Buffer.pPayload = new byte[12];
                        Buffer.B_0xB5 = 0xB5;
                        Buffer.B_0x62 = 0x62;
                        Buffer.B_MessageClass = UBX_CLASS_CFG;
                        Buffer.B_MessageID = UBX_ID_CFG_CFG;     //save alway
                        Buffer.u16Lenth = 12;


                        // Indices 4 to 7 are the only ones in the range 3 < i < 8, so exactly
                        // those four bytes become 0xFF.
                        for (int i = 0; i < 12; i++)
                        {
                            byte trans = 0;
                            if (i > 3 && i < 8)
                                trans = 0xff;

                            Buffer.pPayload[i] = trans;
                        }

                        Send_UBX_CMD(Buffer.B_0xB5, Buffer.B_0x62, Buffer.B_MessageClass,
                                    Buffer.B_MessageID, Buffer.u16Lenth, Buffer.pPayload,
                                    out Buffer.CK_A, out Buffer.CK_B);

                    }
                    else
                        SaveToolStripMenuItem.Enabled = true;
                }



            }
        }


    }
}
