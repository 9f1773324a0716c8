/*
 * Holds the program's process-wide state as public static fields and adds static helpers that
 * scale and format electrical readings. The fields carry the current user record, language
 * settings, run flags, interval and retention defaults, chart colors and labels, and one shared
 * ClsString. Protocol objects are created once during type initialization, including two fixed
 * arrays of 32, and every caller works on those same instances. The energy formatters run in
 * layers: the rating overloads turn primary and secondary ratings into PT and CT, multiply them
 * into the raw count, and hand the product to the (float, string, bool) overload, which picks a k
 * or M prefix and precision by magnitude.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using BaseData;
using System.Drawing;

namespace BaseData
{
    public class GlobalClass
    {
        #region 通讯协议
        /// <summary>
        /// 接收发送
        /// </summary>
        public static ClsString clsStrRxTx = new ClsString();
        #endregion

        #region 全局变量
        /// <summary>
        /// 用户
        /// </summary>
        public struct User
        {
            /// <summary>
            /// User is a struct, so copying _user into a local copies these fields, and edits to
            /// the copy never reach the shared value.
            /// </summary>
            public string UserCode;
            public string UserName;
            public string UserGroup;
            public string PassWord;
        }
        /// <summary>
        /// All four strings start as null until code assigns them. Writing
        /// GlobalClass._user.UserName changes the shared field directly.
        /// </summary>
        public static User _user; 

        /// <summary>
        /// 界面语言版本代码
        /// </summary>
        public static string strCulture = "zh-CN";

        /// <summary>
        /// 界面语言文化版本：zh-CN(Chinese)、en-US(English)
        /// </summary>
        public static string strLanguage = "zh-CN";

        /// <summary>
        /// 界面语言文化版本：zh-CN(Chinese)、en-US(English)
        /// </summary>
        public static string strLanguage_Former = "zh-CN";

        /// <summary>
        /// 是否写日志
        /// </summary>
        public static bool blWriteLog = false;

        /// <summary>
        /// 是否关闭系统
        /// </summary>
        public static bool blClose = false;

        /// <summary>
        /// true：day、false、month报表生成模式
        /// </summary>
        public static bool blUserModel = true;

        /// <summary>
        /// 协议：MODBUS统一访问
        /// </summary>
        public static Modbus mdbs = new Modbus();

        /// <summary>
        /// 协议：MODBUSTCPIP统一访问
        /// </summary>
        public static ModbusTCPIP mdbsTcpIP = new ModbusTCPIP();

        /// <summary>
        /// 协议：IEC101
        /// </summary>
        public static IEC101 iec101 = new IEC101();

        /// <summary>
        /// 协议：IEC104
        /// </summary>
        public static IEC104[] iec104 = new IEC104[32] { new IEC104(), new IEC104(),
            new IEC104(), new IEC104(),  new IEC104(), new IEC104(),new IEC104(), new IEC104(),
            new IEC104(), new IEC104(),  new IEC104(), new IEC104(),new IEC104(), new IEC104(),
            new IEC104(), new IEC104(),  new IEC104(), new IEC104(),new IEC104(), new IEC104(),
            new IEC104(), new IEC104(),  new IEC104(), new IEC104(),new IEC104(), new IEC104(),
            new IEC104(), new IEC104(),  new IEC104(), new IEC104(),new IEC104(), new IEC104() };

        /// <summary>
        /// 协议：IEC104
        /// </summary>
        public static IEC1043[] iec10433 = new IEC1043[32] { new IEC1043(), new IEC1043(),
            new IEC1043(), new IEC1043(),  new IEC1043(), new IEC1043(),new IEC1043(), new IEC1043(),
            new IEC1043(), new IEC1043(),  new IEC1043(), new IEC1043(),new IEC1043(), new IEC1043(),
            new IEC1043(), new IEC1043(),  new IEC1043(), new IEC1043(),new IEC1043(), new IEC1043(),
            new IEC1043(), new IEC1043(),  new IEC1043(), new IEC1043(),new IEC1043(), new IEC1043(),
            new IEC1043(), new IEC1043(),  new IEC1043(), new IEC1043(),new IEC1043(), new IEC1043() };

        /// <summary>
        /// 协议：IEC104
        /// </summary>
        public static IEC1043 iec1043 = new IEC1043();

        /// <summary>
        /// 数据提取间隔
        /// </summary>
        public static int iInterval = 60;

        /// <summary>
        /// 数据保存时间
        /// </summary>
        public static int iDataSavedDays = 30;

        /// <summary>
        /// 应用程序路径
        /// </summary>
        public static string strAppPath ;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string strDBConn ;
        #endregion

        #region 报表曲线中用到的全局变量
        /// <summary>
        /// These colors and the labels below are mutable static fields rather than constants, so
        /// any reassignment is seen by every later reader.
        /// </summary>
        public static Color color_BackTop = SystemColors.ControlLight;
        public static Color color_BackLeft = Color.FromArgb(245, 245, 245);
        public static Color color_Interval = Color.LightBlue;

        #region 字符串常量
        public static string strA = "A";
        public static string strB = "B";
        public static string strC = "C";
        public static string strAB = "A-B";
        public static string strCB = "C-B";
        #endregion
        #region 颜色常量
        public static Color color_Ua = Color.DarkGoldenrod;
        public static Color color_Ub = Color.Green;
        public static Color color_Uc = Color.Red;
        public static Color color_Ia = Color.Teal;
        public static Color color_Ib = Color.Blue;
        public static Color color_Ic = Color.DarkMagenta;
        public static Color color_In = Color.LightBlue;
        #endregion
        #endregion

        #region 公共函数
        /// <summary>
        /// 双端变单端
        /// </summary>
        /// <param name="Two"></param>
        /// <param name="U_One"></param>
        /// <param name="U_Two"></param>
        /// <param name="I_One"></param>
        /// <param name="I_Two"></param>
        /// <returns></returns>
        public static float TwoToOne(long Two, float U_One, float U_Two, float I_One, float I_Two, string strUI)
        {
            // Converts the rating pairs to ratios and defers to the PT/CT overload. For example,
            // U_One 10000 over U_Two 100 gives PT 100, and I_One 200 over I_Two 5 gives CT 40. A
            // zero secondary gives float infinity or NaN rather than an exception.
            try
            {
                return TwoToOne(Two, U_One / U_Two, I_One / I_Two, strUI);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static float TwoToOne(long Two, float PT, float CT, string strUI)
        {
            try
            {
                switch (strUI)
                {
                    case "UI":
                        return Two * PT * CT;
                    case "U":
                        return Two * PT;
                    case "I":
                        return Two * CT;
                    default:
                        return Two * PT * CT;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds PT and CT from the rating pairs exactly as TwoToOne does, then formats through
        /// the PT/CT overload.
        /// </summary>
        public static string MElecticEnergy(long EE, float U_One, float U_Two, float I_One, float I_Two, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                return MElecticEnergy(EE, U_One / U_Two, I_One / I_Two, WhOrvarh, blSiSheWuRu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string MElecticEnergy(long EE, float PT, float CT, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                float f = EE * PT * CT;
                return MElecticEnergy(f, WhOrvarh, blSiSheWuRu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Float-count version of the overload above.
        /// </summary>
        public static string MElecticEnergy(float EE, float PT, float CT, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                float f = EE * PT * CT;
                return MElecticEnergy(f, WhOrvarh, blSiSheWuRu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Formats a count with no ratio applied.
        /// </summary>
        public static string MElecticEnergy(long EE, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                float f = EE;
                return MElecticEnergy(f, WhOrvarh, blSiSheWuRu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Formats energy EE in base units with a k prefix (divide by 1000) or an M prefix (divide
        /// by 1000000), followed by WhOrvarh. It uses fewer decimals as EE grows by decades: below
        /// 10^8 it shows kilo with 3 decimals, then 2, 1 and 0, and from 10^11 mega with 2, 1 and
        /// 0. When blSiSheWuRu is true the value is rounded through ToString(Fn); when false, extra
        /// digits are cut off instead. With unit Wh, 123456.7 gives 123.457kWh when rounding and
        /// 123.456kWh when truncating.
        /// </summary>
        public static string MElecticEnergy(float EE, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                if (blSiSheWuRu)
                {
                    float fEE = EE;
                    // f measures EE in units of 10^8, so each branch spans one decade; EE
                    // 250000000 gives f 2.5 and therefore 250000.00kWh.
                    float f = fEE / (float)(Math.Pow(10, 8));
                    if (f < 1)
                    {
                        float fw = fEE / 1000;
                        // ToString follows the current culture, so the decimal separator printed
                        // here may be a comma.
                        return fw.ToString("F3") + "k" + WhOrvarh;
                    }
                    else if (f >= 1 && f < 10)
                    {
                        float fw1 = fEE / 1000;
                        return fw1.ToString("F2") + "k" + WhOrvarh;
                    }
                    else if (f >= 10 && f < 100)
                    {
                        float fw2 = fEE / 1000;
                        return fw2.ToString("F1") + "k" + WhOrvarh;
                    }
                    else if (f >= 100 && f < 1000)
                    {
                        float fw3 = fEE / 1000;
                        return fw3.ToString("F0") + "k" + WhOrvarh;
                    }
                    else if (f >= 1000 && f < 10000)
                    {
                        // At f 1000, which is EE 10^11, the divisor jumps to 10^6, so EE 1.23e11
                        // gives 123000.00MWh.
                        float fw4 = fEE / 1000000;
                        return fw4.ToString("F2") + "M" + WhOrvarh;
                    }
                    else if (f >= 10000 && f < 100000)
                    {
                        float fw5 = fEE / 1000000;
                        return fw5.ToString("F1") + "M" + WhOrvarh;
                    }
                    else if (f >= 100000)
                    {
                        float fw6 = fEE / 1000000;
                        return fw6.ToString("F0") + "M" + WhOrvarh;
                    }
                }
                else
                {
                    // Converting through double carries the float's value into decimal, so
                    // 123456.7f becomes 123456.703125. A NaN or infinite EE throws
                    // OverflowException here, and the catch rethrows it.
                    decimal d = (decimal)(double)EE;
                    decimal d1 = d / 100000000;
                    int iw = 0;
                    decimal dws = 0;
                    string dws1 = "";

                    // These bands cover the same decades as the rounding branch but compare EE
                    // itself rather than f.
                    if (EE < (float)Math.Pow(10, 8))
                    {
                        dws = d / 1000;
                        // The int cast drops the fraction, truncating toward zero, so
                        // 123.456703125 gives 123.
                        iw = (int)dws;
                        // When dws has no '.', the fraction is all zeros. For example, d = 5000
                        // gives dws = 5 and "5.000kWh".
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        // Only the first three fraction digits are kept, without rounding.
                        // PadRight(6) makes sure Substring has enough characters, so 5.1 gives 100
                        // and 5.12 gives 120.
                        return iw + "." + dws1.Substring(0, 3) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 8) && EE < (float)Math.Pow(10, 9))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        // This decade keeps two digits, so 123456784 gives 123456.78kWh.
                        return iw + "." + dws1.Substring(0, 2) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 9) && EE < (float)Math.Pow(10, 10))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        // This decade keeps one digit, so 2000000000 gives 2000000.0kWh.
                        return iw + "." + dws1.Substring(0, 1) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 10) && EE < (float)Math.Pow(10, 11))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        // Only the whole kilo part is shown here, with no decimal point.
                        return iw + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 11) && EE < (float)Math.Pow(10, 12))
                    {
                        // From 10^11 the divisor becomes 10^6 and the prefix M, showing two digits
                        // here, then one, then none at 10^13 and above.
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 2) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 12) && EE < (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 1) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        return iw + "M" + WhOrvarh;
                    }
                }
                // Reached only when no band matched, which happens just for a NaN EE in the
                // rounding branch, because every comparison with NaN is false.
                return "0k" + WhOrvarh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Matches MElecticEnergy except in the truncating branch below 10^8. There EE is not
        /// divided, so 1234.5 yields 1234.500k plus the unit, while larger bands still divide by
        /// 1000.
        /// </summary>
        public static string MElecticEnergy1(float EE, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                if (blSiSheWuRu)
                {
                    float fEE = EE;
                    float f = fEE / (float)(Math.Pow(10, 8));
                    if (f < 1)
                    {
                        float fw = fEE / 1000;
                        return fw.ToString("F3") + "k" + WhOrvarh;
                    }
                    else if (f >= 1 && f < 10)
                    {
                        float fw1 = fEE / 1000;
                        return fw1.ToString("F2") + "k" + WhOrvarh;
                    }
                    else if (f >= 10 && f < 100)
                    {
                        float fw2 = fEE / 1000;
                        return fw2.ToString("F1") + "k" + WhOrvarh;
                    }
                    else if (f >= 100 && f < 1000)
                    {
                        float fw3 = fEE / 1000;
                        return fw3.ToString("F0") + "k" + WhOrvarh;
                    }
                    else if (f >= 1000 && f < 10000)
                    {
                        float fw4 = fEE / 1000000;
                        return fw4.ToString("F2") + "M" + WhOrvarh;
                    }
                    else if (f >= 10000 && f < 100000)
                    {
                        float fw5 = fEE / 1000000;
                        return fw5.ToString("F1") + "M" + WhOrvarh;
                    }
                    else if (f >= 100000)
                    {
                        float fw6 = fEE / 1000000;
                        return fw6.ToString("F0") + "M" + WhOrvarh;
                    }
                }
                else
                {
                    decimal d = (decimal)(double)EE;
                    decimal d1 = d / 100000000;
                    int iw = 0;
                    decimal dws = 0;
                    string dws1 = "";

                    if (EE < (float)Math.Pow(10, 8))
                    {
                        // No division here; the k prefix is appended to the undivided value.
                        dws = d ;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 3) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 8) && EE < (float)Math.Pow(10, 9))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 2) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 9) && EE < (float)Math.Pow(10, 10))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 1) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 10) && EE < (float)Math.Pow(10, 11))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        return iw + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 11) && EE < (float)Math.Pow(10, 12))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 2) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 12) && EE < (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 1) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        return iw + "M" + WhOrvarh;
                    }
                }
                return "0k" + WhOrvarh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as MElecticEnergy1 except that the truncating branch below 10^8 divides by 10, so
        /// 12345 gives 1234.500k plus the unit.
        /// </summary>
        public static string MElecticEnergy2(float EE, string WhOrvarh, bool blSiSheWuRu)
        {
            try
            {
                if (blSiSheWuRu)
                {
                    float fEE = EE;
                    float f = fEE / (float)(Math.Pow(10, 8));
                    if (f < 1)
                    {
                        float fw = fEE / 1000;
                        return fw.ToString("F3") + "k" + WhOrvarh;
                    }
                    else if (f >= 1 && f < 10)
                    {
                        float fw1 = fEE / 1000;
                        return fw1.ToString("F2") + "k" + WhOrvarh;
                    }
                    else if (f >= 10 && f < 100)
                    {
                        float fw2 = fEE / 1000;
                        return fw2.ToString("F1") + "k" + WhOrvarh;
                    }
                    else if (f >= 100 && f < 1000)
                    {
                        float fw3 = fEE / 1000;
                        return fw3.ToString("F0") + "k" + WhOrvarh;
                    }
                    else if (f >= 1000 && f < 10000)
                    {
                        float fw4 = fEE / 1000000;
                        return fw4.ToString("F2") + "M" + WhOrvarh;
                    }
                    else if (f >= 10000 && f < 100000)
                    {
                        float fw5 = fEE / 1000000;
                        return fw5.ToString("F1") + "M" + WhOrvarh;
                    }
                    else if (f >= 100000)
                    {
                        float fw6 = fEE / 1000000;
                        return fw6.ToString("F0") + "M" + WhOrvarh;
                    }
                }
                else
                {
                    decimal d = (decimal)(double)EE;
                    decimal d1 = d / 100000000;
                    int iw = 0;
                    decimal dws = 0;
                    string dws1 = "";

                    if (EE < (float)Math.Pow(10, 8))
                    {
                        // Dividing by 10 means 999 gives 99.900k plus the unit.
                        dws = d / 10;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 3) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 8) && EE < (float)Math.Pow(10, 9))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 2) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 9) && EE < (float)Math.Pow(10, 10))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 1) + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 10) && EE < (float)Math.Pow(10, 11))
                    {
                        dws = d / 1000;
                        iw = (int)dws;
                        return iw + "k" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 11) && EE < (float)Math.Pow(10, 12))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 2) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 12) && EE < (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        dws1 = (dws.ToString().IndexOf(".") < 0 ? "" : dws.ToString().Substring(dws.ToString().IndexOf(".") + 1)).PadRight(6, '0');
                        return iw + "." + dws1.Substring(0, 1) + "M" + WhOrvarh;
                    }
                    else if (EE >= (float)Math.Pow(10, 13))
                    {
                        dws = d / 1000000;
                        iw = (int)dws;
                        return iw + "M" + WhOrvarh;
                    }
                }
                return "0k" + WhOrvarh;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
            /// <summary>
            /// 处理软件版本号，去掉编译版本号，如Sfere400ER_V2Plus.8.20130628，去掉最后的数字20130628
            /// </summary>
            /// <param name="strSoftwareVersion"></param>
            /// <returns></returns>
         public static string HandleSoftwareVersion(string strSoftwareVersion)
         {
             // Drops the text after the last period, so abc.2.7 gives abc.2, and a string with no
             // period comes back unchanged. A period at index 0 is not treated as a separator, so
             // .5 stays .5. Null or empty input returns an empty string.
             try
             {
                 if (!string.IsNullOrEmpty(strSoftwareVersion))
                 {
                     string strTemp = "";
                     int iIndex = strSoftwareVersion.LastIndexOf(".");
                     if (iIndex > 0)
                     {
                         strTemp = strSoftwareVersion.Substring(0, iIndex);
                     }
                     else
                     {
                         strTemp = strSoftwareVersion;
                     }

                     return strTemp;
                 }

                 return "";
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Turns a period in seconds into minutes-and-seconds text. For example, 900 gives 15min,
         /// 45 gives 45s and 90 gives 1min30s. Zero gives 0min because the whole-minute test comes
         /// first.
         /// </summary>
         public static string Torterix300DemandCalculationPeriodConversion(int iTime_Second)
         {
             try
             {
                 // Integer division and remainder split the total, so 125 gives 2 minutes and 5
                 // seconds.
                 int iTime_Minute = iTime_Second / 60;
                 int iTime_Second1 = iTime_Second % 60;
                 if (iTime_Second1 == 0)
                 {
                     return iTime_Minute + "min";
                 }
                 else if (iTime_Minute == 0)
                 {
                     return iTime_Second1 + "s";
                 }
                 else
                 {
                     return iTime_Minute + "min" + iTime_Second1 + "s";
                 }
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
    }
}
