/*
 * Sends commands to a meter over Modbus, either on the shared serial link GlobalClass.ModbusRtu
 * when strIP is null or empty, or on the shared TCP client GlobalClass.mdbsTcpIP otherwise. Each
 * device method locks the transport it uses, so calls from different threads take turns. On the
 * serial side a call opens the port with the given settings, does its exchange, copies
 * modbusStatus into strMsg and closes the port again; most TCP branches call no Open here and send
 * on the client as they find it. Register reads and writes go through the GETorSET family.
 * Calibration, clock and reset commands are 14-byte frames: address byte, 0x0E, a command byte, a
 * sub-code and mostly 0x55 filler, handed to SendCalibration. Two helpers set Windows Forms fonts
 * by language.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace Jalvinor
{
    /// <summary>
    /// Static helpers only: the state they rely on lives in GlobalClass (the two transport objects,
    /// strZSD and num). Every caller of these methods therefore shares one serial object and one
    /// TCP object, and the locks below are the only thing that orders their use.
    /// </summary>
    public class SharingFunction
    {
        /// <summary>
        /// 清除操作码: byte 3 of the 0x0E 0xA9 frame that Reset(…, int iType, …) sends. The codes match
        /// Jalvinor.SetClear (1 energy, 2 demand, 3 extremes, 4 event log, 5 SOE, 6 alarm records);
        /// all is 0x0F as in the 0x0E 0xA5 reset frame, and 0 selects nothing.
        /// </summary>
        public enum OperatingCode_Enum
        {
            /// <summary>
            /// When cast to int and passed as iType, each value goes out unchanged as byte 3 of the
            /// frame, so 0 reaches the device as 0x00 and gets the same echo check as any other
            /// code.
            /// </summary>
            Arbitrage_Optional = 0,
            Reset_EE = 1,
            Reset_Demand = 2,
            Reset_MaxValue = 3,
            Reset_EventLog = 4,
            Reset_SOELog = 5,
            Reset_WarningLog = 6,
            Reset_All = 0x0F
        }
        /// <summary>
        /// 设置DO开关
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="iChannel"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetDOClose(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iChannel, ref string strMsg)
        {
            // Writes a single coil (function 05) with the value true for the 1-based DO channel
            // iChannel. The serial path returns false when the port will not open, and also when
            // it will not close, even after a successful write; strMsg then still holds the status
            // of the write. The TCP path uses only strDeviceAddress and iChannel from the
            // arguments.
            bool bResult = false;
            try
            {
                // An empty or null IP selects the serial port; any other text, even one that is
                // not a valid address, selects TCP.
                if (string.IsNullOrEmpty(strIP))
                {
                    // Locking the shared instance keeps another thread from reopening, closing or
                    // writing the port between the Open and the Close below.
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits,
                         iWriteTimeOut, iReadTimeOut))
                        {
                            // The coil address is zero-based and written as four hex digits:
                            // channel 1 becomes "0000" and channel 17 becomes "0010". Channel 0
                            // would give -1, which X4 renders as "FFFFFFFF".
                            bResult = GlobalClass.ModbusRtu.SendFc05(strDeviceAddress, (iChannel - 1).ToString("X4"), true);
                            // modbusStatus is read before Close, so the message describes the
                            // write and not the close.
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;

                            // A failed close reports failure even when the coil write itself
                            // succeeded, and strMsg keeps the status of the write.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }

                            return bResult;
                        }

                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // Same zero-based coil address as the serial path; no Open or Close is
                        // called around it, so the TCP client stays as the call found it.
                        bResult = GlobalClass.mdbsTcpIP.SendFc05(strDeviceAddress, (iChannel - 1).ToString("X4"), true);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not turned into false. Parse errors from the address or settings,
                // and exceptions from the transport, reach the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 设置DO开关
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="iChannel"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetDOOpen(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iChannel, ref string strMsg)
        {
            // Same steps as SetDOClose, including the channel-to-address conversion and the close
            // handling, except that the coil value sent with function 05 is false.
            bool bResult = false;
            try
            {
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits,
                         iWriteTimeOut, iReadTimeOut))
                        {
                            // false is the OFF value for a function 05 write. Channel 3 goes out
                            // as address "0002".
                            bResult = GlobalClass.ModbusRtu.SendFc05(strDeviceAddress, (iChannel - 1).ToString("X4"), false);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;

                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }

                            return bResult;
                        }

                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendFc05(strDeviceAddress, (iChannel - 1).ToString("X4"), false);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 测试连接是否正常
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="strStart"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool TestConnection(string strIP, int iPort, string portName, int baudRate, string databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strStart, ref string strMsg)
        {
            // Probes the device with the transport's TestConnection, passing the start text
            // strStart, and returns false if the port or socket does not open. Unlike the DO and
            // calibration methods, this method opens the TCP client itself, and it takes databits
            // as text.
            bool bResult = false;
            try
            {
                // Serial is chosen by the same empty-or-null IP test as everywhere else in the
                // class.
                if (string.IsNullOrEmpty(strIP))//打开串口
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        // databits is parsed here, so text such as "8" works, and anything
                        // non-numeric throws FormatException out of the method before the port is
                        // touched.
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, Int32.Parse(databits), parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            // Convert.ToByte reads the address as decimal: "1" becomes 1 and "247"
                            // becomes 247, while "300" throws OverflowException.
                            bResult = GlobalClass.ModbusRtu.TestConnection(Convert.ToByte(strDeviceAddress), strStart);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                        // Close runs whether or not Open succeeded, and its result is ignored, so
                        // the return value reflects only the probe.
                        GlobalClass.ModbusRtu.Close();
                    }
                }
                else//打开网口
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // No Close follows on this side, so once opened the TCP client stays open
                        // after the probe.
                        if (GlobalClass.mdbsTcpIP.Open(strIP, iPort))
                        {
                            bResult = GlobalClass.mdbsTcpIP.TestConnection(Convert.ToByte(strDeviceAddress), strStart);
                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                // bResult stays false when Open fails, and strMsg is then left as the caller
                // passed it.
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 发送清空计量命令
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool Reset(string strIP, int iPort, string portName, int baudRate, string databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, ref string strMsg)
        {
            try
            {
                // The convenience overload sends to address "00", parsed as decimal.
                return Reset(strIP, iPort, portName, baudRate, databits, parity, stopBits,
                    iWriteTimeOut, iReadTimeOut, "00", ref strMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 发送清空计量命令
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strDeviceAddress">设备地址</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool Reset(string strIP, int iPort, string portName, int baudRate, string databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Runs two exchanges. It first sends the enter-calibration frame through
            // SetEnterCalibration and discards that call's result, then sends the clear frame 0E
            // A5 0F. Each exchange opens and closes the serial port on its own, so only the second
            // one decides the return value, and strMsg ends with its status.
            bool bResult = false;
            try
            {
                //进入校验状态
                SetEnterCalibration(strIP, iPort, portName, baudRate, Int32.Parse(databits), parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, ref strMsg);

                //发送清空计量
                byte[] bSendData = new byte[14];
                // strSendData is reused as scratch text for every byte. Only the address goes
                // through decimal parsing; the fixed bytes go through base-16 parsing.
                string strSendData = "";
                strSendData = strDeviceAddress;
                // The address string is parsed as decimal here, the same way the calibration
                // methods below read it with Convert.ToByte.
                bSendData[0] = Convert.ToByte(strSendData);
                // Bytes 1 to 3 are 0x0E, 0xA5 and 0x0F. Each two-digit hex string fits in a byte,
                // so the cast from Int16 never truncates.
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A5";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "0F";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                // Bytes 4 to 11 are all 0x55 filler. Bytes 12 and 13 keep the zero they were
                // created with.
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);


                // The same non-empty-IP test was used inside SetEnterCalibration, so both frames
                // travel over the same transport.
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        // databits is parsed a second time here. A bad value would already have
                        // thrown when the enter-calibration call was built above.
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, Int32.Parse(databits), parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;

                            // The clear may have reached the device and still be reported as false
                            // if the port fails to close.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }
                            return bResult;
                        }

                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // On TCP the clear frame is sent straight after the enter frame, with no
                        // Open or Close between them.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置时间
        /// </summary>
        /// <param name="port"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="datetime"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetDataTime(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, DateTime datetime, ref string strMsg)
        {
            // Delegates with address "00". The full overload parses the address as hexadecimal, so
            // this reaches the device as 0.
            try
            {
                return SetDataTime(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, "00", datetime, ref strMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置时间
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="datetime"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetDataTime(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, DateTime datetime, ref string strMsg)
        {
            // Builds the 0E A3 00 clock frame and sends it once. No enter-calibration frame is
            // sent first, and the clock fields are plain binary values, one per byte.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";
                strSendData = strDeviceAddress;
                // Here the address is parsed as hexadecimal, unlike the decimal parsing in the
                // calibration and reset frames: "10" becomes 16 and "FF" is accepted as 255.
                bSendData[0] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A3";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "00";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);


                // The year text is taken from its third character onward, so a four-digit year
                // keeps its last two digits, giving a byte from 0 to 99.
                bSendData[4] = (byte)UInt16.Parse(datetime.Year.ToString().Substring(2));
                // Month, day, hour, minute and second go out as their binary values, not BCD: 45
                // minutes is sent as 0x2D.
                bSendData[5] = (byte)datetime.Month;
                bSendData[6] = (byte)datetime.Day;
                bSendData[7] = (byte)datetime.Hour;
                bSendData[8] = (byte)datetime.Minute;
                bSendData[9] = (byte)datetime.Second;
                // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
                bSendData[10] = (byte)datetime.DayOfWeek;

                // Only byte 11 is filler in this frame; bytes 12 and 13 stay zero.
                strSendData = "55";
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);


                // Serial: open, send, close. A failed close turns the result into false, and the
                // clock may already have been set by then.
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }
                            return bResult;
                        }
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // The TCP branch sends the frame on the client without opening it here.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取生产信息,ZSD协议封装
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strDeviceAddress">设备地址</param>
        /// <param name="bytMeterType">型号</param>
        /// <param name="bytSoftWareVersion">软件版本</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool GetProductInfoZSD(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string MeterType, ref string SoftWareVersion, ref string strMsg)
        {
            // Reads the 64-byte block at register "700" through GETorSETZSD and splits it into two
            // 32-byte texts: the model from bytes 0 to 31 and the software version from bytes 32
            // to 63. NUL and space characters are removed from both, so "AB 12" followed by NULs
            // becomes "AB12". On failure both outputs are set to empty strings.
            bool bResult = false;
            try
            {
                // A 64-byte buffer asks for 64 / 2 = 32 registers, because GETorSETZSD derives the
                // register count from the buffer length.
                byte[] values = new byte[64];//新协议读取64寄存器
                bResult = GETorSETZSD(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03", "700", null, ref values, ref strMsg);
                if (bResult)
                {
                    // Encoding.Default depends on the runtime: it is the ANSI code page on .NET
                    // Framework and UTF-8 on .NET Core and later. Plain ASCII text decodes the
                    // same either way.
                    MeterType = Encoding.Default.GetString(values, 0, 32).Replace("\0", "").Replace(" ", "");
                    SoftWareVersion = Encoding.Default.GetString(values, 32, 32).Replace("\0", "").Replace(" ", "");
                }
                else
                {
                    MeterType = "";
                    SoftWareVersion = "";
                    return false;
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取生产信息
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strDeviceAddress">设备地址</param>
        /// <param name="bytMeterType">型号</param>
        /// <param name="bytSoftWareVersion">软件版本</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool GetProductInfo(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string MeterType, ref string SoftWareVersion, ref string strMsg)
        {
            // Parses the reply the same way as GetProductInfoZSD, but the read goes through
            // GETorSET. GETorSET's TCP path sends without the strZSD first-open check and never
            // calls Open.
            bool results = false;
            try
            {
                byte[] values = new byte[64];//新协议读取64寄存器
                // The same 32-register read of register "700" as the ZSD variant, with a 64-byte
                // buffer.
                results = GETorSET(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut, strDeviceAddress, "03", "700", null, ref values, ref strMsg);
                if (results)
                {
                    MeterType = Encoding.Default.GetString(values, 0, 32).Replace("\0", "").Replace(" ", "");
                    SoftWareVersion = Encoding.Default.GetString(values, 32, 32).Replace("\0", "").Replace(" ", "");
                }
                else
                {
                    MeterType = "";
                    SoftWareVersion = "";
                    return false;
                }
                return results;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取仪表型号
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="strMeterType"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool GetMeterType(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMeterType, ref string strMsg)
        {
            // Reads 32 bytes, which is 16 registers, from register "700" and keeps the whole block
            // as the model text with NULs and spaces removed. It covers the first half of what
            // GetProductInfo reads.
            bool bResult = false;
            try
            {
                // The length sets the request size: 32 / 2 = 16 registers.
                byte[] values = new byte[32];

                bResult = GETorSET(strIP, iPort, portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut,
                    strDeviceAddress, "03", "700", null, ref values, ref strMsg);
                if (bResult)
                {
                    // If the transport replaced values with an array shorter than 32 bytes,
                    // GetString would throw ArgumentOutOfRangeException.
                    strMeterType = Encoding.Default.GetString(values, 0, 32).Replace("\0", "").Replace(" ", "");
                }
                else
                {
                    strMeterType = "";
                    return false;
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取仪表型号和软件版本
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="iPort"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="databits"></param>
        /// <param name="parity"></param>
        /// <param name="stopBits"></param>
        /// <param name="iWriteTimeOut"></param>
        /// <param name="iReadTimeOut"></param>
        /// <param name="strDeviceAddress"></param>
        /// <param name="strMeterType"></param>
        /// <param name="strSoftWareVersion"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool GetMeterTypeAndSoftWareVersion(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMeterType, ref string strSoftWareVersion, ref string strMsg)
        {
            // Reads a 32-byte identification block at register FF00 in one of two ways. It first
            // reads FF00 and FF08 as two 8-register halves. If the halves are byte-for-byte
            // identical, or if either half failed to read, it reads FF00 again as one 16-register
            // block and uses that. If the halves differ, it joins them into the block. The block's
            // text is the software version, and the part before its first '.' is the model.
            bool bResult = false;
            // Starts true, so the single 16-register read below runs unless both halves were read
            // and found to differ.
            bool bIsSame = true;
            try
            {
                // 32 bytes hold the 16-register read; each half buffer below holds 8 registers,
                // which is 16 bytes.
                byte[] values = new byte[32];

                byte[][] values1 = new byte[2][];
                for (int i = 0; i < 2; i++)
                {
                    values1[i] = new byte[16];
                }
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        // The result of Open is not tested here; whether the reads below succeed
                        // decides the outcome.
                        GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut);
                        // FF00 and FF08 are 8 registers apart, so the two halves are contiguous:
                        // FF00 to FF07, then FF08 to FF0F.
                        if (GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, "FF00", 8, ref values1[0]))
                        {
                            if (GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, "FF08", 8, ref values1[1]))
                            {
                                bResult = true;
                            }
                            else
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                        if (bResult)
                        {
                            // Compares the two 16-byte halves. A single differing byte is enough
                            // for them to be joined instead of re-read.
                            for (int i = 0; i < 16; i++)
                            {
                                if (values1[0][i] != values1[1][i])
                                {
                                    bIsSame = false;
                                    break;
                                }
                            }
                        }
                        // This is also reached with bIsSame still true when a half read failed, so
                        // this read can turn an earlier failure into success. Its result replaces
                        // bResult either way.
                        if (bIsSame)
                        {
                            //重新读取
                            if (GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, "FF00", 16, ref values))
                            {
                                bResult = true;
                            }
                            else
                            {
                                bResult = false;
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            }
                        }

                        // A failed close only updates strMsg. Unlike the single-exchange methods,
                        // it does not force a false result.
                        if (!GlobalClass.ModbusRtu.Close())
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // The TCP SendFc03 overload used in this method takes strIP and iPort,
                        // unlike the other TCP reads in this class.
                        if (GlobalClass.mdbsTcpIP.SendFc03(strIP, iPort, strDeviceAddress, "FF00", 8, ref values1[0]))
                        {
                            if (GlobalClass.mdbsTcpIP.SendFc03(strIP, iPort, strDeviceAddress, "FF08", 8, ref values1[1]))
                            {
                                bResult = true;
                            }
                            else
                            {
                                strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }
                        if (bResult)
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                if (values1[0][i] != values1[1][i])
                                {
                                    bIsSame = false;
                                    break;
                                }
                            }
                        }
                        // The same re-read rule as the serial side: identical halves, or a failed
                        // half, lead to one 16-register read of FF00.
                        if (bIsSame)
                        {
                            if (GlobalClass.mdbsTcpIP.SendFc03(strIP, iPort, strDeviceAddress, "FF00", 16, ref values))
                            {
                                bResult = true;
                            }
                            else
                            {
                                bResult = false;
                                strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                            }
                        }
                    }
                }
                if (bResult)
                {
                    if (!bIsSame)
                    {
                        // Copies half j into values[j*16] through values[j*16+15]; for example,
                        // byte 5 of the second half lands at index 21.
                        for (int j = 0; j < 2; j++)
                        {
                            for (int k = 0; k < 16; k++)
                            {
                                values[j * 16 + k] = values1[j][k];
                            }
                        }
                    }
                    // All 32 bytes decode as text with NULs removed but spaces kept, unlike the
                    // GetProductInfo parsing.
                    strSoftWareVersion = Encoding.Default.GetString(values).Replace("\0", "");
                    // With "ABC.1.2" the model becomes "ABC"; with no dot the model equals the
                    // full text.
                    if (strSoftWareVersion.Contains("."))
                        strMeterType = strSoftWareVersion.Substring(0, strSoftWareVersion.IndexOf('.'));
                    else
                        strMeterType = strSoftWareVersion;
                }
                else
                {
                    strSoftWareVersion = "";
                    strMeterType = "";
                    return false;
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 进入校装状态
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetEnterCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E AA 00 frame, which Reset runs before its clear frame. On the serial
            // side it opens, sends and closes, and returns false when the open or the close fails;
            // in both of those cases strMsg is not refreshed with the failure status.
            bool bResult = false;
            try
            {
                byte[] values = new byte[14];
                // Convert.ToByte reads the address as decimal and throws FormatException for
                // non-digits and OverflowException above 255, before any port is touched.
                values[0] = Convert.ToByte(strDeviceAddress);
                values[1] = 0x0E;
                values[2] = 0xAA;
                values[3] = 0x00;
                // Bytes 4 to 11 are 0x55 filler; bytes 12 and 13 stay zero.
                values[4] = 0x55;
                values[5] = 0x55;
                values[6] = 0x55;
                values[7] = 0x55;
                values[8] = 0x55;
                values[9] = 0x55;
                values[10] = 0x55;
                values[11] = 0x55;


                if (string.IsNullOrEmpty(strIP))
                {

                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {

                            // The send status is copied before Close, so strMsg describes the
                            // frame and not the close.
                            bResult = GlobalClass.ModbusRtu.SendCalibration(values);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }
                            return bResult;
                        }
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // TCP sends the frame on the client without opening it here.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(values);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 退出校装状态
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetExitCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Same frame shape and transport handling as SetEnterCalibration, with command byte
            // 0x55 in position 2 instead of 0xAA.
            bool bResult = false;
            try
            {
                byte[] values = new byte[14];
                values[0] = Convert.ToByte(strDeviceAddress);
                values[1] = 0x0E;
                // Byte 2 here equals the filler value, so after 0x0E only byte 3 (0x00) differs
                // from the 0x55 pattern up to byte 11.
                values[2] = 0x55;
                values[3] = 0x00;
                values[4] = 0x55;
                values[5] = 0x55;
                values[6] = 0x55;
                values[7] = 0x55;
                values[8] = 0x55;
                values[9] = 0x55;
                values[10] = 0x55;
                values[11] = 0x55;
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {

                            bResult = GlobalClass.ModbusRtu.SendCalibration(values);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;

                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                return false;
                            }
                            return bResult;
                        }
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(values);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 压力校零
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetUIZeroCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E A0 calibration-step frame with sub-code 00. The four methods that
            // follow send sub-codes 01 to 05 with otherwise identical code. Unlike
            // SetEnterCalibration, a failed open or close here also copies modbusStatus into
            // strMsg. No enter-calibration frame is sent first.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";
                // The address is parsed as decimal, so "01" and "1" give the same byte, and "0A"
                // throws FormatException.
                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "00";
                // Byte 3 is the only byte that differs between the 0E A0 step methods: 00 here,
                // then 01, 02, 03, 04 and 05 in the methods below.
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            // On a failed close, strMsg is overwritten with the close status, so
                            // the status of the send is lost even if the send succeeded.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        // The status from the failed Open is reported, so the caller can see why
                        // the port did not open.
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }

                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // TCP sends without Open or Close and copies the status on success and on
                        // failure.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 压力校满
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetUIFullCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E A0 step frame with sub-code 01. Address parsing, locking and the open,
            // send and close order are the same as in SetUIZeroCalibration.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";

                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "01";
                // Sub-code 01 is the only byte that differs from the sub-code 00 frame.
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            // A close failure returns false with the close status in strMsg,
                            // whatever the send returned.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校装差压
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="strPortName">串口</param>
        /// <param name="iBaudRate">波特率</param>
        /// <param name="iDataBits">数据位</param>
        /// <param name="iWriteTimeout">写超时时间</param>
        /// <param name="iReadTimeout">读取超时时间</param>
        /// <param name="?"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetPSCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E A0 step frame with sub-code 02. Everything else, including the decimal
            // address and the strMsg handling on open or close failure, matches the other step
            // methods.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";

                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                // Sub-code 02 in byte 3; bytes 4 to 11 follow as 0x55.
                strSendData = "02";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            // As in the other step methods, the serial port is closed after every
                            // single step, so each step reopens it.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校装Q
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="strPortName">串口</param>
        /// <param name="iBaudRate">波特率</param>
        /// <param name="iDataBits">数据位</param>
        /// <param name="iWriteTimeout">写超时时间</param>
        /// <param name="iReadTimeout">读取超时时间</param>
        /// <param name="?"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetQCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E A0 step frame with sub-code 03, built and sent in the same way as the
            // other step methods.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";


                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                // Sub-code 03 in byte 3; bytes 12 and 13 of the frame stay zero.
                strSendData = "03";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        // Reached only when Open returned false; the send is skipped and the open
                        // status is returned in strMsg.
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校装相位
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="strPortName">串口</param>
        /// <param name="iBaudRate">波特率</param>
        /// <param name="iDataBits">数据位</param>
        /// <param name="iWriteTimeout">写超时时间</param>
        /// <param name="iReadTimeout">读取超时时间</param>
        /// <param name="?"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public static bool SetPhasicCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // Sends the 0E A0 step frame with sub-code 04, built and sent in the same way as the
            // other step methods.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";

                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                // Sub-code 04 in byte 3.
                strSendData = "04";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // Over TCP the step is sent on the client as it is, without opening or
                        // closing.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends step 05 with the shared calibration frame layout.
        /// </summary>
        public static bool SetSaveCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, ref string strMsg)
        {
            // The address parsing and the open, send and close order match the other step methods,
            // and a close failure overrides a successful send.
            bool bResult = false;
            try
            {
                byte[] bSendData = new byte[14];
                string strSendData = "";

                bSendData[0] = Convert.ToByte(strDeviceAddress);
                strSendData = "0E";
                bSendData[1] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "A0";
                bSendData[2] = (byte)Convert.ToInt16(strSendData, 16);
                // Sub-code 05, the last of the 0E A0 steps built in this class.
                strSendData = "05";
                bSendData[3] = (byte)Convert.ToInt16(strSendData, 16);
                strSendData = "55";
                bSendData[4] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[5] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[6] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[7] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[8] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[9] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[10] = (byte)Convert.ToInt16(strSendData, 16);
                bSendData[11] = (byte)Convert.ToInt16(strSendData, 16);


                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 压力温度清零
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="cType"></param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool Reset(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, int iType, ref string strMsg)
        {
            // Sends the 0E A9 clear frame with iType as sub-code through SendCalibration. For a
            // unicast address it also requires the reply to echo the sent bytes exactly; on a
            // mismatch it returns false with the reply in strMsg.
            try
            {
                // Byte.Parse reads the address as decimal. (byte)iType keeps the low 8 bits, so
                // 0x0F stays 15 but 256 would become 0. Bytes 12 and 13 are set to zero
                // explicitly.
                byte[] bSendData = new byte[] { Byte.Parse(strDeviceAddress), 0x0E, 0xA9, (byte)iType, 0x55, 
                    0x55, 0x55, 0x55, 0x55, 0x55, 0x55, 0x55, 0x00, 0x00 };

                byte[] bResult;
                // This overload returns the device's reply in bResult, which is compared with the
                // frame below.
                if (SendCalibration(strIP, iPort, portName, baudRate, databits, parity, stopBits,
                    iWriteTimeOut, iReadTimeOut, bSendData, out bResult, ref strMsg))
                {
                    // Address text "255" or "0" skips the echo check, so the method returns true
                    // as soon as the send succeeds. The test is on the text, so "00" parses to 0
                    // but still goes through the check.
                    if (strDeviceAddress != "255" && strDeviceAddress != "0")
                    {
                        // BitConverter.ToString gives hex text such as "01-0E-A9-..."; equal
                        // strings mean the same length and the same bytes.
                        if (BitConverter.ToString(bSendData) == BitConverter.ToString(bResult))
                            return true;
                        else
                        {
                            // The reply is shown as space-separated hex, for example "01 0E A9
                            // ...".
                            strMsg = "返回数据不正确:" + BitConverter.ToString(bResult).Replace("-", " ");
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //ZSD协议封装
        public static bool GETorSETZSD(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, int[,] iArrFile, ref byte[] values, ref string strMsg)
        {
            // Dispatches a register access by function-code text. "03" and "04" read values.Length
            // / 2 registers into values, "16" writes them, and "20" passes iArrFile; any other
            // code leaves the result false. The TCP path opens the client only while
            // GlobalClass.strZSD is "1" and then sets it to "2", so later calls send without
            // reopening while it is not "1".
            try
            {
                //发送成功否
                bool bResult = false;

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits,
                            iWriteTimeOut, iReadTimeOut))
                        {

                            switch (strFunctionCode)
                            {
                                case "03":
                                    // The count is in two-byte registers: a 64-byte buffer asks
                                    // for 32, and an odd length drops the last byte from the count
                                    // (7 bytes gives 3 registers).
                                    bResult = GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.ModbusRtu.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.ModbusRtu.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.ModbusRtu.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            // The status is copied even when no case matched, so strMsg then
                            // carries whatever the transport last reported.
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            // A close failure returns false even after a successful read, and
                            // values may already hold the data.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // strZSD acts as a first-open flag shared by every caller of this method.
                        // A failed Open leaves it at "1", so the next call tries again.
                        if (GlobalClass.strZSD == "1")
                        {
                            // This Open overload takes 2000 as a third argument; the other TCP
                            // Opens in this class pass only the IP and port.
                            if (GlobalClass.mdbsTcpIP.Open(strIP, iPort, 2000))
                            {
                                GlobalClass.strZSD = "2";
                                switch (strFunctionCode)
                                {
                                    case "03":
                                        bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                        break;
                                    case "04":
                                        bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                        break;
                                    case "16":
                                        bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                        break;
                                    case "20":
                                        bResult = GlobalClass.mdbsTcpIP.SendFc20(strDeviceAddress, iArrFile, ref values);
                                        break;
                                }
                                strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                            }
                            else
                                strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }
                        else
                        {
                            // The flag is already past "1", so the request is sent directly with
                            // the same function-code dispatch as above.
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }


                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, int[,] iArrFile, ref byte[] values, ref string strMsg)
        {
            // Same dispatch as GETorSETZSD but without the strZSD flag: the TCP path never calls
            // Open here. Byte buffers are counted as values.Length / 2 registers.
            try
            {
                bool bResult = false;

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.ModbusRtu.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.ModbusRtu.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.ModbusRtu.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // A function code outside the four cases sends nothing, and bResult stays
                        // false.
                        switch (strFunctionCode)
                        {
                            case "03":
                                bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                break;
                            case "04":
                                bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                break;
                            case "16":
                                bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                break;
                            case "20":
                                bResult = GlobalClass.mdbsTcpIP.SendFc20(strDeviceAddress, iArrFile, ref values);
                                break;
                        }

                        // strMsg takes the status on success and on failure alike.
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool GETorSETRecord(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, int[,] iArrFile, ref byte[] values, ref string strMsg)
        {
            // Behaves like the byte-buffer GETorSET on the serial side. On TCP it repeats the
            // whole request until it succeeds or three attempts have been made.
            try
            {
                bool bResult = false;

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.ModbusRtu.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.ModbusRtu.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.ModbusRtu.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        //try 3 times
                        GlobalClass.num = 0;
                        // GlobalClass.num is set to 0 at the start of each call and stops the loop
                        // when it reaches 3. strMsg ends with the last attempt's status. A write
                        // ("16") is also repeated while it fails, and an unknown function code
                        // sends nothing yet still loops three times.
                        while (!bResult && GlobalClass.num < 3)
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length / 2, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length / 2, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.mdbsTcpIP.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }

                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                            // The counter advances after every attempt, successful or not; a
                            // success ends the loop through bResult.
                            GlobalClass.num++;
                        }
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overload for 16-bit registers: each array element is one register, so the count is
        /// values.Length itself (10 shorts give 10 registers).
        /// </summary>
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, int[,] iArrFile, ref short[] values, ref string strMsg)
        {
            try
            {
                bool bResult = false;

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.ModbusRtu.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.ModbusRtu.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.ModbusRtu.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            // As in the byte overload, a close failure returns false with the
                            // close status, even after a good read.
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        switch (strFunctionCode)
                        {
                            case "03":
                                bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                break;
                            case "04":
                                bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                break;
                            case "16":
                                bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                break;
                            case "20":
                                bResult = GlobalClass.mdbsTcpIP.SendFc20(strDeviceAddress, iArrFile, ref values);
                                break;
                        }

                        // On TCP success strMsg keeps the caller's text, and only a failure copies
                        // the status in; the serial path copies it either way.
                        if (!bResult)
                        {
                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unsigned counterpart of the short overload, with the same one-element-per-register count
        /// and the same strMsg rules.
        /// </summary>
        public static bool GETorSET(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, string strDeviceAddress, string strFunctionCode, string strRegisterAddress, int[,] iArrFile, ref ushort[] values, ref string strMsg)
        {
            try
            {
                bool bResult = false;

                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            switch (strFunctionCode)
                            {
                                case "03":
                                    bResult = GlobalClass.ModbusRtu.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "04":
                                    bResult = GlobalClass.ModbusRtu.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                    break;
                                case "16":
                                    bResult = GlobalClass.ModbusRtu.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                    break;
                                case "20":
                                    bResult = GlobalClass.ModbusRtu.SendFc20(strDeviceAddress, iArrFile, ref values);
                                    break;
                            }
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                        }
                        else
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        switch (strFunctionCode)
                        {
                            case "03":
                                bResult = GlobalClass.mdbsTcpIP.SendFc03(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                break;
                            case "04":
                                bResult = GlobalClass.mdbsTcpIP.SendFc04(strDeviceAddress, strRegisterAddress, values.Length, ref values);
                                break;
                            case "16":
                                bResult = GlobalClass.mdbsTcpIP.SendFc16(strDeviceAddress, strRegisterAddress, values.Length, values);
                                break;
                            // Over TCP, function "20" sends nothing for ushort data, so bResult
                            // stays false and strMsg gets the transport's current status.
                            case "20":
                                break;
                        }

                        if (!bResult)
                        {
                            strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                        }
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 校装
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="bSendData">发送的数据</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SendCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, byte[] bSendData, ref string strMsg)
        {
            // Sends a frame the caller has already built, as it is, with the same open, send and
            // close sequence the step methods use inline. On the serial side the open or close
            // status replaces strMsg on failure; on TCP no Open or Close is called.
            bool bResult = false;
            try
            {
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            // The frame is passed as it is; building the address, command and
                            // filler bytes is up to the caller.
                            bResult = GlobalClass.ModbusRtu.SendCalibration(bSendData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校装
        /// </summary>
        /// <param name="portName">串口号</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="databits">数据位</param>
        /// <param name="parity">校验位[E,N,O]</param>
        /// <param name="stopBits">停止位[1,1.5,2]</param>
        /// <param name="iWriteTimeOut">写超时时间</param>
        /// <param name="iReadTimeOut">读取超时时间</param>
        /// <param name="bSendData">发送的数据</param>
        /// <param name="strmsg">返回信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SendCalibration(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, byte[] bSendData, out byte[] bResposeData, ref string strMsg)
        {
            // Variant that also returns the device's reply. bResposeData is assigned on every path
            // that returns: a serial open failure sets it to null, and otherwise the transport's
            // out parameter fills it.
            bool bResult = false;
            try
            {
                if (string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        if (GlobalClass.ModbusRtu.Open(portName, baudRate, databits, parity, stopBits, iWriteTimeOut, iReadTimeOut))
                        {
                            // The ref can swap only this method's local frame reference. The
                            // caller's variable is untouched because bSendData is a value
                            // parameter here.
                            bResult = GlobalClass.ModbusRtu.SendCalibration(ref bSendData, out bResposeData);
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                            if (!GlobalClass.ModbusRtu.Close())
                            {
                                strMsg = GlobalClass.ModbusRtu.modbusStatus;
                                return false;
                            }
                            return bResult;
                        }
                        strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        // The reply is null when the port did not open, so callers must test the
                        // return value before reading the reply.
                        bResposeData = null;
                        return false;
                    }
                }
                else
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        // On TCP the reply comes straight from the transport's out parameter.
                        bResult = GlobalClass.mdbsTcpIP.SendCalibration(bSendData, out bResposeData);
                        strMsg = GlobalClass.mdbsTcpIP.modbusStatus;

                        return bResult;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool SendCustomData(string strIP, int iPort, string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut, ref string strSendData, ref string strResposeData, ref string strMsg)
        {
            // Exchanges free-form text with the device. TCP opens the client on every call and
            // sends only if Open succeeds; serial sends without opening or closing the port here.
            // strMsg is written only on failure, so a failed TCP Open returns false and leaves
            // strMsg unchanged.
            bool bResult=false;
            try
            {
                // The test is written the other way round from the rest of the class, but it
                // selects the same way: a non-empty IP means TCP.
                if (!string.IsNullOrEmpty(strIP))
                {
                    lock (GlobalClass.mdbsTcpIP)
                    {
                        if (GlobalClass.mdbsTcpIP.Open(strIP, iPort))
                        {
                            // Both strings are passed by ref, so the transport can rewrite the
                            // sent text as well as fill in the reply.
                            bResult = GlobalClass.mdbsTcpIP.SendCustomData(ref strSendData, ref strResposeData);
                            if (!bResult)
                            {
                                strMsg = GlobalClass.mdbsTcpIP.modbusStatus;
                            }
                        }
                    }
                }
                else
                {
                    lock (GlobalClass.ModbusRtu)
                    {
                        bResult = GlobalClass.ModbusRtu.SendCustomData(ref strSendData, ref strResposeData);
                        if (!bResult)
                        {
                            strMsg = GlobalClass.ModbusRtu.modbusStatus;
                        }
                    }
                }
                return bResult;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 改变界面字体
        /// </summary>
        /// <param name="strLanguage">语言</param>
        /// <param name="C">当前窗口</param>
        public static void ChangeFont(string strLanguage, Control C)
        {
            // Walks the control tree depth-first and sets the font of every descendant, but not
            // C's own font; SingleFont covers one control.
            try
            {
                Font font;
                // Only the exact text "zh-CN" picks the font "宋体"; any other value, including
                // "zh-TW" or null, picks Calibri. Both are 9 points.
                if (strLanguage == "zh-CN")
                {
                    font = new Font("宋体", 9);
                }
                else
                {
                    font = new Font("Calibri", 9);
                }
                // Each recursive call builds a new Font, so the children of one control share an
                // instance, and each nesting level gets its own.
                foreach (Control nCtl in C.Controls)
                {
                    nCtl.Font = font;
                    // Recursing after the assignment reaches grandchildren, such as controls
                    // inside panels or group boxes.
                    ChangeFont(strLanguage, nCtl);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 改变界面字体
        /// </summary>
        /// <param name="strLanguage">语言</param>
        /// <param name="C">当前窗口</param>
        public static void SingleFont(string strLanguage, Control C)
        {
            try
            {
                // Uses the same language choice as ChangeFont but applies it to C alone. Child
                // controls that have not set their own Font pick it up through Windows Forms
                // ambient font inheritance.
                Font font;
                if (strLanguage == "zh-CN")
                {
                    font = new Font("宋体", 9);
                }
                else
                {
                    font = new Font("Calibri", 9);
                }
                C.Font = font;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
