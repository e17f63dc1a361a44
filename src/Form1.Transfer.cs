using System;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // 關於 按鈕
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string title = "G-Rays I Tool";
            string AboutString = "Version:0.0.0.3\n";
            AboutString += "Reference u-center 4.01 from u-Blox\n";
            AboutString += "For Atmel ublox GPS IC\n";
            System.Windows.Forms.MessageBox.Show(AboutString, title);
        }

        // 開啓 help 文件
        private void ContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AppPath is concatenated directly, so it must end with a path separator.
            System.Diagnostics.Process.Start(AppPath + "Help\\index.htm");
        }

        // 隱藏功能
        private void comboBox_DynamicPlatform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Alt+F10 in the platform combo is the only place shown that makes the almanac and
            // SV-count controls visible. Nothing shown hides them again.
            if ((e.Modifiers == System.Windows.Forms.Keys.Alt) && (e.KeyCode == System.Windows.Forms.Keys.F10))
            {
                this.checkBox_AllowAlmanacNavigation.Visible = true;
                this.label_MinMaxSVs.Visible = true;
                this.textBox_MinSVs.Visible = true;
                this.textBox_MaxSVs.Visible = true;
                this.label12.Visible = true;
            }
        }

        // Fence Mask
        private void textBox_StaticHoldThreshold_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string StaticHoldThreshold = this.textBox_StaticHoldThreshold.Text;
            // An emptied box is reset to 0.0 and shown white, but the flag is left unchanged.
            if (StaticHoldThreshold == "")
            {
                this.textBox_StaticHoldThreshold.Text = "0.0";
                this.textBox_StaticHoldThreshold.BackColor = System.Drawing.Color.White;
            }
            else
            {
                try
                {
                    double doubleStaticHoldThreshold = double.Parse(StaticHoldThreshold);
                    // The range is 0.0 to 2.55 m/s, because the sent value is this number times
                    // 100 stored in one byte.
                    if ((doubleStaticHoldThreshold > 2.55) ||
                        (doubleStaticHoldThreshold < 0.0))
                    {
                        this.textBox_StaticHoldThreshold.BackColor = System.Drawing.Color.Red;
                        this.Fg_TabNAV2SettingOk = false;
                    }
                    else
                    {
                        this.textBox_StaticHoldThreshold.BackColor = System.Drawing.Color.White;
                        this.Fg_TabNAV2SettingOk = true;
                    }
                }
                catch
                {
                    this.textBox_StaticHoldThreshold.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
            }
        }

        // InitialMin
        private void textBox_InitialMin_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint InitialMin = uint.Parse(this.textBox_InitialMin.Text);
                // The initial-fix satellite count is accepted from 3 to 6 inclusive.
                if ((InitialMin < 3) || (InitialMin > 6))
                {
                    this.textBox_InitialMin.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_InitialMin.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_InitialMin.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // Min SVs
        private void textBox_MinSVs_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            uint MinSVs = 0;
            uint MaxSVs = 0;
            try
            {
                MinSVs = uint.Parse(this.textBox_MinSVs.Text);
                // Min and max SVs must each be between 3 and 16. Once both parse, min must also be
                // strictly below max.
                if ((MinSVs < 3) ||
                    (MinSVs > 16))
                {
                    this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_MinSVs.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
                // Returning here skips the min/max comparison, so a parse error in this field is
                // not overwritten later.
                return;
            }

            try
            {
                MaxSVs = uint.Parse(this.textBox_MaxSVs.Text);
            }
            catch
            {
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
                return;
            }

            // A failed comparison paints only the field being edited red. The other field keeps
            // its color.
            if (MinSVs >= MaxSVs)
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // MaxSVs
        private void textBox_MaxSVs_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            uint MinSVs = 0;
            uint MaxSVs = 0;
            try
            {
                MaxSVs = uint.Parse(this.textBox_MaxSVs.Text);
                if ((MaxSVs < 3) ||
                    (MaxSVs > 16))
                {
                    this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_MaxSVs.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
                return;
            }

            try
            {
                MinSVs = uint.Parse(this.textBox_MinSVs.Text);
            }
            catch
            {
                this.textBox_MinSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
                return;
            }

            // 確認 min 小於 max
            if (MinSVs >= MaxSVs)
            {
                this.textBox_MaxSVs.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // InitialCNO
        private void textBox_InitialCNO_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint InitialCNO = uint.Parse(this.textBox_InitialCNO.Text);
                // The initial C/N0 must be at most 64 and at least the current MinCNO. If MinCNO
                // does not parse, the catch below marks this field red instead.
                if ((InitialCNO > 64) || InitialCNO < uint.Parse(this.textBox_MinCNO.Text))
                {
                    this.textBox_InitialCNO.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_InitialCNO.BackColor = System.Drawing.Color.White;
                    // Both C/N0 boxes are cleared to white together, because one valid pair
                    // settles the relation from either side.
                    this.textBox_MinCNO.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_InitialCNO.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // MinCNO
        private void textBox_MinCNO_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint MinCNO = uint.Parse(this.textBox_MinCNO.Text);
                // MinCNO must not exceed InitialCNO. Equal values are accepted.
                if ((MinCNO > 64) || MinCNO > uint.Parse(this.textBox_InitialCNO.Text))
                {
                    this.textBox_MinCNO.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_InitialCNO.BackColor = System.Drawing.Color.White;
                    this.textBox_MinCNO.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_MinCNO.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // MinSVElevation
        private void textBox_MinSVElevation_KeyUp_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint MinSVElevation = uint.Parse(this.textBox_MinSVElevation.Text);
                // The elevation is in degrees. uint parsing already rejects negatives, so only the
                // top bound is checked.
                if (MinSVElevation > 90)
                {
                    this.textBox_MinSVElevation.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_MinSVElevation.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_MinSVElevation.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // DRTimeout
        private void textBox_DRTimeout_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint DRTimeout = uint.Parse(this.textBox_DRTimeout.Text);
                // The value must fit in the single payload byte it is written to.
                if (DRTimeout > 255)
                {
                    this.textBox_DRTimeout.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_DRTimeout.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_DRTimeout.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // PDOPMask
        private void textBox_PDOPMask_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                double PDOPMask = double.Parse(this.textBox_PDOPMask.Text);
                // Negatives can pass double.Parse, so the lower bound here is meaningful. The
                // upper bound keeps the value times 10 within a ushort.
                if ((PDOPMask > 1000) || (PDOPMask < 0))
                {
                    this.textBox_PDOPMask.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_PDOPMask.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_PDOPMask.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // TDOPMask
        private void textBox_TDOPMask_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                double TDOPMask = double.Parse(this.textBox_TDOPMask.Text);
                if ((TDOPMask > 1000) || TDOPMask < 0)
                {
                    this.textBox_TDOPMask.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_TDOPMask.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_TDOPMask.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // PAccurancyMask
        private void textBox_PAccurancyMask_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint PAccurancyMask = uint.Parse(this.textBox_PAccurancyMask.Text);
                // With uint the < 0 test can never be true. 65535 keeps the value within the
                // 16-bit payload field.
                if ((PAccurancyMask > 65535) || PAccurancyMask < 0)
                {
                    this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_PAccurancyMask.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // TAccurancyMask
        private void textBox_TAccurancyMask_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint TAccurancyMask = uint.Parse(this.textBox_TAccurancyMask.Text);
                if ((TAccurancyMask > 65535) || TAccurancyMask < 0)
                {
                    this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_TAccurancyMask.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // DGPSTimeout
        private void textBox_DGPSTimeout_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                uint DGPSTimeout = uint.Parse(this.textBox_DGPSTimeout.Text);
                // This goes into one payload byte, hence the 255 bound.
                if (DGPSTimeout > 255)
                {
                    this.textBox_DGPSTimeout.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_DGPSTimeout.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_DGPSTimeout.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // Fixed Altitude
        private void textBox_Fixed_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                double Fixed = double.Parse(this.textBox_Fixed.Text);
                // The range is -1000 to 18000. Scaled by 100 it stays well within the signed
                // 32-bit payload field.
                if ((Fixed > 18000) || (Fixed < -1000))
                {
                    this.textBox_Fixed.BackColor = System.Drawing.Color.Red;
                    this.Fg_TabNAV2SettingOk = false;
                }
                else
                {
                    this.textBox_Fixed.BackColor = System.Drawing.Color.White;
                    this.Fg_TabNAV2SettingOk = true;
                }
            }
            catch
            {
                this.textBox_Fixed.BackColor = System.Drawing.Color.Red;
                this.Fg_TabNAV2SettingOk = false;
            }
        }

        // button_NAV2
        private void button_NAV2_Click(object sender, EventArgs e)
        {
            TYPE_UBX St_UBX;
            // The payload is 40 bytes, and u16Lenth must match this array size. Send_UBX_CMD
            // receives both the length and the buffer.
            St_UBX.pPayload = new byte[40];
            St_UBX.B_0xB5 = 0xB5;
            St_UBX.B_0x62 = 0x62;
            St_UBX.B_MessageClass = UBX_CLASS_CFG;
            St_UBX.B_MessageID = UBX_ID_CFG_NAV2;
            St_UBX.u16Lenth = 40;
            // The flag holds the result of the last key-up check to run, so any field that its
            // own check left red also counts as a setting error.
            foreach (System.Windows.Forms.Control Group in new System.Windows.Forms.Control[] { this.NAV2Configuration, this.groupBox_NavigationInputFilters, this.groupBox_NavigationOutputFilters })
                foreach (System.Windows.Forms.Control Field in Group.Controls)
                    if (Field.BackColor == System.Drawing.Color.Red) this.Fg_TabNAV2SettingOk = false;
            if (this.Fg_TabNAV2SettingOk == false)
            {
                System.Windows.Forms.MessageBox.Show("Setting Error！");
            }
            else
            {

                byte DynamicPlatform;
                try
                {
                    // Only the first character of the combo text is read, so the items must keep
                    // their leading digit. The language methods rewrite the item text as "N -
                    // ...", which preserves it.
                    DynamicPlatform = byte.Parse(this.comboBox_DynamicPlatform.Text.Substring(0, 1));
                }
                catch
                {
                    DynamicPlatform = 3;
                }
                // These Parse calls are not protected: a field that fails its key-up check is red
                // and stops the send above. The two combo boxes are the only values that fall
                // back to a default.
                byte InitialMin = byte.Parse(this.textBox_InitialMin.Text);
                byte MinSVs = byte.Parse(this.textBox_MinSVs.Text);
                byte MaxSVs = byte.Parse(this.textBox_MaxSVs.Text);
                byte FixMode;
                try
                {
                    FixMode = byte.Parse(this.comboBox_FixMode.Text.Substring(0, 1));
                }
                catch
                {
                    FixMode = 2;
                }
                // Altitude is scaled by 100 into a signed 32-bit value, so 12.34 becomes 1234 and
                // -1000 becomes -100000. It is rounded to the nearest, so 1.15 gives 115.
                int Fixed = (int)Math.Round(double.Parse(this.textBox_Fixed.Text) * 100);
                byte InitialCNO = byte.Parse(this.textBox_InitialCNO.Text);
                byte MinCNO = byte.Parse(this.textBox_MinCNO.Text);
                byte MinSVElevation = byte.Parse(this.textBox_MinSVElevation.Text);
                byte DGPSTimeout = byte.Parse(this.textBox_DGPSTimeout.Text);
                byte DRTimeout = byte.Parse(this.textBox_DRTimeout.Text);
                byte RAIMAlmanacFlags = 0;
                // Bit 0 reflects the RAIM checkbox and bit 1 reflects the almanac checkbox.
                // Together they give 0 to 3. The three ifs are exclusive, so at most one of them
                // assigns a value.
                if (this.checkBox_EnableRAIMCheck.Checked && (!this.checkBox_AllowAlmanacNavigation.Checked))
                    RAIMAlmanacFlags = 1;
                if ((this.checkBox_AllowAlmanacNavigation.Checked) && (!this.checkBox_EnableRAIMCheck.Checked))
                    RAIMAlmanacFlags = 2;
                if ((this.checkBox_EnableRAIMCheck.Checked && this.checkBox_AllowAlmanacNavigation.Checked))
                    RAIMAlmanacFlags = 3;
                // The DOP masks are scaled by 10 into a ushort, so 2.5 becomes 25. The 1000 upper
                // bound checked on key-up gives at most 10000, which still fits in 16 bits.
                ushort PDOPMask = (ushort)(double.Parse(this.textBox_PDOPMask.Text) * 10);
                ushort TDOPMask = (ushort)(double.Parse(this.textBox_TDOPMask.Text) * 10);
                ushort PAccurancyMask = ushort.Parse(this.textBox_PAccurancyMask.Text);
                ushort TAccurancyMask = ushort.Parse(this.textBox_TAccurancyMask.Text);
                // The threshold is scaled by 100 into one byte. This is why the key-up check caps
                // it at 2.55: 2.55 * 100 = 255 is the largest value that fits. Anything above that
                // would wrap when cast. It is rounded to the nearest, so 2.55 gives 255.
                byte StaticHoldThreshold = (byte)Math.Round(double.Parse(this.textBox_StaticHoldThreshold.Text) * 100);

                // Payload bytes 1 to 3, 18 to 19 and 29 to 39 are never assigned. They go out as
                // the zeros the new array was created with.
                St_UBX.pPayload[0] = DynamicPlatform;
                St_UBX.pPayload[4] = InitialMin;
                St_UBX.pPayload[5] = MinSVs;
                St_UBX.pPayload[6] = MaxSVs;
                St_UBX.pPayload[7] = FixMode;
                // The four bytes of the scaled altitude are written low byte first
                // (little-endian). 1234 (0x04D2) lands as D2 04 00 00 in bytes 8 to 11.
                St_UBX.pPayload[8] = (byte)(Fixed >> 0);
                St_UBX.pPayload[9] = (byte)(Fixed >> 8);
                St_UBX.pPayload[10] = (byte)(Fixed >> 16);
                St_UBX.pPayload[11] = (byte)(Fixed >> 24);
                St_UBX.pPayload[12] = InitialCNO;
                St_UBX.pPayload[13] = MinCNO;
                St_UBX.pPayload[14] = MinSVElevation;
                St_UBX.pPayload[15] = DGPSTimeout;
                St_UBX.pPayload[16] = DRTimeout;
                St_UBX.pPayload[17] = RAIMAlmanacFlags;

                // Each 16-bit mask is split into two bytes, low byte first, just like the
                // altitude.
                St_UBX.pPayload[20] = (byte)(PDOPMask >> 0);
                St_UBX.pPayload[21] = (byte)(PDOPMask >> 8);
                St_UBX.pPayload[22] = (byte)(TDOPMask >> 0);
                St_UBX.pPayload[23] = (byte)(TDOPMask >> 8);
                St_UBX.pPayload[24] = (byte)(PAccurancyMask >> 0);
                St_UBX.pPayload[25] = (byte)(PAccurancyMask >> 8);
                St_UBX.pPayload[26] = (byte)(TAccurancyMask >> 0);
                St_UBX.pPayload[27] = (byte)(TAccurancyMask >> 8);
                St_UBX.pPayload[28] = StaticHoldThreshold;

                // 傳送命令
                Send_UBX_CMD(St_UBX.B_0xB5, St_UBX.B_0x62,
                             St_UBX.B_MessageClass, St_UBX.B_MessageID,
                             St_UBX.u16Lenth, St_UBX.pPayload,
                             out St_UBX.CK_A, out St_UBX.CK_B);
                // Saving is enabled only after at least one setting has been sent, so there is
                // something to store.
                this.SaveToolStripMenuItem.Enabled = true;
            }
        }


        // button_ReverToDefault
        private void button_ReverToDefault_Click(object sender, EventArgs e)
        {
            TYPE_UBX St_UBXInternal;
            string FilePath = AppPath + "default_configuration.txt";
            int totalline = 0;

            if (this.serialPort1.IsOpen == false)
                System.Windows.Forms.MessageBox.Show("Comport error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            else if (!System.IO.File.Exists(FilePath))
                System.Windows.Forms.MessageBox.Show("Open file error!!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            else
            {
                // The three 16-bit fields are packed low byte first into the 6-byte payload. 1000
                // (0x03E8) becomes E8 03.
                ushort ClearSection = 1000;
                ushort TimeOut = 1;
                ushort LogMask = 0;

                St_UBXInternal.pPayload = new byte[6];
                St_UBXInternal.B_0xB5 = 0xB5;
                St_UBXInternal.B_0x62 = 0x62;
                St_UBXInternal.B_MessageClass = UBX_CLASS_CFG;
                St_UBXInternal.B_MessageID = UBX_ID_CFG_RATE;
                St_UBXInternal.u16Lenth = 6;

                St_UBXInternal.pPayload[0] = (byte)((ClearSection >> 0) & 0xFF);
                St_UBXInternal.pPayload[1] = (byte)((ClearSection >> 8) & 0xFF);
                St_UBXInternal.pPayload[2] = (byte)((TimeOut >> 0) & 0xFF);
                St_UBXInternal.pPayload[3] = (byte)((TimeOut >> 8) & 0xFF);
                St_UBXInternal.pPayload[4] = (byte)((LogMask >> 0) & 0xFF);
                St_UBXInternal.pPayload[5] = (byte)((LogMask >> 8) & 0xFF);

                Send_UBX_CMD(St_UBXInternal.B_0xB5, St_UBXInternal.B_0x62,
                                        St_UBXInternal.B_MessageClass, St_UBXInternal.B_MessageID,
                                        St_UBXInternal.u16Lenth, St_UBXInternal.pPayload,
                                        out St_UBXInternal.CK_A, out St_UBXInternal.CK_B);

                // The file is opened for reading only, before the counts are reset. The stream is
                // left open in the shared field fs, which the FileStreamtimer continues to read
                // after this method returns.
                fs = new System.IO.FileStream(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // This counts LF bytes one at a time to set the progress bar's maximum. A last
                // line with no trailing newline is not counted. An empty file gives 0.
                for (int i = 0; i < fs.Length; i++)  // 算總行數
                    if (fs.ReadByte() == 0x0A)
                        totalline++;

                // The stream is rewound after counting, so the timer starts sending from the first
                // byte.
                fs.Position = 0; // 回到第0行
                // These buttons are disabled so no second batch can start while the timer is still
                // sending from the same stream.
                this.button_ConfigByFile.Enabled = false;
                this.button_ReverToDefault.Enabled = false;
                this.button_SaveGPSConfigurationToFile.Enabled = false;

                //Set to progressBar_SaveConfig maximum 
                this.progressBar_SaveConfig.Maximum = totalline;
                this.progressBar_SaveConfig.Visible = true;
                this.progressBar_SaveConfig.Value = 0;
                // The counter starts at 2, not 0. The value is used by the timer logic.
                u16SendConfigurationToGPSCount = 2;

                this.FileStreamtimer.Enabled = true;
                u8SendConfigurationToGPSLineCount = 0;
                // Stale input is thrown away so that replies read during the batch belong to the
                // commands sent in it.
                if (this.serialPort1.IsOpen == true)
                    this.serialPort1.DiscardInBuffer();
                Fg_NotClearSerialPortBuf = true;
            }
        }


        private void label_EvmetixLink_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.gps-vendor.example/en/news.php");
        }

        private void pictureBox_EvmetixMail_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:sales@gps-vendor.example");
        }

        /// <summary>
        /// This signature passes a text string together with a UBX message. It suits marshalling
        /// received data back onto the UI thread through Invoke.
        /// </summary>
        public delegate void HandleInterfaceUpdateDelegate(string text, TYPE_UBX St_InputUBX);
    }
}


// 轉換器類別
public class PortSettingConverter
{
    public byte CharNagetive0x30(byte ChValue)
    {
        // Subtracting the ASCII '0' turns a digit character into its value. Bytes below 0x30 wrap
        // around, because byte arithmetic is unchecked by default.
        ChValue -= 0x30;
        return ChValue;
    }

    //字符串轉換為整數
    public int TextToInt(String str)
    {
        // This throws FormatException on non-numeric text, and ArgumentNullException on null.
        return Int32.Parse(str);
    }

    public short CharToShort(char ch)
    {
        // For '0' to '9' this gives 0 to 9. Other characters give values outside that range, and
        // nothing here checks for them.
        short model = (short)ch;
        model -= 0x30;
        return model;
    }
}
