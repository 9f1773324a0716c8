using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace Jalvinor.Tests
{
    // Parameter setup (FrmSetup) and calibration (FrmCalibration) as FrmMain opens them, against the stand-in on the serial link
    [Collection(MeterStandIn.Collection)]
    public class SetupTests
    {
        // Signal input: Receive fills the grid from 0x2000; Send writes a new PT primary and the wiring
        // mode picked by its item (the combo keeps the item's index, which SetSignalInput parses).
        [Fact]
        public void SignalInputReceiveFillsTheGridAndSendWritesItBack()
        {
            using (MeterStandIn meter = MeterStandIn.Start("2000 0000 0000 0000 00DC 00DC 0000 0005 0005 0000 0005 0005\n"))
            using (FrmSetup frm = Open(meter, "tp_SignalInput"))
            using (Timer boxes = CloseMessageBoxes())
            {
                SheetView sheet = Sheet(frm, "fpSignalInput");
                Find<Button>(frm, "btn_Receive").PerformClick();
                Assert.Equal("220", sheet.Cells[0, 0].Text);
                Assert.Equal("3P4W", sheet.Cells[3, 0].Text);
                sheet.Cells[0, 0].Value = 380;
                sheet.Cells[3, 0].Text = "3P3W";
                Find<Button>(frm, "btn_Send").PerformClick();
                Assert.Equal(new ushort[] { 1, 0, 0, 380 }, Registers(0x2000, 4));
            }
        }

        // Tariff Send writes the month tariffs and sends back the holidays the Receive read: the 20
        // public ones (MM-dd) from column 0 and the 60 adjusted days (yyyy-MM-dd) from column 1.
        [Fact]
        public void TariffSendWritesTheTariffsAndKeepsTheHolidays()
        {
            using (MeterStandIn meter = MeterStandIn.Start("2120 0005 0001\n2150 001A 000A 000A\n"))
            using (FrmSetup frm = Open(meter, "tp_Epq"))
            using (Timer boxes = CloseMessageBoxes())
            {
                Find<Button>(frm, "btn_Receive").PerformClick();
                Sheet(frm, "fp_MonthTariffs").Cells[0, 0].Value = 3;
                Find<Button>(frm, "btn_Send").PerformClick();
                Assert.Equal(new ushort[] { 3 }, Registers(0x09F9 + 144, 1));
                Assert.Equal(new ushort[] { 5, 1, 0 }, Registers(0x2120, 3));
                Assert.Equal(new ushort[] { 26, 10, 10, 0 }, Registers(0x2150, 4));
            }
        }

        // Calibration: saving the input calibration (0x0E A0 05 frame) leaves the serial link usable,
        // so clearing the demand then reaches the meter (0x2366: channel 0, type 2) and says so; a
        // clear that no meter answers (another device address) says that it failed.
        [Fact]
        public void CalibrationSaveThenClearReachTheMeter()
        {
            List<string> texts = new List<string>();
            using (MeterStandIn meter = MeterStandIn.Start("2366 FFFF FFFF\n"))
            using (FrmCalibration frm = new FrmCalibration(true))
            using (Timer boxes = CloseMessageBoxes(texts))
            {
                meter.UseSerial();
                frm.Show();
                Click(frm, "btn_SingleCalibration_Click", "btn_ACSave");
                Find<CheckBox>(frm, "chk_Demand").Checked = true;
                texts.Clear();
                Click(frm, "btn_Clear_Click", "btn_Clear");
                Assert.Equal(new ushort[] { 0, 2 }, Registers(0x2366, 2));
                GlobalClass.strAddress = "7";
                Click(frm, "btn_Clear_Click", "btn_Clear");
                Language.Ini ini = new Language.Ini(GlobalClass.strLanguage);
                Assert.Equal(new[] { ini.ReadValue("Message", "ResetSuccessfully"), ini.ReadValue("Message", "FailToReset") }, texts);
            }
        }

        // FrmSetup as FrmMain opens it, on the given tab
        private static FrmSetup Open(MeterStandIn meter, string strTab)
        {
            meter.UseSerial();
            FrmSetup frm = new FrmSetup(new FrmMain());
            frm.Show();
            TabControl tabs = Find<TabControl>(frm, "tp_SetUp");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Name == strTab);
            return frm;
        }

        private static T Find<T>(Control parent, string strName) where T : Control
        {
            return (T)parent.Controls.Find(strName, true)[0];
        }

        private static SheetView Sheet(Control parent, string strName)
        {
            return Find<FpSpread>(parent, strName).Sheets[0];
        }

        // The calibration buttons sit in groups that stay hidden until calibration is entered: call their handlers
        private static void Click(Form frm, string strHandler, string strButton)
        {
            frm.GetType().GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { Find<Button>(frm, strButton), EventArgs.Empty });
        }

        // The handlers end with a message box; this closes each one while its loop waits, keeping
        // its text (Mono's message box form holds it in msgbox_text)
        private static Timer CloseMessageBoxes(List<string> texts = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (texts != null && text != null)
                        texts.Add((string)text.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static ushort[] Registers(int iStart, int iCount)
        {
            ushort[] values = new ushort[iCount];
            string strMsg = "";
            Assert.True(SharingFunction.GETorSET("", 0, GlobalClass.strPortName, 9600, 8, "N", "1", 1000, 1000, "1", "03", iStart.ToString("X4"), null, ref values, ref strMsg), strMsg);
            return values;
        }
    }
}
