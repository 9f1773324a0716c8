/*
 * Holds the program's shared static state: settings from the application config file, serial and
 * network communication parameters, one shared Modbus client of each kind, run flags, display
 * colors and transformer ratios. Fields with initializers are filled when GlobalClass is first
 * used. The port, baud, IP, port number, timeout and log fields keep their defaults until
 * ReadConfig runs, so it must be called before code that opens a connection. Program reads
 * strCulture and sets blUserModel during startup.
 */
using System;
using Language;
using Microsoft.Win32;
using BaseData;

namespace Jalvinor
{
    /// <summary>
    /// Jalvinor全局类
    /// </summary>
    class GlobalClass
    {
        #region 全局变量
        /// <summary>
        /// 全局变量区
        /// </summary>
        public static ClsJalvinor clsSeries;
        #region 数据类

        /// <summary>
        /// 语言
        /// </summary>
        public static string strCulture = "zh-CN";

        /// <summary>
        /// Zsd
        /// </summary>
        public static string strZSD = "1";

        /// <summary>
        /// 与本地表中时间比较差值
        /// </summary>
        public static int num = 0;

        /// <summary>
        /// 语言
        /// </summary>
        public static string strLanguage = System.Configuration.ConfigurationManager.AppSettings["Language"].ToString();
        public static string strLanguage_Former = "en-US";
        /// <summary>
        /// 数据连接字符串
        /// </summary>
        public static string strDBConn;
        /// <summary>
        /// Static initializers run once, on first use of the class; if the "Language" or "ConnType"
        /// key is missing, ToString on null throws and every later use of GlobalClass fails with
        /// TypeInitializationException.
        /// </summary>
        public static string strConnType = System.Configuration.ConfigurationManager.AppSettings["ConnType"].ToString();

        /// <summary>
        /// 一些参数
        /// </summary>
        public static Clsbool clsbool = new Clsbool();
        /// <summary>
        /// Starts false and is replaced by ReadConfig from the "blWriteLog" setting; bool.Parse
        /// accepts "true" or "false" in any letter case.
        /// </summary>
        public static bool blWriteLog = false;
        public static bool blClose = false;
        /// <summary>
        /// Defaults to user mode, but Program overwrites it with the saved mode before the main
        /// form is created.
        /// </summary>
        public static bool blUserModel = true;
        public static bool blGetValue = true;
        public static bool blTcpServe = false;

        /// <summary>
        /// 表设备类型名称 Jalvinor
        /// </summary>
        public static string MeterType = "Jalvinor"; 
        #endregion

        /// <summary>
        /// pause
        /// </summary>
        public static bool blPause = false;

        #region 网络通讯模式
        /// <summary>
        /// IP
        /// </summary>
        public static string strIP;
        public static string strIPbakup;
        /// <summary>
        /// Port
        /// </summary>
        public static int iPort;
        /// <summary>
        /// TimeOut
        /// </summary>
        public static int iTimeOut; 
        #endregion

        #region 串口通讯模式

        /// <summary>
        /// modbus通讯类
        /// </summary>
        public static Modbus ModbusRtu = new Modbus();
        /// <summary>
        /// Each client is built once, when the class is first used, so every caller shares the same
        /// instance; clsSeries above is not set here and stays null until some code assigns it.
        /// </summary>
        public static ModbusTCPIP mdbsTcpIP = new ModbusTCPIP();
        public static ModbusTcpClient TcpModbusClient = new ModbusTcpClient();
        public static ClsJalvinor clsJalvinor = new ClsJalvinor();


        /// <summary>
        /// 通讯地址
        /// </summary>
        public static string strAddress = "1";
        /// <summary>
        /// 端口名称
        /// </summary>
        public static string strPortName;
        /// <summary>
        /// 波特率
        /// </summary>
        public static int iBaudRate;
        /// <summary>
        ///数据位
        /// </summary>
        public static int iDataBits;
        /// <summary>
        /// 奇偶校验
        /// </summary>
        public static string strParity;
        /// <summary>
        /// 停止位
        /// </summary>
        public static string strStopBits;
        /// <summary>
        /// 发送超时
        /// </summary>
        public static int iWriteTimeOut;
        /// <summary>
        /// 接收超时
        /// </summary>
        public static int iReadTimeOut;

        /// <summary>
        /// 读配置
        /// </summary>
        /// <returns>bool</returns>
        public static bool ReadConfig()
        {
            // Either returns true or throws, so the return value is never false. Keys are read in
            // order, so a failure on a later key leaves the earlier fields already updated and the
            // rest unchanged.
            try
            {
                strPortName = System.Configuration.ConfigurationManager.AppSettings["PortName"].ToString();
                // Numeric settings must be plain integers: "9600" gives 9600, while "9600.0" or an
                // empty value throws FormatException.
                iBaudRate = int.Parse(System.Configuration.ConfigurationManager.AppSettings["BaudRate"].ToString());
                iDataBits = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DataBits"].ToString());
                strParity = System.Configuration.ConfigurationManager.AppSettings["Parity"].ToString();
                strStopBits = System.Configuration.ConfigurationManager.AppSettings["StopBits"].ToString();
                iWriteTimeOut = int.Parse(System.Configuration.ConfigurationManager.AppSettings["WriteTimeOut"].ToString());
                iReadTimeOut = int.Parse(System.Configuration.ConfigurationManager.AppSettings["ReadTimeOut"].ToString());

                //读取 ip，端口号和TimeOut
                strIP = strIP = System.Configuration.ConfigurationManager.AppSettings["IP"].ToString();
                iPort = int.Parse(System.Configuration.ConfigurationManager.AppSettings["Port"].ToString());
                iTimeOut = int.Parse(System.Configuration.ConfigurationManager.AppSettings["TimeOut"].ToString());
                blWriteLog = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["blWriteLog"].ToString());



                return true;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 绕组颜色
        /// <summary>
        /// 绕组颜色
        /// </summary>
        public static System.Drawing.Color color_Ua = System.Drawing.Color.DarkGoldenrod;
        public static System.Drawing.Color color_Ub = System.Drawing.Color.Green;
        public static System.Drawing.Color color_Uc = System.Drawing.Color.Red;
        public static System.Drawing.Color color_Ia = System.Drawing.Color.Teal;
        public static System.Drawing.Color color_Ib = System.Drawing.Color.Blue;
        public static System.Drawing.Color color_Ic = System.Drawing.Color.DarkMagenta;
        public static System.Drawing.Color color_In = System.Drawing.Color.LightBlue;
        #endregion

        /// <summary>
        /// Not set in this class, so these ratios and iSec stay 0 until some code assigns them.
        /// </summary>
        public static float TransformerRatio;
        public static float PotentialTransformerRatio;
        public static float CurrentTransformerRatio;
        public static int iSec;
        #endregion
    }
}
