using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace Jalvinor.Tests
{
    // The real-time, records and help pages as the main window opens them, on the serial link to the stand-in
    [Collection(MeterStandIn.Collection)]
    public class PagesTests
    {
        // model 0x700; signal input 0x2000: 3P4W, U 220/220, I 5/5
        private const string Meter = "0700 \"Torterix700\"\n2000 0000 0032 0000 00DC 00DC 0000 0005 0005\n";

        private static T Field<T>(object o, string strName)
        {
            return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // Pumps the UI thread until the test holds or 20 s pass
        private static bool Wait(Func<bool> until)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (until())
                    return true;
            }
            return false;
        }

        // The poll thread reads the selected tab and the timer paints it; the thread runs while blGetValue
        private static void WithShowPage(string strRegisters, Action<FrmTorterix700Show> test)
        {
            using (MeterStandIn meter = MeterStandIn.Start(Meter + strRegisters))
            {
                meter.UseSerial();
                FrmTorterix700Show frm = new FrmTorterix700Show();
                try
                {
                    frm.Show();
                    test(frm);
                }
                finally
                {
                    GlobalClass.blGetValue = false;
                    Wait(() => Field<bool>(frm, "blth_GetMeterValueStop"));
                    GlobalClass.blGetValue = true;
                    frm.Close();
                }
            }
        }

        [Fact]
        public void RealTimePageFillsTheMeasuringSheet()
        {
            // 0x1000: V1 220.1 V
            WithShowPage("1000 435C 199A\n", frm =>
            {
                SheetView sheet = Field<FpSpread>(frm, "fp_Measuring_2").Sheets[0];
                Assert.True(Wait(() => sheet.Cells[1, 0].Text == "220.1"), sheet.Cells[1, 0].Text);
            });
        }

        // P1 is in kW (the sheet says so) and the rated power U_One·I_One in W: the trend showed 2.97 kW of 3.3 kW as 0.09 %
        [Fact]
        public void TrendPlotsTotalPowerInPercentOfRatedPower()
        {
            // 0x101A: P 2.97 kW
            WithShowPage("101A 403E 147B\n", frm =>
            {
                SheetView sheet = Field<FpSpread>(frm, "fp_Measuring_2").Sheets[0];
                Assert.True(Wait(() => sheet.Cells[3, 4].Text == "2.9700"), sheet.Cells[3, 4].Text);
                Field<TabControl>(frm, "tc").SelectedTab = Field<TabPage>(frm, "tp_RealTimeWave");
                ZedGraph.PointPairList list = Field<ZedGraph.PointPairList>(frm, "list_P");
                Assert.True(Wait(() => list[list.Count - 1].Y > 1), list[list.Count - 1].Y.ToString());
                Assert.Equal(90.0, list[list.Count - 1].Y, 1);
            });
        }

        // Accept reads the over-voltage records (file 8, function 20) and then opens them in the viewer,
        // on the UI thread: the worker hands its control work there (the viewer was the worker's own)
        [Fact]
        public void RecordsPageReadsOverVoltageRecordsIntoTheViewer()
        {
            // 0x15C0: RecordNum[1] = 1 over-voltage record; file 8 record 0: 242.0, 241.5, 243.1 V
            using (MeterStandIn meter = MeterStandIn.Start(Meter + "15C0 0000 0001\nF8 0 1A0C 090D 0000 1A0C 090D 051E 0974 096F 097F\n"))
            {
                meter.UseSerial();
                using (FrmETorterixQualification_2 frm = new FrmETorterixQualification_2(GlobalClass.strIP, GlobalClass.iPort, GlobalClass.strPortName, GlobalClass.strAddress))
                using (System.Windows.Forms.Timer viewerClose = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    frm.Show();
                    Field<ComboBox>(frm, "cbo_MeterData1_HistoricalDatas").SelectedIndex = 7;
                    // the viewer's Load fills the sheet while ShowDialog waits; this keeps what it shows and closes it
                    string[] cells = null;
                    bool blViewerOnUiThread = false;
                    viewerClose.Tick += (s, e) =>
                    {
                        FrmEDataShow2_2 viewer = Application.OpenForms.OfType<FrmEDataShow2_2>().FirstOrDefault();
                        if (cells != null || viewer == null)
                            return;
                        SheetView sheet = Field<FpSpread>(viewer, "fpSpread1").Sheets[0];
                        if (sheet.Cells[0, 4].Text == "")
                            return;
                        cells = new[] { sheet.Cells[0, 2].Text, sheet.Cells[0, 4].Text };
                        blViewerOnUiThread = !viewer.InvokeRequired;
                        viewer.BeginInvoke((MethodInvoker)viewer.Close);
                    };
                    viewerClose.Start();
                    Button accept = Field<Button>(frm, "btn_MeterData1_Accept");
                    accept.PerformClick();
                    Assert.True(Wait(() => cells != null && accept.Enabled));
                    Assert.Equal(new[] { "242.0", "243.1" }, cells);
                    Assert.True(blViewerOnUiThread);
                }
            }
        }

        [Fact]
        public void HelpShowsTheMeterTypeReadFromTheMeter()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Meter))
            {
                meter.UseSerial();
                using (FrmHelp frm = new FrmHelp(true))
                {
                    frm.Show();
                    Assert.Equal("Torterix700", Field<TextBox>(frm, "txt_MeterType").Text);
                }
            }
        }
    }
}
