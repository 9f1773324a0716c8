using System;
using Xunit;

namespace Jalvinor.Tests
{
    // The forms' meter calls (Jalvinor.Get*/Set*) against the meter's stand-in, on the serial link
    [Collection(MeterStandIn.Collection)]
    public class ProtocolTests
    {
        private string strMsg = "";

        // GetFirstValue reads the real-time block 0x1000 (floats, high word first) into U1 … Es.
        [Fact]
        public void GetFirstValueDecodesTheRealTimeBlock()
        {
            // U1[0,0] 220.1 V, U1[0,1] 219.8 V; F1 (word 52) 50.01 Hz; Es (word 62) 13741.2 kVAh
            using (MeterStandIn meter = MeterStandIn.Start("1000 435C 199A 435B CCCD\n1034 4248 0A3D\n103E 4656 B4CD\n"))
            {
                ClsJalvinor cls = new ClsJalvinor();
                Assert.True(Jalvinor.GetFirstValue("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", cls, ref strMsg), strMsg);
                Assert.Equal(220.1f, cls.U1[0, 0]);
                Assert.Equal(219.8f, cls.U1[0, 1]);
                Assert.Equal(50.01f, cls.F1);
                Assert.Equal(13741.2f, cls.Es);
            }
        }

        // The RS-485 settings that SetCommParameter writes come back through GetCommParameter.
        [Fact]
        public void SetCommParameterThenGetCommParameter()
        {
            using (MeterStandIn meter = MeterStandIn.Start("2210 0001 0003 0000\n"))
            {
                ClsJalvinor cls = new ClsJalvinor();
                cls.RS485[0, 0] = 17; cls.RS485[0, 1] = 4; cls.RS485[0, 2] = 2;
                Assert.True(Jalvinor.SetCommParameter("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", cls, ref strMsg), strMsg);
                ClsJalvinor read = new ClsJalvinor();
                Assert.True(Jalvinor.GetCommParameter("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", read, ref strMsg), strMsg);
                Assert.Equal(new[] { 17, 4, 2 }, new[] { read.RS485[0, 0], read.RS485[0, 1], read.RS485[0, 2] });
            }
        }

        // An over-voltage record (file 8, record 1) read with function 20 lands in UIPRecord[0, 1].
        [Fact]
        public void GetUUpRecordReadsAFileRecord()
        {
            // begin 26-12-09 13:00:00, end 13:05:30, U1..U3 242.0 241.5 243.1 V
            using (MeterStandIn meter = MeterStandIn.Start("F8 1 1A0C 090D 0000 1A0C 090D 051E 0974 096F 097F\n"))
            {
                ClsJalvinor cls = new ClsJalvinor();
                Assert.True(Jalvinor.GetUUpRecord("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", new int[,] { { 8, 1, 9 } }, cls, ref strMsg), strMsg);
                ClsJalvinor.Record r = cls.UIPRecord[0, 1];
                Assert.Equal(new DateTime(2026, 12, 9, 13, 0, 0), r.dtBegin);
                Assert.Equal(new DateTime(2026, 12, 9, 13, 5, 30), r.dtEnd);
                Assert.Equal(242.0f, r.fValue1, 3);
                Assert.Equal(243.1f, r.fValue3, 3);
            }
        }

        // A meter that does not answer (another device address): false with the link's message, and
        // the fields keep their values.
        [Fact]
        public void NoAnswerGivesFalseAndTheMessage()
        {
            using (MeterStandIn meter = MeterStandIn.Start("2000 0001 0032 0000 00DC 00DC\n"))
            {
                ClsJalvinor cls = new ClsJalvinor();
                Assert.False(Jalvinor.GetSignalInput("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 300, "7", cls, ref strMsg));
                Assert.StartsWith("Error in read event", strMsg);
                Assert.Equal(0, cls.F);
            }
        }
    }
}
