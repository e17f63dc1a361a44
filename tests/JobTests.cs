using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using G_Rays_I_solnolix;
using Microsoft.Win32;
using Xunit;

namespace GpsConfig.Tests
{
    /// <summary>One test a job of shared/JOBS.md, run through the real form and the receiver stand-in.</summary>
    public class JobTests
    {
        static string Text(Rig rig, string control) { return rig.Get(control, c => c.Text); }

        [Fact]
        public void Job01_StartOpensTheTabsRestoresTheRegistryAndFindsTheReceiver()
        {
            using (Rig first = new Rig()) { }
            using (RegistryKey key = Rig.ProgramKey(true))
                key.SetValue("File Path", "/tmp/batch.txt");
            using (Rig rig = new Rig(language: "Chinese GB"))
            {
                Assert.Equal(new[] { "Connector", "GPSOutputConfiguration", "UpdateRate", "Reset", "BatchConfiguration", "SBAS", "NAV2Configuration", "language" },
                    rig.Get("tabControl1_PageConrtorAll", c => ((TabControl)c).TabPages.Cast<TabPage>().Select(p => p.Name).ToArray()));
                Assert.Equal("Chinese GB", Text(rig, "comboBox_Language"));
                Assert.Equal("联机", Text(rig, "Connector"));
                Assert.Equal("/tmp/batch.txt", Text(rig, "textBox_EditConfigFilePath"));
                Assert.Equal("COM3", Text(rig, "comboBox_PgaeSelectComport"));
                Assert.Equal("关闭联机", Text(rig, "button_Connector"));
                Assert.True(Rig.Ui(() => rig.Form.serialPort1.IsOpen));
            }
        }
    }
}
