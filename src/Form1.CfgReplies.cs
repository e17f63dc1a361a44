/*
 * Handles UBX configuration (CFG) replies inside the partial Form1 and does two jobs with them:
 * during a save-configuration poll it writes each expected reply as one hex text line to the
 * shared writer sw, and for some replies it decodes fields into form controls. The shared field
 * u16PollCommandForSaveConfigIndex works as a step counter. Each handler logs only when the
 * counter holds a step it owns, then moves the counter on, so replies must arrive in the order FXN
 * (4), INF (5–11), MSG (12–61), NAV2 (62), NMEA (63), RATE (68), RXM (69), SBAS (70), TM2 (71–72)
 * and TMODE (73). A reply that arrives at the wrong step is not logged and leaves the counter
 * unchanged. Every logged line has the same layout: a label, then class, ID, length low byte,
 * length high byte, and each payload byte as two-digit uppercase hex.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Logs a CFG-FXN reply only at step 4 and then moves to step 5, the first step CFG-INF
        /// waits for. At any other step the reply is dropped without output and without changing
        /// state.
        /// </summary>
        private void function_UBX_ID_CFG_FXN(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 4)
            {
                // The length is split low byte first. A reply with class 0x0A, ID 0x01 and length
                // 300 (0x012C) produces the prefix "CFG-FXN - 0A 01 2C 01". The X02 format pads
                // single digits, so 0x5 prints as "05".
                sw.Write("CFG-FXN -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                // Writes exactly u16Lenth payload bytes, each preceded by a space, so the payload
                // must hold at least that many bytes. A zero length writes no payload, and the
                // line ends straight after the two length bytes.
                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                // CRLF closes the record, so each accepted reply occupies exactly one line of the
                // output.
                sw.Write("\r\n");

                // The counter is advanced only after the line is complete, so the next handler in
                // the sequence (CFG-INF) will accept its first reply.
                u16PollCommandForSaveConfigIndex = 5;
            }
        }

        /// <summary>
        /// Accepts up to seven CFG-INF replies across steps 5 through 11. The first payload byte
        /// must match the value each step expects, and each match logs the reply and advances one
        /// step, ending at 12.
        /// </summary>
        private void function_UBX_ID_CFG_INF(TYPE_UBX St_InputUBX)
        {
            // Set only when this reply advanced the counter. Later it decides whether the reply is
            // written, so ignored replies leave no line.
            bool BoolIndexIncrease = false;

            // Outside steps 5–11 the reply is ignored entirely, including the payload check below.
            if (u16PollCommandForSaveConfigIndex >= 5 && u16PollCommandForSaveConfigIndex <= 11)
            {
                // Returns early because the switch below reads pPayload[0], which an empty reply
                // does not have.
                if (St_InputUBX.u16Lenth == 0) return;

                // Each case advances only from its own step, so the values must come in the order
                // 0x00, 0x01, 0x03, 0x0C, 0x0D, 0x0E, 0x0F. For example, 0x03 at step 7 moves to 8
                // and is logged, while 0x03 arriving at step 6 is ignored and the counter stays at
                // 6.
                switch (St_InputUBX.pPayload[0])
                {
                    case 0x00:
                        if (u16PollCommandForSaveConfigIndex == 5)
                        {
                            u16PollCommandForSaveConfigIndex = 6;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x01:
                        if (u16PollCommandForSaveConfigIndex == 6)
                        {
                            u16PollCommandForSaveConfigIndex = 7;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x03:
                        if (u16PollCommandForSaveConfigIndex == 7)
                        {
                            u16PollCommandForSaveConfigIndex = 8;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x0C://debug
                        if (u16PollCommandForSaveConfigIndex == 8)
                        {
                            u16PollCommandForSaveConfigIndex = 9;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x0D://notice
                        if (u16PollCommandForSaveConfigIndex == 9)
                        {
                            u16PollCommandForSaveConfigIndex = 10;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x0E://warning
                        if (u16PollCommandForSaveConfigIndex == 10)
                        {
                            u16PollCommandForSaveConfigIndex = 11;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 0x0F://error
                        if (u16PollCommandForSaveConfigIndex == 11)
                        {
                            u16PollCommandForSaveConfigIndex = 12;
                            BoolIndexIncrease = true;
                        }
                        break;
                    // A first byte of 0x02 is matched but never advances the counter, so such a
                    // reply is never logged. Any value not listed is ignored the same way.
                    case 0x02:
                        break;
                }

                // Because only an advancing reply is written, a repeated reply for a step already
                // passed does not produce a second line.
                if (BoolIndexIncrease)
                {
                    sw.Write("CFG-INF -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                    for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                    {
                        sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                    }
                    sw.Write("\r\n");
                }
            }
        }

        /// <summary>
        /// Has an empty body, so a reply routed here writes nothing and leaves the step counter
        /// unchanged.
        /// </summary>
        private void function_UBX_ID_CFG_LIC(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// Walks the fifty steps 12 through 61. Each step expects one (class, ID) pair in the first
        /// two payload bytes, and a match logs the reply and advances by one, ending at 62. Outside
        /// that range, replies of length 6 are decoded into the output-interval text boxes instead.
        /// </summary>
        private void function_UBX_ID_CFG_MSG(TYPE_UBX St_InputUBX)
        {
            bool BoolIndexIncrease = false;

            // A length above 1 is required because both pPayload[0] and pPayload[1] are read. A
            // reply at these steps with length 0 or 1 falls through to the display branch below.
            if (u16PollCommandForSaveConfigIndex >= 12 && u16PollCommandForSaveConfigIndex <= 61 && St_InputUBX.u16Lenth > 1)
            {
                // The outer switch compares the first payload byte with class constants and the
                // inner switches compare the second byte with ID constants. A pair is accepted
                // only when the counter equals that pair's step.
                switch (St_InputUBX.pPayload[0])
                {
                    // NAV pairs occupy steps 12 to 26 in the order listed. For example, a NAV_SOL
                    // pair is accepted only at step 16, which moves the counter to 17.
                    case UBX_CLASS_NAV:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case UBX_ID_NAV_POSECEF:
                                if (u16PollCommandForSaveConfigIndex == 12)
                                {
                                    u16PollCommandForSaveConfigIndex = 13;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_POSLLH:
                                if (u16PollCommandForSaveConfigIndex == 13)
                                {
                                    u16PollCommandForSaveConfigIndex = 14;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_STATUS:
                                if (u16PollCommandForSaveConfigIndex == 14)
                                {
                                    u16PollCommandForSaveConfigIndex = 15;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_DOP:
                                if (u16PollCommandForSaveConfigIndex == 15)
                                {
                                    u16PollCommandForSaveConfigIndex = 16;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_SOL:
                                if (u16PollCommandForSaveConfigIndex == 16)
                                {
                                    u16PollCommandForSaveConfigIndex = 17;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_POSUTM:
                                if (u16PollCommandForSaveConfigIndex == 17)
                                {
                                    u16PollCommandForSaveConfigIndex = 18;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_VELECEF:
                                if (u16PollCommandForSaveConfigIndex == 18)
                                {
                                    u16PollCommandForSaveConfigIndex = 19;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_VELNED:
                                if (u16PollCommandForSaveConfigIndex == 19)
                                {
                                    u16PollCommandForSaveConfigIndex = 20;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_TIMEGPS:
                                if (u16PollCommandForSaveConfigIndex == 20)
                                {
                                    u16PollCommandForSaveConfigIndex = 21;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_TIMEUTC:
                                if (u16PollCommandForSaveConfigIndex == 21)
                                {
                                    u16PollCommandForSaveConfigIndex = 22;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_CLOCK:
                                if (u16PollCommandForSaveConfigIndex == 22)
                                {
                                    u16PollCommandForSaveConfigIndex = 23;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_SVINFO:
                                if (u16PollCommandForSaveConfigIndex == 23)
                                {
                                    u16PollCommandForSaveConfigIndex = 24;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_DGPS:
                                if (u16PollCommandForSaveConfigIndex == 24)
                                {
                                    u16PollCommandForSaveConfigIndex = 25;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_SBAS:
                                if (u16PollCommandForSaveConfigIndex == 25)
                                {
                                    u16PollCommandForSaveConfigIndex = 26;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_NAV_EKFSTATUS:
                                if (u16PollCommandForSaveConfigIndex == 26)
                                {
                                    u16PollCommandForSaveConfigIndex = 27;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // RXM pairs follow at steps 27 to 31.
                    case UBX_CLASS_RXM:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case UBX_ID_RXM_RAW:
                                if (u16PollCommandForSaveConfigIndex == 27)
                                {
                                    u16PollCommandForSaveConfigIndex = 28;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_RXM_SFRB:
                                if (u16PollCommandForSaveConfigIndex == 28)
                                {
                                    u16PollCommandForSaveConfigIndex = 29;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_RXM_SVSI:
                                if (u16PollCommandForSaveConfigIndex == 29)
                                {
                                    u16PollCommandForSaveConfigIndex = 30;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_RXM_ALM:
                                if (u16PollCommandForSaveConfigIndex == 30)
                                {
                                    u16PollCommandForSaveConfigIndex = 31;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_RXM_EPH:
                                if (u16PollCommandForSaveConfigIndex == 31)
                                {
                                    u16PollCommandForSaveConfigIndex = 32;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // MON pairs take steps 32 to 40.
                    case UBX_CLASS_MON:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case UBX_ID_MON_SCHD:
                                if (u16PollCommandForSaveConfigIndex == 32)
                                {
                                    u16PollCommandForSaveConfigIndex = 33;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_IO:
                                if (u16PollCommandForSaveConfigIndex == 33)
                                {
                                    u16PollCommandForSaveConfigIndex = 34;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_IPC:
                                if (u16PollCommandForSaveConfigIndex == 34)
                                {
                                    u16PollCommandForSaveConfigIndex = 35;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_EXCEPT:
                                if (u16PollCommandForSaveConfigIndex == 35)
                                {
                                    u16PollCommandForSaveConfigIndex = 36;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_MSGPP:
                                if (u16PollCommandForSaveConfigIndex == 36)
                                {
                                    u16PollCommandForSaveConfigIndex = 37;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_RXBUF:
                                if (u16PollCommandForSaveConfigIndex == 37)
                                {
                                    u16PollCommandForSaveConfigIndex = 38;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_TXBUF:
                                if (u16PollCommandForSaveConfigIndex == 38)
                                {
                                    u16PollCommandForSaveConfigIndex = 39;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_HW:
                                if (u16PollCommandForSaveConfigIndex == 39)
                                {
                                    u16PollCommandForSaveConfigIndex = 40;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_MON_USB:
                                if (u16PollCommandForSaveConfigIndex == 40)
                                {
                                    u16PollCommandForSaveConfigIndex = 41;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // AID pairs take steps 41 to 43.
                    case UBX_CLASS_AID:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case UBX_ID_AID_REQ:
                                if (u16PollCommandForSaveConfigIndex == 41)
                                {
                                    u16PollCommandForSaveConfigIndex = 42;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_AID_ALM:
                                if (u16PollCommandForSaveConfigIndex == 42)
                                {
                                    u16PollCommandForSaveConfigIndex = 43;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_AID_EPH:
                                if (u16PollCommandForSaveConfigIndex == 43)
                                {
                                    u16PollCommandForSaveConfigIndex = 44;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // TIM pairs take steps 44 to 46.
                    case UBX_CLASS_TIM:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case UBX_ID_TIM_TP:
                                if (u16PollCommandForSaveConfigIndex == 44)
                                {
                                    u16PollCommandForSaveConfigIndex = 45;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_TIM_TM:
                                if (u16PollCommandForSaveConfigIndex == 45)
                                {
                                    u16PollCommandForSaveConfigIndex = 46;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case UBX_ID_TIM_TM2:
                                if (u16PollCommandForSaveConfigIndex == 46)
                                {
                                    u16PollCommandForSaveConfigIndex = 47;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // Class byte 0xF0 takes steps 47 to 57, with second bytes 0x00 through 0x0A in
                    // ascending order. For example, 0xF0 0x03 is accepted only at step 50.
                    case 0xF0:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case 0x00:
                                if (u16PollCommandForSaveConfigIndex == 47)
                                {
                                    u16PollCommandForSaveConfigIndex = 48;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x01:
                                if (u16PollCommandForSaveConfigIndex == 48)
                                {
                                    u16PollCommandForSaveConfigIndex = 49;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x02:
                                if (u16PollCommandForSaveConfigIndex == 49)
                                {
                                    u16PollCommandForSaveConfigIndex = 50;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x03:
                                if (u16PollCommandForSaveConfigIndex == 50)
                                {
                                    u16PollCommandForSaveConfigIndex = 51;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x04:
                                if (u16PollCommandForSaveConfigIndex == 51)
                                {
                                    u16PollCommandForSaveConfigIndex = 52;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x05:
                                if (u16PollCommandForSaveConfigIndex == 52)
                                {
                                    u16PollCommandForSaveConfigIndex = 53;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x06:
                                if (u16PollCommandForSaveConfigIndex == 53)
                                {
                                    u16PollCommandForSaveConfigIndex = 54;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x07:
                                if (u16PollCommandForSaveConfigIndex == 54)
                                {
                                    u16PollCommandForSaveConfigIndex = 55;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x08:
                                if (u16PollCommandForSaveConfigIndex == 55)
                                {
                                    u16PollCommandForSaveConfigIndex = 56;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x09:
                                if (u16PollCommandForSaveConfigIndex == 56)
                                {
                                    u16PollCommandForSaveConfigIndex = 57;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x0A:
                                if (u16PollCommandForSaveConfigIndex == 57)
                                {
                                    u16PollCommandForSaveConfigIndex = 58;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // Class byte 0xF1 takes steps 58 to 61 with second bytes 0x00, 0x01, 0x03 and
                    // 0x04. A second byte of 0x02 has no case, so such a reply never advances the
                    // counter.
                    case 0xF1:
                        switch (St_InputUBX.pPayload[1])
                        {
                            case 0x00:
                                if (u16PollCommandForSaveConfigIndex == 58)
                                {
                                    u16PollCommandForSaveConfigIndex = 59;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x01:
                                if (u16PollCommandForSaveConfigIndex == 59)
                                {
                                    u16PollCommandForSaveConfigIndex = 60;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            case 0x03:
                                if (u16PollCommandForSaveConfigIndex == 60)
                                {
                                    u16PollCommandForSaveConfigIndex = 61;
                                    BoolIndexIncrease = true;
                                }
                                break;
                            // Step 61 is the last in this handler. Reaching 62 hands the sequence
                            // over to CFG-NAV2.
                            case 0x04:
                                if (u16PollCommandForSaveConfigIndex == 61)
                                {
                                    u16PollCommandForSaveConfigIndex = 62;
                                    BoolIndexIncrease = true;
                                }
                                break;
                        }
                        break;
                    // Class byte 0x0C is matched but has no inner switch, so it never advances the
                    // counter or gets logged.
                    case 0x0C:
                        break;
                }

                // Only the reply that moved the counter is written. Duplicates and out-of-order
                // replies produce no line.
                if (BoolIndexIncrease)
                {
                    sw.Write("CFG-MSG -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                    for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                    {
                        sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                    }
                    sw.Write("\r\n");
                }
            }
            else if (St_InputUBX.u16Lenth == 6)
            {
                // This branch runs only when the counter is outside 12–61 or the payload has at
                // most one byte. A 6-byte reply then has its bytes at offsets 3, 4 and 5 shown in
                // the three output-interval boxes. During steps 12–61 a 6-byte reply takes the
                // logging branch instead, so these boxes are not touched.
                byte B_RevGPSU1Rate;
                byte B_RevGPSU2Rate;
                byte B_RevGPSU3Rate;

                // Each value is a single byte, so the boxes show decimal numbers from 0 to 255.
                // For example, a byte of 0x0A shows as "10".
                B_RevGPSU1Rate = St_InputUBX.pPayload[3];
                B_RevGPSU2Rate = St_InputUBX.pPayload[4];
                B_RevGPSU3Rate = St_InputUBX.pPayload[5];
                OutputTimeIntervalT1.Text = B_RevGPSU1Rate.ToString();
                OutputTimeIntervalT2.Text = B_RevGPSU2Rate.ToString();
                OutputTimeIntervalT3.Text = B_RevGPSU3Rate.ToString();
            }
        }

        /// <summary>
        /// Logs the reply only at step 62 and moves to 63 for CFG-NMEA. After that, it decodes the
        /// payload into the navigation-settings controls on every call, whether or not the reply
        /// was logged.
        /// </summary>
        private void function_UBX_ID_CFG_NAV2(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 62)
            {
                sw.Write("CFG-NAV2 -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                // Leaves 63, the only step CFG-NMEA acts on.
                u16PollCommandForSaveConfigIndex = 63;
            }

            // The decoding below reads payload offsets up to 28, so the reply must hold at least
            // 29 bytes. Offsets 1–3 and 18–19 are not read.
            byte B_RevNAV2Dimension;
            B_RevNAV2Dimension = St_InputUBX.pPayload[0];
            // The byte is treated as 1-based. A value of 1 selects item 0, while 0 gives
            // SelectedIndex -1, which WinForms treats as no selection. A value past the item count
            // makes ComboBox throw ArgumentOutOfRangeException.
            comboBox_DynamicPlatform.SelectedIndex = B_RevNAV2Dimension - 1;
            textBox_InitialMin.Text = (St_InputUBX.pPayload[4]).ToString();
            textBox_MinSVs.Text = (St_InputUBX.pPayload[5]).ToString();
            textBox_MaxSVs.Text = (St_InputUBX.pPayload[6]).ToString();

            byte B_RevNAV2FixMode;
            B_RevNAV2FixMode = St_InputUBX.pPayload[7];
            // Uses the same 1-based mapping as the dynamic platform: byte 2 selects item 1.
            comboBox_FixMode.SelectedIndex = B_RevNAV2FixMode - 1;

            // Assembles a 4-byte little-endian integer from offsets 8–11 and divides it by 100.
            // For example, bytes 10 27 00 00 give 10000, which shows as "100.00".
            double D_RevNAV2Fixed;
            D_RevNAV2Fixed = St_InputUBX.pPayload[8];
            D_RevNAV2Fixed += (St_InputUBX.pPayload[9] << 8);
            D_RevNAV2Fixed += (St_InputUBX.pPayload[10] << 16);
            // The shift is done in int, so a top byte of 0x80 or more makes this term negative.
            // The sum then reads as a signed 32-bit value.
            D_RevNAV2Fixed += (St_InputUBX.pPayload[11] << 24);
            D_RevNAV2Fixed /= 100;
            textBox_Fixed.Text = D_RevNAV2Fixed.ToString("f2");

            // Offsets 12 through 16 are single bytes shown unscaled.
            textBox_InitialCNO.Text = (St_InputUBX.pPayload[12]).ToString();
            textBox_MinCNO.Text = (St_InputUBX.pPayload[13]).ToString();
            textBox_MinSVElevation.Text = (St_InputUBX.pPayload[14]).ToString();
            textBox_DGPSTimeout.Text = (St_InputUBX.pPayload[15]).ToString();
            textBox_DRTimeout.Text = (St_InputUBX.pPayload[16]).ToString();

            byte B_RevNAV2Flags;
            // Bit 0 of the flags byte drives the RAIM check box and bit 1 drives almanac
            // navigation. For example, flags 0x02 leave RAIM unchecked and check almanac
            // navigation.
            B_RevNAV2Flags = St_InputUBX.pPayload[17];
            checkBox_EnableRAIMCheck.Checked = (B_RevNAV2Flags & 0x01) == 0x01;
            checkBox_AllowAlmanacNavigation.Checked = ((B_RevNAV2Flags >> 1) & 0x01) == 0x01;

            double D_RevNAV2DR;
            // A 2-byte little-endian value divided by 10. For example, bytes FA 00 give 250, which
            // shows as "25.0". The TDOP value below uses the same scaling from offsets 22–23.
            D_RevNAV2DR = St_InputUBX.pPayload[20];
            D_RevNAV2DR += (St_InputUBX.pPayload[21] << 8);
            D_RevNAV2DR /= 10;
            textBox_PDOPMask.Text = D_RevNAV2DR.ToString("f1");

            double D_RevNAV2DR2;
            D_RevNAV2DR2 = St_InputUBX.pPayload[22];
            D_RevNAV2DR2 += (St_InputUBX.pPayload[23] << 8);
            D_RevNAV2DR2 /= 10;
            textBox_TDOPMask.Text = D_RevNAV2DR2.ToString("f1");

            int I_RevNAV2DR3;
            // Offsets 24–25 and 26–27 are 2-byte little-endian values shown unscaled. For example,
            // bytes 64 00 show as "100".
            I_RevNAV2DR3 = St_InputUBX.pPayload[24];
            I_RevNAV2DR3 += (St_InputUBX.pPayload[25] << 8);
            textBox_PAccurancyMask.Text = I_RevNAV2DR3.ToString();

            int I_RevNAV2DR4;
            I_RevNAV2DR4 = St_InputUBX.pPayload[26];
            I_RevNAV2DR4 += (St_InputUBX.pPayload[27] << 8);
            textBox_TAccurancyMask.Text = I_RevNAV2DR4.ToString();

            double D_RevNAV2DR5;
            // A single byte divided by 100, so 50 shows as "0.50" and the largest byte value, 255,
            // shows as "2.55".
            D_RevNAV2DR5 = St_InputUBX.pPayload[28];
            D_RevNAV2DR5 /= 100;
            textBox_StaticHoldThreshold.Text = D_RevNAV2DR5.ToString("f2");
        }

        /// <summary>
        /// Logs the reply only at step 63 and leaves the counter at 64. The reply is not decoded.
        /// </summary>
        private void function_UBX_ID_CFG_NMEA(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 63)
            {
                sw.Write("CFG-NMEA -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 64;
            }
        }

        /// <summary>
        /// Logs the reply at step 68 and moves to 69 for CFG-RXM. It then always shows the
        /// measurement period and the matching update rate, whatever the step.
        /// </summary>
        private void function_UBX_ID_CFG_RATE(TYPE_UBX St_InputUBX)
        {
            // The step here is 68, not the 64 that CFG-NMEA leaves behind. The counter must
            // therefore have gone from 64 to 68 before this reply can be logged.
            if (u16PollCommandForSaveConfigIndex == 68)
            {
                sw.Write("CFG-RATE -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 69;
            }

            // A 2-byte little-endian period from offsets 0–1, so the reply needs at least 2 bytes.
            // For example, bytes E8 03 give 1000 and show as "1000".
            int I_RevUpdateRate;
            I_RevUpdateRate = St_InputUBX.pPayload[0];
            I_RevUpdateRate += St_InputUBX.pPayload[1] << 8;
            textBox5_EditMeasurementPeriod.Text = I_RevUpdateRate.ToString();

            double D_RevUpdateRate;
            // Converts the period into a rate by dividing into 1000: a period of 1000 shows 1, 200
            // shows 5, and 250 shows 4. The division is done in double, so a zero period yields
            // positive infinity rather than an exception.
            D_RevUpdateRate = 1000.0 / I_RevUpdateRate;
            comboBox4_BasicUpdateRate.Text = D_RevUpdateRate.ToString();
        }

        /// <summary>
        /// Has an empty body, so a reply routed here writes nothing and leaves the step counter
        /// unchanged.
        /// </summary>
        private void function_UBX_ID_CFG_RST(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// Logs the reply only at step 69 and moves to 70, the step CFG-SBAS waits for. The reply
        /// is not decoded.
        /// </summary>
        private void function_UBX_ID_CFG_RXM(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 69)
            {
                sw.Write("CFG-RXM -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                u16PollCommandForSaveConfigIndex = 70;
            }
        }

        /// <summary>
        /// At step 70 it logs the reply and advances to 71. At any other step, an 8-byte reply is
        /// decoded into the SBAS controls instead, so a single reply is either logged or displayed,
        /// never both.
        /// </summary>
        private void function_UBX_ID_CFG_SBAS(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 70)
            {
                sw.Write("CFG-SBAS -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                // Hands the sequence to CFG-TM2, whose range starts at 71.
                u16PollCommandForSaveConfigIndex = 71;
            }
            else if (St_InputUBX.u16Lenth == 8)
            {
                // Reached only outside step 70 and only for an 8-byte payload. Bit 0 of byte 0
                // chooses between the enable and disable radio buttons.
                if ((St_InputUBX.pPayload[0] & 0x01) != 0) radioButton2_SBASEnable.Checked = true;
                else radioButton1_SBASDisable.Checked = true;

                // Bits 0, 1 and 2 of byte 1 map to the three service boxes. Each box is set both
                // ways, so no earlier state survives. For example, 0x05 checks boxes 1 and 3 and
                // clears box 2.
                if ((St_InputUBX.pPayload[1] & 0x01) != 0) checkBox1_Service1.Checked = true;
                else checkBox1_Service1.Checked = false;

                if ((St_InputUBX.pPayload[1] & 0x02) != 0) checkBox2_Service2.Checked = true;
                else checkBox2_Service2.Checked = false;

                if ((St_InputUBX.pPayload[1] & 0x04) != 0) checkBox3_Service3.Checked = true;
                else checkBox3_Service3.Checked = false;

                // Byte 2 is shown as a plain decimal in the search-channel combo text. Byte 3 is
                // not read.
                comboBox1_SearchCH.Text = ((St_InputUBX.pPayload[2])).ToString();

                // The array has 19 slots, one per mask bit checked below, so prncount can never
                // run past the end.
                byte[] prndata = new byte[19];
                int prncount = 0;

                // Assembles a 4-byte little-endian PRN mask from offsets 4–7. Only bits 0 to 18
                // are examined afterwards.
                int i4_SBAS_UseWhichPRN = St_InputUBX.pPayload[4];
                i4_SBAS_UseWhichPRN += (St_InputUBX.pPayload[5] << 8);
                i4_SBAS_UseWhichPRN += (St_InputUBX.pPayload[6] << 16);
                i4_SBAS_UseWhichPRN += (St_InputUBX.pPayload[7] << 24);

                // A zero mask selects automatic scanning and clears the PRN text box.
                if (i4_SBAS_UseWhichPRN == 0)
                {
                    textBox_PRNOther.Text = "";
                    radioButton_PRNAutoScan.Checked = true;
                }
                else
                {
                    // Bit i stands for PRN 120 + i, collected in ascending order. For example,
                    // mask 0x00000005 has bits 0 and 2 set and yields 120 and 122.
                    for (int i = 0; i < 19; i++)
                    {
                        if (((i4_SBAS_UseWhichPRN >> i) & 0x01) == 0x01)
                        {
                            prndata[prncount++] = (byte)(i + 120);
                        }
                    }

                    string PRNgroup = "";
                    // Joins the PRNs with commas and no trailing comma, so 120 and 122 become
                    // "120,122".
                    for (int i = 0; i < prncount; i++)
                    {
                        if (i == (prncount - 1))
                        {
                            PRNgroup += prndata[i];
                        }
                        else
                        {
                            PRNgroup += prndata[i] + ",";
                        }
                    }
                    textBox_PRNOther.Text = PRNgroup;

                    // The match is exact and the list is ascending, so "122,134" requires bits 2
                    // and 14 and no others. Any extra bit falls to the Other choice. So does a
                    // mask with only bits above 18, which leaves the string empty.
                    if (PRNgroup == "122,134") radioButton_PRNWAAS.Checked = true;
                    else if (PRNgroup == "120,124,126,131") radioButton_PRNEGNOS.Checked = true;
                    else if (PRNgroup == "129,137") radioButton_PRNMASA.Checked = true;
                    else
                    {
                        radioButton_PRNOther.Checked = true;
                        // The text box is enabled only in this branch. The other branches here do
                        // not change its Enabled state.
                        textBox_PRNOther.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Has an empty body, so a reply routed here writes nothing and leaves the step counter
        /// unchanged.
        /// </summary>
        private void function_UBX_ID_CFG_TM(TYPE_UBX St_InputUBX)
        {

        }

        /// <summary>
        /// Covers steps 71 and 72. The first payload byte must be 0 at step 71 and 1 at step 72,
        /// and each match logs the reply and advances, ending at 73.
        /// </summary>
        private void function_UBX_ID_CFG_TM2(TYPE_UBX St_InputUBX)
        {
            bool BoolIndexIncrease = false;

            if (u16PollCommandForSaveConfigIndex >= 71 && u16PollCommandForSaveConfigIndex <= 72)
            {
                // Returns early because pPayload[0] is read next, and an empty reply has no such
                // byte.
                if (St_InputUBX.u16Lenth == 0) return;

                // Any first byte other than 0 or 1, or a correct byte at the wrong step, leaves
                // the counter unchanged and writes nothing.
                switch (St_InputUBX.pPayload[0])
                {
                    case 0://CLOCK pull
                        if (u16PollCommandForSaveConfigIndex == 71)
                        {
                            u16PollCommandForSaveConfigIndex = 72;
                            BoolIndexIncrease = true;
                        }
                        break;
                    case 1://CLOCK range
                        if (u16PollCommandForSaveConfigIndex == 72)
                        {
                            u16PollCommandForSaveConfigIndex = 73;
                            BoolIndexIncrease = true;
                        }
                        break;
                }

                // Only the reply that advanced the counter is written, so each of the two steps
                // yields at most one line.
                if (BoolIndexIncrease)
                {
                    sw.Write("CFG-TM2 -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                    for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                    {
                        sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                    }
                    sw.Write("\r\n");
                }

            }
        }

        /// <summary>
        /// Logs the reply only at step 73 and moves to 74. The reply is not decoded.
        /// </summary>
        private void function_UBX_ID_CFG_TMODE(TYPE_UBX St_InputUBX)
        {
            if (u16PollCommandForSaveConfigIndex == 73)
            {
                sw.Write("CFG-TM2 -" + String.Format(" {0:X02}", St_InputUBX.B_MessageClass) + String.Format(" {0:X02}", St_InputUBX.B_MessageID) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth & 0x00FF)) + String.Format(" {0:X02}", (byte)(St_InputUBX.u16Lenth >> 8)));

                for (ushort i = 0; i < St_InputUBX.u16Lenth; i++)
                {
                    sw.Write(String.Format(" {0:X02}", St_InputUBX.pPayload[i]));
                }
                sw.Write("\r\n");

                // 74 is the highest step set in these handlers, and none of them acts on it.
                u16PollCommandForSaveConfigIndex = 74;
            }
        }
    }
}
