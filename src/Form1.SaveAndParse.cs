/*
 * Saves a GPS receiver's configuration to a text file, sends text lines back to the receiver as
 * UBX frames, and routes incoming UBX frames to their handlers. A save runs as a numbered sequence
 * of steps from 1 to 76, held in u16PollCommandForSaveConfigIndex. Each call to
 * PollCommandForSaveConfig sends the poll for the current step. The reply handler for that step
 * writes one line to sw and moves the index on. If the index has not moved by the next call, that
 * call counts toward a time-out. ubx_parsor checks each frame's checksum, then dispatches it by
 * message class and ID.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Messaging;
using System.IO.Ports;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Parses one line of hex text into a UBX frame and sends it. Each byte appears as a space
        /// followed by two hex digits, with the first space at index 0. Class is at characters 1-2,
        /// ID at 4-5, length low at 7-8, length high at 10-11, and payload byte k at 13+3k. For
        /// example, " 06 01 03 00 F0 01 00" gives class 06, ID 01, length 3 and payload F0 01 00.
        /// </summary>
        private void Send_UBX_CMD_FROM_ASCII(string strcmd)
        {
            TYPE_UBX      St_OutputCmd = new TYPE_UBX();

            string        strtemp = strcmd;

            // A line holding only the four header bytes is exactly 12 characters, for example " 06
            // 01 00 00". Such a line, or a shorter one, or any line with a double space, sends
            // nothing.
            if (strcmd.Contains("  ") || strcmd.Length <= 12u)
            {
                // On the skip path the end flag is still checked, so a final line that yields no
                // frame can still raise Fg_SendFileToGpsEnd.
                if (progressBar_SaveConfig.Value == progressBar_SaveConfig.Maximum) Fg_SendFileToGpsEnd = true;
            }
            else
            {
                // 0xB5 0x62 are the two UBX sync bytes that start every frame.
                St_OutputCmd.B_0xB5 = 0xB5;

                St_OutputCmd.B_0x62 = 0x62;

                // Removing the first character and then cutting to two leaves characters 1-2.
                // Every field below is taken the same way: a fresh copy of strcmd, trimmed at the
                // front and cut to two characters for StringToByte.
                strtemp = strtemp.Remove(0, 1);
                strtemp = strtemp.Remove(2);
                St_OutputCmd.B_MessageClass = StringToByte(strtemp);

                strtemp = strcmd;
                strtemp = strtemp.Remove(0, 4);
                strtemp = strtemp.Remove(2);
                St_OutputCmd.B_MessageID = StringToByte(strtemp);

                strtemp = strcmd;
                strtemp = strtemp.Remove(0, 7);
                strtemp = strtemp.Remove(2);
                // The length is little-endian. The low byte comes first and the high byte is added
                // shifted by 8, so "14 00" gives 20 and "00 01" gives 256.
                St_OutputCmd.u16Lenth = StringToByte(strtemp);

                strtemp = strcmd;
                strtemp = strtemp.Remove(0, 10);
                strtemp = strtemp.Remove(2);
                St_OutputCmd.u16Lenth += (Int16)(StringToByte(strtemp) << 8);

                // The class and ID of the frame about to be sent are kept in StACK_MSG_For_CMP
                // before sending.
                StACK_MSG_For_CMP.u8MSG_Class = St_OutputCmd.B_MessageClass;
                StACK_MSG_For_CMP.u8MSG_ID = St_OutputCmd.B_MessageID;

                // The payload array is sized from the declared length, not from how many bytes the
                // text holds.
                St_OutputCmd.pPayload = new byte[St_OutputCmd.u16Lenth];
                for (UInt16 u16LengthCount = 0; u16LengthCount < St_OutputCmd.u16Lenth; u16LengthCount++)
                {
                    // If the text is shorter than the declared length, Remove throws. The empty
                    // catch then leaves that payload byte at its default of 0 and moves on to the
                    // next index.
                    try
                    {
                        strtemp = strcmd;    
                        // Offset 10 + (k+1)*3 equals 13+3k, so the payload bytes start at 13 and
                        // step by 3. For example, k=0 gives 13 and k=2 gives 19.
                        strtemp = strtemp.Remove(0, 10 + (u16LengthCount + 1) * 3);
                        strtemp = strtemp.Remove(2);
                        St_OutputCmd.pPayload[u16LengthCount] = StringToByte(strtemp);
                    }
                    catch
                    {

                    }
                }
                // The end flag is raised before sending, once the progress bar is at its maximum.
                if (progressBar_SaveConfig.Value == progressBar_SaveConfig.Maximum) Fg_SendFileToGpsEnd = true;
                // Send_UBX_CMD gets the header and payload and returns the two checksum bytes
                // through the out parameters.
                Send_UBX_CMD(St_OutputCmd.B_0xB5, St_OutputCmd.B_0x62, St_OutputCmd.B_MessageClass, St_OutputCmd.B_MessageID, St_OutputCmd.u16Lenth, St_OutputCmd.pPayload, out St_OutputCmd.CK_A, out St_OutputCmd.CK_B);
                // The counter goes down only when a frame is actually sent; skipped lines leave it
                // unchanged.
                u16SendConfigurationToGPSCount--;
            }
        }
        /// <summary>
        /// Turns two hex characters into one byte. The first character is the high nibble and the
        /// second is the low nibble. Digits 0-9 and uppercase A-F are mapped to 0-15. For example,
        /// "F0" gives 15&lt;&lt;4 + 0 = 240 = 0xF0. The input must be exactly two characters,
        /// because char.Parse below needs a one-character string.
        /// </summary>
        private byte StringToByte(string strtemp)
        {
            int H = 0, L = 0, TARGET;
            string strinput = strtemp;
            // Keeps only the first character, which becomes the high nibble.
            strinput = strinput.Remove(1);
            char strchar = char.Parse(strinput);
            L = (byte)strchar;
            if (L >= 48 && L <= 57)//number
            {
                L -= 48;
            }
            else if (L >= 65 && L <= 70)//big alphabet
            {
                // 'A' (65) maps to 10, so 'F' (70) maps to 70-65+10 = 15.
                L -= 65; L += 10;
            }
            // The high nibble is shifted into the top four bits. For example, 'F' becomes 15<<4 =
            // 240.
            H = L << 4;
            strinput = strtemp;
            // Dropping the first character leaves the second one. char.Parse throws if more than
            // one character is left.
            strinput = strinput.Remove(0, 1);
            strchar = char.Parse(strinput);
            TARGET = (byte)strchar;
            if (TARGET >= 48 && TARGET <= 57)//number
            {
                TARGET -= 48;
            }
            else if (TARGET >= 65 && TARGET <= 70)//big alphabet
            {
                TARGET -= 65; TARGET += 10;
            }
            // Adds the high and low nibbles. For example, "3C" gives 48 + 12 = 60 = 0x3C.
            TARGET = TARGET + H;
            return (byte)TARGET;
        }
        /// <summary>
        /// Starts a configuration save. The serial port must be open. The user picks a file, and
        /// the method opens a writer, resets the step state and starts the poll sequence. Later
        /// steps are driven by PollCommandForSaveConfig and the reply handlers, which all share sw,
        /// the step index and the progress bar.
        /// </summary>
        private void button_SaveGPSConfigurationToFile_Click(object sender, EventArgs e)
        {
            // Nothing is started when the port is closed; only an error box is shown.
            if (serialPort1.IsOpen == false)
            {
                MessageBox.Show("Comport error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.FileName = "";//Default file name  

                saveFileDialog1.Filter = "G-Rays I Configuration File(*.TXT)|*.txt";//设置文件类型  

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)//如果DIALOG框中单击OK    
                {
                    if (saveFileDialog1.FileName == "")//如果用户没有指定文件名称
                    {
                        MessageBox.Show("Please set save file path!");
                    }
                    else
                    {
                        // The check is on Contains, not on the ending. "cfg" becomes "cfg.txt",
                        // while any name holding ".txt" or ".TXT" anywhere is left as typed.
                        if ((!saveFileDialog1.FileName.Contains(".txt")) && (!saveFileDialog1.FileName.Contains(".TXT")))
                        {
                            saveFileDialog1.FileName = saveFileDialog1.FileName + ".txt";
                        }
                        try
                        {
                            // FileMode.Create replaces an existing file with the same name, so a
                            // save always starts from an empty file.
                            sw = new StreamWriter(File.Open(saveFileDialog1.FileName, FileMode.Create));
                        }
                        catch
                        {
                            // No writer was made, so the save does not start.
                            Fg_NotClearSerialPortBuf = false;
                            MessageBox.Show("Open file error!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // These three buttons stay disabled until the run ends at step 76, on a
                        // time-out, or in the default case of PollCommandForSaveConfig.
                        button_ConfigByFile.Enabled = false;
                        button_SaveGPSConfigurationToFile.Enabled = false;
                        button_ReverToDefault.Enabled = false;
                        // The poll sequence begins at step 1, which is MON-VER. Step 76 ends it,
                        // which matches the progress maximum set below. The resend counters start
                        // from no step polled yet.
                        u16PollCommandForSaveConfigIndex = 1;
                        // 0xFFFF can never equal a step number from 1 to 76. The first call for
                        // step 1 is therefore not counted as a repeat.
                        u16ResendCompareIndex = 0xFFFF;
                        u16ResendTimeOutCount = 0;

                        // The maximum matches the last step number, because
                        // PollCommandForSaveConfig copies the step index straight into the
                        // progress value.
                        progressBar_SaveConfig.Maximum = 76;
                        progressBar_SaveConfig.Value = 0;
                        progressBar_SaveConfig.Visible = true;
                        FileStreamtimer.Enabled = true;

                        // Setting this flag marks the sequence as ready for its next poll. The
                        // reply handlers set it again once they have advanced the index.
                        Fg_PollCommandForSaveConfig = true;


                        // Drops any bytes received before the run starts, then marks the serial
                        // buffer as not to be cleared while the save is running.
                        if (serialPort1.IsOpen == true) serialPort1.DiscardInBuffer();
                        Fg_NotClearSerialPortBuf = true;
                        // The send counter starts from zero for this run.
                        u16SendConfigurationToGPSCount = 0;

                    }
                }
            }
        }

        /// <summary>
        /// Sends the poll for the current step, or ends the run. A step counts as done only when a
        /// reply handler changes the index. The index is stored at the end of every call and
        /// compared at the start of the next, so an unchanged index counts as a repeat.
        /// </summary>
        private void PollCommandForSaveConfig()
        {
            // A call for the same step as the last one means that step was not answered: its poll
            // is sent again, and the tenth call in a row ends the save as a time-out.
            if (u16ResendCompareIndex == u16PollCommandForSaveConfigIndex)
            {
                // The counter is reset to 0 on the first call for a step. It then rises by one on
                // each repeat, so the tenth repeat after the first send reaches 10 and ends the
                // run.
                if ((u16ResendTimeOutCount += 1) == 10)
                {
                    // This path returns before the last line of the method, so the compare index
                    // stays at 0xFFFF for the next run.
                    u16PollCommandForSaveConfigIndex = 0;

                    u16ResendTimeOutCount = 0;
                    u16ResendCompareIndex = 0xFFFF;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    FileStreamtimer.Enabled = false;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;
                    button_ReverToDefault.Enabled = true;

                    MessageBox.Show("Save configuration time out", "Time Out", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // The writer is disposed on the time-out path, which closes the file with the
                    // lines written so far.
                    sw.Dispose();
                    Fg_NotClearSerialPortBuf = false;
                    return;
                }
            }
            else u16ResendTimeOutCount = 0;

            // The progress bar shows how many steps have been reached. For example, step 38 shows
            // 38 out of 76.
            progressBar_SaveConfig.Value = u16PollCommandForSaveConfigIndex;

            // Each numbered case sends the poll for one message. Cases 26, 30, 31, 35, 40, 45 and
            // 73 send nothing and step straight to the next index. Cases 56 and 57 also skip, but
            // write a fixed line to the file.
            switch (u16PollCommandForSaveConfigIndex)
            {
                case 1:
                    // Step 1 sends a poll with an empty payload. function_UBX_ID_MON_VER moves the
                    // index to 2 when its reply arrives at this step.
                    pollingFunction(UBX_CLASS_MON, UBX_ID_MON_VER);//MON-VER
                    break;

                case 2:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_ANT);//CFG-ANT
                    break;

                case 3:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_DAT);//CFG-DAT
                    break;

                case 4:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_FXN);//CFG-FXN
                    break;

                case 5:
                    // Steps 5 to 11 poll the same message with a different one-byte parameter
                    // each. This gives seven separate lines in the file.
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x00);//CFG-INF-Protocol0:UBX
                    break;

                case 6:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x01);//CFG-INF-Protocol0:NMEA
                    break;

                case 7:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x03);//CFG-INF-Protocol0:RTCM
                    break;

                case 8:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x0C);//CFG-INF-Protocol0:USER
                    break;

                case 9:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x0D);//CFG-INF-Protocol0:NOTICE
                    break;

                case 10:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x0E);//CFG-INF-Protocol0:WARNING
                    break;

                case 11:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_INF, 0x0F);//CFG-INF-Protocol0:ERROR
                    break;

                case 12:
                    // Steps 12 to 61 poll one message with a two-byte payload, the class and the
                    // ID of the message being asked about.
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_POSECEF);//CFG-MSG
                    break;

                case 13:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_POSLLH);//CFG-MSG
                    break;

                case 14:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_STATUS);//CFG-MSG
                    break;

                case 15:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_DOP);//CFG-MSG
                    break;

                case 16:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_SOL);//CFG-MSG
                    break;

                case 17:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_POSUTM);//CFG-MSG
                    break;

                case 18:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_VELECEF);//CFG-MSG
                    break;

                case 19:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_VELNED);//CFG-MSG
                    break;

                case 20:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_TIMEGPS);//CFG-MSG
                    break;

                case 21:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_TIMEUTC);//CFG-MSG
                    break;

                case 22:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_CLOCK);//CFG-MSG
                    break;

                case 23:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_SVINFO);//CFG-MSG
                    break;

                case 24:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_DGPS);//CFG-MSG
                    break;

                case 25:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_NAV, UBX_ID_NAV_SBAS);//CFG-MSG
                    break;

                // A skipped step advances the index and sets the flag without sending anything, so
                // no reply is needed for it.
                case 26:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 27:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_RXM, UBX_ID_RXM_RAW);//CFG-MSG
                    break;

                case 28:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_RXM, UBX_ID_RXM_SFRB);//CFG-MSG
                    break;

                case 29:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_RXM, UBX_ID_RXM_SVSI);//CFG-MSG
                    break;

                case 30:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 31:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 32:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_SCHD);//CFG-MSG
                    break;

                case 33:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_IO);//CFG-MSG
                    break;

                case 34:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_IPC);//CFG-MSG
                    break;

                case 35:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 36:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_MSGPP);//CFG-MSG
                    break;

                case 37:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_RXBUF);//CFG-MSG
                    break;

                case 38:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_TXBUF);//CFG-MSG
                    break;

                case 39:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_MON, UBX_ID_MON_HW);//CFG-MSG
                    break;

                case 40:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 41:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_AID, UBX_ID_AID_REQ);//CFG-MSG
                    break;

                case 42:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_AID, UBX_ID_AID_ALM);//CFG-MSG
                    break;

                case 43:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_AID, UBX_ID_AID_EPH);//CFG-MSG
                    break;

                case 44:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_TIM, UBX_ID_TIM_TP);//CFG-MSG
                    break;

                case 45:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 46:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, UBX_CLASS_TIM, UBX_ID_TIM_TM2);//CFG-MSG
                    break;

                case 47:
                    // Steps 47 to 55 use raw class 0xF0 with IDs 0x00 to 0x08, and steps 58 to 61
                    // use class 0xF1. These are passed as literals rather than named constants.
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x00);//CFG-MSG
                    break;
                 
                case 48:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x01);//CFG-MSG
                    break;

                case 49:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x02);//CFG-MSG
                    break;

                case 50:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x03);//CFG-MSG
                    break;

                case 51:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x04);//CFG-MSG
                    break;

                case 52:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x05);//CFG-MSG
                    break;

                case 53:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x06);//CFG-MSG
                    break;

                case 54:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x07);//CFG-MSG
                    break;

                case 55:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF0, 0x08);//CFG-MSG
                    break;

                case 56:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    // Writes a fixed line in the same layout as a saved reply: class 06, ID 01,
                    // length 6 and six payload bytes. No poll is sent for this step.
                    sw.Write("CFG-MSG - 06 01 06 00 F0 09 00 00 00 00\r\n");
                    break;

                case 57:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    sw.Write("CFG-MSG - 06 01 06 00 F0 0A 00 00 00 00\r\n");
                    break;

                case 58:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF1, 0x00);//CFG-MSG
                    break;

                case 59:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF1, 0x01);//CFG-MSG
                    break;

                case 60:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF1, 0x03);//CFG-MSG
                    break;

                case 61:
                    pollingFunction_Parameter2(UBX_CLASS_CFG, UBX_ID_CFG_MSG, 0xF1, 0x04);//CFG-MSG
                    break;

                case 62:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_NAV2);//CFG-NAV2
                    break;

                case 63:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_NMEA);//CFG-NMEA
                    break;

                case 64:
                    // Steps 64 to 67 poll with port parameters 0x00 to 0x03.
                    // function_UBX_ID_CFG_PRT advances only when the reply's first payload byte
                    // matches the current step.
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_PRT, 0x00);//CFG-PRT-DDC
                    break;

                case 65:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_PRT, 0x01);//CFG-PRT-UART1
                    break;

                case 66:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_PRT, 0x02);//CFG-PRT-UART2
                    break;

                case 67:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_PRT, 0x03);//CFG-PRT-USB
                    break;

                case 68:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_RATE);//CFG-RATE
                    break;

                case 69:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_RXM);//CFG-RXM
                    break;

                case 70:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_SBAS);//CFG-SBAS
                    break;

                case 71:
                    // Steps 71 and 72 poll the same message with a one-byte parameter of 0x00 or
                    // 0x01.
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_TM2, 0x00);//CFG-TM2-GPS
                    break;

                case 72:
                    pollingFunction_Parameter1(UBX_CLASS_CFG, UBX_ID_CFG_TM2, 0x01);//CFG-TM2-GLO
                    break;

                case 73:
                    u16PollCommandForSaveConfigIndex += 1;
                    Fg_PollCommandForSaveConfig = true;
                    break;

                case 74:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_TP);//CFG-TP
                    break;

                case 75:
                    pollingFunction(UBX_CLASS_CFG, UBX_ID_CFG_USB);//CFG-USB
                    break;

                // Normal end: the state is reset, the timer stops, the buttons are enabled again
                // and the file is closed.
                case 76:
                    // Resets every counter to its starting value, so the next click begins from a
                    // clean state.
                    u16ResendTimeOutCount = 0;

                    u16PollCommandForSaveConfigIndex = 0;

                    u16ResendTimeOutCount = 0;
                    u16ResendCompareIndex = 0xFFFF;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    FileStreamtimer.Enabled = false;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;
                    button_ReverToDefault.Enabled = true;

                    MessageBox.Show("Save configuration OK", "OK");

                    // Disposing the writer flushes and closes the saved file.
                    sw.Dispose();  
                    Fg_NotClearSerialPortBuf = false;
                    break;

                // Any index outside 1..76 ends the run as a timeout. Like the timeout branch
                // above, this path enables the buttons again.
                default:
                    // Unlike the time-out branch, this path leaves FileStreamtimer enabled.
                    u16ResendTimeOutCount = 0;

                    u16PollCommandForSaveConfigIndex = 0;

                    u16ResendTimeOutCount = 0;
                    u16ResendCompareIndex = 0xFFFF;

                    progressBar_SaveConfig.Visible = false;
                    progressBar_SaveConfig.Value = 0;

                    button_ConfigByFile.Enabled = true;
                    button_SaveGPSConfigurationToFile.Enabled = true;
                    button_ReverToDefault.Enabled = true;

                    MessageBox.Show("Save configuration time out", "Time Out");
                    sw.Dispose();
                    Fg_NotClearSerialPortBuf = false;
                    break;
            }
            // The index is stored after the switch so the next call can tell whether a reply
            // handler moved it. The early return in the time-out branch is the only path that
            // skips this line.
            u16ResendCompareIndex = u16PollCommandForSaveConfigIndex;
        }

        /// <summary>
        /// Builds and sends a UBX frame with an empty payload, for steps whose message needs no
        /// parameter.
        /// </summary>
        private void pollingFunction(byte u8Class, byte u8ID)
        {
            TYPE_UBX      St_InputCmd = new TYPE_UBX();
            // The payload array has zero length, so Send_UBX_CMD gets an array rather than null
            // when the length is 0.
            St_InputCmd.pPayload = new byte[0];
            St_InputCmd.B_0xB5 = 0xB5;

            St_InputCmd.B_0x62 = 0x62;

            St_InputCmd.B_MessageClass = u8Class;

            St_InputCmd.B_MessageID = u8ID;

            St_InputCmd.u16Lenth = 0;

            // The checksum bytes returned here are stored in the local frame only; nothing in this
            // method reads them.
            Send_UBX_CMD(St_InputCmd.B_0xB5, St_InputCmd.B_0x62, St_InputCmd.B_MessageClass, St_InputCmd.B_MessageID, St_InputCmd.u16Lenth, St_InputCmd.pPayload, out St_InputCmd.CK_A, out St_InputCmd.CK_B);
        }

        /// <summary>
        /// Same as pollingFunction, but with a one-byte payload holding the parameter.
        /// </summary>
        private void pollingFunction_Parameter1(byte u8Class, byte u8ID, byte u8P1)
        {
            TYPE_UBX      St_InputCmd = new TYPE_UBX();
            St_InputCmd.pPayload = new byte[1];
            St_InputCmd.B_0xB5 = 0xB5;

            St_InputCmd.B_0x62 = 0x62;

            St_InputCmd.B_MessageClass = u8Class;

            St_InputCmd.B_MessageID = u8ID;

            St_InputCmd.u16Lenth = 1;

            St_InputCmd.pPayload[0] = u8P1;

            Send_UBX_CMD(St_InputCmd.B_0xB5, St_InputCmd.B_0x62, St_InputCmd.B_MessageClass, St_InputCmd.B_MessageID, St_InputCmd.u16Lenth, St_InputCmd.pPayload, out St_InputCmd.CK_A, out St_InputCmd.CK_B);
        }

        /// <summary>
        /// Same as pollingFunction, but with a two-byte payload. The steps above pass a class and
        /// an ID in it.
        /// </summary>
        private void pollingFunction_Parameter2(byte u8Class, byte u8ID, byte u8P1, byte u8P2)
        {
            TYPE_UBX      St_InputCmd = new TYPE_UBX();
            St_InputCmd.pPayload = new byte[2];
            St_InputCmd.B_0xB5 = 0xB5;

            St_InputCmd.B_0x62 = 0x62;

            St_InputCmd.B_MessageClass = u8Class;

            St_InputCmd.B_MessageID = u8ID;

            St_InputCmd.u16Lenth = 2;

            St_InputCmd.pPayload[0] = u8P1;
            St_InputCmd.pPayload[1] = u8P2;

            Send_UBX_CMD(St_InputCmd.B_0xB5, St_InputCmd.B_0x62, St_InputCmd.B_MessageClass, St_InputCmd.B_MessageID, St_InputCmd.u16Lenth, St_InputCmd.pPayload, out St_InputCmd.CK_A, out St_InputCmd.CK_B);
        }
        /// <summary>
        /// Entry point for a received frame. Frames that fail the checksum are dropped, and the
        /// rest are dispatched by message class.
        /// </summary>
        private void ubx_parsor(TYPE_UBX St_InputUBX)
        {
            // Frames that fail the checksum never reach a handler, so a corrupted reply cannot
            // advance a save step.
            if (UBX_check_CK(St_InputUBX) == false) return;

            switch (St_InputUBX.B_MessageClass)
            {
                case UBX_CLASS_NAV:
                    function_UBX_CLASS_NAV(St_InputUBX);
                    break;

                case UBX_CLASS_RXM:
                    function_UBX_CLASS_RXM(St_InputUBX);
                    break;

                case UBX_CLASS_INF:
                    function_UBX_CLASS_INF(St_InputUBX);
                    break;

                case UBX_CLASS_ACK:
                    function_UBX_CLASS_ACK(St_InputUBX);
                    break;

                case UBX_CLASS_CFG:
                    function_UBX_CLASS_CFG(St_InputUBX);
                    break;

                case UBX_CLASS_UPD:
                    function_UBX_CLASS_UPD(St_InputUBX);
                    break;

                case UBX_CLASS_MON:
                    function_UBX_CLASS_MON(St_InputUBX);
                    break;

                case UBX_CLASS_AID:
                    function_UBX_CLASS_AID(St_InputUBX);
                    break;

                // Frames of any other class are passed over without action.
                default:
                    break;
            }
        }
        /// <summary>
        /// Recomputes the UBX checksum and compares it with the two bytes stored in the frame. The
        /// sum runs over class, ID, length low, length high and the payload, and byte arithmetic
        /// wraps at 256. For example, class 06, ID 01, length 2 and payload F0 00 give CK_A = F9
        /// and CK_B = 11.
        /// </summary>
        private bool UBX_check_CK(TYPE_UBX St_InputUBX)
        {
            Int16 length = St_InputUBX.u16Lenth;
            byte CK_A = 0, CK_B = 0;
            // The length is split into low and high bytes because the checksum adds them low
            // first, matching their order on the wire.
            byte length_H = (byte)(length >> 8);
            byte length_L = (byte)(length & 0xFF);
            CK_A += St_InputUBX.B_MessageClass;
            CK_B += CK_A;
            CK_A += St_InputUBX.B_MessageID;
            CK_B += CK_A;
            CK_A += length_L;
            CK_B += CK_A;
            CK_A += length_H;
            CK_B += CK_A;
            // CK_B adds the running CK_A after each byte, so it depends on byte order as well as
            // on the byte values.
            for (UInt16 count = 0; count < length; count++)
			{
                CK_A += St_InputUBX.pPayload[count];
                CK_B += CK_A;
			}
            if ((CK_A == St_InputUBX.CK_A) && (CK_B == St_InputUBX.CK_B)) return true; else return false;
        }
        /// <summary>
        /// Dispatches NAV-class frames by message ID. IDs with no case are ignored.
        /// </summary>
        private void function_UBX_CLASS_NAV(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case UBX_ID_NAV_POSECEF:
                    function_UBX_ID_NAV_POSECEF(St_InputUBX);
                    break;
                case UBX_ID_NAV_POSLLH:
                    function_UBX_ID_NAV_POSLLH(St_InputUBX);
                    break;
                case UBX_ID_NAV_STATUS:
                    function_UBX_ID_NAV_STATUS(St_InputUBX);
                    break;
                case UBX_ID_NAV_DOP:
                    function_UBX_ID_NAV_DOP(St_InputUBX);
                    break;
                // IDs 0x05 and 0x07 have their own cases but do nothing, the same as the default
                // case.
                case 0x05://ATT
                    break;
                case UBX_ID_NAV_SOL:
                    function_UBX_ID_NAV_SOL(St_InputUBX);
                    break;
                case 0x07://PVT
                    break;
                case UBX_ID_NAV_POSUTM:
                    function_UBX_ID_NAV_POSUTM(St_InputUBX);
                    break;
                case UBX_ID_NAV_VELECEF:
                    function_UBX_ID_NAV_VELECEF(St_InputUBX);
                    break;
                case UBX_ID_NAV_VELNED:
                    function_UBX_ID_NAV_VELNED(St_InputUBX);
                    break;
                case UBX_ID_NAV_TIMEGPS:
                    function_UBX_ID_NAV_TIMEGPS(St_InputUBX);
                    break;
                case UBX_ID_NAV_TIMEUTC:
                    function_UBX_ID_NAV_TIMEUTC(St_InputUBX);
                    break;
                case UBX_ID_NAV_CLOCK:
                    function_UBX_ID_NAV_CLOCK(St_InputUBX);
                    break;
                case UBX_ID_NAV_SVINFO:
                    function_UBX_ID_NAV_SVINFO(St_InputUBX);
                    break;
                case UBX_ID_NAV_DGPS:
                    function_UBX_ID_NAV_DGPS(St_InputUBX);
                    break;
                case UBX_ID_NAV_SBAS:
                    function_UBX_ID_NAV_SBAS(St_InputUBX);
                    break;
                case UBX_ID_NAV_EKFSTATUS:
                    function_UBX_ID_NAV_EKFSTATUS(St_InputUBX);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Dispatches RXM-class frames by message ID.
        /// </summary>
        private void function_UBX_CLASS_RXM(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case UBX_ID_RXM_RAW:
                    function_UBX_ID_RXM_RAW(St_InputUBX);
                    break;
                case UBX_ID_RXM_SFRB:
                    function_UBX_ID_RXM_SFRB(St_InputUBX);
                    break;
                case UBX_ID_RXM_SVSI:
                    function_UBX_ID_RXM_SVSI(St_InputUBX);
                    break;
                case UBX_ID_RXM_ALM:
                    function_UBX_ID_RXM_ALM(St_InputUBX);
                    break;
                case UBX_ID_RXM_EPH:
                    function_UBX_ID_RXM_EPH(St_InputUBX);
                    break;
                case UBX_ID_RXM_POSREQ:
                    function_UBX_ID_RXM_POSREQ(St_InputUBX);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Dispatches INF-class frames by message ID.
        /// </summary>
        private void function_UBX_CLASS_INF(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case UBX_ID_INF_DEBUG:
                    function_UBX_ID_INF_DEBUG(St_InputUBX);
                    break;
                case UBX_ID_INF_ERROR:
                    function_UBX_ID_INF_ERROR(St_InputUBX);
                    break;
                case UBX_ID_INF_NOTICE:
                    function_UBX_ID_INF_NOTICE(St_InputUBX);
                    break;
                case UBX_ID_INF_TEST:
                    function_UBX_ID_INF_TEST(St_InputUBX);
                    break;
                case UBX_ID_INF_USER:
                    function_UBX_ID_INF_USER(St_InputUBX);
                    break;
                case UBX_ID_INF_WARNING:
                    function_UBX_ID_INF_WARNING(St_InputUBX);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Dispatches ACK-class frames to the acknowledge or reject handler.
        /// </summary>
        private void function_UBX_CLASS_ACK(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case UBX_ID_ACK_NAK:
                    function_UBX_ID_ACK_NAK(St_InputUBX);
                    break;
                case UBX_ID_ACK_ACK:
                    function_UBX_ID_ACK_ACK(St_InputUBX);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Handles an acknowledgement. Its payload names the class and ID of the message being
        /// acknowledged.
        /// </summary>
        private void function_UBX_ID_ACK_ACK(TYPE_UBX St_InputUBX)
        {
            // The first two payload bytes are read without checking the length, so a payload
            // shorter than 2 bytes throws here.
            byte MSG_Class = St_InputUBX.pPayload[0];
            byte MSG_ID = St_InputUBX.pPayload[1];
            // An acknowledgement for CFG-CFG disables the Save menu item.
            if (MSG_Class == UBX_CLASS_CFG && MSG_ID == UBX_ID_CFG_CFG) SaveToolStripMenuItem.Enabled = false;
            // Only an acknowledgement matching ACKED_MSG clears the input buffer and sets the poll
            // flag.
            if (ACKED_MSG.u8MSG_Class == MSG_Class && ACKED_MSG.u8MSG_ID == MSG_ID)
            {
                serialPort1.DiscardInBuffer();
                Fg_PollCommandForSaveConfig = true;
            }
        }
        /// <summary>
        /// Reject replies are received but nothing is done with them, so a rejected message leaves
        /// all state unchanged.
        /// </summary>
        private void function_UBX_ID_ACK_NAK(TYPE_UBX St_InputUBX)
        {
        }
        /// <summary>
        /// Dispatches CFG-class frames by message ID. The listed reserved IDs fall through with no
        /// action, the same as unknown IDs.
        /// </summary>
        private void function_UBX_CLASS_CFG(TYPE_UBX St_InputUBX)
        {
            switch (St_InputUBX.B_MessageID)
            {
                case UBX_ID_CFG_ANT:
                    function_UBX_ID_CFG_ANT(St_InputUBX);
                    break;
                case UBX_ID_CFG_CFG:
                    function_UBX_ID_CFG_CFG(St_InputUBX);
                    break;
                case UBX_ID_CFG_DAT:
                    function_UBX_ID_CFG_DAT(St_InputUBX);
                    break;
                case UBX_ID_CFG_EKF:
                    function_UBX_ID_CFG_EKF(St_InputUBX);
                    break;
                case UBX_ID_CFG_FXN:
                    function_UBX_ID_CFG_FXN(St_InputUBX);
                    break;
                case UBX_ID_CFG_INF:
                    function_UBX_ID_CFG_INF(St_InputUBX);
                    break;
                case UBX_ID_CFG_LIC:
                    function_UBX_ID_CFG_LIC(St_InputUBX);
                    break;
                case UBX_ID_CFG_MSG:
                    function_UBX_ID_CFG_MSG(St_InputUBX);
                    break;
                case UBX_ID_CFG_NAV2:
                    function_UBX_ID_CFG_NAV2(St_InputUBX);
                    break;
                case UBX_ID_CFG_NMEA:
                    function_UBX_ID_CFG_NMEA(St_InputUBX);
                    break;
                case UBX_ID_CFG_PRT:
                    function_UBX_ID_CFG_PRT(St_InputUBX);
                    break;
                case UBX_ID_CFG_RATE:
                    function_UBX_ID_CFG_RATE(St_InputUBX);
                    break;
                case UBX_ID_CFG_RST:
                    function_UBX_ID_CFG_RST(St_InputUBX);
                    break;
                case UBX_ID_CFG_RXM:
                    function_UBX_ID_CFG_RXM(St_InputUBX);
                    break;
                case UBX_ID_CFG_SBAS:
                    function_UBX_ID_CFG_SBAS(St_InputUBX);
                    break;
                case UBX_ID_CFG_TM:
                    function_UBX_ID_CFG_TM(St_InputUBX);
                    break;
                case UBX_ID_CFG_TM2:
                    function_UBX_ID_CFG_TM2(St_InputUBX);
                    break;
                case UBX_ID_CFG_TMODE:
                    function_UBX_ID_CFG_TMODE(St_InputUBX);
                    break;
                case UBX_ID_CFG_TP:
                    function_UBX_ID_CFG_TP(St_InputUBX);
                    break;
                case UBX_ID_CFG_USB:
                    function_UBX_ID_CFG_USB(St_InputUBX);
                    break;
                // These reserved IDs have explicit empty cases; removing them would change
                // nothing, since the default case does the same.
                case 0x03://CFG_Reserve1
                    break;
                case 0x05://CFG_Reserve2
                    break;
                case 0x0A://CFG_Reserve3
                    break;
                case 0x0B://CFG_Reserve4
                    break;
                case 0x0C://CFG_Reserve5
                    break;
                case 0x0D://CFG_Reserve6
                    break;
                case 0x0F://CFG_Reserve7
                    break;
                case 0x14://CFG_Reserve8
                    break;
                case 0x15://CFG_Reserve9
                    break;
                case 0x18://CFG_Reserve10
                    break;
                case 0x1C://CFG_Reserve10
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Handles a port configuration reply. During save steps 64 to 67, the reply is written to
        /// the file. At any other step, its fields fill the port settings controls.
        /// </summary>
        private void function_UBX_ID_CFG_PRT(TYPE_UBX St_InputUBX)
        {
            // The range 64 to 67 matches the four port polls in PollCommandForSaveConfig.
            if (u16PollCommandForSaveConfigIndex >= 64 && u16PollCommandForSaveConfigIndex <= 67)
            {
                bool BoolIndexIncrease = false;
                // A reply with an empty payload is ignored, so the step stays where it was and is
                // polled again.
                if (St_InputUBX.u16Lenth == 0) return;
                // The port number in the first payload byte must match the current step. For
                // example, port 0x02 counts only at step 66, and a reply for any other port does
                // not advance.
                switch (St_InputUBX.pPayload[0])
                {
                    case 0x00://DDC
                        if (u16PollCommandForSaveConfigIndex == 64)
                        {
                            u16PollCommandForSaveConfigIndex = 65;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x01://UART1
                        if (u16PollCommandForSaveConfigIndex == 65)
                        {
                            u16PollCommandForSaveConfigIndex = 66;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x02://UART2
                        if (u16PollCommandForSaveConfigIndex == 66)
                        {
                            u16PollCommandForSaveConfigIndex = 67;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x03://USB
                        if (u16PollCommandForSaveConfigIndex == 67)
                        {
                            u16PollCommandForSaveConfigIndex = 68;
                            BoolIndexIncrease = true;
                        }
                        break;
                }
                // A line is written only when the step advanced, so a duplicate reply for a port
                // already saved adds nothing.
                if (BoolIndexIncrease)
                {
                    // File line format: the name, then class, ID, length low, length high and
                    // payload, each as " XX". This is the layout that Send_UBX_CMD_FROM_ASCII
                    // reads back.
                    sw.Write("CFG-PRT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));
                    for (UInt16 u16index = 0; u16index < St_InputUBX.u16Lenth; u16index++) sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[u16index]));
                    sw.Write("\r\n");
                }
            }
            else
            {
                // The baud rate is read little-endian from payload bytes 8 to 11. For example,
                // bytes 00 C2 01 00 give 0x0001C200 = 115200.
                int baudRate = St_InputUBX.pPayload[8];
                baudRate += (St_InputUBX.pPayload[9] << 8);
                baudRate += (St_InputUBX.pPayload[10] << 16);
                baudRate += (St_InputUBX.pPayload[11] << 24);
                // Only the low byte of each mode field is read: byte 12 for input, byte 14 for
                // output, and byte 16 for auto-bauding.
                UInt16 inMode = St_InputUBX.pPayload[12];
                UInt16 outMode = St_InputUBX.pPayload[14];
                UInt16 boolAutobauding = St_InputUBX.pPayload[16];

                // A baud rate of 0 leaves the combo box as it was.
                if (baudRate != 0) comboBox3_PS_BaudRate.Text = baudRate.ToString();

                // Each item's text up to its first dash is parsed as a decimal number. The first
                // item whose number equals inMode is selected. For example, an item starting with
                // "3-" matches inMode 3.
                for (int i = 0; i < comboBox_PS_ProtocloIn.Items.Count; i++)
                {
                    string strtemp = comboBox_PS_ProtocloIn.Items[i].ToString();
                    byte DashIndex = (byte)strtemp.IndexOf("-");
                    strtemp = strtemp.Remove(DashIndex);
                    UInt16 u16Count = UInt16.Parse(strtemp);
                    if (u16Count == inMode)
                    {
                        comboBox_PS_ProtocloIn.Text = comboBox_PS_ProtocloIn.Items[i].ToString();
                        break;
                    }
                }

                for (int i = 0; i < comboBox2_PS_ProtocolOut.Items.Count; i++)
                {
                    string strtemp = comboBox2_PS_ProtocolOut.Items[i].ToString();
                    byte DashIndex = (byte)strtemp.IndexOf("-");
                    strtemp = strtemp.Remove(DashIndex);
                    UInt16 u16Count = UInt16.Parse(strtemp);
                    if (u16Count == outMode)
                    {
                        comboBox2_PS_ProtocolOut.Text = comboBox2_PS_ProtocolOut.Items[i].ToString();
                        break;
                    }
                }

                // Any non-zero value in byte 16 ticks the auto-baud box.
                if (boolAutobauding != 0) checkBox1_PS_AutoBaudRate.Checked = true;
                else checkBox1_PS_AutoBaudRate.Checked = false;
            }
        }
        
        /// <summary>
        /// At step 1, writes the received frame as a line in the save file layout, then moves to
        /// step 2 and sets the poll flag. At any other step, it does nothing.
        /// </summary>
        private void function_UBX_ID_MON_VER(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 1)
            {
                sw.Write("MON-VER -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));
                for (UInt16 u16index = 0; u16index < St_InputUBX.u16Lenth; u16index++) sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[u16index]));
                sw.Write("\r\n");
                // Moving to step 2 is what makes the next PollCommandForSaveConfig call send the
                // next poll instead of counting a repeat.
                u16PollCommandForSaveConfigIndex = 2;
                Fg_PollCommandForSaveConfig = true;
            }
        }
        /// <summary>
        /// At step 2, writes the received frame as a save line and moves to step 3. This handler
        /// does not set the poll flag.
        /// </summary>
        private void function_UBX_ID_CFG_ANT(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 2)
            {
                sw.Write("CFG-ANT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));
                for (UInt16 u16index = 0; u16index < St_InputUBX.u16Lenth; u16index++) sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[u16index]));
                sw.Write("\r\n");
                u16PollCommandForSaveConfigIndex = 3;
            }
        }
        /// <summary>
        /// Receives this message ID and does nothing with it.
        /// </summary>
        private void function_UBX_ID_CFG_CFG(TYPE_UBX St_InputUBX)
        {
        }
        /// <summary>
        /// At step 3, writes the received frame as a save line and moves to step 4.
        /// </summary>
        private void function_UBX_ID_CFG_DAT(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 3)
            {
                // The length is forced to 2 before writing. The line then declares length 2 and
                // holds only the first two payload bytes, whatever length arrived.
                St_InputUBX.u16Lenth = 2;
                sw.Write("CFG-DAT -" + string.Format(" {0:X02}", St_InputUBX.B_MessageClass) + string.Format(" {0:X02}", St_InputUBX.B_MessageID) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0xFF)) + string.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));
                for (UInt16 u16index = 0; u16index < St_InputUBX.u16Lenth; u16index++) sw.Write(string.Format(" {0:X02}", St_InputUBX.pPayload[u16index]));
                sw.Write("\r\n");
                u16PollCommandForSaveConfigIndex = 4;
            }
        }
        /// <summary>
        /// Receives this message ID and does nothing with it.
        /// </summary>
        private void function_UBX_ID_CFG_EKF(TYPE_UBX St_InputUBX)
        {
        }
    }
}
