/*
 * Static helpers with no shared fields: SQL quote escaping and number parsing, daily log files
 * under the startup folder, MD5 hex digests, lookups of the local MAC address, IP and serial
 * ports, big-endian byte decoding and 16-bit word splitting, IP and MAC format checks, a random
 * display color and the Modbus CRC. The only internal calls are CharToAscii using DtoB, and GetIP
 * logging through WriteLog before it rethrows. Many methods wrap their body in a try that
 * rethrows, so failures still reach the caller. WriteLog and BytesToX2 swallow errors instead, and
 * CheckIsNum and CheckIsFloat turn them into false.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Management;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Data;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;

namespace BaseData
{
    public class BaseData
    {
        /// <summary>
        /// 特殊字符替换
        /// </summary>
        /// <param name="str">字符</param>
        /// <returns>数据库可接受的字符</returns>
        public static string SqlReplace(string str)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal: it's
            // becomes it''s. Null and empty both give an empty string.
            if ((str == null) || (str == ""))
            {
                return "";
            }
            else
            {
                return str.Replace("'", "''");
            }
        }

        /// <summary>
        /// 是否正整数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool CheckIsNum(string str)
        {
            // Accepts whatever int.Parse accepts after trimming, so -5 and +7 give true. 1.5, 12a
            // and 3000000000 (beyond int range) give false.
            if ((str == null) || (str.Trim().Length == 0))
            {
                return false;
            }
            else
            {
                try
                {
                    int.Parse(str.Trim());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same rule as CheckIsNum but with float.Parse, so 1e3 passes, and the accepted decimal
        /// and group separators follow the current culture.
        /// </summary>
        public static bool CheckIsFloat(string str)
        {
            if ((str == null) || (str.Trim().Length == 0))
            {
                return false;
            }
            else
            {
                try
                {
                    float.Parse(str.Trim());
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="blWriteLog">是否写日志</param>
        /// <param name="information">Message</param>
        public static void WriteLog(bool blWriteLog, String information)
        {
            // Appends one line, the timestamp, a tab and then the message, to
            // StartupPath\log\year\month\year-month-day.txt, creating the folder and file when
            // absent. Month and day are not zero-padded, so month 3 uses folder 3. Nothing is
            // written when blWriteLog is false, and any I/O error is silently ignored.
            try
            {
                if (blWriteLog==true)
                {
                    string strAppPath = Application.StartupPath;
                    if (!System.IO.Directory.Exists(strAppPath + "\\log\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString()))
                    {
                        strAppPath = strAppPath + "\\log\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString();
                        System.IO.Directory.CreateDirectory(strAppPath);
                    }
                    else
                    {
                        strAppPath = strAppPath + "\\log\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString();
                    }
                    strAppPath = strAppPath + "\\" + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + ".txt";

                    // The stream that File.Create returns is closed at once so the later
                    // AppendText can open the same file.
                    if (!File.Exists(strAppPath))
                    {
                        FileStream FileStream = File.Create(strAppPath);
                        FileStream.Close();
                    }
                    StreamWriter sw = File.AppendText(strAppPath);
                    sw.WriteLine(DateTime.Now.ToString() + "\t" + information);
                    sw.Close();
                }
            }
            catch
            {

            }
        }

        #region ASCII码判断
        /// <summary>
        /// Encodes str as ASCII and returns true when bit 1 (value 2) of the first byte is clear.
        /// DtoB gives 32 characters, most significant first, so index Length-2 is bit 1. For A
        /// (0x41) the bit is 0 and the result is true; for C (0x43) it is 1 and the result is
        /// false. Non-ASCII characters encode as ? (0x3F), giving false, and an empty string throws
        /// on bArray[0].
        /// </summary>
        public static bool CharToAscii(string str)
        {
            byte[] bArray = new byte[8];

            //将字符串str放入bArray中
            bArray = Encoding.ASCII.GetBytes(str); //使用ASCII码编码转换
            string s = DtoB(bArray[0]);
            if (s.Substring(s.Length - 2, 1) == "0")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the 32-bit two's-complement binary text of iNum, most significant bit first. Each
        /// pass tests the top bit through the mask 1&lt;&lt;31 and then shifts iNum left once. For
        /// example, 5 becomes 29 zeros followed by 101, and -1 becomes 32 ones.
        /// </summary>
        private static string DtoB(int iNum)
        {
            int Length = 32;  //long 8 btye 4 int  2 short
            StringBuilder sb = new StringBuilder();

            //1 左移位数是相对数据类型的长度，
            //即temp的长度
            //只要长度正确即可保证正常运行
            int temp = 1 << (Length - 1);

            for (int i = 0; i < Length; i++)
            {
                //2 移位运算符不影响被操作数
                if ((iNum & temp) == 0) sb.Append("0"); else sb.Append("1");
                iNum = iNum << 1;
            }
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// 字符转换为int
        /// </summary>
        /// <param name="str">字符</param>
        /// <returns>int</returns>
        public static int StringToInt(string str)
        {
            // Null, blank or unparsable text returns 0 because TryParse sets iRe to 0 on failure.
            // For example, " 42 " gives 42 after trimming, and 4x gives 0.
            try
            {
                int iRe = 0;
                if (str != null)
                {
                    int.TryParse(str.Trim(), out iRe);
                }
                return iRe;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static float StringToFloat(string str)
        {
            // Same as StringToInt but with float.TryParse under the current culture; failures give
            // 0.
            try
            {
                float iRe = 0;
                if (str != null)
                {
                    float.TryParse(str.Trim(), out iRe);
                }
                return iRe;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region MD5加密
        /// <summary>
        /// Hashes the UTF-8 bytes of str and returns 32 uppercase hex digits. A byte below 0x10
        /// gets a leading 0, so 0x0A becomes 0a and then 0A after ToUpper. A null str throws from
        /// GetBytes.
        /// </summary>
        public static string MD5(string str)
        {
            byte[] b = Encoding.UTF8.GetBytes(str);
            byte[] hashedDataBytes;
            string strMD5 = null;
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            hashedDataBytes = md5.ComputeHash(b); //获取字节流
            md5.Clear(); //清理缓存

            for (int i = 0; i < hashedDataBytes.Length; i++)
            {
                if (hashedDataBytes[i].ToString("x").Length == 1)
                {
                    strMD5 = strMD5 + "0" + hashedDataBytes[i].ToString("x"); //一定要小写
                }
                else
                {
                    strMD5 = strMD5 + hashedDataBytes[i].ToString("x");
                }
            }
            return strMD5.ToUpper();
        }
        #endregion

        #region 获取MAC地址
        /// <summary>
        /// 获取mac地址
        /// </summary>
        public static string GetMACAdd()
        {
            // Queries WMI for every network adapter configuration. Each adapter with IPEnabled
            // true overwrites strMac, so the last match wins, and with no such adapter the result
            // is empty.
            string strMac = "";
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"])
                {
                    strMac = mo["MacAddress"].ToString();
                    mo.Dispose();
                }
            }
            return strMac;
        }
        #endregion

        #region 获取IP
        public static string GetIP()
        {
            try
            {
                // The first IPv4 entry is used, falling back to the first entry when there is
                // none; any error is logged and then rethrown.
                IPAddress[] addrs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                // An empty address list throws here and goes to the catch.
                IPAddress ip = addrs[0];
                foreach (IPAddress addr in addrs)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip = addr;
                        break;
                    }
                }
                return ip.ToString();
            }
            catch (Exception ex)
            {
                WriteLog(true, "BaseData:" + ex.ToString());
                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Estimates a label width in pixels as 17 plus 6 per byte of the text in the system
        /// default encoding. For example, AB gives 17 + 12 = 29, and a character taking two bytes
        /// counts twice.
        /// </summary>
        public static int ComputelblWidth(string strlbltext)
        {
            int w = 17; //默认文字长度

            //数组长度就是字符长度   
            //GB2312  编码中一个字符就占一个字节，故数组长度就是字符长度   
            byte[] strByte = Encoding.Default.GetBytes(strlbltext);
            return w += 6 * strByte.Length; //一隔离字符是6个象素宽
        }

        /// <summary>
        /// Object转为字符，Object为null时，返回 ""
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ObjToString(object obj)
        {
            try
            {
                if (obj == null)
                {
                    return "";
                }
                else
                {
                    return obj.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static object StringToObj(string str)
        {
            try
            {
                // Only the empty string maps to null. A null argument comes back as null, and
                // whitespace is returned unchanged.
                if (str == "")
                {
                    return null;
                }
                else
                {
                    return str;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到串口
        /// </summary>
        /// <returns></returns>
        public static string[] GetSerialPort()
        {
            // Array.Sort compares the names as culture-sensitive strings, not by port number, so
            // COM10 sorts before COM2.
            try
            {
                string[] ports = SerialPort.GetPortNames();
                Array.Sort(ports);
                return ports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Byte[]转换

        #region 2Byte变量

        /// <summary>
        /// Reads two bytes at offset i as a big-endian signed value: values[i] is the high byte,
        /// and the swap into TempBytes suits BitConverter on a little-endian host. For example,
        /// {0x12, 0x34} gives 4660 and {0xFF, 0xFE} gives -2. i + 1 must be inside the array.
        /// </summary>
        public static int ByteToInt16(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[2];

                TempBytes[0] = values[i + 1];
                TempBytes[1] = values[i];

                return System.BitConverter.ToInt16(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same byte order but unsigned, so {0xFF, 0xFE} gives 65534.
        /// </summary>
        public static int ByteToUInt16(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[2];

                TempBytes[0] = values[i + 1];
                TempBytes[1] = values[i];

                return System.BitConverter.ToUInt16(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        #region 4Byte变量

        /// <summary>
        /// Reads four bytes from offset i, most significant first, as a signed 32-bit value widened
        /// to long. For example, {0xFF, 0xFF, 0xFF, 0xFF} gives -1 and {0, 0, 1, 0} gives 256.
        /// </summary>
        public static long ByteToInt32(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[4];

                TempBytes[0] = values[i + 3];
                TempBytes[1] = values[i + 2];
                TempBytes[2] = values[i + 1];
                TempBytes[3] = values[i];

                return System.BitConverter.ToInt32(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unsigned counterpart of ByteToInt32. The long return holds the full range, so four 0xFF
        /// bytes give 4294967295.
        /// </summary>
        public static long ByteToUInt32(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[4];

                TempBytes[0] = values[i + 3];
                TempBytes[1] = values[i + 2];
                TempBytes[2] = values[i + 1];
                TempBytes[3] = values[i];

                return System.BitConverter.ToUInt32(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 8Byte变量

        /// <summary>
        /// Reads eight bytes from offset i, most significant first, as a signed 64-bit value; i + 7
        /// must be in range.
        /// </summary>
        public static long ByteToInt64(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[8];

                TempBytes[0] = values[i + 7];
                TempBytes[1] = values[i + 6];
                TempBytes[2] = values[i + 5];
                TempBytes[3] = values[i + 4];
                TempBytes[4] = values[i + 3];
                TempBytes[5] = values[i + 2];
                TempBytes[6] = values[i + 1];
                TempBytes[7] = values[i];

                return System.BitConverter.ToInt64(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unsigned 64-bit counterpart with the same byte order.
        /// </summary>
        public static ulong ByteToUInt64(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[8];

                TempBytes[0] = values[i + 7];
                TempBytes[1] = values[i + 6];
                TempBytes[2] = values[i + 5];
                TempBytes[3] = values[i + 4];
                TempBytes[4] = values[i + 3];
                TempBytes[5] = values[i + 2];
                TempBytes[6] = values[i + 1];
                TempBytes[7] = values[i];

                return System.BitConverter.ToUInt64(TempBytes, 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Reads four bytes in their stored order, so the data must already match the host's byte
        /// order. A NaN bit pattern is returned as 0, while infinities pass through.
        /// </summary>
        public static float ByteToFloat1(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[4];

                TempBytes[0] = values[i];
                TempBytes[1] = values[i+1];
                TempBytes[2] = values[i+2];
                TempBytes[3] = values[i+3];

                float f = System.BitConverter.ToSingle(TempBytes, 0);

                if (float.IsNaN(f))
                    f = 0;

                return f;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads four bytes most significant first, as an IEEE 754 single sent big-endian: {0x3F,
        /// 0x80, 0x00, 0x00} gives 1.0. A NaN result also becomes 0 here.
        /// </summary>
        public static float ByteToFloatInverse(byte[] values, int i)
        {
            try
            {
                byte[] TempBytes = new byte[4];

                TempBytes[0] = values[i + 3];
                TempBytes[1] = values[i + 2];
                TempBytes[2] = values[i + 1];
                TempBytes[3] = values[i];

                float f = System.BitConverter.ToSingle(TempBytes, 0);

                if (float.IsNaN(f))
                    f = 0;

                return f;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits and a space, so {0x0A, 0xFF} gives 0A FF
        /// with a trailing space. After 20 bytes the text is 60 characters long and gets a carriage
        /// return. That shifts later lengths to 61 plus a multiple of 3, which never reaches a
        /// multiple of 60, so at most one break is added. A null array is caught and yields an
        /// empty string.
        /// </summary>
        public static string BytesToX2(byte[] bytes)
        {
            string strByte = "";
            try
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    strByte = strByte + bytes[i].ToString("X2") + " ";
                    if (strByte.Length % 60 == 0)
                        strByte = strByte + "\r";
                }
            }
            catch{}
            return strByte;
        }
        
        #region Byte[] To ushort

        /// <summary>
        /// Returns the low 16 bits of value, built from bytes 1 and 0 of its little-endian form, so
        /// 0x12345678 gives 0x5678. A byte 1 of 0x80 or more makes the short i negative after the
        /// shift (the default unchecked context wraps it), and the final ushort cast restores the
        /// unsigned bits.
        /// </summary>
        public static ushort Long32HToUShort(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                System.Int16 i = TempBytes[1];
                i <<= 8;
                i += TempBytes[0];

                return (ushort)(i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Byte[] To short

        /// <summary>
        /// Returns the high 16 bits, built from bytes 3 and 2, so 0x12345678 gives 0x1234.
        /// </summary>
        public static ushort Long32LToUShort(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                System.Int16 i = TempBytes[3];
                i <<= 8;
                i += TempBytes[2];

                return (ushort)(i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the low 16 bits as a signed value: 0x0000FFFF gives -1 and 0x00007FFF gives
        /// 32767.
        /// </summary>
        public static short Long32HToShort(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                System.Int16 i = TempBytes[1];
                i <<= 8;
                i += TempBytes[0];

                return (i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the high 16 bits as a signed value, so 0xFFFF0000 gives -1.
        /// </summary>
        public static short Long32LToShort(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                System.Int16 i = TempBytes[3];
                i <<= 8;
                i += TempBytes[2];
              
                return (i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the low 32 bits in host byte order, since the (uint) cast drops anything higher.
        /// On a little-endian host, 0x12345678 gives {0x78, 0x56, 0x34, 0x12}.
        /// </summary>
        public static byte[] Long32ToByte_0123(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                byte[] RetBytes = new byte[4];
                RetBytes[0] = TempBytes[0];
                RetBytes[1] = TempBytes[1];
                RetBytes[2] = TempBytes[2];
                RetBytes[3] = TempBytes[3];
                return RetBytes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the same bytes reversed, most significant first: 0x12345678 gives {0x12, 0x34,
        /// 0x56, 0x78}.
        /// </summary>
        public static byte[] Long32ToByte_3210(long value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((uint)value);
                byte[] RetBytes = new byte[4];
                RetBytes[0] = TempBytes[3];
                RetBytes[1] = TempBytes[2];
                RetBytes[2] = TempBytes[1];
                RetBytes[3] = TempBytes[0];
                return RetBytes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

        #region  Int16 To byte

        /// <summary>
        /// The UInt16 cast keeps only the low 16 bits of value, and index 1 of their little-endian
        /// bytes is the upper byte. For example, 0x1234 gives 0x12, while 0x12345 first becomes
        /// 0x2345 and gives 0x23.
        /// </summary>
        public static byte Int16HToByte(int value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((UInt16)value);

                return TempBytes[1];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the lower byte of the low 16 bits, so 0x1234 gives 0x34.
        /// </summary>
        public static byte Int16LToByte(int value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((UInt16)value);

                return TempBytes[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region  Int16 To ushort

        /// <summary>
        /// Returns that same upper byte as a short in 0..255, never negative, so 0xFF34 gives 255.
        /// </summary>
        public static short Int16HToUShort(int value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((UInt16)value);
                short i = TempBytes[1];
                return (i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the lower byte as a short in 0..255.
        /// </summary>
        public static short Int16LToUShort(int value)
        {
            try
            {
                byte[] TempBytes = System.BitConverter.GetBytes((UInt16)value);
                short i = TempBytes[0];

                return (i);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Joins a high and a low byte into one 16-bit value, so 0x12 and 0x34 give 0x1234. iL is
        /// added, not masked, so it is expected within 0..255. An iH of 0x80 or more yields a
        /// negative short, such as -32768 for 0x80 and 0x00.
        /// </summary>
        public static short TwoIntToShort(int iH, int iL)
        {
            try {
                short i = (short)(iH << 8);
                i += (short)iL;
                return i;
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion

        #region 其他
        /// <summary>
        /// 校验IP
        /// </summary>
        /// <param name="strIP"></param>
        /// <returns></returns>
        public static bool Check_IP(string strIP)
        {
            try
            {
                string strExp = @"^(?:(?!0)[1-9]?[0-9]|1[0-9]{2}|2(?:[0-4][0-9]|5[0-5]))(?:\.(?:[1-9]?[0-9]|1[0-9]{2}|2(?:[0-4][0-9]|5[0-5]))){3}$";
                Regex regExp = new Regex(strExp);

                return regExp.IsMatch(strIP);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查MAC地址
        /// </summary>
        /// <param name="strMACAddress"></param>
        /// <returns></returns>
        public static bool Check_MACAddress(string strMACAddress)
        {
            // Requires six hex pairs of either case joined by hyphens. For example,
            // 00-1A-2b-3C-4d-5E passes, while colon-separated or dotted forms fail.
            try
            {
                string strExp = @"^([A-Fa-f0-9]{2}\-){5}[A-Fa-f0-9]{2}$";
                Regex regExp = new Regex(strExp);

                return regExp.IsMatch(strMACAddress);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 数字串倒置
        public static string StringDaoZhi(string str)
        {
            try {
                // Reverses the characters, so 12345 becomes 54321; a null string throws and is
                // rethrown.
                char[] chr = str.ToCharArray();
                Array.Reverse(chr);
                return new string(chr);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion

        #region 随机获取颜色
        /// <summary>
        /// 随机获取颜色
        /// </summary>
        /// <returns></returns>
        public static Color GetRandomColor()
        {
            // Red and green each come from a Guid-seeded generator and fall in 0..253, since the
            // bound of Next is exclusive. Blue is 400 minus both, clamped to 0..255. For example,
            // red 100 and green 50 give blue 250, red 50 and green 50 give 300 clamped to 255, and
            // any sum of 400 or more gives 0. Lower red-green sums therefore get more blue.
            try
            {
                Random RandomNum_First = new Random(Guid.NewGuid().GetHashCode());
                //让其有一定的时间差
                Thread.Sleep(10);
                Random RandomNum_Sencond = new Random(Guid.NewGuid().GetHashCode());
                int int_Red = RandomNum_First.Next(254);
                int int_Green = RandomNum_Sencond.Next(254);
                int int_Blue = (int_Red + int_Green > 400) ? 0 : 400 - int_Red - int_Green;
                int_Blue = (int_Blue > 255) ? 255 : int_Blue;
                return Color.FromArgb(int_Red, int_Green, int_Blue);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion

        #region MODBUS 算法

        /// <summary>
        /// CRC16校验
        /// </summary>
        /// <param name="message"></param>
        public static void GetCRC( ref byte[] message)
        {
            //message是传入的校验内容，包括两个空余，最后添加两位校验值
            ushort CRCFull = 0xFFFF;
            // Computes CRC-16/Modbus over every byte except the last two, which receive the
            // result. The register starts at 0xFFFF and each byte is XORed into it. Then eight
            // shift-right steps each XOR in 0xA001, the bit-reversed form of polynomial 0x8005,
            // whenever the bit shifted out was 1. The low byte is stored before the high byte, as
            // Modbus RTU frames expect. The array needs at least two bytes, and its trailing two
            // are overwritten whatever they held.
            byte CRCHigh = 0xFF, CRCLow = 0xFF;
            char CRCLSB;
            for (int i = 0; i < message.Length - 2; i++)
            {
                CRCFull = (ushort)(CRCFull ^ message[i]);

                for (int j = 0; j < 8; j++)
                {
                    CRCLSB = (char)(CRCFull & 0x0001);
                    CRCFull = (ushort)((CRCFull >> 1) & 0x7FFF);

                    if (CRCLSB == 1)
                        CRCFull = (ushort)(CRCFull ^ 0xA001);
                }
            }
            message[message.Length - 2] = (byte)(CRCFull & 0xff);
            message[message.Length - 1] = (byte)((CRCFull >> 8) & 0xff);
        }

        #endregion

    }
}
