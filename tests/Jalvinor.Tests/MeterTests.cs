using BaseData;
using Xunit;

namespace Jalvinor.Tests
{
    // The program's links to the meter, through SharingFunction as the pages call it, against the stand-in
    [Collection(MeterStandIn.Collection)]
    public class MeterTests
    {
        /// <summary>
        /// Model and version strings, plus file 6 record 0x0101 holding the two words 0x1111 and
        /// 0x2222, which the FC20 test reads back as bytes 11 11 22 22.
        /// </summary>
        private const string Registers = "0700 \"Torterix700\"\n0710 \"V1.00\"\nF6 0101 1111 2222\n";

        // What the main window does once at start on TCP: GlobalClass.mdbsTcpIP.Open(ip, port)
        private static void OpenTcp(MeterStandIn meter)
        {
            ModbusTCPIP tcp = GlobalClass.mdbsTcpIP;
            // modbusStatus is the message the assertion shows when Open fails.
            Assert.True(tcp.Open("127.0.0.1", meter.TcpPort), tcp.modbusStatus);
        }

        [Fact]
        public void ReadsProductInfoOverSerialRtu()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Registers))
            {
                string strType = "", strVersion = "", strMsg = "";
                // The serial calls pass an empty IP and port 0 and name the pty; the TCP call
                // passes the IP and port with an empty port name.
                Assert.True(SharingFunction.GetProductInfo("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", ref strType, ref strVersion, ref strMsg), strMsg);
                Assert.Equal("Torterix700", strType);
                Assert.Equal("V1.00", strVersion);
            }
        }

        [Fact]
        public void ReadsProductInfoOverTcp()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Registers))
            {
                OpenTcp(meter);
                string strType = "", strVersion = "", strMsg = "";
                Assert.True(SharingFunction.GetProductInfo("127.0.0.1", meter.TcpPort, "", 9600, 8, "N", "1", 1000, 1000, "1", ref strType, ref strVersion, ref strMsg), strMsg);
                Assert.Equal("Torterix700", strType);
                Assert.Equal("V1.00", strVersion);
            }
        }

        [Fact]
        public void WrittenRegistersReadBack()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Registers))
            {
                string strMsg = "";
                byte[] values = { 0x12, 0x34, 0xAB, 0xCD };
                // The address is hex text, as SetupTests builds it with ToString("X4"). Function
                // 16 writes the four bytes as two registers at 0x1000, and function 03 reads them
                // back into a buffer of the same size.
                Assert.True(SharingFunction.GETorSET("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", "16", "1000", null, ref values, ref strMsg), strMsg);
                byte[] read = new byte[4];
                Assert.True(SharingFunction.GETorSET("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", "03", "1000", null, ref read, ref strMsg), strMsg);
                Assert.Equal(values, read);
            }
        }

        // The record pages stop reading when the status text holds "94" (FC20 exception reply)
        [Fact]
        public void MissingFileRecordGivesTheFc20ErrorCode()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Registers))
            {
                string strMsg = "";
                byte[] values = new byte[4];
                // Each row is {file, record, length}, so this reads the two words of file 6 record
                // 0x0101.
                Assert.True(SharingFunction.GETorSET("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", "20", "0", new int[,] { { 6, 0x0101, 2 } }, ref values, ref strMsg), strMsg);
                Assert.Equal(new byte[] { 0x11, 0x11, 0x22, 0x22 }, values);
                Assert.False(SharingFunction.GETorSET("", 0, meter.SerialPath, 9600, 8, "N", "1", 1000, 1000, "1", "20", "0", new int[,] { { 6, 0x0102, 2 } }, ref values, ref strMsg));
                Assert.Equal("Error Code: 01 94", strMsg);
            }
        }

        // Each calibration frame is answered with its echo; Reset compares the echo with the 14-byte frame it sent
        [Fact]
        public void ResetAfterEnteringCalibrationOverTcpAcceptsTheEcho()
        {
            using (MeterStandIn meter = MeterStandIn.Start(Registers))
            {
                OpenTcp(meter);
                string strMsg = "";
                // Reset is only called once calibration has been entered.
                Assert.True(SharingFunction.SetEnterCalibration("127.0.0.1", meter.TcpPort, "", 9600, 8, "N", "1", 1000, 1000, "1", ref strMsg), strMsg);
                Assert.True(SharingFunction.Reset("127.0.0.1", meter.TcpPort, "", 9600, 8, "N", "1", 1000, 1000, "1", 1, ref strMsg), strMsg);
            }
        }
    }
}
