using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using G_Rays_I_solnolix;
using Microsoft.Win32;
using Xunit;

namespace GpsConfig.Tests
{
    /// <summary>One test for each job a user does, run through the real form and the receiver stand-in.</summary>
    public class JobTests
    {
        [Fact]
        public void StartOpensTheTabsRestoresTheRegistryAndFindsTheReceiver()
        {
            // An empty first run makes the form write its settings on closing, so the registry key
            // that ProgramKey finds by its values exists for the next line.
            using (Rig first = new Rig()) { }
            using (RegistryKey key = Rig.ProgramKey(true))
                key.SetValue("File Path", "/tmp/batch.txt");
            // Rig stores the language in that key before the form is created, so the form starts
            // with Chinese GB captions and the stored path.
            using (Rig rig = new Rig(language: "Chinese GB"))
            {
                // DirectCommand is not among these pages until Alt+F10 on the language box adds
                // it.
                Assert.Equal(new[] { "Connector", "GPSOutputConfiguration", "UpdateRate", "Reset", "BatchConfiguration", "SBAS", "NAV2Configuration", "language" },
                    rig.Get("tabControl1_PageConrtorAll", c => ((TabControl)c).TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                Assert.Equal("Chinese GB", rig.Text("comboBox_Language"));
                Assert.Equal("联机", rig.Text("Connector"));
                Assert.Equal("/tmp/batch.txt", rig.Text("textBox_EditConfigFilePath"));
                Assert.Equal("COM3", rig.Text("comboBox_PgaeSelectComport"));
                Assert.Equal("关闭联机", rig.Text("button_Connector"));
                Assert.True(Rig.Ui(() => rig.Form.serialPort1.IsOpen));
            }
        }

        [Fact]
        public void ConnectButtonClosesAndReopensThePort()
        {
            using (Rig rig = new Rig())
            {
                // The port is open at start, so the first click closes it and the caption turns to
                // Connect.
                rig.Click("button_Connector");
                Assert.True(Rig.Wait(() => !rig.Form.serialPort1.IsOpen));
                Assert.Equal("Connect", rig.Text("button_Connector"));
                // A baud rate that is not a number leaves the port closed after the next click.
                rig.Set("comboBox_PgaeSelectBR", c => c.Text = "fast");
                rig.Click("button_Connector");
                Assert.False(Rig.Ui(() => rig.Form.serialPort1.IsOpen));
                Assert.Equal("Connect", rig.Text("button_Connector"));
                rig.Set("comboBox_PgaeSelectBR", c => c.Text = "57600");
                rig.Click("button_Connector");
                Assert.True(Rig.Ui(() => rig.Form.serialPort1.IsOpen));
                Assert.Equal("Disconnect", rig.Text("button_Connector"));
            }
        }

        [Fact]
        public void LiveViewScrollsSentencesAndPinsACheckedType()
        {
            using (Rig rig = new Rig())
            {
                string seen = null;
                // The form's DataReceived event passes each received text and its frame, and this
                // handler keeps the last text.
                rig.Form.DataReceived += (text, frame) => seen = text;
                Assert.True(Rig.Wait(() => rig.Text("textBox1").Contains("$GPGGA,")));
                Assert.True(Rig.Wait(() => seen != null && seen.StartsWith("$GP")));
                // Ticking item 0 and releasing the mouse pins that type: the item's text turns
                // into the latest full $GPGGA sentence. A double-click then restores the bare name
                // and clears the tick.
                Rig.Ui(() => rig.Get<CheckedListBox>("checkedListBox1").SetItemChecked(0, true));
                rig.Raise("checkedListBox1", "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Func<string> gga = () => rig.Get("checkedListBox1", c => ((CheckedListBox)c).Items[0].ToString());
                Assert.True(Rig.Wait(() => gga().StartsWith("$GPGGA,")));
                rig.Raise("checkedListBox1", "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("GGA", gga());
                Assert.False(rig.Get("checkedListBox1", c => ((CheckedListBox)c).GetItemChecked(0)));
                // The raise and the read run in one UI-thread call, so no received data can be
                // appended between clearing textBox1 and reading it.
                Assert.Equal("", Rig.Ui(() =>
                {
                    rig.Raise("textBox1", "OnDoubleClick", EventArgs.Empty);
                    return rig.Get<TextBox>("textBox1").Text;
                }));
            }
        }

        [Fact]
        public void OutputPortSettingsArePolledAndSet()
        {
            using (Rig rig = new Rig())
            {
                Assert.False(rig.Get("button1_ConfigPortSetting", c => c.Enabled));
                // Alt+F10 on the target box enables the port-setting button.
                rig.AltF10("comboBox1_PS_Target");
                Assert.True(rig.Get("button1_ConfigPortSetting", c => c.Enabled));
                rig.Set("comboBox3_PS_BaudRate", c => c.Text = "");
                // Index 0 polls CFG-PRT with payload 01. Over 06 00 01 00 01, sum A runs 06, 06,
                // 07, 07, 08 and sum B runs 06, 0C, 13, 1A, 22, giving checksum 08 22.
                rig.Set("comboBox1_PS_Target", c => ((ComboBox)c).SelectedIndex = 0);
                rig.Received("B5 62 06 00 01 00 01 08 22");
                Assert.True(Rig.Wait(() => rig.Text("comboBox3_PS_BaudRate") == "57600"));
                Assert.Equal("3-UBX+NMEA", rig.Text("comboBox2_PS_ProtocolOut"));
                Assert.Equal("7-UBX+NMEA+RTCM", rig.Text("comboBox_PS_ProtocloIn"));
                rig.AltF10("comboBox3_PS_BaudRate");
                Rig.Ui(() => rig.Get<CheckBox>("checkBox1_PS_AutoBaudRate").Checked = true);
                rig.Click("button1_ConfigPortSetting");
                // The baud rate sits at payload offset 8 as 00 E1 00 00, that is 0x0000E100 =
                // 57600. It is followed by the in mask 07 00 and the out mask 03 00 that the two
                // boxes show.
                rig.Received("B5 62 06 00 14 00 01 00 00 00 D0 08 08 00 00 E1 00 00 07 00 03 00 01 00 00 00 E7 3D");
                // Sending a setting enables the Save menu.
                Assert.True(rig.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void MessageRatesArePolledAndSet()
        {
            using (Rig rig = new Rig())
            {
                rig.Set("comboBox2_PS_ProtocolOut", c => ((ComboBox)c).SelectedItem = "2-NMEA");
                Assert.Equal(15, rig.Get("listBox1_NMEASentence", c => ((ListBox)c).Items.Count));
                // T1 is set to 9 so that only the reply to the CFG-MSG poll for F0 00 can bring it
                // back to 1.
                rig.Set("OutputTimeIntervalT1", c => c.Text = "9");
                rig.Set("listBox1_NMEASentence", c => ((ListBox)c).SetSelected(0, true));
                rig.Raise("listBox1_NMEASentence", "OnClick", EventArgs.Empty);
                rig.Received("B5 62 06 01 02 00 F0 00 F9 11");
                Assert.True(Rig.Wait(() => rig.Text("OutputTimeIntervalT1") == "1"));
                rig.Type("OutputTimeIntervalT1", "2");
                rig.Click("button2_ConfigNmeaRate");
                // Payload byte 3 carries the typed rate: F0 00 00 02 00 01, where the saved-file
                // line for this sentence has 01. Sending also clears the list selection.
                rig.Received("B5 62 06 01 06 00 F0 00 00 02 00 01 00 1C");
                Assert.Equal(-1, rig.Get("listBox1_NMEASentence", c => ((ListBox)c).SelectedIndex));
            }
        }

        [Fact]
        public void UpdateRateIsPolledAndSetInHzOrMilliseconds()
        {
            using (Rig rig = new Rig())
            {
                rig.Set("comboBox4_BasicUpdateRate", c => c.Text = "");
                // Showing the page polls CFG-RATE and CFG-TP, both with empty payloads.
                rig.Tab("UpdateRate");
                rig.Received("B5 62 06 08 00 00 0E 30");
                rig.Received("B5 62 06 07 00 00 0D 2D");
                // The two replies fill rate 1, LED period 1000 and on-time 100.
                Assert.True(Rig.Wait(() => rig.Text("comboBox4_BasicUpdateRate") == "1" && rig.Text("textBox_EditLEDperiod") == "1000"));
                Assert.Equal("100", rig.Text("textBox_EditLEDDimLength"));
                rig.Set("comboBox4_BasicUpdateRate", c => c.Text = "4");
                rig.Click("button_BasicUpdateRate");
                // At 4 Hz the period sent is 1000 / 4 = 250 ms, written little-endian as FA 00.
                rig.Received("B5 62 06 08 06 00 FA 00 01 00 00 00 0F 94");
                rig.AltF10("comboBox4_BasicUpdateRate");
                Assert.True(rig.Get("textBox5_EditMeasurementPeriod", c => c.Visible));
                rig.Set("textBox5_EditMeasurementPeriod", c => c.Text = "1234");
                rig.Click("button_MeasurementPeriod");
                // Alt+F10 showed the millisecond field. 1234 goes out as CE 04 = 1230, and the
                // field is rewritten to that multiple of 10.
                rig.Received("B5 62 06 08 06 00 CE 04 01 00 00 00 E7 A0");
                Assert.Equal("1230", rig.Text("textBox5_EditMeasurementPeriod"));
            }
        }

        [Fact]
        public void FixLedPeriodAndOnTimeAreSent()
        {
            using (Rig rig = new Rig())
            {
                rig.Type("textBox_EditLEDperiod", "2000");
                rig.Type("textBox_EditLEDDimLength", "500");
                Assert.Equal(System.Drawing.Color.White, rig.Get("textBox_EditLEDDimLength", c => c.BackColor));
                rig.Click("button_LED");
                // Period and on-time go out in microseconds, the typed milliseconds times 1000: 80
                // 84 1E 00 = 2,000,000 and 20 A1 07 00 = 500,000.
                rig.Received("B5 62 06 07 14 00 80 84 1E 00 20 A1 07 00 01 01 00 00 32 00 34 03 00 00 00 00 76 90");
            }
        }

        [Fact]
        public void ColdStartSendsTheResetMask()
        {
            using (Rig rig = new Rig())
            {
                Rig.Ui(() => rig.Get<RadioButton>("ColdStartradioButton3").PerformClick());
                rig.Click("button6_Reset");
                // The clear mask FF 07 is 0x07FF little-endian, followed by 02 00.
                rig.Received("B5 62 06 04 04 00 FF 07 02 00 16 79");
            }
        }

        [Fact]
        public void SbasIsPolledAndSetWithAPresetMask()
        {
            using (Rig rig = new Rig())
            {
                // SBAS is disabled and the channels set to 0 first, so only the reply can enable
                // SBAS and show 3 channels.
                Rig.Ui(() => rig.Get<RadioButton>("radioButton1_SBASDisable").Checked = true);
                rig.Set("comboBox1_SearchCH", c => c.Text = "0");
                rig.Tab("SBAS");
                rig.Received("B5 62 06 16 00 00 1C 5A");
                Assert.True(Rig.Wait(() => rig.Get<RadioButton>("radioButton2_SBASEnable").Checked));
                Assert.Equal("3", rig.Text("comboBox1_SearchCH"));
                Assert.False(rig.Get<CheckBox>("checkBox3_Service3").Checked);
                Rig.Ui(() => rig.Get<RadioButton>("radioButton_PRNEGNOS").PerformClick());
                Assert.Equal("120,124,126,131", rig.Text("textBox_PRNOther"));
                rig.Click("button1_SBAS");
                // The scan mask 51 08 00 00 = 0x851 sets bit PRN − 120 for each listed PRN: 120
                // gives bit 0 (0x1), 124 bit 4 (0x10), 126 bit 6 (0x40) and 131 bit 11 (0x800).
                rig.Received("B5 62 06 16 08 00 01 03 03 00 51 08 00 00 84 15");
            }
        }

        [Fact]
        public void NavigationSettingsArePolledAndSet()
        {
            using (Rig rig = new Rig())
            {
                rig.Set("textBox_PDOPMask", c => c.Text = "");
                Rig.Ui(() => rig.Get<CheckBox>("checkBox_EnableRAIMCheck").Checked = rig.Get<CheckBox>("checkBox_AllowAlmanacNavigation").Checked = true);
                rig.Tab("NAV2Configuration");
                rig.Received("B5 62 06 1A 00 00 20 66");
                Assert.True(Rig.Wait(() => rig.Text("textBox_PDOPMask") == "25.0"));
                Assert.Equal("3 - Automotive", rig.Text("comboBox_DynamicPlatform"));
                Assert.Equal("300", rig.Text("textBox_TAccurancyMask"));
                // Decimals go out multiplied by 100: 1.15 becomes 73 = 115 at payload offset 8.
                rig.Type("textBox_Fixed", "1.15");
                rig.Type("textBox_StaticHoldThreshold", "2.55");
                rig.Click("button_NAV2");
                // 2.55 becomes FF = 255 at offset 28. The polled values go back unchanged, among
                // them PDOP 25.0 as FA 00 = 250 and the time accuracy mask 300 as 2C 01.
                rig.Received("B5 62 06 1A 28 00 03 00 00 00 03 03 10 02 73 00 00 00 14 07 05 3C 14 00 00 00 FA 00 FA 00 64 00 2C 01 FF 00 00 00 00 00 00 00 00 00 00 00 CA F5");
            }
        }

        [Fact]
        public void BatchConfigurationSendsAFileLineByLine()
        {
            string file = Path.Combine(Rig.Folder, "batch-job.txt");
            // Batch lines hold a name, a dash, then class, ID, length and payload, without sync
            // bytes or checksum. The program adds both when sending.
            File.WriteAllText(file, "CFG-RATE - 06 08 06 00 FA 00 01 00 00 00\r\nCFG-SBAS - 06 16 08 00 01 03 03 00 51 08 00 00\r\n");
            using (Rig rig = new Rig())
            {
                Rig.Ui(() => rig.Get<CheckBox>("checkBox1_SaveToGPSInternal").Checked = true);
                // The dialog is modal, so the click is posted with later and this thread fills the
                // dialog in.
                rig.Click("button_OpenConfigFilePath", later: true);
                Rig.FillDialog(file);
                Assert.True(Rig.Wait(() => rig.Text("textBox_EditConfigFilePath") == file));
                rig.Click("button_ConfigByFile", later: true);
                Assert.Equal("Configuration Message: Configuration sucessed", Rig.CloseBox());
                rig.Received("B5 62 06 08 06 00 FA 00 01 00 00 00 0F 94");
                rig.Received("B5 62 06 16 08 00 01 03 03 00 51 08 00 00 84 15");
                // With save-to-internal ticked, the run also sends the CFG-CFG frame that the Save
                // menu sends.
                rig.Received("B5 62 06 09 0C 00 00 00 00 00 FF FF FF FF 00 00 00 00 17 75");
                Assert.True(rig.Get("button_ConfigByFile", c => c.Enabled));
            }
        }

        [Fact]
        public void SaveToFileWritesEveryReplyInTheBatchFormat()
        {
            string file = Path.Combine(Rig.Folder, "saved.txt");
            string batch = Path.Combine(Rig.Folder, "tp-line.txt");
            File.Delete(file);
            File.WriteAllText(batch, "CFG-TP - 06 07 14 00 40 42 0F 00 A0 86 01 00 01 01 00 00 32 00 34 03 00 00 00 00\r\n");
            using (Rig rig = new Rig())
            {
                rig.Set("textBox_EditConfigFilePath", c => c.Text = batch);
                rig.Click("button_ConfigByFile", later: true);
                Assert.Equal("Configuration Message: Configuration sucessed", Rig.CloseBox());
                rig.Click("button_SaveGPSConfigurationToFile", later: true);
                Rig.FillDialog(file);
                Assert.Equal("OK: Save configuration OK", Rig.CloseBox());
                // Polls of CFG-TP are counted, the Reset page is shown and a further poll is
                // awaited, which shows the form keeps working after the save. Two more seconds
                // must then pass without a late message box.
                int polls = rig.Rx.Count(f => f == "B5 62 06 07 00 00 0D 2D");
                rig.Tab("Reset");
                Assert.True(Rig.Wait(() => rig.Rx.Count(f => f == "B5 62 06 07 00 00 0D 2D") > polls, false));
                Assert.False(Rig.Wait(() => Application.OpenForms.Count > 1, ms: 2000), "a message box came after the save");
            }
            string[] lines = File.ReadAllText(file).Split(new[] { "\r\n" }, StringSplitOptions.None);
            // The file ends in \r\n, so Split leaves one empty piece after the last line: 69
            // pieces mean 68 replies.
            Assert.Equal(68, lines.Length - 1);
            Assert.StartsWith("MON-VER - 0A 04 28 00 35 2E 30 30", lines[0]);
            Assert.Equal("CFG-DAT - 06 06 02 00 00 00", lines[2]);
            Assert.Contains("CFG-MSG - 06 01 06 00 F0 00 00 01 00 01", lines);
            Assert.Contains("CFG-PRT - 06 00 14 00 01 00 00 00 D0 08 00 00 00 E1 00 00 07 00 03 00 00 00 00 00", lines);
            Assert.Contains("CFG-RATE - 06 08 06 00 E8 03 01 00 00 00", lines);
            Assert.StartsWith("CFG-USB - 06 1B 6C 00", lines[67]);
        }

        [Fact]
        public void RevertToDefaultReplaysTheFactoryFile()
        {
            using (Rig rig = new Rig())
            {
                // Showing the batch page polls CFG-TP, and the frame count after that poll is the
                // baseline.
                rig.Tab("BatchConfiguration");
                rig.Received("B5 62 06 07 00 00 0D 2D");
                int before = rig.Rx.Count;
                string factory = Path.Combine(Rig.Folder, "default_configuration.txt");
                // The factory file is moved away so the revert must fail. The finally block puts
                // it back even if an assertion throws.
                File.Move(factory, factory + ".away");
                try
                {
                    rig.Click("button_ReverToDefault", later: true);
                    Assert.Equal("Error: Open file error!!", Rig.CloseBox());
                }
                finally
                {
                    File.Move(factory + ".away", factory);
                }
                Assert.Equal(before, rig.Rx.Count);
                rig.Click("button_ReverToDefault", later: true);
                Assert.Equal("Configuration Message: Configuration sucessed", Rig.CloseBox());
                Assert.Equal("B5 62 06 08 06 00 E8 03 01 00 00 00 00 37", rig.Rx[before]);
                int replayed = File.ReadAllLines(Path.Combine(Rig.Folder, "default_configuration.txt")).Length;
                // A successful revert sends one frame more than the file has lines, starting with
                // CFG-RATE at E8 03 = 1000 ms.
                Assert.Equal(1 + replayed, rig.Rx.Count - before);
            }
        }

        [Fact]
        public void SaveMenuSendsCfgCfgOnceASettingWasSent()
        {
            using (Rig rig = new Rig())
            {
                Assert.False(rig.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
                rig.Click("button_BasicUpdateRate");
                Assert.True(rig.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
                Rig.Ui(() => rig.Get<ToolStripMenuItem>("SaveToolStripMenuItem").PerformClick());
                // The CFG-CFG payload is clear mask 0, save mask FF FF FF FF and load mask 0.
                // After it is sent, the menu disables again.
                rig.Received("B5 62 06 09 0C 00 00 00 00 00 FF FF FF FF 00 00 00 00 17 75");
                Assert.False(rig.Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void DirectCommandBuildsThePreviewAndSendsIt()
        {
            using (Rig rig = new Rig())
            {
                rig.AltF10("comboBox_Language");
                Assert.Equal("DirectCommand", rig.Get("tabControl1_PageConrtorAll", c => ((TabControl)c).TabPages[8].Name));
                // This first click comes before any field is filled.
                rig.Click("button_SendMessage");
                rig.Type("textBox_ClassCode", "6");
                rig.Type("textBox_IDCode", "08");
                rig.Type("textBox_PayloadLength", "6");
                rig.Type("textBox_MemoryPayload", "E8 03 01 00 00 00");
                // Class 6 and length 6 are typed without padding and previewed as 0x06 and 0x0006.
                Assert.Equal(" 0x06 0x08 0x0006  0xE8 0x03 0x01 0x00 0x00 0x00", rig.Text("textBox_MemoryHEX"));
                rig.Click("button_SendMessage");
                rig.Received("B5 62 06 08 06 00 E8 03 01 00 00 00 00 37");
            }
        }

        [Fact]
        public void LanguageSwitchesCaptionsAndClosingSavesTheSettings()
        {
            using (Rig rig = new Rig())
            {
                rig.Set("comboBox_Language", c => c.Text = "Chinese BIG5");
                Assert.Equal("連線", rig.Text("Connector"));
                Assert.Equal("斷線", rig.Text("button_Connector"));
                Assert.Equal("7 - 飛機 < 4g", rig.Get("comboBox_DynamicPlatform", c => ((ComboBox)c).Items[6]));
                rig.Set("comboBox_Language", c => c.Text = "Chinese GB");
                Assert.Equal("GPS输出设定", rig.Text("GPSOutputConfiguration"));
                rig.Set("comboBox_Language", c => c.Text = "English");
                Assert.Equal("Navigation Configuration", rig.Text("NAV2Configuration"));
                rig.Set("comboBox_Language", c => c.Text = "Chinese BIG5");
                rig.Set("textBox_EditConfigFilePath", c => c.Text = "/tmp/closing.txt");
                // Closing writes language, port, baud rate and path to the key, which is read back
                // below once the form is gone.
                rig.Close();
            }
            using (RegistryKey key = Rig.ProgramKey(false))
            {
                Assert.Equal("Chinese BIG5", key.GetValue("Language"));
                Assert.Equal("COM3", key.GetValue("COM"));
                Assert.Equal("57600", key.GetValue("BaudRate"));
                Assert.Equal("/tmp/closing.txt", key.GetValue("File Path"));
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndTheHelpPageShips()
        {
            using (Rig rig = new Rig(withReceiver: false))
            {
                Rig.UiLater(() => rig.Get<ToolStripMenuItem>("AboutToolStripMenuItem").PerformClick());
                // The About box is modal, so UiLater opens it and CloseBox reads its text.
                Assert.Contains("Version:0.0.0.3\n", Rig.CloseBox());
            }
            // The help page ships in the output folder beside the exe.
            Assert.Contains("Navigation Configuration", File.ReadAllText(Path.Combine(Rig.Folder, "Help", "index.htm")));
        }
    }
}
