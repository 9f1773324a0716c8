using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share Mono's one WinForms driver and libgdiplus, which are not safe from two test threads at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jalvinor.Tests
{
    // The start, the mode switch and the log, as the main window joins them
    [Collection(MeterStandIn.Collection)]
    public class MainTests
    {
        // Load reads App.config (Port 15020), opens the TCP link that ConnType names and the real-time
        // page, which reads the meter's model; a mode switch's SetMultiLanguage keeps the open page's size;
        // closing stops the polling and the link.
        [Fact]
        public void StartOpensTheConfiguredLinkAndTheRealTimePage()
        {
            string strConnType = GlobalClass.strConnType;
            GlobalClass.strConnType = "TCP";
            try
            {
                using (MeterStandIn meter = MeterStandIn.Start("0700 \"Torterix700\"\n0710 \"V1.00\"\n", 15020))
                {
                    FrmMain frm = new FrmMain();
                    frm.Show();
                    Assert.True(GlobalClass.mdbsTcpIP.sc.Connected);
                    Assert.IsType<FrmTorterix700Show>(frm.MdiChildren[0]);
                    Assert.Equal("Torterix700", GlobalClass.clsJalvinor.MeterType);
                    Size size = frm.MdiChildren[0].Size;
                    typeof(FrmMain).GetMethod("SetMultiLanguage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null);
                    Assert.Equal(size, frm.MdiChildren[0].Size);
                    frm.Close();
                    Assert.False(GlobalClass.blGetValue);
                    Assert.Null(GlobalClass.mdbsTcpIP.sc);
                }
            }
            finally
            {
                GlobalClass.strConnType = strConnType;
                // the polling thread sees blGetValue cleared and ends
                Thread.Sleep(1500);
                GlobalClass.blGetValue = true;
            }
        }

        // Factory mode only behind the password; the mode stays in the flag file that Program reads at start.
        [Fact]
        public void FactoryModeNeedsThePasswordAndStaysInTheFlagFile()
        {
            string strDir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                Assert.False(PasswordPasses("sfereadjus"));
                Assert.True(PasswordPasses("sfereadjust"));
                SwithFactoryOrUserModel s = new SwithFactoryOrUserModel();
                Assert.True(s.ReadModel());
                s.IntoFactoryModel();
                Assert.False(s.ReadModel());
                s.ExitFactoryModel();
                Assert.True(s.ReadModel());
            }
            finally
            {
                Environment.CurrentDirectory = strDir;
            }
        }

        private static bool PasswordPasses(string strTyped)
        {
            using (FrmSwitchFactorOrUserModel frm = new FrmSwitchFactorOrUserModel("sfereadjust"))
            {
                frm.Show();
                frm.Controls.Find("txt_Password", true)[0].Text = strTyped;
                ((Button)frm.Controls.Find("btn_OK", true)[0]).PerformClick();
                return frm.blPassWord;
            }
        }

        // WriteLog appends to log\<year>\<month>\<year-month-day>.txt beside the program, only when switched on.
        [Fact]
        public void WriteLogWritesOnlyWhenSwitchedOn()
        {
            DateTime now = DateTime.Now;
            string strFile = Path.Combine(Application.StartupPath, "log", now.Year.ToString(), now.Month.ToString(), now.Year + "-" + now.Month + "-" + now.Day + ".txt");
            string strText = Guid.NewGuid().ToString();
            BaseData.BaseData.WriteLog(false, strText);
            Assert.False(File.Exists(strFile) && File.ReadAllText(strFile).Contains(strText));
            BaseData.BaseData.WriteLog(true, strText);
            Assert.Contains(strText, File.ReadAllText(strFile));
        }
    }
}
